/*
 * Builds a single JSON document by hand from a project editor and writes it as one line. Export
 * collects each section (plans, calendars, resources, WBS, tasks, links, loops, periods,
 * assignments, schedules, allocations) into a list of object strings and then joins them.
 * BuildWbsPathToWbsIdMap runs first, because both the WBS section and the tasks look up their ids
 * by node path. Ids for WBS nodes, actuals, allocations, assignments and schedules come from
 * Guid.NewGuid, so they differ on each export, while task, resource, calendar and plan ids come
 * from the model. The exporter owns its writer and closes it in Dispose.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Xml.Xsl;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Integration.Common.Planning;
using System.Text.RegularExpressions;
using System.Web;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Resourcing;

namespace Velnotro.Windows.Helpers.Export
{
    public class JsonExporter : IDisposable
    {
        private const int hoursInWorkingDay = 8;
        readonly StreamWriter streamWriter;
        private PlannedProject plannedProject = null;

        /// <summary>
        /// Opens the file for writing through StreamWriter. Dispose closes it.
        /// </summary>
        public JsonExporter(string fileName) : this(new StreamWriter(fileName))
        {
        }

        /// <summary>
        /// Dispose closes the passed writer as well, so the caller must not use it afterwards.
        /// </summary>
        public JsonExporter(StreamWriter streamWriter)
        {
            this.streamWriter = streamWriter;
        }

        public void Export(IProjectEditor editor)
        {
            var json = new StringBuilder();

            var calendars = new List<string>();
            foreach (var calendar in editor.Project.Model.Calendars)
            {
                var calendarJson = new StringBuilder();
                // Only names are escaped with JavaScriptStringEncode, and ids are written as they
                // are. Parent must be non-null here, because its Id is read.
                calendarJson.AppendFormat("{{ \"id\": \"{0}\", \"name\": \"{1}\", \"parent_id\": \"{2}\" }}", calendar.Id, HttpUtility.JavaScriptStringEncode(calendar.ToString()), calendar.Parent.Id);
                calendars.Add(calendarJson.ToString());
            }

            var resources = new List<string>();
            foreach (var resource in editor.Project.Model.ResponsibleEntities)
            {
                var resourceJson = new StringBuilder();
                // A resource with no calendar gets an empty calendar_id string.
                resourceJson.AppendFormat("{{ \"id\": \"{0}\", \"name\": \"{1}\", \"calendar_id\": \"{2}\" }}", resource.Id, HttpUtility.JavaScriptStringEncode(resource.ToString()), resource.Calendar == null ? "" : resource.Calendar.Id.ToString());
                resources.Add(resourceJson.ToString());
            }

            var wbsGuidIds = BuildWbsPathToWbsIdMap(editor);
            var wbsNodes = new List<string>();
            foreach (var item in wbsGuidIds)
            {
                var id = item.Value;
                var node = editor.Project.Model.WbsTree.Find(item.Key);
                // The map holds the root and every descendant, so a non-root node's parent path is
                // always present. The root gets Guid.Empty, which is written as an empty
                // parent_id.
                var parentId = node.Parent == null ? Guid.Empty : wbsGuidIds[node.Parent.Path];
                // Activities are left out of the WBS section and appear in tasks instead, located
                // by their parent node's id.
                if (!(node.Value is Velnotro.Modelling.Common.Activities.IActivity))
                {
                    var labelParts = node.Label.Split(new[] { WbsTree.LabelSeparator }, StringSplitOptions.RemoveEmptyEntries);
                    // Position is the last non-empty segment of the label parsed as an integer, so
                    // a label ending in segment 3 gives 3 and an empty label gives 0. int.Parse
                    // throws if that segment is not numeric.
                    var label = labelParts.Length == 0 ? 0 : int.Parse(labelParts.Last());
                    var wbsJson = new StringBuilder();
                    wbsJson.AppendFormat("{{ \"id\": \"{0}\", \"parent_id\": \"{1}\", \"name\": \"{2}\", \"code\": \"{3}\", \"label\": \"{4}\", \"position\": {5}}}", id, parentId == Guid.Empty ? "" : parentId.ToString(), HttpUtility.JavaScriptStringEncode(node.Value.Name), node.Code, node.Label, label);
                    wbsNodes.Add(wbsJson.ToString());
                }
            }

            var tasks = new List<string>();
            var links = new List<string>();
            var actuals = new List<string>();
            var allocations = new List<string>();

            // One-based order of the activity in ModelSequence, emitted as the task's sequence.
            var seq = 0;
            foreach (var activity in editor.Project.ModelSequence.Activities)
            {
                seq++;
                // The activity's own node is in the map, but the task points at its parent node's
                // WBS entry.
                var wbsId = wbsGuidIds[activity.WbsNode.Parent.Path];
                var actualId = Guid.NewGuid().ToString();
                var actualJson = new StringBuilder();
                // Initial actual: as_of is the project start, remaining_duration is the whole
                // Duration and percent is 0. DateTime.MinValue prints as 0001-01-01 for all four
                // schedule dates. actualId is reused below as the task's baseline, progress and
                // reported ids.
                actualJson.AppendFormat("{{ \"id\": \"{0}\", \"task_id\": \"{1}\", \"as_of\": \"{2:yyyy-MM-dd}\", \"remaining_duration\": {3}, \"percent_complete\": {4}, \"earliest_start\": \"{5:yyyy-MM-dd}\", \"earliest_finish\": \"{6:yyyy-MM-dd}\", \"latest_start\": \"{7:yyyy-MM-dd}\", \"latest_finish\": \"{8:yyyy-MM-dd}\" }}", actualId, activity.Id, editor.Project.Start, activity.Duration, 0, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue);
                actuals.Add(actualJson.ToString());

                var dependencies = new List<Velnotro.Modelling.Common.Relationships.IDependency>();
                var producersClassificationTypes = new Dictionary<IActivity, ClassificationType>();
                var producersDependency = new Dictionary<IActivity, Velnotro.Modelling.Common.Relationships.IDependency>();
                // Keeps roughly one link per producer. The first dependency seen for a producer is
                // recorded and never replaced. If a later one arrives and the recorded one is
                // NiceToHave, the recorded one is removed and the new one added. Trace for
                // producer P with A (NiceToHave), B and C (both not NiceToHave): B removes A and
                // is added; C tries to remove A again, which List.Remove ignores, and is added, so
                // the links are B and C. If P's first dependency is not NiceToHave, every later
                // one is kept.
                foreach (var dependency in activity.Dependencies)
                {
                    var producer = dependency.Information.Producer;
                    if (producer != null)
                    {
                        if (producersClassificationTypes.ContainsKey(producer) && producersClassificationTypes[producer] == ClassificationType.NiceToHave)
                        {
                            dependencies.Remove(producersDependency[producer]);
                        }
                        dependencies.Add(dependency);
                        if (!producersClassificationTypes.ContainsKey(producer))
                        {
                            producersClassificationTypes.Add(producer, dependency.Classification);
                            producersDependency.Add(producer, dependency);
                        }
                    }
                }
                foreach (var dependency in dependencies)
                {
                    // Only NiceToHave counts as not important. The booleans are lowercased to form
                    // JSON literals, and assumed is always false.
                    var important = dependency.Classification != ClassificationType.NiceToHave;
                    var linkJson = new StringBuilder();
                    linkJson.AppendFormat("{{ \"predecessor_id\": \"{0}\", \"successor_id\": \"{1}\", \"type\": \"{2}\", \"important\": {3}, \"assumed\": {4}, \"lag\": {5}, \"justification\": \"{6}\" }}", dependency.Information.Producer.Id, dependency.Activity.Id, dependency.Type, important.ToString().ToLower(), false.ToString().ToLower(), dependency.Lag, string.Empty);
                    links.Add(linkJson.ToString());
                }
                
                foreach (var alloc in activity.ResourceAllocations)
                {
                    var allocationId = Guid.NewGuid().ToString();
                    var allocationJson = new StringBuilder();
                    // Effort values are quoted, so they reach the JSON as strings rather than
                    // numbers.
                    allocationJson.AppendFormat("{{ \"id\": \"{0}\", \"task_id\": \"{1}\", \"resource_id\": \"{2}\", \"actual_effort\": \"{3}\", \"budgeted_effort\": \"{4}\", \"remaining_effort\": \"{5}\" }}", allocationId, activity.Id, alloc.Resource.Id, alloc.ActualEffort, alloc.BudgetedEffort, alloc.RemainingEffort);
                    allocations.Add(allocationJson.ToString());
                }

                var constraintJson = new StringBuilder();
                if (activity.TimeConstraint.Type != TimeConstraintType.AsSoonAsPossible)
                {
                    constraintJson.AppendFormat("{{ \"type\": \"{0}\", \"date\": \"{1:yyyy-MM-dd}\" }}", activity.TimeConstraint.Type, activity.TimeConstraint.Date);
                }
                // AsSoonAsPossible gives an empty target_type and a 0001-01-01 target_date. Other
                // types are converted to snake case through PascalToSnake.
                var constraintType = activity.TimeConstraint.Type == TimeConstraintType.AsSoonAsPossible ? "" : PascalToSnake(activity.TimeConstraint.Type.ToString());
                var constraintDate = activity.TimeConstraint.Type == TimeConstraintType.AsSoonAsPossible ? DateTime.MinValue : activity.TimeConstraint.Date;
                // The task's position is its index among its parent's children.
                var position = activity.WbsNode.Parent.Children.IndexOf(activity.WbsNode);
                var taskJson = new StringBuilder();

                // Placeholder {11} fills baseline_id, progress_id and reported_id with the same
                // actualId. Name and description are escaped, while external_id and wbs_label are
                // not.
                taskJson.AppendFormat("{{ \"id\": \"{0}\", \"name\": \"{1}\", \"type\": \"{2}\", \"actual_start\": \"{3:yyyy-MM-dd}\", \"actual_finish\": \"{4:yyyy-MM-dd}\", \"wbs_location_id\": \"{5}\", \"sequence\": {6}, \"wbs_label\": \"{7}\", \"primary_resource_id\": \"{8}\", \"description\": \"{9}\", \"external_id\": \"{10}\", \"baseline_id\": \"{11}\", \"progress_id\": \"{11}\", \"reported_id\": \"{11}\", \"target_type\": \"{12}\", \"target_date\": \"{13:yyyy-MM-dd}\", \"position\": {14} }}", activity.Id, HttpUtility.JavaScriptStringEncode(activity.Name), activity.Type, DateTime.MinValue, DateTime.MinValue, wbsId, seq, activity.WbsNode.Label, activity.Responsibility.Id, HttpUtility.JavaScriptStringEncode(activity.Description), activity.ExternalId, actualId, constraintType, constraintDate, position);
                tasks.Add(taskJson.ToString());
            }

            var milestones = new List<string>();
            foreach (var milestone in editor.Project.ModelSequence.Blocks)
            {
                // Synchronizing blocks are skipped. Every other block is written to the "loops"
                // array.
                if (milestone.Classification != ClassificationType.Synchronizing)
                {
                    var milestoneJson = new StringBuilder();
                    milestoneJson.AppendFormat("{{ \"id\": \"{0}\",  \"name\": \"{1}\", \"duration\": {2}}}", milestone.Id, HttpUtility.JavaScriptStringEncode(milestone.Name), milestone.Duration);
                    milestones.Add(milestoneJson.ToString());
                }
            }

            var periods = new List<string>();
            var assignments = new List<string>();

            // Each active task in every work plan yields one assignment and one schedule entry.
            // The plan itself becomes a period.
            foreach (var plan in editor.Project.ModelManager.WorkPlans)
            {
                foreach (var task in plan.ActiveTasks)
                {
                    var assignmentJson = new StringBuilder();
                    var assignmentId = Guid.NewGuid().ToString();
                    // bool.ToString writes focus as the quoted string "True" or "False", not as a
                    // JSON boolean.
                    assignmentJson.AppendFormat("{{ \"id\": \"{0}\", \"period_id\": \"{1}\", \"task_id\": \"{2}\", \"focus\": \"{3}\" }}", assignmentId, plan.Id, task.Activity.Id, task.IsFocus);
                    assignments.Add(assignmentJson.ToString());

                    var scheduleId = Guid.NewGuid().ToString();
                    var scheduleJson = new StringBuilder();
                    // Remaining duration is the task duration minus the target days completed for
                    // this plan. For example, a duration of 10 with 4 target days completed gives
                    // 6.
                    var remainingDuration = task.Duration - task.GetTargetDaysCompleted(editor.Project, plan);
                    // The schedule is as of the focus period's finish. The earliest and latest
                    // pairs both use the reported start and finish. It is appended to actuals and
                    // so appears in "schedules" after the per-activity entries.
                    scheduleJson.AppendFormat("{{ \"id\": \"{0}\", \"task_id\": \"{1}\",   \"as_of\": \"{2:yyyy-MM-dd}\", \"remaining_duration\": {3}, \"percent_complete\": {4}, \"earliest_start\": \"{5:yyyy-MM-dd}\", \"earliest_finish\": \"{6:yyyy-MM-dd}\", \"latest_start\": \"{7:yyyy-MM-dd}\", \"latest_finish\": \"{8:yyyy-MM-dd}\" }}", scheduleId, task.Activity.Id, plan.FocusPeriod.Finish, remainingDuration, task.PercentComplete, task.Reported.Start, task.Reported.Finish, task.Reported.Start, task.Reported.Finish);
                    actuals.Add(scheduleJson.ToString());
                }

                var planJson = new StringBuilder();
                // look_ahead is the end of the whole plan period, while start and finish bound the
                // focus period.
                planJson.AppendFormat("{{ \"id\": \"{0}\",  \"start\": \"{1:yyyy-MM-dd}\", \"finish\": \"{2:yyyy-MM-dd}\", \"look_ahead\": \"{3:yyyy-MM-dd}\" }}", plan.Id, plan.FocusPeriod.Start, plan.FocusPeriod.Finish, plan.Period.Finish);
                periods.Add(planJson.ToString());
            }

            var plans = new List<string>();
            var projectJson = new StringBuilder();
            // One plan entry for the project, with both start and baseline_on set to the project
            // start.
            projectJson.AppendFormat("{{ \"id\": \"{0}\", \"name\": \"{1}\", \"start\": \"{2:yyyy-MM-dd}\", \"baseline_on\": \"{3:yyyy-MM-dd}\"}}", editor.Project.Id, HttpUtility.JavaScriptStringEncode(editor.Project.Name), editor.Project.Start, editor.Project.Start);
            plans.Add(projectJson.ToString());

            // The "schedules" array is filled from the actuals list, and "loops" is filled from
            // the milestone list.
            json.AppendFormat("{{ \"plans\": [{0}], \"calendars\": [{1}], \"resources\": [{2}], \"wbs\": [{3}], \"tasks\": [{4}], \"links\": [{5}], \"loops\": [{6}], \"periods\": [{7}], \"assignments\": [{8}], \"schedules\": [{9}] , \"allocations\": [{10}] }}", string.Join(", ", plans), string.Join(", ", calendars), string.Join(", ", resources), string.Join(", ", wbsNodes), string.Join(", ", tasks), string.Join(", ", links), string.Join(", ", milestones), string.Join(", ", periods), string.Join(", ", assignments), string.Join(", ", actuals), string.Join(", ", allocations));

            streamWriter.WriteLine(json.ToString());
        }

        private string PascalToSnake(string value)
        {
            // Puts an underscore before a capital that is not at the start and before a digit run
            // that follows a letter, then lowercases. The capital match runs on through later
            // letters, so only the first inner word is split. For example, "MustFinish" becomes
            // "must_finish", "StartNoEarlier" becomes "start_noearlier" and "Level2" becomes
            // "level_2".
            var regex = new Regex(@"((?<=.)[A-Z][a-zA-Z]*)|((?<=[a-zA-Z])\d+)", RegexOptions.Multiline);

            return regex.Replace(value, @"_$1$2").ToLower();
        }

        private static Dictionary<string, Guid> BuildWbsPathToWbsIdMap(IProjectEditor editor)
        {
            var wbsIds = new Dictionary<string, Guid>();
            // Descendants alone is not relied on to supply the root, so the root is inserted
            // first.
            var wbsNodes = new List<IWbsNode>(editor.Project.Model.WbsTree.Root.Descendants());
            wbsNodes.Insert(0, editor.Project.Model.WbsTree.Root);

            foreach (var wbsNode in wbsNodes)
            {
                // Keys are node paths with a fresh Guid each. A repeated path would overwrite the
                // earlier entry, leaving a single id.
                wbsIds[wbsNode.Path] = Guid.NewGuid();
            }

            return wbsIds;
        }

        private static string GetTextFromResource(string fileName)
        {
            var xslStream = GetStreamFromResource("Velnotro.Windows.Helpers.Export", fileName);
            var xslReader = new StreamReader(xslStream);

            return xslReader.ReadToEnd();
        }

        private static Stream GetStreamFromResource(string @namespace, string fileName)
        {
            // The resource name is the namespace, a dot and the file name. For example,
            // "Template.txt" gives "Velnotro.Windows.Helpers.Export.Template.txt".
            // GetManifestResourceStream returns null when no such resource is embedded.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("{0}.{1}", @namespace, fileName));
        }

        #region IDisposable implementation

        /// <summary>
        /// Closes the writer even when the caller supplied it.
        /// </summary>
        public void Dispose()
        {
            if (streamWriter != null)
            {
                streamWriter.Close();
            }
        }

        #endregion
    }
}
