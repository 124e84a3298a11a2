/*
 * Turns a task, or one of its resource allocations, into display strings chosen by a property
 * name, and lists which names exist. GetColumnNames and GetGroupNames build that list, adding a
 * "WBS:n" entry for each WBS depth that has nodes and a "Code:name" entry for each non-reserved
 * code type. Each GetValue overload splits a name at the colon into a base name and an index, then
 * switches on the base name. The constructor caches the active work plan and a priority letter
 * table, and priority formatting reads both. The allocation overload covers effort and
 * responsibility names, and the task overload covers activity fields.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Integration.Common.Planning;

namespace Velnotro.Workplan.Distribution
{
    public class PropertyReader
    {
        readonly IProject project;
        readonly Dictionary<string, string> priorityToDescriptionMap;

        readonly IWorkPlan activeWorkPlan;

        /// <summary>
        /// Reads the active work plan once and builds the priority table, so a work plan activated
        /// later is not seen by this reader.
        /// </summary>
        public PropertyReader(IProject project)
        {
            this.project = project;

            activeWorkPlan = project.ModelManager.ActiveWorkPlan;
            priorityToDescriptionMap = new Dictionary<string, string>
                                           {
                                               {"A", "A - Due to be completed"},
                                               {"B", "B - Due to be progressed"},
                                               {"C", "C - Due to be completed in the look-ahead"},
                                               {"D", "D - Due to be progressed in the look-ahead"},
                                               {"E", "E - Not yet due"},
                                               {"F", "F - Constrained"},
                                               {"G", "G - Completed"},
                                           };
        }

        /// <summary>
        /// The fixed names come first, then every group name. Priority, IsHighlighted, Discipline,
        /// Company, Role and Stage are in both lists, so the result repeats them. Names such as
        /// NewPercentComplete, ExpectedStartDate and PlannedAction have no case in either GetValue
        /// overload, so they read back as null.
        /// </summary>
        public List<string> GetColumnNames()
        {
            List<string> names = new List<string>
                                     {
                                         "WBS Label",
                                         "Name",
                                         "Description",
                                         "ExternalId",
                                         "PercentComplete",
                                         "Duration",
                                         "Start",
                                         "Finish",
                                         "Baseline",
                                         "BaselineFinish",
                                         "BaselineStart",
                                         "FreeFloat",
                                         "TotalFloat",
                                         "Priority",
                                         "IsMilestone",
                                         "Type",
                                         "IsHighlighted",
                                         "Discipline",
                                         "Company",
                                         "Role",
                                         "Stage",
                                         "IsInBlock",
                                         "NewPercentComplete",
                                         "ExpectedStartDate",
                                         "ExpectedCompletionDate",
                                         "ReasonForFailureOrConstraint",
                                         "DateConstraintExpectedToBeRemoved",
                                         "Explanation",
                                         "PlannedAction",
                                         "Note",
                                         "BudgetedEffort",
                                         "ActualEffort",
                                         "RemainingEffort",
                                         "ActualStart",
                                         "ActualFinish",
                                         "Deadline"
                                     };

            names.AddRange(GetGroupNames());

            return names;
        }

        /// <summary>
        /// Produces the names a caller can group by. The WBS and Code entries depend on the current
        /// model, so the result can change between calls.
        /// </summary>
        public List<string> GetGroupNames()
        {
            List<string> names = new List<string>
                                     {
                                         "Responsibility",
                                         "Category",
                                         "Priority",
                                         "IsHighlighted",
                                         "Discipline",
                                         "Company",
                                         "Role",
                                         "Stage"
                                     };

            // The loop stops at the first depth for which Root.Descendants returns nothing, and it
            // adds each earlier depth d as "WBS:(d-1)". For example, if depths 2 and 3 return
            // nodes and depth 4 returns none, it adds WBS:1 and WBS:2. GetWbsHeading later uses
            // that number as an ancestor index.
            for (int depth = 2; project.Model.WbsTree.Root.Descendants(depth).Count > 0; depth++)
            {
                names.Add("WBS:" + (depth-1));
            }
            // Code types whose names are in ReservedCodeType.All are skipped. GetValue splits on
            // every colon and keeps only the second part, so a code type name that contains a
            // colon would be looked up by its first segment only.
            foreach (ICodeType codeType in project.Model.CodeTypes)
            {
                if (!ReservedCodeType.All.Contains(codeType.Name))
                {
                    names.Add("Code:" + codeType.Name);
                }
            }

            return names;
        }

        /// <summary>
        /// Supplies the values that belong to one allocation. The effort figures use fixed-point
        /// "F" formatting, Responsibility is the allocated resource, and Type is always
        /// "ResourceAllocation". Any other name returns null, which marks a name this overload does
        /// not handle. A bare "WBS" returns string.Empty instead.
        /// </summary>
        public string GetValue(ITask task, IResourceAllocation resourceAllocation, string property)
        {
            // "WBS:2" gives the name "WBS" and the index "2". "Start" has no colon, so its index
            // is null. Any parts after the second are dropped.
            string[] nameAndIndex = property.Split(':');

            string name = nameAndIndex[0];
            string index = nameAndIndex.Length == 1 ? null : nameAndIndex[1];


            switch (name)
            {
                case "WBS Label":
                    return task.Activity.WbsNode.Label;
                case "WBS":
                    // A "WBS" name without an index breaks out of the switch and returns
                    // string.Empty. int.Parse throws FormatException for a non-numeric index such
                    // as "WBS:x".
                    if (index != null)
                    {
                        return GetWbsHeading(task, int.Parse(index));
                    }
                    break;
                case "BudgetedEffort":
                    return resourceAllocation.BudgetedEffort.ToString("F");
                case "ActualEffort":
                    return resourceAllocation.ActualEffort.ToString("F");
                case "RemainingEffort":
                    return (resourceAllocation.RemainingEffort).ToString("F");
                case "Responsibility":
                    return resourceAllocation.Resource.ToString();
                case "Type":
                    return "ResourceAllocation";
                default:
                    return null;
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads values from the task's activity. Dates go through ProjectWriter.FormatDate,
        /// numbers through ToString("F"), and flags become "Yes" or "No". A name with no case
        /// returns null. The effort names return string.Empty here, and the allocation overload
        /// supplies their values.
        /// </summary>
        public string GetValue(ITask task, string property)
        {
            string[] nameAndIndex = property.Split(':');

            string name = nameAndIndex[0];
            string index = nameAndIndex.Length == 1 ? null : nameAndIndex[1];

            switch (name)
            {
                case "WBS Label":
                    return task.Activity.WbsNode.Label;
                case "WBS":
                    // Unlike the allocation overload, a bare "WBS" reaches int.Parse with a null
                    // index and throws ArgumentNullException.
                    return GetWbsHeading(task, int.Parse(index));
                case "Code":
                    // The index is taken as the code type name, so "Code:Zone" looks up the code
                    // type called "Zone".
                    return GetCodeValue(task, index);
                case "Name":
                    return task.Activity.Name;
                case "Description":
                    return task.Activity.Description;
                case "ExternalId":
                    return task.Activity.ExternalId;
                case "Duration":
                    return task.Activity.Duration.ToString();
                case "Category":
                    return task.Activity.Category.ToString();
                case "IsMilestone":
                    {
                        // Any activity type other than ActivityType.Activity counts as a milestone
                        // and gives "Yes". An ordinary activity breaks out of the switch and gets
                        // "No" from the final return.
                        if (task.Activity.Type != ActivityType.Activity)
                        {
                            return "Yes";
                        }
                    }
                    break;
                case "Type":
                    return task.Activity.Type.ToString();
                case "IsHighlighted":
                    {
                        if (task.Activity.Highlighted)
                        {
                            return "Yes";
                        }
                        return "No";
                    }
                case "IsInBlock":
                    {
                        if (IsInBlock(task))
                        {
                            return "Yes";
                        }
                        return "No";
                    }
                case "Start":
                    return ProjectWriter.FormatDate(task.Activity.Reported.Start);
                case "Finish":
                    return ProjectWriter.FormatDate(task.Activity.Reported.Finish);
                case "BaselineStart":
                    return ProjectWriter.FormatDate(task.Activity.BaselineStart);
                // "Baseline" and "BaselineFinish" both return the baseline finish date.
                case "Baseline":
                case "BaselineFinish":
                    return ProjectWriter.FormatDate(task.Activity.BaselineFinish);
                case "BaselineDuration":
                    return task.Activity.BaselineDuration.ToString();
                case "FreeFloat":
                    return task.Activity.FreeFloat.ToString("F");
                case "TotalFloat":
                    return task.Activity.TotalFloat.ToString("F");
                case "Priority":
                    return FormatPrioirty(task);
                case "PercentComplete":
                    return task.Activity.PercentComplete.ToString("F");
                case "Responsibility":
                    return task.Activity.Responsibility.ToString();
                case "Stage":
                    return task.Activity.Stage.ToString();
                case "Discipline":
                    return task.Activity.Responsibility.Discipline.ToString();
                case "Company":
                    return task.Activity.Responsibility.Company.ToString();
                case "Role":
                    return task.Activity.Responsibility.Person.ToString();
                case "Note":
                    {
                        // Only the first note returned by ToArray is shown, and any others are
                        // ignored.
                        if (task.Notes.Count > 0)
                        {
                            return task.Notes.ToArray()[0].Text;
                        }
                        return string.Empty;
                    }
                case "ReasonForFailureOrConstraint":
                    return ReasonForFailureOrConstraint(task);
                case "BudgetedEffort":
                    return string.Empty;
                case "ActualEffort":
                    return string.Empty;
                case "RemainingEffort":
                    return string.Empty;
                case "ActualStart":
                    {
                        // An actual start equal to DateTime.MinValue counts as not yet recorded
                        // and is shown as blank instead of being formatted.
                        if (task.Activity.Actual.Start != System.DateTime.MinValue)
                        {
                            return ProjectWriter.FormatDate(task.Activity.Actual.Start);
                        }
                        return string.Empty;
                    }
                case "ActualFinish":
                    {
                        if (task.Activity.Actual.Finish != System.DateTime.MinValue)
                        {
                            return ProjectWriter.FormatDate(task.Activity.Actual.Finish);
                        }
                        return string.Empty;
                    }
                case "Deadline":
                    {
                        // A deadline is shown only for a FinishOnOrBefore time constraint. Every
                        // other constraint type gives an empty string, even when it carries a
                        // date.
                        if (task.Activity.TimeConstraint.Type == TimeConstraintType.FinishOnOrBefore)
                        {
                            return ProjectWriter.FormatDate(task.Activity.TimeConstraint.Date);
                        }
                        return string.Empty;
                    }
                default:
                    return null;
            }
            // Only the IsMilestone case breaks out of the switch, so this return is the "No"
            // answer for non-milestones.
            return "No";
        }

        /// <summary>
        /// A reason for failure wins over any constraint: when both lists have entries, the
        /// constraints are not read. Within a list, the entry at the highest index is used. For
        /// example, with three reasons it returns the type name of ReasonsForFailure[2].
        /// </summary>
        static string ReasonForFailureOrConstraint(ITask task)
        {
            if (task.ReasonsForFailure.Count > 0)
            {
                return task.ReasonsForFailure[task.ReasonsForFailure.Count - 1].Type.Name;
            }
            if (task.Constraints.Count > 0)
            {
                return task.Constraints[task.Constraints.Count - 1].Type.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks each block of the model sequence in turn and returns true at the first block that
        /// contains the task's activity. The scan is repeated every time IsInBlock is read.
        /// </summary>
        bool IsInBlock(ITask task)
        {
            foreach (var block in project.ModelSequence.Blocks)
            {
                if (block.Activities.Contains(task.Activity))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Looks up the work plan's priority letter in the constructor's table. An "A" task whose
        /// baseline finish is strictly before the focus period start becomes "A* - Late". For
        /// example, a baseline finish one day before FocusPeriod.Start gives "A* - Late", while a
        /// baseline finish at the start itself keeps "A - Due to be completed".
        /// </summary>
        string FormatPrioirty(ITask task)
        {
            string code = task.GetPriorityCode(activeWorkPlan);
            // A letter that is not in the table throws KeyNotFoundException instead of producing a
            // blank.
            string description = priorityToDescriptionMap[code];

            if (code == "A" && task.Activity.BaselineFinish < activeWorkPlan.FocusPeriod.Start)
            {
                description = "A* - Late";
            }

            return description;
        }

        /// <summary>
        /// Returns GroupDefinition.None if the project has no code type with this name, or if the
        /// activity has no value for that type. Otherwise it returns the activity's value for the
        /// type. Both checks run first, so the indexers are reached only for a type the project and
        /// the activity both have.
        /// </summary>
        string GetCodeValue(ITask task, string name)
        {
            if (!project.Model.CodeTypes.Contains(name))
            {
                return GroupDefinition.None;
            }

            var codeType = project.Model.CodeTypes[name];
            if (!task.Activity.CodeMap.Types.Contains(codeType))
            {
                return GroupDefinition.None;
            }

            return task.Activity.CodeMap[codeType].Value;
        }

        /// <summary>
        /// Casts the activity to IWbsValue to reach its WBS node and then indexes that node's
        /// ancestors by depth. The list needs at least depth+1 entries: depth 2 needs three
        /// ancestors and returns ancestors[2], and a shallower node gives GroupDefinition.None. An
        /// activity that does not implement IWbsValue throws InvalidCastException.
        /// </summary>
        static string GetWbsHeading(ITask task, int depth)
        {
            var ancestors = ((IWbsValue)task.Activity).WbsNode.Ancestors();
            if (ancestors.Count < depth + 1)
            {
                return GroupDefinition.None;
            }
            return ancestors[depth].ToString();
        }
    }
}
