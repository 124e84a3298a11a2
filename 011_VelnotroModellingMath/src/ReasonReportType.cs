/*
 * Enumerates reasons-for-failure report groupings by category, period, or both, plus None.
 */
using System;

namespace Velnotro.Modelling.Math
{
    public enum ReasonReportType
    {
        ReasonsForFailureByCategoryInCurrentPeriod,
        AllReasonsForFailureByPeriod,
        ReasonsForFailureByCategoryAndPeriod,
        None
    }
}
