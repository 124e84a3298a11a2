/*
 * Enumerates constraint report groupings by category, period, or both, plus None.
 */
using System;

namespace Velnotro.Modelling.Math
{
    public enum ConstraintReportType
    {
        ConstraintsByCategoryInCurrentPeriod,
        AllConstraintsByPeriod,
        ConstraintsByCategoryAndPeriod,
        None
    }
}
