/*
 * Attaches a resource to an activity as a new allocation that carries actual, budgeted and
 * remaining effort, with both found by GUID. The values are fixed when the command is built,
 * because the properties have private setters.
 */
using System;

namespace Velnotro.Integration.Common.Planning.Commands
{
    public class AddResourceToPlannedActivityCommand : IPlannedProjectCommand
    {
        public Guid ActivityGuid { get; private set; }

        public Guid ResourceGuid { get; private set; }

        public double ActualEffort { get; private set; }

        public double BudgetedEffort { get; private set; }

        public double RemainingEffort { get; private set; }

        public AddResourceToPlannedActivityCommand(Guid activityGuid, Guid resourceGuid, 
                                                    double actualEffort, double budgetedEffort, double remainingEffort)
        {
            ActivityGuid = activityGuid;
            ResourceGuid = resourceGuid;
            ActualEffort = actualEffort;
            BudgetedEffort = budgetedEffort;
            RemainingEffort = remainingEffort;
        }

        public void Execute(PlannedProject project)
        {
            PlannedActivity activity = project.Activities[ActivityGuid];
            PlannedResource resource = project.Resources[ResourceGuid];

            // The activity and resource must already exist, for example added earlier in the
            // sequence by AddPlannedActivityCommand and AddPlannedResourceCommand. Every Execute
            // builds a fresh allocation and does not check for an existing one.
            PlannedResourceAllocation resourceAllocation = new PlannedResourceAllocation()
            {
                Resource = resource,
                ActualEffort = ActualEffort,
                BudgetedEffort = BudgetedEffort,
                RemainingEffort = RemainingEffort
            };

            activity.ResourseAllocations.Add(resourceAllocation);

            return;
        }

    }
}
