/*
 * Brings an old project in line with a new one by recording editing commands on a ProjectEditor
 * bound to the old project, all inside one transaction. Activities in the two WBS trees are
 * matched by Id. Unmatched old activities are removed. New ones are added under headings created
 * as needed. Matched ones have their fields, responsibility, outputs, information flows and
 * documents synced. Tasks of the two active work plans are then matched by activity id. The
 * recorded commands are copied out, and the transaction is committed or rolled back depending on
 * whether the caller asked to make changes or only find them. GetChangesDocument turns a slice of
 * that command list into XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Managing.Workflow
{
    /// <summary>
    /// Every sync method records its commands on the transaction that FindChanges(bool) opens on
    /// the shared editor field. Inputs from the new project are only read; all commands target
    /// objects of the old project or old model.
    /// </summary>
    public class DifferenceEngineManager
    {
        readonly IProject newProject;
        readonly IProject oldProject;
        readonly IWbsTree oldTree;
        readonly IWbsTree newTree;
        readonly IProjectEditor editor;        
        readonly IModel oldModel;
        readonly IModel newModel;

        public DifferenceEngineManager(IProject oldProject, IProject newProject)
        {
            this.newProject = newProject;
            this.oldProject = oldProject;

            oldModel = oldProject.Model;
            newModel = newProject.Model;
            oldTree = oldModel.WbsTree;
            newTree = newModel.WbsTree;

            // The editor is bound to the old project, so every command executed below is applied
            // to the old side.
            editor = new ProjectEditor(oldProject);
        }

        /// <summary>
        /// Placeholder text. AreDifferent(string, string) treats a field holding it on either side
        /// as unchanged, and SyncDocuments leaves a flow alone when either side has a document of
        /// this name.
        /// </summary>
        public static string UnknownText
        {
            get { return "UNKNOWN"; }
        }

        /// <summary>
        /// Integer placeholder. A -9999 on either side makes AreDifferent(int, int) report no
        /// change.
        /// </summary>
        public static int UnknownInteger
        {
            get { return -9999; }
        }

        /// <summary>
        /// Double placeholder with the same -9999 value; the float literal widens to double
        /// exactly.
        /// </summary>
        public static double UnknownDouble
        {
            get { return -9999.0f; }
        }

        /// <summary>
        /// Dry run: the commands are collected, then the transaction is rolled back.
        /// </summary>
        public IList<ICommand> FindChanges()
        {
            return FindChanges(false);
        }

        /// <summary>
        /// Same comparison, but the transaction is committed, so the old project keeps the edits.
        /// </summary>
        public IList<ICommand> MakeChanges()
        {
            return FindChanges(true);
        }

        /// <summary>
        /// Runs SyncProject inside a fresh transaction, takes a copy of the recorded commands, then
        /// commits or rolls back. An exception during the sync rolls back and is rethrown, so no
        /// transaction is left open on the editor.
        /// </summary>
        private IList<ICommand> FindChanges(bool commitChanges)
        {
            editor.Begin();
            editor.Transaction.Description = "Synchronization";
            List<ICommand> changes;
            try
            {
                SyncProject();
                // The list is copied before Commit or Rollback, so the result does not depend on
                // what those calls do to the transaction's own command list.
                changes = new List<ICommand>(editor.Transaction.Commands);
            }
            catch
            {
                editor.Rollback();
                throw;
            }
            if (commitChanges)
            {
                editor.Commit();
            }
            else
            {
                editor.Rollback();
            }
            // Markers wrap the list only when something changed, so an empty result stays empty.
            // For example, 3 found commands give 5 items: BeforeSyncCommand, the 3 commands, then
            // AfterSyncCommand.
            if (changes.Count > 0)
            {
                changes.Insert(0, new BeforeSyncCommand());
                changes.Add(new AfterSyncCommand());
            }
            return changes;
        }

        /// <summary>
        /// Flattens both WBS trees into all their descendant activities and syncs them, then syncs
        /// the tasks of each project's active work plan.
        /// </summary>
        private void SyncProject()
        {
            IList<IActivity> oldActivities = oldTree.Root.DescendantActivities();
            IList<IActivity> newActivities = newTree.Root.DescendantActivities();

            SyncActivities(oldActivities, newActivities);

            SyncActiveWorkplan(oldProject.ModelManager.ActiveWorkPlan, newProject.ModelManager.ActiveWorkPlan);
        }
               
        /// <summary>
        /// A change counts only when the values differ and neither side is UNKNOWN. For example,
        /// old "A" and new "UNKNOWN" gives false, so an unknown incoming value never overwrites a
        /// known one.
        /// </summary>
        static bool AreDifferent(string oldValue, string newValue)
        {
            return oldValue != newValue && oldValue != UnknownText && newValue != UnknownText;
        }

        /// <summary>
        /// Same rule for ints: old 5 and new -9999 gives false, while old 5 and new 6 gives true.
        /// </summary>
        static bool AreDifferent(int oldValue, int newValue)
        {
            return oldValue != newValue && oldValue != UnknownInteger && newValue != UnknownInteger;
        }

        /// <summary>
        /// Windows have no unknown marker, so any non-zero Compare result counts as a change.
        /// </summary>
        static bool AreDifferent(DateTimeWindow  oldValue, DateTimeWindow  newValue)
        {
            return DateTimeWindow.Compare(oldValue, newValue) != 0;
        }
             

        /// <summary>
        /// Matches activities by Id in three passes. First both sides are indexed. Next each old
        /// activity is updated or removed. Last, each new activity missing from the old side is
        /// added. Dictionary.Add throws on a duplicate Id in either list, which aborts the sync and
        /// rolls back the transaction.
        /// </summary>
        private void SyncActivities(IEnumerable<IActivity> oldActivities, IEnumerable<IActivity> newActivities)        
        {
            Dictionary<string, IActivity> oldActivityDictionary = new Dictionary<string, IActivity>();
            Dictionary<string, IActivity> newActivityDictionary = new Dictionary<string, IActivity>();

            foreach (IActivity oldActivity in oldActivities)
            {
                oldActivityDictionary.Add(oldActivity.Id, oldActivity);
            }
            foreach (IActivity newActivity in newActivities)
            {
                newActivityDictionary.Add(newActivity.Id, newActivity);
            }

            foreach (IActivity oldActivity in oldActivities)            
            {
                if (newActivityDictionary.ContainsKey(oldActivity.Id))
                {
                    SyncActivityProperties(oldActivity, newActivityDictionary[oldActivity.Id]);
                }
                else
                {
                    // An old activity with no Id match in the new tree is removed through its WBS
                    // node.
                    editor.Execute(new RemoveWbsNodeCommand(oldProject, oldActivity.WbsNode));
                }
            }
            foreach (IActivity newActivity in newActivities)            
            {
                // Additions run after every removal and property update has been recorded.
                if (!oldActivityDictionary.ContainsKey(newActivity.Id))
                {
                    SyncActivity(newActivity);
                }
            }
        }

        /// <summary>
        /// Makes sure every WBS heading on the new activity's path exists in the old tree. It then
        /// finds the parent there by path and adds an activity with the new Id, name and duration.
        /// Finally it copies the remaining fields onto the created activity.
        /// </summary>
        private void SyncActivity(IActivity newActivity)
        {
            SyncParent(newActivity.WbsNode);
            // This lookup by path depends on SyncParent having just created any missing headings.
            IWbsNode parentNode = oldTree.Find(newActivity.WbsNode.Parent.Path);
            AddActivityToWbsCommand addActivityToWbs = new AddActivityToWbsCommand(oldProject, parentNode, newActivity.Name,  newActivity.Duration, newActivity.Id);
            editor.Execute(addActivityToWbs);
            // The add command exposes the node it created; the value of that node is the old-side
            // activity that the property sync then edits.
            IActivity oldActivity = (IActivity)addActivityToWbs.ActivityNode.Value;
            SyncActivityProperties(oldActivity, newActivity);
        }

        /// <summary>
        /// Walks the new node's ancestors from below the root downwards, following or creating a
        /// heading of the same name at each level in the old tree. For example, with ancestors
        /// Root, A, B and only A present in the old tree, A is followed and then heading B is added
        /// under it.
        /// </summary>
        private void SyncParent(IWbsNode newWbsNode)
        {
            IList<IWbsNode> newNodeAncestors = newWbsNode.Ancestors();
            IWbsNode oldParentNode = oldTree.Root;

            //NOTE: skipping the first node on the ancestor list since it is the WBS Root
            for (int i = 1; i < newNodeAncestors.Count; i++)
            {
                IWbsNode newAncestor = newNodeAncestors[i];

                //check to see if we already have this WBS heading
                if (oldParentNode.Children.Contains(newAncestor.Value.Name))
                {
                    // Headings are matched by name only, so two sibling headings of the same name
                    // in the new tree both map to one old heading.
                    oldParentNode = oldParentNode.Children[newAncestor.Value.Name];
                }
                else //otherwise it is a new WBS heading under the existing WBS heading and we need to add it
                {
                    AddHeadingToWbsCommand addHeadingToWbs = new AddHeadingToWbsCommand(oldParentNode, newAncestor.Value.Name);
                    editor.Execute(addHeadingToWbs);
                    // Later steps descend into the heading just created, so a whole missing chain
                    // of headings is built level by level.
                    oldParentNode = addHeadingToWbs.HeadingNode;
                }
            }
        }
        
        /// <summary>
        /// Records one command per differing field. Name, Category, Type, Duration, Stage and
        /// PercentComplete are compared with plain inequality, so placeholder values there still
        /// count as changes. The other scalar fields go through the AreDifferent overloads.
        /// Responsibility and outputs are synced last.
        /// </summary>
        private void SyncActivityProperties(IActivity oldActivity, IActivity newActivity)
        {            
            if (oldActivity.Name != newActivity.Name)
            {
                editor.Execute(new RenameWbsNodeCommand(oldProject, oldActivity.WbsNode, newActivity.Name));
            }
            if (oldActivity.Category != newActivity.Category)
            {                
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Category", newActivity.Category));
            }
            if (AreDifferent(oldActivity.Description, newActivity.Description))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Description", newActivity.Description));
            }
            if (oldActivity.Type != newActivity.Type)
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Type", newActivity.Type));
            }
            // Duration is compared only when the old activity's Type is ActivityType.Activity; for
            // other types it is not synced here.
            if (oldActivity.Type == ActivityType.Activity && oldActivity.Duration != newActivity.Duration)
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Duration", newActivity.Duration));
            }
            if (AreDifferent(oldActivity.EstimatedEffort, newActivity.EstimatedEffort))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "EstimatedEffort", newActivity.EstimatedEffort));
            }
            // TimeConstraint is compared by its string form, so a constraint that renders as
            // UNKNOWN is treated as unknown. A clone is passed, not the new activity's own
            // instance.
            if (AreDifferent(oldActivity.TimeConstraint.ToString(), newActivity.TimeConstraint.ToString()))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "TimeConstraint", newActivity.TimeConstraint.Clone()));
            }
            if (AreDifferent(oldActivity.ExternalId, newActivity.ExternalId))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "ExternalId", newActivity.ExternalId));
            }
            if (AreDifferent(oldActivity.Scheduled, newActivity.Scheduled))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Scheduled", newActivity.Scheduled));
            }

            if (AreDifferent(oldActivity.Earliest, newActivity.Earliest))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Earliest", newActivity.Earliest));
            }
            
            if (AreDifferent(oldActivity.Latest, newActivity.Latest))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Latest", newActivity.Latest));
            }

            if (AreDifferent(oldActivity.FreeFloat, newActivity.FreeFloat))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "FreeFloat", newActivity.FreeFloat));
            }

            if (AreDifferent(oldActivity.TotalFloat, newActivity.TotalFloat))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "TotalFloat", newActivity.TotalFloat));
            }

            // This also fires when either Stage is null, including when both are null. The stage
            // is looked up by name in the old model's Stages, so the old model must already hold a
            // stage of that name. A null or None new stage becomes NamedType.None.
            if (oldActivity.Stage == null || newActivity.Stage == null || oldActivity.Stage.Name != newActivity.Stage.Name)
            {
                NamedType stage = NamedType.None;
                if (newActivity.Stage != null && newActivity.Stage != NamedType.None)
                {
                    stage = oldModel.Stages[newActivity.Stage.Name];
                }
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Stage", stage));
            }

            // Percent complete and actuals are applied together by one progress command, so a
            // change in either one sends both.
            if (oldActivity.PercentComplete != newActivity.PercentComplete || AreDifferent(oldActivity.Actual, newActivity.Actual))
            {                
                editor.Execute(new ModifyActivityProgressCommand(oldProject, oldActivity, newActivity.PercentComplete, newActivity.Actual));                
            }
            
            SyncResponsibility(oldActivity, newActivity);

            SyncOutputs(oldActivity, newActivity);            
        }

        /// <summary>
        /// Matches responsibilities by Id. If the old model already knows the Id, that entity is
        /// reused. Otherwise, unless the new one is None, an entity is created in the old model
        /// from the new one's Id, discipline, company, person and day rate. In the remaining case
        /// the activity gets ResponsibleEntity.None.
        /// </summary>
        private void SyncResponsibility(IActivity oldActivity, IActivity newActivity)
        {
            // Ids are read on both sides without null checks, so both activities must have a
            // non-null Responsibility.
            if (oldActivity.Responsibility.Id != newActivity.Responsibility.Id)
            {
                IResponsibleEntity responsibility = ResponsibleEntity.None;
                if (oldModel.ResponsibleEntities.Contains(newActivity.Responsibility.Id))
                {
                    responsibility = oldModel.ResponsibleEntities[newActivity.Responsibility.Id];
                }
                else if (newActivity.Responsibility != ResponsibleEntity.None)
                {
                    AddResponsibleEntityToModelCommand addResponsibleEntityToModel = new AddResponsibleEntityToModelCommand(oldModel, newActivity.Responsibility.Id, newActivity.Responsibility.Discipline.Name, newActivity.Responsibility.Company.Name, newActivity.Responsibility.Person.Name, newActivity.Responsibility.DayRate);
                    editor.Execute(addResponsibleEntityToModel);
                    responsibility = addResponsibleEntityToModel.ResponsibleEntity;
                }
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Responsibility", responsibility));
            }
        }

        /// <summary>
        /// Outputs are matched by information-flow Id. Matches have their properties synced.
        /// Old-only outputs are collected and removed after the loop, so the collection is not
        /// changed while it is being enumerated. New-only outputs are first ensured in the old
        /// model and then attached in a final loop.
        /// </summary>
        private void SyncOutputs(IActivity oldActivity, IActivity newActivity)
        {
            List<IInformationFlow> informationToRemove = new List<IInformationFlow>();
            List<IInformationFlow> informationToAdd = new List<IInformationFlow>();
                        
            foreach (IInformationFlow oldInputInformation in oldActivity.Outputs)
            {
                if (newActivity.Outputs.Contains(oldInputInformation.Id))
                {
                    SyncInformationFlowProperties(oldInputInformation, newActivity.Outputs[oldInputInformation.Id]);
                }
                else
                {
                    informationToRemove.Add(oldInputInformation);
                }
            }

            foreach (IInformationFlow information in informationToRemove)
            {
                editor.Execute(new RemoveOutputFromActivityCommand(oldActivity, information));
            }

            foreach (IInformationFlow inputInformation in newActivity.Outputs)
            {
                if (oldActivity.Outputs.Contains(inputInformation.Id) == false)
                {
                    SyncInformationFlow(newActivity.Outputs[inputInformation.Id]);
                    // The model entry is read after SyncInformationFlow, which adds it when
                    // missing, so this lookup finds it.
                    informationToAdd.Add(oldModel.Information[inputInformation.Id]);
                }
            }

            foreach (IInformationFlow information in informationToAdd)
            {
                // Attaches the old model's flow with that Id to the old activity.
                editor.Execute(new AddOutputToActivityCommand(oldActivity, oldModel.Information[information.Id]));
            } 
        }
        
        /// <summary>
        /// Adds the flow to the old model by Id and name if it is absent, then syncs its name and
        /// documents on the old model's instance.
        /// </summary>
        private void SyncInformationFlow(IInformationFlow newInformation)
        {
            if (oldModel.Information.Contains(newInformation.Id) == false)
            {
                editor.Execute(new AddInformationToModelCommand(oldModel, newInformation.Id, newInformation.Name));
            }
            SyncInformationFlowProperties(oldModel.Information[newInformation.Id], newInformation);
        }
        
        private void SyncInformationFlowProperties(IInformationFlow oldInformation, IInformationFlow newInformation)
        {
            // A name change is skipped when either name is UNKNOWN.
            if (AreDifferent(oldInformation.Name, newInformation.Name))
            {
                editor.Execute(new ModifyInformationPropertyCommand(oldInformation, "Name", newInformation.Name));
            }
            SyncDocuments(oldInformation, newInformation);            
        }

        private void SyncDocuments(IInformationFlow oldInformation, IInformationFlow newInformation)
        {
            // If either side has a document named UNKNOWN, the whole set is treated as unknown and
            // left as is. Otherwise documents are matched by name with the same collect-then-apply
            // pattern as outputs: old-only ones are removed, and new-only ones are ensured in the
            // old model and then attached.
            if (oldInformation.Documents.Contains(UnknownText) || newInformation.Documents.Contains(UnknownText))
            {
                return;
            }

            List<IDocument> documentsToRemove = new List<IDocument>();
            List<IDocument> documentsToAdd = new List<IDocument>();

            foreach (IDocument oldDocument in oldInformation.Documents)
            {
                if (newInformation.Documents.Contains(oldDocument.Name))
                {
                    SyncDocumentProperties(oldDocument, newInformation.Documents[oldDocument.Name]);
                }
                else
                {
                    documentsToRemove.Add(oldDocument);
                }
            }

            foreach (IDocument newDocument in documentsToRemove)
            {                
                editor.Execute(new RemoveDocumentFromInformationCommand(oldInformation, newDocument));
            }
            
            foreach (IDocument newDocument in newInformation.Documents)
            {
                if (oldInformation.Documents.Contains(newDocument.Name) == false)
                {
                    SyncDocument(newInformation.Documents[newDocument.Name]);
                    // The new-side document is queued, but below only its Name is used to fetch
                    // the old model's instance.
                    documentsToAdd.Add(newDocument);
                }
            }

            foreach (IDocument document in documentsToAdd)
            {
                editor.Execute(new AddDocumentToInformationCommand(oldInformation, oldModel.Documents[document.Name]));
            }
        }

        /// <summary>
        /// Creates a model-level document by name when absent, then syncs its Reference and Type.
        /// </summary>
        private void SyncDocument(IDocument newDocument)
        {
            if (oldModel.Documents.Contains(newDocument.Name) == false)
            {
                editor.Execute(new AddDocumentToModelCommand(oldModel, newDocument.Name));
            }
            SyncDocumentProperties(oldModel.Documents[newDocument.Name], newDocument);
        }

        private void SyncDocumentProperties(IDocument oldDocument, IDocument newDocument)
        {
            if (oldDocument.Reference != newDocument.Reference)
            {
                editor.Execute(new ModifyDocumentPropertyCommand(oldModel, oldDocument, "Reference", newDocument.Reference));
            }

            if (oldDocument.Type != newDocument.Type)
            {
                // Type is passed as its string form, while Reference is passed as is.
                editor.Execute(new ModifyDocumentPropertyCommand(oldModel, oldDocument, "Type", newDocument.Type.ToString()));
            }
        }

        /// <summary>
        /// Tasks are synced only when both projects have an active work plan; if either is null,
        /// nothing happens.
        /// </summary>
        private void SyncActiveWorkplan(IWorkPlan oldWorkplan, IWorkPlan newWorkplan)
        {
            if (oldWorkplan != null && newWorkplan != null)
            {
                SyncTasks(oldWorkplan.Tasks, newWorkplan.Tasks);
            }
        }

        /// <summary>
        /// Tasks are keyed by the Guid parsed from ActivityId. A new-side ActivityId that does not
        /// parse as a Guid, or that repeats, makes the Guid constructor or Dictionary.Add throw,
        /// and the sync rolls back. Old tasks without an Activity are skipped. No task is added or
        /// removed here; only matched tasks are updated.
        /// </summary>
        private void SyncTasks(IEnumerable<ITask> oldTasks, IEnumerable<ITask> newTasks)
        {
            Dictionary<Guid, ITask> newTaskDictionary = new Dictionary<Guid, ITask>();

            foreach (ITask newTask in newTasks)
            {
                newTaskDictionary.Add(new Guid(newTask.ActivityId), newTask);
            }

            foreach (ITask oldTask in oldTasks)
            {
                if (oldTask.Activity != null)
                {
                    Guid oldActivityId = new Guid(oldTask.ActivityId);
                    if (newTaskDictionary.ContainsKey(oldActivityId))
                    {
                        ITask newTask = newTaskDictionary[oldActivityId];
                        SyncTaskProperties(oldTask, newTask);
                    }
                }
            }
        }

        /// <summary>
        /// Copies UniqueCode unless it is unknown. Adds notes, failure reasons and constraints that
        /// exist only on the new task, then syncs the removal fields of every new-side constraint.
        /// Notes and reasons already present are not modified or removed here.
        /// </summary>
        private void SyncTaskProperties(ITask oldTask, ITask newTask)
        {
            if (AreDifferent(oldTask.UniqueCode, newTask.UniqueCode))
            {
                editor.Execute(new ModifyTaskPropertyCommand(oldTask, "UniqueCode", newTask.UniqueCode));
            }

            foreach (INote newNote in newTask.Notes)
            {
                if (!oldTask.Notes.Contains(newNote.Id))
                {
                    // The item is created in the old task's collection with the new item's Id,
                    // then each field is set by its own command.
                    AddUniqueObjectToCollectionCommand<INote, Note> addNote = new AddUniqueObjectToCollectionCommand<INote, Note>(oldTask.Notes, newNote.Id, oldTask.Id);
                    editor.Execute(addNote);
                    editor.Execute(new ModifyNotePropertyCommand(addNote.Item, oldTask.Id, "Text", newNote.Text));
                    editor.Execute(new ModifyNotePropertyCommand(addNote.Item, oldTask.Id, "WrittenBy", newNote.WrittenBy));
                    editor.Execute(new ModifyNotePropertyCommand(addNote.Item, oldTask.Id, "WrittenOn", newNote.WrittenOn));
                }
            }

            foreach (IReason newReason in newTask.ReasonsForFailure)
            {
                if (!oldTask.ReasonsForFailure.Contains(newReason.Id))
                {
                    AddUniqueObjectToCollectionCommand<IReason, Reason> addReason = new AddUniqueObjectToCollectionCommand<IReason, Reason>(oldTask.ReasonsForFailure, newReason.Id, oldTask.Id);
                    editor.Execute(addReason);
                    editor.Execute(new ModifyReasonPropertyCommand(addReason.Item, oldTask.Id, "Type", newReason.Type));
                    editor.Execute(new ModifyReasonPropertyCommand(addReason.Item, oldTask.Id, "WhenGiven", newReason.WhenGiven));
                    editor.Execute(new ModifyReasonPropertyCommand(addReason.Item, oldTask.Id, "Name", newReason.Name));
                    editor.Execute(new ModifyReasonPropertyCommand(addReason.Item, oldTask.Id, "Explanation", newReason.Explanation));
                    editor.Execute(new ModifyReasonPropertyCommand(addReason.Item, oldTask.Id, "Action", newReason.Action));
                }
            }

            foreach (IConstraint newConstraint in newTask.Constraints)
            {
                IConstraint constraint;
                // Constraints that are missing get their descriptive fields copied once; existing
                // ones keep theirs, and only the removal fields below are compared.
                if (!oldTask.Constraints.Contains(newConstraint.Id))
                {
                    AddUniqueObjectToCollectionCommand<IConstraint, Constraint> addConstraint = new AddUniqueObjectToCollectionCommand<IConstraint, Constraint>(oldTask.Constraints, newConstraint.Id, oldTask.Id);
                    editor.Execute(addConstraint);
                    constraint = addConstraint.Item;
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "Type", newConstraint.Type));
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "WhenApplied", newConstraint.WhenApplied));
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "Description", newConstraint.Description));
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "WorkAtRisk", newConstraint.WorkAtRisk));
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "WhyWorkAtRisk", newConstraint.WhyWorkAtRisk));
                }
                else
                {
                    constraint = oldTask.Constraints[newConstraint.Id];
                }

                // Removal fields are compared for every constraint, new or existing, so a freshly
                // added one also picks up the new task's removal state.
                if (constraint.IsRemoved != newConstraint.IsRemoved)
                {
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "IsRemoved", newConstraint.IsRemoved));
                }
                if (constraint.WhenToBeRemoved != newConstraint.WhenToBeRemoved)
                {
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "WhenToBeRemoved", newConstraint.WhenToBeRemoved));
                }
                if (constraint.WhenRemoved != newConstraint.WhenRemoved)
                {
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "WhenRemoved", newConstraint.WhenRemoved));
                }
                if (constraint.HowRemoved != newConstraint.HowRemoved)
                {
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "HowRemoved", newConstraint.HowRemoved));
                }
                if (constraint.RemoveAutomatically != newConstraint.RemoveAutomatically)
                {
                    editor.Execute(new ModifyConstraintPropertyCommand(constraint, oldTask.Id, "RemoveAutomatically", newConstraint.RemoveAutomatically));
                }
            }
        }

        /// <summary>
        /// Writes a window of commands into one Commands XML document. The command at startIndex is
        /// written if it exists, and writing stops after length commands. The out index holds the
        /// position of the last command written; if the list ran out first, it equals
        /// changes.Count, or startIndex when that was already past the end. Example: startIndex 0
        /// and length 3 write commands 0, 1 and 2 and set index to 2, so a following call starts at
        /// index + 1.
        /// </summary>
        public static XmlDocument GetChangesDocument(IList<ICommand> changes, int startIndex, int length, out int index)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<Commands>");
            index = startIndex;
            while (index < changes.Count)
            {
                string commandXml = changes[index].ToXml();
                sb.AppendLine(commandXml);

                // index - startIndex + 1 is the number written so far, so this breaks once that
                // count reaches length. A length below 1 still writes one command.
                if (length < (index - startIndex + 2))
                {
                    break;
                }
                index++;
            }
            sb.AppendLine("</Commands>");

            XmlDocument commandsDocument = new XmlDocument();
            // Each command's ToXml output must be well-formed XML, or LoadXml throws.
            commandsDocument.LoadXml(sb.ToString());
            return commandsDocument;
        }

    }       
}
