namespace Velnotro.Windows.Forms.Relationships
{
    /// <summary>
    /// The stages of the <see cref="DependencyWizard"/>, in stage order, one apart.
    /// </summary>
    public enum WizardStage
    {
        SelectPredecessorsStage,
        SelectOutputsStage,
        ModifyDependenciesStage
    }
}
