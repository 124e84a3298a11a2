using System;
using System.IO;
using System.Xml;
using System.Text;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Common;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// A project encapsulates all data that describes a planning project.
    /// </summary>
    [Serializable]
    public class Project: IProject
    {
        private Guid id;
        private String name = "New Project";
        private DateTime start = DateTime.Today;
        private DateTime finish = DateTime.Today;
        private DateTime report = DateTime.Today;
        private Model model;
        private IModelManager modelManager;
        private ModelSequence modelSequence;
        private ProjectSynchronizer synchronizer;
        private XmlNode workplanDistributionConfig;
        private XmlNode dashboardPublisherConfig;

        /// <summary>
        /// Constructs an empty project.
        /// </summary>
        public Project() {
            id = Guid.NewGuid();
            model = new Model();
            modelManager = new ModelManager();
            modelSequence = new ModelSequence();
            synchronizer = ProjectSynchronizer.None;
            Wizard = new Wizard();
        }

        /// <summary>
        /// Gets or sets unique project identifier.
        /// </summary>
        public Guid Id {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The format of the project document.
        /// </summary>
        public String Format {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets project name.
        /// </summary>
        public String Name {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gets or sets project start date.
        /// </summary>
        public DateTime Start {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// Gets or sets project finish date.
        /// </summary>
        public DateTime Finish {
            get { return finish; }
            set { finish = value; }
        }

        /// <summary>
        /// Gets or sets project report date.
        /// </summary>
        public DateTime Report {
            get { return report; }
            set { report = value; }
        }

        /// <summary>
        /// Gets or sets project model.
        /// </summary>
        public Model Model {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Gets or sets project model manager.
        /// </summary>
        public IModelManager ModelManager {
            get { return modelManager; }
            set { modelManager = value; }
        }

        /// <summary>
        /// Gets or sets project synchronizer.
        /// </summary>
        public ProjectSynchronizer Synchronizer {
            get { return synchronizer; }
            set { synchronizer = value; }
        }

        /// <summary>
        /// Gets or sets the project sequence.
        /// </summary>
        public ModelSequence ModelSequence {
            get { return modelSequence; }
            set { modelSequence = value; }
        }

        #region IProject Members

        Guid IProject.Id {
            get { return Id; }
        }

        String IProject.Name {
            get { return Name; }
        }

        IModel IProject.Model {
            get { return Model; }
        }

        IModelManager IProject.ModelManager {
            get { return ModelManager; }
        }

        ProjectSynchronizer IProject.Synchronizer {
            get { return Synchronizer; }
        }

        IModelSequence IProject.ModelSequence {
            get { return ModelSequence; }
        }

        /// <summary>
        /// Gets or sets project workplan distribution configuration.
        /// </summary>
        public XmlNode WorkplanDistributionConfig {
            get { return workplanDistributionConfig; }
            set { workplanDistributionConfig = value; }
        }

        /// <summary>
        /// Gets or sets project dashboard publisher configuration.
        /// </summary>
        public XmlNode DashboardPublisherConfig {
            get { return dashboardPublisherConfig; }
            set { dashboardPublisherConfig = value; }
        }

        /// <summary>
        /// Gets or sets the project wizard.
        /// </summary>
        public Wizard Wizard
        {
            get;
            set;
        }

        /// <summary>
        /// Finds the calendar to use for an activity.
        /// </summary>
        public ICalendar FindCalendar(IActivity activity) {
            if (activity.Responsibility == null || activity.Responsibility.Calendar == null) {
                return model.DefaultCalendar;
            } 

            return activity.Responsibility.Calendar;

        }

        /// <summary>
        /// Returns a copy of the project.
        /// </summary>
        public IProject Clone()
        {
            ProjectReader reader = new ProjectReader();

            StringBuilder sb = new StringBuilder();

            using (TextWriter tw = new StringWriter(sb))
            {
                using (XmlWriter xw = new XmlTextWriter(tw))
                {
                    ProjectWriter writer = new ProjectWriter(xw);

                    writer.Write(this);

                    XmlDocument xd = new XmlDocument();

                    xd.LoadXml(sb.ToString());

                    return reader.Read(xd.DocumentElement);
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets percentage complete for an activity based on the workplan.
        /// </summary>
        /// <param name="activity">The activity for which to lookup percentage complete in the workplan.</param>
        /// <param name="asOf">The date for which a workplan is sought.</param>
        public double GetActivityPercentCompleteAsOf(IActivity activity, DateTime asOf) {
            Velnotro.Modelling.Common.Manager.IWorkPlan workplan = modelManager.WorkplanAsOf(asOf);

            if (workplan == null)
                return 0;

            if (!workplan.Tasks.Contains(activity.Id))
                return 0;

            Velnotro.Modelling.Common.Manager.ITask task = workplan.Tasks[activity.Id];

            return task.PercentComplete;
        }

        /// <summary>
        /// Returns the name of the project.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
