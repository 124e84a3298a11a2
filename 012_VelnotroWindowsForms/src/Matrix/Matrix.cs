/*
 * Builds a sparse dependency matrix over a model sequence. Each activity in a display order gets a
 * position, and each dependency whose producer is also displayed is stored in a Cell keyed by two
 * positions. Maps in both directions translate between positions and activities, and the
 * constructors chain so the display order defaults to the sequence's activities and the previewed
 * tears default to an empty list.
 */
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Sequencing;

namespace Velnotro.Windows.Forms.Matrix
{
    internal class Matrix
    {

        /// <summary>
        /// The outer key is the first argument of FindCell and FindOrAddCell and the inner key is
        /// the second; pairs with no dependency have no entry.
        /// </summary>
        private readonly IDictionary<int, Dictionary<int, Cell>> cells;
        private readonly IDictionary<IActivity, int> activityToPositionMap;
        private readonly IModelSequence modelSequence;

        private readonly IDictionary<int, IActivity> positionToActivityMap;
        /// <summary>
        /// Taken from the sequence count and used only as the maps' initial capacity; the Size
        /// property counts displayed activities instead.
        /// </summary>
        private readonly int size;
        private IList<IDependency> previewedTears;

        public Matrix(IModelSequence sequence)
            : this(sequence, sequence.Activities)
        {
        }

        public Matrix(IModelSequence modelSequence, IEnumerable<IActivity> displayOrder)
            : this(modelSequence, displayOrder, new List<IDependency>())
        {            
        }

        public Matrix(IModelSequence modelSequence, IEnumerable<IActivity> displayOrder, IList<IDependency> previewedTears)
        {
            this.modelSequence = modelSequence;
            size = this.modelSequence.Count;

            cells = new Dictionary<int, Dictionary<int, Cell>>();
            activityToPositionMap = new Dictionary<IActivity, int>(size);
            positionToActivityMap = new Dictionary<int, IActivity>(size);

            this.previewedTears = previewedTears;

            // Positions follow displayOrder from zero; an activity listed twice makes Add throw,
            // so each may appear only once.
            int index = 0;
            foreach (Activity activity in displayOrder)
            {
                positionToActivityMap.Add(index, activity);
                activityToPositionMap.Add(activity, index);
                index++;
            }


            foreach (KeyValuePair<IActivity, int> pair in activityToPositionMap)
            {
                IActivity successor = pair.Key;
                int column = activityToPositionMap[successor];
                foreach (Dependency dependency in successor.Dependencies)
                {
                    IActivity predecessor = dependency.Information.Producer;
                    // A dependency with no producer, or whose producer is not in the display
                    // order, gets no cell.
                    if (predecessor == null || !activityToPositionMap.ContainsKey(predecessor))
                    {
                        continue;
                    }

                    int row = activityToPositionMap[predecessor];

                    // The successor's position is passed as the first key and the predecessor's as
                    // the second. For display order A, B, C with C depending on output of A, the
                    // cell is found by FindCell(2, 0). Several dependencies between the same pair
                    // accumulate in one cell.
                    Cell cell = FindOrAddCell(column, row);
                    cell.Successor = successor;
                    cell.Predecessor = predecessor;
                    cell.Dependencies.Add(dependency);
                }
            }
        }

        /// <summary>
        /// Returns null when the first key has no inner dictionary or the second key has no cell,
        /// and creates nothing.
        /// </summary>
        public Cell FindCell(int row, int column)
        {
            Dictionary<int, Cell> o;
            cells.TryGetValue(row, out o);
            if (o == null)
            {
                return null;
            }

            Cell c;
            o.TryGetValue(column, out c);
            return c;
        }

        /// <summary>
        /// Creates the inner dictionary and the cell on first use, so repeated calls with the same
        /// keys return the same Cell.
        /// </summary>
        public Cell FindOrAddCell(int row, int column)
        {
            Dictionary<int, Cell> o;
            cells.TryGetValue(row, out o);
            if (o == null)
            {
                o = new Dictionary<int, Cell>();
                cells.Add(row, o);
            }

            Cell c;
            o.TryGetValue(column, out c);
            if (c == null)
            {
                c = new Cell();
                o.Add(column, c);
            }
            return c;
        }

        public IDictionary<int, IActivity> PositionToActivityMap
        {
            get
            {
                return positionToActivityMap;
            }
        }

        public IDictionary<IActivity, int> ActivityToPositionMap
        {
            get
            {
                return activityToPositionMap;
            }
        }

        public IModelSequence ModelSequence
        {
            get
            {
                return modelSequence;
            }
        }

        public int Size
        {
            get
            {
                return activityToPositionMap.Count;
            }
        }

        public IList<IDependency> PreviewedTears
        {
            set
            {
                previewedTears = value;
            }
            get
            {
                return previewedTears;
            }
        }
    }
}
