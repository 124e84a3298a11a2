/*
 * Ensures that an activity code value path exists under a named code type, creating the type with
 * a fresh GUID Id when it is missing.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
    public class AddPlannedActivityCodeCommand : IPlannedProjectCommand
    {
        private readonly string type;
        private readonly string valuePath;

        public AddPlannedActivityCodeCommand(string type, string valuePath)
        {
            this.type = type;
            this.valuePath = valuePath;
        }

        public string Type
        {
            get { return type; }
        }

        public string ValuePath
        {
            get { return valuePath; }
        }

        public override string ToString()
        {
            return string.Format("{0} type='{1}' valuePath='{2}'",
                GetType().Name, type, valuePath);
        }

        public void Execute(PlannedProject project)
        {
            PlannedActivityCodeType plannedType;
            
            // Types are looked up by their name, so the type string acts as the key.
            if (project.ActivityCodeTypes.Contains(type))
            {
                plannedType = project.ActivityCodeTypes[type];
            }
            else
            {
                plannedType = new PlannedActivityCodeType(Guid.NewGuid().ToString(), type);
                project.ActivityCodeTypes.Add(plannedType);
            }
            
            // With this guard, a repeat run for the same type and path finds both and adds
            // nothing, and an existing type is reused rather than replaced.
            if (!plannedType.Contains(valuePath))
            {
                plannedType.Add(valuePath);
            }
        }
    }
}
