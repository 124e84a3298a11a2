/*
 * The root of a modelling project. It creates and holds every top-level collection: disciplines,
 * companies, people, stages, calendars, code types, responsible entities, documents, three sets of
 * information flows and the WBS tree, plus the modeller name and a default calendar. Each piece
 * has a public get/set property that returns or replaces the held object. The IModel members
 * return the same objects under read-only interface types.
 */
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Models
{
    public class Model : IModel
    {
        private string modeller;
        private WbsTree wbsTree;
        private ICalendar defaultCalendar;
        private Documents documents;
        private InformationFlows information;
        private InformationFlows externalInputs;
        private InformationFlows externalOutputs;
        private NamedTypeCollection<Company> companies;
        private NamedTypeCollection<Discipline> disciplines;
        private NamedTypeCollection<Person> people;
        private NamedTypeCollection<Stage> stages;
        private CalendarCollection calendars;
        private ResponsibleEntities responsibleEntities;
        private CodeTypes codeTypes;

        /// <summary>
        /// Builds an empty model in which no member is null. The WBS tree gets a root node holding
        /// a "WBS" heading, the modeller starts as an empty string, and the default calendar starts
        /// as the shared Calendar.Default.
        /// </summary>
        public Model()
        {
            disciplines = new NamedTypeCollection<Discipline>();
            companies = new NamedTypeCollection<Company>();
            people = new NamedTypeCollection<Person>();
            stages = new NamedTypeCollection<Stage>();
            calendars = new CalendarCollection();
            codeTypes = new CodeTypes();
            responsibleEntities = new ResponsibleEntities();
            documents = new Documents();
            information = new InformationFlows();
            externalInputs = new InformationFlows();
            externalOutputs = new InformationFlows();
            wbsTree = new WbsTree();
            // The root node comes from the new tree, so the heading set below belongs to this
            // model's own tree.
            WbsNode rootWbsNode = wbsTree.Root;
            rootWbsNode.Value = new Heading("WBS");
            // The root keeps an empty label while its value is the "WBS" heading.
            rootWbsNode.Label = string.Empty;
            modeller = string.Empty;
            defaultCalendar = Velnotro.Modelling.Common.Calendars.Calendar.Default;
        }

        /// <summary>
        /// This setter and the others below accept any value, including null, and replace the held
        /// object outright. Code that kept the old collection keeps working on the detached
        /// instance.
        /// </summary>
        public string Modeller
        {
            get { return modeller; }
            set { modeller = value; }
        }

        public CalendarCollection Calendars
        {
            get { return calendars; }
            set { calendars = value; }
        }

        public NamedTypeCollection<Discipline> Disciplines
        {
            get { return disciplines; }
            set { disciplines = value; }
        }

        public NamedTypeCollection<Person> People
        {
            get { return people; }
            set { people = value; }
        }

        public NamedTypeCollection<Stage> Stages
        {
            get { return stages; }
            set { stages = value; }
        }

        public ResponsibleEntities ResponsibleEntities
        {
            get { return responsibleEntities; }
            set { responsibleEntities = value; }
        }

        public NamedTypeCollection<Company> Companies
        {
            get { return companies; }
            set { companies = value; }
        }

        public Documents Documents
        {
            get { return documents; }
            set { documents = value; }
        }

        public InformationFlows Information
        {
            get { return information; }
            set { information = value; }
        }

        public InformationFlows ExternalInputs
        {
            get { return externalInputs; }
            set { externalInputs = value; }
        }

        public InformationFlows ExternalOutputs
        {
            get { return externalOutputs; }
            set { externalOutputs = value; }
        }

        public WbsTree WbsTree
        {
            get { return wbsTree; }
            set { wbsTree = value; }
        }

        public ICalendar DefaultCalendar
        {
            get { return defaultCalendar; }
            set { defaultCalendar = value; }
        }

        public CodeTypes CodeTypes
        {
            get { return codeTypes; }
            set { codeTypes = value; }
        }

        public override string ToString()
        {
            return "Model";
        }

        /// <summary>
        /// These explicit IModel members hand out the same instances as the public properties,
        /// typed as read-only interfaces. Some read the backing field and others the property,
        /// which gives the same result.
        /// </summary>
        NamedTypeCollection<Company> IModel.Companies
        {
            get { return Companies; }
        }

        NamedTypeCollection<Person> IModel.People
        {
            get { return People; }
        }

        NamedTypeCollection<Stage> IModel.Stages
        {
            get { return Stages; }
        }

        IResponsibleEntities IModel.ResponsibleEntities
        {
            get { return responsibleEntities; }
        }

        IDocuments IModel.Documents
        {
            get { return Documents; }
        }

        IInformationFlows IModel.Information
        {
            get { return information; }
        }

        IInformationFlows IModel.ExternalInputs
        {
            get { return ExternalInputs; }
        }

        IInformationFlows IModel.ExternalOutputs
        {
            get { return ExternalOutputs; }
        }

        IWbsTree IModel.WbsTree
        {
            get { return WbsTree; }
        }

        NamedTypeCollection<Discipline> IModel.Disciplines
        {
            get { return Disciplines; }
        }

        ICalendars IModel.Calendars
        {
            get { return Calendars; }
        }

        ICalendar IModel.DefaultCalendar
        {
            get { return DefaultCalendar; }
        }

        ICodeTypes IModel.CodeTypes
        {
            get { return codeTypes; }
        }

        /// <summary>
        /// Returns false for every activity and never looks at the argument.
        /// </summary>
        public bool IsInChain(IActivity activity)
        {
            return false;
        }
    }
}
