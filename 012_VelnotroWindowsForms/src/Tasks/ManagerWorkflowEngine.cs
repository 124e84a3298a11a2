using System;
using System.Windows.Forms;
using System.Collections.Generic;
using C1.Win.C1Ribbon;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Dashboard.Publishing;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Workplan.Distribution;
using DashboardPublisher = Velnotro.Dashboard.Publishing.ExcelPublisher;
using WorkplanPublisher = Velnotro.Workplan.Distribution.ExcelPublisher;

namespace Velnotro.Windows.Forms.Tasks
{
    /// <summary>
    /// Moves the active work plan through its stages. Each stage button runs the step of its stage,
    /// the stage reached is saved in the project, and only the buttons the stage allows are enabled:
    /// the next stage, the current one again, and the removal of an active work plan.
    /// </summary>
    public class ManagerWorkflowEngine
    {
        private static readonly ILogger log = Logger.GetLogger(typeof(ManagerWorkflowEngine));

        /// <summary>
        /// The stages of one cycle in the order they are done; Create follows Report.
        /// </summary>
        private static readonly WorkplanStage[] cycle =
        {
            WorkplanStage.Create, WorkplanStage.Export, WorkplanStage.Import, WorkplanStage.Synchronize, WorkplanStage.Report
        };

        private readonly IProjectEditor editor;
        private readonly IProject project;
        private readonly Dictionary<WorkplanStage, RibbonButton> stageToButtonMap;
        private readonly IManagerApplication application;

        public ManagerWorkflowEngine(IProjectEditor editor, Dictionary<WorkplanStage, RibbonButton> stageToButtonMap, IManagerApplication application)
        {
            this.editor = editor;
            this.project = editor.Project;
            this.stageToButtonMap = stageToButtonMap;
            this.application = application;
            EnableButtons();
        }

        /// <summary>
        /// The stage the active work plan has reached, as saved in the project.
        /// </summary>
        public WorkplanStage Stage
        {
            get { return project.ModelManager.WorkplanStage; }
        }

        /// <summary>
        /// The next licensed stage of the cycle after the current one; Create while no work plan is
        /// active.
        /// </summary>
        public WorkplanStage NextStage
        {
            get
            {
                int index = Array.IndexOf(cycle, Stage);
                if (index < 0 || !HasActiveWorkPlan)
                {
                    return WorkplanStage.Create;
                }
                do
                {
                    index = (index + 1) % cycle.Length;
                }
                while (!IsLicensed(cycle[index]));
                return cycle[index];
            }
        }

        private bool HasActiveWorkPlan
        {
            get { return project.ModelManager.ActiveWorkPlan != null && project.ModelManager.ActiveWorkPlan != WorkPlan.None; }
        }

        /// <summary>
        /// True for the stages whose buttons are enabled: the next stage, the current stage again
        /// (not Create) and Delete while a work plan is active, each only when licensed.
        /// </summary>
        public bool IsAllowed(WorkplanStage stage)
        {
            if (!IsLicensed(stage))
            {
                return false;
            }
            if (stage == WorkplanStage.Delete)
            {
                return HasActiveWorkPlan;
            }
            return stage == NextStage || (stage == Stage && stage != WorkplanStage.Create && HasActiveWorkPlan);
        }

        /// <summary>
        /// Runs the step of the stage, asking first when the stage is not the next one, then saves
        /// the stage reached and enables the buttons it allows.
        /// </summary>
        public void Change(WorkplanStage stage)
        {
            ChangeValidation validation = Validate(stage);
            if (validation != null && !Confirm(validation))
            {
                return;
            }

            bool reached;
            try
            {
                reached = Perform(stage);
            }
            catch (Exception exception)
            {
                log.Error("Change", exception);
                ChangeValidation failure = new ChangeValidation("Unable to complete the '{0}' step.\n\n{1}", stage, exception.Message);
                failure.Options = MessageBoxButtons.OK;
                failure.Status = MessageBoxIcon.Warning;
                Confirm(failure);
                reached = false;
            }

            if (reached && stage != Stage)
            {
                editor.Execute(new ModifyModelManagerPropertyCommand(project.ModelManager, "WorkplanStage", stage));
            }
            EnableButtons();
        }

        private void EnableButtons()
        {
            foreach (KeyValuePair<WorkplanStage, RibbonButton> pair in stageToButtonMap)
            {
                pair.Value.Enabled = IsAllowed(pair.Key);
            }
        }

