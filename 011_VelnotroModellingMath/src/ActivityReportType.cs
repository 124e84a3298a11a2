/*
 * Enumerates to-date activity report measures: activities, outputs, documents, cost, or None.
 */
using System;

namespace Velnotro.Modelling.Math
{
    public enum ActivityReportType
    {
        ActivitiesCompletedToDate,
        OutputsProducedToDate,
        DocumentsProducedToDate,
        CostIncurredToDate,
        None
    }
}
