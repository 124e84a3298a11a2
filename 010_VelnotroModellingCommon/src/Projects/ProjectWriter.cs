/*
 * Serializes a scheduling project, or a single work plan or task, into nested XML elements on an
 * XmlWriter supplied by the caller. Each public entry point stores the project and mode it needs
 * in instance fields, then descends through private Write methods that each open an element, write
 * attributes, call the writers for child collections and close the element, so start and end calls
 * must stay paired. Calendars, documents, information flows and activities are written in full
 * under Model, and most other places refer to them only by id or name. Two flags change the
 * output: merged mode collapses merged WBS headings into single activities and renames the
 * project, while web mode adds display attributes to tasks, requirements and deliverables and
 * drops candidate tasks. Every date goes through FormatDate, which writes the day, abbreviated
 * month and year and drops the time of day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common.Projects
{
    /// <summary>
    /// Keeps the current project and both mode flags in fields for the length of a write, so one
    /// instance handles one write at a time. It only writes to the XmlWriter it is given and never
    /// closes or flushes it.
    /// </summary>
    public class ProjectWriter
    {
        /// <summary>
        /// Owned by the caller and shared by every Write method, so each element is written at the
        /// writer's current position in whatever document the caller has open.
        /// </summary>
        private readonly XmlWriter writer;
        /// <summary>
        /// Set by Write(IProject) and WriteMerged, and read by WriteProject and by
        /// FindActivityByWbsNode. Work plan and task writes leave it unchanged.
        /// </summary>
        private IProject project;
        /// <summary>
        /// True only while WriteMerged runs. It is checked in the project header, in activity
        /// references and in WBS nodes to choose between the plain and the collapsed merged output.
        /// </summary>
        private bool writeMerged;
        /// <summary>
        /// Used only by WriteTasks, to log tasks whose write threw, so that one bad task does not
        /// stop the whole list.
        /// </summary>
        private readonly ILogger log = Logger.GetLogger(typeof(ProjectWriter));
        /// <summary>
        /// True only while WriteForWeb runs. Tasks, requirements and deliverables check it to add
        /// display attributes, and WriteWorkPlan checks it to leave out candidate tasks.
        /// </summary>
        private bool writeForWeb;

        public ProjectWriter(XmlWriter writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// Writes one complete Project element with merged mode off, so the real synchronizer and
        /// both config nodes are included and merged WBS nodes are only marked with attributes.
        /// </summary>
        public void Write(IProject project)
        {
            this.project = project;
            WriteProject();
        }

        /// <summary>
        /// The flag is cleared after WriteProject returns, so later calls on the same instance
        /// write the normal layout again.
        /// </summary>
        public void WriteMerged(IProject project)
        {
            this.project = project;
            this.writeMerged = true;
            WriteProject();
            this.writeMerged = false;
        }

        /// <summary>
        /// Writes the work plan using the current writeForWeb value, which is false outside
        /// WriteForWeb, so both active and candidate tasks are included.
        /// </summary>
        public void Write(IWorkPlan workPlan)
        {
            WriteWorkPlan(workPlan);
        }

        /// <summary>
        /// Web mode adds display attributes to each task and drops the CandidateTasks element. The
        /// flag is cleared once the plan has been written.
        /// </summary>
        public void WriteForWeb(IWorkPlan workPlan)
        {
            this.writeForWeb = true;
            WriteWorkPlan(workPlan);
            this.writeForWeb = false;
        }

        /// <summary>
        /// Writes a lone Task element with no work plan. The null work plan is passed on only in
        /// the web branch of WriteTask, which runs only while writeForWeb is set.
        /// </summary>
        public void Write(ITask task)
        {
            WriteTask(null, task);
        }

        /// <summary>
        /// Child order is fixed: synchronizer and configs, then Model, which holds every
        /// definition, then ModelSequence and ModelManager, which hold references to those
        /// definitions, then the optional wizard.
        /// </summary>
        private void WriteProject()
        {
            writer.WriteStartElement("Project");
            writer.WriteAttributeString("id", project.Id.ToString());
            // The format attribute is a fixed string and does not depend on the project.
            writer.WriteAttributeString("format", "1.4.5");
            // In merged mode the name gets a suffix, so a project named "Plan A" is written as
            // "Plan A [Merged]".
            writer.WriteAttributeString("name", writeMerged ? project.Name + " [Merged]" : project.Name);
            writer.WriteAttributeString("start", FormatDate(project.Start));
            writer.WriteAttributeString("finish", FormatDate(project.Finish));
            writer.WriteAttributeString("reporting", FormatDate(project.Report));

            // A merged write replaces the project's synchronizer with ProjectSynchronizer.None and
            // leaves out the distribution and dashboard configuration nodes entirely.
            if (writeMerged)
            {
                WriteSynchronizer(ProjectSynchronizer.None);
            }
            else
            {
                WriteSynchronizer(project.Synchronizer);
                WriteDistributionConfig(project.WorkplanDistributionConfig);
                WriteDashboardConfig(project.DashboardPublisherConfig);
            }
            WriteModel(project.Model);
            WriteModelSequence(project.ModelSequence);
            WriteModelManager(project.ModelManager);
            WriteWizard(project.Wizard);

            writer.WriteEndElement();// Project 
        }

        /// <summary>
        /// A new XmlSerializer for Wizard writes the wizard as its own element nested inside
        /// Project. A project without a wizard gets no element at all.
        /// </summary>
        private void WriteWizard(Wizard wizard)
        {
            if (wizard == null)
                return;
            XmlSerializer xs = new XmlSerializer(typeof(Wizard));
            xs.Serialize(writer, wizard);
        }


        /// <summary>
        /// The stored XML node is copied as is through an XmlNodeReader. WriteNode with defattr set
        /// to true also copies default attributes, and a null node writes nothing.
        /// </summary>
        private void WriteDistributionConfig(XmlNode distributionConfig)
        {
            if (distributionConfig == null)
                return;

            var reader = new XmlNodeReader(distributionConfig);
            writer.WriteNode(reader, true);
        }

        /// <summary>
        /// Same copy as the distribution config, for the dashboard publisher's stored node. A null
        /// node is skipped.
        /// </summary>
        private void WriteDashboardConfig(XmlNode dashboardConfig)
        {
            if (dashboardConfig == null)
                return;

            var reader = new XmlNodeReader(dashboardConfig);
            writer.WriteNode(reader, true);
        }

        /// <summary>
        /// Always writes a Synchronizer element with the provider name, then copies the
        /// ConnectionSettings node into it as a child.
        /// </summary>
        private void WriteSynchronizer(ProjectSynchronizer synchronizer)
        {
            writer.WriteStartElement("Synchronizer");
            writer.WriteAttributeString("provider", synchronizer.Provider);
            var reader = new XmlNodeReader(synchronizer.ConnectionSettings);
            writer.WriteNode(reader, true);
            writer.WriteEndElement(); // Synchronizer
        }

        /// <summary>
        /// Activities here are references by id only, since the full activities are written earlier
        /// in the WBS tree under Model.
        /// </summary>
        private void WriteModelSequence(IModelSequence modelSequence)
        {
            writer.WriteStartElement("ModelSequence");
            WriteAnchors(modelSequence.Anchors);
            WriteActivityReferences(modelSequence.Activities);
            WriteBlocks(modelSequence.Blocks);
            WriteTearSessions(modelSequence.TearSessions);
            writer.WriteEndElement(); // ModelSequence
        }

        /// <summary>
        /// Each anchor records its activity by id and its position as the ToString text of
        /// Position.
        /// </summary>
        private void WriteAnchors(IEnumerable<IAnchor> anchors)
        {
            writer.WriteStartElement("Anchors");
            foreach (IAnchor anchor in anchors)
            {
                writer.WriteStartElement("Anchor");
                writer.WriteAttributeString("activityId", anchor.Activity.Id);
                writer.WriteAttributeString("position", anchor.Position.ToString());
                writer.WriteEndElement(); // Anchor
            }
            writer.WriteEndElement(); // Anchors
        }

        /// <summary>
        /// Each session keeps its justification text and its date, formatted by FormatDate,
        /// followed directly by its AuditedTear elements.
        /// </summary>
        private void WriteTearSessions(IEnumerable<ITearSession> tearSessions)
        {
            writer.WriteStartElement("TearSessions");
            foreach (ITearSession tearSession in tearSessions)
            {
                writer.WriteStartElement("TearSession");
                writer.WriteAttributeString("justification", tearSession.Justification);
                writer.WriteAttributeString("date", FormatDate(tearSession.Date));
                WriteTears(tearSession.Tears);
                writer.WriteEndElement(); // TearSession
            }
            writer.WriteEndElement(); // TearSessions
        }

        /// <summary>
        /// Writes no wrapper element, so each AuditedTear sits directly inside its TearSession.
        /// </summary>
        private void WriteTears(IEnumerable<AuditedTear> tears)
        {
            foreach (AuditedTear tear in tears)
            {
                WriteAuditedTear(tear);
            }
        }

        /// <summary>
        /// Predecessor and successor are written as the strings held on the tear, and the
        /// classification before the tear is written as its ToString text.
        /// </summary>
        private void WriteAuditedTear(AuditedTear auditedTear)
        {
            writer.WriteStartElement("AuditedTear");
            writer.WriteAttributeString("information", auditedTear.Information);
            writer.WriteAttributeString("successor", auditedTear.Successor);
            writer.WriteAttributeString("predecessor", auditedTear.Predecessor);
            writer.WriteAttributeString("previousClassification", auditedTear.PreviousClassification.ToString());
            writer.WriteEndElement();
        }

        private void WriteBlocks(IEnumerable<IBlock> blocks)
        {
            writer.WriteStartElement("Blocks");
            foreach (IBlock block in blocks)
            {
                WriteBlock(block);
            }
            writer.WriteEndElement(); // Blocks
        }

        /// <summary>
        /// A block lists its member activities as ActivityReferences nested in the block, the same
        /// way the sequence lists its own activities.
        /// </summary>
        private void WriteBlock(IBlock block)
        {
            writer.WriteStartElement("Block");
            writer.WriteAttributeString("id", block.Id);
            writer.WriteAttributeString("name", block.Name);
            writer.WriteAttributeString("classification", block.Classification.ToString());
            writer.WriteAttributeString("duration", block.Duration.ToString());
            WriteActivityReferences(block.Activities);
            writer.WriteEndElement(); // Block
        }

        private void WriteActivityReferences(IEnumerable<IActivity> activities)
        {
            writer.WriteStartElement("ActivityReferences");
            foreach (IActivity activity in activities)
            {
                WriteActivityReference(activity);
            }
            writer.WriteEndElement(); // ActivityReferences
        }

        /// <summary>
        /// The reference carries only the activity id unless the activity's WBS node is merged into
        /// itself.
        /// </summary>
        private void WriteActivityReference(IActivity activity)
        {
            writer.WriteStartElement("ActivityReference");
            writer.WriteAttributeString("id", activity.Id);

            // A node whose MergedInto is itself heads a merged group. In a normal write the
            // reference records that node's path in mergedInto. In a merged write the attribute is
            // left out, because the group is already written as one activity.
            if (activity.WbsNode.MergedInto == activity.WbsNode && this.writeMerged != true)
                writer.WriteAttributeString("mergedInto", activity.WbsNode.Path);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Children are written in a fixed order: named lists such as stages and people, then code
        /// types, responsible entities, calendars, documents, information flows, the WBS tree
        /// holding the full activities, and finally the external input and output references.
        /// </summary>
        private void WriteModel(IModel model)
        {
            writer.WriteStartElement("Model");
            writer.WriteAttributeString("modeller", model.Modeller);
            // DefaultCalendar is read without a null check, so a model without one throws
            // NullReferenceException here.
            writer.WriteAttributeString("defaultCalendar", model.DefaultCalendar.Id);
            WriteStages(model.Stages);
            WriteDisciplines(model.Disciplines);
            WriteCompanies(model.Companies);
            WritePeople(model.People);
            WriteCodeTypes(model.CodeTypes);
            WriteResponsibleEntities(model.ResponsibleEntities);
            WriteCalendars(model.Calendars);
            WriteDocuments(model.Documents);
            WriteInformationFlows(model.Information);
            WriteWbsTree(model.WbsTree);
            WriteExternalInputs(model.ExternalInputs);
            WriteExternalOutputs(model.ExternalOutputs);
            writer.WriteEndElement(); // Model
        }

        private void WriteCodeTypes(ICodeTypes codeTypes)
        {
            writer.WriteStartElement("CodeTypes");
            foreach (ICodeType codeType in codeTypes)
            {
                WriteCodeType(codeType);
            }
            writer.WriteEndElement(); // CodeTypes
        }

        /// <summary>
        /// A code type holds a tree of values, which starts here and is written recursively by
        /// WriteCodeValues.
        /// </summary>
        private void WriteCodeType(ICodeType codeType)
        {
            writer.WriteStartElement("CodeType");
            writer.WriteAttributeString("name", codeType.Name);
            WriteCodeValues(codeType.Values);
            writer.WriteEndElement(); // CodeType
        }

        private void WriteCodeValues(ICodeValues codeValues)
        {
            writer.WriteStartElement("CodeValues");
            foreach (ICodeValue codeValue in codeValues)
            {
                WriteCodeValue(codeValue);
            }
            writer.WriteEndElement(); // CodeValues
        }

        /// <summary>
        /// Each value lists the activities tagged with it and then recurses into its child values.
        /// The nesting of CodeValues elements therefore mirrors the depth of the code tree, and a
        /// value with no children still gets an empty CodeValues element.
        /// </summary>
        private void WriteCodeValue(ICodeValue codeValue)
        {
            writer.WriteStartElement("CodeValue");
            writer.WriteAttributeString("value", codeValue.Value);
            WriteActivityReferences(codeValue.Activities);
            WriteCodeValues(codeValue.Children);
            writer.WriteEndElement(); // CodeValue
        }

        private void WriteCalendars(ICalendars calendars)
        {
            writer.WriteStartElement("Calendars");
            foreach (Calendar calendar in calendars)
            {
                WriteCalendar(calendar);
            }
            writer.WriteEndElement(); // Calendars
        }

        /// <summary>
        /// A root calendar, one with no parent, is written with an empty parentId rather than
        /// without the attribute.
        /// </summary>
        private void WriteCalendar(ICalendar calendar)
        {
            writer.WriteStartElement("Calendar");
            writer.WriteAttributeString("id", calendar.Id);
            writer.WriteAttributeString("name", calendar.Name);
            writer.WriteAttributeString("parentId", calendar.Parent == null ? string.Empty : calendar.Parent.Id);
            WriteCalendarDaysOfWeek(calendar.DaysOfWeek);
            
            // NonWorkingDays and Exceptions use the same NamedDay layout, so this method supplies
            // the wrapper element that tells them apart.
            writer.WriteStartElement("NonWorkingDays");
            WriteNamedDays(calendar.NonWorkingDays);
            writer.WriteEndElement(); // NonWorkingDays
            
            writer.WriteStartElement("Exceptions");
            WriteNamedDays(calendar.Exceptions);
            writer.WriteEndElement(); // Exceptions
            
            writer.WriteEndElement(); // Calendar
        }

        /// <summary>
        /// Each working weekday is written by its enum name, for example "Monday", so the list
        /// holds only the days included in the calendar.
        /// </summary>
        private void WriteCalendarDaysOfWeek(IEnumerable<DayOfWeek> daysOfWeek)
        {
            writer.WriteStartElement("DaysOfWeek");
            foreach (DayOfWeek dayOfWeek in daysOfWeek)
            {
                writer.WriteStartElement("DayOfWeek");
                writer.WriteAttributeString("name", dayOfWeek.ToString());
                writer.WriteEndElement(); // DayOfWeek
            }
            writer.WriteEndElement(); // DaysOfWeek
        }

        /// <summary>
        /// Writes no wrapper of its own. The caller opens NonWorkingDays or Exceptions around it.
        /// </summary>
        private void WriteNamedDays(INamedDays namedDays)
        {
            foreach (NamedDay namedDay in namedDays)
            {
                writer.WriteStartElement("NamedDay");
                writer.WriteAttributeString("day", FormatDate(namedDay.Day));
                writer.WriteAttributeString("name", namedDay.Name);
                writer.WriteEndElement(); // NamedDay
            }
        }

        /// <summary>
        /// Companies, disciplines, people and stages carry only a name. Activities refer to a stage
        /// by that name, and responsible entities write the ToString text of their discipline,
        /// company and person.
        /// </summary>
        private void WriteCompanies(NamedTypeCollection<Company> companies)
        {
            writer.WriteStartElement("Companies");
            foreach (Company company in companies)
            {
                WriteCompany(company);
            }
            writer.WriteEndElement(); // Companies
        }

        private void WriteCompany(ICompany company)
        {
            writer.WriteStartElement("Company");
            writer.WriteAttributeString("name", company.Name);
            writer.WriteEndElement(); // Company
        }

        private void WriteDisciplines(NamedTypeCollection<Discipline> disciplines)
        {
            writer.WriteStartElement("Disciplines");
            foreach (Discipline discipline in disciplines)
            {
                WriteDiscipline(discipline);
            }
            writer.WriteEndElement(); // Disciplines
        }

        private void WriteDiscipline(IDiscipline discipline)
        {
            writer.WriteStartElement("Discipline");
            writer.WriteAttributeString("name", discipline.Name);
            writer.WriteEndElement(); // Discipline
        }

        private void WritePeople(NamedTypeCollection<Person> people)
        {
            writer.WriteStartElement("People");
            foreach (Person person in people)
            {
                WritePerson(person);
            }
            writer.WriteEndElement(); // People
        }

        private void WritePerson(IPerson person)
        {
            writer.WriteStartElement("Person");
            writer.WriteAttributeString("name", person.Name);
            writer.WriteEndElement(); // Person
        }

        private void WriteStages(NamedTypeCollection<Stage> stages)
        {
            writer.WriteStartElement("Stages");
            foreach (Stage stage in stages)
            {
                WriteStage(stage);
            }
            writer.WriteEndElement(); // Stages
        }

        private void WriteStage(IStage stage)
        {
            writer.WriteStartElement("Stage");
            writer.WriteAttributeString("name", stage.Name);
            writer.WriteEndElement(); // Stage
        }

        private void WriteResponsibleEntities(IResponsibleEntities responsibleEntities)
        {
            writer.WriteStartElement("ResponsibleEntities");
            foreach (ResponsibleEntity responsibleEntity in responsibleEntities)
            {
                WriteResponsibleEntity(responsibleEntity);
            }
            writer.WriteEndElement(); // ResponsibleEntities
        }

        /// <summary>
        /// Discipline, company and person are written through ToString, and dayRate is written
        /// through ToString using the current culture's number format.
        /// </summary>
        private void WriteResponsibleEntity(IResponsibleEntity responsibleEntity)
        {
            writer.WriteStartElement("ResponsibleEntity");
            writer.WriteAttributeString("id", responsibleEntity.Id);
            writer.WriteAttributeString("discipline", responsibleEntity.Discipline.ToString());
            writer.WriteAttributeString("company", responsibleEntity.Company.ToString());
            writer.WriteAttributeString("person", responsibleEntity.Person.ToString());
            writer.WriteAttributeString("dayRate", responsibleEntity.DayRate.ToString());
            // An entity without its own calendar gets an empty calendar attribute instead of none,
            // matching how parentId is written for a root calendar.
            if (responsibleEntity.Calendar != null)
                writer.WriteAttributeString("calendar", responsibleEntity.Calendar.Id);
            else
                writer.WriteAttributeString("calendar", string.Empty);
            writer.WriteEndElement(); // ResponsibleEntity
        }

        /// <summary>
        /// External outputs, like external inputs, are written only as InformationReference ids
        /// pointing at flows defined in InformationFlows.
        /// </summary>
        private void WriteExternalOutputs(IInformationFlows externalOutputs)
        {
            writer.WriteStartElement("ExternalOutputs");
            foreach (InformationFlow externalOutput in externalOutputs)
            {
                WriteInformationReference(externalOutput);
            }
            writer.WriteEndElement(); // ExternalOutputs
        }

        private void WriteExternalInputs(IInformationFlows externalInputs)
        {
            writer.WriteStartElement("ExternalInputs");

            foreach (InformationFlow externalInput in externalInputs)
            {
                WriteInformationReference(externalInput);
            }
            writer.WriteEndElement(); // ExternalInputs
        }

        /// <summary>
        /// Shared by external inputs and outputs, activity outputs, dependencies, requirements and
        /// deliverables. Every reference is reduced to the flow id.
        /// </summary>
        private void WriteInformationReference(IInformationFlow informationFlow)
        {
            writer.WriteStartElement("InformationReference");
            writer.WriteAttributeString("id", informationFlow.Id);
            writer.WriteEndElement(); // InformationReference
        }

        private void WriteInformationFlows(IInformationFlows informationFlows)
        {
            writer.WriteStartElement("InformationFlows");
            foreach (IInformationFlow informationFlow in informationFlows)
            {
                WriteInformationFlow(informationFlow);
            }
            writer.WriteEndElement(); // InformationFlows
        }
       
        /// <summary>
        /// The full flow with its name is written only here. The documents it carries are listed by
        /// name and defined under Documents.
        /// </summary>
        private void WriteInformationFlow(IInformationFlow informationFlow)
        {
            writer.WriteStartElement("InformationFlow");
            writer.WriteAttributeString("id", informationFlow.Id);
            writer.WriteAttributeString("name", informationFlow.Name);

            WriteDocumentReferences(informationFlow.Documents);

            writer.WriteEndElement(); // InformationFlow
        }

        private void WriteDocumentReferences(IDocuments documents)
        {
            writer.WriteStartElement("DocumentReferences");
            foreach (IDocument document in documents)
            {
                WriteDocumentReference(document);
            }
            writer.WriteEndElement(); // DocumentReferences
        }

        /// <summary>
        /// A document is referenced by name, so the name is the key a reference is matched on
        /// within Documents.
        /// </summary>
        private void WriteDocumentReference(IDocument document)
        {
            writer.WriteStartElement("DocumentReference");
            writer.WriteAttributeString("name", document.Name);
            writer.WriteEndElement(); // DocumentReference 
        }

        private void WriteDocuments(IDocuments documents)
        {
            writer.WriteStartElement("Documents");
            foreach (IDocument document in documents)
            {
                WriteDocument(document);
            }
            writer.WriteEndElement(); // Documents
        }

        /// <summary>
        /// The full document definition, including its reference text and the ToString text of its
        /// type, is written only here.
        /// </summary>
        private void WriteDocument(IDocument document)
        {
            writer.WriteStartElement("Document");
            writer.WriteAttributeString("name", document.Name);
            writer.WriteAttributeString("reference", document.Reference);
            writer.WriteAttributeString("type", document.Type.ToString());
            writer.WriteEndElement(); // Document 
        }

        /// <summary>
        /// The tree is written from its single root node, and WriteWbsNode and WriteWbsChildren
        /// then call each other down the whole hierarchy.
        /// </summary>
        private void WriteWbsTree(IWbsTree wbsTree)
        {
            writer.WriteStartElement("WbsTree");
            WriteWbsNode(wbsTree.Root);
            writer.WriteEndElement(); // WbsTree
        }

        /// <summary>
        /// Each node writes its label and lock state, then its content. An Activity value becomes
        /// an Activity element with no Children written, a Heading becomes a Heading element
        /// followed by its children, and any other value writes the attributes only.
        /// </summary>
        private void WriteWbsNode(IWbsNode wbsNode)
        {
            writer.WriteStartElement("WbsNode");
            // In a normal write the head of a merged group is marked with isMerged="True", and its
            // subtree is written in full below it.
            if (wbsNode.MergedInto == wbsNode && this.writeMerged != true)
                writer.WriteAttributeString("isMerged", true.ToString());
            writer.WriteAttributeString("label", wbsNode.Label);
            writer.WriteAttributeString("isLocked", wbsNode.IsLocked.ToString());
            if (wbsNode.Value is Activity)
            {
                WriteActivity(wbsNode.Value as Activity);
            } 
            else if (wbsNode.Value is Heading)
            {
                // In merged mode the head of a merged group is replaced by one activity found in
                // the model sequence, and its heading and the whole subtree below it are not
                // written.
                if (wbsNode.MergedInto == wbsNode && this.writeMerged == true)
                {
                    // Write merged activity
                    var mergedActivity = FindActivityByWbsNode(wbsNode);
                    WriteActivity(mergedActivity);
                }
                else
                {
                    WriteHeading(wbsNode.Value as Heading);
                    WriteWbsChildren(wbsNode.Children);
                }
            }
            writer.WriteEndElement(); // WbsNode
        }

        /// <summary>
        /// Find the Activity associated with the wbsNode, by searching the ModelSequence.
        /// WARNING: brute force search!
        /// </summary>
        private IActivity FindActivityByWbsNode(IWbsNode wbsNode)
        {
            // Linear scan of every sequenced activity that returns the first one whose WbsNode is
            // this exact node object, or null when none points at it.
            foreach (var activity in project.ModelSequence.Activities)
            {
                if (activity.WbsNode == wbsNode)
                    return activity;
            }
            return null;
        }

        /// <summary>
        /// Recurses through WriteWbsNode, so the element nesting mirrors the tree depth. A heading
        /// without children still gets an empty Children element.
        /// </summary>
        private void WriteWbsChildren(IWbsNodes children)
        {
            writer.WriteStartElement("Children");
            foreach (IWbsNode child in children)
            {
                WriteWbsNode(child);
            }
            writer.WriteEndElement(); // Children
        }

        /// <summary>
        /// isSummary is written through bool.ToString, which gives "True" or "False".
        /// </summary>
        private void WriteHeading(Heading heading)
        {
            writer.WriteStartElement("Heading");
            writer.WriteAttributeString("name", heading.Name);
            writer.WriteAttributeString("code", heading.Code);
            writer.WriteAttributeString("isSummary", heading.IsSummary.ToString());
            writer.WriteEndElement(); // Heading
        }

        /// <summary>
        /// Writes the activity's scalar fields as attributes, then its constraint and date windows,
        /// its outputs, its dependencies and its resource allocations. Responsibility is written by
        /// id, and Stage by name when one is set.
        /// </summary>
        private void WriteActivity(IActivity activity)
        {
            writer.WriteStartElement("Activity");
            writer.WriteAttributeString("name", activity.Name);
            writer.WriteAttributeString("id", activity.Id);
            writer.WriteAttributeString("duration", activity.Duration.ToString());
            writer.WriteAttributeString("percentComplete", activity.PercentComplete.ToString()); 
            writer.WriteAttributeString("description", activity.Description);
            writer.WriteAttributeString("category", activity.Category.ToString());
            writer.WriteAttributeString("type", activity.Type.ToString());
            writer.WriteAttributeString("highlighted", activity.Highlighted.ToString());
            writer.WriteAttributeString("estimatedEffort", activity.EstimatedEffort.ToString());
            writer.WriteAttributeString("estimatedPercentComplete", activity.EstimatedPercentComplete.ToString());
            // An activity without a stage gets an empty stage attribute.
            if (activity.Stage != null)
                writer.WriteAttributeString("stage", activity.Stage.Name);
            else
                writer.WriteAttributeString("stage", string.Empty);
            writer.WriteAttributeString("responsibility", activity.Responsibility.Id);
            writer.WriteAttributeString("externalId", activity.ExternalId);
            writer.WriteAttributeString("baselineDate", FormatDate(activity.BaselineFinish));
            writer.WriteAttributeString("baselineStart", FormatDate(activity.BaselineStart));
            writer.WriteAttributeString("baselineFinish", FormatDate(activity.BaselineFinish));
            writer.WriteAttributeString("baselineDuration", activity.BaselineDuration.ToString());
            writer.WriteAttributeString("freeFloat", activity.FreeFloat.ToString());
            writer.WriteAttributeString("totalFloat", activity.TotalFloat.ToString());
            // The time constraint is always written. Each of the four date windows is written only
            // when it is non-null, under the element name passed in.
            WriteTimeConstraint(activity.TimeConstraint);
            WriteDateTimeWindow("Actual", activity.Actual);
            WriteDateTimeWindow("Scheduled", activity.Scheduled);
            WriteDateTimeWindow("Earliest", activity.Earliest);
            WriteDateTimeWindow("Latest", activity.Latest);
            WriteOutputs(activity.Outputs);
            WriteDependencies(activity.Dependencies);
            WriteResources(activity.ResourceAllocations);

            writer.WriteEndElement(); // Activity
        }

        private void WriteResources(IResourceAllocations resourceAllocations)
        {
            writer.WriteStartElement("Resources");
            foreach (var resourceAllocation in resourceAllocations)
            {
                WriteResource(resourceAllocation);
            }
            writer.WriteEndElement(); // Resources
        }

        /// <summary>
        /// The resource is identified by its id, followed by the budgeted, actual and remaining
        /// effort written as ToString text.
        /// </summary>
        private void WriteResource(IResourceAllocation resourceAllocation)
        {
            writer.WriteStartElement("Resource");
            writer.WriteAttributeString("id", resourceAllocation.Resource.Id);
            writer.WriteAttributeString("budgetedEffort", resourceAllocation.BudgetedEffort.ToString());
            writer.WriteAttributeString("actualEffort", resourceAllocation.ActualEffort.ToString());
            writer.WriteAttributeString("remainingEffort", resourceAllocation.RemainingEffort.ToString());
            writer.WriteEndElement(); // Resource  
        }


        private void WriteTimeConstraint(TimeConstraint timeConstraint)
        {
            writer.WriteStartElement("TimeConstraint");
            writer.WriteAttributeString("type", timeConstraint.Type.ToString());
            writer.WriteAttributeString("date", FormatDate(timeConstraint.Date));
            writer.WriteEndElement(); // TimeConstraint
        }

        /// <summary>
        /// The element name comes from the caller, so Actual, Scheduled, Earliest and Latest share
        /// one layout. A null window writes nothing.
        /// </summary>
        private void WriteDateTimeWindow(string name, DateTimeWindow scheduled)
        {
            if (scheduled == null)
                return;
            
            writer.WriteStartElement(name);
            writer.WriteAttributeString("start", FormatDate(scheduled.Start));
            writer.WriteAttributeString("finish", FormatDate(scheduled.Finish));
            writer.WriteEndElement();
           
        }

        private void WriteDependencies(IDependencies dependencies)
        {
            writer.WriteStartElement("Dependencies");
            foreach (IDependency dependency in dependencies)
            {
                WriteDependency(dependency);
            }
            writer.WriteEndElement(); // Dependencies
        }

        /// <summary>
        /// A dependency writes its classification, type and lag as attributes, and names the
        /// information it depends on through a nested InformationReference.
        /// </summary>
        private void WriteDependency(IDependency dependency)
        {
            writer.WriteStartElement("Dependency");
            writer.WriteAttributeString("classification", dependency.Classification.ToString());
            writer.WriteAttributeString("type", dependency.Type.ToString());
            writer.WriteAttributeString("lag", dependency.Lag.ToString());
            WriteInformationReference(dependency.Information);
            writer.WriteEndElement(); // Dependency
        }

        private void WriteOutputs(IInformationFlows outputs)
        {
            writer.WriteStartElement("Outputs");
            foreach (InformationFlow output in outputs)
            {
                WriteInformationReference(output);
            }
            writer.WriteEndElement(); // Outputs 
        }

        /// <summary>
        /// Holds the planning settings and all work plans. Each setting is written as the ToString
        /// text of its property.
        /// </summary>
        private void WriteModelManager(IModelManager manager)
        {
            writer.WriteStartElement("ModelManager");
            writer.WriteAttributeString("manager", manager.Manager);
            writer.WriteAttributeString("planner", manager.Planner);
            writer.WriteAttributeString("plannerReference", manager.PlanReference);
            writer.WriteAttributeString("planningInterval", manager.PlanningInterval.ToString());
            writer.WriteAttributeString("lookAheadInterval", manager.LookAheadInterval.ToString());
            writer.WriteAttributeString("lookAheadCount", manager.LookAheadCount.ToString());
            writer.WriteAttributeString("isFixedCycle", manager.IsFixedCycle.ToString());
            writer.WriteAttributeString("workplanStage", manager.WorkplanStage.ToString());
            writer.WriteAttributeString("review", manager.Review.ToString());
            writer.WriteAttributeString("reschedule", manager.Reschedule.ToString());
            writer.WriteAttributeString("synchronize", manager.Synchronize.ToString());
            writer.WriteAttributeString("saveChanges", manager.SaveChanges.ToString());
            // activeWorkplanId is left out when there is no active plan or it is WorkPlan.None, so
            // a missing attribute means no active plan.
            if (manager.ActiveWorkPlan != null && manager.ActiveWorkPlan != WorkPlan.None)
                writer.WriteAttributeString("activeWorkplanId", manager.ActiveWorkPlan.Id.ToString());
            WriteConstraintTypes(manager.ConstraintTypes);
            WriteWorkPlans(manager.WorkPlans);
            writer.WriteEndElement(); // ModelManager 
        }

        private void WriteWorkPlans(IEnumerable<IWorkPlan> workPlans)
        {
            writer.WriteStartElement("WorkPlans");
            foreach (IWorkPlan workPlan in workPlans)
            {
                WriteWorkPlan(workPlan);
            }
            writer.WriteEndElement(); // WorkPlans
        }

        /// <summary>
        /// Active tasks go under Tasks, and candidate tasks go under CandidateTasks except in web
        /// mode. FocusPeriod and Period are written only when set.
        /// </summary>
        private void WriteWorkPlan(IWorkPlan workPlan)
        {
            writer.WriteStartElement("WorkPlan");
            writer.WriteAttributeString("id", workPlan.Id.ToString());
            writer.WriteAttributeString("isReleased", workPlan.IsReleased.ToString());
            writer.WriteAttributeString("issue", workPlan.Issue.ToString());
            writer.WriteAttributeString("lastProgressUpdatedOn", FormatDate(workPlan.LastProgressUpdatedOn));
            writer.WriteAttributeString("lookAheadIntervalCount", workPlan.LookAheadIntervalCount.ToString());
            writer.WriteAttributeString("name", workPlan.Name);
            writer.WriteAttributeString("projectFinish", FormatDate(workPlan.ProjectFinish));
            writer.WriteAttributeString("publishedOn", FormatDate(workPlan.PublishedOn));
            writer.WriteAttributeString("status", workPlan.Status.ToString());
            WriteFocusPeriod(workPlan.FocusPeriod);
            WritePeriod(workPlan.Period);
            WriteTasks(workPlan, workPlan.ActiveTasks, "Tasks");

            if (this.writeForWeb != true)
                WriteTasks(workPlan, workPlan.CandidateTasks, "CandidateTasks");

            writer.WriteEndElement(); // WorkPlan 
        }

        /// <summary>
        /// Same start and finish layout as the other date windows, under the element name Period. A
        /// null window writes nothing.
        /// </summary>
        private void WritePeriod(DateTimeWindow dateTimeWindow)
        {
            if (dateTimeWindow == null)
                return;

            writer.WriteStartElement("Period");
            writer.WriteAttributeString("start", FormatDate(dateTimeWindow.Start));
            writer.WriteAttributeString("finish", FormatDate(dateTimeWindow.Finish));
            writer.WriteEndElement(); // Period 
        }

        /// <summary>
        /// Uses the "dd MMM yyyy" pattern under the current culture. Day 5 of the third month
        /// becomes "05", then an abbreviated month name such as "Mar" in an English culture, then
        /// the four-digit year. The time of day is dropped.
        /// </summary>
        public static string FormatDate(DateTime dateTime)
        {
            return dateTime.ToString("dd MMM yyyy");
        }

        /// <summary>
        /// Written only when the plan has a focus period, with the same start and finish layout as
        /// Period.
        /// </summary>
        private void WriteFocusPeriod(DateTimeWindow dateTimeWindow)
        {
            if (dateTimeWindow == null)
                return;

            writer.WriteStartElement("FocusPeriod");
            writer.WriteAttributeString("start", FormatDate(dateTimeWindow.Start));
            writer.WriteAttributeString("finish", FormatDate(dateTimeWindow.Finish));
            writer.WriteEndElement(); // FocusPeriod 
        }

        /// <summary>
        /// Each task is written inside its own try block. If a task throws, only the exception
        /// message is logged as a warning and the loop moves on to the next task.
        /// </summary>
        private void WriteTasks(IWorkPlan workPlan, IEnumerable<ITask> tasks, string collectionName)
        {
            writer.WriteStartElement(collectionName);

            foreach (ITask task in tasks)
            {
                try
                {
                    WriteTask(workPlan, task);
                } 
                catch (Exception ex)
                {
                    log.Warn("WriteTasks: " + ex.Message);
                }
            }
            writer.WriteEndElement(); // Tasks
        }

        private void WriteTask(IWorkPlan workPlan, ITask task)
        {
            // A task with no activity is skipped in web mode, because the web attributes below
            // read task.Activity. Outside web mode it is skipped only when its ActivityPath is
            // empty. The cast to Task is reached only when Activity is null.
            if (task.Activity == null && (writeForWeb || ((Task)task).ActivityPath == string.Empty))
                return;

            writer.WriteStartElement("Task");
            writer.WriteAttributeString("id", task.Id.ToString());
            writer.WriteAttributeString("uniqueCode", task.UniqueCode);
            writer.WriteAttributeString("isFocus", task.IsFocus.ToString());
            writer.WriteAttributeString("isReady", task.IsReady.ToString());
            writer.WriteAttributeString("isCompleted", task.IsCompleted.ToString());
            writer.WriteAttributeString("isConstrained", task.IsConstrained.ToString());
            writer.WriteAttributeString("percentComplete", task.PercentComplete.ToString());
            writer.WriteAttributeString("lastEditedOn", FormatDate(task.LastEditedOn));
            writer.WriteAttributeString("lastUpdatedOn", FormatDate(task.LastUpdatedOn));
            // ActivityId, ActivityPath and ResponsibleEntityId are read through the concrete Task
            // type, so an ITask of another type throws InvalidCastException here. Inside
            // WriteTasks that exception is caught and logged.
            writer.WriteAttributeString("activityId", ((Task)task).ActivityId);
            writer.WriteAttributeString("activityPath", ((Task)task).ActivityPath);
            writer.WriteAttributeString("responsibleEntityId", ((Task)task).ResponsibleEntityId.ToString());
            writer.WriteAttributeString("freeFloat", task.FreeFloat.ToString());
            writer.WriteAttributeString("totalFloat", task.TotalFloat.ToString());

            // Web output adds the WBS label, duration, description, responsible entity text and
            // the priority code for the given work plan, so a reader does not have to resolve
            // references.
            if (writeForWeb)
            {
                writer.WriteAttributeString("wbsLabel", task.Activity.WbsNode.Label);
                writer.WriteAttributeString("duration", task.Duration.ToString());
                writer.WriteAttributeString("description", task.Description);
                writer.WriteAttributeString("entity", task.Resource.ToString());
                writer.WriteAttributeString("priority", task.GetPriorityCode(workPlan));
            }

            // The reported window is written as a Reported element, only when it is set.
            WritePlannedWindow(task.Reported);
            WriteRequirements(task);
            WriteConstraints(task.Constraints);
            WriteDeliverables(task.Deliverables);
            WriteReasonsForFailure(task.ReasonsForFailure);
            WriteNotes(task.Notes);
            writer.WriteEndElement(); // Task 
        }

        /// <summary>
        /// Unlike the model collections, a task with no requirements writes no Requirements element
        /// at all. The task is passed on so web output can work out each requirement's
        /// classification.
        /// </summary>
        private void WriteRequirements(ITask task)
        {
            if (task.Requirements == null || task.Requirements.Count <= 0)
                return;
            
            writer.WriteStartElement("Requirements");
            foreach (IRequirement requirement in task.Requirements)
            {
                WriteRequirement(task, requirement);
            }
            writer.WriteEndElement(); // Requirements 

        }

        private void WriteRequirement(ITask task, IRequirement requirement)
        {
            // A requirement without information is skipped entirely, because both its reference
            // and its web attributes come from that information.
            if (requirement.Information == null)
                return;

            writer.WriteStartElement("Requirement");
            writer.WriteAttributeString("id", requirement.Id.ToString());
            writer.WriteAttributeString("status", requirement.Status.ToString());
            writer.WriteAttributeString("tear", requirement.Tear.ToString());
            writer.WriteAttributeString("whyTear", requirement.WhyTear);

            // Web mode adds the information name, the classification from the task's matching
            // dependency, the number of documents, and the producer's name, or an empty string
            // when there is no producer.
            if (this.writeForWeb == true)
            {
                writer.WriteAttributeString("name", requirement.Information.Name);
                writer.WriteAttributeString("classification", GetClassification(task, requirement));
                writer.WriteAttributeString("documents", requirement.Information.Documents.Count.ToString());
                writer.WriteAttributeString("outputFrom", requirement.Information.Producer == null ? String.Empty : requirement.Information.Producer.Name);
            }
            WriteInformationReference(requirement.Information as InformationFlow);
            writer.WriteEndElement(); // Requirement 
        }

        /// <summary>
        /// Puts a space before every capital letter, then trims the leading space. "SoftLogic"
        /// becomes "Soft Logic", and consecutive capitals are split one by one, so "ABC" becomes "A
        /// B C".
        /// </summary>
        protected static string FormatCamelCasedString(object camelCasedString)
        {
            var value = camelCasedString.ToString();
            return System.Text.RegularExpressions.Regex.Replace(value, "([A-Z])", " $1",
                                System.Text.RegularExpressions.RegexOptions.Compiled).Trim();
        }

        /// <summary>
        /// Looks up the dependency on the task's activity keyed by the requirement's information id
        /// and formats its classification. When no dependency has that id, the result is
        /// Unclassified. task.Activity is read without a check, which WriteTask guarantees in web
        /// mode.
        /// </summary>
        protected static string GetClassification(ITask task, IRequirement requirement)
        {
            ClassificationType classificationType = task.Activity.Dependencies.Contains(requirement.Information.Id)
                                                    ? task.Activity.Dependencies[requirement.Information.Id].
                                                          Classification
                                                    : ClassificationType.Unclassified;
            return FormatCamelCasedString(classificationType);
            
        }

        /// <summary>
        /// The whole element is left out when there are no reasons. Each reason records its type,
        /// the date it was given, an explanation and an action.
        /// </summary>
        private void WriteReasonsForFailure(IUniqueObjectCollection<IReason> reasons)
        {
            if (reasons == null || reasons.Count <= 0)
                return;
            
            writer.WriteStartElement("ReasonsForFailure");
            foreach (IReason reason in reasons)
            {
                WriteReasonForFailure(reason);
            }
            writer.WriteEndElement(); // ReasonsForFailure
        }

        private void WriteReasonForFailure(IReason reason)
        {
            writer.WriteStartElement("ReasonForFailure");
            writer.WriteAttributeString("id", reason.Id.ToString());
            writer.WriteAttributeString("name", reason.Name);
            writer.WriteAttributeString("type", reason.Type.ToString());
            writer.WriteAttributeString("whenGiven", FormatDate(reason.WhenGiven));
            writer.WriteAttributeString("explanation", reason.Explanation);
            writer.WriteAttributeString("action", reason.Action);
            writer.WriteEndElement(); // ReasonForFailure 
        }

        private void WriteDeliverables(IUniqueObjectCollection<IDeliverable> deliverables)
        {
            if (deliverables == null || deliverables.Count <= 0)
                return;
            
            writer.WriteStartElement("Deliverables");
            foreach (IDeliverable deliverable in deliverables)
            {
                WriteDeliverable(deliverable);
            }
            writer.WriteEndElement(); // Deliverables
        }

        /// <summary>
        /// A deliverable without information is skipped, so a written deliverable always carries an
        /// InformationReference. In web mode it also gets the information name and its document
        /// count.
        /// </summary>
        private void WriteDeliverable(IDeliverable deliverable)
        {
            if (deliverable.Information == null)
                return;
            
            writer.WriteStartElement("Deliverable");
            writer.WriteAttributeString("id", deliverable.Id.ToString());
            writer.WriteAttributeString("status", deliverable.Status.ToString());

            if (this.writeForWeb == true)
            {
                writer.WriteAttributeString("name", deliverable.Information == null ? string.Empty : deliverable.Information.Name);
                writer.WriteAttributeString("documents", deliverable.Information == null ? "0" : deliverable.Information.Documents.Count.ToString());
            }

            WriteInformationReference(deliverable.Information as InformationFlow);
            writer.WriteEndElement(); // Deliverable 
        }

        /// <summary>
        /// The element is left out when the task has no constraints. Every constraint date is
        /// written through FormatDate, including ones that have not happened yet.
        /// </summary>
        private void WriteConstraints(IUniqueObjectCollection<IConstraint> constraints)
        {
            if (constraints == null || constraints.Count <= 0)
                return;
            
            writer.WriteStartElement("Constraints");
            foreach (IConstraint constraint in constraints)
            {
                WriteConstraint(constraint);
            }
            writer.WriteEndElement(); // Constraints
        }

        /// <summary>
        /// Each constraint carries its removal state and dates as well as any work-at-risk flag and
        /// reason, all as attributes on one element.
        /// </summary>
        private void WriteConstraint(IConstraint constraint)
        {
            writer.WriteStartElement("Constraint");
            writer.WriteAttributeString("id", constraint.Id.ToString());
            writer.WriteAttributeString("description", constraint.Description);
            writer.WriteAttributeString("howRemoved", constraint.HowRemoved);
            writer.WriteAttributeString("isRemoved", constraint.IsRemoved.ToString());
            writer.WriteAttributeString("removeAutomatically", constraint.RemoveAutomatically.ToString());
            writer.WriteAttributeString("type", constraint.Type.ToString());
            writer.WriteAttributeString("whenApplied", FormatDate(constraint.WhenApplied));
            writer.WriteAttributeString("whenRemoved", FormatDate(constraint.WhenRemoved));
            writer.WriteAttributeString("whenToBeRemoved", FormatDate(constraint.WhenToBeRemoved));
            writer.WriteAttributeString("whyWorkAtRisk", constraint.WhyWorkAtRisk);
            writer.WriteAttributeString("workAtRisk", constraint.WorkAtRisk.ToString());
            writer.WriteEndElement(); // Constraint 
        }

        /// <summary>
        /// Notes follow the same rule as the other task collections: no element is written when the
        /// collection is null or empty.
        /// </summary>
        private void WriteNotes(IUniqueObjectCollection<INote> notes)
        {
            if (notes == null || notes.Count <= 0)
                return;
            
            writer.WriteStartElement("Notes");
            foreach (INote note in notes)
            {
                WriteNote(note);
            }
            writer.WriteEndElement(); // Notes
        }

        private void WriteNote(INote note)
        {
            writer.WriteStartElement("Note");
            writer.WriteAttributeString("id", note.Id.ToString());
            writer.WriteAttributeString("text", note.Text);
            writer.WriteAttributeString("writtenBy", note.WrittenBy);
            writer.WriteAttributeString("writtenOn", FormatDate(note.WrittenOn));
            writer.WriteEndElement(); // Note 
        }

        /// <summary>
        /// Only the task's Reported window uses this method, which is why the element name is fixed
        /// rather than passed in.
        /// </summary>
        private void WritePlannedWindow(DateTimeWindow dateTimeWindow)
        {
            if (dateTimeWindow == null)
                return;
            
            writer.WriteStartElement("Reported");
            writer.WriteAttributeString("start", FormatDate(dateTimeWindow.Start));
            writer.WriteAttributeString("finish", FormatDate(dateTimeWindow.Finish));
            writer.WriteEndElement(); // Reported 
        }

        /// <summary>
        /// Only names are written, so constraint types are identified by name.
        /// </summary>
        private void WriteConstraintTypes(NamedTypeCollection<ConstraintType> constraintTypes)
        {
            writer.WriteStartElement("ConstraintTypes");
            foreach (ConstraintType constraintType in constraintTypes)
            {
                WriteConstraintType(constraintType);
            }
            writer.WriteEndElement(); // ConstraintTypes 
        }

        private void WriteConstraintType(NamedType constraintType)
        {
            writer.WriteStartElement("ConstraintType");
            writer.WriteAttributeString("name", constraintType.Name);
            writer.WriteEndElement(); // ConstraintType 
        }

        /// <summary>
        /// Strips the time of day by going through FormatDate and back through DateTime.Parse, both
        /// under the current culture. A value at 14:30 on some day comes back as midnight of that
        /// same day.
        /// </summary>
        public static DateTime DayFromDate(DateTime value)
        {
            return DateTime.Parse(FormatDate(value));
        }
    }
}
