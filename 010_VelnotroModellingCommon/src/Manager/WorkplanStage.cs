/*
 * Lists the steps a work plan can be at, from deletion and creation through export, import,
 * synchronisation and reporting.
 */
namespace Velnotro.Modelling.Common.Manager
{
    public enum WorkplanStage
    {
        Delete,
        Create,
        Export,
        Import,
        Synchronize,
        Report
    }
}
