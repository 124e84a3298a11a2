/*
 * Applies plan changes to a project reached through MirilioPlanCache. Each public method looks up
 * model objects (tasks, bars, code libraries and values, WBS entries, resources, links) in the
 * cache by Guid or path, edits them through the Renbevo object model, and keeps the cache's maps
 * in step by adding, removing or replacing entries. Deletions find an object's 1-based position by
 * scanning the collection that owns it, because Remove takes an index. Changes are written out
 * only when Flush or Commit saves the project. Several interface members have empty bodies and
 * ignore their arguments.
 */
using System;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;
using Renbevo;
using Exception = System.Exception;

namespace Velnotro.Integration.Mirilio
{
    /// <summary>
    /// Holds no project state of its own, so callers must pass Guids and paths that earlier Create
    /// calls, or the cache itself, have registered.
    /// </summary>
    public class MirilioPlanWriter : IPlannedProjectWriter
    {
        /// <summary>
        /// Name of the one progress period SetProjectReport creates and then reuses;
        /// FindProgressPeriod matches it by exact string equality.
        /// </summary>
        private const string velnotroReportingPeriod = "VelnoTro Reporting Period";
        private readonly MirilioPlanCache cache;
        private readonly ProviderProgressStatus progressStatus;

        public MirilioPlanWriter(MirilioPlanCache cache, ProviderProgressStatus progressStatus)
        {
            this.cache = cache;
            this.progressStatus = progressStatus;
            // Links the cache back to this writer; constructing a second writer on the same cache
            // replaces the link.
            cache.Writer = this;
        }

        public void Begin()
        {
        }

        /// <summary>
        /// Saves without catching, so a save failure reaches the caller, unlike Commit.
        /// </summary>
        public void Flush()
        {
            cache.Project.Save();
        }

        public void Commit()
        {
            try
            {
                cache.Project.Save();
            }
            catch (Exception error)
            {
                // The error is handed to the progress status and Commit returns normally, so
                // callers cannot tell from the call alone that the save failed.
                progressStatus.CatchError(error);
            }
        }

        public void Execute(string customCommand)
        {
        }

        public void SetProjectName(string value)
        {
            cache.Project.ProjectSummary.LongName = value;
        }

        public void SetProjectStart(DateTime value)
        {
            cache.Project.ProjectSummary.ImposedStart = value;
        }

        /// <summary>
        /// The finish date is dropped; only the start is written, as ImposedStart.
        /// </summary>
        public void SetProjectFinish(DateTime value)
        {
        }


        /// <summary>
        /// Repeated calls move the report date of a single period instead of adding new ones,
        /// because the named period is looked up before one is added.
        /// </summary>
        public void SetProjectReport(DateTime value)
        {
            ProgressPeriod progressPeriod = FindProgressPeriod(velnotroReportingPeriod);
            if (progressPeriod == null)
            {
                progressPeriod = (ProgressPeriod)cache.Project.ProgressPeriods.Add();
                progressPeriod.Name = velnotroReportingPeriod;
            }
            progressPeriod.ReportDate = value;
            IUser user = cache.Project.CurrentUser();
            // The same period becomes both the straightening period and the current period of the
            // current user.
            user.ProgressPeriodForStraightening = progressPeriod;
            user.CurrentProgressPeriod = progressPeriod;
        }

        /// <summary>
        /// Linear scan that returns the first period with the given name, or null when none
        /// matches.
        /// </summary>
        private ProgressPeriod FindProgressPeriod(string name)
        {
            foreach (ProgressPeriod progressPeriod in cache.Project.ProgressPeriods)
            {
                if (progressPeriod.Name == name)
                    return progressPeriod;
            }
            return null;
        }

        public void SetProjectAuthor(string value)
        {
        }

        /// <summary>
        /// The cache entry is removed first, then the library's index is found by reference in
        /// CodeLibrarys and removed there.
        /// </summary>
        public void DeleteCodeType(string name)
        {
            ICodeLibrary codeLibrary = cache.GetCodeLibrary(name);
            cache.RemoveCodeLibrary(codeLibrary);
            int index = FindCodeLibraryIndex(codeLibrary);
            cache.Project.CodeLibrarys.Remove(index);
        }

