/*
 * Stand-in for the Microsoft Project program as its COM automation interface
 * (Microsoft.Office.Interop.MSProject) shows it: the application object and the calls that 007
 * makes on it. Mono has no COM and the program does not run here, so this application runs in
 * the caller's process, keeps each project in a plain XML file at the path it is saved to or
 * opened from, and acts on its active project as the program does.
 */
using System;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// The program's automation surface. Callers hold it as <see cref="Application"/> and create
    /// it as <see cref="ApplicationClass"/>; here the three are one chain of classes.
    /// </summary>
    public class _MSProject
    {
        private readonly Projects projects;

        public _MSProject()
        {
            projects = new Projects(this);
        }

        public Projects Projects
        {
            get { return projects; }
        }

        /// <summary>
        /// The project that application-wide commands act on: the one last created or opened.
        /// </summary>
        internal Project ActiveProject { get; set; }

        /// <summary>
        /// Opens the plan file named first, or makes it active if it is open already. Returns
        /// false when there is no such file. The other arguments concern things the stand-in has not
        /// got (read-only opening, views, servers, pools) and change nothing.
        /// </summary>
        public bool FileOpen(object name, object readOnly, object option3, object option4, object option5,
            object option6, object option7, object option8, object option9, object option10, object option11,
            PjPoolOpen openPool, object option13, object option14, object option15, object option16)
        {
            string path = Path.GetFullPath((string)name);
            Project project = projects.Items.FirstOrDefault(p => p.FullName == path);
            if (project == null)
            {
                if (!File.Exists(path))
                {
                    return false;
                }

                project = Project.Load(path);
                projects.Open(project);
            }

            ActiveProject = project;
            return true;
        }

        /// <summary>
        /// Closes the active project without saving it; the previously opened one becomes active.
        /// </summary>
        public bool FileClose(PjSaveType save, object option)
        {
            projects.Items.Remove(ActiveProject);
            ActiveProject = projects.Items.LastOrDefault();
            return true;
        }

        /// <summary>
        /// Closes every project without saving.
        /// </summary>
        public void Quit(PjSaveType save)
        {
            projects.Items.Clear();
            ActiveProject = null;
        }

        /// <summary>
        /// Sets the calculation options. The stand-in always calculates the schedule when a date is
        /// read, so there is no option here that changes what it does.
        /// </summary>
        public bool OptionsCalculation(object option1, object option2, object option3, object option4, object option5,
            object option6, object option7, object option8, object option9, object option10, object option11,
            object option12, object option13, object option14, object option15, object option16)
        {
            return true;
        }

        /// <summary>
        /// Updates the active project as of the given date. Action 2, the one asked for, reschedules
        /// the work not yet started to begin no earlier than that date.
        /// </summary>
        public bool UpdateProject(object all, object updateDate, object action)
        {
            if ((int)action != 2)
            {
                throw new ArgumentException("Only rescheduling (action 2) is supported.", "action");
            }

            ActiveProject.RescheduleAfter = (DateTime)updateDate;
            return true;
        }

        /// <summary>
        /// Gives a custom field of the active project a display name, kept with the project.
        /// </summary>
        public bool CustomFieldRename(PjCustomField fieldID, string newName)
        {
            ActiveProject.FieldNames[fieldID] = newName;
            return true;
        }

        /// <summary>
        /// Edits the link between two tasks of the active project, given by ID (row): deletes it,
        /// or sets its type and its lag ("3d" for three days; a bare number is minutes).
        /// </summary>
        public bool LinkTasksEdit(object from, object to, object delete, object type, object lag,
            object predecessorProject, object successorProject)
        {
            TaskDependency link = ActiveProject.Links.First(l => l.From.ID == (int)from && l.To.ID == (int)to);
            if (delete is bool && (bool)delete)
            {
                link.Delete();
                return true;
            }

            if (type is PjTaskLinkType)
            {
                link.Type = (PjTaskLinkType)type;
            }

            string text = lag as string;
            if (text != null)
            {
                link.Lag = text.EndsWith("d") ? (int)(double.Parse(text.TrimEnd('d')) * Project.MinutesPerDay) : int.Parse(text);
            }

            return true;
        }
    }

    public class Application : _MSProject
    {
    }

    public class ApplicationClass : Application
    {
    }
}
