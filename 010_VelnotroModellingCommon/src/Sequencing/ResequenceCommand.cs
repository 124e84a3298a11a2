/*
 * Moves a set of activities to given positions in the project's model sequence as an undoable
 * command. Execute first records where each activity currently sits. Execute, Undo and Redo then
 * all call Resequence with a position map: every listed activity is removed, then each is inserted
 * at its key in ascending order. The command's XML lists each activity id with its new position.
 */
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class ResequenceCommand : Command
    {
        private readonly IProject project;
        private readonly SortedDictionary<int, IActivity> activityToNewPositionMap;
        private SortedDictionary<int, IActivity> activityToOldPositionMap;
        private readonly ModelSequence modelSequence;
        
        public ResequenceCommand(IProject project, SortedDictionary<int, IActivity> activityToNewPositionMap)
        {
            this.project = project;
            this.activityToNewPositionMap = activityToNewPositionMap;
            this.modelSequence = (ModelSequence) project.ModelSequence;
            this.xml = BuildXml();
        }

        public IDictionary<int, IActivity> ActivityToNewPositionMap
        {
            get
            {
                return activityToNewPositionMap;
            }
        }

        public IDictionary<int, IActivity> ActivityToOldPositionMap
        {
            get
            {
                return activityToOldPositionMap;
            }
        }

        private string BuildXml()
        {
            StringBuilder xml = new StringBuilder(string.Format("<{0}>", GetType().Name));

            foreach (KeyValuePair<int, IActivity> pair in activityToNewPositionMap)
            {
                IActivity activity = pair.Value;
                int position = pair.Key;

                xml.AppendFormat("\n\t<ActivityReference id=\"{0}\" position=\"{1}\"/>", activity.Id, position);
            }

            xml.AppendFormat("\n</{0}>", GetType().Name);
            return xml.ToString();
        }
        public override string ToString()
        {
            return string.Format("Resequence {0} activities", activityToNewPositionMap.Count);
        }
                
        public override void Execute()
        {
            // Old positions are captured at run time, keyed by each activity's current index, so
            // Undo puts the activities back where they were just before this run.
            activityToOldPositionMap = new SortedDictionary<int, IActivity>();

            foreach (KeyValuePair<int, IActivity> pair in activityToNewPositionMap)
            {
                IActivity activity = pair.Value;
                activityToOldPositionMap.Add(modelSequence.IndexOf(activity), activity);
            }

            Resequence(activityToNewPositionMap);
        }

        public override void Undo()
        {
            Resequence(activityToOldPositionMap);
        }

        public override void Redo()
        {
            Resequence(activityToNewPositionMap);
        }

        /// <summary>
        /// All listed activities are removed before any are inserted, and inserts go in ascending
        /// key order as SortedDictionary enumerates them, so each key ends up as the activity's
        /// final index. Example: [A, B, C] with {0: C, 2: A} becomes [B], then [C, B], then [C, B,
        /// A]. Undo with {0: A, 2: C} gives [A, B, C] again.
        /// </summary>
        private void Resequence(IEnumerable<KeyValuePair<int, IActivity>> activityToPositionMap)
        {
            foreach (KeyValuePair<int, IActivity> pair in activityToPositionMap)
            {
                modelSequence.Remove(pair.Value);
            }

            foreach (KeyValuePair<int, IActivity> pair in activityToPositionMap)
            {
                modelSequence.Insert(pair.Key, pair.Value);
            }
        }
    }
}