        public void CreateCodeType(string name)
        {
            ICodeLibrary codeLibrary = (ICodeLibrary)cache.Project.CodeLibrarys.Add();
            codeLibrary.Name = name;
            cache.AddCodeLibrary(codeLibrary);
        }

        /// <summary>
        /// The cache entry is removed before Name changes and added back after, so the cache holds
        /// the library under its new name.
        /// </summary>
        public void RenameCodeType(string name, string rename)
        {
            ICodeLibrary codeLibrary = cache.GetCodeLibrary(name);
            cache.RemoveCodeLibrary(codeLibrary);
            codeLibrary.Name = rename;
            cache.AddCodeLibrary(codeLibrary);
        }

        /// <summary>
        /// Entries whose Parent is the project are top-level and live in the library's Entries; the
        /// rest live in their parent entry's SubEntries. The index must be found in the collection
        /// that actually holds the entry.
        /// </summary>
        public void DeleteCode(string name, string valuePath)
        {
            ICodeLibrary codeLibrary = cache.GetCodeLibrary(name);
            ICodeLibraryEntry code = cache.GetCodeValue(name, valuePath);
            cache.RemoveCodeValue(codeLibrary, valuePath);
            ICodeLibraryEntrys codes;
            if ((code.Parent is IProject))
            {
                codes = codeLibrary.Entries;
            }
            else
            {
                ICodeLibraryEntry parent = ((ICodeLibraryEntry)code.Parent);
                codes = parent.SubEntries;
            }
            int index = FindCodeIndex(code, codes);
            codes.Remove(index);
        }

        /// <summary>
        /// Compares by reference and returns a 1-based index; an entry that is not present throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static int FindWbsEntryIndex(IWbsEntry wbsEntry, IWbsEntrys wbsEntries)
        {
            int count = wbsEntries.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (wbsEntries.Item(index) == wbsEntry)
                    return index;
            }
            throw new ArgumentOutOfRangeException("wbsEntry", String.Format("Unable to find wbsEntry '{0}'", wbsEntry.WbsName));
        }

