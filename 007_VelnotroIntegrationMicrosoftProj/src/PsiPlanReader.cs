/*
 * Reads one Microsoft Project plan through the Office interop and builds a PlannedProject from it:
 * project dates, calendars, resources, outline codes, WBS, activities and links. Read runs the
 * steps in a fixed order, because later steps look up what earlier ones added: activities find
 * resources and code values by key, and relationships find activities by unique id. The same
 * PsiPlanCache receives the opened COM project, tasks, resources, outline codes, lookup entries
 * and dependencies, keyed by the GUIDs given here. A stage whose steps can fail reports each
 * failure to the ProviderProgressStatus and carries on, so the result can be partial.
 */
namespace Velnotro.Integration.Microsoft.Project.Psi
{
    using System;
    using System.Collections.Generic;
    using Velnotro.Common.Logging;
    using Velnotro.Integration.Common;
    using Velnotro.Integration.Common.Planning;
    using Velnotro.Modelling.Common;
    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Wbs;
    using global::Microsoft.Office.Interop.MSProject;
    using MSProject = global::Microsoft.Office.Interop.MSProject;

    /// <summary>
    /// Holds state for one Read call: plannedProject is created by ReadProjectProperties, and every
    /// later step adds to it.
    /// </summary>
    public class PsiPlanReader
    {
        private static readonly ILogger log = Logger.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared with the rest of the integration; this reader fills it with the COM objects
        /// behind each planned item.
        /// </summary>
        private readonly PsiPlanCache cache;
        private readonly ProviderProgressStatus progressStatus;
        private PlannedProject plannedProject;
        /// <summary>
        /// Maps an MS Project WBS string to its code value; set only when ReadMicrosoftProjectWbs
        /// runs and null otherwise, which ReadActivityWbs checks.
        /// </summary>
        private Dictionary<string, PlannedActivityCodeValue> wbsToCodeValueMap;

        /// <summary>
        /// Working hours per day, used to turn hourly rates, minute durations and minute lags into
        /// days.
        /// </summary>
        private const double defaultHoursInDay = 8;

        public PsiPlanReader(PsiPlanCache cache, ProviderProgressStatus progressStatus)
        {
            this.cache = cache;
            this.progressStatus = progressStatus;
        }

        public PlannedProject Read()
        {
            List<string> stageNames = new List<string>(new[]
                                                           {
                                                               "Reading Project Details",
                                                               "Reading Activity User Defined Fields",
                                                               "Reading Resource User Defined Fields",
                                                               "Reading Calendars",
                                                               "Reading Resources",
                                                               "Reading Activity Codes",
                                                               "Reading Activities",
                                                               "Reading Relationships",
                                                               "Reading Microsoft Project WBS"
                                                           });
            // The stage names declared here must match the strings passed to StageStarted below.
            this.progressStatus.OperationStarted("Reading", stageNames);
            // Any exception that leaves a step is reported through CatchError and ends the read;
            // OperationCompleted still runs and the partly built project, or null if project
            // details failed, is returned.
            try
            {
                this.progressStatus.StageStarted("Reading Project Details", 1);
                this.ReadProjectProperties();
                this.progressStatus.StageCompleted();

                // UDF types come before activities and resources so that their values can be read
                // per item.
                this.ReadUdfTypes();

                this.ReadResourceUdfTypes();

                this.ReadCalendars();

                this.ReadResources();

                // Outline codes are read before the WBS check because the check looks for an
                // outline code named "VelnoTro: WBS Coding".
                this.ReadActivityCodeTypes();

                // The MS Project WBS is converted into a code type only when the plan has no such
                // outline code yet.
                if (!this.plannedProject.ActivityCodeTypes.Contains("VelnoTro: WBS Coding"))
                {
                    this.ReadMicrosoftProjectWbs();
                }

                this.ReadActivities();

                // When the plan already carries the WBS outline code, the tree is rebuilt from the
                // activities' WBS labels after they are read.
                if (this.plannedProject.ActivityCodeTypes.Contains("VelnoTro: WBS Coding"))
                {
                    this.ReorderWbs();
                }

                // Relationships come last because they only link activities already in
                // plannedProject.
                this.ReadRelationships();
            }
            catch (Exception ex)
            {
                this.progressStatus.CatchError(ex);
            }
            this.progressStatus.OperationCompleted();
            return this.plannedProject;
        }

