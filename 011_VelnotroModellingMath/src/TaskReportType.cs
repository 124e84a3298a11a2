/*
 * Enumerates task report kinds: period and overall completion or WIP, overdue days, projected
 * length, None.
 */
using System;
namespace Velnotro.Modelling.Math
{
    public enum TaskReportType
    {
        PercentPlannedCompleteInPeriod,
        WIPInPeriod,
        OverallPercentPlannedComplete,
        OverallWIP,
        OverallProgress,
        OverdueDays,
        ProjectedProjectLength,
        None
    }


}