        private static bool IsLicensed(WorkplanStage stage)
        {
            switch (stage)
            {
                case WorkplanStage.Export:
                    return Protector.IsLicensed(Feature.Export);
                case WorkplanStage.Import:
                    return Protector.IsLicensed(Feature.WorkplanDistribution);
                case WorkplanStage.Report:
                    return Protector.IsLicensed(Feature.DashboardPublishing);
                default:
                    return true;
            }
        }

        /// <summary>
        /// The question to ask before the change, or null when the stage is the next one or a
        /// removal, which asks for itself.
        /// </summary>
        private ChangeValidation Validate(WorkplanStage stage)
        {
            ChangeValidation validation = null;
            if (!IsLicensed(stage))
            {
                validation = new ChangeValidation("Your licence does not include the '{0}' step.", stage);
                validation.Options = MessageBoxButtons.OK;
                validation.Status = MessageBoxIcon.Warning;
                validation.Cancel = true;
            }
            else if (stage == Stage && stage != WorkplanStage.Delete)
            {
                validation = new ChangeValidation("The workplan has already reached the '{0}' step. Do you wish to repeat it?", stage);
            }
            else if (stage != NextStage && stage != WorkplanStage.Delete)
            {
                validation = new ChangeValidation("The next step is '{0}'. Do you wish to go to the '{1}' step instead?", NextStage, stage);
            }
            if (validation != null)
            {
                validation.Stage = stage;
            }
            return validation;
        }

        /// <summary>
        /// Shows the question; OK or Yes lets the change go on unless it was cancelled already.
        /// </summary>
        private bool Confirm(ChangeValidation validation)
        {
            DialogResult result = MessageBox.Show(application.Form, validation.Message, "Workplan Stage", validation.Options, validation.Status);
            validation.Cancel |= result != DialogResult.OK && result != DialogResult.Yes;
            return !validation.Cancel;
        }

        /// <summary>
        /// Runs the step of the stage and tells whether it was done (not cancelled on the way).
        /// </summary>
        private bool Perform(WorkplanStage stage)
        {
            IWorkPlan workPlan = project.ModelManager.ActiveWorkPlan;
            switch (stage)
            {
                case WorkplanStage.Delete:
                    application.ShowDialogAboutWorkplanRemoval();
                    return project.ModelManager.ActiveWorkPlan != workPlan;
                case WorkplanStage.Create:
                    application.StartNewWorkplanCycle();
                    return project.ModelManager.ActiveWorkPlan != workPlan;
                case WorkplanStage.Synchronize:
                    int checkpoint = editor.Checkpoint;
                    application.Synchronize(true, true);
                    return editor.Checkpoint != checkpoint;
                case WorkplanStage.Export:
                    return ExportWorkplan();
                case WorkplanStage.Import:
                    return ImportProgress();
                default:
                    return PublishDashboard();
            }
        }

        private bool ExportWorkplan()
        {
            WorkplanDistributionConfig config = WorkplanDistributionConfig.FromXmlNode(project.WorkplanDistributionConfig);
            if (!IsValid(config.Validate()))
            {
                return false;
            }
            new WorkplanPublisher(config, project).Publish(config.OutgoingFolder, config.ExcelTemplate);
            application.UpdateStatus("Workplan exported to {0}", config.OutgoingFolder);
            return true;
        }

        /// <summary>
        /// Reads the progress from the workbooks returned and applies it in one transaction.
        /// </summary>
        private bool ImportProgress()
        {
            WorkplanDistributionConfig config = WorkplanDistributionConfig.FromXmlNode(project.WorkplanDistributionConfig);
            if (!IsValid(config.Validate()))
            {
                return false;
            }
            IList<ICommand> commands = new ExcelReader(config, project).Import();
            editor.Begin();
            editor.Transaction.Description = "Imported progress";
            foreach (ICommand command in commands)
            {
                editor.Execute(command);
            }
            editor.Commit();
            application.InitialiseViews();
            application.UpdateStatus("Progress imported from {0}", config.IncomingFolder);
            return true;
        }

        private bool PublishDashboard()
        {
            DashboardPublisherConfig config = DashboardPublisherConfig.FromXmlNode(project.DashboardPublisherConfig);
            new DashboardPublisher(project).Publish(config.OutgoingFolder, config.ExcelTemplate ?? Logger.ExeFolder + "\\Dashboard Template.xlsx");
            application.UpdateStatus("Dashboard published to {0}", config.OutgoingFolder);
            return true;
        }

        private bool IsValid(string error)
        {
            if (error.Length == 0)
            {
                return true;
            }
            ChangeValidation validation = new ChangeValidation("{0}", error);
            validation.Options = MessageBoxButtons.OK;
            validation.Status = MessageBoxIcon.Warning;
            validation.Cancel = true;
            return Confirm(validation);
        }
    }
}
