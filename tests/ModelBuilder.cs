/*
 * Wraps a ProjectEditor so tests can add headings, activities and dependencies by executing the
 * same commands the program uses. Every change therefore lands on the editor's transaction list,
 * where undo, replay and provider saves can use it. Projects made here get a fixed start and
 * report date, while projects passed in keep their own. ThrowErrors is set on every path.
 */
using System;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Tests
{
    /// <summary>
    /// Builds small models through the program's own commands.
    /// </summary>
    public class ModelBuilder
    {
        public readonly ProjectEditor Editor;

        public ModelBuilder() : this(new ProjectEditor())
        {
        }

        public ModelBuilder(ProjectEditor editor)
        {
            Editor = editor;
            Editor.ThrowErrors = true;
            Editor.Project.Start = new DateTime(2026, 1, 5);
            Editor.Project.Report = new DateTime(2026, 1, 5);
        }

        /// <summary>
        /// Edits a project read from elsewhere, such as a plan provider's.
        /// </summary>
        public ModelBuilder(IProject project)
        {
            Editor = new ProjectEditor(project) { ThrowErrors = true };
        }

        public Project Project
        {
            get { return Editor.Project; }
        }

        public IWbsNode Heading(string name)
        {
            // Headings are always added directly under the WBS root, so this helper cannot make
            // nested headings.
            var command = new AddHeadingToWbsCommand(Project.Model.WbsTree.Root, name);
            Editor.Execute(command);
            return command.HeadingNode;
        }

        public IActivity Activity(IWbsNode heading, string name, int duration)
        {
            var command = new AddActivityToWbsCommand(Project, heading, name, duration);
            Editor.Execute(command);
            return command.NewActivity;
        }

        /// <summary>
        /// Makes the consumer depend on an output of the producer.
        /// </summary>
        public IDependency Link(IActivity producer, IActivity consumer)
        {
            // A dependency runs through an information item: the producer gets it as an output and
            // the consumer depends on it as Critical. For example, Link(survey, report) adds an
            // item named "Survey output".
            var information = new AddInformationToModelCommand(Project.Model, producer.Name + " output");
            Editor.Execute(information);
            Editor.Execute(new AddOutputToActivityCommand(producer, information.Information));
            var dependency = new AddDependencyToActivityCommand(consumer, information.Information, ClassificationType.Critical);
            Editor.Execute(dependency);
            // The dependency is fetched from the consumer's collection by the information's id,
            // not taken from the command.
            return consumer.Dependencies[information.Information.Id];
        }
    }
}