        private void ReadProjectProperties()
        {
            // Missing parameters actually required when using projectServer URL
            this.cache.Application.FileOpen(this.cache.Connection.Url, false, System.Reflection.Missing.Value, 
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, PjPoolOpen.pjPromptPool, 
                System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, 
                System.Reflection.Missing.Value);

            // The file is opened first, so the project should now be in the application's Projects
            // collection.
            this.cache.Project = this.FindProject(this.cache.Connection.ProjectName);
            if (this.cache.Project == null)
            {
                throw new ArgumentNullException(string.Format("Unable to find a project named '{0}'", this.cache.Connection.ProjectName));
            }

            // Start and finish are reduced to whole days by ProjectWriter.DayFromDate.
            DateTime start = ProjectWriter.DayFromDate((DateTime)this.cache.Project.ProjectStart);
            DateTime finish = ProjectWriter.DayFromDate((DateTime)this.cache.Project.ProjectFinish);

            // The planned project gets a new random GUID on every read; only the id and title come
            // from the plan.
            this.plannedProject = new PlannedProject(this.cache.Project.ID.ToString(), Guid.NewGuid(), this.cache.Project.Title.ToString(), start)
                                {
                                    Start = start, 
                                    Finish = finish
                                };
            // A status date whose string form is "NA" is stored as DateTime.MinValue.
            DateTime report = this.cache.Project.StatusDate.ToString() == "NA" ? DateTime.MinValue : ProjectWriter.DayFromDate((DateTime)this.cache.Project.StatusDate);
            this.plannedProject.Report = report;
            // A null author becomes an empty string.
            this.plannedProject.Author = this.cache.Project.Author == null ? string.Empty : this.cache.Project.Author.ToString();
        }

        private MSProject.Project FindProject(string projectName)
        {
            log.Debug("{0} projects are open. Looking for project '{1}'", this.cache.Application.Projects.Count, projectName);
            // The COM Projects collection is indexed from 1, so the loop runs 1 to Count
            // inclusive.
            for (int i = 1; i <= this.cache.Application.Projects.Count; i++)
            {
                log.Debug("Project {0}: '{1}'", i, this.cache.Application.Projects[i].Name);

                // Matches the exact name or the name with ".mpp" added, so "Plan" finds an open
                // project named "Plan.mpp"; the first match wins.
                if (this.cache.Application.Projects[i].Name == projectName || this.cache.Application.Projects[i].Name == projectName + ".mpp")
                {
                    log.Debug("Matched project {0}: '{1}'", i, this.cache.Application.Projects[i].Name);
                    return this.cache.Application.Projects[i];
                }
            }
            return null;
        }

        private void ReadCalendars()
        {
            this.progressStatus.StageStarted("Reading Calendars", 1);
            // Only the project's own calendar is read here; resource calendars are added by
            // ReadResource.
            this.ReadCalendar(this.cache.Project.Calendar);
            this.progressStatus.StepCompleted();
            this.progressStatus.StageCompleted();
        }

        private void ReadCalendar(Calendar calendar)
        {
            PlannedCalendar plannedCalendar = new PlannedCalendar(calendar.Index.ToString(), calendar.Name);
            this.plannedProject.Calendars.Add(plannedCalendar);
        }

        private void ReadResources()
        {
            this.progressStatus.StageStarted("Reading Resources", this.cache.Project.Resources.Count);
            foreach (Resource resource in this.cache.Project.Resources)
            {
                // The GUID is resolved before ReadResource because it keys both the planned
                // resource and the cache entry.
                Guid guid = this.GetGuidFromResource(resource);
                this.ReadResource(guid, resource);
                this.progressStatus.StepCompleted();
            }
            this.progressStatus.StageCompleted();
        }

        private void ReadResource(Guid guid, Resource resource)
        {
            // The resource's UniqueID string is the key that FindResource later uses for task
            // assignments.
            string id = resource.UniqueID.ToString();
            string name = resource.Name;

            PlannedResource plannedResource = new PlannedResource(id, name, guid);
            // The standard rate text is converted to a day rate, for example 50 per hour becomes
            // 400.
            plannedResource.DayRate = ReadDateRate(resource.StandardRate.ToString());

            // A null calendar or one with an empty name leaves the resource with no calendar.
            if (resource.Calendar == null || resource.Calendar.Name == string.Empty)
            {
                plannedResource.Calendar = null;
            }
            else
            {
                // The resource calendar is added to the project first so the lookup by name on the
                // next lines can find it.
                this.ReadCalendar(resource.Calendar);
                string calendarName = resource.Calendar.Name;
                plannedResource.Calendar = this.plannedProject.Calendars[calendarName];
            }

            // Uses ResourceUdfTypes, so ReadResourceUdfTypes must have run before.
            this.ReadResourceUdfValues(plannedResource, resource);

            this.plannedProject.Resources.Add(plannedResource);
            this.cache.AddResource(guid, resource);
        }

        private void ReadResourceUdfValues(PlannedResource plannedResource, Resource resource)
        {
            foreach (PlannedUdfType type in this.plannedProject.ResourceUdfTypes)
            {
                string value = this.cache.ReadUdfValue(resource, type.Name);
                // Empty values are not stored, so a missing map entry means an empty field.
                if (value != string.Empty)
                {
                    plannedResource.UdfValueMap.Add(type, value);
                }
            }
        }

