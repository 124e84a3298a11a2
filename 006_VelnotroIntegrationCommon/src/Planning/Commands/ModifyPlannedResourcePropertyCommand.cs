/*
 * Changes one property of a resource found by GUID. Discipline, Company and Person are parts of
 * the resource's Name, so the name is split into three with PlannedResource.ParseName, the
 * matching part is replaced, and the three are joined again with FormatName. DayRate and Calendar
 * are set directly on the resource, and names not listed set no part or field.
 */
using System;

using Velnotro.Common;

namespace Velnotro.Integration.Common.Planning.Commands
{
    public class ModifyPlannedResourcePropertyCommand : IPlannedProjectCommand
    {
        private readonly Guid guid;
        private readonly string name;
        private readonly object value;

        public ModifyPlannedResourcePropertyCommand(Guid guid, string name, object value)
        {
            this.guid = guid;
            this.name = name;
            this.value = value;
        }

        public Guid Guid
        {
            get { return guid; }
        }

        public string Name
        {
            get { return name; }
        }

        public object Value
        {
            get { return value; }
        }

        public void Execute(PlannedProject project)
        {
            PlannedResource resource = project.Resources[guid];

            // Decompose resource name
            string[] nameParts = PlannedResource.ParseName(resource.Name);
            // The parts are read at positions 0, 1 and 2, so ParseName must return at least three
            // entries for every existing name.
            string resourceName = nameParts[0];
            string resourceCompany = nameParts[1];
            string resourcePerson = nameParts[2];

            switch (name)
            {
                case "Discipline":
                    resourceName = (string)value;
                    break;
                case "Company":
                    resourceCompany = (string)value;
                    break;
                case "Person":
                    resourcePerson = (string)value;
                    break;
                case "DayRate":
                    resource.DayRate = (double)value;
                    break;
                case "Calendar":
                    resource.Calendar = (PlannedCalendar)value;
                    break;
            }

            string newResourceName = PlannedResource.FormatName(resourceName, resourceCompany, resourcePerson);

            // The name is rebuilt on every call, including for DayRate and Calendar, and is only
            // written back when the result differs, so an unchanged name is never reassigned.
            if (resource.Name != newResourceName)
            {
                resource.Name = newResourceName;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} guid='{1}' property='{2}' value='{3}'",
            GetType().Name,
            guid,
            name,
            value);
        }
    }
}
