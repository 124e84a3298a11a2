/*
 * Builds a PlannedProject from a Renbevo project by reading its calendars, user-defined fields,
 * resources, WBS, tasks, links and code libraries, and reports each stage through
 * ProviderProgressStatus. Read is the entry point and fixes the order: ReadProjectProperties finds
 * the project and creates plannedProject, and each later step reads cache.Project and adds to
 * plannedProject. Most Renbevo objects read are also registered in the shared MirilioPlanCache,
 * and ReadRelationships walks the tasks that ReadActivity put there. Later steps look up what
 * earlier ones built: resources find calendars by name, and activities find resources and WBS
 * nodes. The connection's WbsSource chooses whether WBS comes from the WBS hierarchy, from root
 * chart paths turned into an activity code type, or from the "VelnoTro: WBS Coding" code library.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using Renbevo;
using ActivityCodePath = System.String;
using ActivityId = System.String;
using ActivityName = System.String;
using CodeLibraryId = System.String;
using CodeLibraryName = System.String;
using ExternalId = System.String;
using ResourceDayRate = System.Decimal;
using ResourceId = System.String;
using ResourceName = System.String;
using Task = Renbevo.Task;
using IProject = Renbevo.IProject;
using Exception = System.Exception;

namespace Velnotro.Integration.Mirilio
{
    /// <summary>
    /// Holds the one PlannedProject being built and a cache shared with the caller. Read overwrites
    /// plannedProject each time it is called.
    /// </summary>
    public class MirilioPlanReader
    {
        /// <summary>
        /// Shared with the caller. It supplies the connection settings and application, and it
        /// collects the Renbevo objects read here, keyed by their planned counterparts.
        /// </summary>
        private readonly MirilioPlanCache cache;
        private readonly ProviderProgressStatus progressStatus;
        /// <summary>
        /// Null until ReadProjectProperties runs. Every other read step adds to it, so none of them
        /// may run before it.
        /// </summary>
        private PlannedProject plannedProject;
        /// <summary>
        /// Static logger named after the declaring type. It reports skipped WBS paths, duration
        /// mismatches, broken links and repeated code types.
        /// </summary>
        private static readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MirilioPlanReader(MirilioPlanCache cache, ProviderProgressStatus progressStatus)
        {
            this.cache = cache;
            this.progressStatus = progressStatus;
        }

        public PlannedProject Read()
        {
            // Stage names are listed in the order Read starts them. The WBS-only steps
            // (ReadMirilioWbsHierarchy and ReadActivityCodeWbs) report no stage of their own.
            List<string> stages = new List<string>(new[]
                {
                    "Reading Project Details",
                    "Reading Calendars",
                    "Reading Activity User Defined Fields",
                    "Reading Resource User Defined Fields",
                    "Reading Resources",
                    "Reading Activities",
                    "Reading Relationships",
                    "Reading Activity Codes"
                });

            progressStatus.OperationStarted("Reading", stages);
            progressStatus.StageStarted("Reading Project Details", 1);
            // This must come first: it sets cache.Project and creates plannedProject, and the
            // calls below depend on both.
            ReadProjectProperties();
            progressStatus.StageCompleted();

            // Calendars come before resources because ReadResource matches a resource's calendar
            // by name against plannedProject.Calendars.
            ReadCalendars(cache.Project);
            // UDF types must exist before resources and activities are read, because the value
            // readers only look up names already in UdfTypes and ResourceUdfTypes.
            ReadUdfTypes();
            ReadResourceUdfTypes();
            ReadResources(cache.Project);

            // The hierarchy is built before activities because ReadWbsEntry looks up each task's
            // WBS path among the nodes added here.
            if (cache.Connection.WbsSource == WbsSourceType.WbsHierarchy)
            {
                ReadMirilioWbsHierarchy(cache.Project);
            }
            
            // Activities must be read before relationships and code assignments: ReadRelationships
            // walks cache.Tasks, and both of those steps look up activities by task ID.
            ReadActivities(cache.Project);
            ReadRelationships();

            // Under a root chart, the sub-charts' WBS, where there is one, stands before the WBS coding.
            if (cache.Connection.WbsSource != WbsSourceType.WbsHierarchy)
            {
                // In RootChart mode, ReadRootChartWbs may already have created the "VelnoTro: WBS
                // Coding" type. ReadActivityCodeType then skips the library with a warning, so the
                // chart-derived values are kept.
                ReadActivityCodeWbs(cache.Project);
            }

            // Reads every other code library. The WBS Coding library is skipped here because it is
            // handled only by the step above.
            ReadActivityCodeTypes(cache.Project);
            progressStatus.OperationCompleted();

            return plannedProject;
        }

        /// <summary>
        /// Takes item 1, the first entry of a 1-based collection, as the root. The root is
        /// registered under an empty path and gets a node with no parent and order 0; the rest of
        /// the tree is added depth-first below it.
        /// </summary>
        private void ReadMirilioWbsHierarchy(IProject project)
        {
            //Reading the root node.
            WbsEntry entry = project.WbsEntrys.Item(1);
            cache.AddWbsEntry(string.Empty, entry);

            // The node Id is a new random GUID on every read. The code is used for both name
            // arguments.
            var root = new PlannedWbsNode(null, Guid.NewGuid().ToString(), entry.WbsCode, entry.WbsCode, 0);
            plannedProject.WbsNodes.Add(root);

            ReadMirilioWbsHierarchy(entry, root);
        }

        /// <summary>
        /// Recurses depth-first, adding each child before its own children. Each child node takes
        /// its parent's Id and the entry's NaturalOrder, and is registered in the cache under the
        /// path that cache.FormatWbsPath gives for it.
        /// </summary>
        private void ReadMirilioWbsHierarchy(WbsEntry wbsEntry, PlannedWbsNode wbsNode)
        {
            foreach (WbsEntry entry in wbsEntry.SubWbsEntries)
            {
                PlannedWbsNode child = new PlannedWbsNode(wbsNode.Id, Guid.NewGuid().ToString(), entry.WbsCode, entry.WbsCode, entry.NaturalOrder);
                plannedProject.WbsNodes.Add(child);

                string path = cache.FormatWbsPath(entry);
                cache.AddWbsEntry(path, entry);

                ReadMirilioWbsHierarchy(entry, child);
            }
        }

        /// <summary>
        /// Reads only code libraries whose name is exactly "VelnoTro: WBS Coding". If more than one
        /// library has that name, ReadActivityCodeType keeps the first and warns about the rest.
        /// </summary>
        private void ReadActivityCodeWbs(IProject project)
        {
            foreach (CodeLibrary codeLibrary in project.CodeLibrarys)
            {
                if (codeLibrary.Name == "VelnoTro: WBS Coding")
                {
                    ReadActivityCodeType(codeLibrary);
                }
            }
        }

        /// <summary>
        /// Fails with FileNotFoundException from FindProject when the file is missing, and with
        /// ArgumentException when FindProject returns null. A new random Guid is made on each read,
        /// so two reads of the same file give projects with different GUIDs.
        /// </summary>
        private void ReadProjectProperties()
        {
            IProject project = FindProject(cache.Connection.FilePath);
            if (project == null)
            {
                throw new ArgumentException($"Unable to find a project with FileName = '{cache.Connection.FilePath}'");
            }

            string id = project.ProjectSummary.ID.ToString();
            Guid guid = Guid.NewGuid();
            DateTime start = project.ProjectSummary.ImposedStart;
            DateTime finish = project.ProjectSummary.Finish;
            string name = project.ProjectSummary.LongName;
            plannedProject = new PlannedProject(id, guid, name, start);
            plannedProject.Author = DifferenceEngine.UnknownText;
            plannedProject.Finish = finish;

            IUser user = project.CurrentUser();
            ProgressPeriod progressPeriod = user.CurrentProgressPeriod;
            // The report day comes from the current user's current progress period, converted by
            // ProjectWriter.DayFromDate.
            plannedProject.Report = ProjectWriter.DayFromDate(progressPeriod.ReportDate);

            // Every later read step takes the project from cache.Project, so this assignment has
            // to come before them.
            cache.Project = project;
        }

        /// <summary>
        /// Counts one step per calendar. Each calendar is keyed by its numeric ID as text and also
        /// carries its name.
        /// </summary>
        private void ReadCalendars(IProject project)
        {
            progressStatus.StageStarted("Reading Calendars", project.Calendars.Count);
            foreach (ICalendar calendar in project.Calendars)
            {
                ReadCalendar(calendar);
                progressStatus.StepCompleted();
            }
            progressStatus.StageCompleted();
        }

        private void ReadCalendar(ICalendar calendar)
        {
            PlannedCalendar plannedCalendar = new PlannedCalendar(calendar.ID.ToString(), calendar.Name);
            plannedProject.Calendars.Add(plannedCalendar);
        }

        /// <summary>
        /// Counts one step per permanent resource. Each resource's GUID comes from its "VelnoTro:
        /// Id" UDF, or is a new random one when that UDF can't be read.
        /// </summary>
        private void ReadResources(IProject project)
        {
            progressStatus.StageStarted("Reading Resources", project.PermanentResources.Count);
            foreach (IPermanentResource resource in project.PermanentResources)
            {
                Guid guid = GetGuidFromResource(resource);
                ReadResource(guid, resource);
                progressStatus.StepCompleted();
            }
            progressStatus.StageCompleted();
        }

        /// <summary>
        /// The day rate is the cost amount of the first parent skill (item 1 of a 1-based
        /// collection), or 0 when that skill has no cost.
        /// </summary>
        private void ReadResource(Guid guid, IPermanentResource resource)
        {
            ResourceId id = resource.ID.ToString();
            ResourceName name = resource.Name;
            PlannedResource plannedResource = new PlannedResource(id, name, guid);
            IPermResourceSkill skill = resource.ParentResources.Item(1);
            plannedResource.DayRate = skill.Cost == null ? 0d : skill.Cost.Amount;

            //Calendars
            Calendar plannedCalendar = resource.Calendar;
            // A resource with no calendar keeps a null calendar. A calendar whose name isn't in
            // plannedProject.Calendars falls back to the project's default calendar.
            if (plannedCalendar == null)
            {
                plannedResource.Calendar = null;
            }
            else
            {
                string plannedCalendarName = plannedCalendar.Name;
                if (plannedProject.Calendars.Contains(plannedCalendarName))
                {
                    plannedResource.Calendar = plannedProject.Calendars[plannedCalendarName];
                }
                else
                {
                    plannedResource.Calendar = plannedProject.DefaultCalendar;
                }
            }

            //UDFs
            ReadResourceUdfValues(plannedResource, resource);

            plannedProject.Resources.Add(plannedResource);
            // The cache keys the Renbevo resource by the same GUID the planned resource carries.
            cache.AddResource(guid, resource);
        }

        /// <summary>
        /// Only resource UDF types found by ReadResourceUdfTypes are tried. A value that is null,
        /// or whose text is empty, is left out of the map.
        /// </summary>
        private void ReadResourceUdfValues(PlannedResource plannedResource, IPermanentResource resource)
        {
            foreach (PlannedUdfType type in plannedProject.ResourceUdfTypes)
            {
                object value = resource.GetUDF(type.Name);
                if (value != null)
                {
                    var val = value.ToString();
                    if (val != string.Empty)
                    {
                        plannedResource.UdfValueMap.Add(type, val);
                    }
                }
            }
        }

        /// <summary>
        /// Any failure here gives a new random GUID: a missing UDF fails on ToString and text that
        /// isn't a GUID fails in the constructor. Such a resource therefore gets a different GUID
        /// on each read.
        /// </summary>
        private static Guid GetGuidFromResource(IPermanentResource resource)
        {
            try
            {
                // Populated by the preparation stage
                return new Guid(resource.GetUDF("VelnoTro: Id").ToString());
            }
            catch
            {
                return Guid.NewGuid();
            }
        }

        /// <summary>
        /// Progress counts top-level bars, not tasks, so one step can cover many nested activities.
        /// Bars with no tasks are skipped but still counted.
        /// </summary>
        private void ReadActivities(IProject project)
        {
            progressStatus.StageStarted("Reading Activities", project.Bars.Count);
            foreach (IBar bar in project.Bars)
            {
                if (bar.Tasks.Count > 0)
                {
                    ReadActivities(bar, null);
                }
                progressStatus.StepCompleted();
            }
            progressStatus.StageCompleted();
        }

        /// <summary>
        /// Tasks and milestones become activities, and expanded or summary tasks are opened into
        /// their child bars. Any other object type is ignored. Nested activities receive the
        /// nearest enclosing expanded task, which ReadRootChartWbs uses for its chart path.
        /// </summary>
        private void ReadActivities(IBar bar, IExpandedTask parentExpandedTask)
        {
            foreach (ITaskBase taskBase in bar.Tasks)
            {
                if (taskBase.ObjectType == ppObjectType.ppTask || taskBase.ObjectType == ppObjectType.ppMilestone)
                {
                    Guid guid = GetGuidFromTask(taskBase);
                    // A repeated GUID stops the whole read, unlike broken links, which are only
                    // logged.
                    if (plannedProject.Activities.Contains(guid))
                    {
                        throw new ArgumentException($"{taskBase.UniqueTaskId} for task {taskBase.Name} is a duplicate GUID. This should have been resolved in the Preparation Stage.");
                    }
                    ReadActivity(guid, taskBase, parentExpandedTask);
                }
                else if (taskBase.ObjectType == ppObjectType.ppExpandedTask || taskBase.ObjectType == ppObjectType.ppSummaryTask)
                {
                    var expandedTask = (ExpandedTask)taskBase;
                    foreach (IBar childBar in expandedTask.ChildBars)
                    {
                        if (childBar.Tasks.Count > 0)
                        {
                            ReadActivities(childBar, expandedTask);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike resources, a task whose UniqueTaskId isn't a GUID is not given a new one. The
        /// read is stopped with an ArgumentException that names the task.
        /// </summary>
        private static Guid GetGuidFromTask(ITaskBase task)
        {
            try
            {
                return new Guid(task.UniqueTaskId);
            }
            catch
            {
                throw new ArgumentException($"{task.UniqueTaskId} for task {task.Name} is not a valid GUID. This should have been resolved in the Preparation Stage.");
            }
        }

        private void ReadActivity(Guid guid, ITaskBase task, IExpandedTask expandedTask)
        {
            ActivityId id = task.ID.ToString();

            //Handling the `Find and Replace` bug for truncating the trailing character.
            var name = task.Bar.Name == string.Empty ? task.Name : task.Bar.Name;

            // BitConverter.GetBytes(char) gives the char's two bytes in machine byte order. The
            // last character is dropped when the first of those bytes is 1; on a little-endian
            // machine that is any character whose low byte is 1, such as U+0001.
            if (name.Length > 0)
            {
                var lastChar = name[name.Length - 1];
                var charArray = BitConverter.GetBytes(lastChar);
                if (charArray[0] == 1)
                {
                    name = name.Remove(name.Length - 1, 1);
                }
            }

            ActivityType type;
            // Only milestones are split into start and finish types. Any milestone use other than
            // start milestone becomes FinishMilestone.
            bool isMilestone = (task.ObjectType == ppObjectType.ppMilestone);
            if (isMilestone)
            {
                var milestone = (IMilestone)task;
                if (milestone.MilestoneType == ppMilestoneMilestoneUse.ppStartMilestone)
                {
                    type = ActivityType.StartMilestone;
                }
                else
                {
                    type = ActivityType.FinishMilestone;
                }
            }
            else
            {
                type = ActivityType.Activity;
            }

            // When the task isn't an ITask, the cast gives null and ReadDuration returns 0.
            int duration = ReadDuration(task as ITask);


            PlannedActivity plannedActivity = new PlannedActivity(id, guid, name, type, duration);
            // ExternalId holds the task's WBN path name and CreatedOn holds its last edited date.
            plannedActivity.PercentComplete = (decimal)task.DurationPercentComplete;
            plannedActivity.Resource = FindResource(task);
            plannedActivity.ExternalId = task.WbnPathname;
            plannedActivity.CreatedOn = task.LastEditedDate;

            ReadTimeConstraint(plannedActivity, task);
            ReadActual(plannedActivity, task);
            ReadScheduled(plannedActivity, task);
            ReadEarliest(plannedActivity, task);
            ReadLatest(plannedActivity, task);
            ReadUdfValues(plannedActivity, task);

            // RootChart and WbsHierarchy each set the activity's WBS, then fall through to the
            // ActivityCode case. That case is the only place where the activity is added to the
            // project and cached by GUID, so an unknown WbsSource throws and the activity is not
            // added.
            switch (cache.Connection.WbsSource)
            {
                case WbsSourceType.RootChart:
                    ReadRootChartWbs(plannedActivity, expandedTask);
                    goto case WbsSourceType.ActivityCode;
                case WbsSourceType.WbsHierarchy:
                    ReadWbsEntry(plannedActivity, task);
                    goto case WbsSourceType.ActivityCode;
                case WbsSourceType.ActivityCode:
                    plannedProject.Activities.Add(plannedActivity);
                    cache.AddTask(plannedActivity.Guid, task);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }                 
        }

        /// <summary>
        /// Duration in days is user-duration hours plus all completed-section hours, divided by the
        /// task's hours per day and rounded up. For example, 20 user hours plus 6 completed hours
        /// at 8 hours per day is 26 / 8 = 3.25, which gives 4.
        /// </summary>
        private int ReadDuration(ITask task)
        {
            if (task == null)
            {
                return 0;
            }

            RelativeTime relativeTime = task.GetUserDuration();
            double hours = relativeTime.Hours;

            foreach (TaskCompletedSection taskCompletedSection in task.CompletedSections)
            {
                hours += taskCompletedSection.Duration.Hours;
            }

            // This only logs a warning. The result is based on the user duration and completed
            // sections, not on Duration or GivenDuration.
            if ((decimal) (double) task.Duration.Hours != (decimal) (double) task.GivenDuration.Hours)
            {
                log.Warn("Task {0}: {1} has a GivenDuration of {2} hours but a Duration of {3} hours", task.ID,
                    task.Name, task.GivenDuration.Hours, task.Duration.Hours);
            }

            double hoursPerDay = cache.ReadHoursPerDay((ITaskBase)task);
            return (int) Math.Ceiling(hours / hoursPerDay);
        }

        /// <summary>
        /// If the task's WBS path has no node, for example because the hierarchy step didn't
        /// produce it, the activity is attached to the WBS root and a warning is logged.
        /// </summary>
        private void ReadWbsEntry(PlannedActivity plannedActivity, ITaskBase task)
        {
            string path = cache.GetWbsPath(task.Wbs);
            if (!plannedProject.WbsNodes.Contains(path))
            {
                log.Warn("No WbsPath found for activity [{0}] using WBS Root.", plannedActivity.Name);
                plannedActivity.WbsNode = plannedProject.WbsNodes.Root;
            }
            else
            {
                plannedActivity.WbsNode = plannedProject.WbsNodes[path];
            }
        }

        /// <summary>
        /// Activities with no enclosing expanded task, or with an empty chart path, get no WBS
        /// code. Each chart path becomes a value of the "VelnoTro: WBS Coding" type, which is
        /// created the first time it is needed.
        /// </summary>
        private void ReadRootChartWbs(PlannedActivity plannedActivity, IExpandedTask expandedTask)
        {
            if (expandedTask == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(expandedTask.ChartPath))
            {
                return;
            }
            //Since there is no wbs entry in Mirilio retrieve the Root WBS from the Root chart.
            //First entry is "" (empty)
            string separator = cache.Project.ProjectSummary.ChartPathSeparator;
            char[] sepChars = new char[separator.Length];
            separator.CopyTo(0, sepChars, 0, separator.Length);

            // Split with a char array splits on each separator character on its own. The leading
            // empty part is replaced with "Root". For example, with separator "\" the path "\A\B"
            // splits to "", "A", "B" and is joined as Root, A, B using WbsTree.PathSeperator.
            string[] path = expandedTask.ChartPath.Split(sepChars);
            path[0] = "Root";
            if (!plannedProject.ActivityCodeTypes.Contains("VelnoTro: WBS Coding"))
            {
                plannedProject.ActivityCodeTypes.Add(new PlannedActivityCodeType(Guid.NewGuid().ToString(),
                    "VelnoTro: WBS Coding"));
            }

            PlannedActivityCodeType type = plannedProject.ActivityCodeTypes["VelnoTro: WBS Coding"];
            string activityCodeValue = string.Join(WbsTree.PathSeperator.ToString(),path);
            type.Add(activityCodeValue);
            PlannedActivityCodeValue codeValue = type[activityCodeValue];

            plannedActivity.ActivityCodeMap.Add(type, codeValue);
            codeValue.Activities.Add(plannedActivity);
        }

        /// <summary>
        /// Any date in year 1899 is treated as unset and becomes DateTime.MinValue, so the windows
        /// below can be checked against MinValue.
        /// </summary>
        private static DateTime ReadDate(DateTime value)
        {
            if (value.Year == 1899)
            {
                return DateTime.MinValue;
            }

            return value;
        }

        private static void ReadEarliest(PlannedActivity plannedActivity, ITaskBase task)
        {
            DateTime early = ReadDate(task.EarlyStartDate);
            DateTime late = ReadDate(task.EarlyEndDate);
            plannedActivity.Earliest = new DateTimeWindow(early, late);
        }

        private static void ReadLatest(PlannedActivity plannedActivity, ITaskBase task)
        {
            DateTime early = ReadDate(task.LateStartDate);
            DateTime late = ReadDate(task.LateEndDate);
            plannedActivity.Latest = new DateTimeWindow(early, late);
        }

        private static void ReadActual(PlannedActivity plannedActivity, ITaskBase task)
        {
            DateTime actual1 = ReadDate(task.ActualStart);
            DateTime actual2 = ReadDate(task.ActualEnd);
            plannedActivity.Actual = new DateTimeWindow(actual1, actual2);
        }

        private static void ReadScheduled(PlannedActivity plannedActivity, ITaskBase task)
        {
            DateTime start = ReadDate(task.Start);
            DateTime end = ReadDate(task.End);
            plannedActivity.Scheduled = new DateTimeWindow(start, end);
        }

        /// <summary>
        /// Tasks with no constraint keep whatever TimeConstraint the activity already had.
        /// Otherwise the start or end constraint date is chosen by whether the converted type is a
        /// start type.
        /// </summary>
        private static void ReadTimeConstraint(PlannedActivity plannedActivity, ITaskBase task)
        {

            if (task.Constraint != ppTaskBaseConstraint.ppTaskBaseConstraintNone)
            {
                TimeConstraintType constraintType = Convert(task.Constraint);
                DateTime date = TimeConstraint.IsStart(constraintType) ? task.StartConstraintDate : task.EndConstraintDate;
                plannedActivity.TimeConstraint = new TimeConstraint(constraintType, date);
            }

        }

        /// <summary>
        /// Only four constraint kinds map to distinct types: FNLT, SNET, MSO and MNL. None, FNET,
        /// SNLT, IdenticalDates and SS all become AsSoonAsPossible, and any other value throws.
        /// </summary>
        private static TimeConstraintType Convert(ppTaskBaseConstraint value)
        {
            switch (value)
            {
                case ppTaskBaseConstraint.ppTaskBaseConstraintNone:
                    return TimeConstraintType.AsSoonAsPossible;
                case ppTaskBaseConstraint.ppTaskBaseConstraintFNLT:
                    return TimeConstraintType.FinishOnOrBefore;
                case ppTaskBaseConstraint.ppTaskBaseConstraintSNET:
                    return TimeConstraintType.StartOnOrAfter;
                case ppTaskBaseConstraint.ppTaskBaseConstraintMSO:
                    return TimeConstraintType.StartOn;
                case ppTaskBaseConstraint.ppTaskBaseConstraintMNL:
                    return TimeConstraintType.FinishOn;
                case ppTaskBaseConstraint.ppTaskBaseConstraintFNET:
                case ppTaskBaseConstraint.ppTaskBaseConstraintSNLT:
                case ppTaskBaseConstraint.ppTaskBaseConstraintIdenticalDates:
                    return TimeConstraintType.AsSoonAsPossible;
                case ppTaskBaseConstraint.ppTaskBaseConstraintSS:
                    return TimeConstraintType.AsSoonAsPossible;
                default:
                    throw new ArgumentException($"Unexpected value for ppTaskBaseConstraint: '{value}'", nameof(value));
            }
        }

        /// <summary>
        /// Only UDF types collected by ReadUdfTypes are tried. A value that is null, or whose text
        /// is empty, is not stored.
        /// </summary>
        private void ReadUdfValues(PlannedActivity plannedActivity, ITaskBase task)
        {
            foreach (PlannedUdfType type in plannedProject.UdfTypes)
            {
                object taskUdf = task.GetUDF(type.Name);
                if (taskUdf != null)
                {
                    string val = taskUdf.ToString();
                    if (val != string.Empty)
                    {
                        plannedActivity.UdfValueMap.Add(type, val);
                    }
                }

            }
        }

        /// <summary>
        /// Walks allocations 1-based and returns the first permanent demand allocation whose
        /// player's ID matches a planned resource. Tasks with no such match get null. This relies
        /// on ReadResources having run first.
        /// </summary>
        private PlannedResource FindResource(ITaskBase task)
        {
            for (int i = 1; i <= task.Allocations.Count; i++)
            { 
                var resource = task.Allocations.Item(i);
                if (resource.ObjectType == ppObjectType.ppPermanentDemandAllocation)
                {
                    var constituent = (IPermResourceSkill)resource.AllocatedObject;
                    var player = constituent.Player;
                    var id = player.ID.ToString();

                    if (plannedProject.Resources.Contains(id))
                    {
                        return plannedProject.Resources[id];
                    }
                }

            }

            return null;
        }

        /// <summary>
        /// cache.Tasks holds only the tasks that ReadActivity added, so links from tasks that
        /// weren't read are never visited.
        /// </summary>
        private void ReadRelationships()
        {
            progressStatus.StageStarted("Reading Relationships", cache.Tasks.Count);
            foreach (ITaskBase task in cache.Tasks)
            {
                ReadRelationships(task);
                progressStatus.StepCompleted();
            }
            progressStatus.StageCompleted();
        }

        /// <summary>
        /// Collects the task's outgoing links. For tasks that are 100% complete and not milestones,
        /// it also collects links leaving the first completed section. A link ending on a completed
        /// section is resolved to that section's owning task.
        /// </summary>
        private void ReadRelationships(ITaskBase predecessor)
        {
            List<ILink> links = new List<ILink>();
            foreach (ILink link in predecessor.LinksOut)
            {
                links.Add(link);
            }
            if (predecessor.DurationPercentComplete == 100 && predecessor.ObjectType != ppObjectType.ppMilestone)
            {
                var task = (Task) predecessor;
                foreach (ILink link in task.CompletedSections.Item(1).LinksOut)
                {
                    links.Add(link);
                }
            }

            foreach (ILink link in links)
            {
                ITaskBase successor = null;
                try
                {
                    if (link.EndTask is TaskCompletedSection)
                    {
                        var completedSection = (TaskCompletedSection) link.EndTask;
                        successor = completedSection.Task;
                    }
                    else
                    {
                        successor = link.EndTask;
                    }
                    ReadRelationship(link, predecessor.ID, successor.ID);

                }
                catch (InvalidCastException)
                {
                    log.Warn("Link '{0}'from task '{1}' has no end task.", link.ID, predecessor.Name);
                }
                catch (Exception ex)
                {
                    log.Warn("Problem with relationship between predecessor '{0}' and successor '{1}'.\n{2}", predecessor.Name, successor == null ? "" : successor.Name, ex);
                }
            }
        }

        /// <summary>
        /// Both ends are looked up by task ID as text, so both activities must have been read. Lag
        /// is in whole days, rounded up: a start lag gives a positive value and an end lag a
        /// negative one, and the start lag wins when both are set.
        /// </summary>
        private void ReadRelationship(ILink link, int predecessorId, int successorId)
        {
            PlannedActivity predecessorActivity = plannedProject.Activities[predecessorId.ToString()];
            PlannedActivity successorActivity = plannedProject.Activities[successorId.ToString()];

            DependencyType type = ReadRelationshipType(link.type);
            PlannedRelationship plannedRelationship = new PlannedRelationship(Guid.NewGuid().ToString(), predecessorActivity, successorActivity, type);

            int lag = 0;
            double secondsInDay = 0;
            if (!link.StartLagTime.Hours.Equals(0))
            {
                ITaskBase successorTask = link.EndTask as ITaskBase;
                WorkPattern workPattern = successorTask.Calendar.DominantWorkPattern;
                // The seconds for the successor calendar's dominant work pattern are divided by
                // 3600, so this value is hours per day. For example, 28800 seconds gives 8, and a
                // 12-hour lag gives ceiling(1.5) = 2 days.
                secondsInDay = cache.SecondsInDay.GetSeconds(workPattern) / 3600d;
                lag = (int)Math.Ceiling(link.StartLagTime.Hours / secondsInDay);
            }
            else if (!link.EndLagTime.Hours.Equals(0))
            {
                ITaskBase successorTask = link.EndTask as ITaskBase;
                WorkPattern workPattern = successorTask.Calendar.DominantWorkPattern;
                secondsInDay = cache.SecondsInDay.GetSeconds(workPattern) / 3600d;
                // The same calculation as above, negated: a 12-hour end lag at 8 hours per day
                // gives -2.
                lag = -(int)Math.Ceiling(link.EndLagTime.Hours / secondsInDay);
            }

            plannedRelationship.Lag = lag;
            plannedProject.Relationships.Add(plannedRelationship);
            cache.AddRelationship(predecessorActivity.Guid, successorActivity.Guid, link);
        }

        /// <summary>
        /// Maps the four link kinds to dependency types and throws on any other value. The
        /// exception is caught and logged by ReadRelationships.
        /// </summary>
        private static DependencyType ReadRelationshipType(ppLinkKind linkKind)
        {
            if (linkKind == ppLinkKind.ppFf)
            {
                return DependencyType.FinishToFinish;
            }
            if (linkKind == ppLinkKind.ppSf)
            {
                return DependencyType.StartToFinish;
            }
            if (linkKind == ppLinkKind.ppFs)
            {
                return DependencyType.FinishToStart;
            }
            if (linkKind == ppLinkKind.ppSs)
            {
                return DependencyType.StartToStart;
            }
            throw new ArgumentException($"Unexpected value for RelationshipType: '{linkKind}'", nameof(linkKind));
        }

        /// <summary>
        /// Counts a step for every library, including the skipped "VelnoTro: WBS Coding" library,
        /// so the stage total matches CodeLibrarys.Count.
        /// </summary>
        private void ReadActivityCodeTypes(IProject project)
        {
            progressStatus.StageStarted("Reading Activity Codes", project.CodeLibrarys.Count);
            foreach (CodeLibrary codeLibrary in project.CodeLibrarys)
            {
                if (codeLibrary.Name != "VelnoTro: WBS Coding")
                {
                    ReadActivityCodeType(codeLibrary);
                }
                progressStatus.StepCompleted();
            }
            progressStatus.StageCompleted();
        }

        /// <summary>
        /// The first library with a given name wins; later ones with that name, or with a type
        /// ReadRootChartWbs already made, are skipped with a warning. The library is cached before
        /// its values are read, because ReadActivityCodeValues fetches it back from the cache by
        /// type name.
        /// </summary>
        private void ReadActivityCodeType(ICodeLibrary codeLibrary)
        {
            CodeLibraryId id = codeLibrary.ID.ToString();
            CodeLibraryName name = codeLibrary.Name;
            if (plannedProject.ActivityCodeTypes.Contains(name))
            {
                log.Warn("ActivityCodeType name = [{0}] has already been read.", name);
                return;
            }
            PlannedActivityCodeType plannedActivityCodeType = new PlannedActivityCodeType(id, name);

            cache.AddCodeLibrary(codeLibrary);

            ReadActivityCodeTypeValues(codeLibrary, plannedActivityCodeType);

            plannedProject.ActivityCodeTypes.Add(plannedActivityCodeType);
        }

        private void ReadActivityCodeTypeValues(ICodeLibrary codeLibrary, PlannedActivityCodeType plannedActivityCodeType)
        {
            ICodeLibraryEntrys codeLibraryEntrys = codeLibrary.Entries;
            PlannedActivityCodeValues plannedActivityCodeValues = plannedActivityCodeType.Values;
            ReadActivityCodeValues(plannedActivityCodeType, codeLibraryEntrys, plannedActivityCodeValues, null);
        }

        /// <summary>
        /// Depth-first: each entry's assignments are mapped before its children are read, and the
        /// value is added to its parent's collection after them. Each value is cached under its
        /// Path(), which is computed after Parent is set.
        /// </summary>
        private void ReadActivityCodeValues(PlannedActivityCodeType type, ICodeLibraryEntrys codeLibraryEntrys, PlannedActivityCodeValues plannedActivityCodeValues, PlannedActivityCodeValue parent)
        {
            foreach (ICodeLibraryEntry codeLibraryEntry in codeLibraryEntrys)
            {
                CodeLibraryId id = codeLibraryEntry.ID.ToString();
                ActivityCodePath shortName = codeLibraryEntry.ShortName;
                CodeLibraryName longName = codeLibraryEntry.Name;
                PlannedActivityCodeValue plannedCodeValue = new PlannedActivityCodeValue(id, shortName, longName);
                plannedCodeValue.Parent = parent;

                ReadActivityCodeMap(codeLibraryEntry, type, plannedCodeValue);

                ICodeLibraryEntrys subEntries = codeLibraryEntry.SubEntries;
                if (subEntries.Count > 0)
                {
                    ReadActivityCodeValues(type, subEntries, plannedCodeValue.Children, plannedCodeValue);
                }

                plannedActivityCodeValues.Add(plannedCodeValue);
                cache.AddCodeValue(cache.GetCodeLibrary(type.Name), codeLibraryEntry, plannedCodeValue.Path());
            }
        }

        /// <summary>
        /// An activity takes at most one value per code type. Because parents are mapped before
        /// children, an activity assigned to both a parent and a child entry keeps the parent's
        /// value. Assigned objects that aren't tasks, or whose ID wasn't read as an activity, are
        /// ignored.
        /// </summary>
        private void ReadActivityCodeMap(ICodeLibraryEntry codeLibraryEntry, PlannedActivityCodeType type, PlannedActivityCodeValue plannedCodeValue)
        {
            foreach (object o in codeLibraryEntry.AssignedTo)
            {
                if (o is ITaskBase)
                {
                    ITaskBase taskBase = (ITaskBase) o;
                    string id = taskBase.ID.ToString();
                    if (plannedProject.Activities.Contains(id))
                    {
                        PlannedActivity plannedActivity = plannedProject.Activities[id];
                        if (!plannedActivity.ActivityCodeMap.Types.Contains(type))
                        {
                            plannedCodeValue.Activities.Add(plannedActivity);
                            plannedActivity.ActivityCodeMap.Add(type, plannedCodeValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Task and milestone UDF names are merged into one set, and ReadUdfType skips any name
        /// already added. The stage counts as a single step.
        /// </summary>
        private void ReadUdfTypes()
        {
            progressStatus.StageStarted("Reading Activity User Defined Fields", 1);
            string types = cache.Project.ListOfUDFsAsCommaSeparatedString(ppObjectType.ppTask);
            string[] typesArray = types.Split(',');
            foreach (string type in typesArray)
            {
                ReadUdfType(type);
            }
            types = cache.Project.ListOfUDFsAsCommaSeparatedString(ppObjectType.ppMilestone);
            typesArray = types.Split(',');
            foreach (string type in typesArray)
            {
                ReadUdfType(type);
            }
            progressStatus.StepCompleted();
            progressStatus.StageCompleted();
        }

        /// <summary>
        /// Each new name gets a random GUID and is registered in both the planned project and the
        /// cache. Repeated names are ignored.
        /// </summary>
        private void ReadUdfType(string name)
        {
            if (!plannedProject.UdfTypes.Contains(name))
            {
                PlannedUdfType type = new PlannedUdfType(Guid.NewGuid().ToString(), name);
                plannedProject.UdfTypes.Add(type);
                cache.AddUdfType(name);
            }
        }

        /// <summary>
        /// Works like ReadUdfType, but for the separate set of resource UDF types.
        /// </summary>
        private void ReadResourceUdfType(string name)
        {
            if (!plannedProject.ResourceUdfTypes.Contains(name))
            {
                PlannedUdfType type = new PlannedUdfType(Guid.NewGuid().ToString(), name);
                plannedProject.ResourceUdfTypes.Add(type);
                cache.AddResourceUdfType(name);
            }
        }

        private void ReadResourceUdfTypes()
        {
            progressStatus.StageStarted("Reading Resource User Defined Fields", 1);
            string resourceTypes = cache.Project.ListOfUDFsAsCommaSeparatedString(ppObjectType.ppPermanentResource);
            string[] typesArray = resourceTypes.Split(',');
            foreach (string type in typesArray)
            {
                ReadResourceUdfType(type);
            }
            progressStatus.StepCompleted();
            progressStatus.StageCompleted();
        }

        /// <summary>
        /// The file must exist on disk even when the project is already open. Open projects are
        /// matched by filename without regard to case, scanning the 1-based collection; otherwise
        /// the file is opened locally with the provider's user and password.
        /// </summary>
        private IProject FindProject(string projectPath)
        {
            if (!System.IO.File.Exists(projectPath))
            {
                throw new System.IO.FileNotFoundException($"Unable to find project file '{projectPath}'.");
            }

            for (int i = 1; i <= cache.Application.Projects.Count; i++)
            {
                if (cache.Application.Projects.Item(i).Filename.ToLower() == projectPath.ToLower())
                {
                    return cache.Application.Projects.Item(i);
                }
            }

            return cache.Application.Projects.OpenLocalProject(projectPath, MirilioPlanProvider.MirilioUser, MirilioPlanProvider.MirilioPassword, null);
        }
    }
}