        /// <summary>
        /// Convert the MSProject rate per unit into a daily rate
        /// 1. Converts the standard rate based on the unit (day or hour) into a day rate.
        /// 2. If the project has 2nd or 3rd rate the standard rate will have the format ! + rate.
        /// </summary>
        private static double ReadDateRate(string rate)
        {
            // The text before '/' is the amount and the text after it is the unit; a string with
            // no '/' fails on the next line.
            string[] pieces = rate.Split('/');
            string unit = pieces[1];
            // Drops the first character of the amount before parsing; for a one-character prefix
            // followed by "12.5" with unit "hr" the result is 12.5 × 8 = 100.
            string value = pieces[0].Remove(0, 1);
            double numeral = double.Parse(value);
            if (unit == "hr")
            {
                return numeral*defaultHoursInDay;
            }

            // Any unit other than "hr" is returned as given.
            return numeral;
        }

        private Guid GetGuidFromResource(Resource resource)
        {
            try
            {
                // An id stored in the "VelnoTro: Id" field is preferred; a missing or unparsable
                // value throws and drops to the fallback.
                string globallyUniqueIdentifier = this.cache.ReadUdfValue(resource, "VelnoTro: Id");
                return new Guid(globallyUniqueIdentifier);
            }
            catch
            {
                try
                {
                    // Falls back to the resource's own Guid property.
                    return new Guid(resource.Guid);
                }
                catch (Exception ex)
                {
                    this.progressStatus.CatchError(ex);
                    // If neither value parses, the error is reported and a fresh GUID is used, so
                    // this resource gets a new id on each read.
                    return Guid.NewGuid();
                }
            }
        }

