/*
 * Node of a grouping tree that holds a name, the definition it came from, the tasks assigned to it
 * and its child groups. Both lists start empty, and the properties hand out the lists themselves,
 * so callers fill the group in place.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Manager;

namespace Velnotro.Workplan.Distribution
{
    public class Group
    {
        private readonly string name;
        private readonly GroupDefinition definition;
        private readonly List<ITask> tasks;
        private readonly List<Group> subGroups;

        public Group(string name, GroupDefinition definition)
        {
            this.name = name;
            this.definition = definition;
            tasks = new List<ITask>();
            subGroups = new List<Group>();
        }

        public GroupDefinition Definition
        {
            get { return definition; }
        }

        public List<ITask> Tasks
        {
            get { return tasks; }
        }

        public List<Group> SubGroups
        {
            get { return subGroups; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Only the name and the definition appear in the text; the definition prints through its
        /// own ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Name = '{0}', Definition='{1}'", name, definition);
        }
    }
}
