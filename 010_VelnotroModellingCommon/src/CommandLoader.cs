/*
 * Turns an XML description of one editing step into a command object bound to live objects of a
 * single project. Command(string) first fills in "?" placeholders with a fresh GUID and parses the
 * text, then passes the root element to Command(XmlNode), which picks a private loader by element
 * name. Each loader reads attributes through the ProjectReader helpers and resolves paths, ids and
 * indexes against the model, WBS tree, model manager and wizard captured at construction, then
 * builds the command from those resolved objects. Because references are resolved while loading,
 * every object a command names must already exist when it is loaded, and lookup or parse failures
 * come back as a NoCommand carrying the exception.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Models;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Resourcing;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.Sequencing;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common
{
	/// <summary>
	/// Holds no state beyond the references taken from one project, so a single instance can load
	/// any number of commands for that project in sequence.
	/// </summary>
	public class CommandLoader
	{
		#region fields
		/// <summary>
		/// Class-scoped logger, used for unparsable XML and for activity paths that cannot be
		/// found.
		/// </summary>
		private readonly ILogger log = Logger.GetLogger(typeof(CommandLoader));
		/// <summary>
		/// Kept alongside the cached parts below because several loaders read project.Model,
		/// project.ModelSequence or project.ModelManager afresh on each call instead of using the
		/// cached fields.
		/// </summary>
		private readonly IProject project;
		/// <summary>
		/// Captured once in the constructor, so loaders that use this field see the model that was
		/// current at construction, while those reading project.Model see whatever the project
		/// returns at call time.
		/// </summary>
		private readonly IModel model;
		/// <summary>
		/// Taken from the cached model, not from the project, so it is the tree of that same model.
		/// </summary>
		private readonly IWbsTree wbsTree;
		/// <summary>
		/// Source of work plans, tasks and constraint types for the planning-related loaders.
		/// </summary>
		private readonly IModelManager modelManager;
		/// <summary>
		/// Target of every question, response, rule and test-run loader.
		/// </summary>
		private readonly Wizard wizard;
		#endregion

		#region construction

		/// <summary>
		/// The assignments are ordered because wbsTree is read from model, so model must be set
		/// first; a null project makes the first dereference throw before any field but project is
		/// set.
		/// </summary>
		public CommandLoader(IProject project)
		{
			this.project = project;
			model = project.Model;
			modelManager = project.ModelManager;
			wbsTree = model.WbsTree;
			wizard = project.Wizard;
		}
		#endregion

		#region methods

		#region commands
		/// <summary>
		/// Entry point for text input: returns the loaded command, or a NoCommand whose Exception
		/// holds the parse error when the text is not well-formed XML; failures inside loaders are
		/// handled by Command(XmlNode), so they also arrive as a NoCommand.
		/// </summary>
		public ICommand Command(string xml)
		{
			try
			{
				// Placeholders are substituted on the raw text before parsing, so every attribute
				// written as "?" reaches the loaders as a real GUID string.
				xml = ProcessGuidPlaceHolders(xml);

				// With XmlResolver set to null, the document is parsed without fetching any
				// external resource it might reference, such as a DTD or external entity.
				var doc = new XmlDocument { XmlResolver = null };
				doc.LoadXml(xml);
				var node = doc.DocumentElement;
				// Only the root element is dispatched; sibling commands cannot exist because a
				// well-formed document has exactly one root.
				return Command(node);
			}
			catch (XmlException ex)
			{
				// The logged text is the version after placeholder substitution, so it shows the
				// GUID that was generated, not the original "?".
				log.Error("Unable to parse command xml: {0}", xml);
				return new NoCommand {Exception = ex};
			}
		}

		/// <summary>
		/// Guid.NewGuid() is evaluated once per call, so every "?" in the same text receives the
		/// same value: id="?" parentId="?" both become the same GUID. Only the double-quoted form
		/// "?" is matched; a single-quoted '?' or a "?" with surrounding spaces is left unchanged.
		/// </summary>
		private string ProcessGuidPlaceHolders(string xml)
		{
			return xml.Replace("\"?\"", "\"" + Guid.NewGuid() + "\"");
		}

		/// <summary>
		/// Maps an element name to its loader. Names are compared case-sensitively against
		/// XmlNode.Name, which includes any namespace prefix, so a prefixed element falls through
		/// to the unknown-command branch.
		/// </summary>
		public ICommand Command(XmlNode xmlNode)
		{
			try
			{
				// Each case returns directly, so the first matching name alone decides the loader
				// and no case falls through to another.
				switch (xmlNode.Name)
				{
					case "AddActivityToWbsCommand":
						return LoadAddActivityToWbsCommand(xmlNode);
					case "AddHeadingToWbsCommand":
						return LoadAddHeadingToWbsCommand(xmlNode);
					case "CopyWbsNodeCommand":
						return LoadCopyWbsNodeCommand(xmlNode);
					case "CopyWbsNodesCommand":
						return LoadCopyWbsNodesCommand(xmlNode);
					case "ImportWbsNodesCommand":
						return LoadImportWbsNodesCommand(xmlNode);
					case "MergeWbsCommand":
						return LoadMergeWbsCommand(xmlNode);
					case "UnMergeWbsCommand":
						return LoadUnMergeWbsCommand(xmlNode);
					case "MoveWbsNodeCommand":
						return LoadMoveWbsNodeCommand(xmlNode);
					case "RemoveWbsNodeCommand":
						return LoadRemoveWbsNodeCommand(xmlNode);
					case "RenameWbsNodeCommand":
						return LoadRenameWbsNodeCommand(xmlNode);
					case "LockWbsNodeCommand":
						return LoadLockWbsNodeCommand(xmlNode);
					case "SplitActivityCommand":
						return LoadSplitActivityCommand(xmlNode);
					case "ModifyProjectPropertyCommand":
						return LoadModifyProjectPropertyCommand(xmlNode);
					case "ModifyModelPropertyCommand":
						return LoadModifyModelPropertyCommand(xmlNode);
					case "ModifyHeadingPropertyCommand":
						return LoadModifyHeadingPropertyCommand(xmlNode);
					case "AddDocumentToModelCommand":
						return LoadAddDocumentToModelCommand(xmlNode);
					case "RemoveDocumentFromModelCommand":
						return LoadRemoveDocumentFromModelCommand(xmlNode);
					case "ModifyDocumentPropertyCommand":
						return LoadModifyDocumentPropertyCommand(xmlNode);
					case "AddInformationToModelCommand":
						return LoadAddInformationToModelCommand(xmlNode);
					case "RemoveInformationFromModelCommand":
						return LoadRemoveInformationFromModelCommand(xmlNode);
					case "ModifyInformationPropertyCommand":
						return LoadModifyInformationPropertyCommand(xmlNode);
					case "AddDocumentToInformationCommand":
						return LoadAddDocumentToInformationCommand(xmlNode);
					case "RemoveDocumentFromInformationCommand":
						return LoadRemoveDocumentFromInformationCommand(xmlNode);
					case "AddExternalInputToModelCommand":
						return LoadAddExternalInputToModelCommand(xmlNode);
					case "RemoveExternalInputFromModelCommand":
						return LoadRemoveExternalInputFromModelCommand(xmlNode);
					case "AddExternalOutputToModelCommand":
						return LoadAddExternalOutputToModelCommand(xmlNode);
					case "RemoveExternalOutputFromModelCommand":
						return LoadRemoveExternalOutputFromModelCommand(xmlNode);
					case "AddOutputToActivityCommand":
						return LoadAddOutputToActivityCommand(xmlNode);
					case "RemoveOutputFromActivityCommand":
						return LoadRemoveOutputFromActivityCommand(xmlNode);
					case "AddDependencyToActivityCommand":
						return LoadAddDependencyToActivityCommand(xmlNode);
					case "RemoveDependencyFromActivityCommand":
						return LoadRemoveDependencyFromActivityCommand(xmlNode);
					case "ModifyDependencyPropertyCommand":
						return LoadModifyDependencyPropertyCommand(xmlNode);
					case "ModifyActivityPropertyCommand":
						return LoadModifyActivityPropertyCommand(xmlNode);
                    case "AddNamedTypeToCollectionCommand":
                        return LoadAddNamedTypeToCollectionCommand(xmlNode);
                    case "RemoveNamedTypeFromCollectionCommand":
                        return LoadRemoveNamedTypeFromCollectionCommand(xmlNode);
                    case "RenameNamedTypeInCollectionCommand":
                        return LoadRenameNamedTypeInCollectionCommand(xmlNode);
					case "AddResponsibleEntityToModelCommand":
						return LoadAddResponsibleEntityToModelCommand(xmlNode);
					case "RemoveResponsibleEntityFromModelCommand":
						return LoadRemoveResponsibleEntityFromModelCommand(xmlNode);
					case "ModifyResponsibleEntityPropertyCommand":
						return LoadModifyResponsibleEntityPropertyCommand(xmlNode);
					case "MultiplyWbsNodeCommand":
						return LoadMultiplyWbsNodeCommand(xmlNode);
					case "AddUniqueObjectToCollectionCommand":
						return LoadAddUniqueObjectToCollectionCommand(xmlNode);
					case "RemoveUniqueObjectFromCollectionCommand":
						return LoadRemoveUniqueObjectFromCollectionCommand(xmlNode);
					case "AddTaskToWorkPlanCommand":
						return LoadAddTaskToWorkPlanCommand(xmlNode);
					case "RemoveTaskFromWorkPlanCommand":
						return LoadRemoveTaskFromWorkPlanCommand(xmlNode);
					case "ModifyModelManagerPropertyCommand":
						return LoadModifyModelManagerPropertyCommand(xmlNode);
					case "ModifyTaskPropertyCommand":
						return LoadModifyTaskPropertyCommand(xmlNode);
					case "ModifyWorkPlanPropertyCommand":
						return LoadModifyWorkPlanPropertyCommand(xmlNode);
					case "ModifyConstraintPropertyCommand":
						return LoadModifyConstraintPropertyCommand(xmlNode);
					case "ModifyReasonPropertyCommand":
						return LoadModifyReasonPropertyCommand(xmlNode);
					case "ModifyRequirementPropertyCommand":
						return LoadModifyRequirementPropertyCommand(xmlNode);
					case "ModifyDeliverablePropertyCommand":
						return LoadModifyDeliverablePropertyCommand(xmlNode);
					case "ModifyNotePropertyCommand":
						return LoadModifyNotePropertyCommand(xmlNode);

					case "AddAnchorToModelSequenceCommand":
						return LoadAddAnchorToModelSequenceCommand(xmlNode);
					case "RemoveAnchorFromModelSequenceCommand":
						return LoadRemoveAnchorFromModelSequenceCommand(xmlNode);
					case "ModifyAnchorPositionCommand":
						return LoadModifyAnchorPositionCommand(xmlNode);
					case "AddBlockToModelSequenceCommand":
						return LoadAddBlockToModelSequenceCommand(xmlNode);
					case "RemoveBlockFromModelSequenceCommand":
						return LoadRemoveBlockFromModelSequenceCommand(xmlNode);
					case "ModifyBlockPropertyCommand":
						return LoadModifyBlockPropertyCommand(xmlNode);
					case "FindAndReplaceWbsNodeCommand":
						return LoadFindAndReplaceWbsNodeCommand(xmlNode);
					case "ModifyProjectSynchronizerCommand":
						return LoadModifyProjectSynchronizerCommand(xmlNode);
					// Accepted as a known name but loaded as an empty NoCommand, and it reads
					// nothing from the element.
					case "ResequenceCommand":
						return LoadResequenceCommand();
					case "AddCalendarToModelCommand":
						return LoadAddCalendarToModelCommand(xmlNode);
					case "RenameCalendarCommand":
						return LoadRenameCalendarCommand(xmlNode);
					case "ModifyCalendarDaysOfWeekCommand":
						return LoadModifyCalendarDaysOfWeekCommand(xmlNode);
					case "ModifyCalendarParentCommand":
						return LoadModifyCalendarParentCommand(xmlNode);
					case "AddNonWorkingDayToCalendarCommand":
						return LoadAddNonWorkingDayToCalendarCommand(xmlNode);
					case "AddExceptionToCalendarCommand":
						return LoadAddExceptionToCalendarCommand(xmlNode);
					case "RemoveNonWorkingDayFromCalendarCommand":
						return LoadRemoveNonWorkingDayFromCalendarCommand(xmlNode);
					case "RemoveExceptionFromCalendarCommand":
						return LoadRemoveExceptionFromCalendarCommand(xmlNode);
					case "RenameNonWorkingDayInCalendarCommand":
						return LoadRenameNonWorkingDayInCalendarCommand(xmlNode);
					case "RenameExceptionInCalendarCommand":
						return LoadRenameExceptionInCalendarCommand(xmlNode);
					case "AddCodeTypeToModelCommand":
						return LoadAddCodeTypeToModelCommand(xmlNode);
					case "RemoveCodeTypeFromModelCommand":
						return LoadRemoveCodeTypeFromModelCommand(xmlNode);
					case "RenameCodeTypeInModelCommand":
						return LoadRenameCodeTypeInModelCommand(xmlNode);
					case "AddValueToCodeTypeCommand":
						return LoadAddValueToCodeTypeCommand(xmlNode);
					case "RemoveValueFromCodeTypeCommand":
						return LoadRemoveValueFromCodeTypeCommand(xmlNode);
					case "AddActivityToCodeValueCommand":
						return LoadAddActivityToCodeValueCommand(xmlNode);
					case "RemoveActivityFromCodeValueCommand":
						return LoadRemoveActivityFromCodeValueCommand(xmlNode);
					case "ModifyActivityProgressCommand":
						return LoadModifyActivityProgressCommand(xmlNode);
					case "ModifyWizardAboutCommand":
						return LoadModifyWizardAboutCommand(xmlNode);
					case "AddQuestionToWizardCommand":
						return LoadAddQuestionToWizardCommand(xmlNode);
					case "RemoveQuestionFromWizardCommand":
						return LoadRemoveQuestionFromWizardCommand(xmlNode);
					case "RenameQuestionCommand":
						return LoadRenameQuestionCommand(xmlNode);
					case "MoveQuestionCommand":
						return LoadMoveQuestionCommand(xmlNode);
					case "ModifyQuestionPropertyCommand":
						return LoadModifyQuestionPropertyCommand(xmlNode);
					case "AddRuleToQuestionCommand":
						return LoadAddRuleToQuestionCommand(xmlNode);
					case "RemoveRuleFromQuestionCommand":
						return LoadRemoveRuleFromQuestionCommand(xmlNode);
					case "ModifyRulePropertyCommand":
						return LoadModifyRulePropertyCommand(xmlNode);
					case "AddResponseToQuestionCommand":
						return LoadAddResponseToQuestionCommand(xmlNode);
					case "RemoveResponseFromQuestionCommand":
						return LoadRemoveResponseFromQuestionCommand(xmlNode);
					case "ModifyResponsePropertyCommand":
						return LoadModifyResponsePropertyCommand(xmlNode);
					case "AddActionToResponseCommand":
						return LoadAddActionToResponseCommand(xmlNode);
					case "RemoveActionFromResponseCommand":
						return LoadRemoveActionFromResponseCommand(xmlNode);
					case "AddTestRunToWizardCommand":
						return LoadAddTestRunToWizardCommand(xmlNode);
					case "RemoveTestRunFromWizardCommand":
						return LoadRemoveTestRunFromWizardCommand(xmlNode);
					case "ModifyAnswersInTestRunCommand":
						return LoadModifyAnswersInTestRunCommand(xmlNode);
					case "StartRecordingCommand":
						return LoadStartRecordingCommand(xmlNode);
					case "StopRecordingCommand":
						return LoadStopRecordingCommand(xmlNode);
					case "AddResourceToActivityCommand":
						return LoadAddResourceToActivityCommand(xmlNode);
					case "RemoveResourceFromActivityCommand":
						return LoadRemoveResourceFromActivityCommand(xmlNode);
					case "ModifyResourcePropertyCommand":
						return LoadModifyResourcePropertyCommand(xmlNode);
					// These names are recognised and produce a NoCommand without an exception,
					// which keeps them apart from the unknown-name case below, where an exception
					// is attached.
					case "BeforeSyncCommand":
					case "AfterSyncCommand":                        
					case "CloneUniqueObjectIntoCollectionCommand":
					case "MarkInActivitySynchronizeCommand":
					case "MarkOutActivitySynchronizeCommand":
					case "AddPredecessorToActivityCommand":
					case "RemovePredecessorFromActivityCommand":
					case "NoCommand":
						return LoadNoCommand();

					// An unrecognised element yields a NoCommand whose ArgumentException quotes
					// the whole element's XML, so the offending input can be read from the error.
					default:
						return new NoCommand {Exception = new ArgumentException(string.Format("Unknown command:  {0}", xmlNode.OuterXml))};
				}
			}
			catch (Exception ex)
			{
				return new NoCommand {Exception = ex};
			}
		}

		/// <summary>
		/// Builds a new allocation of the entity with id resourceId to the activity at the given
		/// path, carrying the three effort figures read as doubles through the ProjectReader
		/// helper.
		/// </summary>
		private ICommand LoadAddResourceToActivityCommand(XmlNode xmlNode)
		{
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var resourceId = TryReadingAttribute(xmlNode, "resourceId");
			var activity = model.WbsTree.FindActivity(activityPath);
			// The entity is looked up by id in the model's responsible entities, so the resource
			// must already be defined in the model before it can be allocated.
			var entity = model.ResponsibleEntities[resourceId];
			var budgetedEffort = TryReadingAttributeDouble(xmlNode, "budgetedEffort");
			var actualEffort = TryReadingAttributeDouble(xmlNode, "actualEffort");
			var remainingEffort = TryReadingAttributeDouble(xmlNode, "remainingEffort");
			var allocation = new ResourceAllocation
			                 	{
			                 		Resource = entity,
			                 		BudgetedEffort = budgetedEffort,
									ActualEffort = actualEffort,
									RemainingEffort = remainingEffort
			                 	};
			return new AddResourceToActivityCommand(activity,allocation);
		}
		/// <summary>
		/// Unlike the add loader, this one looks up the existing allocation on the activity by
		/// entity, so the entity must already be allocated to that activity for the lookup to find
		/// it.
		/// </summary>
		private ICommand LoadRemoveResourceFromActivityCommand(XmlNode xmlNode)
		{
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var resourceId = TryReadingAttribute(xmlNode, "resourceId");
			var activity = model.WbsTree.FindActivity(activityPath);
			var entity = model.ResponsibleEntities[resourceId];
			var allocation = activity.ResourceAllocations[entity];
			return new RemoveResourceFromActivityCommand(activity, allocation);
		}
		/// <summary>
		/// Converts the value according to the property name and targets an allocation that must
		/// already exist on the activity, found the same way as in the remove loader.
		/// </summary>
		private ICommand LoadModifyResourcePropertyCommand(XmlNode xmlNode)
		{
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var resourceId = TryReadingAttribute(xmlNode, "resourceId");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			var activity = model.WbsTree.FindActivity(activityPath);
			var entity = model.ResponsibleEntities[resourceId];
			var allocation = activity.ResourceAllocations[entity];
			object typedValue;
			switch(property)
			{
				case "BudgetedEffort":
				case "ActualEffort":
				case "RemainingEffort":
					// double.Parse without a culture uses the current culture, so for example
					// "1,5" and "1.5" are read differently depending on the machine's regional
					// settings.
					typedValue = double.Parse(value);
					break;
				default:
					// Any other property name is passed on as the raw string; the command receives
					// it untyped.
					typedValue = value;
					break;
			}
			return new ModifyResourceAllocationPropertyCommand(activity, allocation, property, typedValue);
		}
		/// <summary>
		/// Only IsSummary is converted, to bool; every other heading property travels as a string.
		/// The cast to Heading throws when the path names an activity rather than a heading, and
		/// the dispatcher turns that into a NoCommand.
		/// </summary>
		private ICommand LoadModifyHeadingPropertyCommand(XmlNode xmlNode)
        {
            var headingPath = TryReadingAttribute(xmlNode, "headingPath");
            var property = TryReadingAttribute(xmlNode, "property");
            var value = TryReadingAttribute(xmlNode, "value");
            var valueObj = ((object)value);
			switch(property)
			{
                case "IsSummary":
                    valueObj = bool.Parse(value);
                    break;
			} 
            var heading = (Heading)wbsTree.Find(headingPath).Value;           
            return new ModifyHeadingPropertyCommand(heading, property, valueObj);
		}
		/// <summary>
		/// Identifies the question by id and the response by its answer text; both must already
		/// exist in the wizard.
		/// </summary>
		private ICommand LoadStopRecordingCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var question = wizard.FindQuestionWithId(questionId);
			var response = question.FindResponse(responseAnswer);
			return new StopRecordingCommand(wizard, question, response);
		}
		/// <summary>
		/// Same lookup as the stop loader, plus an integer checkpoint handed unchanged to the
		/// command.
		/// </summary>
		private ICommand LoadStartRecordingCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var checkpoint = TryReadingAttributeInt32(xmlNode, "checkpoint");
			var question = wizard.FindQuestionWithId(questionId);
			var response = question.FindResponse(responseAnswer);
			return new StartRecordingCommand(wizard, question, response, checkpoint);
		}
		/// <summary>
		/// The test run is chosen by its position in wizard.TestRuns, not by name. Answers come
		/// from Answers/Answer children in document order; when there are none, the command
		/// receives an empty list.
		/// </summary>
		private ICommand LoadModifyAnswersInTestRunCommand(XmlNode xmlNode)
		{
			var index = TryReadingAttributeInt32(xmlNode,"index");
			var testRun = wizard.TestRuns[index];
			var testAnswers = new List<TestAnswer>();
			foreach (XmlNode node in xmlNode.SelectNodes("Answers/Answer"))
			{
				var questionId = TryReadingAttribute(node, "questionId");
				var answer = TryReadingAttribute(node, "answer");
				testAnswers.Add(new TestAnswer(questionId, answer));
			}
			return new ModifyAnswersInTestRunCommand(wizard, testRun, testAnswers);
		}
		/// <summary>
		/// Test runs are addressed by index here as well, so an index past the end makes the list
		/// access throw.
		/// </summary>
		private ICommand LoadRemoveTestRunFromWizardCommand(XmlNode xmlNode)
		{
			var index = TryReadingAttributeInt32(xmlNode, "index");
			var testRun = wizard.TestRuns[index];
			return new RemoveTestRunFromWizardCommand(wizard,testRun);
		}
		/// <summary>
		/// The name and index are passed through without any lookup; no existing test run is
		/// referenced.
		/// </summary>
		private ICommand LoadAddTestRunToWizardCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			var index = TryReadingAttributeInt32(xmlNode, "index");
			return new AddTestRunToWizardCommand(wizard,name,index);
		}
		/// <summary>
		/// The action is addressed by its index within the response, read from actionIndex.
		/// </summary>
		private ICommand LoadRemoveActionFromResponseCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var question = wizard.FindQuestionWithId(questionId);
			var response = question.FindResponse(responseAnswer);
			var index = TryReadingAttributeInt32(xmlNode, "actionIndex");
			return new RemoveActionFromResponseCommand(wizard, question, response, index);
		}
		/// <summary>
		/// The first child of the Action element is passed on as a raw XmlNode for the command to
		/// interpret. If the Action element is missing, SelectSingleNode returns null and the
		/// following access throws, which the dispatcher reports as a NoCommand.
		/// </summary>
		private ICommand LoadAddActionToResponseCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var question = wizard.FindQuestionWithId(questionId);
			var response = question.FindResponse(responseAnswer);
			var answerNode = xmlNode.SelectSingleNode("Action").ChildNodes[0];
			var index = TryReadingAttributeInt32(xmlNode, "actionIndex");
			return new AddActionToResponseCommand(wizard, question, response, answerNode, index);
		}
		/// <summary>
		/// Property and value are both passed as strings; no conversion happens for any response
		/// property.
		/// </summary>
		private ICommand LoadModifyResponsePropertyCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			var question = wizard.FindQuestionWithId(questionId);
			var response = question.FindResponse(responseAnswer);
			return new ModifyResponsePropertyCommand(wizard,
				question,response,property,value);
		}
		/// <summary>
		/// Finds the response by exact string equality on Answer, taking the first match; this
		/// differs from the other response loaders, which go through question.FindResponse.
		/// </summary>
		private ICommand LoadRemoveResponseFromQuestionCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var question = wizard.FindQuestionWithId(questionId);
			var response = question.Responses.Find(r => r.Answer == responseAnswer);
			return new RemoveResponseFromQuestionCommand(wizard,question,response);
		}
		private ICommand LoadAddResponseToQuestionCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var responseAnswer = TryReadingAttribute(xmlNode, "responseAnswer");
			var nextQuestionId = TryReadingAttribute(xmlNode, "nextQuestionId");
			var question = wizard.FindQuestionWithId(questionId);
			var response = new Response(responseAnswer)
			               	{
			               		NextQuestionId = nextQuestionId					               		
			               	};
			return new AddResponseToQuestionCommand(wizard,question,response);
		}
		/// <summary>
		/// The rule is matched on QuestionId alone, so when a question has several rules for the
		/// same question id, the first one found is modified; the remove loader below also matches
		/// on the answer.
		/// </summary>
		private ICommand LoadModifyRulePropertyCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var ruleQuestionId = TryReadingAttribute(xmlNode, "ruleQuestionId");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			var question = wizard.FindQuestionWithId(questionId);
			var rule = question.Rules.Find(r => r.QuestionId == ruleQuestionId);
			return new ModifyRulePropertyCommand(wizard,question,rule,property,value);
		}
		/// <summary>
		/// Matches on both the referenced question id and the answer, so two rules that differ only
		/// in answer can be removed separately.
		/// </summary>
		private ICommand LoadRemoveRuleFromQuestionCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var ruleQuestionId = TryReadingAttribute(xmlNode, "ruleQuestionId");
			var ruleAnswer = TryReadingAttribute(xmlNode, "ruleAnswer");
			var question = wizard.FindQuestionWithId(questionId);
			var rule = question.Rules.Find(r => r.QuestionId == ruleQuestionId && r.Answer == ruleAnswer);
			return new RemoveRuleFromQuestionCommand(wizard,question,rule);
		}
		/// <summary>
		/// A new rule object is created here from the referenced question id and answer; nothing is
		/// looked up except the owning question.
		/// </summary>
		private ICommand LoadAddRuleToQuestionCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var ruleQuestionId = TryReadingAttribute(xmlNode, "ruleQuestionId");
			var ruleAnswer = TryReadingAttribute(xmlNode, "ruleAnswer");
			var question = wizard.FindQuestionWithId(questionId);
			var rule = new Rule(ruleQuestionId,ruleAnswer);
			return new AddRuleToQuestionCommand(wizard,question,rule);
		}
		/// <summary>
		/// Only Type is converted, to the QuestionType enum; Enum.Parse is case-sensitive here and
		/// also accepts a numeric string, so "2" parses even if no member has that value.
		/// </summary>
		private ICommand LoadModifyQuestionPropertyCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			object valueObj;
			switch(property)
			{
				case "Type":
					valueObj = Enum.Parse(typeof (QuestionType),value);
					break;
				default:
					valueObj = value;
					break;
			}
			var question = wizard.FindQuestionWithId(questionId);			
			return new ModifyQuestionPropertyCommand(wizard,question,property,valueObj);
		}
		/// <summary>
		/// The position is read as an int and handed to the command together with the question
		/// found by id.
		/// </summary>
		private ICommand LoadMoveQuestionCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var position = TryReadingAttributeInt32(xmlNode, "position");
			var question = wizard.FindQuestionWithId(questionId);
			return new MoveQuestionCommand(wizard,question,position);
		}
		private ICommand LoadRenameQuestionCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var name = TryReadingAttribute(xmlNode, "name");
			var question = wizard.FindQuestionWithId(questionId);
			return new RenameQuestionCommand(wizard,question,name);
		}
		private ICommand LoadRemoveQuestionFromWizardCommand(XmlNode xmlNode)
		{
			var questionId = TryReadingAttribute(xmlNode, "questionId");
			var question = wizard.FindQuestionWithId(questionId);
			return new RemoveQuestionFromWizardCommand(wizard,question);
		}
		/// <summary>
		/// Reads three text attributes and creates a question from them; no question id is read
		/// from the element.
		/// </summary>
		private ICommand LoadAddQuestionToWizardCommand(XmlNode xmlNode)
		{
            var heading = TryReadingAttribute(xmlNode, "heading");
            var subHeading = TryReadingAttribute(xmlNode, "subHeading");
            var text = TryReadingAttribute(xmlNode, "text");
            return new AddQuestionToWizardCommand(wizard, heading, subHeading, text);
		}
		private ICommand LoadModifyWizardAboutCommand(XmlNode xmlNode)
		{
			// InnerText flattens any markup inside the Value element into plain text, and a
			// missing Value element makes this line throw.
			var about = xmlNode.SelectSingleNode("Value").InnerText;
			return new ModifyWizardAboutCommand(wizard,about);
		}
		/// <summary>
		/// The code type is named rather than resolved here, so the name and value path reach the
		/// command as strings along with project.Model.
		/// </summary>
		private ICommand LoadAddValueToCodeTypeCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			var valuePath = TryReadingAttribute(xmlNode, "valuePath");
			return new AddValueToCodeTypeCommand(project.Model,name,valuePath);
		}
		private ICommand LoadRemoveValueFromCodeTypeCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			var valuePath = TryReadingAttribute(xmlNode, "valuePath");
			return new RemoveValueFromCodeTypeCommand(project.Model,name,valuePath);
		}
		/// <summary>
		/// The activity is the one loader path that logs a warning before returning a NoCommand
		/// when the path is not found. When the node exists but holds a heading, the cast to
		/// IActivity throws instead and the dispatcher catches it.
		/// </summary>
		private ICommand LoadAddActivityToCodeValueCommand(XmlNode xmlNode)
		{
			var activity = TryReadingAttribute(xmlNode, "activity");
			var type = TryReadingAttribute(xmlNode, "type");
			var valuePath = TryReadingAttribute(xmlNode, "valuePath");
			var node = model.WbsTree.Find(activity);
			if(node == null)
			{
                log.Warn("LoadAddActivityToCodeValueCommand: Unable to find Activity at {0}",activity);
                return new NoCommand { Exception = new Exception(string.Format("Unable to find Activity at '{0}'", activity)) };
			}
			return new AddActivityToCodeValueCommand(project.Model, (IActivity) node.Value, type, valuePath);

		}
		/// <summary>
		/// Mirrors the add loader: same path lookup, the same warning and NoCommand on a missing
		/// node, and the same cast.
		/// </summary>
		private ICommand LoadRemoveActivityFromCodeValueCommand(XmlNode xmlNode)
		{
			var activity = TryReadingAttribute(xmlNode, "activity");
			var type = TryReadingAttribute(xmlNode, "type");
			var valuePath = TryReadingAttribute(xmlNode, "valuePath");
			var node = model.WbsTree.Find(activity);
			if (node == null)
			{
                log.Warn("LoadRemoveActivityFromCodeValueCommand: Unable to find Activity at {0}", activity);
                return new NoCommand { Exception = new Exception(string.Format("Unable to find Activity at '{0}'", activity)) };
			}
			return new RemoveActivityFromCodeValueCommand(project.Model, (IActivity) node.Value, type, valuePath);
		}
		/// <summary>
		/// Code types are addressed by name only, so adding, removing and renaming all pass plain
		/// strings to the command.
		/// </summary>
		private ICommand LoadAddCodeTypeToModelCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			return new AddCodeTypeToModelCommand(project.Model,name);
		}
		private ICommand LoadRemoveCodeTypeFromModelCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			return new RemoveCodeTypeFromModelCommand(project.Model, name);
		}
		private ICommand LoadRenameCodeTypeInModelCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			var rename = TryReadingAttribute(xmlNode, "rename");
			return new RenameCodeTypeInModelCommand(project.Model,name,rename);
		}
		/// <summary>
		/// Both calendar ids are passed unresolved, so no calendar lookup happens while loading
		/// this command.
		/// </summary>
		private ICommand LoadModifyCalendarParentCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var parentCalendarId = TryReadingAttribute(xmlNode, "parentCalendarId");
			return new ModifyCalendarParentCommand(project.Model,calendarId,parentCalendarId);
		}
		/// <summary>
		/// Unlike the parent loader, the calendar is resolved here by id from
		/// project.Model.Calendars, so an unknown id fails at load time; the day is read through
		/// the ProjectReader date helper.
		/// </summary>
		private ICommand LoadAddNonWorkingDayToCalendarCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var day = TryReadingAttributeDateTime(xmlNode,"day");
			var name = TryReadingAttribute(xmlNode, "name");
			var calendar = project.Model.Calendars[calendarId];
			return new AddNonWorkingDayToCalendarCommand(calendar,day, name);
		}
		private ICommand LoadAddExceptionToCalendarCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var day = TryReadingAttributeDateTime(xmlNode, "day");
			var name = TryReadingAttribute(xmlNode, "name");
			var calendar = project.Model.Calendars[calendarId];
			return new AddExceptionToCalendarCommand(calendar, day, name);
		}
		/// <summary>
		/// The day identifies which entry to remove, so it must match the stored date as read by
		/// the same helper.
		/// </summary>
		private ICommand LoadRemoveNonWorkingDayFromCalendarCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var day = TryReadingAttributeDateTime(xmlNode, "day");
			var calendar = project.Model.Calendars[calendarId];
			return new RemoveNonWorkingDayFromCalendarCommand(calendar,day);
		}
		private ICommand LoadRemoveExceptionFromCalendarCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var day = TryReadingAttributeDateTime(xmlNode, "day");
			var calendar = project.Model.Calendars[calendarId];
			return new RemoveExceptionFromCalendarCommand(calendar, day);
		}
		/// <summary>
		/// Finds the entry by calendar and day and supplies the new name.
		/// </summary>
		private ICommand LoadRenameNonWorkingDayInCalendarCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var day = TryReadingAttributeDateTime(xmlNode, "day");
			var name = TryReadingAttribute(xmlNode,"name");
			var calendar = project.Model.Calendars[calendarId];
			return new RenameNonWorkingDayInCalendarCommand(calendar,day, name);
		}
		private ICommand LoadRenameExceptionInCalendarCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var day = TryReadingAttributeDateTime(xmlNode, "day");
			var name = TryReadingAttribute(xmlNode, "name");
			var calendar = project.Model.Calendars[calendarId];
			return new RenameExceptionInCalendarCommand(calendar, day, name);
		}
		/// <summary>
		/// The list of working days is passed as the raw attribute string; its format is left to
		/// the command.
		/// </summary>
		private ICommand LoadModifyCalendarDaysOfWeekCommand(XmlNode xmlNode)
		{
			var calendarId = TryReadingAttribute(xmlNode, "calendarId");
			var daysOfWeekList = TryReadingAttribute(xmlNode, "daysOfWeekList");
			return new ModifyCalendarDaysOfWeekCommand(project.Model,calendarId,daysOfWeekList);
		}
		private ICommand LoadRenameCalendarCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttribute(xmlNode, "id");
			var name = TryReadingAttribute(xmlNode, "name");
			return new RenameCalendarCommand(project.Model, id, name);
		}
		/// <summary>
		/// Both the id and the name come from the element; no uniqueness check happens here.
		/// </summary>
		private ICommand LoadAddCalendarToModelCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttribute(xmlNode, "id");
			var name = TryReadingAttribute(xmlNode, "name");
			return new AddCalendarToModelCommand(project.Model, id, name);
		}
		/// <summary>
		/// Static because it reads no instance state; it returns an empty NoCommand for the
		/// ResequenceCommand element.
		/// </summary>
		static private ICommand LoadResequenceCommand()
		{
			return new NoCommand();
		}
		/// <summary>
		/// Shared by every name that is recognised but deliberately loaded as no-op.
		/// </summary>
		static private ICommand LoadNoCommand()
		{
			return new NoCommand();
		}
		private ICommand LoadModifyProjectSynchronizerCommand(XmlNode xmlNode)
		{
			var provider = TryReadingAttribute(xmlNode, "provider");
			// The Connection element is passed as an XmlNode; when it is absent, SelectSingleNode
			// yields null and that null reaches the command.
			var connection = xmlNode.SelectSingleNode("Connection");
			return new ModifyProjectSynchronizerCommand(project,provider,connection);
		}
		private ICommand LoadRemoveBlockFromModelSequenceCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttribute(xmlNode, "id");
			// Blocks are addressed by id within project.ModelSequence.
			return new RemoveBlockFromModelSequenceCommand(project.ModelSequence,id);
		}
		/// <summary>
		/// Reads the block's id, name, duration and required classification, then resolves each
		/// ActivityReference child by activity id.
		/// </summary>
		private ICommand LoadAddBlockToModelSequenceCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttribute(xmlNode, "id");
			var name = TryReadingAttribute(xmlNode, "name");
			var duration = TryReadingAttributeInt32(xmlNode, "duration");
			var classification = TryReadingAttributeEnum<ClassificationType>(xmlNode, "classification");
			// An id-to-activity map of every descendant activity is built on each call, so the
			// cost grows with the size of the WBS. Dictionary.Add throws on a repeated id, and
			// that failure surfaces as a NoCommand.
			IDictionary<string,IActivity> idToActivity = new Dictionary<string, IActivity>();
			foreach(var activity in project.Model.WbsTree.Root.DescendantActivities())
			{
				idToActivity.Add(activity.Id, activity);
			}
			IList<IActivity> activities = new List<IActivity>();
			// References keep document order. An id missing from the map throws
			// KeyNotFoundException; for example, three references where the second names a deleted
			// activity fail the whole load.
			foreach(XmlNode node in xmlNode.SelectNodes("ActivityReference"))
			{
				var activityId = TryReadingAttribute(node, "id");
				activities.Add(idToActivity[activityId]);
			}
			return new AddBlockToModelSequenceCommand(project.ModelSequence, id, classification,name, duration, activities);
		}
		/// <summary>
		/// The anchor's activity comes from its WBS path, and the position is an int taken as
		/// given.
		/// </summary>
		private ICommand LoadAddAnchorToModelSequenceCommand(XmlNode xmlNode)
		{
			var position = TryReadingAttributeInt32(xmlNode, "position");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var activity = model.WbsTree.FindActivity(activityPath);
			return new AddAnchorToModelSequenceCommand(project.ModelSequence, position, activity);
		}
		private ICommand LoadRemoveAnchorFromModelSequenceCommand(XmlNode xmlNode)
		{
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var activity = model.WbsTree.FindActivity(activityPath);
			return new RemoveAnchorFromModelSequenceCommand(project.ModelSequence,activity);
		}
		/// <summary>
		/// The existing anchor is found through the model sequence by its activity, so the activity
		/// must already be anchored.
		/// </summary>
		private ICommand LoadModifyAnchorPositionCommand(XmlNode xmlNode)
		{
			var position = TryReadingAttributeInt32(xmlNode, "position");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var activity = model.WbsTree.FindActivity(activityPath);
			var anchor = project.ModelSequence.FindAnchor(activity);
			return new ModifyAnchorPositionCommand(anchor,position);
		}
		/// <summary>
		/// Converts Classification to the enum and Duration to int, leaving other properties as
		/// strings. The block is looked up before conversion, so an unknown id and a bad value
		/// surface in that order.
		/// </summary>
		private ICommand LoadModifyBlockPropertyCommand(XmlNode xmlNode)
		{
			var blockId = TryReadingAttribute(xmlNode, "id");
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			var block = project.ModelSequence.FindBlock(blockId);
			object value;
			switch(property)
			{
				case "Classification":
					value = Enum.Parse(typeof (ClassificationType), valueStr);
					break;
				case "Duration":
					value = int.Parse(valueStr);
					break;
				default:
					value = valueStr;
					break;
			}
			return new ModifyBlockPropertyCommand(block, property, value);
		}
		/// <summary>
		/// The type attribute chooses the interface and concrete type pair. A missing or empty id
		/// or parentId arrives as Guid.Empty. For the child types, the parent task is looked up by
		/// parentId in the active work plan, so it must exist there.
		/// </summary>
		private ICommand LoadAddUniqueObjectToCollectionCommand(XmlNode xmlNode)
		{
			var type = TryReadingAttribute(xmlNode, "type");
			var id = TryReadingAttributeGuid(xmlNode, "id");
			var parentId = TryReadingAttributeGuid(xmlNode, "parentId");
			switch (type)
			{
				case "IWorkPlan":
					// Work plans live directly in the model manager, so this case uses no parent
					// id.
					return new AddUniqueObjectToCollectionCommand<IWorkPlan, WorkPlan>(modelManager.WorkPlans, id);
				case "ITask":
					// Tasks are added to the active work plan, whichever plan that is when the
					// command is loaded.
					return new AddUniqueObjectToCollectionCommand<ITask, Task>(modelManager.ActiveWorkPlan.Tasks,id,parentId);
				case "IConstraint":
					return new AddUniqueObjectToCollectionCommand<IConstraint, Constraint>(modelManager.ActiveWorkPlan.Tasks[parentId].Constraints, id, parentId);
                case "IReason":
                    return new AddUniqueObjectToCollectionCommand<IReason, Reason>(modelManager.ActiveWorkPlan.Tasks[parentId].ReasonsForFailure, id, parentId);
                case "IRequirement":
                    return new AddUniqueObjectToCollectionCommand<IRequirement, Requirement>(modelManager.ActiveWorkPlan.Tasks[parentId].Requirements, id, parentId);
				case "IDeliverable":
					return new AddUniqueObjectToCollectionCommand<IDeliverable, Deliverable>(modelManager.ActiveWorkPlan.Tasks[parentId].Deliverables, id, parentId);
				case "INote":
					return new AddUniqueObjectToCollectionCommand<INote, Note>(modelManager.ActiveWorkPlan.Tasks[parentId].Notes, id, parentId);
				default:
					// The ArgumentException is caught by the dispatcher and returned inside a
					// NoCommand.
					throw new ArgumentException(string.Format("Unsupported type '{0}'", type));
			}
		}
		/// <summary>
		/// Uses the same type switch as the add loader. The IWorkPlan and ITask cases take no
		/// parent id, while child objects are found through their parent task in the active work
		/// plan.
		/// </summary>
		private ICommand LoadRemoveUniqueObjectFromCollectionCommand(XmlNode xmlNode)
		{
			var type = TryReadingAttribute(xmlNode, "type");
			var id = TryReadingAttributeGuid(xmlNode, "id");
			var parentId = TryReadingAttributeGuid(xmlNode, "parentId");
			switch (type)
			{
				case "IWorkPlan":
					return new RemoveUniqueObjectFromCollectionCommand<IWorkPlan>(modelManager.WorkPlans, id);
				case "ITask":
					return new RemoveUniqueObjectFromCollectionCommand<ITask>(modelManager.ActiveWorkPlan.Tasks, id);
				case "IConstraint":
					return new RemoveUniqueObjectFromCollectionCommand<IConstraint>(modelManager.ActiveWorkPlan.Tasks[parentId].Constraints, id, parentId);
                case "IReason":
                    return new RemoveUniqueObjectFromCollectionCommand<IReason>(modelManager.ActiveWorkPlan.Tasks[parentId].ReasonsForFailure, id, parentId);
                case "IRequirement":
                    return new RemoveUniqueObjectFromCollectionCommand<IRequirement>(modelManager.ActiveWorkPlan.Tasks[parentId].Requirements, id, parentId);
				case "IDeliverable":
					return new RemoveUniqueObjectFromCollectionCommand<IDeliverable>(modelManager.ActiveWorkPlan.Tasks[parentId].Deliverables, id, parentId);
				case "INote":
					return new RemoveUniqueObjectFromCollectionCommand<INote>(modelManager.ActiveWorkPlan.Tasks[parentId].Notes, id, parentId);
				default:
					throw new ArgumentException(string.Format("Unsupported type '{0}'", type));
			}
		}
		/// <summary>
		/// new Guid(string) is used directly, so a missing or malformed id throws FormatException
		/// or ArgumentNullException rather than becoming Guid.Empty as TryReadingAttributeGuid
		/// would.
		/// </summary>
		private ICommand LoadAddTaskToWorkPlanCommand(XmlNode xmlNode)
		{
			var taskId = TryReadingAttribute(xmlNode, "taskId");
			var workplanId = TryReadingAttribute(xmlNode, "workplanId");
			var taskGuid = new Guid(taskId);
			var workplanGuid = new Guid(workplanId);
			// The cast to the concrete WorkPlan type throws when the stored object is another
			// implementation of the work plan interface.
			var workplan = (WorkPlan)project.ModelManager.WorkPlans[workplanGuid];
			return new AddTaskToWorkPlanCommand(workplan, taskGuid);
		}
		private ICommand LoadRemoveTaskFromWorkPlanCommand(XmlNode xmlNode)
		{
			var taskId = TryReadingAttribute(xmlNode, "taskId");
			var workplanId = TryReadingAttribute(xmlNode, "workplanId");
			var taskGuid = new Guid(taskId);
			var workplanGuid = new Guid(workplanId);
			var workplan = (WorkPlan)project.ModelManager.WorkPlans[workplanGuid];
			return new RemoveTaskFromWorkPlanCommand(workplan, taskGuid);
		}
		/// <summary>
		/// The value starts as the raw string and is replaced only for the listed properties; any
		/// unlisted property reaches the command as a string.
		/// </summary>
		private ICommand LoadModifyModelManagerPropertyCommand(XmlNode xmlNode)
		{
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			object value = valueStr;
			switch(property)
			{
				case "PlanningInterval":
				case "LookAheadInterval":
				case "LookAheadCount":
					value = int.Parse(valueStr);
					break;
				case "IsFixedCycle":
					value = bool.Parse(valueStr);
					break;
				case "Review":
				case "Reschedule":
				case "Synchronize":
				case "SaveChanges":
					value = Enum.Parse(typeof (ActionType), valueStr);
					break;
				case "ActiveWorkPlan":
					// ActiveWorkPlan is resolved from a GUID string to the work plan object
					// itself, so the command receives the object rather than its id.
					value = modelManager.WorkPlans[new Guid(valueStr)];
					break;
			}
			return new ModifyModelManagerPropertyCommand(modelManager,property, value);
		}
		/// <summary>
		/// The task is looked up in the active work plan before any conversion, so an unknown id
		/// fails ahead of a bad value.
		/// </summary>
		private ICommand LoadModifyTaskPropertyCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttributeGuid(xmlNode, "id");
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			object value = valueStr;
			var task = modelManager.ActiveWorkPlan.Tasks[id];
			switch(property)
			{
				case "IsActive":
					value = bool.Parse(valueStr);
					break;
				case "Activity":
					// Activity values are WBS paths resolved to the activity object at load time.
					value = model.WbsTree.FindActivity(valueStr);
					break;
				case "PercentComplete":
					value = double.Parse(valueStr);
					break;
				case "ExpectedCompletionDate":
					// DateTime.Parse without a culture reads the string in the current culture,
					// which affects day and month order, as in "03/04/2024".
					value = DateTime.Parse(valueStr);
					break;
				case "UniqueCode":
					value = valueStr;
					break;
				case "Reported":
					// Reported is a window rather than a single date, parsed by
					// DateTimeWindow.Parse.
					value = DateTimeWindow.Parse(valueStr);
					break;
				case "FreeFloat":
					value = int.Parse(valueStr);
					break;
				case "TotalFloat":
					value = int.Parse(valueStr);
					break;
				case "IsFocus":
					value = bool.Parse(valueStr);
					break;
				case "IsReady":
					value = bool.Parse(valueStr);
					break;
				case "LastEditedOn":
					value = DateTime.Parse(valueStr);
					break;
				case "LastUpdatedOn":
					value = DateTime.Parse(valueStr);
					break;
			}
			return new ModifyTaskPropertyCommand(task, property, value);
		}
		/// <summary>
		/// The work plan is found by id among all work plans, not only the active one; Issue and
		/// LookAheadIntervalCount become ints, Period and FocusPeriod become windows, and Status
		/// becomes the enum.
		/// </summary>
		private ICommand LoadModifyWorkPlanPropertyCommand(XmlNode xmlNode)
		{
			Guid id = TryReadingAttributeGuid(xmlNode, "id");
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			object value = valueStr;
			var workplan = modelManager.WorkPlans[id];
			switch(property)
			{
				case "Issue":
				case "LookAheadIntervalCount":
					value = int.Parse(valueStr);
					break;
				case "Period":
				case "FocusPeriod":
					value = DateTimeWindow.Parse(valueStr);
					break;
				case "Status":					
					value = Enum.Parse(typeof (WorkPlanStatusType), valueStr);
					break;				
				case "LastProgressUpdatedOn":
				case "PublishedOn":
					value = DateTime.Parse(valueStr);
					break;
				case "IsReleased":
					value = bool.Parse(valueStr);
					break;
				case "ProjectFinish":
					value = DateTime.Parse(valueStr);
					break;
			}
			return new ModifyWorkPlanPropertyCommand(workplan, property, value);
		}
		/// <summary>
		/// The constraint is reached through its task in the active work plan, so both ids must
		/// resolve there.
		/// </summary>
		private ICommand LoadModifyConstraintPropertyCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttributeGuid(xmlNode, "id");
			var taskId = TryReadingAttributeGuid(xmlNode, "taskId");
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			object value = valueStr;
			var constraint = modelManager.ActiveWorkPlan.Tasks[taskId].Constraints[id];
			switch (property)
			{
				case "WhenApplied":
				case "WhenToBeRemoved":
				case "WhenRemoved":
					value = DateTime.Parse(valueStr);
					break;
				case "Type":
					// An unknown type name does not fail: it becomes NamedType.None. For example,
					// "Permit" with no such type defined is stored as None.
					if (modelManager.ConstraintTypes.Contains(valueStr))
					{
						value = modelManager.ConstraintTypes[valueStr];
					}
					else
					{
						value = NamedType.None;
					}
					break;
				case "WorkAtRisk":
				case "IsRemoved":
				case "RemoveAutomatically":
					value = bool.Parse(valueStr);
					break;
			}
			return new ModifyConstraintPropertyCommand(constraint, taskId, property, value);
		}
        /// <summary>
        /// Status is parsed to the deliverable enum and Information is resolved by id from the
        /// model; other properties stay strings.
        /// </summary>
        private ICommand LoadModifyDeliverablePropertyCommand(XmlNode xmlNode)
        {
            var id = TryReadingAttributeGuid(xmlNode, "id");
            var taskId = TryReadingAttributeGuid(xmlNode, "taskId");
            var property = TryReadingAttribute(xmlNode, "property");
            var valueStr = TryReadingAttribute(xmlNode, "value");
            object value = valueStr;
            var deliverable = modelManager.ActiveWorkPlan.Tasks[taskId].Deliverables[id];
			switch (property)
			{
				case "Status":					
					value = Enum.Parse(typeof (DeliverableStatusType), valueStr);
					break;
				case "Information":
					value = model.Information[valueStr];
					break;
			}
            return new ModifyDeliverablePropertyCommand(deliverable, taskId, property, value);
        }
		/// <summary>
		/// Same pattern as deliverables, plus Tear parsed as bool.
		/// </summary>
		private ICommand LoadModifyRequirementPropertyCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttributeGuid(xmlNode, "id");
			var taskId = TryReadingAttributeGuid(xmlNode, "taskId");
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			object value = valueStr;
			var requirement = modelManager.ActiveWorkPlan.Tasks[taskId].Requirements[id];
			switch (property)
			{
				case "Status":
					value = Enum.Parse(typeof(RequirementStatusType), valueStr);
					break;
				case "Information":
					value = model.Information[valueStr];
					break;
				case "Tear":
					value = bool.Parse(valueStr);
					break;
			}
			return new ModifyRequirementPropertyCommand(requirement, taskId, property, value);
		}
        private ICommand LoadModifyReasonPropertyCommand(XmlNode xmlNode)
        {
            var id = TryReadingAttributeGuid(xmlNode, "id");
            var taskId = TryReadingAttributeGuid(xmlNode, "taskId");
            var property = TryReadingAttribute(xmlNode, "property");
            var valueStr = TryReadingAttribute(xmlNode, "value");
            object value = valueStr;
            var reason = modelManager.ActiveWorkPlan.Tasks[taskId].ReasonsForFailure[id];
			switch (property)
			{
				case "WhenGiven":
					value = DateTime.Parse(valueStr);
					break;
				case "Type":
					// Reason types are resolved against the same ConstraintTypes collection as
					// constraint types, with NamedType.None for names not in it.
					if (modelManager.ConstraintTypes.Contains(valueStr))
					{
						value = modelManager.ConstraintTypes[valueStr];
					}
					else
					{
						value = NamedType.None;
					}
					break;
			}
            return new ModifyReasonPropertyCommand(reason, taskId, property, value);
        }
		/// <summary>
		/// Only WrittenOn is converted, to DateTime; every other note property is passed as text.
		/// </summary>
		private ICommand LoadModifyNotePropertyCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttributeGuid(xmlNode, "id");
			var taskId = TryReadingAttributeGuid(xmlNode, "taskId");
			var property = TryReadingAttribute(xmlNode, "property");
			var valueStr = TryReadingAttribute(xmlNode, "value");
			object value = valueStr;
			var note = modelManager.ActiveWorkPlan.Tasks[taskId].Notes[id];
			if(property == "WrittenOn")
			{
				value = DateTime.Parse(valueStr);
			}
			return new ModifyNotePropertyCommand(note, taskId, property, value);
		}
		/// <summary>
		/// The parent path is resolved without a null check. An empty or missing id chooses the
		/// constructor without an id, so the new activity's id is then left to the command.
		/// </summary>
		private ICommand LoadAddActivityToWbsCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			var name = TryReadingAttribute(xmlNode, "activityName");
			var id = TryReadingAttribute(xmlNode, "id");
			var duration = TryReadingAttributeInt32(xmlNode, "duration");

			return string.IsNullOrEmpty(id) ? new AddActivityToWbsCommand(project, wbsTree.Find(parentPath), name, duration) 
											: new AddActivityToWbsCommand(project, wbsTree.Find(parentPath), name, duration, id);
		}
		/// <summary>
		/// The parent is resolved by path and the heading name is taken from headingName.
		/// </summary>
		private ICommand LoadAddHeadingToWbsCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			var name = TryReadingAttribute(xmlNode, "headingName");
			return new AddHeadingToWbsCommand(wbsTree.Find(parentPath), name);
		}
		/// <summary>
		/// Collects the value attribute of each CachedActivityIds/Id and CachedInformationIds/Id
		/// child in document order and passes both lists, with the source and target nodes, to the
		/// command.
		/// </summary>
		private ICommand LoadCopyWbsNodeCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			IList<string> cachedActivityIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedActivityIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedActivityIds.Add(id);
			}
			IList<string> cachedInformationIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedInformationIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedInformationIds.Add(id);
			}
			return new CopyWbsNodeCommand(project, wbsTree.Find(parentPath), wbsTree.Find(wbsNodePath), cachedActivityIds, cachedInformationIds);
		}
		/// <summary>
		/// Resolves each WbsNodes/WbsNode path in the current tree, keeping document order, then
		/// gathers the same cached id lists as the single-node copy.
		/// </summary>
		private ICommand LoadCopyWbsNodesCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			IList<IWbsNode> wbsNodes = new List<IWbsNode>();
			foreach (XmlNode nodeNode in xmlNode.SelectNodes("WbsNodes/WbsNode"))
			{
				var path = TryReadingAttribute(nodeNode, "path");
				wbsNodes.Add(wbsTree.Find(path));
			}
			IList<string> cachedActivityIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedActivityIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedActivityIds.Add(id);
			}
			IList<string> cachedInformationIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedInformationIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedInformationIds.Add(id);
			}
			return new CopyWbsNodesCommand(project, wbsTree.Find(parentPath), wbsNodes, cachedActivityIds, cachedInformationIds);
		}
		/// <summary>
		/// The source nodes come from a second project parsed from the embedded
		/// ImportedProject/Project element, so their paths are resolved in that project's tree
		/// while the parent path is resolved in this one.
		/// </summary>
		private ICommand LoadImportWbsNodesCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			var reader = new ProjectReader();
			var importedProject = reader.Read(xmlNode.SelectSingleNode("ImportedProject/Project"));
			IList<IWbsNode> wbsNodes = new List<IWbsNode>();
			foreach (XmlNode nodeNode in xmlNode.SelectNodes("WbsNodes/WbsNode"))
			{
				var path = TryReadingAttribute(nodeNode, "path");
				wbsNodes.Add(importedProject.Model.WbsTree.Find(path));
			}
			IList<string> cachedActivityIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedActivityIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedActivityIds.Add(id);
			}
			IList<string> cachedInformationIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedInformationIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedInformationIds.Add(id);
			}
			// Import also carries cached responsible entity ids, which the copy loaders do not
			// read.
			IList<string> cachedResponsibleEntityIds = new List<string>();
			foreach (XmlNode idNode in xmlNode.SelectNodes("CachedResponsibleEntityIds/Id"))
			{
				var id = TryReadingAttribute(idNode, "value");
				cachedResponsibleEntityIds.Add(id);
			}
			return new ImportWbsNodesCommand(project, wbsTree.Find(parentPath), importedProject, wbsNodes, cachedActivityIds, cachedInformationIds, cachedResponsibleEntityIds);
		}
		/// <summary>
		/// A missing node returns a NoCommand with a message but logs nothing, unlike the
		/// code-value loaders.
		/// </summary>
		private ICommand LoadMergeWbsCommand(XmlNode xmlNode)
		{
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var wbsNode = wbsTree.Find(wbsNodePath);
			if (wbsNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", wbsNodePath)) };
			}
			return new MergeWbsCommand(project, wbsNode);
		}
		private ICommand LoadUnMergeWbsCommand(XmlNode xmlNode)
		{
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var wbsNode = wbsTree.Find(wbsNodePath);
			if (wbsNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", wbsNodePath)) };
			}
			return new UnMergeWbsCommand(project, wbsNode);
		}
		/// <summary>
		/// The parent is checked before the node, so when both paths are missing, only the parent
		/// is reported.
		/// </summary>
		private ICommand LoadMoveWbsNodeCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var parent = wbsTree.Find(parentPath);
			var wbsNode = wbsTree.Find(wbsNodePath);
			if (parent == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find Parent WBS Node at '{0}'", parentPath)) };
			}
			if (wbsNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", wbsNodePath)) };
			}
			var position = TryReadingAttributeInt32(xmlNode,"position");
			// The constructor receives fresh lookups of both paths rather than the variables just
			// checked.
			return new MoveWbsNodeCommand(project, wbsTree.Find(wbsNodePath), wbsTree.Find(parentPath), position);
		}
		/// <summary>
		/// Only the parent is validated; the find and replace strings are passed as read.
		/// </summary>
		private ICommand LoadFindAndReplaceWbsNodeCommand(XmlNode xmlNode)
		{
			var parentPath = TryReadingAttribute(xmlNode, "parent");
			IWbsNode parent = wbsTree.Find(parentPath);
			if (parent == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", parentPath)) };
			}
			var find = TryReadingAttribute(xmlNode, "find");
			var replace = TryReadingAttribute(xmlNode, "replace");
			return new FindAndReplaceWbsNodeCommand(parent, find, replace);
		}
		/// <summary>
		/// Validates the path and returns a NoCommand with the path in the message when it does not
		/// resolve.
		/// </summary>
		private ICommand LoadRemoveWbsNodeCommand(XmlNode xmlNode)
		{
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var wbsNode = wbsTree.Find(wbsNodePath);
			if (wbsNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", wbsNodePath)) };
			}
			return new RemoveWbsNodeCommand(project, wbsNode);
		}
		private ICommand LoadRenameWbsNodeCommand(XmlNode xmlNode)
		{
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var wbsNode = wbsTree.Find(wbsNodePath);
			if (wbsNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", wbsNodePath)) };
			}
			var name = TryReadingAttribute(xmlNode, "name");
			return new RenameWbsNodeCommand(project, wbsNode, name);
		}
		/// <summary>
		/// The lock flag is read through the ProjectReader bool helper after the node is found.
		/// </summary>
		private ICommand LoadLockWbsNodeCommand(XmlNode xmlNode)
		{
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var wbsNode = wbsTree.Find(wbsNodePath);
			if (wbsNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find WBS Node at '{0}'", wbsNodePath)) };
			}
			var isLocked = TryReadingAttributeBool(xmlNode, "isLocked");
			return new LockWbsNodeCommand(wbsNode, isLocked);
		}
		/// <summary>
		/// The node is validated for existence only; whether it holds an activity is not checked
		/// here.
		/// </summary>
		private ICommand LoadSplitActivityCommand(XmlNode xmlNode)
		{
			var activityNodePath = TryReadingAttribute(xmlNode, "activityNode");
			var activityNode = wbsTree.Find(activityNodePath);
			if (activityNode == null)
			{
				return new NoCommand { Exception = new Exception(string.Format("Unable to find Activity at '{0}'", activityNodePath)) };
			}
			return new SplitActivityCommand(project, activityNode);
		}
		/// <summary>
		/// DefaultCalendar is resolved from a calendar id to the calendar object; every other model
		/// property is passed as a string.
		/// </summary>
		private ICommand LoadModifyModelPropertyCommand(XmlNode xmlNode)
		{
			var property = TryReadingAttribute(xmlNode, "property");
			object value = TryReadingAttribute(xmlNode, "value");
			if (property == "DefaultCalendar")
			{
				value = project.Model.Calendars[value.ToString()];
			}
			return new ModifyModelPropertyCommand(model, property, value);
		}
		/// <summary>
		/// Start, Finish and Report are parsed as dates in the current culture; other project
		/// properties stay strings.
		/// </summary>
		private ICommand LoadModifyProjectPropertyCommand(XmlNode xmlNode)
		{
			var property = TryReadingAttribute(xmlNode, "property");
			object value = TryReadingAttribute(xmlNode, "value");
			switch(property)
			{
				case "Start":
				case "Finish":
				case "Report":
					value = DateTime.Parse((string) value);
					break;
			}
			return new ModifyProjectPropertyCommand(project, property, value);
		}
		/// <summary>
		/// The document is looked up by its key in model.Documents at load time.
		/// </summary>
		private ICommand LoadModifyDocumentPropertyCommand(XmlNode xmlNode)
		{
			var document = TryReadingAttribute(xmlNode, "document");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			return new ModifyDocumentPropertyCommand(model, model.Documents[document], property, value);
		}
		private ICommand LoadRemoveDocumentFromModelCommand(XmlNode xmlNode)
		{
			var document = TryReadingAttribute(xmlNode, "document");
			return new RemoveDocumentFromModelCommand(model, model.Documents[document]);
		}
		private ICommand LoadAddDocumentToModelCommand(XmlNode xmlNode)
		{
			var name = TryReadingAttribute(xmlNode, "name");
			return new AddDocumentToModelCommand(model, name);
		}
		/// <summary>
		/// External inputs and outputs are addressed by information id and resolved in
		/// model.Information before the command is built.
		/// </summary>
		private ICommand LoadRemoveExternalOutputFromModelCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new RemoveExternalOutputFromModelCommand(model, model.Information[informationId]);
		}
		private ICommand LoadAddExternalOutputToModelCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new AddExternalOutputToModelCommand(model, model.Information[informationId]);
		}
		private ICommand LoadRemoveExternalInputFromModelCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new RemoveExternalInputFromModelCommand(model, model.Information[informationId]);
		}
		private ICommand LoadAddExternalInputToModelCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new AddExternalInputToModelCommand(model, model.Information[informationId]);
		}
		/// <summary>
		/// Resolves both the information and the document by key before building the command.
		/// </summary>
		private ICommand LoadRemoveDocumentFromInformationCommand(XmlNode xmlNode)
		{
			var document = TryReadingAttribute(xmlNode, "document");
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new RemoveDocumentFromInformationCommand(model.Information[informationId], model.Documents[document]);
		}
		private ICommand LoadAddDocumentToInformationCommand(XmlNode xmlNode)
		{
			var document = TryReadingAttribute(xmlNode, "document");
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new AddDocumentToInformationCommand(model.Information[informationId], model.Documents[document]);
		}
		private ICommand LoadModifyInformationPropertyCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			return new ModifyInformationPropertyCommand(model.Information[informationId], property, value);
		}
		private ICommand LoadRemoveInformationFromModelCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			return new RemoveInformationFromModelCommand(model, model.Information[informationId]);
		}
		/// <summary>
		/// The id and name are passed unresolved because the information item does not exist yet.
		/// </summary>
		private ICommand LoadAddInformationToModelCommand(XmlNode xmlNode)
		{
			var id = TryReadingAttribute(xmlNode, "id");
			var name = TryReadingAttribute(xmlNode, "name");
			return new AddInformationToModelCommand(model, id, name);
		}
		/// <summary>
		/// The path must name an activity; a heading makes the cast throw, and a path that resolves
		/// to nothing makes .Value fail.
		/// </summary>
		private ICommand LoadAddOutputToActivityCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var activity = (IActivity) model.WbsTree.Find(activityPath).Value;
			return new AddOutputToActivityCommand(activity, model.Information[informationId]);
		}
		private ICommand LoadRemoveOutputFromActivityCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var activity = (IActivity)model.WbsTree.Find(activityPath).Value;
			return new RemoveOutputFromActivityCommand(activity, model.Information[informationId]);
		}
		/// <summary>
		/// informationId may be a number naming one of the producer's outputs rather than a real
		/// id, so it is rewritten before the lookup. The classification attribute is required: when
		/// it is missing, TryReadingAttributeEnum throws.
		/// </summary>
		private ICommand LoadAddDependencyToActivityCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var producerPath = TryReadingAttribute(xmlNode, "producer");
			informationId = ProcessIndexBasedInformationReferences(informationId, producerPath);
			var information = model.Information[informationId];
			var activity = (IActivity)model.WbsTree.Find(activityPath).Value;
			var classification = TryReadingAttributeEnum<ClassificationType>(xmlNode, "classification");
			return new AddDependencyToActivityCommand(activity, information, classification);
		}

		/// <summary>
		/// A value that does not parse as an integer is returned unchanged as an id. An integer is
		/// read as a one-based output index of the producer: "1" and "0" both give Outputs[0], and
		/// "3" gives Outputs[2]. Any id made only of digits is treated as an index and never looked
		/// up as an id.
		/// </summary>
		private string ProcessIndexBasedInformationReferences(string informationId, string producerPath)
		{
			int informationNumber;
			var success = int.TryParse(informationId, out informationNumber);
			
			if (!success)
			{
				return informationId;
			}
			informationNumber = informationNumber == 0 ? 0 : informationNumber - 1;
			var producerActivity = (IActivity) model.WbsTree.Find(producerPath).Value;
			// When the producer has no outputs, one is created so that index 0 exists. Asking for
			// "2" on such a producer still ends out of range, and the dispatcher turns that into a
			// NoCommand.
			if (producerActivity.Outputs.Count == 0)
			{
				CreateDefaultOutput(producerActivity);
			}
			return producerActivity.Outputs[informationNumber].Id;
		}

		/// <summary>
		/// Adds a new information flow with a fresh GUID id, named from the producer, to both the
		/// model's information and the producer's outputs. This changes the model during loading,
		/// before and apart from the command.
		/// </summary>
		private void CreateDefaultOutput(IActivity producer)
		{
			var outputImpl = new InformationFlow(Guid.NewGuid().ToString())
			                 	{
			                 		Name = "Information from " + producer.Name
			                 	};
			// Both casts require the concrete InformationFlows type and throw for any other
			// implementation of the collections.
			var allOutputs = (InformationFlows) model.Information;
			allOutputs.Add(outputImpl);
			var producerOutputs = (InformationFlows) producer.Outputs;
			producerOutputs.Add(outputImpl);
		}
		/// <summary>
		/// Both the information and the activity are resolved at load time; a numeric id is not
		/// treated as an index here.
		/// </summary>
		private ICommand LoadRemoveDependencyFromActivityCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var information = model.Information[informationId];
			var activity = (IActivity)model.WbsTree.Find(activityPath).Value;
			return new RemoveDependencyFromActivityCommand(activity, information);
		}
		/// <summary>
		/// Converts Classification and Type to their enums and Lag to int. The dependency is then
		/// found on the activity by its information, so that dependency must already exist.
		/// </summary>
		private ICommand LoadModifyDependencyPropertyCommand(XmlNode xmlNode)
		{
			var informationId = TryReadingAttribute(xmlNode, "informationId");
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			object value1;
			switch (property)
			{
				case "Classification":
					value1 = Enum.Parse(typeof (ClassificationType), value);
					break;
				case "Type":
					value1 = Enum.Parse(typeof (DependencyType), value);
					break;
				case "Lag":
					value1 = int.Parse(value);
					break;
				default:
					value1 = value;
					break;
			}
			var information = model.Information[informationId];
			var activity = (IActivity)model.WbsTree.Find(activityPath).Value;
			IDependency dependency = activity.Dependencies[information];
			return new ModifyDependencyPropertyCommand(dependency, property, value1);
		}
		/// <summary>
		/// Percent complete is parsed as decimal and the actual window with DateTimeWindow.Parse,
		/// both directly rather than through the ProjectReader helpers.
		/// </summary>
		private ICommand LoadModifyActivityProgressCommand(XmlNode xmlNode)
		{
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var percentComplete = decimal.Parse(TryReadingAttribute(xmlNode, "percentComplete"));
			var actual = DateTimeWindow.Parse(TryReadingAttribute(xmlNode, "actual"));
			var activity = (IActivity)model.WbsTree.Find(activityPath).Value;
			return new ModifyActivityProgressCommand(project, activity, percentComplete, actual);
		}
		/// <summary>
		/// Converts the value by property name before resolving the activity, so a bad value is
		/// reported ahead of a bad path.
		/// </summary>
		private ICommand LoadModifyActivityPropertyCommand(XmlNode xmlNode)
		{
			var activityPath = TryReadingAttribute(xmlNode, "activity");
			var property = TryReadingAttribute(xmlNode, "property");
			var value = TryReadingAttribute(xmlNode, "value");
			object typedValue;
			switch (property)
			{
                case "Duration":
                case "BaselineDuration":    
                case "EstimatedEffort":
                case "FreeFloat":
                case "TotalFloat":
                    typedValue = int.Parse(value);
                    break;
				case "PercentComplete":
					typedValue = decimal.Parse(value);
					break;
				// IsMilestone is rewritten into a Type change: "true" gives FinishMilestone and
				// "false" gives Activity, so the command sees property "Type".
				case "IsMilestone":
					property = "Type";
					var isMilestone = bool.Parse(value);
					typedValue = isMilestone
		                 		? ActivityType.FinishMilestone
		                 		: ActivityType.Activity;
					break;
				case "Type":
					typedValue = Enum.Parse(typeof (ActivityType), value);
					break;
				case "Highlighted":
					typedValue = bool.Parse(value);
					break;
				case "Category":
					typedValue = Enum.Parse(typeof (ActivityCategory), value);
					break;
				case "Stage":
					// A stage name with no match becomes NamedType.None instead of an error.
					typedValue = model.Stages[value] ?? NamedType.None;
					break;
				case "Responsibility":
					// Tries the value as an entity key first, then through GetEntity, and falls
					// back to ResponsibleEntity.None when neither finds an entity.
					if (model.ResponsibleEntities.Contains(value))
					{
						typedValue = model.ResponsibleEntities[value];
					}
					else
					{
						typedValue = model.ResponsibleEntities.GetEntity(value) ??
						             ResponsibleEntity.None;
					}
					break;
				case "TimeConstraint":
					// Time constraints have their own parser; a value it rejects throws and
					// becomes a NoCommand.
					typedValue = TimeConstraint.Parse(value);
					break;
				case "Actual":
				case "Reported":
				case "Scheduled":
				case "Earliest":
				case "Latest":
					typedValue = DateTimeWindow.Parse(value);
					break;
				case "Baseline":
				case "BaselineStart":
				case "BaselineFinish":
					typedValue = DateTime.Parse(value);
					break;
				default:
					typedValue = value;
					break;
			}

			var activity = (IActivity) model.WbsTree.Find(activityPath).Value;
			return new ModifyActivityPropertyCommand(activity, property, typedValue);
		}
        /// <summary>
        /// Discipline, Company, Person and Stage collections belong to the model, while
        /// ConstraintType belongs to the model manager; any other type name throws.
        /// </summary>
        private ICommand LoadAddNamedTypeToCollectionCommand(XmlNode xmlNode)
        {
            var type = TryReadingAttribute(xmlNode, "type");
            var name = TryReadingAttribute(xmlNode, "name");
            switch (type)
            {
                case "Discipline":
                    return new AddNamedTypeToCollectionCommand<Discipline>(model.Disciplines, name);
                case "Company":
                    return new AddNamedTypeToCollectionCommand<Company>(model.Companies, name);
                case "Person":
                    return new AddNamedTypeToCollectionCommand<Person>(model.People, name);
                case "Stage":
                    return new AddNamedTypeToCollectionCommand<Stage>(model.Stages, name);
                case "ConstraintType":
                    return new AddNamedTypeToCollectionCommand<ConstraintType>(modelManager.ConstraintTypes, name);
            }
            throw new ArgumentException(string.Format("Unsupported type '{0}'", type));
        }
        /// <summary>
        /// Same type-to-collection mapping as the add loader, removing by name.
        /// </summary>
        private ICommand LoadRemoveNamedTypeFromCollectionCommand(XmlNode xmlNode)
        {
            var type = TryReadingAttribute(xmlNode, "type");
            var name = TryReadingAttribute(xmlNode, "name");
            switch (type)
            {
                case "Discipline":
                    return new RemoveNamedTypeFromCollectionCommand<Discipline>(model.Disciplines, name);
                case "Company":
                    return new RemoveNamedTypeFromCollectionCommand<Company>(model.Companies, name);
                case "Person":
                    return new RemoveNamedTypeFromCollectionCommand<Person>(model.People, name);
                case "Stage":
                    return new RemoveNamedTypeFromCollectionCommand<Stage>(model.Stages, name);
                case "ConstraintType":
                    return new RemoveNamedTypeFromCollectionCommand<ConstraintType>(modelManager.ConstraintTypes, name);
            }
            throw new ArgumentException(string.Format("Unsupported type '{0}'", type));
        }
        /// <summary>
        /// Accepts only the four model collections; ConstraintType is not in this switch, so
        /// renaming one throws and comes back as a NoCommand.
        /// </summary>
        private ICommand LoadRenameNamedTypeInCollectionCommand(XmlNode xmlNode)
        {
            var type = TryReadingAttribute(xmlNode, "type");
            var name = TryReadingAttribute(xmlNode, "name");
            var rename = TryReadingAttribute(xmlNode, "rename");
            switch (type)
            {
                case "Discipline":
                    return new RenameNamedTypeInCollectionCommand<Discipline>(model.Disciplines, name, rename);
                case "Company":
                    return new RenameNamedTypeInCollectionCommand<Company>(model.Companies, name, rename);
                case "Person":
                    return new RenameNamedTypeInCollectionCommand<Person>(model.People, name, rename);
                case "Stage":
                    return new RenameNamedTypeInCollectionCommand<Stage>(model.Stages, name, rename);
            }
            throw new ArgumentException(string.Format("Unsupported type '{0}'", type));
        }
        /// <summary>
        /// Discipline, company and person are passed as names, and dayRate is parsed with the
        /// current culture; a missing dayRate makes double.Parse throw.
        /// </summary>
        private ICommand LoadAddResponsibleEntityToModelCommand(XmlNode xmlNode)
        {
            var id = TryReadingAttribute(xmlNode, "id");
            var discipline = TryReadingAttribute(xmlNode, "discipline");
            var company = TryReadingAttribute(xmlNode, "company");
            var person = TryReadingAttribute(xmlNode, "person");
            var dayRate = double.Parse(TryReadingAttribute(xmlNode, "dayRate"));
            return new AddResponsibleEntityToModelCommand(model, id, discipline, company, person, dayRate);
        }
        private ICommand LoadRemoveResponsibleEntityFromModelCommand(XmlNode xmlNode)
        {
            var id = TryReadingAttribute(xmlNode, "id");
            var responsibleEntity = model.ResponsibleEntities[id];
            return new RemoveResponsibleEntityFromModelCommand(model, responsibleEntity);
        }
        /// <summary>
        /// Discipline, Company and Person are resolved by name from the model's collections and
        /// DayRate is parsed as double; any property not listed throws, unlike most other property
        /// loaders, which pass unknown properties through as strings.
        /// </summary>
        private ICommand LoadModifyResponsibleEntityPropertyCommand(XmlNode xmlNode)
        {
            var id = TryReadingAttribute(xmlNode, "id");
            var property = TryReadingAttribute(xmlNode, "property");
            var value = TryReadingAttribute(xmlNode, "value");
            object typedValue = value;
            var responsibility = model.ResponsibleEntities[id];
            switch (property)
            {
                case "Discipline":
                    typedValue = model.Disciplines[value];
                    break;
                case "Company":
                    typedValue = model.Companies[value];
                    break;
                case "Person":
                    typedValue = model.People[value];
                    break;
                case "DayRate":
                    typedValue = double.Parse(value);
                    break;
            	case "Calendar":
					// typedValue still holds the raw string at this point, so ToString() yields
					// the calendar id from the value attribute.
					typedValue = project.Model.Calendars[typedValue.ToString()];
					break;
                default:
                    throw new ArgumentException(string.Format("Unsupported property '{0}'", property));
            }
            return new ModifyResponsibleEntityPropertyCommand(responsibility, property, typedValue);
        }
		/// <summary>
		/// The node path is not checked here, and the duplicate count is passed as read.
		/// </summary>
		private ICommand LoadMultiplyWbsNodeCommand(XmlNode xmlNode)
		{
			var wbsNodePath = TryReadingAttribute(xmlNode, "wbsNode");
			var duplicates = TryReadingAttributeInt32(xmlNode, "duplicates");
			return new MultiplyWbsNodeCommand(project, wbsTree.Find(wbsNodePath), duplicates);
		}
		/// <summary>
		/// The thin wrappers below delegate to ProjectReader so that commands and projects read
		/// attributes the same way.
		/// </summary>
		private static string TryReadingAttribute(XmlNode xmlNode, string name)
		{
			return ProjectReader.TryReadingAttribute(xmlNode, name);
		}
		private static int TryReadingAttributeInt32(XmlNode xmlNode, string name)
		{
			return ProjectReader.TryReadingAttributeInt32(xmlNode, name);
		}
		private double TryReadingAttributeDouble(XmlNode xmlNode, string name)
		{
			return ProjectReader.TryReadingAttributeDouble(xmlNode, name);
		}
		private static DateTime TryReadingAttributeDateTime(XmlNode xmlNode, string name)
		{
			return ProjectReader.TryReadingAttributeDateTime(xmlNode, name);
		}
		private static bool TryReadingAttributeBool(XmlNode xmlNode, string name)
		{
			return ProjectReader.TryReadingAttributeBool(xmlNode, name);
		}
		/// <summary>
		/// A missing or empty value yields Guid.Empty instead of an error. A malformed one, such as
		/// "abc", raises an ArgumentException that names the attribute, the value and the element.
		/// </summary>
		private static Guid TryReadingAttributeGuid(XmlNode xmlNode, string name)
		{
			var value = TryReadingAttribute(xmlNode, name);
			if (string.IsNullOrEmpty(value))
			{
				return Guid.Empty;
			}
			try
			{
				return new Guid(value);
			}
			catch
			{
				throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Guid", name, value, xmlNode.Name));
			}
		}
		/// <summary>
		/// Unlike the Guid reader, a missing or empty value throws. Parsing is case-sensitive, and
		/// a failure is rethrown as an ArgumentException naming the attribute, value, element and
		/// target type.
		/// </summary>
		private static T TryReadingAttributeEnum<T>(XmlNode xmlNode, string name)
		{
			var value = TryReadingAttribute(xmlNode, name);
			if (string.IsNullOrEmpty(value))
			{
				throw new ArgumentException(string.Format("Unable to find attribute '{0}' within element '{1}'.", name, xmlNode.Name));
			}
			try
			{
				return (T)Enum.Parse(typeof(T), value);
			}
			catch
			{
				throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type {3}", name, value, xmlNode.Name, typeof(T)));
			}
		}
        #endregion

        #endregion
    }
}