        /// <summary>
        /// Same 1-based reference search as the other Find helpers, over the project's
        /// CodeLibrarys.
        /// </summary>
        private int FindCodeLibraryIndex(ICodeLibrary codeLibrary)
        {
            CodeLibrarys codeLibrarys = cache.Project.CodeLibrarys;
            int count = codeLibrarys.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (codeLibrarys.Item(index) == codeLibrary)
                    return index;
            }
            throw new ArgumentOutOfRangeException("codeLibrary", String.Format("Unable to find codeLibrary '{0}'", codeLibrary.Name));
        }

        private static int FindCodeIndex(ICodeLibraryEntry code, ICodeLibraryEntrys codes)
        {
            int count = codes.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (codes.Item(index) == code)
                    return index;
            }
            throw new ArgumentOutOfRangeException("code", String.Format("Unable to find code '{0}'", code.Name));
        }

        /// <summary>
        /// Matches on the name of the entry's owning library, not on the entry's own name. This
        /// finds whichever value of a given code type a task carries; the first match wins.
        /// </summary>
        private static int FindCodeIndex(string name, ICodeLibraryEntrys codes)
        {
            int count = codes.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (((ICodeLibraryEntry)codes.Item(index)).CodeLibrary.Name == name)
                    return index;
            }
            throw new ArgumentOutOfRangeException("name", String.Format("Unable to find code '{0}'", name));
        }

        /// <summary>
        /// With the separator written as '/', "A/B/C" splits into A, B and C. The parent path "A/B"
        /// is looked up in the cache and C is created under it, while a single item such as "A" is
        /// created at the top of the library. Empty segments are dropped, so the parent path is
        /// rebuilt in normalised form, but the new value is cached under valuePath exactly as
        /// given. A path with no items makes items.Length - 1 equal -1, and the indexer throws.
        /// </summary>
        public void CreateCode(string name, string valuePath)
        {
            ICodeLibrary codeLibrary = cache.GetCodeLibrary(name);
            string[] items = valuePath.Split(new[] { WbsTree.PathSeperator }, StringSplitOptions.RemoveEmptyEntries);
            ICodeLibraryEntry parent = null;
            if (items.Length > 1)
            {
                string parentName = String.Join(WbsTree.PathSeperator.ToString(), items, 0, items.Length - 1);
                parent = cache.GetCodeValue(name, parentName);
            }
            ICodeLibraryEntry value = CreateActivityCode(codeLibrary, items[items.Length - 1], parent);
            cache.AddCodeValue(codeLibrary, value, valuePath);
        }

        private static ICodeLibraryEntry CreateActivityCode(ICodeLibrary codeLibrary, string value, ICodeLibraryEntry parent)
        {
            ICodeLibraryEntry activityCode;
            if (parent == null)
            {
                activityCode = (ICodeLibraryEntry)codeLibrary.Entries.Add();
            }
            else
            {
                activityCode = (ICodeLibraryEntry)parent.SubEntries.Add();
            }
            activityCode.Name = value;
            // ShortName is "C" followed by the string hash divided by 100000 with integer
            // division. A hash of 123456789 gives "C1234", and a negative hash gives a minus sign,
            // as in "C-1234". Different values can share a ShortName because the low digits are
            // discarded.
            activityCode.ShortName = String.Format("C{0}", value.GetHashCode() / 100000);
            return activityCode;
        }

        /// <summary>
        /// The same string field is added to both tasks and milestones, so it can be set whichever
        /// kind an activity currently is; the project is dismounted around the additions.
        /// </summary>
        public void CreateUdfType(string name)
        {
            cache.Project.Dismount();
            int length = GetLength(name);
            cache.Project.AddStringUDF(ppObjectType.ppTask, name, length);
            cache.Project.AddStringUDF(ppObjectType.ppMilestone, name, length);
            cache.Project.Mount();
        }

        public void CreateResourceUdfType(string name)
        {
            cache.Project.Dismount();
            int length = GetLength(name);
            cache.Project.AddStringUDF(ppObjectType.ppPermanentResource, name, length);
            cache.Project.Mount();
        }

        /// <summary>
        /// The two VelnoTro id fields get length 36; every other field name gets 3700.
        /// </summary>
        private static int GetLength(string name)
        {
            int length = 3700;
            if (name == "VelnoTro: Id" || name == "VelnoTro: RelatedId")
                length = 36;
            return length;
        }

        /// <summary>
        /// Each activity gets its own new bar holding exactly one task or milestone, which
        /// DeleteActivity and SetActivityName rely on. Both start at the connection's StartDate.
        /// </summary>
        public void CreateActivity(Guid guid, string name, int duration, ActivityType type)
        {
            IBar bar = (IBar)cache.Project.Bars.Add();
            bar.Name = name;
            ITaskBase task;
            // A milestone is made when the duration equals the milestone duration or the type is
            // not Activity. So type Activity with that duration falls through to the last branch
            // and becomes a finish milestone.
            if (duration == Activity.MilestoneDuration || type != ActivityType.Activity)
            {
                task = (ITaskBase)bar.Tasks.AddMilestone(cache.Connection.StartDate);
                IMilestone milestone = (IMilestone)task;
                if (type == ActivityType.StartMilestone)
                {
                    milestone.MilestoneType = ppMilestoneMilestoneUse.ppStartMilestone;
                }
                else if (type == ActivityType.FinishMilestone)
                {
                    milestone.MilestoneType = ppMilestoneMilestoneUse.ppEndMilestone;
                }
                else
                {
                    milestone.MilestoneType = ppMilestoneMilestoneUse.ppEndMilestone;
                }
            }
            else
            {
                // The duration is passed as a day string, so 5 becomes "5d".
                task = (ITaskBase)bar.Tasks.AddTask(cache.Connection.StartDate, String.Format("{0}d", duration));
            }
            task.Name = name;
            // The Guid's string form is stored on the task as well as in the cache map.
            task.UniqueTaskId = guid.ToString();
            cache.AddTask(guid, task);
        }

        /// <summary>
        /// The bar is captured before the task is removed, then dropped if the removal left it
        /// empty.
        /// </summary>
        public void DeleteActivity(Guid guid)
        {
            ITaskBase task = cache.GetTask(guid);
            int index = FindTaskIndex(task);
            IBar bar = task.Bar;
            bar.Tasks.Remove(index, true);
            DeleteEmptyBar(bar);
        }

        private static int FindTaskIndex(ITaskBase task)
        {
            TaskBases tasks = task.Bar.Tasks;
            int count = tasks.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (tasks.Item(index) == task)
                    return index;
            }
            throw new ArgumentOutOfRangeException("task", String.Format("Unable to find task '{0}'", task.Name));
        }

        /// <summary>
        /// Only bars with no tasks left are removed; the bar index is found by reference in the
        /// project's Bars.
        /// </summary>
        private void DeleteEmptyBar(IBar bar)
        {
            if (bar.Tasks.Count == 0)
            {
                int index = FindBarIndex(bar);
                cache.Project.Bars.Remove(index, true);
            }
        }

        private int FindBarIndex(IBar bar)
        {
            Bars bars = cache.Project.Bars;
            int count = bars.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (bars.Item(index) == bar)
                {
                    return index;
                }
            }
            throw new ArgumentOutOfRangeException("bar", String.Format("Unable to find bar '{0}'", bar.Name));
        }

        /// <summary>
        /// The bar is renamed together with its task, keeping the pair named alike as
        /// CreateActivity made them.
        /// </summary>
        public void SetActivityName(Guid guid, string value)
        {
            ITaskBase task = cache.GetTask(guid);
            task.Name = value;
            task.Bar.Name = value;
        }

        /// <summary>
        /// Milestones fail the ITask cast and are left unchanged.
        /// </summary>
        public void SetActivityDuration(Guid guid, int value)
        {
            ITask task = cache.GetTask(guid) as ITask;
            if (task == null)
                return;

            WorkPattern workPattern = task.Calendar.DominantWorkPattern;
            var seconds = cache.SecondsInDay.GetSeconds(workPattern);
            // Seconds per working day come from the cache for the calendar's dominant work
            // pattern; an 8-hour pattern gives 28800 seconds and 8 hours.
            double hoursInDay = (double)seconds / 3600;
            double completedHours = 0;
            foreach (TaskCompletedSection completedSection in task.CompletedSections)
            {
                completedHours += completedSection.Duration.Hours;
            }
            double completedDays = completedHours / hoursInDay;
            // The duration is written only when no completed sections carry hours. In that case
            // completedDays is 0, so value 3 with 28800 seconds a day becomes "86400s".
            if (completedDays.Equals(0))
            {
                var duration = cache.Project.DurationFromString(String.Format("{0}s", (value - completedDays) * seconds));
                task.SetUserDuration(duration);
            }
        }

        /// <summary>
        /// Task to task returns at once. Milestone to task converts and returns without touching
        /// milestone settings. Task to milestone converts and then falls through to set the
        /// milestone kind, as does milestone to milestone.
        /// </summary>
        public void SetActivityType(Guid guid, ActivityType value)
        {
            ITaskBase task = cache.GetTask(guid);
            bool isMilestone = task.ObjectType == ppObjectType.ppMilestone;
            if (!isMilestone && value == ActivityType.Activity)
                return;
            if (isMilestone && value == ActivityType.Activity)
            {
                var milestone = (IMilestone)task;
                task = (ITaskBase)milestone.ConvertToTask();
                // Conversion yields a new object, so the cache's Guid is repointed to it; later
                // lookups would otherwise reach the old one.
                cache.ReplaceTask(guid, task);
                return;
            }
            if (!isMilestone)
            {
                var taskDetails = (ITask)task;
                task = (ITaskBase)taskDetails.ConvertToMilestone();
                cache.ReplaceTask(guid, task);
            }
            IMilestone details = (IMilestone)task;
            // StartMilestone becomes a start milestone; any other non-Activity value becomes an
            // end milestone.
            details.MilestoneType = (value == ActivityType.StartMilestone) ? ppMilestoneMilestoneUse.ppStartMilestone
                : ppMilestoneMilestoneUse.ppEndMilestone;
        }

        /// <summary>
        /// A null value clears the task's code of this type; otherwise the named value is assigned.
        /// For non-milestones, every completed section gets the same removal or assignment so the
        /// sections keep matching the task.
        /// </summary>
        public void SetActivityCode(Guid guid, string name, string value)
        {
            ITaskBase task = cache.GetTask(guid);
            if (value == null)
            {
                // Throws ArgumentOutOfRangeException when the task carries no value of this code
                // type.
                int index = FindCodeIndex(name, task.Codes);
                ICodeLibraryEntry codeValue = task.Codes.Item(index);
                task.RemoveCode(codeValue);
                if (task.ObjectType != ppObjectType.ppMilestone)
                {
                    Task taask = (Task)task;
                    for (int i = 1; i <= taask.CompletedSections.Count; ++i)
                    {
                        TaskCompletedSection section = taask.CompletedSections.Item(i);
                        section.RemoveCode(codeValue);
                    }
                }
            }
            else
            {
                ICodeLibraryEntry code = cache.GetCodeValue(name, value);
                task.AssignCode(code, false);
                if (task.ObjectType != ppObjectType.ppMilestone)
                {
                    Task taask = (Task)task;
                    for (int i = 1; i <= taask.CompletedSections.Count; ++i)
                    {
                        TaskCompletedSection section = taask.CompletedSections.Item(i);
                        section.AssignCode(code, false);
                    }
                }
            }
        }

        public void SetActivityDescription(Guid guid, string value)
        {
            SetActivityUdf(guid, "VelnoTro: Description", value);
        }

        /// <summary>
        /// Assigns the first parent skill of the resource with the given Guid. Passing Guid.Empty
        /// skips the assignment step.
        /// </summary>
        public void SetActivityResource(Guid guid, Guid value)
        {
            ITaskBase task = cache.GetTask(guid);
            // remove existing items
            for (int i = 1; i <= task.Allocations.Count; i++)
            {
                // If an allocation already points at that first skill, by ID, the method returns
                // with nothing changed. Otherwise permanent demand allocations are removed while
                // the loop runs.
                int itemId = ((IPermResourceSkill)task.Allocations.Item(i).AllocatedObject).ID;
                IPermanentResource thing = this.cache.GetResource(value);

                IPermResourceSkill permResourceSkill = ((IPermResourceSkills)thing.ParentResources).Item(1);

                int resourceId = permResourceSkill.ID;
                if (itemId == resourceId)
                    return;
                if (task.Allocations.Item(i).ObjectType == ppObjectType.ppPermanentDemandAllocation)
                    task.Allocations.Remove(i);
            }
            // assign
            if (value != Guid.Empty)
            {
                IPermanentResource resource = cache.GetResource(value);
                var permResourceSkill = ((IPermResourceSkills)resource.ParentResources).Item(1);
                // Missing.Value leaves the two trailing optional COM parameters omitted.
                task.AssignPermanentResource(permResourceSkill, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            }
        }

        /// <summary>
        /// The UDF field is created on first use, which dismounts and remounts the project before
        /// the value is set.
        /// </summary>
        public void SetActivityUdf(Guid guid, string name, string value)
        {
            ITaskBase task = cache.GetTask(guid);
            if (!cache.HasUdfType(name))
            {
                CreateUdfType(name);
            }
            task.SetUDF(name, value);
        }

        public void SetActivityTimeConstraint(Guid guid, TimeConstraint value)
        {
            ITaskBase task = cache.GetTask(guid);
            // As soon as possible is expressed by having no constraint, so the constraint is
            // removed instead of added.
            if (value.Type == TimeConstraintType.AsSoonAsPossible)
            {
                task.RemoveConstraint();
                return;
            }
            ppTaskBaseConstraint constraint = Convert(value.Type);
            task.AddConstraint(((int)constraint));
            // Start-type constraints set the start constraint date; every other type sets the end
            // constraint date.
            if (TimeConstraint.IsStart(value.Type)) { task.StartConstraintDate = value.Date; }
            else { task.EndConstraintDate = value.Date; }
        }

        /// <summary>
        /// Each side is written only when it holds a real date, so an unset start or finish leaves
        /// the task's existing actual value in place.
        /// </summary>
        public void SetActivityActual(Guid guid, DateTimeWindow value)
        {
            ITaskBase task = cache.GetTask(guid);
            DateTime start = GetStartDate(value.Start);
            DateTime finish = GetFinishDate(value.Finish);
            if (start != DateTime.MinValue)
            {
                task.ActualStart = start;
                task.ActualStart = start;
            }
            if (finish != DateTime.MinValue)
            {
                task.ActualEnd = finish;
                task.ActualEnd = finish;
            }
        }
        /// <summary>
        /// MinValue and any date in year 1899 both count as unset and are returned as MinValue.
        /// </summary>
        private static DateTime GetStartDate(DateTime value)
        {
            if (value == DateTime.MinValue || value.Year == 1899)
            {
                return DateTime.MinValue;
            }
            return value;
        }
        /// <summary>
        /// Set finish dates get 18 hours added, so a midnight date becomes 18:00 on the same day.
        /// </summary>
        private static DateTime GetFinishDate(DateTime value)
        {
            // 18:00:00
            if (value == DateTime.MinValue || value.Year == 1899)
            {
                return DateTime.MinValue;
            }
            return value.AddHours(18);
        }

        /// <summary>
        /// The scheduled, earliest and latest windows, estimated effort and percent complete are
        /// accepted and not written.
        /// </summary>
        public void SetActivityScheduled(Guid guid, DateTimeWindow value)
        {
        }

        public void SetActivityEarliest(Guid guid, DateTimeWindow value)
        {
        }

        public void SetActivityLatest(Guid guid, DateTimeWindow value)
        {
        }

        /// <summary>
        /// The external id is stored in the task's WbnPathname field.
        /// </summary>
        public void SetActivityExternalId(Guid guid, string value)
        {
            ITaskBase task = cache.GetTask(guid);
            task.WbnPathname = value;
        }

        public void SetActivityEstimatedEffort(Guid guid, int value)
        {
        }

        public void SetActivityPercentComplete(Guid guid, decimal value)
        {
        }

        /// <summary>
        /// AsSoonAsPossible never reaches here from SetActivityTimeConstraint; any type not listed
        /// maps to no constraint.
        /// </summary>
        private static ppTaskBaseConstraint Convert(TimeConstraintType constraint)
        {
            switch (constraint)
            {
                case TimeConstraintType.StartOnOrAfter: return ppTaskBaseConstraint.ppTaskBaseConstraintSNET; // >=
                case TimeConstraintType.StartOnOrBefore: return ppTaskBaseConstraint.ppTaskBaseConstraintSNLT;    // <=
                case TimeConstraintType.StartOn: return ppTaskBaseConstraint.ppTaskBaseConstraintMSO;        // =
                case TimeConstraintType.FinishOn: return ppTaskBaseConstraint.ppTaskBaseConstraintMNL;      // =
                case TimeConstraintType.FinishOnOrAfter: return ppTaskBaseConstraint.ppTaskBaseConstraintFNET;// >=
                case TimeConstraintType.FinishOnOrBefore: return ppTaskBaseConstraint.ppTaskBaseConstraintFNLT; // <=
            }
            return ppTaskBaseConstraint.ppTaskBaseConstraintNone;
        }

        /// <summary>
        /// The link is removed from the predecessor's outgoing links by index, and only then is the
        /// cache entry dropped.
        /// </summary>
        public void DeleteRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            ITaskBase predecessor = cache.GetTask(predecessorGuid);
            ILink link = cache.GetRelationship(predecessorGuid, successorGuid);
            int index = FindLinkIndex(link, predecessor);
            predecessor.LinksOut.Remove(index);
            cache.RemoveRelationship(predecessorGuid, successorGuid);
        }

        /// <summary>
        /// Unlike the other Find helpers, a missing link raises a plain Exception.
        /// </summary>
        private static int FindLinkIndex(ILink link, ITaskBase predecessor)
        {
            ILinks links = predecessor.LinksOut;
            int count = links.Count;
            for (int index = 1; index <= count; ++index)
            {
                if (link == links.Item(index))
                    return index;
            }
            throw new Exception(String.Format("Unable to find index for link with id = {0} to predecessor '{1}'", link.ID, predecessor.Name));
        }

        /// <summary>
        /// An existing pair is left untouched, so its type is not updated here; SetRelationshipType
        /// does that. The type is converted before the check, so an unknown DependencyType throws
        /// even for an existing pair.
        /// </summary>
        public void CreateRelationship(Guid predecessorGuid, Guid successorGuid, DependencyType type)
        {
            ITaskBase predecessor = cache.GetTask(predecessorGuid);
            ITaskBase successor = cache.GetTask(successorGuid);
            var linkType = ConvertLinkKind(type);
            if (!cache.HasRelationship(predecessorGuid, successorGuid))
            {
                ILink link = (ILink)predecessor.LinkTo(successor);
                link.type = linkType;
                cache.AddRelationship(predecessorGuid, successorGuid, link);
            }
        }

        public void SetRelationshipType(Guid predecessorGuid, Guid successorGuid, DependencyType value)
        {
            ILink link = cache.GetRelationship(predecessorGuid, successorGuid);
            var linkType = ConvertLinkKind(value);
            link.type = linkType;
        }

        /// <summary>
        /// The lag is given in days and converted to hours using the hours per day of one end of
        /// the link. It reads link.type, so the type must be set before the lag.
        /// </summary>
        public void SetRelationshipLag(Guid predecessorGuid, Guid successorGuid, int value)
        {
            ILink link = cache.GetRelationship(predecessorGuid, successorGuid);
            switch (link.type)
            {                    
                case ppLinkKind.ppSs:
                case ppLinkKind.ppSf:
                    {
                        var hoursPerDay = cache.ReadHoursPerDay((ITaskBase)link.EndTask);
                        // Start-to-start and start-to-finish links store a negated lag on the end
                        // task: 2 days at 8 hours gives "-16h".
                        link.EndLagTime = cache.Project.DurationFromString(String.Format("{0}h", -hoursPerDay * value));
                    }
                    break;
                case ppLinkKind.ppFs:
                case ppLinkKind.ppFf:
                default:
                    {
                        var hoursPerDay = cache.ReadHoursPerDay((ITaskBase)link.StartTask);                        
                        // Finish-based links, and any other kind, store the lag on the start task:
                        // 2 days at 8 hours gives "16h".
                        link.StartLagTime = cache.Project.DurationFromString(String.Format("{0}h", hoursPerDay * value));
                    }
                    break;                  
            }
        }

        private static ppLinkKind ConvertLinkKind(DependencyType type)
        {
            if (type == DependencyType.StartToStart)
                return ppLinkKind.ppSs;
            if (type == DependencyType.FinishToFinish)
                return ppLinkKind.ppFf;
            if (type == DependencyType.FinishToStart)
                return ppLinkKind.ppFs;
            if (type == DependencyType.StartToFinish)
                return ppLinkKind.ppSf;
            // Every value outside the four listed types throws ArgumentException.
            throw new ArgumentException(String.Format("Unexpected value for DependencyType: '{0}'", type), "type");
        }

        /// <summary>
        /// The new resource is registered in the cache under the caller's Guid so later Set calls
        /// can find it.
        /// </summary>
        public void CreateResource(Guid guid, string name)
        {
            IPermanentResource description = (IPermanentResource)cache.Project.PermanentResources.Add();
            description.Name = name;
            cache.AddResource(guid, description);
        }

        /// <summary>
        /// The resource UDF field is created on first use, as SetActivityUdf does for tasks.
        /// </summary>
        public void SetResourceUdf(Guid guid, string name, string value)
        {
            IPermanentResource resourceDetails = cache.GetResource(guid);
            if (!cache.HasResourceUdfType(name))
            {
                CreateResourceUdfType(name);
            }
            resourceDetails.SetUDF(name, value);
        }

        /// <summary>
        /// Removes the first matching resource by reference; if none matches, the method returns
        /// without error.
        /// </summary>
        public void DeleteResource(Guid guid)
        {
            IPermanentResource description = cache.GetResource(guid);
            for (int i = 1; i <= cache.Project.PermanentResources.Count; i++)
            {
                if (cache.Project.PermanentResources.Item(i) == description)
                {
                    cache.Project.PermanentResources.Remove(i);
                    return;
                }
            }
        }

        public void SetResourceName(Guid guid, string value)
        {
            IPermanentResource description = cache.GetResource(guid);
            description.Name = value;
        }

        public void SetResourceDayRate(Guid guid, double value)
        {
            // Casts to the concrete PermanentResource to reach Cost, and stores value as the
            // amount unchanged.
            PermanentResource description = (PermanentResource)cache.GetResource(guid);
            description.Cost.Amount = value;
        }

        /// <summary>
        /// With parent "Phase" and name "Build", the entry is created under "Phase" and cached as
        /// "Phase" joined to "Build" by the separator. An empty parent path puts it under the first
        /// project WBS entry and caches it under the bare name. position is not used.
        /// </summary>
        public void CreateWbs(string parentPath, string name, int position)
        {
            string fullName = String.IsNullOrEmpty(parentPath) ? name : String.Concat(parentPath, WbsTree.PathSeperator, name);
            IWbsEntry parent = parentPath == String.Empty ? cache.Project.WbsEntrys.Item(1) : cache.GetWbsEntry(parentPath);
            WbsEntry entry = CreateWbsEntry(name, parent);
            cache.AddWbsEntry(fullName, entry);
        }

        /// <summary>
        /// A null parent also falls back to the first project WBS entry; the name is passed as both
        /// arguments of Add.
        /// </summary>
        private WbsEntry CreateWbsEntry(string value, IWbsEntry parent)
        {
            if (parent == null)
            {
                parent = cache.Project.WbsEntrys.Item(1);
            }
            WbsEntry wbsEntry = (WbsEntry)parent.SubWbsEntries.Add(value, value);
            return wbsEntry;
        }

        /// <summary>
        /// The parent is read before the cache entry is removed; the entry is then found by
        /// reference among the parent's sub-entries and removed.
        /// </summary>
        public void DeleteWbs(string wbsPath)
        {
            WbsEntry wbsEntry = cache.GetWbsEntry(wbsPath);
            WbsEntry parent = (WbsEntry)wbsEntry.Parent;
            cache.RemoveWbsEntry(wbsPath);
            int index = FindWbsEntryIndex(wbsEntry, parent.SubWbsEntries);
            parent.SubWbsEntries.Remove(index);
        }

        public void RenameWbs(string wbsPath, string name)
        {
        }

        public void MoveWbs(string wbsPath, string parentWbs, int position)
        {
        }

        /// <summary>
        /// An empty path assigns the first project WBS entry.
        /// </summary>
        public void SetActivityWbs(Guid guid, string wbsPath)
        {
            ITaskBase task = cache.GetTask(guid);
            WbsEntry wbsEntry = wbsPath == String.Empty ? cache.Project.WbsEntrys.Item(1) : cache.GetWbsEntry(wbsPath);
            task.Wbs = wbsEntry;
        }

        public void SetWbsIsSummary(string wbsPath, bool value)
        {
        }

        /// <summary>
        /// Allocations and their effort figures are not written; SetActivityResource is the only
        /// place resources are attached to tasks.
        /// </summary>
        public void CreateResourceAllocation(Guid activityGuid, Guid resourceGuid, double actualEffort, double budgetedEffort, double remainingEffort)
        {
        }
    }

}
