/*
 * Compares two projects and turns the differences it checks into editor commands that bring the
 * old project in line with the new one. A ProjectEditor bound to the old project runs each command
 * inside one transaction, so the old project changes step by step as the walk proceeds. The walk
 * covers project and model properties, named lists, responsible entities, activities, blocks,
 * dependencies, WBS headings and, last, code types. FindChanges rolls the transaction back and
 * MakeChanges commits it, and both return the recorded commands wrapped in before and after
 * markers. Values equal to the Unknown sentinels carry no information, so they never produce a
 * change. GetChangesDocument serializes a slice of the returned commands into XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Common.Logging;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Holds both projects, their models and their WBS trees for one comparison; the single editor
    /// created in the constructor is reused by every FindChanges or MakeChanges call on the same
    /// instance.
    /// </summary>
    public class DifferenceEngine
    {
        private readonly IProject newProject;
        private readonly IProject oldProject;
        private readonly ILogger log = Logger.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IWbsTree oldTree;
        private readonly IWbsTree newTree;
        /// <summary>
        /// Commands only ever target the old project through this editor, so the old model is the
        /// side that is edited toward the new one.
        /// </summary>
        private readonly IProjectEditor editor;
        private readonly IModel oldModel;
        private readonly IModel newModel;

        public DifferenceEngine(IProject oldProject, IProject newProject)
        {
            this.newProject = newProject;
            this.oldProject = oldProject;

            this.oldModel = oldProject.Model;
            this.newModel = newProject.Model;

            this.oldTree = oldModel.WbsTree;
            this.newTree = newModel.WbsTree;

            this.editor = new ProjectEditor(oldProject);
        }

        /// <summary>
        /// Sentinel text for a value that is not known; AreDifferent returns false whenever either
        /// side equals it, and SyncDocuments leaves a flow's documents alone if either side has a
        /// document with this name.
        /// </summary>
        public static string UnknownText
        {
            get { return "UNKNOWN";}
        }

        /// <summary>
        /// Sentinel for unknown integers; AreDifferent(int, int) ignores any pair where either side
        /// is -9999, so 5 against -9999 gives no change.
        /// </summary>
        public static int UnknownInteger
        {
            get { return -9999; }
        }

        /// <summary>
        /// Sentinel for unknown doubles; the double overload compares it with CompareTo rather than
        /// with the equality operator.
        /// </summary>
        public static double UnknownDouble
        {
            get { return -9999.0; }
        }

        /// <summary>
        /// Sentinel for unknown decimals, the same -9999 value as the integer one, used by
        /// AreDifferent(decimal, decimal).
        /// </summary>
        public static decimal UnknownDecimal
        {
            get { return -9999; }
        }

        /// <summary>
        /// Works out the commands without keeping them: the old project is edited during the walk,
        /// and the transaction is then rolled back.
        /// </summary>
        public IList<ICommand> FindChanges()
        {
            return FindChanges(commitChanges: false);
        }

        /// <summary>
        /// Runs the same walk as FindChanges, but commits the transaction so the old project keeps
        /// the changes.
        /// </summary>
        public IList<ICommand> MakeChanges()
        {
            return FindChanges(commitChanges: true);
        }

        /// <summary>
        /// Runs the whole synchronization in one editor transaction and copies its command list
        /// while the transaction is still open, so the returned list is taken before Commit or
        /// Rollback runs.
        /// </summary>
        private IList<ICommand> FindChanges(bool commitChanges)
        {
            // Build changes, retaining commands
            editor.Begin();
            editor.Transaction.Description = "Synchronization";
            List<ICommand> changes;
            // Any exception from a Sync step rolls back the partial edits before it is rethrown,
            // so a failed comparison does not leave the transaction open.
            try
            {
                SyncProject();
                changes = new List<ICommand>(editor.Transaction.Commands);
            }
            catch
            {
                editor.Rollback();
                throw;
            }
            if (commitChanges)
            {
                // Commit changes
                editor.Commit();
            }
            else
            {
                // Rollback changes
                editor.Rollback();
            }

            // Wrap changes with before and after markers if there are any
            if (changes.Count > 0)
            {
                // The markers are added after the transaction has closed, so they appear in the
                // returned list but are never executed by the editor; an empty result stays empty,
                // so callers can test Count to see whether anything differs.
                changes.Insert(0, new BeforeSyncCommand());
                changes.Add(new AfterSyncCommand());
            }

            return changes;
        }

        private void SyncProject()
        {
            // Order matters: the named lists come before responsible entities, which look up
            // disciplines, companies and people in the old model by name, and both come before
            // activities, whose stage and responsibility are resolved the same way.
            SyncProjectProperties();
            SyncModelProperties();

            SyncStages();
            SyncDisciplines();
            SyncCompanies();
            SyncPeople();
            SyncResponsibleEntities();

            // Activities are matched by Id across the full lists of activities under each root.
            var oldActivities = oldTree.Root.DescendantActivities();
            var newActivities = newTree.Root.DescendantActivities();
            SyncActivities(oldActivities, newActivities);

            // WARNING: after activities list has been altered, it has to be recreated in sync with changed data
            oldActivities = oldTree.Root.DescendantActivities();
            newActivities = newTree.Root.DescendantActivities();
            // Blocks and then dependencies run after activities have been added and removed, so
            // the old project's activity set already matches the new one when they are compared.
            SyncBlocks();
            SyncRelationships(oldActivities, newActivities);

            // Headings and activity positions come next and code types come last, because code
            // values find old activities by WBS path, and that path only matches the new one once
            // the activities sit in their new places.
            SyncWbsHeadings(oldTree.Root, newTree.Root);

            SyncCodeTypes(oldProject.Model.CodeTypes, newProject.Model.CodeTypes);
        }

        /// <summary>
        /// Code types are matched by name. A matched type has its values synced, a missing type is
        /// removed, and a new type is created empty and then filled by SyncCodeType. Removals are
        /// gathered first and run after the loop, so the collection is not changed while it is
        /// being enumerated.
        /// </summary>
        private void SyncCodeTypes(ICodeTypes oldCodeTypes, ICodeTypes newCodeTypes)
        {
            var removedCodeTypes = new List<ICodeType>();
            foreach (var oldCodeType in oldCodeTypes)
            {
                if (newCodeTypes.Contains(oldCodeType.Name))
                {
                    SyncCodeType(oldCodeType, newCodeTypes[oldCodeType.Name]);
                }
                else
                {
                    removedCodeTypes.Add(oldCodeType);
                }
            }

            foreach (var removedCodeType in removedCodeTypes)
            {
                editor.Execute(new RemoveCodeTypeFromModelCommand(oldModel, removedCodeType.Name));
            }

            var newCodeTypesToAdd = new List<ICodeType>();
            foreach (var newCodeType in newCodeTypes)
            {
                if (!oldCodeTypes.Contains(newCodeType.Name))
                {
                    newCodeTypesToAdd.Add(newCodeType);
                }
            }

            foreach (var newCodeType in newCodeTypesToAdd)
            {
                editor.Execute(new AddCodeTypeToModelCommand(oldModel, newCodeType.Name));
                // The type is read back from the old model after the add command, so SyncCodeType
                // works on the old model's own instance.
                var oldCodeType = oldModel.CodeTypes[newCodeType.Name];

                SyncCodeType(oldCodeType, newCodeType);
            }
        }

        /// <summary>
        /// Values are compared by Path across everything AllValues returns for each entry in
        /// Values, so nested values are matched one by one; a value present on both sides has its
        /// activity list synced by SyncCodeValue.
        /// </summary>
        private void SyncCodeType(ICodeType oldCodeType, ICodeType newCodeType)
        {
            var removedCodeValues = new List<ICodeValue>();
            foreach (var oldCodeValue in oldCodeType.Values)
            {
                var allValues = oldCodeValue.AllValues;
                foreach (var allOldValue in allValues)
                {
                    var oldValue = allOldValue;
                    var path = oldValue.Path();
                    if (newCodeType.Contains(path))
                    {
                        SyncCodeValue(oldValue, newCodeType[path]);
                    }
                    else
                    {
                        removedCodeValues.Add(oldValue);
                    }
                }
            }

            foreach (var codeValue in removedCodeValues)
            {
                // Activities are detached from a removed value before the value itself is removed;
                // the copy keeps the loop independent of any changes the remove commands make to
                // codeValue.Activities.
                var activitiesWithCode = new List<IActivity>(codeValue.Activities);
                foreach (var activity in activitiesWithCode)
                {
                    editor.Execute(
                        new RemoveActivityFromCodeValueCommand(oldModel, activity, oldCodeType.Name, codeValue.Path()));
                }

                editor.Execute(new RemoveValueFromCodeTypeCommand(oldModel, oldCodeType.Name, codeValue.Path()));
            }

            // Values present only in the new type are gathered by path across all nested values,
            // in the same order as the walk above.
            var missingValues = new List<ICodeValue>();
            foreach (var newCodeValue in newCodeType.Values)
            {
                var values = newCodeValue.AllValues;
                foreach (var newValue in values)
                {
                    var path = newValue.Path();
                    if (!oldCodeType.Contains(path))
                    {
                        missingValues.Add(newValue);
                    }
                }
            }

            // The gathered values are added in the reverse of the order in which they were walked.
            missingValues.Reverse();
            foreach (var newValue in missingValues)
            {
                editor.Execute(new AddValueToCodeTypeCommand(oldModel, oldCodeType.Name, newValue.Path()));
                // Each activity tagged with the new value is looked up in the old tree by its WBS
                // path. FindActivity signals a missing path by throwing, so that activity is
                // logged and skipped while the rest are still tagged.
                foreach (var newActivity in newValue.Activities)
                {
                    IActivity oldActivity;
                    try
                    {
                        oldActivity = oldModel.WbsTree.FindActivity(newActivity.WbsNode.Path);
                    }
                    catch (Exception)
                    {
                        log.Warn("Unable to find activity [{0}] in oldModel.", newActivity.WbsNode.Path);
                        continue;
                    }
                    editor.Execute(new AddActivityToCodeValueCommand(oldModel, oldActivity, oldCodeType.Name, newValue.Path()));
                }
            }
        }

        /// <summary>
        /// Membership is compared by activity Id using nested loops, so the cost grows with the
        /// product of both list sizes; 3 old and 4 new activities take up to 12 comparisons per
        /// pass.
        /// </summary>
        private void SyncCodeValue(ICodeValue oldCodeValue, ICodeValue newCodeValue)
        {
            var activitiesToRemove = new List<IActivity>();
            foreach (var oldActivity in oldCodeValue.Activities)
            {
                bool found = false;
                foreach (var newActivity in newCodeValue.Activities)
                {
                    if (oldActivity.Id == newActivity.Id)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    activitiesToRemove.Add(oldActivity);
                }
            }

            // Removals are applied only after the scan over oldCodeValue.Activities has finished.
            foreach (var toRemove in activitiesToRemove)
            {
                editor.Execute(new RemoveActivityFromCodeValueCommand(oldModel, toRemove, oldCodeValue.CodeType.Name, oldCodeValue.Path()));
            }

            // An activity is added to the old value after it is looked up by WBS path in the old
            // tree, not by Id; an activity the old tree lacks is logged and left out.
            var activitiesToAdd = new List<IActivity>();
            foreach (var newActivity in newCodeValue.Activities)
            {
                bool found = false;
                foreach (var oldActivity in oldCodeValue.Activities)
                {
                    if(newActivity.Id == oldActivity.Id)
                    {
                        found = true;
                        break;
                    }
                }
                if(!found)
                {
                    try
                    {
                        var activity = oldModel.WbsTree.FindActivity(newActivity.WbsNode.Path);
                        activitiesToAdd.Add(activity);
                    }
                    catch (Exception)
                    {
                        log.Warn("Unable to find activity [{0}] in oldModel.", newActivity.WbsNode.Path);
                    }
                }
            }

            foreach (var toAdd in activitiesToAdd)
            {
                editor.Execute(new AddActivityToCodeValueCommand(oldModel, toAdd, oldCodeValue.CodeType.Name, oldCodeValue.Path()));
            }
        }

        /// <summary>
        /// Headings are handled as path lists from WbsTree.DescendantHeadings. Missing headings are
        /// added first, then activities are moved to their new places, then headings absent from
        /// the new tree are removed, and finally each new heading is reordered and has its
        /// IsSummary flag copied.
        /// </summary>
        private void SyncWbsHeadings(IWbsNode oldRoot, IWbsNode newRoot) {

            var oldHeadings = WbsTree.DescendantHeadings(oldRoot);
            // The old list is reversed, so the removals below run in the opposite order to the
            // traversal.
            oldHeadings.Reverse();
            var newHeadings = WbsTree.DescendantHeadings(newRoot);

            // Sync added headings
            foreach (var newHeading in newHeadings)
            {
                if (!oldHeadings.Contains(newHeading))
                {
                    // A new heading is created under the old node at its parent path, using the
                    // name WbsTree.Parent returns for the path; if the old tree has no node at
                    // that parent path, the heading is skipped.
                    var oldHeadingPath = WbsTree.ParentPath(newHeading);
                    var oldHeadingName = WbsTree.Parent(newHeading);
                    var oldHeadingNode = oldTree.Find(oldHeadingPath);

                    if (oldHeadingNode != null)
                    {
                        editor.Execute(new AddHeadingToWbsCommand(oldHeadingNode, oldHeadingName));
                    }
                }
            }
            
            // Activity positions are synced between adding and removing headings, so activities
            // can move into newly added headings before headings that no longer exist are removed.
            var oldActivities = oldTree.Root.DescendantActivities();
            var newActivities = newTree.Root.DescendantActivities();
            SyncActivityLocations(oldActivities, newActivities);

            // Sync removed old headings
            foreach (var oldPath in oldHeadings)
            {
                if (!newHeadings.Contains(oldPath))
                {
                    editor.Execute(new RemoveWbsNodeCommand(oldProject, oldTree.Find(oldPath)));
                }
            }

            // Sync location of headings
            foreach (var newPath in newHeadings)
            {
                // Each new heading path is looked up in both trees, and its index among its
                // parent's children decides whether a move is needed; a heading at index 1 under
                // its old parent and index 0 under its new one is moved to index 0 under its
                // current old parent.
                var newHeadingNode = newTree.Find(newPath);
                var oldHeadingNode = oldTree.Find(newPath);
                // Compare location changes
                var oldIndex = oldHeadingNode.Parent.Children.IndexOf(oldHeadingNode);
                var newIndex = newHeadingNode.Parent.Children.IndexOf(newHeadingNode);

                if (oldIndex != newIndex)
                {
                    editor.Execute(new MoveWbsNodeCommand(oldProject,
                                                            oldHeadingNode,
                                                            oldHeadingNode.Parent,
                                                            newIndex));
                }

                // Compare Summary property values
                var oldHeading = oldHeadingNode.Value is Heading && ((Heading)oldHeadingNode.Value).IsSummary;
                var newHeading = newHeadingNode.Value is Heading && ((Heading)newHeadingNode.Value).IsSummary;
                if(oldHeading != newHeading)
                {
                    editor.Execute(new ModifyHeadingPropertyCommand((Heading)oldHeadingNode.Value, "IsSummary", newHeading));
                }
            }
        }

        /// <summary>
        /// Responsible entities are matched by Id. Matched entities have their fields updated, old
        /// ones absent from the new model are removed, and new ones are created in the old model
        /// from the names of their discipline, company and person.
        /// </summary>
        private void SyncResponsibleEntities()
        {
            var removedResponsibleEntities = new List<ResponsibleEntity>();
            foreach (ResponsibleEntity responsibleEntity in oldModel.ResponsibleEntities)
            {
                if(newModel.ResponsibleEntities.Contains(responsibleEntity.Id))
                {
                    SyncResponsibleEntity(responsibleEntity, newModel.ResponsibleEntities[responsibleEntity.Id]);
                }
                else
                {
                    removedResponsibleEntities.Add(responsibleEntity);
                }
            }

            foreach (var removed in removedResponsibleEntities)
            {
                editor.Execute(new RemoveResponsibleEntityFromModelCommand(oldModel, removed));
            }

            var newResponsibleEntities = new List<ResponsibleEntity>();
            foreach (ResponsibleEntity responsibleEntity in newModel.ResponsibleEntities)
            {
                // ResponsibleEntity.None is never copied across as a new entity.
                if (!oldModel.ResponsibleEntities.Contains(responsibleEntity.Id) && responsibleEntity != ResponsibleEntity.None)
                {
                    newResponsibleEntities.Add(responsibleEntity);
                }
            }

            foreach (var added in newResponsibleEntities)
            {
                // A missing discipline, company or person is passed as the text of NamedType.None,
                // so the add command always receives a name.
                editor.Execute(new AddResponsibleEntityToModelCommand(oldModel, added.Id, 
                    added.Discipline != null ? added.Discipline.Name : NamedType.None.ToString(),
                    added.Company != null ? added.Company.Name : NamedType.None.ToString(), 
                    added.Person != null ? added.Person.Name : NamedType.None.ToString(), 
                    added.DayRate));
            }
        }

        /// <summary>
        /// Each reference is changed only when both sides have one and their names differ; the
        /// replacement is the old model's item of that name, which SyncDisciplines, SyncCompanies
        /// and SyncPeople have already added, or NamedType.None if the lookup yields null.
        /// </summary>
        private void SyncResponsibleEntity(IResponsibleEntity oldResponsibleEntity, IResponsibleEntity newResponsibleEntity)
        {
            if (oldResponsibleEntity.Discipline != null && newResponsibleEntity.Discipline != null && oldResponsibleEntity.Discipline.Name != newResponsibleEntity.Discipline.Name)
            {
                editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                    oldResponsibleEntity, "Discipline",
                    (NamedType)oldModel.Disciplines[newResponsibleEntity.Discipline.Name] ?? NamedType.None));
            }

            if (oldResponsibleEntity.Company != null && newResponsibleEntity.Company != null && oldResponsibleEntity.Company.Name != newResponsibleEntity.Company.Name)
            {
                editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                    oldResponsibleEntity, "Company",
                    (NamedType)oldModel.Companies[newResponsibleEntity.Company.Name] ?? NamedType.None));
            }

            if (oldResponsibleEntity.Person != null && newResponsibleEntity.Person != null && oldResponsibleEntity.Person.Name != newResponsibleEntity.Person.Name)
            {
                editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                    oldResponsibleEntity, "Person",
                    (NamedType)oldModel.People[newResponsibleEntity.Person.Name] ?? NamedType.None));
            }

            // DayRate goes through AreDifferent, so a change to or from the unknown sentinel is
            // ignored.
            if (DifferenceEngine.AreDifferent(oldResponsibleEntity.DayRate, newResponsibleEntity.DayRate))
            {
                editor.Execute(new ModifyResponsibleEntityPropertyCommand(
                    oldResponsibleEntity, "DayRate", newResponsibleEntity.DayRate));
            }
        }

        /// <summary>
        /// Stages, and the three lists handled after them, are matched only by name: names absent
        /// from the new model are removed and new names are added, and no other properties are
        /// compared.
        /// </summary>
        private void SyncStages()
        {
            var removedStages = new List<Stage>();
            foreach (var oldStage in oldModel.Stages)
            {
                if (!newModel.Stages.Contains(oldStage.Name))
                {
                    removedStages.Add(oldStage);
                }
            }

            foreach (var removedStage in removedStages)
            {
                editor.Execute(new RemoveNamedTypeFromCollectionCommand<Stage>(oldModel.Stages, removedStage.Name));
            }

            var newStages = new List<Stage>();
            foreach (var newStage in newModel.Stages)
            {
                if (!oldModel.Stages.Contains(newStage.Name))
                {
                    newStages.Add(newStage);
                }
            }

            foreach (var newStage in newStages)
            {
                editor.Execute(new AddNamedTypeToCollectionCommand<Stage>(oldModel.Stages, newStage.Name));
            }
        }

        /// <summary>
        /// Same name-only add and remove as SyncStages, applied to disciplines.
        /// </summary>
        private void SyncDisciplines()
        {
            var removedDisciplines = new List<Discipline>();
            foreach (var oldDiscipline in oldModel.Disciplines)
            {
                if (!newModel.Disciplines.Contains(oldDiscipline.Name))
                {
                    removedDisciplines.Add(oldDiscipline);
                }
            }

            foreach (var removedDiscipline in removedDisciplines)
            {
                editor.Execute(new RemoveNamedTypeFromCollectionCommand<Discipline>(oldModel.Disciplines, removedDiscipline.Name));
            }

            var newDisciplines = new List<Discipline>();
            foreach (var newDiscipline in newModel.Disciplines)
            {
                if (!oldModel.Disciplines.Contains(newDiscipline.Name))
                {
                    newDisciplines.Add(newDiscipline);
                }
            }

            foreach (var newDiscipline in newDisciplines)
            {
                editor.Execute(new AddNamedTypeToCollectionCommand<Discipline>(oldModel.Disciplines, newDiscipline.Name));
            }
        }

        /// <summary>
        /// Same name-only add and remove as SyncStages, applied to companies.
        /// </summary>
        private void SyncCompanies()
        {
            var removedCompanies = new List<Company>();
            foreach (var oldCompany in oldModel.Companies)
            {
                if (!newModel.Companies.Contains(oldCompany.Name))
                {
                    removedCompanies.Add(oldCompany);
                }
            }

            foreach (var removedCompany in removedCompanies)
            {
                editor.Execute(new RemoveNamedTypeFromCollectionCommand<Company>(oldModel.Companies, removedCompany.Name));
            }

            var newCompanies = new List<Company>();
            foreach (var newCompany in newModel.Companies)
            {
                if (!oldModel.Companies.Contains(newCompany.Name))
                {
                    newCompanies.Add(newCompany);
                }
            }

            foreach (var newCompany in newCompanies)
            {
                editor.Execute(new AddNamedTypeToCollectionCommand<Company>(oldModel.Companies, newCompany.Name));
            }
        }

        /// <summary>
        /// Same name-only add and remove as SyncStages, applied to people.
        /// </summary>
        private void SyncPeople()
        {
            var removedPeople = new List<Person>();
            foreach (var oldPerson in oldModel.People)
            {
                if (!newModel.People.Contains(oldPerson.Name))
                {
                    removedPeople.Add(oldPerson);
                }
            }

            foreach (var removedPerson in removedPeople)
            {
                editor.Execute(new RemoveNamedTypeFromCollectionCommand<Person>(oldModel.People, removedPerson.Name));
            }

            var newPeople = new List<Person>();
            foreach (var newPerson in newModel.People)
            {
                if (!oldModel.People.Contains(newPerson.Name))
                {
                    newPeople.Add(newPerson);
                }
            }

            foreach (var newPerson in newPeople)
            {
                editor.Execute(new AddNamedTypeToCollectionCommand<Person>(oldModel.People, newPerson.Name));
            }
        }

        /// <summary>
        /// Modeller is the only model-level property compared; it goes through AreDifferent, so an
        /// UNKNOWN value on either side leaves it unchanged.
        /// </summary>
        private void SyncModelProperties()
        {
            if (DifferenceEngine.AreDifferent(oldModel.Modeller, newModel.Modeller))
            {
                editor.Execute(new ModifyModelPropertyCommand(oldModel, "Modeller", newModel.Modeller));
            }
        }

        /// <summary>
        /// A string difference counts only when both values are known: "A" against "B" is a change,
        /// but "A" against UNKNOWN is not. Two nulls compare equal, and null against a value counts
        /// as a change.
        /// </summary>
        public static bool AreDifferent(string oldValue, string newValue)
        {
            return oldValue != newValue && oldValue != UnknownText && newValue != UnknownText;
        }

        /// <summary>
        /// Integers follow the same rule: 3 against 7 is a change, but 3 against -9999 is not.
        /// </summary>
        public static bool AreDifferent(int oldValue, int newValue)
        {
            return oldValue != newValue && oldValue != UnknownInteger && newValue != UnknownInteger;
        }

        /// <summary>
        /// CompareTo is used instead of the equality operator, so two NaN values compare equal and
        /// give no change, while NaN against any number counts as different.
        /// </summary>
        public static bool AreDifferent(double oldValue, double newValue)
        {
            return oldValue.CompareTo(newValue) != 0 && oldValue.CompareTo(UnknownDouble) != 0 && newValue.CompareTo(UnknownDouble) != 0;
        }

        /// <summary>
        /// Decimals follow the same rule, with UnknownDecimal as the sentinel.
        /// </summary>
        public static bool AreDifferent(decimal oldValue, decimal newValue)
        {
            return oldValue.CompareTo(newValue) != 0 && oldValue.CompareTo(UnknownDecimal) != 0 && newValue.CompareTo(UnknownDecimal) != 0;
        }

        /// <summary>
        /// Windows have no sentinel; any nonzero result from DateTimeWindow.Compare counts as a
        /// change.
        /// </summary>
        public static bool AreDifferent(DateTimeWindow oldValue, DateTimeWindow newValue)
        {
            return DateTimeWindow.Compare(oldValue, newValue) != 0;
        }

        /// <summary>
        /// Start, Finish and Report are compared directly, without sentinels. A new value of
        /// DateTime.MinValue means unset: Start and Finish fall back to today's date, and Report
        /// falls back to the new project's raw Start, so if both are MinValue the Report written is
        /// MinValue too.
        /// </summary>
        private void SyncProjectProperties()
        {
            if (oldProject.Start != newProject.Start)
            {
                DateTime newValue = newProject.Start == DateTime.MinValue ? DateTime.Today : newProject.Start;
                editor.Execute(new ModifyProjectPropertyCommand(oldProject, "Start", newValue));
            }

            if (oldProject.Finish != newProject.Finish)
            {
                DateTime newValue = newProject.Finish == DateTime.MinValue ? DateTime.Today : newProject.Finish;
                editor.Execute(new ModifyProjectPropertyCommand(oldProject, "Finish", newValue));
            }

            if (oldProject.Report != newProject.Report)
            {
                DateTime newValue = newProject.Report == DateTime.MinValue ? newProject.Start : newProject.Report;
                editor.Execute(new ModifyProjectPropertyCommand(oldProject, "Report", newValue));
            }
        }

        /// <summary>
        /// Dependencies are synced for each old activity whose Id also exists among the new
        /// activities; an activity found on only one side is skipped. Dictionary.Add throws
        /// ArgumentException if two activities in one list share an Id.
        /// </summary>
        private void SyncRelationships(IEnumerable<IActivity> oldActivities, IEnumerable<IActivity> newActivities)
        {
            var oldNodes = new Dictionary<string, IActivity>();
            var newNodes = new Dictionary<string, IActivity>();

            foreach (var oldActivity in oldActivities)
            {
                oldNodes.Add(oldActivity.Id, oldActivity);
            }

            foreach (var newActivity in newActivities)
            {
                newNodes.Add(newActivity.Id, newActivity);
            }

            foreach (var oldActivity in oldActivities)
            {
                if (newNodes.ContainsKey(oldActivity.Id))
                {
                    SyncDependencies(oldActivity, newNodes[oldActivity.Id]);
                }
            }
        }

        /// <summary>
        /// Uses the same Id matching as SyncRelationships, applied to WBS positions; an activity
        /// found in only one tree is left alone here.
        /// </summary>
        private void SyncActivityLocations(IEnumerable<IActivity> oldActivities, IEnumerable<IActivity> newActivities)
        {
            var oldNodes = new Dictionary<string, IActivity>();
            var newNodes = new Dictionary<string, IActivity>();

            foreach (var oldActivity in oldActivities)
            {
                oldNodes.Add(oldActivity.Id, oldActivity);
            }

            foreach (var newActivity in newActivities)
            {
                newNodes.Add(newActivity.Id, newActivity);
            }


            foreach (var oldActivity in oldActivities)
            {
                if (newNodes.ContainsKey(oldActivity.Id))
                {
                    SyncActivityLocation(oldActivity.WbsNode, newNodes[oldActivity.Id].WbsNode);
                }
            }
        }

        /// <summary>
        /// Activities are matched by Id. A match has its properties synced, an old activity with no
        /// match is removed from the WBS, and a new activity with no match is created in the old
        /// tree.
        /// </summary>
        private void SyncActivities(IEnumerable<IActivity> oldActivities, IEnumerable<IActivity> newActivities)
        {
            var oldNodes = new Dictionary<string, IActivity>();
            var newNodes = new Dictionary<string, IActivity>();

            foreach (var oldActivity in oldActivities)
            {
                // A repeated or empty Id is replaced with a fresh GUID before the dictionary add,
                // which would otherwise throw on the duplicate. For example, if two old activities
                // share Id A, the second gets a GUID, never matches a new activity, and is removed
                // below.
                if(oldNodes.ContainsKey(oldActivity.Id) || oldActivity.Id == "")
                {
                    ((Activity)oldActivity).Id = Guid.NewGuid().ToString();
                }
                oldNodes.Add(oldActivity.Id, oldActivity);
            }

            foreach (var newActivity in newActivities)
            {
                // The same reassignment on the new side means a new activity with a repeated Id is
                // always created afresh in the old tree rather than matched to an existing one.
                if (newNodes.ContainsKey(newActivity.Id) || newActivity.Id == "")
                {
                    ((Activity)newActivity).Id = Guid.NewGuid().ToString();
                }
                newNodes.Add(newActivity.Id, newActivity);
            }

            foreach (var oldActivity in oldActivities)
            {
                if (newNodes.ContainsKey(oldActivity.Id))
                {
                    SyncActivityProperties(oldActivity, newNodes[oldActivity.Id]);
                }
                else
                {
                    editor.Execute(new RemoveWbsNodeCommand(oldProject, oldActivity.WbsNode));
                }
            }

            // Additions run after all removals, and each goes through SyncActivity so that any
            // missing parent headings are created first.
            foreach (var newActivity in newActivities)
            {
                if (!oldNodes.ContainsKey(newActivity.Id))
                {
                    SyncActivity(newActivity);
                }
            }
        }

        /// <summary>
        /// Ensures the heading chain above the new activity exists in the old tree, finds the old
        /// node at the new parent's path, and adds the activity there with the same name, duration
        /// and Id. It then syncs the remaining properties onto the activity the command created.
        /// </summary>
        private void SyncActivity(IActivity newActivity)
        {
            SyncParent(newActivity.WbsNode);

            var oldParent = oldTree.Find(newActivity.WbsNode.Parent.Path);
            var command = new AddActivityToWbsCommand(oldProject, oldParent, newActivity.Name, newActivity.Duration, newActivity.Id);
            editor.Execute(command);
            // The created activity is read from the command's node, so the follow-up property sync
            // targets the object that now sits in the old tree.
            var oldActivity = (IActivity)command.ActivityNode.Value;
            SyncActivityProperties(oldActivity, newActivity);
        }

        /// <summary>
        /// Walks the new node's ancestors, pairing entry 0 with the old root so the loop starts at
        /// 1, and descends the old tree by child name, adding a heading wherever a name is missing;
        /// ancestors Root, A, B against an old tree holding only Root/A reuse A and add B under it.
        /// </summary>
        private void SyncParent(IWbsNode newWbsNode)
        {
            var newAncestors = newWbsNode.Ancestors();
            var oldParent = oldTree.Root;
            for (int i = 1; i < newAncestors.Count; i++)
            {
                var newAncestor = newAncestors[i];
                if(oldParent.Children.Contains(newAncestor.Value.Name))
                {
                    oldParent = oldParent.Children[newAncestor.Value.Name];
                }
                else
                {
                    var command = new AddHeadingToWbsCommand(oldParent, newAncestor.Value.Name);
                    editor.Execute(command);
                    oldParent = command.HeadingNode;
                }
            }
        }

        /// <summary>
        /// Compares each property in turn and issues one command per difference. Fields read
        /// through AreDifferent skip sentinel values, while Name, Category, Type and Duration are
        /// compared directly.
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

            if (DifferenceEngine.AreDifferent(oldActivity.Description, newActivity.Description))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Description", newActivity.Description));
            }

            if (oldActivity.Type != newActivity.Type)
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Type", newActivity.Type));
            }

            // Duration is compared only when the old activity's Type, read after any Type command
            // above has run, is ActivityType.Activity.
            if (oldActivity.Type == ActivityType.Activity)
            {
                if (oldActivity.Duration != newActivity.Duration)
                {
                    editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Duration", newActivity.Duration));
                }
            }

            if (DifferenceEngine.AreDifferent(oldActivity.EstimatedEffort, newActivity.EstimatedEffort))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "EstimatedEffort", newActivity.EstimatedEffort));
            }

            // TimeConstraint is compared through its ToString text, and the value passed on is the
            // result of calling Clone on the new constraint.
            if (DifferenceEngine.AreDifferent(oldActivity.TimeConstraint.ToString(), newActivity.TimeConstraint.ToString()))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "TimeConstraint", newActivity.TimeConstraint.Clone()));
            }

            if (DifferenceEngine.AreDifferent(oldActivity.ExternalId, newActivity.ExternalId))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "ExternalId", newActivity.ExternalId));
            }

            if (DifferenceEngine.AreDifferent(oldActivity.Scheduled, newActivity.Scheduled))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Scheduled", newActivity.Scheduled));
            }

            if (DifferenceEngine.AreDifferent(oldActivity.Earliest, newActivity.Earliest))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Earliest", newActivity.Earliest));
            }

            if (DifferenceEngine.AreDifferent(oldActivity.Latest, newActivity.Latest))
            {
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Latest", newActivity.Latest));
            }

            // A null or empty stage on either side, and on the new side a stage whose name is the
            // text of NamedType.None, becomes NamedType.None; any other stage is taken from the
            // old model by name, after SyncStages has added it.
            NamedType oldStage = oldActivity.Stage;
            if (oldStage == null || String.IsNullOrEmpty(oldStage.Name)) oldStage = NamedType.None;

            NamedType newStage = newActivity.Stage;
            if (newStage == null || String.IsNullOrEmpty(newStage.Name) || newStage.Name == NamedType.None.ToString()) newStage = NamedType.None;

            if (oldStage.Name != newStage.Name)
            {
                var stage = (newStage == NamedType.None) ? NamedType.None : oldModel.Stages[newStage.Name];
                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Stage", stage));
            }

            // Progress is written as a single command carrying both PercentComplete and Actual
            // whenever either one differs; PercentComplete is compared directly and Actual through
            // AreDifferent.
            if (oldActivity.PercentComplete != newActivity.PercentComplete
                || DifferenceEngine.AreDifferent(oldActivity.Actual, newActivity.Actual))
            {
                editor.Execute(new ModifyActivityProgressCommand(oldProject, oldActivity, newActivity.PercentComplete, newActivity.Actual));
            }

            // Responsibility, outputs and resource allocations are synced last, each through its
            // own helper.
            SyncResponsibility(oldActivity, newActivity);
            SyncOutputs(oldActivity, newActivity);
            SyncResourceAllocations(oldActivity, newActivity);
        }

        /// <summary>
        /// If the parent path differs, the node moves under the old node found at the new parent's
        /// path, at the new index; otherwise it is only reordered among its siblings. For example,
        /// moving from Root/A at index 2 to Root/B at index 0 produces one move into Root/B at 0.
        /// </summary>
        private void SyncActivityLocation(IWbsNode oldWbsNode, IWbsNode newWbsNode)
        {
            var oldParent = oldWbsNode.Parent;
            var newParent = newWbsNode.Parent;
            var oldIndex = oldParent.Children.IndexOf(oldWbsNode);
            var newIndex = newParent.Children.IndexOf(newWbsNode);

            // If ancestry has changed
            if (oldParent.Path != newParent.Path)
            {
                IWbsNode oldParentNode = oldTree.Find(newParent.Path);

                editor.Execute(new MoveWbsNodeCommand(oldProject,
                    oldWbsNode,
                    oldParentNode,
                    newIndex));
                // Returning here avoids a second move, since the new index was already applied as
                // part of the reparenting.
                return;
            }

            // Otherwise, check if sibling positions have changed
            if (oldIndex != newIndex)
            {
                editor.Execute(new MoveWbsNodeCommand(oldProject, 
                    oldWbsNode,
                    oldParent,
                    newIndex));
            }
        }

        /// <summary>
        /// Responsibility is compared by entity Id. The replacement is the old model's entity with
        /// that Id if one exists; otherwise one is created from the new entity's discipline,
        /// company and person names, and when the new side is ResponsibleEntity.None the old
        /// activity gets None.
        /// </summary>
        private void SyncResponsibility(IActivity oldActivity, IActivity newActivity)
        {
            if (oldActivity.Responsibility.Id != newActivity.Responsibility.Id)
            {
                IResponsibleEntity responsibleEntity = ResponsibleEntity.None;
                if(oldModel.ResponsibleEntities.Contains(newActivity.Responsibility.Id))
                {
                    responsibleEntity = oldModel.ResponsibleEntities[newActivity.Responsibility.Id];
                } 
                else if (newActivity.Responsibility != ResponsibleEntity.None)
                {
                    AddResponsibleEntityToModelCommand command =
                        new AddResponsibleEntityToModelCommand(oldModel, 
                            newActivity.Responsibility.Id, 
                            newActivity.Responsibility.Discipline.Name,
                            newActivity.Responsibility.Company.Name, 
                            newActivity.Responsibility.Person.Name,
                            newActivity.Responsibility.DayRate);
                    editor.Execute(command);
                    // The entity produced by the add command is the one assigned to the activity
                    // below.
                    responsibleEntity = command.ResponsibleEntity;
                }

                editor.Execute(new ModifyActivityPropertyCommand(oldActivity, "Responsibility", responsibleEntity));
            }
        }

        /// <summary>
        /// Allocations are keyed by entity. Each old allocation's resource Id is looked up in the
        /// new model, and the new activity's allocation for that entity, if any, supplies the
        /// effort values; otherwise the old allocation is removed.
        /// </summary>
        private void SyncResourceAllocations(IActivity oldActivity, IActivity newActivity)
        {
            var allocationsToRemove = new List<IResourceAllocation>();
            foreach (var oldResourceAllocation in oldActivity.ResourceAllocations)
            {
                IResponsibleEntity oldResourceEntity = newModel.ResponsibleEntities.Contains(oldResourceAllocation.Resource.Id)
                    ? newModel.ResponsibleEntities[oldResourceAllocation.Resource.Id]
                    : null;

                // Check if resource on activity has changed.
                if (oldResourceEntity != null && newActivity.ResourceAllocations.Contains(oldResourceEntity))
                {
                    var newResourceAllocation = newActivity.ResourceAllocations[oldResourceEntity];
                    SyncResourceAllocationProperties(oldActivity, oldResourceAllocation, newResourceAllocation);
                }
                else
                {
                     allocationsToRemove.Add(oldResourceAllocation);
                }
            }

            foreach (var removed in allocationsToRemove)
            {
                editor.Execute(new RemoveResourceFromActivityCommand(oldActivity, removed));
            }

            var allocationsToAdd = new List<IResourceAllocation>();
            // An allocation is added when the old activity has none for the old-model entity with
            // the same resource Id; the allocation object from the new activity is passed to the
            // add command unchanged.
            foreach (var newResourceAllocation in newActivity.ResourceAllocations)
            {
                // Get reference to resource in old model
                IResponsibleEntity oldResourceEntity = oldModel.ResponsibleEntities.Contains(newResourceAllocation.Resource.Id)
                    ? oldModel.ResponsibleEntities[newResourceAllocation.Resource.Id]
                    : null;

                // Check if resource on activity has changed.
                if (!oldActivity.ResourceAllocations.Contains(oldResourceEntity))
                {
                    allocationsToAdd.Add(newResourceAllocation);
                }
            }

            foreach (var add in allocationsToAdd)
            {
                editor.Execute(new AddResourceToActivityCommand(oldActivity, add));
            }
        }

        /// <summary>
        /// Output flows are matched by Id. Matches get their name and documents synced, and old
        /// outputs missing from the new activity are removed. New outputs are first ensured in the
        /// old model by SyncInformationFlow and then attached using the old model's instance.
        /// </summary>
        private void SyncOutputs(IActivity oldActivity, IActivity newActivity)
        {
            var outputsToRemove = new List<IInformationFlow>();
            foreach (var oldInformationFlow in oldActivity.Outputs)
            {
                if (newActivity.Outputs.Contains(oldInformationFlow.Id))
                {
                    SyncInformationFlowProperties(oldInformationFlow, newActivity.Outputs[oldInformationFlow.Id]);
                }
                else
                {
                    outputsToRemove.Add(oldInformationFlow);
                }
            }

            foreach (var informationFlow in outputsToRemove)
            {
                editor.Execute(new RemoveOutputFromActivityCommand(oldActivity, informationFlow));
            }

            var outputsToAdd = new List<IInformationFlow>();
            foreach (var newInformationFlow in newActivity.Outputs)
            {
                if (!oldActivity.Outputs.Contains(newInformationFlow.Id))
                {
                    SyncInformationFlow(newActivity.Outputs[newInformationFlow.Id]);
                    outputsToAdd.Add(oldModel.Information[newInformationFlow.Id]);
                }
            }

            foreach (var outputToAdd in outputsToAdd)
            {
                editor.Execute(new AddOutputToActivityCommand(oldActivity, oldModel.Information[outputToAdd.Id]));
            }
        }

        /// <summary>
        /// Adds the flow to the old model by Id and name when it is absent, then syncs its
        /// properties, so callers can read oldModel.Information by that Id afterwards.
        /// </summary>
        private void SyncInformationFlow(IInformationFlow newInformation)
        {
            if (!oldModel.Information.Contains(newInformation.Id))
            {
                editor.Execute(new AddInformationToModelCommand(oldModel, newInformation.Id, newInformation.Name));
            }

            SyncInformationFlowProperties(oldModel.Information[newInformation.Id], newInformation);
        }

        /// <summary>
        /// Name changes to or from UNKNOWN are ignored by AreDifferent; documents are synced
        /// regardless.
        /// </summary>
        private void SyncInformationFlowProperties(IInformationFlow oldInformation, IInformationFlow newInformation)
        {
            if (DifferenceEngine.AreDifferent(oldInformation.Name, newInformation.Name))
            {
                editor.Execute(new ModifyInformationPropertyCommand(oldInformation, "Name", newInformation.Name));
            }

            SyncDocuments(oldInformation, newInformation);
        }

        /// <summary>
        /// Each of the three effort values is compared with the sentinel-aware AreDifferent and
        /// updated by its own command.
        /// </summary>
        private void SyncResourceAllocationProperties(IActivity oldActivity, IResourceAllocation oldAllocation, IResourceAllocation newAllocation)
        {
            if (DifferenceEngine.AreDifferent(oldAllocation.ActualEffort, newAllocation.ActualEffort))
            {
                editor.Execute(new ModifyResourceAllocationPropertyCommand(oldActivity, oldAllocation, "ActualEffort", newAllocation.ActualEffort));
            }

            if (DifferenceEngine.AreDifferent(oldAllocation.BudgetedEffort, newAllocation.BudgetedEffort))
            {
                editor.Execute(new ModifyResourceAllocationPropertyCommand(oldActivity, oldAllocation, "BudgetedEffort", newAllocation.BudgetedEffort));
            }

            if (DifferenceEngine.AreDifferent(oldAllocation.RemainingEffort, newAllocation.RemainingEffort))
            {
                editor.Execute(new ModifyResourceAllocationPropertyCommand(oldActivity, oldAllocation, "RemainingEffort", newAllocation.RemainingEffort));
            }
        }

        /// <summary>
        /// If either side lists a document named UNKNOWN, the document set is treated as not known
        /// and left untouched. Otherwise documents are matched by name and removed when missing,
        /// and new ones are ensured in the old model before being attached through the old model's
        /// instance.
        /// </summary>
        private void SyncDocuments(IInformationFlow oldInformation, IInformationFlow newInformation)
        {
            if (oldInformation.Documents.Contains(UnknownText) || newInformation.Documents.Contains(UnknownText))
            {
                return;
            }

            var documentsToRemove = new List<IDocument>();
            foreach (var oldDocument in oldInformation.Documents)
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

            foreach (var documentToRemove in documentsToRemove)
            {
                editor.Execute(new RemoveDocumentFromInformationCommand(oldInformation, documentToRemove));
            }

            var documentToAdd = new List<IDocument>();
            foreach (var newDocument in newInformation.Documents)
            {
                if (!oldInformation.Documents.Contains(newDocument.Name))
                {
                    SyncDocument(newInformation.Documents[newDocument.Name]);
                    documentToAdd.Add(newDocument);
                }
            }

            foreach (var add in documentToAdd)
            {
                editor.Execute(new AddDocumentToInformationCommand(oldInformation, oldModel.Documents[add.Name]));
            }
        }

        /// <summary>
        /// Adds the document to the old model by name when it is absent, then syncs its properties,
        /// so the caller can fetch it from oldModel.Documents afterwards.
        /// </summary>
        private void SyncDocument(IDocument newDocument)
        {
            if (!oldModel.Documents.Contains(newDocument.Name))
            {
                editor.Execute(new AddDocumentToModelCommand(oldModel, newDocument.Name));
            }

            SyncDocumentProperties(oldModel.Documents[newDocument.Name], newDocument);
        }

        /// <summary>
        /// Reference and Type are compared directly, without sentinels, and Type is passed to the
        /// command as text.
        /// </summary>
        private void SyncDocumentProperties(IDocument oldDocument, IDocument newDocument)
        {
            if (oldDocument.Reference != newDocument.Reference)
            {
                editor.Execute(new ModifyDocumentPropertyCommand(oldModel, oldDocument, "Reference", newDocument.Reference));
            }

            if (oldDocument.Type != newDocument.Type)
            {
                editor.Execute(new ModifyDocumentPropertyCommand(oldModel, oldDocument, "Type", newDocument.Type.ToString()));
            }
        }

        /// <summary>
        /// Dependencies are keyed by the Id of their information flow, and NiceToHave entries get
        /// special rules. An old NiceToHave dependency missing from the new side is kept, and a new
        /// NiceToHave dependency is never added. An old Unclassified dependency whose new
        /// counterpart is NiceToHave is removed after its properties are synced.
        /// </summary>
        private void SyncDependencies(IActivity oldActivity, IActivity newActivity)
        {
            var dependenciesToRemove = new List<IDependency>();
            foreach (var oldDependency in oldActivity.Dependencies)
            {
                if (newActivity.Dependencies.Contains(oldDependency.Information.Id))
                {
                    var newDependency = newActivity.Dependencies[oldDependency.Information.Id];
                    SyncDependencyProperties(oldDependency, newDependency);
                    if (newDependency.Classification == ClassificationType.NiceToHave && oldDependency.Classification == ClassificationType.Unclassified)
                    {
                        dependenciesToRemove.Add(oldDependency);
                    }
                }
                else if (oldDependency.Classification != ClassificationType.NiceToHave)
                {
                    dependenciesToRemove.Add(oldDependency);
                }
            }

            foreach (var dependency in dependenciesToRemove)
            {
                editor.Execute(new RemoveDependencyFromActivityCommand(oldActivity, dependency.Information));
            }

            var dependenciesToAdd = new List<IDependency>();
            foreach (var newDependency in newActivity.Dependencies)
            {
                if (!oldActivity.Dependencies.Contains(newDependency.Information.Id) && newDependency.Classification != ClassificationType.NiceToHave)
                {
                    dependenciesToAdd.Add(newDependency);
                }
            }

            foreach (var add in dependenciesToAdd)
            {
                SyncInformationFlow(add.Information);

                IInformationFlow information = oldModel.Information[add.Information.Id];
                // An Unclassified dependency is added as Critical; any other classification is
                // copied as it is.
                var classification = (add.Classification == ClassificationType.Unclassified)
                    ? ClassificationType.Critical : add.Classification;

                var command = new AddDependencyToActivityCommand(oldActivity, information, classification);
                editor.Execute(command);
                // The remaining properties are copied onto the dependency the command created; its
                // classification stays as set, because the new side is either Unclassified or
                // already equal to it.
                SyncDependencyProperties(command.Dependency, add);
            }
        }

        /// <summary>
        /// Classification changes only when both sides are classified, so Critical against
        /// Unclassified stays Critical; Type is compared directly and Lag through AreDifferent.
        /// </summary>
        private void SyncDependencyProperties(IDependency oldDependency, IDependency newDependency)
        {
            DependencyType oldType = oldDependency.Type;
            DependencyType newType = newDependency.Type;

            if (oldDependency.Classification != newDependency.Classification
                && oldDependency.Classification != ClassificationType.Unclassified && 
                newDependency.Classification != ClassificationType.Unclassified)
            {
                editor.Execute(new ModifyDependencyPropertyCommand(oldDependency, "Classification", newDependency.Classification));
            }

            if (oldType != newType)
            {
                editor.Execute(new ModifyDependencyPropertyCommand(oldDependency, "Type", newDependency.Type));
            }

            if (DifferenceEngine.AreDifferent(oldDependency.Lag, newDependency.Lag))
            {
                editor.Execute(new ModifyDependencyPropertyCommand(oldDependency, "Lag", newDependency.Lag));
            }
        }

        /// <summary>
        /// Only blocks classified Important are compared, keyed by Id, so blocks with other
        /// classifications in the old sequence are never removed or changed. Dictionary.Add throws
        /// if two Important blocks on one side share an Id.
        /// </summary>
        private void SyncBlocks()
        {
            var oldBlocks = new Dictionary<string, IBlock>();
            foreach (var oldBlock in oldProject.ModelSequence.Blocks)
            {
                if (oldBlock.Classification == ClassificationType.Important)
                {
                    oldBlocks.Add(oldBlock.Id, oldBlock);
                }
            }

            var newBlocks = new Dictionary<string, IBlock>();
            foreach (var newBlock in newProject.ModelSequence.Blocks)
            {
                if (newBlock.Classification == ClassificationType.Important)
                {
                    newBlocks.Add(newBlock.Id, newBlock);
                }
            }

            // Sync property changes in existing blocks
            foreach (var pair in oldBlocks)
            {
                if (newBlocks.ContainsKey(pair.Key))
                {
                    SyncBlockProperties(pair.Value, newBlocks[pair.Key]);
                }
                else
                {
                    editor.Execute(new RemoveBlockFromModelSequenceCommand(oldProject.ModelSequence, pair.Key));
                }
            }

            foreach (var pair in newBlocks)
            {
                if (!oldBlocks.ContainsKey(pair.Key))
                {
                    var block = pair.Value;
                    // A new block is created with the new block's Id, classification, name and
                    // duration, plus a list copied from the new block's activities.
                    var command = new AddBlockToModelSequenceCommand(oldProject.ModelSequence,
                        block.Id, block.Classification, block.Name, block.Duration, new List<IActivity>(block.Activities));
                    editor.Execute(command);
                }
            }
        }

        /// <summary>
        /// Duration is the only block property synced, and it goes through the sentinel-aware
        /// AreDifferent.
        /// </summary>
        private void SyncBlockProperties(IBlock oldBlock, IBlock newBlock)
        {
            if (DifferenceEngine.AreDifferent(oldBlock.Duration, newBlock.Duration))
            {
                editor.Execute(new ModifyBlockPropertyCommand(oldBlock, "Duration", newBlock.Duration));
            }
        }

        /// <summary>
        /// Returns an XML document containing the serialized Velnotro commands that will be used to conform the 
        /// old Velnotro format to the new.  This is based on the difference engine.
        /// </summary>
        /// <param name="changes">A command list returned from DifferenceEngine.FindChanges().  This should not be null.</param>
        /// <param name="startIndex">The index of the first block of changes to return.  This should be between 0 and the length of the changes minus 1.</param>
        /// <param name="length">The number of changes to return.</param>
        /// <param name="index">Index at which serialization stopped</param>
        /// <returns>A list of commands as an XML document</returns>
        public static XmlDocument GetChangesDocument(IList<ICommand> changes, int startIndex, int length, out int index)
        {
            // Each command's ToXml text is appended between Commands tags and parsed with LoadXml,
            // which throws if the combined text is not well-formed XML.
            var sb = new StringBuilder();
            sb.AppendLine("<Commands>");
            index = startIndex;
            while (index < changes.Count)
            {
                var change = changes[index].ToXml();
                sb.AppendLine(change);
                // The loop stops after writing the item for which length < index - startIndex + 2.
                // With startIndex 0 and length 3, items 0, 1 and 2 are written and index comes
                // back as 2. A length below 2 writes a single command when one is available. If
                // the list runs out first, index ends at changes.Count, and a startIndex at or
                // past Count yields an empty Commands element.
                if (length < index - startIndex + 2)
                {
                    break;
                }
                index++;
            }
            sb.AppendLine("</Commands>");
            var xml = new XmlDocument();
            xml.LoadXml(sb.ToString());

            return xml;
        }
    }
}
