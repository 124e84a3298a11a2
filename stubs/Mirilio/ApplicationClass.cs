/*
 * Stands in for the Mirilio program's application object, the COM class that the type library
 * (015) names ApplicationClass. The provider (005) creates it with new ApplicationClass(); its
 * project binds that name to this class (see its project file), since Mono has no COM to start
 * the program. It keeps the open projects; everything else is reached through them.
 */
using System;

namespace Mirilio
{
    public class ApplicationClass : Renbevo.Application
    {
        private readonly Projects projects = new Projects();

        public Renbevo.Projects Projects
        {
            get { return (Renbevo.Projects)Dispatcher.Wrap(projects, typeof(Renbevo.Projects)); }
        }

        /// <summary>The stand-in's own version.</summary>
        public string Version
        {
            get { return typeof(ApplicationClass).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>Closes every open project, saving it first when <paramref name="saveChanges"/> is true.</summary>
        public void Quit(object saveChanges)
        {
            while (projects.Count > 0)
                projects.Item(1).Close(saveChanges, null);
        }
    }

    /// <summary>The open projects, 1-based as in the program.</summary>
    public class Projects : Collection<Project>
    {
        public Project Open(string path)
        {
            Project project = PlanFile.Load(path, this);
            Items.Add(project);
            return project;
        }

        public Project OpenLocalProject(string path)
        {
            return Open(path);
        }

        /// <summary>Creates the plan file with one calendar, the time units and a root WBS entry, and opens it.</summary>
        public Project NewProject(string filename, object user, object password, object startDate)
        {
            Project project = new Project(this, filename);
            project.ProjectSummary.ImposedStart = Convert.ToDateTime(startDate, System.Globalization.CultureInfo.CurrentCulture);
            project.Calendars.Add("Standard", 8);
            project.WbsEntrys.Add(System.IO.Path.GetFileNameWithoutExtension(filename), string.Empty);
            ProgressPeriod period = project.ProgressPeriods.Add();
            period.Name = "Progress Period 1";
            period.ReportDate = project.ProjectSummary.ImposedStart;
            project.CurrentUser().CurrentProgressPeriod = period;
            project.Save();
            Items.Add(project);
            return project;
        }
    }
}
