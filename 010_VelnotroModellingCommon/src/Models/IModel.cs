/*
 * Exposes the planning model itself. It holds named lists of disciplines, companies, people and
 * stages, the calendars with a default, responsible entities, documents, information flows,
 * external inputs and outputs, the WBS tree and user code types. IsInChain answers a yes-or-no
 * question for a single activity.
 */
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Modelling.Common.UserDefinedCodes;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Models
{
    public interface IModel
    {
        string Modeller { get; }
        NamedTypeCollection<Discipline> Disciplines { get; }
        NamedTypeCollection<Company> Companies { get; }
        NamedTypeCollection<Person> People { get; }
        NamedTypeCollection<Stage> Stages { get; }
        ICalendars Calendars { get; }
        IResponsibleEntities ResponsibleEntities { get; }
        IDocuments Documents { get; }
        IInformationFlows Information { get; }
        IWbsTree WbsTree { get; }
        IInformationFlows ExternalInputs { get; }
        IInformationFlows ExternalOutputs { get; }
        ICalendar DefaultCalendar { get; }
        ICodeTypes CodeTypes { get; }
        bool IsInChain(IActivity activity);
    }
}
