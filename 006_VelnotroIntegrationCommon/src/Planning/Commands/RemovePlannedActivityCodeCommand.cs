/*
 * Removes one value of an activity code type, identified by type name and value path. Every
 * activity assigned that value loses its code entry for the type. The value is then unlinked from
 * its parent value, or from the type's values at the top level. A missing type or path returns
 * without change.
 */
using System;
using System.Collections.Generic;

namespace Velnotro.Integration.Common.Planning.Commands
{
    public class RemovePlannedActivityCodeCommand : IPlannedProjectCommand
    {
        private readonly string type;
        private readonly string valuePath;

        public RemovePlannedActivityCodeCommand(string type, string valuePath)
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
            if (!project.ActivityCodeTypes.Contains(type))
            {
                return;
            }
            PlannedActivityCodeType plannedType = project.ActivityCodeTypes[type];

            if (!plannedType.Contains(valuePath))
            {
                return;
            }
            PlannedActivityCodeValue value = plannedType[valuePath];

            // The loop runs over a copy because it removes from value.Activities itself, so the
            // removals do not alter the collection being enumerated.
            var plannedActivities = new List<PlannedActivity>(value.Activities);
            foreach (PlannedActivity activity in plannedActivities)
            {
                // Hard-delete of pointers to removed value (for activity)
                activity.ActivityCodeMap.Remove(plannedType);
                value.Activities.Remove(activity);
            }
            

            {
                // A null Parent is taken to mean the value sits in the type's Values; otherwise it
                // is taken out of its parent's Children.
                PlannedActivityCodeValue parentValue = value.Parent;
                if (parentValue == null)
                {
                    plannedType.Values.Remove(value);
                    return;
                }
                parentValue.Children.Remove(value);
            }
        }
    }
}
