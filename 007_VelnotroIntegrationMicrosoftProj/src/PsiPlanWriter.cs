/*
 * Writes a neutral plan into a Microsoft Project document held by a PsiPlanCache, turning each
 * writer call into Project automation edits on tasks, resources, dependencies, outline codes and
 * text fields. Every call goes through the shared cache, which maps Guids and names to the live
 * Project objects, so the cache entry is added right after a create and removed around a delete.
 * Begin must run first: it labels the mapped custom text fields so the later user-defined-field
 * writes land in named columns. Commit saves the whole document to the connection's Url, and
 * nothing is written to disk before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;
using Microsoft.Office.Interop.MSProject;

namespace Velnotro.Integration.Microsoft.Project.Psi
{
    /// <summary>
    /// This class opens an already existing Microsoft Project file which has
    /// been prepaired programatically to ensure the file contains the correct
    /// number of custom fields for the import. Because PSI Plan (and OpenProj)
    /// are unable to save a file that does not contain at least one custom field
    /// of each type per this templating approach is used.
    /// 
    /// Any project file opened by this class is assumed ready to receive updates
    /// as the staring recieved it must be saved after each transaction to ensure
    /// the plan only contains complete transactions.
    /// </summary>
    public class PsiPlanWriter : IPlannedProjectWriter
    {
        /// <summary>
        /// Separates list items in a user-defined field value; WriteUdfValue splits on it and
        /// rejoins chunks with it.
        /// </summary>
        const char udfListSeperator = ',';

        /// <summary>
        /// Shared with other writers of the same document; it owns the Project, Application and
        /// every Guid/name lookup used below.
        /// </summary>
        readonly PsiPlanCache cache;
        readonly ProviderProgressStatus progressStatus;
        
        /// <summary>
        /// Constructor taking the cache of the opened project.
        /// </summary>
        /// <param name="cache">The cache of the project document of interest.</param>
        public PsiPlanWriter(PsiPlanCache cache, ProviderProgressStatus progressStatus)
        {
            this.cache = cache;
            // Registers this writer on the cache, so the cache holds a back-reference to the
            // writer working on it.
            this.cache.Writer= this;
            this.progressStatus = progressStatus;
        }

        #region IProjectWriter Members
        /// <summary>
        /// Prepares the loaded OpenProj project to recieve the VelnoTro
        /// neutral data. 
        /// </summary>
        public void Begin()
        {
            // Only the renaming of mapped fields happens here; the tasks, codes and resources are
            // created by later calls.
            this.RenameCustomFields();
        }

        public void Flush()
        {
        }

        public void Commit()
        {
            // Saves the whole project to the connection's Url, so every change made since loading
            // is written in this one step.
            cache.Project.SaveAs(cache.Connection.Url);
        }

        public void Execute(string customCommand)
        {
        }

        public void SetProjectName(string value)
        {
            cache.Project.Title = value;
        }

        public void SetProjectStart(DateTime value)
        {
            cache.Project.ProjectStart = value;
            cache.Project.ProjectStart = value;
        }

        public void SetProjectFinish(System.DateTime value)
        {
            // Not used in any import to PSI Plan
        }

        public void SetProjectReport(DateTime value)
        {
            cache.Project.StatusDate = value;
            cache.Project.StatusDate = value;
        }

        public void SetProjectAuthor(string value)
        {
            cache.Project.Author = value;
        }

        public void DeleteCodeType(string name)
        {
            // The outline code is looked up, dropped from the cache while still live, and only
            // then deleted in Project.
            OutlineCode outlineCode = cache.GetOutlineCode(name);

            cache.RemoveOutlineCode(outlineCode);

            outlineCode.Delete();
        }

        public void CreateCodeType(string name)
        {
            // Add new code
            var physicalField = cache.NextCustomField();
            // Binds the name to the next free physical field handed out by the cache, so each new
            // code type uses up one field.
            var outlineCode = cache.Project.OutlineCodes.Add(physicalField, name);

            // Code types whose name starts with this prefix get ten character levels joined by
            // "/", so a path can be up to ten levels deep; any other code type gets a single level
            // with no separator.
            if (name.StartsWith("VelnoTro: WBS Coding"))
            {
                for (int index = 0; index < 10; index++)
                {
                    outlineCode.CodeMask.Add(
                        PjCustomOutlineCodeSequence.pjCustomOutlineCodeCharacters,
                        "any",
                        "/");
                }
            }
            else
            {
                outlineCode.CodeMask.Add(
                    PjCustomOutlineCodeSequence.pjCustomOutlineCodeCharacters,
                    "any",
                    Type.Missing);
            }

            cache.AddOutlineCode(outlineCode);
        }

        public void RenameCodeType(string name, string rename)
        {
            OutlineCode outlineCode = cache.GetOutlineCode(name);

            // The entry leaves the cache while it still has its old name and is added back once
            // Name holds the new one.
            cache.RemoveOutlineCode(outlineCode);

            outlineCode.Name = rename;

            cache.AddOutlineCode(outlineCode);
        }


        public void DeleteCode(string name, string valuePath)
        {
            OutlineCode outlineCode = cache.GetOutlineCode(name);
            LookupTableEntry lookupTable = cache.GetCodeValue(name, valuePath);

            // The cache entry is dropped before the lookup table entry is deleted in Project.
            cache.RemoveCodeValue(outlineCode, valuePath);

            lookupTable.Delete();
        }

        public void CreateCode(string name, string valuePath)
        {
            OutlineCode outlineCode = cache.GetOutlineCode(name);
            // Empty parts are dropped, so leading, trailing or doubled separators don't produce
            // empty levels; an empty path leaves no parts and the indexing below throws
            // IndexOutOfRangeException.
            string[] valuePathParts = valuePath.Split(
                new[] { Velnotro.Modelling.Common.Wbs.WbsTree.PathSeperator },
                StringSplitOptions.RemoveEmptyEntries);

            LookupTableEntry parent = null;

            // Only nested paths need a parent: for parts A, B, C the parent path is A and B
            // rejoined with the separator, and C becomes the new leaf. The parent must already be
            // in the cache, so parents have to be created before their children.
            if (valuePathParts.Length > 1)
            {
                string parentValue = string.Join(
                    Velnotro.Modelling.Common.Wbs.WbsTree.PathSeperator.ToString(),
                    valuePathParts,
                    0,
                    valuePathParts.Length - 1);

                parent = cache.GetCodeValue(name, parentValue);
            }

            LookupTableEntry entry = CreateCode(
                outlineCode,
                valuePathParts[valuePathParts.Length - 1],
                parent);

            // Cached under the full path, so a later CreateCode for a child can find this entry as
            // its parent.
            cache.AddLookupTableEntry(outlineCode, entry, valuePath);
        }

        private static LookupTableEntry CreateCode(
            OutlineCode outlineCode,
            string value,
            LookupTableEntry parent)
        {
            // Type.Missing makes AddChild put the entry at the top level; a parent's UniqueID
            // nests it under that parent.
            object missing = Type.Missing;

            if (parent != null)
            {
                missing = parent.UniqueID;
            }

            var result = outlineCode.LookupTable.AddChild(value, missing);

            // The new entry is handed to the cache's WriteEntry together with the plain value it
            // was created from.
            PsiPlanCache.WriteEntry(result, value);

            return result;
        }

        public void CreateUdfType(string name)
        {
        }

        public void CreateResourceUdfType(string name)
        {
        }

        public void CreateActivity(Guid guid, string name, int duration, ActivityType type)
        {
            Task task = cache.Project.Tasks.Add(name);

            // Text1 stores the Guid as text, so the document carries the neutral identity of each
            // task.
            task.Text1 = guid.ToString();

            // The task must be in the cache before the two setters below, because each of them
            // looks the task up by Guid.
            cache.AddTask(guid, task);
            SetActivityDuration(guid, duration);
            SetActivityType(guid, type);
        }

        public void DeleteActivity(Guid guid)
        {
            var task = cache.GetTask(guid);

            task.Delete();

            // Removed from the cache only after the Project delete has run.
            cache.RemoveTask(guid);
        }

        public void SetActivityUdf(Guid guid, string name, string value)
        {
            Task task = cache.GetTask(guid);

            WriteUdfValue(task, name, value);
        }

        public void SetActivityName(Guid guid, string value)
        {
            Task task = cache.GetTask(guid);

            task.Name = value;
        }

        public void SetActivityType(Guid guid, ActivityType value)
        {
            Task task = cache.GetTask(guid);

            // Any type other than Activity makes the task a milestone.
            task.Milestone = (value == ActivityType.Activity ? false : true);
        }

        public void SetActivityCode(Guid guid, string name, string value)
        {
            Task task = cache.GetTask(guid);
            // No value removes the code from the task, where the plan has that code at all.
            if (value == null)
            {
                if (cache.HasOutlineCode(name)) SetTaskCustomField(task, cache.GetField(name), string.Empty);
                return;
            }

            // The code value is looked up in the cache before the field is resolved; its result is
            // not kept.
            cache.GetCodeValue(name, value);
            PjCustomField field = cache.GetField(name);

            SetTaskCustomField(task, field, value);
        }

        private static void SetTaskCustomField(Task task, PjCustomField field, string value)
        {
            // The value path is turned into the code text by the cache, and that converted text is
            // what the length limit applies to.
            string valueToWrite = PsiPlanCache.ConvertValuePathToCode(value);
            string fieldName = "field";

            // Values over 255 characters are rejected before any write is attempted.
            if (valueToWrite.Length > 255)
            {
                throw new ArgumentException(
                    string.Format(
                        "Field '{0}' with value '{1}' which exceeds the maximum length of 255 characters.",
                        fieldName,
                        valueToWrite),
                    "value");
            }

            // Set field value.
            try
            {
                // Only outline codes 1 to 10 are handled; any other field matches no case and
                // nothing is written.
                switch (field)
                {
                    case PjCustomField.pjCustomTaskOutlineCode1:
                        task.OutlineCode1 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode2:
                        task.OutlineCode2 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode3:
                        task.OutlineCode3 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode4:
                        task.OutlineCode4 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode5:
                        task.OutlineCode5 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode6:
                        task.OutlineCode6 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode7:
                        task.OutlineCode7 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode8:
                        task.OutlineCode8 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode9:
                        task.OutlineCode9 = valueToWrite;
                        break;

                    case PjCustomField.pjCustomTaskOutlineCode10:
                        task.OutlineCode10 = valueToWrite;
                        break;
                }
            }
            catch (Exception exception)
            {
                // A failure from Project is wrapped with the value and the field named, and the
                // original exception is kept as the inner one.
                throw new ArgumentException(
                    string.Format(
                        "Unable to write the value '{0}' to custom task field '{1}'",
                        valueToWrite,
                        field),
                    exception);
            }
        }

        public void SetActivityDescription(Guid guid, string value)
        {
            Task task = cache.GetTask(guid);

            task.Notes = value;
        }

        public void SetActivityResource(Guid guid, Guid value)
        {
            Task task = cache.GetTask(guid);

            // Delete all prior resource assignments for the activity.
            List<Assignment> assignments = FindAssignments(task);

            foreach (var assignment in assignments)
            {
                assignment.Delete();
            }

            // Add resource assignment.
            if (value != Guid.Empty)
            {
                Resource resource = cache.GetResource(value);

                // Assignments are added by the task's ID and the resource's ID, not by their
                // UniqueIDs.
                resource.Assignments.Add(task.ID, resource.ID);
            }
        }

        public void SetActivityTimeConstraint(Guid guid, TimeConstraint value)
        {
            Task task = cache.GetTask(guid);

            // As soon as possible has no date, so the constraint date is cleared with an empty
            // string.
            if (value.Type == TimeConstraintType.AsSoonAsPossible)
            {
                task.ConstraintType = PjConstraint.pjASAP;
                task.ConstraintDate = string.Empty;
            }
            else
            {
                // Every other type goes through Convert, which throws on any type it doesn't map.
                PjConstraint constraintType = Convert(value.Type);
                task.ConstraintType = constraintType;
                task.ConstraintDate = value.Date;
            }
        }

        /// <summary>
        /// Maps the six dated constraint types to Project constants; AsSoonAsPossible is not among
        /// them and would throw here, so the caller handles it first.
        /// </summary>
        private static PjConstraint Convert(TimeConstraintType value)
        {
            switch (value)
            {
                case TimeConstraintType.FinishOnOrAfter:
                    return PjConstraint.pjFNET;

                case TimeConstraintType.FinishOnOrBefore:
                    return PjConstraint.pjFNLT;

                case TimeConstraintType.FinishOn:
                    return PjConstraint.pjMFO;

                case TimeConstraintType.StartOn:
                    return PjConstraint.pjMSO;

                case TimeConstraintType.StartOnOrAfter:
                    return PjConstraint.pjSNET;

                case TimeConstraintType.StartOnOrBefore:
                    return PjConstraint.pjSNLT;

            }
            throw new ArgumentException(
                string.Format(
                    "Unexpected value for TimeConstraintType: '{0}'",
                    value),
                "value");
        }

        public void SetActivityDuration(Guid guid, int value)
        {
            Task task = cache.GetTask(guid);
            // Project keeps Duration in minutes, and this treats the value as eight-hour days: 5
            // becomes 5 * 60 * 8 = 2400 minutes.
            task.Duration = value * 60 * 8;
        }

        public void SetActivityPercentComplete(Guid guid, decimal value)
        {
            Task task = cache.GetTask(guid);

            task.PercentComplete = value;
        }

        public void SetActivityActual(Guid guid, DateTimeWindow value)
        {
            Task task = cache.GetTask(guid);

            // DateTime.MinValue marks an unset date, so only a set start or finish is written.
            if (value.Start > DateTime.MinValue)
            {
                task.ActualStart = value.Start;
            }

            if (value.Finish > DateTime.MinValue)
            {
                // The finish date is moved 18 hours forward: a finish at midnight is written as
                // 18:00 on the same day.
                task.ActualFinish = value.Finish.AddHours(18);
            }
        }

        public void SetActivityScheduled(Guid guid, DateTimeWindow value)
        {
            // Not used in any import to PSI Plan
        }

        public void SetActivityEarliest(Guid guid, DateTimeWindow value)
        {
            // Not used in any import to PSI Plan
        }

        public void SetActivityLatest(Guid guid, DateTimeWindow value)
        {
            // Not used in any import to PSI Plan
        }

        public void SetActivityExternalId(Guid guid, string value)
        {
            // Not used in any import to PSI Plan
        }

        public void SetActivityEstimatedEffort(Guid guid, int value)
        {
            // Not used in any import to PSI Plan
        }

        private static List<Assignment> FindAssignments(Task task)
        {
            List<Assignment> result = new List<Assignment>();
            // COM collections are 1-based, so the index runs from 1 to Count. Only the assignments
            // whose TaskUniqueID matches this task are kept, since a resource's Assignments also
            // hold its work on other tasks.
            foreach (Resource resource in task.Resources)
            {
                for (int index = 1; index <= resource.Assignments.Count; index++)
                {
                    if (resource.Assignments[index].TaskUniqueID == task.UniqueID)
                    {
                        result.Add(resource.Assignments[index]);
                    }
                }
            }

            return result;
        }

        #endregion

        #region IPlanWriter Members
        public void DeleteRelationship(Guid predecessorGuid, Guid successorGuid)
        {
            TaskDependency dependency = cache.GetRelationship(
                predecessorGuid,
                successorGuid);

            // The Project link is deleted first and then the cache entry is dropped.
            dependency.Delete();

            cache.RemoveRelationship(predecessorGuid, successorGuid);
        }

        public void CreateRelationship(
            Guid predecessorGuid,
            Guid successorGuid,
            DependencyType type)
        {
            Task predecessor = cache.GetTask(predecessorGuid);
            Task successor = cache.GetTask(successorGuid);

            PjTaskLinkType pjType = ConvertLinkType(type);

            // A link already in the cache is left as it is, so a repeated create is a no-op and
            // does not change that link's type.
            if (!cache.HasRelationship(predecessorGuid, successorGuid))
            {
                // Dependencies are added on the successor, with the predecessor passed in.
                TaskDependency dependency = successor.TaskDependencies.Add(
                    predecessor,
                    pjType);

                cache.AddRelationship(predecessorGuid, successorGuid, dependency);
            }
        }


        public void SetRelationshipType(
            Guid predecessorGuid,
            Guid successorGuid,
            DependencyType value)
        {
            TaskDependency dependency = cache.GetRelationship(
                predecessorGuid,
                successorGuid);

            PjTaskLinkType type = ConvertLinkType(value);

            dependency.Type = type;
        }

        public void SetRelationshipLag(
            Guid predecessorGuid,
            Guid successorGuid,
            int value)
        {
            TaskDependency dependency = cache.GetRelationship(
                predecessorGuid,
                successorGuid);

            // In the custom format "0d" the d is copied as is, so a lag of 3 becomes "3d", a
            // duration string in days.
            string lagValue = string.Format("{0:0d}", value);

            // Lag is now set usind LinkTasksEdit because that is
            // the only way to modify the lag on an existing link.
            cache.Application.LinkTasksEdit(
                dependency.From.ID,
                dependency.To.ID,
                Type.Missing,
                dependency.Type,
                lagValue,
                Type.Missing,
                Type.Missing);
        }

        /// <summary>
        /// Maps the four dependency kinds one to one; any other value throws ArgumentException.
        /// </summary>
        private static PjTaskLinkType ConvertLinkType(DependencyType type)
        {
            if (type == DependencyType.StartToStart)
                return PjTaskLinkType.pjStartToStart;
            if (type == DependencyType.FinishToFinish)
                return PjTaskLinkType.pjFinishToFinish;
            if (type == DependencyType.StartToFinish)
                return PjTaskLinkType.pjStartToFinish;
            if (type == DependencyType.FinishToStart)
                return PjTaskLinkType.pjFinishToStart;
            throw new ArgumentException(
                string.Format("Unexpected value for DependencyType: '{0}'", type),
                "type");
        }
        #endregion

        #region IResourceWriter Members
        public void CreateResource(Guid guid, string name)
        {
            Resource resource = cache.Project.Resources.Add(name);

            // Cached under the Guid, so later resource calls and SetActivityResource can find it.
            cache.AddResource(guid, resource);
        }

        public void SetResourceUdf(Guid guid, string name, string value)
        {
            Resource resource = cache.GetResource(guid);

            WriteUdfValue(resource, name, value);
        }

        public void DeleteResource(Guid guid)
        {
            Resource resource = cache.GetResource(guid);

            resource.Delete();
        }

        public void SetResourceName(Guid guid, string value)
        {
            Resource resource = cache.GetResource(guid);

            resource.Name = value;
        }

        public void SetResourceDayRate(Guid guid, double value)
        {
            Resource resource = cache.GetResource(guid);

            // The rate is written as a per-day string with two decimals: 350 becomes
            // "£350.00/day".
            resource.StandardRate = string.Format("£{0:0.00}/day", value);
        }
        #endregion

        #region IWbsWriter Members
        public void CreateWbs(
            string parentPath,
            string name,
            int position)
        {
            // No-OP
        }

        public void DeleteWbs(string wbsPath)
        {
            // No-OP
        }

        public void RenameWbs(
            string wbsPath,
            string name)
        {
            // No-OP
        }

        public void MoveWbs(
            string wbsPath,
            string parentWbs,
            int position)
        {
            // No-OP
        }
        #endregion

        #region ITaskWriter Members
        public void SetActivityWbs(Guid guid, string wbsPath)
        {
            var task = this.cache.GetTask(guid);
            // The path is written to the task's WBS field unchanged; the WBS tree calls above
            // leave the document as it is.
            task.WBS = wbsPath;
        }
        #endregion

        public void SetWbsIsSummary(string wbsPath, bool value)
        {
        }
        #region IResourceAssignmentWriter Members
        public void CreateResourceAllocation(Guid activityGuid, Guid resourceGuid, double actualEffort, double budgetedEffort, double remainingEffort)
        {
            // Not used in any import to PSI Plan
        }

        #endregion

        /// <summary>
        /// Has the shape of the SetField methods, so tasks and resources can share one splitting
        /// routine.
        /// </summary>
        private delegate void FieldSetter(PjField field, string value);

        /// <summary>
        /// Splits the value on commas and writes chunks of up to six items, rejoined with commas,
        /// to successive fields. For 14 items and three fields the chunks hold 6, 6 and 2 items;
        /// with only two fields the last two items are not written. An empty value gives one empty
        /// chunk, written to the first field.
        /// </summary>
        private static void WriteUdfValue(FieldSetter fieldSetter, string value, List<PjField> fieldsMap)
        {
            var values = value.Split(udfListSeperator);
            var valueIndex = 0;
            var pjFieldIndex = 0;

            while (valueIndex < values.Length && pjFieldIndex < fieldsMap.Count)
            {
                var listLength = 6;

                // The last chunk is cut down to the items that remain: with 14 items, at index 12
                // only 2 are left.
                listLength = valueIndex + listLength > values.Length ? values.Length - valueIndex : listLength;

                var fieldValue = string.Join(udfListSeperator.ToString(), values, valueIndex, listLength);

                fieldSetter(fieldsMap[pjFieldIndex], fieldValue);
                pjFieldIndex++;
                valueIndex += listLength;
            }
        }

        public void WriteUdfValue(Task task, string name, string value)
        {
            // The name must be a key of the cache's task map, or the dictionary lookup throws
            // KeyNotFoundException.
            WriteUdfValue(task.SetField, value, cache.UdfToFieldsMap[name]);
        }

        /// <summary>
        /// Only task text fields 1 to 30 and resource text 30 are mapped; any other field in the
        /// maps makes Begin throw here.
        /// </summary>
        private static PjCustomField ConvertFieldToCustomField(PjField field)
        {
            switch (field)
            {
                case PjField.pjTaskText1: return PjCustomField.pjCustomTaskText1;
                case PjField.pjTaskText2: return PjCustomField.pjCustomTaskText2;
                case PjField.pjTaskText3: return PjCustomField.pjCustomTaskText3;
                case PjField.pjTaskText4: return PjCustomField.pjCustomTaskText4;
                case PjField.pjTaskText5: return PjCustomField.pjCustomTaskText5;
                case PjField.pjTaskText6: return PjCustomField.pjCustomTaskText6;
                case PjField.pjTaskText7: return PjCustomField.pjCustomTaskText7;
                case PjField.pjTaskText8: return PjCustomField.pjCustomTaskText8;
                case PjField.pjTaskText9: return PjCustomField.pjCustomTaskText9;
                case PjField.pjTaskText10: return PjCustomField.pjCustomTaskText10;
                case PjField.pjTaskText11: return PjCustomField.pjCustomTaskText11;
                case PjField.pjTaskText12: return PjCustomField.pjCustomTaskText12;
                case PjField.pjTaskText13: return PjCustomField.pjCustomTaskText13;
                case PjField.pjTaskText14: return PjCustomField.pjCustomTaskText14;
                case PjField.pjTaskText15: return PjCustomField.pjCustomTaskText15;
                case PjField.pjTaskText16: return PjCustomField.pjCustomTaskText16;
                case PjField.pjTaskText17: return PjCustomField.pjCustomTaskText17;
                case PjField.pjTaskText18: return PjCustomField.pjCustomTaskText18;
                case PjField.pjTaskText19: return PjCustomField.pjCustomTaskText19;
                case PjField.pjTaskText20: return PjCustomField.pjCustomTaskText20;
                case PjField.pjTaskText21: return PjCustomField.pjCustomTaskText21;
                case PjField.pjTaskText22: return PjCustomField.pjCustomTaskText22;
                case PjField.pjTaskText23: return PjCustomField.pjCustomTaskText23;
                case PjField.pjTaskText24: return PjCustomField.pjCustomTaskText24;
                case PjField.pjTaskText25: return PjCustomField.pjCustomTaskText25;
                case PjField.pjTaskText26: return PjCustomField.pjCustomTaskText26;
                case PjField.pjTaskText27: return PjCustomField.pjCustomTaskText27;
                case PjField.pjTaskText28: return PjCustomField.pjCustomTaskText28;
                case PjField.pjTaskText29: return PjCustomField.pjCustomTaskText29;
                case PjField.pjTaskText30: return PjCustomField.pjCustomTaskText30;
                case PjField.pjResourceText30: return PjCustomField.pjCustomResourceText30;
                default:
                    throw new ArgumentException(
                        string.Format(
                            "Unexpected value for field '{0}'",
                            field),
                        "field");
            }
        }

        private void WriteUdfValue(Resource resource, string name, string value)
        {
            WriteUdfValue(resource.SetField, value, cache.ResourceUdfToFieldsMap[name]);
        }

        private void RenameCustomFields()
        {
            //This needs to be done to inform the PSI Plan Application which Phase VelnoTro has mapped to UDF's.
            foreach (var mapping in cache.UdfToFieldsMap)
            {
                RenameCustomFields(mapping.Key, mapping.Value);
            }

            foreach (var mapping in cache.ResourceUdfToFieldsMap)
            {
                RenameCustomFields(mapping.Key, mapping.Value);
            }
        }

        /// <summary>
        /// Each field is labelled with the name and a 1-based number: a name "Phase" on two fields
        /// gives "Phase - 1" and "Phase - 2", matching the order in which WriteUdfValue fills them.
        /// </summary>
        private void RenameCustomFields(string udfName, IEnumerable<PjField> fields)
        {
            int fieldIndex = 0;

            foreach (var field in fields)
            {
                fieldIndex++;

                var customField = ConvertFieldToCustomField(field);
                this.cache.Application.CustomFieldRename(
                    customField,
                    string.Format("{0} - {1}", udfName,
                    fieldIndex));
            }
        }
    }
}
