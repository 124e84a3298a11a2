/*
 * Builds per-stage and per-work-plan statistics for a project by filling lists of counting cells
 * and then turning them into series keyed by date or by name for reports. Initialise stores the
 * project and runs the four Compile methods. Each Compile method first clears and rebuilds its own
 * cell list from the project, then fills in the counts. The Get methods only read those lists, so
 * they return empty or out-of-date results until the matching Compile step has run against the
 * current project. Task cells are keyed by work plan and stage, progress cells by date and stage,
 * and constraint and reason cells by work plan and constraint type. Most series are keyed by a
 * work plan's focus-period finish date, and the first value written for a date is kept.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Math
{
    /// <summary>
    /// Holds one project and five cell lists. Compile methods refill the lists, and Get and Remove
    /// methods read or clear them. The lists are handed out by reference, so callers holding one
    /// see every later rebuild.
    /// </summary>
    public class StageStatisticsHelper
    {
        /// <summary>
        /// Set by Initialise or by the Project setter. Most methods dereference it without a null
        /// check, so it must be assigned before any Create, Compile or Get call.
        /// </summary>
        private IProject project;
        /// <summary>
        /// Holds one cell per work plan and stage, in the work-plan-major order that
        /// CreateTaskMatrix builds. The single-stage task series rely on that order to visit one
        /// stage's cells plan by plan.
        /// </summary>
        private readonly List<StageTaskCell> stageTaskCells;
        /// <summary>
        /// Holds one cell per weekly date and stage, ascending by date, with all stages for a date
        /// kept together. The all-stage and filtered activity series group on that adjacency.
        /// </summary>
        private readonly List<StageProgressByDateCell> progressByWeekCells;
        /// <summary>
        /// Holds one cell per stage for the project start and for each work-plan focus finish, in
        /// work-plan order. Each cell carries baseline and actual counts plus a planned fraction.
        /// </summary>
        private readonly List<StageProgressByDateCell> progressByWorkplanCells;
        /// <summary>
        /// Holds one cell per work plan and per constraint type whose text form is not empty. Each
        /// cell counts unremoved constraints, split by whether the work is at risk.
        /// </summary>
        private readonly List<ConstraintCell> constraintCells;
        /// <summary>
        /// Holds one cell per work plan and per constraint type whose text form is not empty. Each
        /// cell counts the reasons for failure whose type text matches.
        /// </summary>
        private readonly List<ReasonCell> reasonCells;

        /// <summary>
        /// Only allocates empty lists; no statistics exist until Initialise or the Compile methods
        /// run.
        /// </summary>
        public StageStatisticsHelper()
        {
            stageTaskCells = new List<StageTaskCell>();
            progressByWeekCells = new List<StageProgressByDateCell>();
            progressByWorkplanCells = new List<StageProgressByDateCell>();
            constraintCells = new List<ConstraintCell>();
            reasonCells = new List<ReasonCell>();
        }

        /// <summary>
        /// Assigning here rebuilds nothing, so the cells still describe the previous project until
        /// Initialise or a Compile method runs.
        /// </summary>
        public IProject Project
        {
            get { return project; }
            set { project = value; }
        }

        public List<StageTaskCell> StageTaskCells
        {
            get { return stageTaskCells; }
        }

        public List<StageProgressByDateCell> ProgressByWeekCells
        {
            get { return progressByWeekCells; }
        }

        public List<StageProgressByDateCell> ProgressByWorkplanCells
        {
            get { return progressByWorkplanCells; }
        }

        public List<ConstraintCell> ConstraintCells
        {
            get { return constraintCells; }
        }

        public List<ReasonCell> ReasonCells
        {
            get { return reasonCells; }
        }

        /// <summary>
        /// The four compile steps do not depend on each other, but all of them need the project set
        /// first. A progress step that exits early because there is no active work plan or no
        /// finite finish keeps its previous cells, and those are then recounted.
        /// </summary>
        public void Initialise(IProject project)
        {
            this.project = project;

            CompileTaskCounts();
            CompileProgressByDate();
            CompileConstraintCounts();
            CompileReasonCounts();
        }

        /// <summary>
        /// Builds the cross product in work-plan-major order. With two plans and stages A, B and C,
        /// it yields plan 1 with A, B, C, then plan 2 with A, B, C. Counts are filled in later by
        /// CompileTaskCounts.
        /// </summary>
        public void CreateTaskMatrix()
        {
            stageTaskCells.Clear();
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
                foreach (Stage stage in project.Model.Stages)
                {
                    var stageTaskCell = new StageTaskCell(stage, workPlan);
                    stageTaskCells.Add(stageTaskCell);
                }
        }

        public void CreateProgressByWeekMatrix()
        {
            // Returns before clearing when there is no active work plan, so earlier week cells are
            // kept and then recounted by ComplileProgressByWeek.
            if (project.ModelManager.ActiveWorkPlan == null || project.ModelManager.ActiveWorkPlan == WorkPlan.None)
                return;

            // The forward weekly loop runs until it passes project.Finish, so an open finish of
            // DateTime.MaxValue gets no timeline.
            if (project.Finish == DateTime.MaxValue)
                return;

            var dateTimes = CreateProgressByWeekTimeLine();
            // Cleared only after both guards pass, then refilled date by date, so the cells stay
            // ascending with each date's stages together.
            progressByWeekCells.Clear();
            foreach (DateTime dateTime in dateTimes)
            {
                AddProgressByWeekRows(dateTime);
            }
        }

        public void CreateProgressByWorkplanMatrix()
        {
            // Has the same guards and the same keep-on-exit behaviour as the weekly matrix, but
            // the rows come from the project start and each plan's focus finish.
            if (project.ModelManager.ActiveWorkPlan == null || project.ModelManager.ActiveWorkPlan == WorkPlan.None)
                return;

            if (project.Finish == DateTime.MaxValue)
                return;

            var dateTimes = CreateProgressByWorkplanTimeLine();
            progressByWorkplanCells.Clear();
            foreach (DateTime dateTime in dateTimes)
            {
                AddProgressByWorkplanRows(dateTime);
            }
        }

        /// <summary>
        /// Lists the project start, then the focus finishes in work-plan order, with no sorting or
        /// de-duplication. Two plans with the same focus finish therefore give two rows for each
        /// stage.
        /// </summary>
        private List<DateTime> CreateProgressByWorkplanTimeLine()
        {
            var dateTimes = new List<DateTime>();

            dateTimes.Add(project.Start);
            foreach (var workPlan in project.ModelManager.WorkPlans)
                dateTimes.Add(workPlan.FocusPeriod.Finish);

            return dateTimes;
        }

        /// <summary>
        /// Anchors a seven-day grid on the first work plan's focus finish, steps back until it
        /// passes project start, then steps forward until it passes project finish. Example, with
        /// days as numbers: anchor 20, start 0 and finish 30 give 20, 13, 6 going back, then -1 is
        /// prepended, then 27 and 34 are appended, so the result is -1, 6, 13, 20, 27, 34.
        /// </summary>
        private List<DateTime> CreateProgressByWeekTimeLine()
        {
            var dateTimes = new List<DateTime>();

            DateTime current = project.ModelManager.WorkPlans[0].FocusPeriod.Finish;
            DateTime finish = current;
            while (current >= project.Start)
            {
                // Inserting at index 0 keeps the list ascending while walking backwards.
                dateTimes.Insert(0, current);
                current = current.AddDays(-7);
            }
            // After the loop, current is the first step earlier than project start; prepending it
            // gives a row on or before the start.
            if (dateTimes[0] != current)
                dateTimes.Insert(0, current);

            // Restarts from the anchor, which is already in the list, so the forward loop adds
            // only later dates.
            current = finish;
            // The date is added after stepping, so the last entry is the first weekly date past
            // project finish.
            while (current <= project.Finish)
            {
                current = current.AddDays(7);
                dateTimes.Add(current);
            }
            return dateTimes;
        }

        /// <summary>
        /// Adds one cell per stage for the date, in model stage order. Because it is called once
        /// per timeline date, cells for the same date stay adjacent.
        /// </summary>
        private void AddProgressByWeekRows(DateTime dateTime)
        {
            foreach (Stage stage in project.Model.Stages)
            {
                var stageProgressByDateCell = new StageProgressByDateCell(stage, dateTime);
                progressByWeekCells.Add(stageProgressByDateCell);
            }
        }

        /// <summary>
        /// Works like the weekly row builder but fills the work-plan progress list instead.
        /// </summary>
        private void AddProgressByWorkplanRows(DateTime dateTime)
        {
            foreach (Stage stage in project.Model.Stages)
            {
                var stageProgressByDateCell = new StageProgressByDateCell(stage, dateTime);
                progressByWorkplanCells.Add(stageProgressByDateCell);
            }
        }
        
        /// <summary>
        /// Builds the cross product of work plans and constraint types in work-plan-major order;
        /// CompileConstraintCounts fills in the counts later.
        /// </summary>
        public void CreateConstraintMatrix()
        {
            constraintCells.Clear();
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
                foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
                {
                    // Types whose text form is empty get no cell, so they never appear in
                    // constraint counts.
                    if (constraintType.ToString() != string.Empty)
                    {
                        var constraintCatgeoryCell = new ConstraintCell(workPlan, constraintType);
                        constraintCells.Add(constraintCatgeoryCell);
                    }
                }
        }

        /// <summary>
        /// Uses the same plan and type order, and the same empty-text skip, as the constraint
        /// matrix, but for reasons for failure.
        /// </summary>
        public void CreateReasonMatrix()
        {
            reasonCells.Clear();
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
                foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
                {
                    if (constraintType.ToString() != string.Empty)
                    {
                        var reasonCell = new ReasonCell(workPlan, constraintType);
                        reasonCells.Add(reasonCell);
                    }
                }
        }

        /// <summary>
        /// Adds one activity to a plan's cell, counting against that plan's focus finish, so each
        /// count is cumulative up to that date rather than per period. An activity at 100 percent
        /// that finished on or before the date adds to ActualCompleted. It also adds to ActualWip
        /// if its actual start is on or before the date.
        /// </summary>
        private static void IncrementCellCounts(IWorkPlan workPlan, IActivity activity, StageTaskCell cell)
        {
            DateTime date = workPlan.FocusPeriod.Finish;

            // Baseline and scheduled counts need no progress check; they depend only on dates.
            if (IsOnOrBefore(activity.BaselineFinish,date))
                cell.BaselineCompleted += 1;
            if (IsFinished(activity) && IsOnOrBefore(activity.Actual.Finish, date))
                cell.ActualCompleted += 1;
            if (IsOnOrBefore(activity.Scheduled.Finish, date))
                cell.PlannedCompleted += 1;
            // ActualWip counts anything started with progress above zero, finished work included.
            // PlannedWip likewise counts every scheduled start up to the date.
            if (IsProgressed(activity) && IsOnOrBefore(activity.Actual.Start, date))
                cell.ActualWip += 1;
            if (IsOnOrBefore(activity.Scheduled.Start, date ))
                cell.PlannedWip += 1;
        }
              
        private static bool IsProgressed(IActivity activity)
        {
            // Any percentage above zero counts as progressed, 100 included.
            return activity.PercentComplete > 0;
        }

        private static bool IsFinished(IActivity activity)
        {
            // Only exactly 100 counts as finished.
            return activity.PercentComplete == 100;
        }

        private static bool IsOnOrBefore(DateTime first, DateTime second)
        {
            // Compares calendar days only, so two times on the same day count as on or before each
            // other in either order.
            return first.Date <= second.Date;
        }

        /// <summary>
        /// Rebuilds the task cells, resets them, then fills the activity-based counts and the
        /// task-based day totals. Each activity is counted once per work plan, against that plan's
        /// focus finish.
        /// </summary>
        public void CompileTaskCounts()
        {
            CreateTaskMatrix();

            // Maps stage name to a per-plan cell so each activity can find its cell through its
            // stage's name. If two stages share a name, the later cell for a plan replaces the
            // earlier one in the lookup, and only the later cell receives counts.
            var workPlanStageTaskCellsLookup = new Dictionary<String, Dictionary<IWorkPlan, StageTaskCell>>();
            foreach (StageTaskCell stageTaskCell in stageTaskCells)
            {
                var workPlan = stageTaskCell.WorkPlan;
                var name = stageTaskCell.Stage.Name;
                if (!workPlanStageTaskCellsLookup.ContainsKey(name))
                    workPlanStageTaskCellsLookup.Add(name, new Dictionary<IWorkPlan, StageTaskCell>());
                workPlanStageTaskCellsLookup[name][workPlan] = stageTaskCell;
                // Resetting each cell here, before any counting, keeps repeated compiles from
                // adding to old totals.
                stageTaskCell.Initialise();
            }

            // Activities whose stage name has no cell are skipped. Because the matrix covers every
            // plan for each stage name, the inner lookup by plan always finds an entry.
            foreach (Activity activity in project.ModelSequence.Activities)
                foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
                    if (workPlanStageTaskCellsLookup.ContainsKey(activity.Stage.Name))
                    {
                        StageTaskCell cell = workPlanStageTaskCellsLookup[activity.Stage.Name][workPlan];
                        IncrementCellCounts(workPlan, activity, cell);
                    }

            // Day totals come only from each cell's own plan's task list, matched on the stage
            // name of the task's activity, so a task feeds cells of its own plan only.
            foreach (StageTaskCell taskCell in stageTaskCells)
            {
                var workPlan = taskCell.WorkPlan;
                var stageName = taskCell.Stage.Name;
                // A plan whose task list is null adds no days.
                if (workPlan.Tasks != null)
                    foreach (Task task in workPlan.Tasks)
                    {
                        if (task.Activity.Stage.Name == stageName)
                        {
                            AddStageTaskCellProgressDays(taskCell, workPlan, task);
                        }
                    }
            }
        }

        /// <summary>
        /// Runs the weekly pass, then the work-plan pass; each builds its own completion-date map.
        /// </summary>
        public void CompileProgressByDate()
        {
            ComplileProgressByWeek();
            ComplileProgressByWorkplan();
        }

        /// <summary>
        /// Resets each weekly cell, then counts that cell's stage's activities whose baseline
        /// finish, or actual completion date, is on or before the cell's date. It also adds their
        /// outputs, documents and estimated cost.
        /// </summary>
        private void ComplileProgressByWeek()
        {
            CreateProgressByWeekMatrix();

            // Every activity in the model sequence has an entry, so the lookups below succeed.
            // Activities never completed map to DateTime.MaxValue, so they never count as actual.
            var activityToCompletionDateMap = BuildActivityToCompletionDateMap();

            foreach (StageProgressByDateCell stageProgressByDateCell in progressByWeekCells)
            {
                DateTime dateTime = stageProgressByDateCell.DateTime;
                stageProgressByDateCell.InitialiseAll();
                foreach (Activity activity in project.ModelSequence.Activities)
                    if (activity.Stage == stageProgressByDateCell.Stage)
                    {
                        // Compares full date and time, so a baseline finish later in the day than
                        // the cell's time is not counted yet.
                        if (DateTime.Compare(dateTime, activity.BaselineFinish) >= 0)
                        {
                            stageProgressByDateCell.BaselineActivitiesCompleted += 1;
                            stageProgressByDateCell.BaselineOutputsCompleted += activity.Outputs.Count;
                            // The estimated cost is cast to int, which drops any fraction: 1250.9
                            // adds 1250.
                            stageProgressByDateCell.BaselineCostIncurred += (int)activity.EstimatedCost;

                            foreach (IInformationFlow informationFlow in activity.Outputs)
                            {
                                // Documents are summed over every output flow, so outputs holding
                                // 2 and 3 documents add 5.
                                stageProgressByDateCell.BaselineDocumentsCompleted += informationFlow.Documents.Count;
                            }
                        }

                        // The actual completion date is the focus finish date of the first work
                        // plan, in plan order, whose active tasks show the activity completed.
                        if (DateTime.Compare(dateTime, activityToCompletionDateMap[activity]) >= 0)
                        {
                            stageProgressByDateCell.ActualActivitiesCompleted += 1;
                            stageProgressByDateCell.ActualOutputsCompleted += activity.Outputs.Count;
                            stageProgressByDateCell.ActualCostIncurred += (int)activity.EstimatedCost;

                            foreach (IInformationFlow informationFlow in activity.Outputs)
                            {
                                stageProgressByDateCell.ActualDocumentsCompleted += informationFlow.Documents.Count;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Counts the same way as the weekly pass, on the work-plan dates, then stores actual over
        /// baseline as a fraction.
        /// </summary>
        private void ComplileProgressByWorkplan() 
        {
            CreateProgressByWorkplanMatrix();

            var activityToCompletionDateMap = BuildActivityToCompletionDateMap();

            foreach (StageProgressByDateCell stageProgressByDateCell in progressByWorkplanCells)
            {
                DateTime dateTime = stageProgressByDateCell.DateTime;
                stageProgressByDateCell.InitialiseAll();

                foreach (Activity activity in project.ModelSequence.Activities)
                    if (activity.Stage == stageProgressByDateCell.Stage)
                    {
                        if (DateTime.Compare(dateTime, activity.BaselineFinish) >= 0)
                        {
                            stageProgressByDateCell.BaselineActivitiesCompleted += 1;
                            stageProgressByDateCell.BaselineOutputsCompleted += activity.Outputs.Count;
                            stageProgressByDateCell.BaselineCostIncurred += (int)activity.EstimatedCost;

                            foreach (IInformationFlow informationFlow in activity.Outputs)
                            {
                                stageProgressByDateCell.BaselineDocumentsCompleted += informationFlow.Documents.Count;
                            }
                        }

                        // Actual counts here also require the baseline finish to have passed. An
                        // activity completed early is therefore not counted until its baseline
                        // date, and the actual count can never exceed the baseline count.
                        if (DateTime.Compare(dateTime, activityToCompletionDateMap[activity]) >= 0 && DateTime.Compare(dateTime, activity.BaselineFinish) >= 0)
                        {
                            stageProgressByDateCell.ActualActivitiesCompleted += 1;
                            stageProgressByDateCell.ActualOutputsCompleted += activity.Outputs.Count;
                            stageProgressByDateCell.ActualCostIncurred += (int)activity.EstimatedCost;

                            foreach (IInformationFlow informationFlow in activity.Outputs)
                            {
                                stageProgressByDateCell.ActualDocumentsCompleted += informationFlow.Documents.Count;
                            }
                        }
                    }

                double baseline = stageProgressByDateCell.BaselineActivitiesCompleted;
                double actual = stageProgressByDateCell.ActualActivitiesCompleted;
                // A fraction from 0 to 1, not a percentage: 4 baseline and 3 actual give 0.75.
                // With no baseline activities it is 0 instead of a division by zero.
                stageProgressByDateCell.PlannedPercentageComplete = baseline == 0 ? 0 : (actual / baseline);
            }
        }

        /// <summary>
        /// Rebuilds the constraint cells, then counts for each one the constraints on its plan's
        /// active tasks whose type text equals the cell's type text.
        /// </summary>
        public void CompileConstraintCounts()
        {
            CreateConstraintMatrix();

            foreach (ConstraintCell constraintCategoryCell in constraintCells)
            {
                var workPlan = constraintCategoryCell.WorkPlan;
                var constraintTypeString = constraintCategoryCell.ConstraintType.ToString();
                constraintCategoryCell.Initialise();

                // Null task lists and null constraint lists are skipped.
                if (workPlan.ActiveTasks != null)
                    foreach (Task task in workPlan.ActiveTasks)
                    {
                        if (task.Constraints != null)
                            foreach (IConstraint constraint in task.Constraints)
                            {
                                // The cast requires every constraint here to be a Constraint; any
                                // other IConstraint type throws InvalidCastException.
                                Constraint internalConstraint = (Constraint)constraint;
                                // Matching compares text forms using string.Compare's default
                                // culture-sensitive, case-sensitive comparison, not type identity.
                                if (string.Compare(
                                        internalConstraint.Type.ToString(), constraintTypeString) != 0) continue;
                                // Removed constraints are left out of both counts.
                                if (internalConstraint.IsRemoved)
                                    continue;
                                // Every remaining constraint lands in exactly one of the two
                                // counts.
                                if (internalConstraint.WorkAtRisk)
                                    constraintCategoryCell.ConstraintsWorkedAtRisk += 1;
                                else
                                    constraintCategoryCell.ConstraintsNotRemoved += 1;
                            }
                    }
            }
        }

        /// <summary>
        /// Counts, per plan and type, the reasons for failure on that plan's active tasks whose
        /// type text matches. Every matching reason adds one, and there is no removed state to
        /// filter on.
        /// </summary>
        public void CompileReasonCounts()
        {
            CreateReasonMatrix();

            foreach (ReasonCell reasonCell in reasonCells)
            {
                var workPlan = reasonCell.WorkPlan;
                var constraintTypeString = reasonCell.ConstraintType.ToString();
                reasonCell.Initialise();

                if (workPlan.ActiveTasks != null)
                    foreach (Task task in workPlan.ActiveTasks)
                    {
                        if (task.ReasonsForFailure != null)
                            foreach (IReason reasonNotMade in task.ReasonsForFailure)
                            {
                                // Has the same cast requirement as constraints: each reason must
                                // be a Reason.
                                Reason internalReason = (Reason) reasonNotMade;
                                if (string.Compare(internalReason.Type.ToString(), constraintTypeString) != 0) continue;
                                reasonCell.Reasons += 1;
                            }
                    }
            }
        }

        /// <summary>
        /// Returns a count series keyed by focus finish for the chosen row. NamedType.None covers
        /// all stages, a name found in the model covers that one stage, and any other name goes
        /// through the name filter.
        /// </summary>
        public SortedList<DateTime, int> GetTaskStatisticsList(Stage stage, TaskReportType taskReportType, TaskReportRowType taskReportRowType)
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();

            if (stage == NamedType.None)
                GetTaskStatisticsListForAllStages(taskReportType, taskReportRowType, periodEndToStatistic);
            else if (project.Model.Stages.Contains(stage.Name))
                GetTaskStatisticsListForSingleStage(stage, taskReportType, taskReportRowType, periodEndToStatistic);
            else
                GetTaskStatisticsListForFilteredStages(stage, taskReportType, taskReportRowType, periodEndToStatistic);
            return periodEndToStatistic;
        }

        /// <summary>
        /// Percentage form of the task series, with no NamedType.None branch. A stage whose name is
        /// not in the model goes to the filtered path, where NamedType.None matches every cell.
        /// </summary>
        public SortedList<DateTime, int> GetTaskStatisticsList(Stage stage, TaskReportType taskReportType, bool isTarget)
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();

            if (project.Model.Stages.Contains(stage.Name))
                GetTaskStatisticsListForSingleStage(stage, taskReportType, periodEndToStatistic, isTarget);
            else
                GetTaskStatisticsListForFilteredStages(stage, taskReportType, periodEndToStatistic, isTarget);

            return periodEndToStatistic;
        }

        public SortedList<DateTime, int> GetActivityStatisticsList(Stage stage, ActivityReportType activityReportType, bool baseline)
        {
            var dateToStatistic = new SortedList<DateTime, int>();

            // The stage's name is read before the None check, so stage must not be null even for
            // the all-stages branch.
            bool filteredByStage = !project.Model.Stages.Contains(stage.Name);
            if (stage == NamedType.None)
                GetActivityStatisticsListForAllStages(activityReportType, baseline, dateToStatistic);
            else if (filteredByStage)
                GetActivityStatisticsListForFilteredStages(stage, activityReportType, baseline, dateToStatistic);
            else GetActivityStatisticsListForSingleStage(stage, activityReportType, baseline, dateToStatistic);

            return dateToStatistic;
        }

        /// <summary>
        /// For each constraint type with non-empty text, sums the unremoved, not-at-risk
        /// constraints in the active work plan's cells, keyed by the type's Name. SortedList.Add
        /// throws ArgumentException if two such types share a Name.
        /// </summary>
        public SortedList<string, int> GetConstraintStatisticsList()
        {
            var workPlanToStatistic = new SortedList<string, int>();

            foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
            {
                if (constraintType.ToString() != string.Empty)
                {
                    int count = 0;
                    foreach (var constraintCell in constraintCells)
                        if (constraintCell.ConstraintType == constraintType)
                            if (constraintCell.WorkPlan == project.ModelManager.ActiveWorkPlan)
                                count += constraintCell.ConstraintsNotRemoved;
                    workPlanToStatistic.Add(constraintType.Name, count);
                }
            }
            return workPlanToStatistic;
        }

        /// <summary>
        /// Makes one entry per work plan, keyed by focus finish, summing either the at-risk counts
        /// or the unremoved counts over every type. When plans share a focus finish date, only the
        /// first plan's total is kept.
        /// </summary>
        public SortedList<DateTime, int> GetConstraintStatisticsList(bool workAtRisk)
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();

            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                int count = 0;
                foreach (var constraintCell in constraintCells)
                    if (constraintCell.WorkPlan == workPlan)
                        if (workAtRisk)
                            count += constraintCell.ConstraintsWorkedAtRisk;
                        else
                            count += constraintCell.ConstraintsNotRemoved;
                AddPeriodEndStatistic(periodEndToStatistic, workPlan, count);
            }
            return periodEndToStatistic;
        }

        /// <summary>
        /// Series for a single type across plans, taken straight from each matching cell in plan
        /// order.
        /// </summary>
        public SortedList<DateTime, int> GetConstraintStatisticsList(ConstraintType constraintType, bool workAtRisk)
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();

            foreach (var constraintCell in constraintCells)
                if (constraintCell.ConstraintType == constraintType)
                    if (workAtRisk)
                        AddPeriodEndStatistic(periodEndToStatistic, constraintCell.WorkPlan, constraintCell.ConstraintsWorkedAtRisk);
                    else
                        AddPeriodEndStatistic(periodEndToStatistic, constraintCell.WorkPlan, constraintCell.ConstraintsNotRemoved);
            return periodEndToStatistic;
        }
        /// <summary>
        /// Works like the active-plan constraint list but over reasons. Types with empty text are
        /// not skipped here and report 0, since no reason cells exist for them. Duplicate names
        /// make Add throw.
        /// </summary>
        public SortedList<string, int> GetActiveReasonStatisticsList()
        {
            var workPlanToStatistic = new SortedList<string, int>();
            foreach (ConstraintType constraintType in project.ModelManager.ConstraintTypes)
            {
                int count = 0;
                foreach (var reasonCell in reasonCells)
                    if (reasonCell.ConstraintType == constraintType)
                        if (reasonCell.WorkPlan == project.ModelManager.ActiveWorkPlan)
                            count += reasonCell.Reasons;
                workPlanToStatistic.Add(constraintType.Name, count);
            }
            return workPlanToStatistic;
        }
        /// <summary>
        /// Total reasons per work plan over all types, keyed by the plan's focus finish.
        /// </summary>
        public SortedList<DateTime, int> GetReasonStatisticsList()
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();

            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                int count = 0;
                foreach (var reasonCell in reasonCells)
                    if (reasonCell.WorkPlan == workPlan)
                            count += reasonCell.Reasons;
                AddPeriodEndStatistic(periodEndToStatistic, workPlan, count);
            }
            return periodEndToStatistic;
        }

        /// <summary>
        /// Reason count for one type per work plan, one entry per matching cell.
        /// </summary>
        public SortedList<DateTime, int> GetReasonStatisticsList(ConstraintType constraintType)
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();

            foreach (var reasonCell in reasonCells)
                if (reasonCell.ConstraintType == constraintType)
                    AddPeriodEndStatistic(periodEndToStatistic, reasonCell.WorkPlan, reasonCell.Reasons);
            return periodEndToStatistic;
        }

        /// <summary>
        /// Days from project start to each plan's projected finish, keyed by focus finish: a start
        /// at day 0 and a projected finish at day 45 record 45. An unset start, open finishes and
        /// results of zero or less are left out.
        /// </summary>
        public SortedList<DateTime, int> GetProjectLengthStatisticsList()
        {
            var periodEndToStatistic = new SortedList<DateTime, int>();
            if (DateTime.MinValue.Date != project.Start.Date)
            {
                foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
                    if (DateTime.MaxValue.Date != workPlan.ProjectFinish.Date)
                    {
                        int duration = (workPlan.ProjectFinish.Date - project.Start.Date).Days;
                        if (duration > 0)
                            AddPeriodEndStatistic(periodEndToStatistic, workPlan, duration);
                    }
            }
            return periodEndToStatistic;
        }

        public void RemoveTaskMatrix()
        {
            stageTaskCells.Clear();
        }

        /// <summary>
        /// Clears only the weekly progress cells; the work-plan progress cells are kept.
        /// </summary>
        public void RemoveActivityMatrix()
        {
            progressByWeekCells.Clear();
        }

        public void RemoveConstraintMatrix()
        {
            constraintCells.Clear();
        }

        public void RemoveReasonMatrix()
        {
            reasonCells.Clear();
        }

        /// <summary>
        /// Returns Int32.MinValue for an empty array. Each element is unboxed to Int32, so an array
        /// of another element type, such as long or double, throws InvalidCastException.
        /// </summary>
        public int FindMax(Array myList)
        {
            var maxValue = Int32.MinValue;
            for (var i = 0; i < myList.Length; i++)
            {
                var checkValue = (Int32) myList.GetValue(i);
                if (checkValue > maxValue)
                    maxValue = checkValue;
            }
            return maxValue;
        }

        public bool AtLeastOneTaskStatisticIsNegative(Stage stage, TaskReportType taskReportType)
        {
            // Chooses among the same three paths as the task series. The all-stage and
            // single-stage checks use the Actual row, the filtered check uses percentages without
            // target, and each stops at the first negative value.
            return stage == NamedType.None ? IsTaskMinimumStatisticNegativeForAllStages(taskReportType) : project.Model.Stages.Contains(stage.Name) ? IsTaskMinimumStatisticNegativeForSingleStage(stage, taskReportType) : IsTaskMinimumStatisticNegativeForFilteredStages(stage, taskReportType);
        }

        private static void AddPeriodEndStatistic(IDictionary<DateTime, int> periodEndToStatistic, IWorkPlan workPlan, int count)
        {
            // Keys on the calendar date of the plan's focus finish and ignores later values for a
            // date already present, so the first plan to reach a date wins.
            if (!periodEndToStatistic.ContainsKey(workPlan.FocusPeriod.Finish.Date))
                periodEndToStatistic.Add(workPlan.FocusPeriod.Finish.Date, count);
        }

        private void AddStageTaskCellProgressDays(StageTaskCell taskCell, IWorkPlan workPlan, ITask task)
        {
            // Days come from the model's default calendar. A negative overdue value adds 0 instead
            // of reducing the total.
            taskCell.TotalDaysCompleted += task.DaysCompleted(project.Model.DefaultCalendar);
            taskCell.TotalDaysDueToBeCompleted += task.GetTargetDaysCompleted(project,workPlan);
            taskCell.TotalDurationOfTasks += task.GetExpectedDuration(project.Model.DefaultCalendar);
            int overdueDays = task.GetOverdueDays(workPlan, project.Model.DefaultCalendar);
            taskCell.OverdueDays += (overdueDays < 0 ? 0 : overdueDays);
        }

        /// <summary>
        /// Walks the plans in list order and gives each activity the focus finish date of the first
        /// plan whose active tasks show it completed; later plans cannot overwrite that date.
        /// </summary>
        private Dictionary<Activity, DateTime> BuildActivityToCompletionDateMap()
        {
            var activityToCompletionDateMap = new Dictionary<Activity, DateTime>();
            foreach (WorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                DateTime dateTime = workPlan.FocusPeriod.Finish.Date;
                if (workPlan.ActiveTasks == null)
                    continue;
                foreach (Task task in workPlan.ActiveTasks)
                    if (task.IsCompleted)
                    {
                        IActivity activity = task.Activity;
                        // The cast requires each task's activity to be an Activity.
                        if (!activityToCompletionDateMap.ContainsKey((Activity) activity))
                            activityToCompletionDateMap.Add((Activity) activity, dateTime);
                    }
            }

            // Gives every remaining model activity DateTime.MaxValue, so callers can index the map
            // without checking.
            foreach (Activity activity in project.ModelSequence.Activities)
                if (!activityToCompletionDateMap.ContainsKey(activity))
                    activityToCompletionDateMap.Add(activity, DateTime.MaxValue);

            return activityToCompletionDateMap;
        }

        private static bool IsCumulative(TaskReportType taskReportType)
        {
            // Only the two Overall types carry totals across work plans; every other type restarts
            // at zero for each plan.
            return taskReportType == TaskReportType.OverallPercentPlannedComplete || taskReportType == TaskReportType.OverallWIP;
        }

        /// <summary>
        /// Sums the chosen field over all stages of each plan. Example: plan totals of 3 and 2 give
        /// 3 then 2 for an in-period type, and 3 then 5 for an Overall type.
        /// </summary>
        private void GetTaskStatisticsListForAllStages( TaskReportType taskReportType , TaskReportRowType taskReportRowType , IDictionary<DateTime, int> periodEndToStatistic )
        {
          int statistic = 0;
          foreach( IWorkPlan workPlan in project.ModelManager.WorkPlans )
          {
                if (!IsCumulative(taskReportType))
                    statistic = 0;
                foreach( StageTaskCell taskCell in stageTaskCells )
              if( taskCell.WorkPlan == workPlan )
              {
                  statistic = GetStageTaskCellCount(taskCell, taskReportType, taskReportRowType, statistic);                    
              }
            AddPeriodEndStatistic(periodEndToStatistic, workPlan, statistic);
          }
        }

        /// <summary>
        /// Runs the all-stage totals on the Actual row and reports whether any plan's total drops
        /// below zero.
        /// </summary>
        private bool IsTaskMinimumStatisticNegativeForAllStages(TaskReportType taskReportType)
        {
            int statistic = 0;
            foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                if (!IsCumulative(taskReportType))
                    statistic = 0;
                foreach (StageTaskCell taskCell in stageTaskCells)
                    if (taskCell.WorkPlan == workPlan)
                    {
                        statistic = GetStageTaskCellCount(taskCell, taskReportType, TaskReportRowType.Actual, statistic);
                    }
                if (statistic < 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Includes cells of the current plan whose stage name equals the given name, or every cell
        /// of that plan when stage is NamedType.None.
        /// </summary>
        private void GetTaskStatisticsListForFilteredStages(IStage stage, TaskReportType taskReportType, TaskReportRowType taskReportRowType , IDictionary<DateTime, int> periodEndToStatistic)
        {
            int statistic = 0;
            foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                if (!IsCumulative(taskReportType))
                    statistic = 0;
                foreach (StageTaskCell taskCell in stageTaskCells)
                {
                    bool filterInclude = taskCell.WorkPlan == workPlan;
                    filterInclude &= (taskCell.Stage.Name == stage.Name || stage == NamedType.None);
                    if (filterInclude)
                    {
                        statistic = GetStageTaskCellCount(taskCell, taskReportType, taskReportRowType, statistic);                      
                    }
                }
                AddPeriodEndStatistic(periodEndToStatistic, workPlan, statistic);
            }
        }

        /// <summary>
        /// Visits the stage's cells in plan order, as built by CreateTaskMatrix. An Overall type
        /// therefore gives a running total over plans, and every other type gives each plan's own
        /// value.
        /// </summary>
        private void GetTaskStatisticsListForSingleStage(IStage stage, TaskReportType taskReportType, TaskReportRowType taskReportRowType, IDictionary<DateTime, int> periodEndToStatistic)
        {
            int statistic = 0;
            foreach (StageTaskCell taskCell in stageTaskCells)
            {
                if (taskCell.Stage.Name == stage.Name)
                {
                    if (!IsCumulative(taskReportType))
                        statistic = 0;
                    statistic = GetStageTaskCellCount(taskCell, taskReportType, taskReportRowType, statistic);                      
                    AddPeriodEndStatistic(periodEndToStatistic, taskCell.WorkPlan, statistic);
                }
            }
        }

        /// <summary>
        /// Walks the cells the same way as the single-stage series on the Actual row and returns
        /// true at the first negative total.
        /// </summary>
        private bool IsTaskMinimumStatisticNegativeForSingleStage(IStage stage, TaskReportType taskReportType)
        {
            int statistic = 0;
            foreach (StageTaskCell taskCell in stageTaskCells)
            {
                if (taskCell.Stage.Name == stage.Name)
                {
                    if (!IsCumulative(taskReportType))
                        statistic = 0;
                    statistic = GetStageTaskCellCount(taskCell, taskReportType, TaskReportRowType.Actual, statistic);
                    if (statistic < 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds the field chosen by report type and row type to the running count. A row type with
        /// no case for that report type, such as Target for WIP, adds nothing, and OverdueDays
        /// ignores the row type.
        /// </summary>
        private static int GetStageTaskCellCount(StageTaskCell taskCell, TaskReportType taskReportType, TaskReportRowType taskReportRowType, int count)
        {
            switch (taskReportType)
            {
                case TaskReportType.WIPInPeriod:
                case TaskReportType.OverallWIP:
                    switch (taskReportRowType)
                    {
                        case TaskReportRowType.Planned:
                            count += taskCell.PlannedWip;
                            break;
                        case TaskReportRowType.Actual:
                            count += taskCell.ActualWip;
                            break;
                    }
                    break;
                case TaskReportType.PercentPlannedCompleteInPeriod:
                case TaskReportType.OverallPercentPlannedComplete:
                    switch (taskReportRowType)
                    {
                        case TaskReportRowType.Planned:
                            count += taskCell.PlannedCompleted;
                            break;
                        case TaskReportRowType.Actual:
                            count += taskCell.ActualCompleted;
                            break;
                    }
                    break;
                case TaskReportType.OverallProgress:
                    switch (taskReportRowType)
                    {
                        case TaskReportRowType.Actual:
                            count += taskCell.TotalDaysCompleted;
                            break;
                        case TaskReportRowType.Target:
                            count += taskCell.TotalDaysDueToBeCompleted;
                            break;
                        case TaskReportRowType.Planned:
                            count += taskCell.TotalDurationOfTasks;
                            break;
                    }
                    break;
                case TaskReportType.OverdueDays:
                    count += taskCell.OverdueDays;
                    break;
            }
            return count;
        }

        /// <summary>
        /// Percentage series over filtered stages. Numerator and denominator live across the plan
        /// loop so that Overall types keep accumulating through GetStatistic.
        /// </summary>
        private void GetTaskStatisticsListForFilteredStages(IStage stage, TaskReportType taskReportType, IDictionary<DateTime, int> periodEndToStatistic , bool isTarget)
        {
            int numerator = 0;
            int denominator = 0;
            int statistic = 0;
            foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                statistic = GetStatistic(taskReportType, workPlan, stage, ref numerator, ref denominator, statistic, isTarget);
                AddPeriodEndStatistic(periodEndToStatistic, workPlan, statistic);
            }
        }

        private bool IsTaskMinimumStatisticNegativeForFilteredStages(IStage stage, TaskReportType taskReportType)
        {
            int numerator = 0;
            int denominator = 0;
            int statistic = 0;
            foreach (IWorkPlan workPlan in project.ModelManager.WorkPlans)
            {
                statistic = GetStatistic(taskReportType, workPlan, stage, ref numerator, ref denominator, statistic, false);
                if (statistic < 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sums actual over planned, or target or completed days over total duration, for the
        /// included cells and returns the integer percentage. Example: 3 actual of 4 planned gives
        /// 75; for an Overall type, a next plan adding 1 of 2 gives 4 of 6, which is 66.
        /// </summary>
        private int GetStatistic(TaskReportType taskReportType, IWorkPlan workPlan, IStage stage, ref int numerator, ref int denominator, int statistic, bool isTarget)
        {
            if (!IsCumulative(taskReportType))
            {
                numerator = 0;
                denominator = 0;
                statistic = 0;
            }
            foreach (StageTaskCell taskCell in stageTaskCells)
            {
                var filterInclude = taskCell.WorkPlan == workPlan;
                filterInclude &= taskCell.Stage.Name == stage.Name || stage == NamedType.None;
                if (filterInclude)
                    switch (taskReportType)
                    {
                        // Contributes nothing, and the type is not cumulative, so the result is 0.
                        case TaskReportType.ProjectedProjectLength:
                            break;
                        case TaskReportType.WIPInPeriod:
                        case TaskReportType.OverallWIP:
                            numerator += taskCell.ActualWip;
                            denominator += taskCell.PlannedWip;
                            break;
                        case TaskReportType.PercentPlannedCompleteInPeriod:
                        case TaskReportType.OverallPercentPlannedComplete:
                            numerator += taskCell.ActualCompleted;
                            denominator += taskCell.PlannedCompleted;
                            break;
                        case TaskReportType.OverallProgress:
                            numerator += isTarget ? taskCell.TotalDaysDueToBeCompleted : taskCell.TotalDaysCompleted;
                            denominator += taskCell.TotalDurationOfTasks;
                            break;
                        // Overdue days go straight into statistic. The denominator stays 0, so the
                        // percentage step below leaves that sum in place.
                        case TaskReportType.OverdueDays:
                            statistic += taskCell.OverdueDays;
                            break;
                    }
            }
            // With no denominator the statistic is not overwritten: it stays 0 after a reset, or
            // keeps the previous plan's percentage for an Overall type.
            if (denominator > 0)
                statistic = (numerator*100) / denominator;
            return statistic;
        }

        /// <summary>
        /// Gives per-cell percentages for one stage, in plan order. In-period types and
        /// OverallProgress use only that cell, while the Overall types keep running sums over
        /// earlier plans' cells. Example: planned 4 with actual 3, then planned 2 with actual 1,
        /// give 75 then 66 for OverallPercentPlannedComplete.
        /// </summary>
        private void GetTaskStatisticsListForSingleStage(IStage stage, TaskReportType taskReportType, IDictionary<DateTime, int> periodEndToStatistic, bool isTarget)
        {
            int numerator = 0;
            int denominator = 0;
            foreach (StageTaskCell taskCell in stageTaskCells)
            {
                if (taskCell.Stage.Name == stage.Name)
                {
                    // Starts at 0 for each cell, so a zero denominator records 0 for that plan
                    // rather than the previous value.
                    int statistic = 0;
                    switch (taskReportType)
                    {
                        case TaskReportType.PercentPlannedCompleteInPeriod:
                            if (taskCell.PlannedCompleted > 0)
                                statistic = (taskCell.ActualCompleted * 100) / taskCell.PlannedCompleted;
                            break;
                        case TaskReportType.WIPInPeriod:
                            if (taskCell.PlannedWip > 0)
                                statistic = (taskCell.ActualWip * 100) / taskCell.PlannedWip;
                            break;
                        case TaskReportType.OverallPercentPlannedComplete:
                            numerator += taskCell.ActualCompleted;
                            denominator += taskCell.PlannedCompleted;
                            if (denominator > 0)
                                statistic = (numerator * 100) / denominator;
                            break;
                        case TaskReportType.OverallWIP:
                            numerator += taskCell.ActualWip;
                            denominator += taskCell.PlannedWip;
                            if (denominator > 0)
                                statistic = (numerator * 100) / denominator;
                            break;
                        case TaskReportType.OverallProgress:
                            if (taskCell.TotalDurationOfTasks > 0)
                            {
                                if (isTarget)
                                    statistic = (taskCell.TotalDaysDueToBeCompleted * 100) / taskCell.TotalDurationOfTasks;
                                else
                                    statistic = (taskCell.TotalDaysCompleted * 100) / taskCell.TotalDurationOfTasks;
                            }
                            break;
                        case TaskReportType.OverdueDays:
                            statistic = taskCell.OverdueDays;
                            break;
                    }

                    AddPeriodEndStatistic(periodEndToStatistic, taskCell.WorkPlan, statistic);
                }
            }
        }

        /// <summary>
        /// Sums each weekly date's cells over all stages and adds one entry per date. This relies
        /// on cells being grouped by ascending date; dates seven days apart never repeat a key.
        /// </summary>
        private void GetActivityStatisticsListForAllStages(ActivityReportType activityReportType, bool baseline, IDictionary<DateTime, int> dateToStatistic)
        {
            if (progressByWeekCells.Count > 0)
            {
                DateTime date = progressByWeekCells[0].DateTime.Date;

                DateTime focus;
                // Without an active work plan the focus is DateTime.MinValue, so an actual series
                // stops at the first cell later than it and records only the first date, with 0.
                if (project != null && project.ModelManager != null && project.ModelManager.ActiveWorkPlan != null && project.ModelManager.ActiveWorkPlan != WorkPlan.None)
                    focus = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;
                else 
                    focus = DateTime.MinValue;

                int statistic = 0;
                foreach (StageProgressByDateCell stageProgressByDateCell in progressByWeekCells)
                {
                    // Stop when reaching focus
                    if (!baseline && DateTime.Compare(stageProgressByDateCell.DateTime.Date, focus) > 0)
                        break;

                    // A new date closes the previous group: its total is stored and the sum
                    // restarts.
                    if (DateTime.Compare(stageProgressByDateCell.DateTime.Date, date) != 0)
                    {
                        dateToStatistic.Add(date, statistic);
                        date = stageProgressByDateCell.DateTime.Date;
                        statistic = 0;
                    }

                    statistic = GetActivityCellCount(stageProgressByDateCell, activityReportType, baseline, statistic);
                }
                // Stores the last open group, which the loop never closes.
                dateToStatistic.Add(date, statistic);
            }
        }

        /// <summary>
        /// Works like the all-stage version, but only cells whose stage name matches, or all cells
        /// for NamedType.None, add to each date's total. Dates with no matching cells still get an
        /// entry of 0.
        /// </summary>
        private void GetActivityStatisticsListForFilteredStages(IStage stage, ActivityReportType activityReportType, bool baseline, IDictionary<DateTime, int> dateToStatistic)
        {
            if (progressByWeekCells.Count == 0)
                return;

            DateTime date = progressByWeekCells[0].DateTime.Date;

            DateTime focus;
            if (project != null && project.ModelManager != null && project.ModelManager.ActiveWorkPlan != null && project.ModelManager.ActiveWorkPlan != WorkPlan.None)
                focus = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;
            else
                focus = DateTime.MinValue;

            int statistic = 0;
            foreach (StageProgressByDateCell stageProgressByDateCell in progressByWeekCells)
            {
                // Stop when reaching focus
                if (!baseline && DateTime.Compare(stageProgressByDateCell.DateTime.Date, focus) > 0)
                    break;

                if (DateTime.Compare(stageProgressByDateCell.DateTime.Date, date) != 0)
                {
                    dateToStatistic.Add(date, statistic);
                    date = stageProgressByDateCell.DateTime.Date;
                    statistic = 0;
                }

                bool filterInclude = stageProgressByDateCell.Stage.Name == stage.Name || stage == NamedType.None;
                if (filterInclude)
                {
                        statistic = GetActivityCellCount(stageProgressByDateCell, activityReportType, baseline, statistic);
                }
            }
            dateToStatistic.Add(date, statistic);
        }

        /// <summary>
        /// Makes one entry per date for the named stage, taken from its own cell with no summing.
        /// Actual series stop after the active plan's focus finish, or at once when there is no
        /// active plan.
        /// </summary>
        private void GetActivityStatisticsListForSingleStage(IStage stage, ActivityReportType activityReportType, bool baseline, IDictionary<DateTime, int> dateToStatistic)
        {
            DateTime focus;
            if (project != null && project.ModelManager != null && project.ModelManager.ActiveWorkPlan != null && project.ModelManager.ActiveWorkPlan != WorkPlan.None)
                focus = project.ModelManager.ActiveWorkPlan.FocusPeriod.Finish;
            else
                focus = DateTime.MinValue;

            foreach (StageProgressByDateCell stageProgressByDateCell in progressByWeekCells)
            {
                // Stop when reaching focus
                if (!baseline && DateTime.Compare(stageProgressByDateCell.DateTime.Date, focus) > 0)
                    break;

                if (stageProgressByDateCell.Stage.Name == stage.Name)
                {
                    int statistic = GetActivityCellCount(stageProgressByDateCell, activityReportType, baseline, 0);
                    dateToStatistic.Add(stageProgressByDateCell.DateTime.Date, statistic);
                }
            }
        }

        /// <summary>
        /// Adds the baseline or actual field chosen by report type to count; a report type with no
        /// case adds nothing.
        /// </summary>
        private static int GetActivityCellCount(StageProgressByDateCell progressByWeekCell, ActivityReportType activityReportType, bool baseline, int count)
        {
            if (baseline)
            {
                switch (activityReportType)
                {
                    case ActivityReportType.ActivitiesCompletedToDate:
                        count += progressByWeekCell.BaselineActivitiesCompleted;
                        break;
                    case ActivityReportType.OutputsProducedToDate:
                        count += progressByWeekCell.BaselineOutputsCompleted;
                        break;
                    case ActivityReportType.DocumentsProducedToDate:
                        count += progressByWeekCell.BaselineDocumentsCompleted;
                        break;
                    case ActivityReportType.CostIncurredToDate:
                        count += progressByWeekCell.BaselineCostIncurred;
                        break;
                }
            }
            else
            {
                switch (activityReportType)
                {
                    case ActivityReportType.ActivitiesCompletedToDate:
                        count += progressByWeekCell.ActualActivitiesCompleted;
                        break;
                    case ActivityReportType.OutputsProducedToDate:
                        count += progressByWeekCell.ActualOutputsCompleted;
                        break;
                    case ActivityReportType.DocumentsProducedToDate:
                        count += progressByWeekCell.ActualDocumentsCompleted;
                        break;
                    case ActivityReportType.CostIncurredToDate:
                        count += progressByWeekCell.ActualCostIncurred;
                        break;
                }
            }
            return count;
        }
    }
}
