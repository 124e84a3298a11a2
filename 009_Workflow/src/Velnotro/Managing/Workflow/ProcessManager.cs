using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Managing.Workflow
{
    /// <summary>
    /// Runs the steps of the work plan cycle on a project: rescheduling, creating and removing the active
    /// work plan, choosing its tasks and recording their progress, constraints and reasons for failure.
    /// Every change goes through the editor's commands, so each step can be undone.
    /// </summary>
    public class ProcessManager
    {
        private readonly IProjectEditor editor;
        private readonly IProject project;

        public ProcessManager(IProjectEditor editor)
        {
            this.editor = editor;
            this.project = editor.Project;
        }

        private ModelManager ModelManager
        {
            get { return (ModelManager)project.ModelManager; }
        }

        /// <summary>
        /// Reschedules the project's activities.
        /// </summary>
        /// <returns>True when any date changed.</returns>
        public bool Reschedule(SchedulerMode mode)
        {
            editor.Begin();
            editor.Transaction.Description = "Rescheduled the project";
            new ActivityScheduler(editor).Reschedule(mode);
            bool changed = editor.Transaction.Commands.Count > 0;
            editor.Commit();
            return changed;
        }

        #region Work plans

        /// <summary>
        /// Starts the next work plan: its period follows the active one (or starts at the report date), its
        /// tasks carry on those of the active plan and add one for every other unfinished activity, and the tasks
        /// planned to start within the period are made active.
        /// </summary>
        public void AddNewActiveWorkplan()
        {
            IWorkPlan previous = ModelManager.ActiveWorkPlan;
            DateTime start = previous == null ? project.Report.Date : previous.FocusPeriod.Finish.AddDays(1);

            editor.Begin();
            var addWorkPlan = new AddUniqueObjectToCollectionCommand<IWorkPlan, WorkPlan>(ModelManager.WorkPlans, Guid.NewGuid());
            editor.Execute(addWorkPlan);
            WorkPlan workPlan = (WorkPlan)ModelManager.WorkPlans[addWorkPlan.Id];
            editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "Issue", previous == null ? 1 : previous.Issue + 1));
            SetPeriod(workPlan, start);
            editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "Status", WorkPlanStatusType.Draft));
            editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "ProjectFinish", project.Finish));

            var tasks = new List<ITask>();
            foreach (IActivity activity in project.ModelSequence.Activities)
            {
                if (activity.PercentComplete >= 100)
                {
                    continue;
                }
                ITask task = FindTask(previous, activity);
                if (task != null)
                {
                    var clone = new CloneUniqueObjectIntoCollectionCommand<ITask>(workPlan.Tasks, task);
                    editor.Execute(clone);
                    task = clone.ClonedObject;
                }
                else
                {
                    var addTask = new AddTaskToWorkPlanCommand(workPlan, Guid.NewGuid());
                    editor.Execute(addTask);
                    editor.Execute(new ModifyTaskPropertyCommand(addTask.NewTask, "Activity", activity));
                    addTask.NewTask.Update(editor);
                    task = addTask.NewTask;
                    AddRequirementsAndDeliverables(task);
                }
                AddTaskToActivityIdMap(task);
                if (task.IsPlannedToStartBy(workPlan.Period.Finish))
                {
                    tasks.Add(task);
                }
            }

            editor.Execute(new ModifyModelManagerPropertyCommand(ModelManager, "ActiveWorkPlan", workPlan));
            SetTasksActive(tasks, true);
            editor.Transaction.Description = string.Format("Created workplan '{0}'", workPlan.Name);
            editor.Commit();
        }

        /// <summary>
        /// Gives a new task one requirement for each dependency of its activity and one deliverable for each output,
        /// as a task carried over by Clone has them.
        /// </summary>
        private void AddRequirementsAndDeliverables(ITask task)
        {
            foreach (IDependency dependency in task.Activity.Dependencies)
            {
                var addRequirement = new AddUniqueObjectToCollectionCommand<IRequirement, Requirement>(task.Requirements, Guid.NewGuid(), task.Id);
                editor.Execute(addRequirement);
                editor.Execute(new ModifyRequirementPropertyCommand(addRequirement.Item, task.Id, "Information", dependency.Information));
            }
            foreach (IInformationFlow output in task.Activity.Outputs)
            {
                var addDeliverable = new AddUniqueObjectToCollectionCommand<IDeliverable, Deliverable>(task.Deliverables, Guid.NewGuid(), task.Id);
                editor.Execute(addDeliverable);
                editor.Execute(new ModifyDeliverablePropertyCommand(addDeliverable.Item, task.Id, "Information", output));
            }
        }

        /// <summary>
        /// Removes the active work plan; the one before it, if any, becomes active again.
        /// </summary>
        public void RemoveActiveWorkplan()
        {
            IWorkPlan workPlan = ModelManager.ActiveWorkPlan;
            if (workPlan == null)
            {
                return;
            }

            editor.Begin();
            editor.Transaction.Description = string.Format("Removed workplan '{0}'", workPlan.Name);
            foreach (ITask task in workPlan.Tasks)
            {
                if (ModelManager.ActivityIdToTasksMap != null && ModelManager.ActivityIdToTasksMap.ContainsKey(task.ActivityId))
                {
                    ModelManager.ActivityIdToTasksMap[task.ActivityId].Remove(task);
                }
            }
            editor.Execute(new RemoveUniqueObjectFromCollectionCommand<IWorkPlan>(ModelManager.WorkPlans, workPlan.Id));
            int count = ModelManager.WorkPlans.Count;
            editor.Execute(new ModifyModelManagerPropertyCommand(ModelManager, "ActiveWorkPlan", count == 0 ? null : ModelManager.WorkPlans[count - 1]));
            editor.Commit();
        }

        /// <summary>
        /// Sets the active work plan's periods from the current planning settings.
        /// </summary>
        /// <returns>True when the periods changed.</returns>
        public bool UpdateActiveWorkplanPeriod()
        {
            WorkPlan workPlan = ModelManager.ActiveWorkPlan as WorkPlan;
            if (workPlan == null || workPlan.Period == null)
            {
                return false;
            }

            editor.Begin();
            editor.Transaction.Description = string.Format("Updated the period of workplan '{0}'", workPlan.Name);
            SetPeriod(workPlan, workPlan.Period.Start);
            bool changed = editor.Transaction.Commands.Count > 0;
            editor.Commit();
            return changed;
        }

        /// <summary>
        /// Sets the focus period (one planning interval from the start), the look-ahead intervals after it and
        /// the name, where they differ.
        /// </summary>
        private void SetPeriod(WorkPlan workPlan, DateTime start)
        {
            DateTime focusFinish = start.AddDays(ModelManager.PlanningInterval - 1);
            var focusPeriod = new DateTimeWindow(start, focusFinish);
            var period = new DateTimeWindow(start, focusFinish.AddDays(ModelManager.LookAheadInterval * ModelManager.LookAheadCount));
            string name = string.Format("Workplan {0} ({1})", workPlan.Issue, focusPeriod);

            if (workPlan.FocusPeriod == null || DateTimeWindow.Compare(workPlan.FocusPeriod, focusPeriod) != 0)
            {
                editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "FocusPeriod", focusPeriod));
            }
            if (workPlan.Period == null || DateTimeWindow.Compare(workPlan.Period, period) != 0)
            {
                editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "Period", period));
            }
            if (workPlan.LookAheadIntervalCount != ModelManager.LookAheadCount)
            {
                editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "LookAheadIntervalCount", ModelManager.LookAheadCount));
            }
            if (workPlan.Name != name)
            {
                editor.Execute(new ModifyWorkPlanPropertyCommand(workPlan, "Name", name));
            }
        }

        #endregion

        #region Tasks

        public void ActivateTasksInActiveWorkplan(IList<ITask> tasks)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Added {0} task(s) to the active workplan", tasks.Count);
            SetTasksActive(tasks, true);
            editor.Commit();
        }

        public void DeactivateTasksInActiveWorkplan(IList<ITask> tasks)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Removed {0} task(s) from the active workplan", tasks.Count);
            SetTasksActive(tasks, false);
            editor.Commit();
        }

        private void SetTasksActive(IList<ITask> tasks, bool isActive)
        {
            foreach (ITask task in tasks)
            {
                if (task.IsActive != isActive)
                {
                    editor.Execute(new ModifyTaskPropertyCommand(task, "IsActive", isActive));
                }
            }
        }

        /// <summary>
        /// Brings the active work plan's tasks up to date with their activities.
        /// </summary>
        public void UpdateActiveWorkplanTasksWithCurrentActivities()
        {
            IWorkPlan workPlan = ModelManager.ActiveWorkPlan;
            if (workPlan == null)
            {
                return;
            }

            editor.Begin();
            editor.Transaction.Description = "Updated the active workplan's tasks";
            foreach (ITask task in workPlan.Tasks)
            {
                if (task.Activity != null)
                {
                    ((Task)task).Update(editor);
                }
            }
            editor.Commit();
        }

        /// <summary>
        /// Finds the work plan's task for the activity through the model manager's activity-to-tasks map.
        /// </summary>
        private ITask FindTask(IWorkPlan workPlan, IActivity activity)
        {
            if (workPlan != null && ModelManager.ActivityIdToTasksMap != null && ModelManager.ActivityIdToTasksMap.ContainsKey(activity.Id))
            {
                foreach (ITask task in ModelManager.ActivityIdToTasksMap[activity.Id])
                {
                    if (workPlan.Tasks.Contains(task.Id))
                    {
                        return task;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Records the task against its activity in the model manager's activity-to-tasks map.
        /// </summary>
        public void AddTaskToActivityIdMap(ITask task)
        {
            if (ModelManager.ActivityIdToTasksMap == null)
            {
                ModelManager.ActivityIdToTasksMap = new Dictionary<string, IList<ITask>>();
            }
            if (!ModelManager.ActivityIdToTasksMap.ContainsKey(task.ActivityId))
            {
                ModelManager.ActivityIdToTasksMap.Add(task.ActivityId, new List<ITask>());
            }
            if (!ModelManager.ActivityIdToTasksMap[task.ActivityId].Contains(task))
            {
                ModelManager.ActivityIdToTasksMap[task.ActivityId].Add(task);
            }
        }

        #endregion

        #region Progress

        public void UpdatePercentComplete(ITask task, double percentComplete)
        {
            editor.Execute(new ModifyActivityProgressCommand(project, task.Activity, (decimal)percentComplete));
        }

        /// <summary>
        /// Sets the dates the task's activity is now expected to start and finish.
        /// </summary>
        public void UpdateExpectedDates(ITask task, DateTime expectedStart, DateTime expectedCompletion)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Updated the expected dates of '{0}'", task.Name);
            editor.Execute(new ModifyActivityPropertyCommand(task.Activity, "Scheduled", new DateTimeWindow(expectedStart, expectedCompletion)));
            ((Task)task).Update(editor);
            editor.Commit();
        }

        /// <summary>
        /// Sets the date the task's activity is now expected to finish, with its progress.
        /// </summary>
        public void UpdateExpectedCompletionDate(ITask task, DateTime expectedCompletion, double percentComplete)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Updated the expected completion of '{0}'", task.Name);
            if ((double)task.Activity.PercentComplete != percentComplete)
            {
                editor.Execute(new ModifyActivityProgressCommand(project, task.Activity, (decimal)percentComplete));
            }
            editor.Execute(new ModifyActivityPropertyCommand(task.Activity, "Scheduled", new DateTimeWindow(task.Activity.Reported.Start, expectedCompletion)));
            ((Task)task).Update(editor);
            editor.Commit();
        }

        /// <summary>
        /// Records a constraint on the task, adding it when it is new.
        /// </summary>
        /// <returns>The constraint recorded.</returns>
        public IConstraint UpdateConstraint(ITask task, IConstraint constraint, string constraintTypeName, string description,
            bool workAtRisk, string whyWorkAtRisk, string howRemoved, DateTime whenRemoved, DateTime whenToBeRemoved,
            bool isRemoved, bool removeAutomatically)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Recorded a constraint on '{0}'", task.Name);
            if (constraint == null)
            {
                var add = new AddUniqueObjectToCollectionCommand<IConstraint, Constraint>(task.Constraints, Guid.NewGuid(), task.Id);
                editor.Execute(add);
                constraint = task.Constraints[add.Id];
                Modify(task, constraint, "WhenApplied", project.Report);
            }
            Modify(task, constraint, "Type", ModelManager.ConstraintTypes[constraintTypeName]);
            Modify(task, constraint, "Description", description);
            Modify(task, constraint, "WorkAtRisk", workAtRisk);
            Modify(task, constraint, "WhyWorkAtRisk", whyWorkAtRisk);
            Modify(task, constraint, "HowRemoved", howRemoved);
            Modify(task, constraint, "WhenRemoved", whenRemoved);
            Modify(task, constraint, "WhenToBeRemoved", whenToBeRemoved);
            Modify(task, constraint, "IsRemoved", isRemoved);
            Modify(task, constraint, "RemoveAutomatically", removeAutomatically);
            editor.Commit();
            return constraint;
        }

        private void Modify(ITask task, IConstraint constraint, string property, object value)
        {
            if (!object.Equals(constraint.GetType().GetProperty(property).GetValue(constraint, null), value))
            {
                editor.Execute(new ModifyConstraintPropertyCommand(constraint, task.Id, property, value));
            }
        }

        /// <summary>
        /// Records a reason for failure on the task, adding it when it is new.
        /// </summary>
        /// <returns>The reason recorded.</returns>
        public IReason UpdateReason(ITask task, IReason reason, string constraintTypeName, string explanation, string action)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Recorded a reason for failure on '{0}'", task.Name);
            if (reason == null)
            {
                var add = new AddUniqueObjectToCollectionCommand<IReason, Reason>(task.ReasonsForFailure, Guid.NewGuid(), task.Id);
                editor.Execute(add);
                reason = task.ReasonsForFailure[add.Id];
                Modify(task, reason, "WhenGiven", project.Report);
            }
            Modify(task, reason, "Type", ModelManager.ConstraintTypes[constraintTypeName]);
            Modify(task, reason, "Explanation", explanation);
            Modify(task, reason, "Action", action);
            editor.Commit();
            return reason;
        }

        private void Modify(ITask task, IReason reason, string property, object value)
        {
            if (!object.Equals(reason.GetType().GetProperty(property).GetValue(reason, null), value))
            {
                editor.Execute(new ModifyReasonPropertyCommand(reason, task.Id, property, value));
            }
        }

        #endregion
    }
}
