/*
 * Undoable command that adds a responsible entity to a model, creating any named discipline,
 * company or person the model does not have yet. Execute remembers which of those named types it
 * created and builds one ResponsibleEntity. Undo removes the entity and only the types it created,
 * and Redo re-adds those same objects, so ids and references stay stable across undo and redo. The
 * arguments are also serialised to XML at construction.
 */
using System;
using System.Text;
using Velnotro.Common;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.Responsibilities
{
    public class AddResponsibleEntityToModelCommand : Command
    {
        private readonly Model model;
        private readonly string id;
        private readonly string discipline;
        private readonly string company;
        private readonly string person;
        private readonly double dayRate;

        private ResponsibleEntity responsibleEntity;
        private Discipline addedDiscipline;
        private Company addedCompany;
        private Person addedPerson;

        /// <summary>
        /// Generates a new GUID id; the other overload takes an id, so one recorded in the XML can
        /// be reproduced.
        /// </summary>
        public AddResponsibleEntityToModelCommand(IModel model, string discipline, string company, string person, double dayRate) :
            this(model, Guid.NewGuid().ToString(), discipline, company, person, dayRate)
        {

        }

        /// <summary>
        /// The model must be the concrete Model class; any other IModel implementation fails the
        /// cast with InvalidCastException.
        /// </summary>
        public AddResponsibleEntityToModelCommand(IModel model, string id, string discipline, string company, string person, double dayRate)
        {
            this.model = (Model)model;
            this.id = id;
            this.discipline = discipline;
            this.company = company;
            this.person = person;
            this.dayRate = dayRate;
            this.model = (Model)model;
            xml = BuildXml();
        }

        /// <summary>
        /// Writes one element named after the command class, with id, discipline, company, person
        /// and dayRate attributes; dayRate is formatted by double.ToString with the current
        /// culture.
        /// </summary>
        private string BuildXml()
        {
            var stringBuilder = new StringBuilder();

            using (var xmlWriter = Command.CreateWriter(stringBuilder))
            {

                xmlWriter.WriteStartElement(GetType().Name);
                xmlWriter.WriteAttributeString("id", id);
                xmlWriter.WriteAttributeString("discipline", discipline);
                xmlWriter.WriteAttributeString("company", company);
                xmlWriter.WriteAttributeString("person", person);
                xmlWriter.WriteAttributeString("dayRate", dayRate.ToString());
                xmlWriter.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        public IModel Model
        {
            get { return model; }
        }

        public string Discipline
        {
            get { return discipline; }
        }

        public string Company
        {
            get { return company; }
        }

        public string Person
        {
            get { return person; }
        }

        public double DayRate
        {
            get { return dayRate; }
        }

        public IResponsibleEntity ResponsibleEntity
        {
            get { return responsibleEntity; }
        }

        public override string ToString()
        {
            return string.Format("Add ResponsibleEntity discipline=\"{0}\" company=\"{1}\" person=\"{2}\" dayRate=\"{3}\"",
                discipline, company, person, dayRate);
        }

        public override void Execute()
        {
            // Named types are looked up by name and only missing ones are created; the created
            // instance is kept so Undo knows exactly what this command introduced.
            if (!model.Disciplines.Contains(discipline))
            {
                addedDiscipline = new Discipline(discipline);
                model.Disciplines.Add(addedDiscipline);
            }

            if (!model.Companies.Contains(company))
            {
                addedCompany = new Company(company);
                model.Companies.Add(addedCompany);
            }

            if (!model.People.Contains(person))
            {
                addedPerson = new Person(person);
                model.People.Add(addedPerson);
            }

            // Existing or just-created types are fetched by name, with NamedType.None as the
            // fallback if the lookup yields null.
            var disciplineType = model.Disciplines[discipline] ?? NamedType.None;
            var companyType = model.Companies[company] ?? NamedType.None;
            var personType = model.People[person] ?? NamedType.None;

            // The entity takes the command's id, so replaying the same command text gives the same
            // entity id.
            responsibleEntity = new ResponsibleEntity(id, disciplineType, companyType, personType, dayRate);
            model.ResponsibleEntities.Add(responsibleEntity);
        }

        /// <summary>
        /// The entity is removed before the named types it refers to; types that existed before
        /// Execute stay in the model.
        /// </summary>
        public override void Undo()
        {
            model.ResponsibleEntities.Remove(responsibleEntity);
            if (addedDiscipline != null)
            {
                model.Disciplines.Remove(addedDiscipline);
            }
            if (addedCompany != null)
            {
                model.Companies.Remove(addedCompany);
            }
            if (addedPerson != null)
            {
                model.People.Remove(addedPerson);
            }
        }

        /// <summary>
        /// Runs in the reverse order of Undo: named types are restored before the entity that
        /// refers to them, reusing the instances from Execute rather than creating new ones.
        /// </summary>
        public override void Redo()
        {
            if (addedDiscipline != null)
            {
                model.Disciplines.Add(addedDiscipline);
            }
            if (addedCompany != null)
            {
                model.Companies.Add(addedCompany);
            }
            if (addedPerson != null)
            {
                model.People.Add(addedPerson);
            }
            model.ResponsibleEntities.Add(responsibleEntity);
        }
    }
}
