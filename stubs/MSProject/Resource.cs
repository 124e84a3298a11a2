/*
 * Stand-in for the resources and assignments of the Microsoft Project program
 * (Microsoft.Office.Interop.MSProject): a project's resource list, a resource's rate and custom
 * fields, and the assignments of resources to tasks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.MSProject
{
    public class Resources : ItemList<Resource>
    {
        private readonly Project project;

        internal Resources(Project project) : base(new List<Resource>())
        {
            this.project = project;
        }

        public Resource Add(object name)
        {
            Resource resource = new Resource(project, (string)name);
            Items.Add(resource);
            return resource;
        }

        internal Resource Find(int uniqueId)
        {
            return Items.First(r => r.UniqueID == uniqueId);
        }
    }

    public class Resource
    {
        private readonly Project project;
        private readonly Dictionary<string, string> fields;

        internal Resource(Project project, string name)
        {
            this.project = project;
            fields = new Dictionary<string, string>();
            UniqueID = project.NextUniqueId();
            Guid = System.Guid.NewGuid().ToString();
            Name = name;
            StandardRate = "£0.00/hr";
        }

        internal Resource(Project project, XElement element)
        {
            this.project = project;
            fields = Task.ReadFields(element);
            UniqueID = (int)element.Attribute("UniqueID");
            Guid = (string)element.Attribute("Guid");
            Name = (string)element.Attribute("Name");
            StandardRate = (string)element.Attribute("StandardRate");
        }

        internal XElement ToXml()
        {
            return new XElement("Resource", Project.Attribute("UniqueID", UniqueID), Project.Attribute("Guid", Guid),
                Project.Attribute("Name", Name), Project.Attribute("StandardRate", StandardRate), Task.WriteFields(fields));
        }

        public int UniqueID { get; private set; }

        /// <summary>
        /// The resource's row in the project, from 1.
        /// </summary>
        public int ID
        {
            get { return project.Resources.Items.IndexOf(this) + 1; }
        }

        public string Guid { get; private set; }

        public string Name { get; set; }

        /// <summary>
        /// The rate as text: currency, amount and unit, as in "£400.00/day".
        /// </summary>
        public object StandardRate { get; set; }

        /// <summary>
        /// The resource's own calendar. Resources here work to the project calendar and have
        /// none of their own.
        /// </summary>
        public Calendar Calendar
        {
            get { return null; }
        }

        public string GetField(PjField field)
        {
            string value;
            return fields.TryGetValue(Task.Key(field), out value) ? value : string.Empty;
        }

        public void SetField(PjField field, string value)
        {
            fields[Task.Key(field)] = value;
        }

        public Assignments Assignments
        {
            get { return new Assignments(project, project.AssignmentList.Where(a => a.ResourceUniqueID == UniqueID).ToList()); }
        }

        /// <summary>
        /// Removes the resource with its assignments.
        /// </summary>
        public void Delete()
        {
            project.Resources.Items.Remove(this);
            project.AssignmentList.RemoveAll(a => a.ResourceUniqueID == UniqueID);
        }
    }

    public class Assignments : ItemList<Assignment>
    {
        private readonly Project project;

        internal Assignments(Project project, List<Assignment> assignments) : base(assignments)
        {
            this.project = project;
        }

        /// <summary>
        /// Assigns the resource to the task, each given by its row (ID).
        /// </summary>
        public Assignment Add(object taskID, object resourceID)
        {
            Assignment assignment = new Assignment(project, project.Tasks[(int)taskID].UniqueID, project.Resources[(int)resourceID].UniqueID);
            project.AssignmentList.Add(assignment);
            Items.Add(assignment);
            return assignment;
        }
    }

    public class Assignment
    {
        private readonly Project project;

        internal Assignment(Project project, int taskUniqueId, int resourceUniqueId)
        {
            this.project = project;
            TaskUniqueID = taskUniqueId;
            ResourceUniqueID = resourceUniqueId;
        }

        public int TaskUniqueID { get; private set; }

        public int ResourceUniqueID { get; private set; }

        public void Delete()
        {
            project.AssignmentList.Remove(this);
        }
    }
}
