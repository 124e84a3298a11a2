/*
 * Enumerates task report row kinds, from responsible entity through target percentage.
 */
using System;

namespace Velnotro.Modelling.Math
{
    public enum TaskReportRowType
    {
        ResponsibleEntity,
        Planned,
        Actual,
        Percentage,
        ProjectLengthInDays,
        Target,
        TargetPercentage
    }


}
