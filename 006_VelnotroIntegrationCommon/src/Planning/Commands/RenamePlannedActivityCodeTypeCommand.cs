/*
 * Renames an activity code type, and does nothing when no type has the old name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velnotro.Integration.Common.Planning.Commands
{
    public class RenamePlannedActivityCodeTypeCommand : IPlannedProjectCommand
    {
        private readonly string name;
        private readonly string rename;

        public RenamePlannedActivityCodeTypeCommand(string name, string rename)
        {
            this.name = name;
            this.rename = rename;
        }

        public string Name
        {
            get { return name; }
        }

        public string Rename
        {
            get { return rename; }
        }

        public override string ToString()
        {
            return string.Format("{0} name='{1}' rename='{2}'", GetType().Name, name, rename);
        }

        public void Execute(PlannedProject project)
        {
            if (project.ActivityCodeTypes.Contains(name))
            {
                PlannedActivityCodeType type = project.ActivityCodeTypes[name];
                // The type is taken out under its old name before Name changes and is added back
                // afterwards, so lookup by name through Contains and the indexer finds it under
                // the new name. The same object, with its values, is kept.
                project.ActivityCodeTypes.Remove(name);
                type.Name = rename;
                project.ActivityCodeTypes.Add(type);
            }
        }
    }
}
