/*
 * Splits an activity inside one editor transaction. A copy named with a " [1]" suffix is added
 * under the same WBS parent and given most of the original's properties. The original is marked
 * 100% complete up to the project report date. Consumers of the original's outputs that have not
 * started are moved to a new information produced by the copy. The copy then depends critically on
 * the original's first output, so work flows from the original, to the copy, to the consumers that
 * have not started.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Modelling.Common.Activities
{
    public class ActivitySplitter
    {
        private readonly IProjectEditor editor;

        public ActivitySplitter(IProjectEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// Every change is issued as an editor command between Begin and Commit, so the whole split
        /// is recorded as one transaction under the description set below.
        /// </summary>
        public IActivity Split(IActivity original)
        {
            editor.Begin();
            editor.Transaction.Description = string.Format("Split Activity '{0}'", original.Name);

            var parent = original.WbsNode.Parent;
            // For example, an original named "Design" yields a copy "Design [1]", whose output
            // information is named "Information from Design [1]".
            var name = original.Name + " [1]";
            var duration = original.Duration;
            var command = new AddActivityToWbsCommand(editor.Project, parent, name, duration);
            editor.Execute(command);
            var newActivity = command.NewActivity;

            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "Responsibility", original.Responsibility));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "Category", original.Category));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "Description", original.Description));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "EstimatedEffort", original.EstimatedEffort));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "Highlighted", original.Highlighted));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "Stage", original.Stage));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "TimeConstraint", original.TimeConstraint));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "BaselineStart", original.BaselineStart));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "BaselineFinish", original.BaselineFinish));
            editor.Execute(new ModifyActivityPropertyCommand(newActivity, "BaselineDuration", original.BaselineDuration));

            var addInfoCommand = new AddInformationToModelCommand(editor.Project.Model, "Information from " + newActivity.Name);
            editor.Execute(addInfoCommand);
            editor.Execute(new AddOutputToActivityCommand(newActivity, addInfoCommand.Information));

            // The reported window runs from the original's reported start to the project report
            // date, and progress 100 closes the original out over that span.
            var window = new DateTimeWindow(original.Reported.Start, editor.Project.Report);			
            var command2 = new ModifyActivityProgressCommand(editor.Project, original, 100M, window);
            editor.Execute(command2);

            // Each consumer maps to the outputs it must stop depending on; removals run only after
            // both loops finish, so Outputs and Consumers are not altered by this method while
            // they are being enumerated.
            var map = new Dictionary<IActivity, List<IInformationFlow>>();
            foreach (var output in original.Outputs)
            {
                foreach (var consumer in output.Consumers)
                {
                    // Consumers with any progress keep their dependency on the original; only
                    // those at exactly 0% are redirected to the copy's information.
                    if (consumer.PercentComplete == 0)
                    {
                        var command3 = new AddDependencyToActivityCommand(consumer, addInfoCommand.Information, ClassificationType.Critical);
                        editor.Execute(command3);
                        // A consumer can read several outputs of the original, so its list may
                        // gather more than one entry.
                        if (!map.ContainsKey(consumer))
                        {
                            map.Add(consumer, new List<IInformationFlow>());
                        }
                        map[consumer].Add(output);
                    }
                }
            }
            foreach (KeyValuePair<IActivity, List<IInformationFlow>> current in map)
            {
                var activity = current.Key;
                var removeList = current.Value;
                foreach (var dependency in removeList)
                {
                    editor.Execute(new RemoveDependencyFromActivityCommand(activity, dependency));
                }
            }

            // Ensures Outputs[0] exists for the dependency below; an original with no outputs
            // first gets a fresh information named after itself.
            if (original.Outputs.Count == 0)
            {
                var cmd1 = new AddInformationToModelCommand(editor.Project.Model, "Information from " + original.Name);
                editor.Execute(cmd1);
                var cmd2 = new AddOutputToActivityCommand(original, cmd1.Information);				
                editor.Execute(cmd2);
            } 
            
            // The copy waits on the original's first output, chaining original, copy, then the
            // redirected consumers.
            var cmd3 = new AddDependencyToActivityCommand(newActivity, original.Outputs[0], ClassificationType.Critical);
            editor.Execute(cmd3);		
			editor.Commit();
            return newActivity;
        }
    }
}
