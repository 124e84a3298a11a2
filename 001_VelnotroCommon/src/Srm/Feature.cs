/*
 * Numbers the licence features; Protector.IsLicensed logs in to the feature whose number is the
 * member's integer value, while its registration check uses feature 0, which no member takes.
 */
namespace Velnotro.Common.Srm
{
    /// <summary>
    /// The features of the licence key, each a feature identifier of the HASP runtime.
    /// </summary>
    public enum Feature
    {
        /// <summary>
        /// Later members take consecutive numbers, so Library is 27; inserting or reordering a
        /// member changes the number of every member after it.
        /// </summary>
        VelnoTro = 1,
        LoadModelDesign,
        SaveModelDesign,
        ImportData,
        ExportData,
        NewModelFromTemplate,
        MergeActivities,
        UnlimitedActivities,
        MaxActivitiesRemoved,
        QuestionsEditor,
        ShowQuestionWizardEditor,
        ShowCodeEditor,
        ShowReuseEditor,
        ShowAnalysisView,
        ShowProductView,
        SequenceOptimisation,
        QuantitativeRiskAnalysis,
        P6ConvertDeIntegration,
        ProjectServerIntegration,
        PowerProjectDeIntegration,
        PpIntegration,
        MicrosoftProjectIntegration,
        ProjectManagement,
        WorkplanDistribution,
        DashboardPublishing,
        Export,
        Library
    }
}
