/*
 * Rebuilds an in-memory project from its XML element. Read walks the Project element from the top:
 * the model's reference lists, then the WBS tree of headings and activities, then the activity
 * sequence, the model manager's work plans and an optional wizard. Order matters because later
 * parts look things up in earlier ones. Activities resolve stages, responsible entities and
 * information flows by name or id, while sequences, code values and tasks resolve activities
 * through an id-to-activity map built right after the tree. MergeActiveWorkplan reuses the
 * task-reading path to copy progress from a second fragment onto tasks already loaded, and the
 * static TryReading helpers turn absent attributes into empty strings or typed defaults.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Keeps per-read state in fields, so each Read starts a fresh project and rebuilds its maps.
    /// One instance carries the id map and project from Read into a later MergeActiveWorkplan call,
    /// which builds them only if no Read has run.
    /// </summary>
    public class ProjectReader
    {
        /// <summary>
        /// The project under construction; the ReadX methods write into its Model, ModelManager and
        /// ModelSequence rather than returning a separate tree.
        /// </summary>
        private Project project;
        /// <summary>
        /// Same object as project.ModelSequence, cached so the sequence readers can add anchors,
        /// activities, blocks and tear sessions directly.
        /// </summary>
        private ModelSequence modelSequence;
        /// <summary>
        /// Activity id to activity, filled from the WBS tree once it is read and extended by
        /// ReadActivityReference with merged activities. Sequence, code value and task readers all
        /// resolve ids here, so it must exist before any of them run.
        /// </summary>
        private Dictionary<string, IActivity> idToActivityMap;
        /// <summary>
        /// Ids of activities that already have a task in the work plan being read; cleared per
        /// plan, so each activity gets at most one task per plan, active and candidate tasks
        /// counted together.
        /// </summary>
        private IList<string> activityIds;
        /// <summary>
        /// Activity id to every task referring to it, across all work plans read in one
        /// ModelManager pass; handed to the model manager after all plans are loaded.
        /// </summary>
        private Dictionary<string, IList<ITask>> activityIdToTasksMap;
        private readonly ILogger log = Logger.GetLogger(typeof (ProjectReader));

        /// <summary>
        /// Builds a new Project from a Project element and returns it fully linked; every call
        /// replaces the reader's project, sequence and maps.
        /// </summary>
        public IProject Read(XmlNode xmlNode)
        {
            this.project = new Project();
            this.modelSequence = this.project.ModelSequence;
            this.project.Id = TryReadingAttributeGuid(xmlNode, "id");
            string format = TryReadingAttribute(xmlNode, "format");
            // A missing or empty format counts as 1.4.4, which later makes ReadActivity derive
            // baseline start dates instead of reading them.
            this.project.Format = string.IsNullOrEmpty(format) ? "1.4.4" : format;
            this.project.Name = TryReadingAttribute(xmlNode, "name");
            // Missing start, finish or reporting attributes read as today, not as an empty date.
            this.project.Start = TryReadingAttributeDateTime(xmlNode, "start");
            this.project.Finish = TryReadingAttributeDateTime(xmlNode, "finish");
            this.project.Report = TryReadingAttributeDateTime(xmlNode, "reporting");
            // SelectSingleNode may return null; ReadSynchronizer then gets an empty provider and
            // returns ProjectSynchronizer.None.
            this.project.Synchronizer = this.ReadSynchronizer(xmlNode.SelectSingleNode("Synchronizer"));
            // Both configuration elements are kept as raw XmlNode values, or null when absent, and
            // are not parsed here.
            this.project.WorkplanDistributionConfig = xmlNode.SelectSingleNode("DistributionConfig");
            this.project.DashboardPublisherConfig = xmlNode.SelectSingleNode("DashboardPublisherConfig");

            // The model must come first: it builds the WBS tree and the id-to-activity map that
            // both the manager's tasks and the sequence's references resolve against.
            this.ReadModel(xmlNode.SelectSingleNode("Model"));
            this.ReadModelManager(xmlNode.SelectSingleNode("ModelManager"));
            this.ReadModelSequence(xmlNode.SelectSingleNode("ModelSequence"));
            // Runs only after the sequence is complete, so it sees every anchor, sequenced
            // activity, block and tear session just read.
            new ConflictAnalyser(this.modelSequence).FindImpliedTears();

            // The Wizard element is optional; when present it goes through XmlSerializer via an
            // XmlNodeReader, so its layout must match the serialized Wizard type, and when absent
            // the new Project's Wizard is left as constructed.
            var wizardXmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(Wizard));
            XmlNode wizardXml = xmlNode.SelectSingleNode("Wizard");
            if (wizardXml != null)
            {
                XmlReader reader = new XmlNodeReader(wizardXml);
                this.project.Wizard = (Wizard)wizardXmlSerializer.Deserialize(reader);
            }

            return this.project;
        }

        /// <summary>
        /// Copies progress from a fragment of Task elements onto the tasks of the project's active
        /// work plan, matched by task id. When no Read has run on this reader the id map is null,
        /// so it adopts the given project and builds the map from its WBS tree; after a Read, the
        /// map and project from that Read are kept.
        /// </summary>
        public void MergeActiveWorkplan(XmlNode xmlNode, ref IProject project)
        {
            if (this.idToActivityMap == null)
            {
                this.project = (Project)project;
                this.idToActivityMap = new Dictionary<string, IActivity>();

                foreach (IActivity activity in this.project.Model.WbsTree.Root.DescendantActivities())
                {
                    this.idToActivityMap.Add(activity.Id, activity);
                }
            }

            // Fresh lists for this merge: activityIds gives the duplicate-activity check a clean
            // start, and the tasks map must be non-null because ReadTask registers every task it
            // accepts.
            this.activityIds = new List<string>();
            this.activityIdToTasksMap = new Dictionary<string, IList<ITask>>();
            // Reads the fragment as active tasks; entries whose activity cannot be resolved or
            // repeats an earlier one are dropped before merging.
            ITasks newTasks = this.ReadActiveTasks(xmlNode.SelectNodes("Tasks/Task"));

            foreach (ITask newTask in newTasks)
            {
                // Matching is by task id alone; the fragment's activity, requirements and
                // deliverables are not copied across.
                ITask oldTask = project.ModelManager.ActiveWorkPlan.Tasks[newTask.Id];
                this.MergeTask(oldTask, newTask);
            }
        }

        /// <summary>
        /// Overwrites only the progress fields on the existing task, so its identity, activity link
        /// and requirements stay as loaded. The percent complete is also pushed to the task's
        /// activity, converted from double to decimal, so 62.5 becomes 62.5m.
        /// </summary>
        private void MergeTask(ITask oldTask, ITask newTask)
        {
            var task = (Task)oldTask;
            task.PercentComplete = newTask.PercentComplete;
            task.Reported = newTask.Reported;
            task.Constraints = newTask.Constraints;
            task.Notes = newTask.Notes;
            task.ReasonsForFailure = newTask.ReasonsForFailure;
            ((Activity)task.Activity).PercentComplete = (decimal)newTask.PercentComplete;
        }

        /// <summary>
        /// Without a ModelSequence element the sequence is rebuilt from the WBS: cleared, then
        /// every descendant activity appended in the order DescendantActivities returns them. With
        /// one, its four parts are read in a fixed order.
        /// </summary>
        private void ReadModelSequence(XmlNode xmlNode)
        {
            if (xmlNode == null)
            {
                IList<IActivity> activities = this.project.Model.WbsTree.Root.DescendantActivities();

                this.modelSequence.Clear();
                foreach (IActivity activity in activities)
                {
                    this.modelSequence.Add(activity);
                }
            }
            else
            {
                this.ReadAnchors(xmlNode.SelectNodes("Anchors/Anchor"));
                // Activity references must be read before blocks, because a block accepts only
                // activities the sequence already contains.
                this.ReadActivityReferences(xmlNode.SelectNodes("ActivityReferences/ActivityReference"));
                this.ReadBlocks(xmlNode.SelectNodes("Blocks/Block"));
                this.ReadTearSessions(xmlNode.SelectNodes("TearSessions/TearSession"));
            }
        }

        private void ReadTearSessions(XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                this.ReadTearSession(xmlNode);
            }
        }

        /// <summary>
        /// A missing justification reads as an empty string and a missing date as today. The
        /// session starts with an empty tear list that ReadAuditedTears fills before the session
        /// joins the sequence.
        /// </summary>
        private void ReadTearSession(XmlNode xmlNode)
        {
            string justification = TryReadingAttribute(xmlNode, "justification");
            DateTime date = TryReadingAttributeDateTime(xmlNode, "date");
            ITearSession tearSession = new TearSession(justification, date, new List<AuditedTear>());

            this.ReadAuditedTears(xmlNode.SelectNodes("AuditedTear"), tearSession);
            this.modelSequence.TearSessions.Add(tearSession);
        }

        private void ReadAuditedTears(XmlNodeList xmlNodeList, ITearSession tearSession)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                tearSession.Tears.Add(this.ReadAuditedTear(xmlNode));
            }
        }

        private AuditedTear ReadAuditedTear(XmlNode xmlNode)
        {
            string information = TryReadingAttribute(xmlNode, "information");
            // Successor and predecessor are kept as id strings, not resolved to activities here,
            // so unknown ids are not detected.
            string nextActivityId = TryReadingAttribute(xmlNode, "successor");
            string previousActivityId = TryReadingAttribute(xmlNode, "predecessor");
            string classificationString = TryReadingAttribute(xmlNode, "previousClassification");
            // previousClassification is required: an absent attribute gives an empty string, which
            // Enum.Parse rejects with an ArgumentException that ends the whole Read.
            ClassificationType previousClassification = (ClassificationType)Enum.Parse(typeof(ClassificationType), classificationString);

            return new AuditedTear(information, nextActivityId, previousActivityId, previousClassification);
        }

        private void ReadAnchors(XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                this.ReadAnchor(xmlNode);
            }
        }

        /// <summary>
        /// Pairs an activity with a position; a missing position reads as 0. Anchors naming an
        /// unknown activity id are dropped without the warning ReadActivityReference would log.
        /// </summary>
        private void ReadAnchor(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "activityId");
            int position = TryReadingAttributeInt32(xmlNode, "position");
            IActivity activity = this.idToActivityMap.ContainsKey(id) ? this.idToActivityMap[id] : null;

            if (activity != null)
            {
                this.modelSequence.Anchors.Add(new Anchor(activity, position));
            }
        }
        
        /// <summary>
        /// Appends each resolved activity to the sequence in document order; unresolved references
        /// return null and leave no gap.
        /// </summary>
        private void ReadActivityReferences(XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                IActivity activity = this.ReadActivityReference(xmlNode);

                if (activity != null)
                {
                    this.modelSequence.Add(activity);
                }
            }
        }

        /// <summary>
        /// Resolves an activity id through the map. An unknown id without mergedInto is logged and
        /// yields null; with mergedInto, the WBS node of that id is looked up (null if absent, with
        /// no warning), a merged activity carrying the reference's own id is built from it and
        /// cached in the map. Later references to the same id, in blocks or code values, then get
        /// that same instance instead of building another.
        /// </summary>
        private IActivity ReadActivityReference(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");

            if (!this.idToActivityMap.ContainsKey(id))
            {
                string mergedIntoId = TryReadingAttribute(xmlNode, "mergedInto");

                if (string.IsNullOrEmpty(mergedIntoId))
                {
                    this.log.Warn("ActivityReference '{0}' not found", id);
                    return null;
                }
                else
                {
                    // Try to find activity
                    IWbsNode node = this.project.Model.WbsTree.Find(mergedIntoId);

                    if (node == null)
                    {
                        return null;
                    }

                    var merger = new WbsNodeMerger(this.project, node);

                    // The Wbs Node is part of a merge, therefore instantiate the activity with Id différent from WbsNode value.
                    IActivity merged = merger.BuildMergedActivity(id, node);

                    this.idToActivityMap.Add(id, merged);
                }
            }

            return this.idToActivityMap[id];
        }

        private void ReadBlocks(XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                this.ReadBlock(xmlNode);
            }
        }

        /// <summary>
        /// Classification is required and parsed with Enum.Parse; name defaults to empty and
        /// duration to 0.
        /// </summary>
        private void ReadBlock(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");
            string name = TryReadingAttribute(xmlNode, "name");
            string classificationString = TryReadingAttribute(xmlNode, "classification");
            int duration = TryReadingAttributeInt32(xmlNode, "duration");
            ClassificationType classification = (ClassificationType)Enum.Parse(typeof(ClassificationType), classificationString);
            // Compares with string.Empty, which TryReadingAttribute returns for a missing id, so a
            // block without an id gets a new GUID string as its id.
            id = id == string.Empty ? Guid.NewGuid().ToString() : id;

            Block block = new Block(id, classification, new List<IActivity>());
            block.Name = name;
            block.Duration = duration;

            this.ReadBlockActivityReferences(xmlNode.SelectNodes("ActivityReferences/ActivityReference"), block);

            // A block whose references all failed or pointed outside the sequence is discarded
            // rather than stored empty.
            if (block.Activities.Count > 0)
            {
                this.modelSequence.Blocks.Add(block);
            }
        }

        private void ReadBlockActivityReferences(XmlNodeList xmlNodeList, IBlock block)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                IActivity activity = this.ReadActivityReference(xmlNode);

                // Skips activities absent from the sequence, even when the reference itself
                // resolves, so a block only groups sequenced activities.
                if (activity != null && this.modelSequence.Contains(activity))
                {
                    block.Activities.Add(activity);
                }
            }
        }

        /// <summary>
        /// The order follows lookups: disciplines, companies, people and calendars precede
        /// responsible entities, which resolve them; documents precede information flows, which
        /// look documents up; and stages, entities, information and the default calendar are all
        /// set before the WBS tree, whose activities use them.
        /// </summary>
        private void ReadModel(XmlNode xmlNode)
        {
            Models.Model model = this.project.Model;

            model.Modeller = TryReadingAttribute(xmlNode, "modeller");
            model.Stages = this.ReadStages(xmlNode.SelectNodes("Stages/Stage"));
            model.Disciplines = this.ReadDisciplines(xmlNode.SelectNodes("Disciplines/Discipline"));
            model.Companies = this.ReadCompanies(xmlNode.SelectNodes("Companies/Company"));
            model.People = this.ReadPeople(xmlNode.SelectNodes("People/Person"));
            model.Calendars = this.ReadCalendars(xmlNode.SelectNodes("Calendars/Calendar"));
            model.ResponsibleEntities = this.ReadResponsibleEntities(xmlNode.SelectNodes("ResponsibleEntities/ResponsibleEntity"));
            model.Documents = this.ReadDocuments(xmlNode.SelectNodes("Documents/Document"));
            model.Information = this.ReadInformationFlows(xmlNode.SelectNodes("InformationFlows/InformationFlow"));
            string defaultCalendarId = TryReadingAttribute(xmlNode, "defaultCalendar");
            model.DefaultCalendar = this.ReadDefaultCalendar(model, defaultCalendarId);

            // Deduplication runs after the tree; activities already point at the entity GetEntity
            // returns for their key, which is the one deduplication keeps.
            this.ReadWbsTree(xmlNode.SelectSingleNode("WbsTree"));
            this.DeduplicateResponsibleEntities();

            // External inputs, outputs and code types come after the tree: code values link
            // activities through the id map, and unknown information ids here add placeholders to
            // the same Information list the activities used.
            model.ExternalInputs = this.ReadInformationReferences(xmlNode.SelectNodes("ExternalInputs/InformationReference"));
            model.ExternalOutputs = this.ReadInformationReferences(xmlNode.SelectNodes("ExternalOutputs/InformationReference"));
            model.CodeTypes = this.ReadCodeTypes(xmlNode.SelectNodes("CodeTypes/CodeType"));
        }

        /// <summary>
        /// Falls back to Calendar.Default when defaultCalendar is absent, empty or names a calendar
        /// not in the model.
        /// </summary>
        private ICalendar ReadDefaultCalendar(Models.Model model, string defaultCalendarId)
        {
            if (string.IsNullOrEmpty(defaultCalendarId) || !model.Calendars.Contains(defaultCalendarId))
            {
                return Calendar.Default;
            }
            else
            {
                return model.Calendars[defaultCalendarId];
            }
        }

        /// <summary>
        /// Keeps, for each key given by an entity's ToString, only the instance GetEntity returns
        /// for that key, and removes the others. Removal happens in a second loop because removing
        /// inside the first foreach would change the collection being enumerated. Example: two
        /// entries with the same ToString text, where GetEntity returns the first, leave only the
        /// first.
        /// </summary>
        private void DeduplicateResponsibleEntities()
        {
            IResponsibleEntities responsibleEntities = project.Model.ResponsibleEntities;
            ResponsibleEntities toRemove = new ResponsibleEntities();

            foreach (IResponsibleEntity responsibleEntity in responsibleEntities)
            {
                ResponsibleEntity current = (ResponsibleEntity)responsibleEntities.GetEntity(responsibleEntity.ToString());
                if (!ReferenceEquals(current, responsibleEntity))
                {
                    toRemove.Add(responsibleEntity);
                }
            }

            foreach (IResponsibleEntity responsibleEntity in toRemove)
            {
                responsibleEntities.Remove(responsibleEntity);
            }
        }

        /// <summary>
        /// Skips entries whose name NamedType.IsNone accepts, so the collection holds only named
        /// stages; activities later resolve their stage attribute against it.
        /// </summary>
        private NamedTypeCollection<Stage> ReadStages(XmlNodeList xmlNodeList)
        {
            NamedTypeCollection<Stage> entities = new NamedTypeCollection<Stage>();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                Stage entity = this.ReadStage(xmlNode);

                if (entity != null)
                {
                    entities.Add(entity);
                }
            }

            return entities;
        }

        private Stage ReadStage(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");

            // A name for which NamedType.IsNone holds returns null, which ReadStages drops.
            if (NamedType.IsNone(name))
            {
                return null;
            }

            return new Stage(name);
        }

        /// <summary>
        /// Same filtering as stages; ReadResponsibleEntity later matches its discipline attribute
        /// against this collection.
        /// </summary>
        private NamedTypeCollection<Discipline> ReadDisciplines(XmlNodeList xmlNodeList)
        {
            NamedTypeCollection<Discipline> entities = new NamedTypeCollection<Discipline>();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                Discipline entity = this.ReadDiscipline(xmlNode);

                if (entity != null)
                {
                    entities.Add(entity);
                }
            }

            return entities;
        }

        private Discipline ReadDiscipline(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");

            if (NamedType.IsNone(name))
            {
                return null;
            }

            return new Discipline(name);  
        }

        /// <summary>
        /// Same filtering as stages; these companies are what ReadResponsibleEntity matches its
        /// company attribute against.
        /// </summary>
        private NamedTypeCollection<Company> ReadCompanies(XmlNodeList xmlNodeList)
        {
            NamedTypeCollection<Company> entities = new NamedTypeCollection<Company>();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                Company entity = this.ReadCompany(xmlNode);

                if (entity != null)
                {
                    entities.Add(entity);
                }
            }

            return entities;
        }

        private Company ReadCompany(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");

            if (NamedType.IsNone(name))
            {
                return null;
            }

            return new Company(name);
        }

        /// <summary>
        /// Same filtering as stages; these people are what ReadResponsibleEntity matches its person
        /// attribute against.
        /// </summary>
        private NamedTypeCollection<Person> ReadPeople(XmlNodeList xmlNodeList)
        {
            NamedTypeCollection<Person> entities = new NamedTypeCollection<Person>();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                Person entity = this.ReadPerson(xmlNode);

                if (entity != null)
                {
                    entities.Add(entity);
                }
            }

            return entities;
        }

        private Person ReadPerson(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");

            if (NamedType.IsNone(name))
            {
                return null;
            }
            
            return new Person(name);
        }

        /// <summary>
        /// Every CodeType element produces a code type, even with an empty name; there is no IsNone
        /// filtering as for stages.
        /// </summary>
        private CodeTypes ReadCodeTypes(XmlNodeList xmlNodeList)
        {
            CodeTypes codeTypes = new CodeTypes();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                CodeType codeType = this.ReadCodeType(xmlNode);
                codeTypes.Add(codeType);
            }

            return codeTypes;
        }

        /// <summary>
        /// Starts the recursive read with a null parent so the first level of values attaches to
        /// the code type itself.
        /// </summary>
        private CodeType ReadCodeType(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");
            CodeType codeType = new CodeType(name);
            this.ReadCodeValues(xmlNode.SelectNodes("CodeValues/CodeValue"), null, codeType);

            return codeType;
        }

        /// <summary>
        /// Top-level values go into codeType.Values and nested ones become children of their
        /// parent, while every value at any depth refers to the same codeType. Example: value A
        /// with nested A1 gives Values = [A] and A's children = [A1].
        /// </summary>
        private void ReadCodeValues(XmlNodeList xmlNodeList, CodeValue parent, CodeType codeType)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                CodeValue codeValue = this.ReadCodeValue(xmlNode, codeType);

                if (parent == null)
                {
                    codeType.Values.Add(codeValue);
                }
                else
                {
                    parent.AddChild(codeValue);
                }
            }
        }

        /// <summary>
        /// Links the value's activities, then recurses into its nested CodeValues, so the tree is
        /// built depth-first in document order.
        /// </summary>
        private CodeValue ReadCodeValue(XmlNode xmlNode, CodeType codeType)
        {
            string value = TryReadingAttribute(xmlNode, "value");
            CodeValue codeValue = new CodeValue(value, codeType);
            this.ReadCodeValueActivityReferences(xmlNode.SelectNodes("ActivityReferences/ActivityReference"), codeValue);
            this.ReadCodeValues(xmlNode.SelectNodes("CodeValues/CodeValue"), codeValue, codeType);

            return codeValue;
        }

        /// <summary>
        /// Unresolved references are skipped; resolved ones are cast to the concrete Activity that
        /// AddActivity takes.
        /// </summary>
        private void ReadCodeValueActivityReferences(XmlNodeList xmlNodeList, CodeValue codeValue)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                Activity activity = (Activity)this.ReadActivityReference(xmlNode);

                if (activity != null)
                {
                    codeValue.AddActivity(activity);
                }
            }
        }

        /// <summary>
        /// Two passes: every calendar is created first, then SetCalendarParents links them, so a
        /// calendar may name a parent that appears later in the list.
        /// </summary>
        private CalendarCollection ReadCalendars(XmlNodeList xmlNodeList)
        {
            CalendarCollection calendars = new CalendarCollection();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                ICalendar calendar = this.ReadCalendar(xmlNode);
                calendars.Add(calendar);
            }

            this.SetCalendarParents(xmlNodeList, calendars);

            return calendars;
        }

        /// <summary>
        /// Re-reads id and parentId from the same nodes and looks both up in the collection just
        /// built; an empty parentId leaves Parent null.
        /// </summary>
        private void SetCalendarParents(XmlNodeList xmlNodeList, CalendarCollection calendars)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                string id = TryReadingAttribute(xmlNode, "id");
                string parentId = TryReadingAttribute(xmlNode, "parentId");
                ICalendar parent = null;

                if (parentId != string.Empty)
                {
                    parent = calendars[parentId];
                }

                Calendar calendar = (Calendar)calendars[id];
                calendar.Parent = parent;
            }
        }

        /// <summary>
        /// Builds working days, non-working days and exceptions from child lists; the parent link
        /// is set afterwards by SetCalendarParents.
        /// </summary>
        private ICalendar ReadCalendar(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");
            string name = TryReadingAttribute(xmlNode, "name");
            Calendar calendar = new Calendar(id, name);

            this.ReadCalendarDaysOfWeek(xmlNode.SelectNodes("DaysOfWeek/DayOfWeek"), calendar);
            this.ReadCalendarNonWorkingDays(xmlNode.SelectNodes("NonWorkingDays/NamedDay"), calendar);
            this.ReadCalendarExceptions(xmlNode.SelectNodes("Exceptions/NamedDay"), calendar);

            return calendar;
        }

        /// <summary>
        /// Clears the days the new Calendar starts with, so the XML list replaces them rather than
        /// extending them; a calendar with no DayOfWeek elements ends with none.
        /// </summary>
        private void ReadCalendarDaysOfWeek(XmlNodeList xmlNodeList, Calendar calendar)
        {
            calendar.DaysOfWeek.Clear();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                DayOfWeek dayOfWeek = this.ReadDayOfWeek(TryReadingAttribute(xmlNode, "name"));
                calendar.DaysOfWeek.Add(dayOfWeek);
            }
        }

        /// <summary>
        /// Enum.Parse with this overload is case-sensitive, so values must match System.DayOfWeek
        /// names such as Monday.
        /// </summary>
        private DayOfWeek ReadDayOfWeek(string dayOfWeek)
        {
            return (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dayOfWeek);
        }

        /// <summary>
        /// Cleared first, like the days of week, so only the listed exceptions remain.
        /// </summary>
        private void ReadCalendarExceptions(XmlNodeList xmlNodeList, Calendar calendar)
        {
            calendar.Exceptions.Clear();
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                this.ReadNamedDay(xmlNode, calendar.Exceptions);
            }
        }

        /// <summary>
        /// Cleared first, like the days of week, so only the listed non-working days remain.
        /// </summary>
        private void ReadCalendarNonWorkingDays(XmlNodeList xmlNodeList, Calendar calendar)
        {
            calendar.NonWorkingDays.Clear();
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                this.ReadNamedDay(xmlNode, calendar.NonWorkingDays);
            }
        }

        private void ReadNamedDay(XmlNode xmlNode, NamedDays namedDays)
        {
            // Uses DateTime.Parse directly, so a missing day attribute (empty string) throws
            // FormatException instead of defaulting to today as TryReadingAttributeDateTime would.
            DateTime day = DateTime.Parse(TryReadingAttribute(xmlNode, "day"));
            string name = TryReadingAttribute(xmlNode, "name");
            namedDays.Add(new NamedDay(day, name));
        }

        /// <summary>
        /// Entities that read back as ResponsibleEntity.None are left out of the collection.
        /// </summary>
        private ResponsibleEntities ReadResponsibleEntities(XmlNodeList xmlNodeList)
        {
            ResponsibleEntities responsibleEntities = new ResponsibleEntities();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                IResponsibleEntity responsibleEntity = this.ReadResponsibleEntity(xmlNode);

                if (responsibleEntity != ResponsibleEntity.None)
                {
                    responsibleEntities.Add(responsibleEntity);
                }
            }

            return responsibleEntities;
        }

        /// <summary>
        /// Returns ResponsibleEntity.None when id is empty or when none of discipline, company and
        /// person names an entry of the model's lists. Each of the three is resolved on its own, so
        /// an entity can keep a known discipline while its unknown company becomes NamedType.None.
        /// </summary>
        private IResponsibleEntity ReadResponsibleEntity(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");

            if (string.IsNullOrEmpty(id))
            {
                return ResponsibleEntity.None;
            }

            NamedType discipline = NamedType.None;
            var value = TryReadingAttribute(xmlNode, "discipline");
            if (project.Model.Disciplines.Contains(value) && !NamedType.IsNone(value))
            {
                discipline = project.Model.Disciplines[value];
            }

            NamedType company = NamedType.None;
            value = TryReadingAttribute(xmlNode, "company");
            if (project.Model.Companies.Contains(value) && !NamedType.IsNone(value))
            {
                company = project.Model.Companies[value];
            }

            NamedType person = NamedType.None;
            value = TryReadingAttribute(xmlNode, "person");
            if (project.Model.People.Contains(value) && !NamedType.IsNone(value))
            {
                person = project.Model.People[value];
            }

            double dayRate = TryReadingAttributeDouble(xmlNode, "dayRate");
            // Negative day rates are clamped to zero, so -120 becomes 0; a missing rate already
            // reads as 0.
            dayRate = dayRate < 0 ? 0 : dayRate;

            // Any responsibilities defined at this point are non-existent responsibilities in the model.
            if (discipline == NamedType.None && company == NamedType.None && person == NamedType.None)
            {
                return ResponsibleEntity.None;
            }
            
            var responsibleEntity =  new ResponsibleEntity(id, discipline, company, person, dayRate);

            string calendarId = TryReadingAttribute(xmlNode, "calendar");

            // A calendar is looked up only when an id is given; otherwise the entity keeps the
            // calendar its constructor set.
            if (!string.IsNullOrEmpty(calendarId))
            {
                responsibleEntity.Calendar = project.Model.Calendars[calendarId];
            }

            return responsibleEntity;
        }

        /// <summary>
        /// Read before the WBS tree so activity outputs and dependencies can find flows by id.
        /// </summary>
        private InformationFlows ReadInformationFlows(XmlNodeList xmlNodeList)
        {
            InformationFlows informationFlows = new InformationFlows();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                informationFlows.Add(this.ReadInformationFlow(xmlNode));            
            }

            return informationFlows;        
        }

        private InformationFlow ReadInformationFlow(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");
            var informationFlow = new InformationFlow(id);
            informationFlow.Name = TryReadingAttribute(xmlNode, "name");

            // Only documents already in the model are linked; unknown names are logged and
            // skipped.
            ReadDocumentReferences(informationFlow, xmlNode.SelectNodes("DocumentReferences/DocumentReference"));

            return informationFlow;        
        }
        
        private void ReadDocumentReferences(InformationFlow informationFlow, XmlNodeList xmlNodeList)
        {
            // Replaces the flow's Documents with a new collection before adding, so the flow holds
            // only the references listed here.
            informationFlow.Documents = new Documents();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                Document document = this.ReadDocumentReference(xmlNode);
                if (document != null)
                {
                    informationFlow.AddDocument(document);
                }
            }
        }

        private Document ReadDocumentReference(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");

            if (project.Model.Documents.Contains(name))
            {
                return (Document)project.Model.Documents[name];
            }
            else
            {
                log.Warn("Unable to find a document with name '{0}'", name);
                return null;
            }
        }

        private Documents ReadDocuments(XmlNodeList xmlNodeList)
        {
            Documents documents = new Documents();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                documents.Add(this.ReadDocument(xmlNode));
            }

            return documents;
        }

        /// <summary>
        /// type is required: Enum.Parse rejects a missing or unknown DocumentType name. Name and
        /// reference default to empty strings.
        /// </summary>
        private IDocument ReadDocument(XmlNode xmlNode)
        {
            return new Document()
                                 {
                                     Name = TryReadingAttribute(xmlNode, "name"),
                                     Reference = TryReadingAttribute(xmlNode, "reference"),
                                     Type = (DocumentType)Enum.Parse(typeof(DocumentType), TryReadingAttribute(xmlNode, "type"))
                                 };
        }

        private InformationFlows ReadInformationReferences(XmlNodeList xmlNodeList)
        {
            InformationFlows informationFlows = new InformationFlows();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                IInformationFlow informationFlow = this.ReadInformationReference(xmlNode);

                if (informationFlow != null)
                {
                    informationFlows.Add(informationFlow);
                }
            }

            return informationFlows;
        }

        /// <summary>
        /// Returns the model's flow with this id, or creates a placeholder with that id and adds it
        /// to the model so later references reuse it. Example: two outputs naming unknown id X
        /// yield one placeholder, the second found by Contains. A null node gives an empty id,
        /// which takes the same path.
        /// </summary>
        private IInformationFlow ReadInformationReference(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");

            if (project.Model.Information.Contains(id))
            {
                return project.Model.Information[id];
            }
            else
            {
                log.Warn("Unable to find information with id '{0}', auto generating placeholder.", id);
                var autogeneratedInformationFlow = new InformationFlow(id);
                autogeneratedInformationFlow.Name = string.Format("Auto-generated missing information flow with id {0}", id);
                project.Model.Information.Add(autogeneratedInformationFlow);
                
                return autogeneratedInformationFlow;
            }
        }

        /// <summary>
        /// Effort values default to 0. An unknown id gets a placeholder responsible entity added to
        /// the model, whose discipline is named after the id, with no company or person and a zero
        /// day rate; the allocation then fetches it back through the collection indexer.
        /// </summary>
        private IResourceAllocation ReadResourceReference(XmlNode xmlNode)
        {
            string id = TryReadingAttribute(xmlNode, "id");
            double budgetedEffort = TryReadingAttributeDouble(xmlNode, "budgetedEffort");
            double actualEffort = TryReadingAttributeDouble(xmlNode, "actualEffort");
            double remainingEffort = TryReadingAttributeDouble(xmlNode, "remainingEffort");

            if (project.Model.ResponsibleEntities.Contains(id))
            {
                return new ResourceAllocation()
                {
                    Resource = project.Model.ResponsibleEntities[id],
                    BudgetedEffort = budgetedEffort,
                    ActualEffort = actualEffort,
                    RemainingEffort = remainingEffort
                };
            }
            else
            {
                log.Warn("Unable to find resource with id '{0}', auto generating placeholder.", id);
                string autogeneratedId = string.Format("Auto-generated missing responsible entiry with id {0}", id);
                var autogeneratedResponsibleEntity = new ResponsibleEntity(id, new Discipline(autogeneratedId), NamedType.None, NamedType.None, 0);
                project.Model.ResponsibleEntities.Add(autogeneratedResponsibleEntity);
                
                return new ResourceAllocation()
                {
                    Resource = project.Model.ResponsibleEntities[id],
                    BudgetedEffort = budgetedEffort,
                    ActualEffort = actualEffort,
                    RemainingEffort = remainingEffort
                };
            }
        }

        /// <summary>
        /// A missing element, a missing provider, or one equal to ProjectSynchronizer.None's
        /// provider under a case-sensitive comparison all give the shared None instance. Otherwise
        /// the element's first child node is passed to the synchronizer as its configuration.
        /// </summary>
        private ProjectSynchronizer ReadSynchronizer(XmlNode xmlNode)
        {
            string provider = TryReadingAttribute(xmlNode, "provider");

            if (string.IsNullOrEmpty(provider) || string.Compare(provider, ProjectSynchronizer.None.Provider) == 0)
            {
                return ProjectSynchronizer.None;
            }

            XmlNode node = xmlNode.ChildNodes[0];
            ProjectSynchronizer synchronizer = new ProjectSynchronizer(provider, node);

            return synchronizer;
        }

        /// <summary>
        /// Reads the root WbsNode recursively, then rebuilds the id map from every descendant
        /// activity. Dictionary.Add throws on a repeated key, so activity ids must be unique across
        /// the whole tree.
        /// </summary>
        private void ReadWbsTree(XmlNode xmlNode)
        {
            WbsTree wbs = this.project.Model.WbsTree;

            wbs.Root = this.ReadWbsNode(xmlNode.SelectSingleNode("WbsNode"));
            this.idToActivityMap = new Dictionary<string, IActivity>();

            IList<IActivity> activities = wbs.Root.DescendantActivities();

            foreach (IActivity activity in activities)
            {
                this.idToActivityMap.Add(activity.Id, activity);
            }
        }

        /// <summary>
        /// The node's first child decides its value: an Activity element becomes an activity,
        /// anything else a heading.
        /// </summary>
        private WbsNode ReadWbsNode(XmlNode xmlNode)
        {
            IWbsValue value;

            if (xmlNode.ChildNodes[0].Name == "Activity")
            {
                value = this.ReadActivity(xmlNode.ChildNodes[0]);
            }
            else
            {
                value = this.ReadHeading(xmlNode.ChildNodes[0]);
            }

            var node = new WbsNode(value) { Tree = this.project.Model.WbsTree };

            // The presence of isMerged, whatever its value, marks the node as merged into itself.
            if ((xmlNode.Attributes != null) && (xmlNode.Attributes["isMerged"] != null))
            {
                node.MergedInto = node;
            }

            // isLocked is set only when present, so an absent attribute leaves the node's default.
            if ((xmlNode.Attributes != null) && (xmlNode.Attributes["isLocked"] != null))
            {
                node.IsLocked = TryReadingAttributeBool(xmlNode, "isLocked");
            }

            // An explicit label wins; otherwise the root directly under WbsTree gets an empty
            // label and any other node gets "1".
            if ((xmlNode.Attributes != null) && (xmlNode.Attributes["label"] != null))
            {
                node.Label = TryReadingAttribute(xmlNode, "label");
            }
            else if (xmlNode.ParentNode != null)
            {
                node.Label = xmlNode.ParentNode.Name == "WbsTree" ? "" : "1";
            }

            XmlNodeList children = xmlNode.SelectNodes("Children/WbsNode");

            if (children == null)
            {
                return node;
            }

            // Children are read depth-first in document order and attached as one batch once each
            // child's subtree is complete.
            IList<WbsNode> list = new List<WbsNode>();

            foreach (XmlNode subXmlNode in children)
            {
                WbsNode child = this.ReadWbsNode(subXmlNode);
                list.Add(child);
            }

            node.Children.Add(list);

            return node;
        }

        /// <summary>
        /// Headings carry only name, code and a summary flag; a missing isSummary is false.
        /// </summary>
        private IWbsValue ReadHeading(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");
            string code = TryReadingAttribute(xmlNode, "code");
            bool isSummary = TryReadingAttributeBool(xmlNode, "isSummary");

            return new Heading(name){Code = code, IsSummary = isSummary };  
        }

        /// <summary>
        /// Reads one activity. Stage, responsibility, outputs, dependencies and resources are
        /// resolved against model lists that ReadModel fills before the tree, so this must run
        /// after them.
        /// </summary>
        private IWbsValue ReadActivity(XmlNode xmlNode)
        {
            string name = TryReadingAttribute(xmlNode, "name");
            string id = TryReadingAttribute(xmlNode, "id");
            double percentComplete = TryReadingAttributeDouble(xmlNode, "percentComplete");
            double estimatedPercentComplete = TryReadingAttributeDouble(xmlNode, "estimatedPercentComplete");
            string description = TryReadingAttribute(xmlNode, "description");
            string category = TryReadingAttribute(xmlNode, "category");
            int estimatedEffort = TryReadingAttributeInt32(xmlNode, "estimatedEffort");
            bool isMilestone = TryReadingAttributeBool(xmlNode, "isMilestone");
            string type = TryReadingAttribute(xmlNode, "type");
            // Milestones always get duration 0, whatever the duration attribute says.
            int duration = isMilestone ? 0 : TryReadingAttributeInt32(xmlNode, "duration");
            string stage = TryReadingAttribute(xmlNode, "stage");
            bool isHighlighted = this.TryReadingAttributeHighlighted(xmlNode, "highlighted", isMilestone, stage);
            string responsibility = TryReadingAttribute(xmlNode, "responsibility");
            string externalId = TryReadingAttribute(xmlNode, "externalId");
            DateTime baselineStart;
            DateTime baselineFinish;
            int baselineDuration;

            // Format 1.4.4 files store only a baseline finish; the start is found by moving back
            // over the default calendar's business days. Example: duration 5 and not a milestone
            // gives an offset of 1 - 5 = -4, so the start is four business days before the finish;
            // a milestone has offset 0, so start equals finish. Baseline duration copies the
            // current duration.
            if (this.project.Format == "1.4.4")
            {
                baselineFinish = TryReadingAttributeDateTime(xmlNode, "baselineDate");
                baselineDuration = duration;
                // An absent baselineDate reads as today, so the MinValue branch only applies to a
                // date that parses to DateTime.MinValue.
                baselineStart = baselineFinish == DateTime.MinValue ? DateTime.MinValue : this.project.Model.DefaultCalendar.AddBusinessDays(baselineFinish, (isMilestone ? 0 : 1) - duration);
            }
            else
            {
                baselineFinish = TryReadingAttributeDateTime(xmlNode, "baselineFinish");
                baselineStart = TryReadingAttributeDateTime(xmlNode, "baselineStart");
                baselineDuration = TryReadingAttributeInt32(xmlNode, "baselineDuration");
            }

            // Without an id the name-only constructor is used.
            var activity = string.IsNullOrEmpty(id) ? new Activity(name) : new Activity(name, id);
            activity.Duration = duration;
            activity.Description = description;
            // category is required: an empty or unknown value makes Enum.Parse throw, ending the
            // read.
            activity.Category = (ActivityCategory)Enum.Parse(typeof(ActivityCategory), category);
            activity.EstimatedEffort = estimatedEffort;
            activity.EstimatedPercentComplete = (decimal)estimatedPercentComplete;

            // Files without a type infer it: milestones become FinishMilestone, others plain
            // Activity.
            if (string.IsNullOrEmpty(type))
            {
                activity.Type = isMilestone ? ActivityType.FinishMilestone : ActivityType.Activity;
            }
            else
            {
                activity.Type = (ActivityType)Enum.Parse(typeof(ActivityType), type);
            }

            activity.Highlighted = isHighlighted;

            // Unknown stage names fall back to NamedType.None instead of failing.
            if (NamedType.IsNone(stage) || !project.Model.Stages.Contains(stage))
            {
                activity.Stage = NamedType.None;
            }
            else
            {
                activity.Stage = project.Model.Stages[stage];
            }

            // Responsibility ids not in the model fall back to ResponsibleEntity.None. Known ids
            // go through GetEntity with the entity's ToString key, so the activity points at the
            // same instance DeduplicateResponsibleEntities later keeps.
            if (NamedType.IsNone(responsibility) || !project.Model.ResponsibleEntities.Contains(responsibility))
            {
                activity.Responsibility = ResponsibleEntity.None;
            }
            else
            {
                IResponsibleEntity temp = project.Model.ResponsibleEntities[responsibility];
                activity.Responsibility = project.Model.ResponsibleEntities.GetEntity(temp.ToString());
            }

            activity.BaselineStart = baselineStart;
            activity.BaselineFinish = baselineFinish;
            activity.BaselineDuration = baselineDuration;
            this.ReadTimeConstraint(activity, xmlNode.SelectSingleNode("TimeConstraint"));
            activity.ExternalId = externalId;
            activity.Actual = ReadDateTimeWindow(xmlNode.SelectSingleNode("Actual"));
            activity.PercentComplete = (decimal)percentComplete;

            // Actual dates are trimmed by progress: at 0 the window is dropped entirely, and
            // strictly between 0 and 100 the finish is cleared so only the start remains. Example:
            // 40 keeps the actual start and clears the finish; 100 keeps both.
            if (activity.PercentComplete == 0)
            {
                activity.Actual = DateTimeWindow.None;
            }
            else if (activity.PercentComplete > 0 && activity.PercentComplete < 100)
            {
                activity.Actual.Finish = DateTime.MinValue;
            }

            activity.Scheduled = ReadDateTimeWindow(xmlNode.SelectSingleNode("Scheduled"));
            activity.Earliest = ReadDateTimeWindow(xmlNode.SelectSingleNode("Earliest"));
            activity.Latest = ReadDateTimeWindow(xmlNode.SelectSingleNode("Latest"));
            // Both floats default to 0 when absent.
            activity.FreeFloat = TryReadingAttributeInt32(xmlNode, "freeFloat");
            activity.TotalFloat = TryReadingAttributeInt32(xmlNode, "totalFloat");
            // Outputs, dependencies and resources come last; outputs and dependencies may add
            // placeholder information flows to the model.
            this.ReadOutputs(activity, xmlNode.SelectNodes("Outputs/InformationReference"));
            this.ReadDependencies(activity, xmlNode.SelectNodes("Dependencies/Dependency"));
            this.ReadResources(activity, xmlNode.SelectNodes("Resources/Resource"));

            return activity;
        }

        /// <summary>
        /// An absent or empty value defaults to true only for a milestone whose stage name is
        /// exactly Procurement; any other activity defaults to false. A present value must parse as
        /// a bool or an ArgumentException is thrown.
        /// </summary>
        private bool TryReadingAttributeHighlighted(XmlNode xmlNode, string name, bool isMilestone, string stage)
        {
            string temp = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(temp))
            {
                // Work-around to add a default value that should be read in from older .mc files.
                return (isMilestone && stage == "Procurement");
            }
            else
            {
                try
                {
                    return bool.Parse(temp);
                }
                catch
                {
                    throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type bool", name, temp, xmlNode.Name));
                }
            }
        }

        /// <summary>
        /// No TimeConstraint element, or a date in year 9999 (the year of DateTime.MaxValue), means
        /// no constraint. A missing date attribute reads as today, so such an element still yields
        /// a constraint dated today; the type attribute is required by Enum.Parse.
        /// </summary>
        private void ReadTimeConstraint(Activity activity, XmlNode xmlNode)
        {
            if (xmlNode == null)
            {
                activity.TimeConstraint = TimeConstraint.None;
                return;
            }

            DateTime date = TryReadingAttributeDateTime(xmlNode, "date");
            if (date.Year == DateTime.MaxValue.Year)
            {
                activity.TimeConstraint = TimeConstraint.None;
                return;
            }

            string typeAsString = TryReadingAttribute(xmlNode, "type");

            TimeConstraintType type = (TimeConstraintType)Enum.Parse(typeof(TimeConstraintType), typeAsString);
            activity.TimeConstraint = new TimeConstraint(type, date);
        }

        /// <summary>
        /// Absent elements, and those whose start and finish both equal DateTimeWindow.None's, give
        /// the shared None instance; a missing start or finish attribute reads as today.
        /// </summary>
        private static DateTimeWindow ReadDateTimeWindow(XmlNode xmlNode)
        {
            if (xmlNode == null)
            {
                return DateTimeWindow.None;
            }

            DateTime start = TryReadingAttributeDateTime(xmlNode, "start");
            DateTime finish = TryReadingAttributeDateTime(xmlNode, "finish");

            if (start == DateTimeWindow.None.Start && finish == DateTimeWindow.None.Finish)
            {
                return DateTimeWindow.None;
            }
            else
            {
                return new DateTimeWindow(start, finish);
            }
        }

        /// <summary>
        /// A flow has one producer: a flow that already has one keeps it, and a later activity
        /// listing it only logs a warning.
        /// </summary>
        private void ReadOutputs(Activity activity, XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                InformationFlow informationFlow = (InformationFlow)this.ReadInformationReference(xmlNode);
                if (informationFlow.Producer == null)
                {
                    activity.AddOutput(informationFlow);
                }
                else
                {
                    log.Warn("Tried to add output '{0}' with if '{1}' to activity '{2}' when it is already an output of '{3}'", informationFlow, informationFlow.Id, activity, informationFlow.Producer);
                }
            }
        }

        /// <summary>
        /// classification and type are required enum names and lag defaults to 0. The
        /// InformationReference child is resolved like any other reference, so an unknown id
        /// creates a placeholder flow before AddDependency is called.
        /// </summary>
        private void ReadDependencies(Activity activity, XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                string classification = TryReadingAttribute(xmlNode, "classification");
                string type = TryReadingAttribute(xmlNode, "type");
                int lag = TryReadingAttributeInt32(xmlNode, "lag");

                ClassificationType classificationType = (ClassificationType)Enum.Parse(typeof(ClassificationType), classification);
                DependencyType dependencyType = (DependencyType)Enum.Parse(typeof(DependencyType), type);
                IInformationFlow informationFlow = this.ReadInformationReference(xmlNode.SelectSingleNode("InformationReference"));
                Dependency dependency = (Dependency)activity.AddDependency(informationFlow, classificationType, dependencyType);
                dependency.Lag = lag;
            }
        }

        /// <summary>
        /// Each Resource element becomes an allocation appended to the activity's own collection;
        /// unknown resource ids yield placeholder entities.
        /// </summary>
        private void ReadResources(Activity activity, XmlNodeList xmlNodeList)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                ResourceAllocation resourceAllocation = (ResourceAllocation)this.ReadResourceReference(xmlNode);
                ResourceAllocations resourceAllocations = (ResourceAllocations)activity.ResourceAllocations;
                resourceAllocations.Add(resourceAllocation);
            }
        }

        /// <summary>
        /// A missing ModelManager element leaves the new project's manager as constructed.
        /// </summary>
        private void ReadModelManager(XmlNode xmlNode)
        {
            if (xmlNode != null)
            {
                ModelManager modelManager = (ModelManager)this.project.ModelManager;

                // Create a dictionary from activity Id to tasks referencing that activity
                activityIdToTasksMap = new Dictionary<string, IList<ITask>>();

                modelManager.Manager = TryReadingAttribute(xmlNode, "manager");
                modelManager.Planner = TryReadingAttribute(xmlNode, "planner");
                modelManager.PlanReference = TryReadingAttribute(xmlNode, "planReference");

                // Interval and count attributes default to 0, and isFixedCycle to false.
                modelManager.PlanningInterval = TryReadingAttributeInt32(xmlNode, "planningInterval");
                modelManager.LookAheadInterval = TryReadingAttributeInt32(xmlNode, "lookAheadInterval");
                modelManager.LookAheadCount = TryReadingAttributeInt32(xmlNode, "lookAheadCount");

                modelManager.IsFixedCycle = TryReadingAttributeBool(xmlNode, "isFixedCycle");

                // The four action attributes are required by TryReadingAttributeEnum. A missing or
                // invalid one throws ArgumentException, which is logged here, and the properties
                // after it keep their prior values. Example: with no reschedule attribute, Review
                // is set but Reschedule, Synchronize and SaveChanges are not.
                try
                {
                    modelManager.Review = TryReadingAttributeEnum<ActionType>(xmlNode, "review");
                    modelManager.Reschedule = TryReadingAttributeEnum<ActionType>(xmlNode, "reschedule");
                    modelManager.Synchronize = TryReadingAttributeEnum<ActionType>(xmlNode, "synchronize");
                    modelManager.SaveChanges = TryReadingAttributeEnum<ActionType>(xmlNode, "saveChanges");
                }
                catch (ArgumentException ex)
                {
                    log.Error("ReadModelManager", ex);
                }

                // Work plans are read after the tasks map is created, since every accepted task
                // registers itself in it.
                modelManager.ConstraintTypes = this.ReadConstraintTypes(xmlNode.SelectNodes("ConstraintTypes/ConstraintType"));
                modelManager.WorkPlans = this.ReadWorkPlans(xmlNode.SelectNodes("WorkPlans/WorkPlan"));

                // Push the map to the model manager
                modelManager.ActivityIdToTasksMap = activityIdToTasksMap;

                // An empty or missing activeWorkplanId leaves ActiveWorkPlan unset; otherwise the
                // id is looked up in the plans just read.
                Guid activeWorkPlanId = TryReadingAttributeGuid(xmlNode, "activeWorkplanId");

                if (activeWorkPlanId != Guid.Empty)
                {
                    modelManager.ActiveWorkPlan = modelManager.WorkPlans[activeWorkPlanId];
                }

                string workPlanStageName = TryReadingAttribute(xmlNode, "workplanStage");

                // Without workplanStage the stage is inferred: Create when an active plan was
                // found, Delete otherwise.
                if (string.IsNullOrEmpty(workPlanStageName))
                {
                    modelManager.WorkplanStage = modelManager.ActiveWorkPlan == null ? WorkplanStage.Delete : WorkplanStage.Create;
                }
                else
                {
                    modelManager.WorkplanStage = (WorkplanStage)Enum.Parse(typeof(WorkplanStage), workPlanStageName);
                }
            }
        }

        /// <summary>
        /// Creates the shared activityIds list once; ReadWorkPlan clears it for each plan.
        /// </summary>
        private IUniqueObjectCollection<IWorkPlan> ReadWorkPlans(XmlNodeList xmlNodeList)
        {
            UniqueObjectCollection<IWorkPlan> unqiueObjectCollection = new UniqueObjectCollection<IWorkPlan>();

            activityIds = new List<string>();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                unqiueObjectCollection.Add(this.ReadWorkPlan(xmlNode));
            }

            return unqiueObjectCollection;
        }

        /// <summary>
        /// A null node yields null. The status attribute must name a WorkPlanStatusType, otherwise
        /// ReadWorkPlanStatus throws an ArgumentException that nothing here catches.
        /// </summary>
        private IWorkPlan ReadWorkPlan(XmlNode xmlNode)
        {
            WorkPlan workPlan = null;

            if (xmlNode != null)
            {
                Guid id = TryReadingAttributeGuid(xmlNode, "id");
                workPlan = new WorkPlan(id);

                workPlan.IsReleased = TryReadingAttributeBool(xmlNode, "isReleased");
                workPlan.Issue = TryReadingAttributeInt32(xmlNode, "issue");
                workPlan.LastProgressUpdatedOn = TryReadingAttributeDateTime(xmlNode, "lastProgressUpdatedOn");
                workPlan.LookAheadIntervalCount = TryReadingAttributeInt32(xmlNode, "lookAheadIntervalCount");
                workPlan.Name = TryReadingAttribute(xmlNode, "name");
                workPlan.ProjectFinish = TryReadingAttributeDateTime(xmlNode, "projectFinish");
                workPlan.PublishedOn = TryReadingAttributeDateTime(xmlNode, "publishedOn");

                ReadWorkPlanStatus(xmlNode, workPlan);

                workPlan.FocusPeriod = ReadDateTimeWindow(xmlNode.SelectSingleNode("FocusPeriod"));
                workPlan.Period = ReadDateTimeWindow(xmlNode.SelectSingleNode("Period"));

                // reset the collection of unqiue activity ids in the loaded workplan
                activityIds.Clear();
                // Active tasks fill the plan's Tasks first, then candidate tasks are appended to
                // the same collection with IsActive false. Since activityIds is shared, a
                // candidate for an activity that already has an active task is dropped.
                workPlan.Tasks = this.ReadActiveTasks(xmlNode.SelectNodes("Tasks/Task"));
                this.ReadCandidateTasks((Tasks)workPlan.Tasks , xmlNode.SelectNodes("CandidateTasks/Task"));
            }

            return workPlan;
        }

        /// <summary>
        /// Draft becomes Managed, Published stays Published only when the plan is released and
        /// otherwise becomes Managed, Archived becomes Planned, and any other value is kept.
        /// IsReleased must already be set, which ReadWorkPlan does before calling this.
        /// </summary>
        private void ReadWorkPlanStatus(XmlNode xmlNode, WorkPlan workPlan)
        {
            WorkPlanStatusType planStatus = TryReadingAttributeEnum<WorkPlanStatusType>(xmlNode, "status");

            if (planStatus == WorkPlanStatusType.Draft)
            {
                workPlan.Status = WorkPlanStatusType.Managed;
            }
            else if (planStatus == WorkPlanStatusType.Published)
            {
                if (workPlan.IsReleased)
                {
                    workPlan.Status = WorkPlanStatusType.Published;
                }
                else
                {
                    workPlan.Status = WorkPlanStatusType.Managed;                
                }
            }
            else if (planStatus == WorkPlanStatusType.Archived)
            {
                workPlan.Status = WorkPlanStatusType.Planned;
            }
            else
            {
                workPlan.Status = planStatus;
            }
        }

        /// <summary>
        /// Tasks that ReadTask rejects (repeated or unresolved activity) are left out instead of
        /// being stored as null.
        /// </summary>
        private ITasks ReadActiveTasks(XmlNodeList xmlNodes)
        {
            Tasks taskList = new Tasks();

            foreach (XmlNode xmlNode in xmlNodes)
            {
                ITask task = this.ReadTask(xmlNode, true);
                if(task != null)
                {
                    taskList.Add(task);
                }
            }

            return taskList;        
        }

        private void ReadCandidateTasks(Tasks taskList, XmlNodeList xmlNodes)
        {
            foreach (XmlNode xmlNode in xmlNodes)
            {
                ITask task = this.ReadTask(xmlNode, false);
                if (task != null)
                {
                    taskList.Add(task);
                }
            }
        }

        /// <summary>
        /// Resolves the task's activity by activityId through the map, or else by activityPath
        /// through the WBS tree for files without activityId. A repeated activity within the
        /// current plan, or an activity that cannot be found, gives null with a warning.
        /// </summary>
        private ITask ReadTask(XmlNode xmlNode, bool isActiveTask)
        {
            var task = new Task();

            IActivity activity = null;
            string activityPath = string.Empty;
            string activityId = TryReadingAttribute(xmlNode, "activityId");

            // The check uses the raw attribute while the list holds ids of resolved activities, so
            // a task found by path is recorded under its activity's id as well.
            if (this.activityIds.Contains(activityId))
            {
                this.log.Warn("Task '{0}' not loaded because it has the same activity ID '{1}' as another in the same workplan", task.Id, activityId);
                return null;
            }

            if (!string.IsNullOrEmpty(activityId) && this.idToActivityMap.ContainsKey(activityId))
            {
                activity = this.idToActivityMap[activityId];
                activityPath = activity.WbsNode.Path;
            }

            if (activity == null)
            {
                // Backward compatibility v4.0 did not have the ActivityId attribute in a Task element of a workplan.
                activityPath = TryReadingAttribute(xmlNode, "activityPath");

                if (!String.IsNullOrEmpty(activityPath))
                {
                    try
                    {
                        // Any exception from FindActivity counts as not found.
                        activity = this.project.Model.WbsTree.FindActivity(activityPath);
                    }
                    catch
                    {
                        this.log.Warn("Task '{0}' not loaded as unable to find its activity details", activityPath);
                        return null;
                    }
                }
            }

            if (activity != null)
            {
                task.IsActive = isActiveTask;
                task.Activity = activity;
                task.ActivityPath = activityPath;
                task.Id = TryReadingAttributeGuid(xmlNode, "id");
                task.UniqueCode = TryReadingAttribute(xmlNode, "uniqueCode");
                task.IsFocus = TryReadingAttributeBool(xmlNode, "isFocus");
                task.IsReady = TryReadingAttributeBool(xmlNode, "isReady");
                // Uses double.Parse directly, so unlike the other fields percentComplete must be
                // present; an empty value throws FormatException.
                task.PercentComplete = double.Parse(TryReadingAttribute(xmlNode, "percentComplete"));
                task.LastEditedOn = TryReadingAttributeDateTime(xmlNode, "lastEditedOn");
                task.LastUpdatedOn = TryReadingAttributeDateTime(xmlNode, "lastUpdatedOn");
                // A missing responsibleEntityId reads as Guid.Empty.
                task.ResponsibleEntityId = TryReadingAttributeGuid(xmlNode, "responsibleEntityId");
                task.FreeFloat = TryReadingAttributeInt32(xmlNode, "freeFloat");
                task.TotalFloat = TryReadingAttributeInt32(xmlNode, "totalFloat");

                task.Reported = ReadDateTimeWindow(xmlNode.SelectSingleNode("Reported"));
                task.Requirements = this.ReadRequirements(xmlNode.SelectNodes("Requirements/Requirement"));
                task.Constraints = this.ReadConstraints(xmlNode.SelectNodes("Constraints/Constraint"));
                task.Deliverables = this.ReadDeliverables(xmlNode.SelectNodes("Deliverables/Deliverable"));
                task.ReasonsForFailure = this.ReadReasonsForFailure(xmlNode.SelectNodes("ReasonsForFailure/ReasonForFailure"));
                task.Notes = this.ReadNotes(xmlNode.SelectNodes("Notes/Note"));

                // Make the list of activity ids unique
                activityIds.Add(activity.Id);
                // Map activity id tasks referencing that activity
                // Also adds the task to a list of other Tasks referencing the same activity id
                AddTaskToActivityIdMap(task);
            }
            else
            {
                this.log.Warn("Task '{0}' not loaded as unable to find its activity details", activityPath);
                return null;
            }

            return task;
        }

        /// <summary>
        /// Maps activity id tasks referencing that activity.
        /// Also adds the task to a list of other Tasks referencing the same activity id
        /// </summary>
        private void AddTaskToActivityIdMap(ITask task)
        {
            // The map spans every plan read in one pass, so one activity's list can hold tasks
            // from several plans. Example: activity A with a task in two plans ends with a
            // two-item list.
            if (activityIdToTasksMap.ContainsKey(task.ActivityId))
            {
                activityIdToTasksMap[task.ActivityId].Add(task);
            }
            else
            {
                IList<ITask> temp = new List<ITask>();
                temp.Add(task);
                activityIdToTasksMap.Add(task.ActivityId, temp);
            }
        }

        /// <summary>
        /// Always returns a collection, empty when there are no Note elements.
        /// </summary>
        private INotes ReadNotes(XmlNodeList xmlNodeList)
        {
            Notes notes = new Notes();

            if (xmlNodeList.Count > 0)
            {
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    notes.Add(this.ReadNote(xmlNode));
                }
            }

            return notes;
        }

        private INote ReadNote(XmlNode xmlNode)
        {
            // A missing id reads as Guid.Empty and a missing writtenOn as today.
            var id = TryReadingAttributeGuid(xmlNode, "id");
            var text = TryReadingAttribute(xmlNode, "text");
            var writtenOn = TryReadingAttributeDateTime(xmlNode, "writtenOn");
            var writtenBy = TryReadingAttribute(xmlNode, "writtenBy");

            var note = new Note(id, text, writtenBy, writtenOn);

            return note;
        }

        private IUniqueObjectCollection<IReason> ReadReasonsForFailure(XmlNodeList xmlNodeList)
        {
            UniqueObjectCollection<IReason> reasonsForFailure = new UniqueObjectCollection<IReason>();

            if (xmlNodeList.Count > 0)
            {
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    reasonsForFailure.Add(this.ReadReasonForFailure(xmlNode));
                }
            }

            return reasonsForFailure;
        }

        /// <summary>
        /// The reason's type is a new ConstraintType built from the name; it is not looked up in
        /// the manager's ConstraintTypes list.
        /// </summary>
        private IReason ReadReasonForFailure(XmlNode xmlNode)
        {
            var id = TryReadingAttributeGuid(xmlNode, "id");

            var reason = new Reason(id);
            reason.Name = TryReadingAttribute(xmlNode, "name");
            reason.Type = new ConstraintType(TryReadingAttribute(xmlNode, "type"));
            reason.WhenGiven = TryReadingAttributeDateTime(xmlNode, "whenGiven");
            reason.Explanation = TryReadingAttribute(xmlNode, "explanation");
            reason.Action = TryReadingAttribute(xmlNode, "action");

            return reason;
        }

        private IUniqueObjectCollection<IDeliverable> ReadDeliverables(XmlNodeList xmlNodeList)
        {
            UniqueObjectCollection<IDeliverable> deliverables = new UniqueObjectCollection<IDeliverable>();

            if (xmlNodeList.Count > 0)
            {
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    IDeliverable deliverable = this.ReadDeliverable(xmlNode);
                    if (deliverable != null)
                    {
                        deliverables.Add(deliverable);
                    }
                }
            }

            return deliverables;
        }

        /// <summary>
        /// Returns null only when ReadInformationReference does; status is required and throws if
        /// missing or unknown.
        /// </summary>
        private IDeliverable ReadDeliverable(XmlNode xmlNode)
        {
            IInformationFlow informationFlow = this.ReadInformationReference(xmlNode.SelectSingleNode("InformationReference"));

            if (informationFlow == null)
            {
                return null;
            }

            var id = TryReadingAttributeGuid(xmlNode, "id");

            var deliverable = new Deliverable(id);

            deliverable.Status = TryReadingAttributeEnum<DeliverableStatusType>(xmlNode, "status");

            deliverable.Information = informationFlow;

            return deliverable;
        }

        private IUniqueObjectCollection<IConstraint> ReadConstraints(XmlNodeList xmlNodeList)
        {
            UniqueObjectCollection<IConstraint> constraints = new UniqueObjectCollection<IConstraint>();

            if (xmlNodeList.Count > 0)
            {
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    constraints.Add(this.ReadConstraint(xmlNode));
                }
            }

            return constraints;
        }

        /// <summary>
        /// Every field is optional: strings default to empty, flags to false and dates to today.
        /// Type is a new ConstraintType from the name, not a lookup.
        /// </summary>
        private IConstraint ReadConstraint(XmlNode xmlNode)
        {
            var id = TryReadingAttributeGuid(xmlNode, "id");

            var constraint = new Constraint(id);

            constraint.Description = TryReadingAttribute(xmlNode, "description");
            constraint.HowRemoved = TryReadingAttribute(xmlNode, "howRemoved");
            constraint.IsRemoved = TryReadingAttributeBool(xmlNode, "isRemoved");
            constraint.RemoveAutomatically = TryReadingAttributeBool(xmlNode, "removeAutomatically");
            constraint.Type = new ConstraintType(TryReadingAttribute(xmlNode, "type"));
            constraint.WhenApplied = TryReadingAttributeDateTime(xmlNode, "whenApplied");
            constraint.WhenRemoved = TryReadingAttributeDateTime(xmlNode, "whenRemoved");
            constraint.WhenToBeRemoved = TryReadingAttributeDateTime(xmlNode, "whenToBeRemoved");
            constraint.WhyWorkAtRisk = TryReadingAttribute(xmlNode, "whyWorkAtRisk");
            constraint.WorkAtRisk = TryReadingAttributeBool(xmlNode, "workAtRisk");

            return constraint;
        }

        private IUniqueObjectCollection<IRequirement> ReadRequirements(XmlNodeList xmlNodeList)
        {
            UniqueObjectCollection<IRequirement> requirements = new UniqueObjectCollection<IRequirement>();

            if (xmlNodeList.Count > 0)
            {
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    IRequirement requirement = this.ReadRequirement(xmlNode);
                    if (requirement != null)
                    {
                        requirements.Add(requirement);
                    }
                }
            }

            return requirements;
        }

        /// <summary>
        /// status must name a RequirementStatusType; tear defaults to false and whyTear to empty.
        /// </summary>
        private IRequirement ReadRequirement(XmlNode xmlNode)
        {
            IInformationFlow informationFlow = this.ReadInformationReference(xmlNode.SelectSingleNode("InformationReference"));

            if (informationFlow == null)
            {
                return null;
            }

            var id = TryReadingAttributeGuid(xmlNode, "id");

            var requirement = new Requirement(id);

            requirement.Status = TryReadingAttributeEnum<RequirementStatusType>(xmlNode, "status");
            requirement.Tear = TryReadingAttributeBool(xmlNode, "tear");
            requirement.WhyTear = TryReadingAttribute(xmlNode, "whyTear");

            requirement.Information = informationFlow;

            return requirement;
        }

        /// <summary>
        /// Each ConstraintType element becomes a named constraint type, empty names included.
        /// </summary>
        private NamedTypeCollection<ConstraintType> ReadConstraintTypes(XmlNodeList xmlNodeList)
        {
            NamedTypeCollection<ConstraintType> constraintTypes = new NamedTypeCollection<ConstraintType>();

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                constraintTypes.Add(this.ReadConstraintType(xmlNode));
            }

            return constraintTypes;
        }

        private ConstraintType ReadConstraintType(XmlNode xmlNode)
        {
            return new ConstraintType(TryReadingAttribute(xmlNode, "name"));
        }

        /// <summary>
        /// Returns an empty string for a null node or an absent attribute, so every typed reader
        /// below treats missing and empty values alike and callers can pass SelectSingleNode
        /// results straight in.
        /// </summary>
        public static string TryReadingAttribute(XmlNode xmlNode, string name)
        {
            if (xmlNode == null)
            {
                return string.Empty;
            }

            if (xmlNode.Attributes[name] == null)
            {
                return string.Empty;
            }

            try
            {
                return xmlNode.Attributes[name].Value;
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to find attribute '{0}' within element '{1}'", name, xmlNode.Name));
            }
        }

        /// <summary>
        /// Parses with Int32.Parse under the current culture and rethrows a bad value as
        /// ArgumentException naming attribute, value and element. Example: "12" gives 12 and "1.5"
        /// throws.
        /// </summary>
        public static int TryReadingAttributeInt32(XmlNode xmlNode, string name)
        {
            string valueInText = TryReadingAttribute(xmlNode, name);

            // default to 0 when not found
            if (string.IsNullOrEmpty(valueInText))
            {
                return 0;
            }

            try
            {
                return Int32.Parse(valueInText);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Int32", name, valueInText, xmlNode.Name));
            }
        }

        /// <summary>
        /// Same shape as the Int32 reader; the current culture decides the decimal separator
        /// double.Parse expects.
        /// </summary>
        public static double TryReadingAttributeDouble(XmlNode xmlNode, string name)
        {
            string valueInText = TryReadingAttribute(xmlNode, name);

            // default to 0 when not found
            if (string.IsNullOrEmpty(valueInText))
            {
                return 0;
            }

            try
            {
                return double.Parse(valueInText);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Double", name, valueInText, xmlNode.Name));
            }
        }

        /// <summary>
        /// An absent value gives DateTime.Today, not DateTime.MinValue, so a missing date looks
        /// like a real one; callers testing for MinValue only catch explicit minimum dates.
        /// </summary>
        public static DateTime TryReadingAttributeDateTime(XmlNode xmlNode, string name)
        {
            string valueInText = TryReadingAttribute(xmlNode, name);

            // default to today when not found
            if (string.IsNullOrEmpty(valueInText))
            {
                return DateTime.Today;
            }

            try
            {
                return DateTime.Parse(valueInText);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type DateTime", name, valueInText, xmlNode.Name));
            }
        }

        /// <summary>
        /// bool.Parse accepts True or False in any case; anything else, such as 1, is rethrown as
        /// ArgumentException.
        /// </summary>
        public static bool TryReadingAttributeBool(XmlNode xmlNode, string name)
        {
            string valueInText = TryReadingAttribute(xmlNode, name);

            // default to false when not found
            if (string.IsNullOrEmpty(valueInText))
            {
                return false;
            }

            try
            {
                return bool.Parse(valueInText);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type bool", name, valueInText, xmlNode.Name));
            }
        }

        /// <summary>
        /// Malformed text is rethrown as ArgumentException; the Guid constructor accepts its
        /// standard string layouts.
        /// </summary>
        public static Guid TryReadingAttributeGuid(XmlNode xmlNode, string name)
        {
            string valueInText = TryReadingAttribute(xmlNode, name);

            // default to an empty guid when not found
            if (string.IsNullOrEmpty(valueInText))
            {
                return Guid.Empty;
            }

            try
            {
                return new Guid(valueInText);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Guid", name, valueInText, xmlNode.Name));
            }
        }

        /// <summary>
        /// Unlike the other readers it has no default: an absent or empty attribute throws, which
        /// makes every enum attribute read through it required. Enum.Parse here is case-sensitive
        /// and also accepts numeric strings.
        /// </summary>
        public static T TryReadingAttributeEnum<T>(XmlNode xmlNode, string name)
        {
            string valueInText = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(valueInText))
            {
                throw new ArgumentException(string.Format("Unable to find attribute '{0}' within element '{1}'.", name, xmlNode.Name));
            }

            try
            {
                return (T)Enum.Parse(typeof(T), valueInText);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type {3}",
                                                      name, valueInText, xmlNode.Name, typeof(T)));
            }
        }
    }
}