        private void ReadActivities()
        {
            this.progressStatus.StageStarted("Reading Activities", this.cache.Project.Tasks.Count);
            foreach (Task task in this.cache.Project.Tasks)
            {
                try
                {
                    // Tasks with Rollup set are not read as activities; ReadMicrosoftProjectWbs
                    // uses them as WBS entries instead.
                    if (task == null)
                    {
                        log.Warn("Null Task found");
                    }
                    else if (!(bool)task.Rollup)
                    {
                        Guid guid = this.GetGuidFromTask(task);
                        this.ReadActivity(guid, task);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one task is reported and the loop moves on; that task is not
                    // added because Activities.Add is the last step of ReadActivity.
                    this.progressStatus.CatchError(ex);
                }

                // The step is counted for every task, including skipped and failed ones, so the
                // stage total matches Tasks.Count.
                this.progressStatus.StepCompleted();
            }
            this.progressStatus.StageCompleted();
        }

        private void ReadActivity(Guid guid, Task task)
        {
            string id = task.UniqueID.ToString();
            string name = task.Name;
            bool isMilestone = (bool)task.Milestone;
            // Milestones become finish milestones; every other task becomes a plain activity.
            ActivityType type = isMilestone ? ActivityType.FinishMilestone : ActivityType.Activity;

            double hoursPerDay = defaultHoursInDay;

            // The Duration value is in minutes; for example 960 minutes gives 960 / 480 = 2 days,
            // and 500 minutes rounds up to 2 days.
            double minutes = (int)task.Duration;
            int duration = (int)Math.Ceiling(minutes / (hoursPerDay * 60));
            PlannedActivity plannedActivity = new PlannedActivity(id, guid, name, type, duration);
            // PercentComplete is unboxed as a short before it becomes a decimal.
            plannedActivity.PercentComplete = (decimal)(short)task.PercentComplete;
            // Needs ReadResources to have run, since the resource is looked up by UniqueID.
            plannedActivity.Resource = this.FindResource(task);
            plannedActivity.ExternalId = task.UniqueID.ToString();
            plannedActivity.CreatedOn = (DateTime)task.Created;

            // An exception from any of these readers stops this activity from being added.
            ReadTimeConstraint(plannedActivity, task);
            ReadActual(plannedActivity, task);
            ReadScheduled(plannedActivity, task);
            ReadEarliest(plannedActivity, task);
            ReadLatest(plannedActivity, task);
            // Code values must exist already, so ReadActivityCodeTypes and, where it ran,
            // ReadMicrosoftProjectWbs come before this.
            this.ReadActivityCodeMap(task, plannedActivity);
            this.ReadUdfValues(plannedActivity, task);

            this.plannedProject.Activities.Add(plannedActivity);
            // The cache links the planned activity's GUID to its COM task.
            this.cache.AddTask(plannedActivity.Guid, task);
        }

        private static void ReadEarliest(PlannedActivity plannedActivity, Task task)
        {
            DateTime start = (DateTime)task.EarlyStart;
            DateTime finish = (DateTime)task.EarlyFinish;
            plannedActivity.Earliest = new DateTimeWindow(start, finish);
        }

        private static void ReadLatest(PlannedActivity plannedActivity, Task task)
        {
            DateTime start = (DateTime)task.LateStart;
            DateTime finish = (DateTime)task.LateFinish;
            plannedActivity.Latest = new DateTimeWindow(start, finish);
        }

        private static void ReadActual(PlannedActivity plannedActivity, Task task)
        {
            // A task that has not started reports "NA" and gets no actual window.
            if (task.ActualStart.ToString() == "NA")
            {
                plannedActivity.Actual = DateTimeWindow.None;
                return;
            }

            DateTime start = (DateTime)task.ActualStart;
            // A started task with no actual finish keeps DateTime.MinValue as its finish.
            DateTime finish = DateTime.MinValue;
            if (task.ActualFinish.ToString() != "NA")
            {
                finish = (DateTime)task.ActualFinish;
            }

            plannedActivity.Actual = new DateTimeWindow(start, finish);
        }

        private static void ReadScheduled(PlannedActivity plannedActivity, Task task)
        {
            DateTime start = (DateTime)task.Start;
            DateTime finish = (DateTime)task.Finish;
            plannedActivity.Scheduled = new DateTimeWindow(start, finish);
        }

        private static void ReadTimeConstraint(PlannedActivity plannedActivity, Task task)
        {
            // The COM value is read through its string form and parsed back into PjConstraint.
            PjConstraint projectConstraint = (PjConstraint)Enum.Parse(typeof(PjConstraint), task.ConstraintType.ToString());
            // As-soon-as-possible constraints, and any constraint without a date, become no
            // constraint.
            if (projectConstraint == PjConstraint.pjASAP || task.ConstraintDate == null)
            {
                plannedActivity.TimeConstraint = TimeConstraint.None;
                return;
            }

            // As-late-as-possible also maps to no constraint, so it is never passed to Convert.
            if (projectConstraint == PjConstraint.pjALAP)
            {
                plannedActivity.TimeConstraint = TimeConstraint.None;
                return;
            }

            // Only date-bound constraints reach here; Convert maps each of them to the matching
            // start or finish rule.
            TimeConstraintType type = Convert(projectConstraint);
            DateTime dateTime = (DateTime)task.ConstraintDate;
            plannedActivity.TimeConstraint = new TimeConstraint(type, dateTime);
        }

        private static TimeConstraintType Convert(PjConstraint value)
        {
            switch (value)
            {
                case PjConstraint.pjSNET:
                    return TimeConstraintType.StartOnOrAfter;
                case PjConstraint.pjFNLT:
                    return TimeConstraintType.FinishOnOrBefore;
                case PjConstraint.pjFNET:
                    return TimeConstraintType.FinishOnOrAfter;
                case PjConstraint.pjMFO:
                    return TimeConstraintType.FinishOn;
                case PjConstraint.pjSNLT:
                    return TimeConstraintType.StartOnOrBefore;
                case PjConstraint.pjMSO:
                    return TimeConstraintType.StartOn;

                default:
                    // Thrown for a constraint with no mapping; ReadActivities reports it and the
                    // task is skipped.
                    throw new ArgumentException(string.Format("Unexpected value for PjConstraint: '{0}'", value), "value");
            }
        }

        private PlannedResource FindResource(Task task)
        {
            // Tasks with no assignments have no resource.
            if (task.Assignments.Count == 0)
            {
                return null;
            }

            // Assignments are indexed from 1, so only the first assigned resource is used, found
            // by the UniqueID key set in ReadResource.
            string resourceId = task.Assignments[1].ResourceUniqueID.ToString();
            return this.plannedProject.Resources[resourceId];
        }

        private void ReadUdfValues(PlannedActivity plannedActivity, Task task)
        {
            foreach (PlannedUdfType type in this.plannedProject.UdfTypes)
            {
                string value = this.cache.ReadUdfValue(task, type.Name);
                // Only non-empty values are added to the activity's map.
                if (value != string.Empty)
                {
                    plannedActivity.UdfValueMap.Add(type, value);
                }
            }
        }

        private void ReadActivityCodeMap(Task task, PlannedActivity plannedActivity)
        {
            foreach (PlannedActivityCodeType type in this.plannedProject.ActivityCodeTypes)
            {
                // Only code types backed by a cached outline code are read from the task.
                if (this.cache.HasOutlineCode(type.Name))
                {
                    OutlineCode outlineCode = this.cache.GetOutlineCode(type.Name);
                    string code = ReadCustomField(task, outlineCode.FieldID);
                    string path = PsiPlanCache.ConvertCodeToValuePath(code);
                    // An empty path means the task has no value for this code.
                    if (path != string.Empty)
                    {
                        PlannedActivityCodeValue codeValue = type[path];
                        // For the WBS coding type only, a path not in the tree puts the activity
                        // under "Root".
                        if (codeValue == null && type.Name == "VelnoTro: WBS Coding")
                        {
                            codeValue = type["Root"];
                        }

                        // A code value that still cannot be found is ignored for other code types.
                        if (codeValue != null)
                        {
                            codeValue.Activities.Add(plannedActivity);
                            plannedActivity.ActivityCodeMap.Add(type, codeValue);
                        }
                    }
                }
            }

            // Runs after the outline codes so that a WBS value read from them takes precedence.
            this.ReadActivityWbs(task, plannedActivity);
        }

        private void ReadActivityWbs(Task task, PlannedActivity plannedActivity)
        {
            // This type always exists here, either from the outline codes or added by
            // ReadMicrosoftProjectWbs.
            PlannedActivityCodeType type = this.plannedProject.ActivityCodeTypes["VelnoTro: WBS Coding"];
            if (!plannedActivity.ActivityCodeMap.Types.Contains(type))
            {
                string wbs = task.WBS;
                string[] codes = wbs.Split('.');
                // The activity joins the code value of its parent WBS entry: task WBS "1.2.3" is
                // filed under the value for "1.2"; a single-level WBS such as "3" gets none.
                if (codes.Length > 1 && this.wbsToCodeValueMap != null)
                {
                    string codeValue = string.Join(".", codes, 0, codes.Length - 1);
                    PlannedActivityCodeValue value = this.wbsToCodeValueMap[codeValue];
                    value.Activities.Add(plannedActivity);
                    plannedActivity.ActivityCodeMap.Add(type, value);
                }
            }
        }

        private static string ReadCustomField(Task task, PjCustomField fieldId)
        {
            // Only the ten task outline code fields are mapped; any other field ID gives an empty
            // string.
            switch (fieldId)
            {
                case PjCustomField.pjCustomTaskOutlineCode1:
                    return task.OutlineCode1;
                case PjCustomField.pjCustomTaskOutlineCode2:
                    return task.OutlineCode2;
                case PjCustomField.pjCustomTaskOutlineCode3:
                    return task.OutlineCode3;
                case PjCustomField.pjCustomTaskOutlineCode4:
                    return task.OutlineCode4;
                case PjCustomField.pjCustomTaskOutlineCode5:
                    return task.OutlineCode5;
                case PjCustomField.pjCustomTaskOutlineCode6:
                    return task.OutlineCode6;
                case PjCustomField.pjCustomTaskOutlineCode7:
                    return task.OutlineCode7;
                case PjCustomField.pjCustomTaskOutlineCode8:
                    return task.OutlineCode8;
                case PjCustomField.pjCustomTaskOutlineCode9:
                    return task.OutlineCode9;
                case PjCustomField.pjCustomTaskOutlineCode10:
                    return task.OutlineCode10;
            }

            return string.Empty;
        }

        private Guid GetGuidFromTask(Task task)
        {
            try
            {
                // Same order as for resources: the "VelnoTro: Id" field, then the task's Guid,
                // then a new GUID after reporting the error.
                string globallyUniqueIdentifier = this.cache.ReadUdfValue(task, "VelnoTro: Id");
                return new Guid(globallyUniqueIdentifier);
            }
            catch
            {
                try
                {
                    return new Guid(task.Guid);
                }
                catch (Exception ex)
                {
                    this.progressStatus.CatchError(ex);
                    return Guid.NewGuid();
                }
            }
        }

        private void ReadRelationships()
        {
            // Counts one step per task, whether or not it has links.
            this.progressStatus.StageStarted("Reading Relationships", this.cache.Project.Tasks.Count);
            foreach (Task successor in this.cache.Project.Tasks)
            {
                try
                {
                    // Summary tasks with Rollup set are skipped here too, as they are not
                    // activities.
                    if (successor == null)
                    {
                        log.Warn("Null Task found");
                    }
                    else if (!(bool)successor.Rollup)
                    {
                        this.ReadRelationships(successor);
                    }
                }
                catch (Exception ex)
                {
                    this.progressStatus.CatchError(ex);
                }

                this.progressStatus.StepCompleted();
            }
            this.progressStatus.StageCompleted();
        }

        private void ReadRelationships(Task successor)
        {
            foreach (TaskDependency dependency in successor.TaskDependencies)
            {
                // Each link is handled alone, so a bad link type only drops that link.
                try
                {
                    this.ReadRelationship(dependency);
                }
                catch (Exception ex)
                {
                    this.progressStatus.CatchError(ex);
                }
            }
        }

        private void ReadRelationship(TaskDependency dependency)
        {
            string predecessorId = dependency.From.UniqueID.ToString();
            string successorId = dependency.To.UniqueID.ToString();
            // Links to a task that was not read as an activity, such as a summary task, are
            // dropped.
            if (!this.plannedProject.Activities.Contains(predecessorId) || !this.plannedProject.Activities.Contains(successorId))
            {
                return;
            }

            PlannedActivity predecessor = this.plannedProject.Activities[predecessorId];
            PlannedActivity successor = this.plannedProject.Activities[successorId];
            // A link already recorded in the cache for this pair is not added again when it is
            // reached a second time.
            if (this.cache.HasRelationship(predecessor.Guid, successor.Guid))
            {
                return;
            }

            DependencyType type = ReadRelationshipType(dependency.Type);
            // Relationships get a fresh GUID string as their id on each read.
            PlannedRelationship plannedRelationship = new PlannedRelationship(Guid.NewGuid().ToString(), predecessor, successor, type);
            // Lag is in minutes and is rounded up to days: 600 minutes gives 600 / 480 = 1.25, so
            // 2 days, and −240 gives −0.5, so 0.
            int minutes = (int)dependency.Lag;
            plannedRelationship.Lag = (int)Math.Ceiling(minutes / (defaultHoursInDay * 60));
            this.plannedProject.Relationships.Add(plannedRelationship);
            this.cache.AddRelationship(predecessor.Guid, successor.Guid, dependency);
        }

        /// <summary>
        /// Maps the four MS Project link types to their dependency types; any other value throws
        /// and ReadRelationships reports it.
        /// </summary>
        private static DependencyType ReadRelationshipType(PjTaskLinkType linkType)
        {
            if (linkType == PjTaskLinkType.pjFinishToStart)
            {
                return DependencyType.FinishToStart;
            }
            if (linkType == PjTaskLinkType.pjFinishToFinish)
            {
                return DependencyType.FinishToFinish;
            }
            if (linkType == PjTaskLinkType.pjStartToStart)
            {
                return DependencyType.StartToStart;
            }
            if (linkType == PjTaskLinkType.pjStartToFinish)
            {
                return DependencyType.StartToFinish;
            }

            throw new ArgumentException(string.Format("Unexpected value for RelationshipType: '{0}'", linkType), "linkType");
        }

        private void ReadActivityCodeTypes()
        {
            // The stage total is the number of lookup entries in all outline codes, matching the
            // one step per entry in ReadActivityCodeTypeValues.
            int activityCodeEntrySum = 0;
            foreach (OutlineCode outlineCode in this.cache.Project.OutlineCodes)
            {
                activityCodeEntrySum += outlineCode.LookupTable.Count;
            }
            this.progressStatus.StageStarted("Reading Activity Codes", activityCodeEntrySum);
            
            foreach (OutlineCode outlineCode in this.cache.Project.OutlineCodes)
            {
                this.ReadActivityCodeType(outlineCode);
            }
            this.progressStatus.StageCompleted();
        }

        private void ReadActivityCodeType(OutlineCode outlineCode)
        {
            // The outline code's Index becomes the code type id.
            string id = outlineCode.Index.ToString();
            string name = outlineCode.Name;
            PlannedActivityCodeType type = new PlannedActivityCodeType(id, name);
            
            // The outline code is cached before its values are read, because
            // ReadActivityCodeTypeValues looks it up by type name.
            this.cache.AddOutlineCode(outlineCode);

            this.ReadActivityCodeTypeValues(outlineCode, type);
            
            this.plannedProject.ActivityCodeTypes.Add(type);
        }

        private void ReadActivityCodeTypeValues(OutlineCode outlineCode, PlannedActivityCodeType type)
        {
            // Delcare the characters we will use to parse the activity codes once.
            MSProject.LookupTable lookupTable = outlineCode.LookupTable;
            // MS Project paths use '/', which is replaced with WbsTree.PathSeperator so paths
            // match this model.
            char velnotroSeperator = WbsTree.PathSeperator;
            char projectSeperator = '/';

            // Add all entries to the path-entry dictionary.
            // Sometimes the entries will be duplicates in which case print a warning and skip it.
            SortedDictionary<string, FastLookupTableEntry> pathToEntryMap = new SortedDictionary<string, FastLookupTableEntry>();
            // A sorted map by full name puts each parent ahead of its children, since "A" sorts
            // before "A/B".
            foreach (LookupTableEntry entry in lookupTable)
            {
                FastLookupTableEntry fastEntry = new FastLookupTableEntry(entry);

                // Entries with an empty full name are skipped, though they still count as a
                // progress step.
                if (fastEntry.FullName.Length > 0)
                {
                    // A repeated full name keeps only the first entry and logs a warning.
                    if (pathToEntryMap.ContainsKey(fastEntry.FullName))
                    {
                        log.Warn("pathToEntryMap already contains '{0}'", fastEntry.FullName);
                    }
                    else
                    {
                        pathToEntryMap.Add(fastEntry.FullName, fastEntry);
                    }
                }

                this.progressStatus.StepCompleted();
            }

            foreach (var pair in pathToEntryMap)
            {
                FastLookupTableEntry fastEntry = pair.Value;
                // For full name "A/B" the path becomes A, separator, B; codes is {"A","B"} and the
                // value is "B".
                string path = fastEntry.FullName.Replace(projectSeperator, velnotroSeperator);
                string[] codes = path.Split(velnotroSeperator);
                string value = codes[codes.Length - 1];
                PlannedActivityCodeValue parent;
                PlannedActivityCodeValues values;
                // A single segment is a top-level value with no parent.
                if (codes.Length == 1)
                {
                    parent = null;
                    values = type.Values;
                }
                else
                {
                    // The parent path is every segment but the last; the sorted order means the
                    // parent was added in an earlier pass.
                    string parentPath = string.Join(velnotroSeperator.ToString(), codes, 0, codes.Length - 1);
                    parent = type[parentPath];
                    values = parent.Children;
                }

                // The lookup entry's unique id becomes the value id, and its last segment is both
                // value and description.
                PlannedActivityCodeValue codeValue = new PlannedActivityCodeValue(fastEntry.UniqueId.ToString(), value, value);
                codeValue.Parent = parent;
                values.Add(codeValue);
                // The cache records which COM lookup entry stands behind each value path.
                this.cache.AddLookupTableEntry(this.cache.GetOutlineCode(type.Name), fastEntry.Entry, codeValue.Path());
            }
        }

        private void ReadMicrosoftProjectWbs()
        {
            // We do not read the MSP WBS on subsequent calls to Read.
            // The reason is that they can cause duplicate codes - it is best left
            // to the user to consolidate codes into a WBS on first import
            this.progressStatus.StageStarted("Reading Microsoft Project WBS", this.cache.Project.Tasks.Count);
            // Setting the map here is what lets ReadActivityWbs attach activities by WBS later.
            this.wbsToCodeValueMap = new Dictionary<string, PlannedActivityCodeValue>();
            // Adds the WBS code type under the same name the outline-code path uses, so later
            // steps treat both alike.
            this.plannedProject.ActivityCodeTypes.Add(new PlannedActivityCodeType(Guid.NewGuid().ToString(), "VelnoTro: WBS Coding"));
            PlannedActivityCodeType msWbsType = this.plannedProject.ActivityCodeTypes["VelnoTro: WBS Coding"];
            // All WBS values hang under one "Root" value.
            PlannedActivityCodeValue root = new PlannedActivityCodeValue(Guid.NewGuid().ToString(), "Root", "Root");
            msWbsType.Values.Add(root);

            Dictionary<string, string> wbsToLabelMap = new Dictionary<string, string>();
            foreach (Task task in this.cache.Project.Tasks)
            {
                if (task == null)
                {
                    log.Warn("Null Task found");
                }
                else if ((bool)task.Rollup)
                {
                    // Each summary task adds its WBS string and name; a repeated WBS string would
                    // throw from Add and end the read.
                    wbsToLabelMap.Add(task.WBS, task.Name);
                }

                this.progressStatus.StepCompleted();
            }

            foreach (KeyValuePair<string, string> pair in wbsToLabelMap)
            {
                string wbs = pair.Key;
                string label = pair.Value;
                // A WBS like "1.2.3" splits into three levels, and "1.2.3" goes under the value
                // for "1.2".
                string[] codes = wbs.Split('.');
                PlannedActivityCodeValues values = root.Children;
                PlannedActivityCodeValue parent = root;
                // Top-level WBS entries, with one segment, go straight under Root.
                if (codes.Length > 1)
                {
                    // Get the parent of this value from the map.
                    // It will exist because the collection is sorted by the string key.
                    // New codes will be alphabetically later than the old ones.
                    string parentWbs = string.Join(".", codes, 0, codes.Length - 1);
                    // Relies on the parent WBS having been added in an earlier pass; if it is
                    // absent the indexer throws.
                    parent = this.wbsToCodeValueMap[parentWbs];
                    values = parent.Children;
                }
                // The WBS string is the value id and the task name is both value and description.
                PlannedActivityCodeValue value = new PlannedActivityCodeValue(wbs, label, label);
                this.wbsToCodeValueMap.Add(wbs, value);
                values.Add(value);
                value.Parent = parent;
            }
            this.progressStatus.StageCompleted();
        }

        private void ReadUdfTypes()
        {
            this.progressStatus.StageStarted("Reading Activity User Defined Fields", 1);
            // Each reserved UDF name becomes one activity UDF type, and the stage counts as one
            // step.
            foreach (string name in ReservedUdfType.All)
            {
                this.ReadUdfType(name);
            }
            this.progressStatus.StepCompleted();
            this.progressStatus.StageCompleted();
        }

        private void ReadUdfType(string name)
        {
            // A name already present is not added twice, so the cache sees each name once.
            if (!this.plannedProject.UdfTypes.Contains(name))
            {
                PlannedUdfType udfType = new PlannedUdfType(Guid.NewGuid().ToString(), name);
                this.plannedProject.UdfTypes.Add(udfType);
                this.cache.AddUdfType(name);
            }
        }

        private void ReadResourceUdfTypes()
        {
            this.progressStatus.StageStarted("Reading Resource User Defined Fields", 1);
            // Resources carry just one UDF type, the id field that GetGuidFromResource reads.
            this.ReadResourceUdfType("VelnoTro: Id");
            this.progressStatus.StepCompleted();
            this.progressStatus.StageCompleted();
        }

        private void ReadResourceUdfType(string name)
        {
            // Same rule as ReadUdfType, using the resource UDF list and cache.
            if (!this.plannedProject.ResourceUdfTypes.Contains(name))
            {
                PlannedUdfType udfType = new PlannedUdfType(Guid.NewGuid().ToString(), name);
                this.plannedProject.ResourceUdfTypes.Add(udfType);
                this.cache.AddResourceUdfType(name);
            }
        }

        private void ReorderWbs()
        {
            // This runs only when the WBS coding outline code exists, and it also needs "VelnoTro:
            // WBS Label" among the activity UDF types.
            PlannedActivityCodeType oldWbsType = this.plannedProject.ActivityCodeTypes["VelnoTro: WBS Coding"];
            PlannedUdfType labelType = this.plannedProject.UdfTypes["VelnoTro: WBS Label"];

            // Maps each label path, compared without case, to a code value; the sorted order sets
            // the order of the new tree.
            var wbsToLabelMap = new SortedDictionary<string, PlannedActivityCodeValue>(StringComparer.OrdinalIgnoreCase);
            foreach (PlannedActivity activity in this.plannedProject.Activities)
            {
                // Only activities with both a WBS code value and a non-empty WBS label take part.
                if (activity.ActivityCodeMap.Types.Contains(oldWbsType)
                    && activity.UdfValueMap.Types.Contains(labelType)
                    && !string.IsNullOrEmpty(activity.UdfValueMap[labelType]))
                {
                    string activityWbsLabel = activity.UdfValueMap[labelType];
                    // The label's last segment is dropped, so a label of three segments is keyed
                    // by its first two.
                    string[] codes = activityWbsLabel.Split(WbsTree.LabelSeparator);
                    string activityWbsPath = string.Join(WbsTree.LabelSeparator.ToString(), codes, 0, codes.Length - 1);
                    PlannedActivityCodeValue value = activity.ActivityCodeMap[oldWbsType];
                    // When several activities share a label path, the first one read sets the code
                    // value.
                    if (!wbsToLabelMap.ContainsKey(activityWbsPath))
                    {
                        wbsToLabelMap.Add(activityWbsPath, value);
                    }
                }
            }

            {
                // Reorder the wbs tree to reflect the ordering in the product breakdown structure in MSP
                PlannedActivityCodeType newWbsType = new PlannedActivityCodeType(oldWbsType.Id, oldWbsType.Name);
                // The new type keeps the old type's id and name, so it can replace it in the
                // project.
                newWbsType.Add("Root");
                PlannedActivityCodeValue root = newWbsType["Root"];
                foreach (var pair in wbsToLabelMap)
                {
                    PlannedActivityCodeValue codeValue = pair.Value;
                    // The chain runs from the top ancestor down to the value, so each parent is
                    // placed before its child.
                    List<PlannedActivityCodeValue> valuesToAdd = GetAncestorsAndSelf(codeValue);

                    PlannedActivityCodeValue tempParent = root;
                    foreach (PlannedActivityCodeValue value in valuesToAdd)
                    {
                        // The old root is skipped because the new tree has its own "Root".
                        if (value.Description == "Root")
                        {
                            continue;
                        }
                        
                        // Siblings are matched by description, so a branch already copied for an
                        // earlier label is reused.
                        if (tempParent.Children.Contains(value.Description))
                        {
                            tempParent = tempParent.Children[value.Description];
                        }
                        else
                        {
                            // The copy keeps the old id, value and description under the new
                            // parent.
                            var newChild = new PlannedActivityCodeValue(value.Id, value.Value, value.Description);
                            tempParent.Children.Add(newChild);
                            newChild.Parent = tempParent;
                            tempParent = newChild;
                        }
                    }
                }

                // Reassociate all activities with the updated wbs tree
                foreach (PlannedActivity activity in this.plannedProject.Activities)
                {
                    // Uses the same test as the first loop, so exactly the activities considered
                    // there are moved.
                    if (activity.ActivityCodeMap.Types.Contains(oldWbsType)
                        && activity.UdfValueMap.Types.Contains(labelType)
                        && !string.IsNullOrEmpty(activity.UdfValueMap[labelType]))
                    {
                        PlannedActivityCodeValue oldValue = activity.ActivityCodeMap[oldWbsType];
                        activity.ActivityCodeMap[oldWbsType].Activities.Remove(activity);
                        activity.ActivityCodeMap.Remove(oldWbsType);
                        // The activity's new value is the one at the same path in the new tree as
                        // its old value.
                        string newWbsValuePath = oldValue.Path();
                        PlannedActivityCodeValue newValue = newWbsType[newWbsValuePath];
                        activity.ActivityCodeMap.Add(newWbsType, newValue);
                        newValue.Activities.Add(activity);
                    }
                }

                // The old type is replaced only if some activity had a label; with no labels the
                // project is left as it was.
                if (wbsToLabelMap.Count > 0)
                {
                    this.plannedProject.ActivityCodeTypes.Remove("VelnoTro: WBS Coding");
                    this.plannedProject.ActivityCodeTypes.Add(newWbsType);
                }
            }
        }

        /// <summary>
        /// Returns the value and all its parents, root first; for Root &gt; A &gt; B given B it
        /// returns Root, A, B.
        /// </summary>
        private static List<PlannedActivityCodeValue> GetAncestorsAndSelf(PlannedActivityCodeValue codeValue)
        {
            var values = new List<PlannedActivityCodeValue>();
            for (PlannedActivityCodeValue value = codeValue; value != null; value = value.Parent)
            {
                values.Insert(0, value);
            }
            return values;
        }
    }
}
