/*
 * Models a directed graph over activities, where each vertex keeps its predecessors and
 * successors. AddDependency and RemoveDependency update both ends, so the two lists stay mirrored.
 * Collapse merges another vertex into this one, taking over its edges and recording it in
 * Represents, and Expand lists every vertex merged in, at any depth. FindCircuit walks predecessor
 * links to find a cycle.
 */
using System;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Modelling.Common.Sequencing
{
    public class Vertex
    {
        private readonly IList<Vertex> predecessors;
        private readonly IList<Vertex> successors;
        private IList<Vertex> represents;
        private Vertex representitive;
        private readonly IActivity activity;

        public Vertex(IActivity activity)
        {
            this.activity = activity;

            predecessors = new List<Vertex>();
            successors = new List<Vertex>();
            represents = new List<Vertex>();

            representitive = null;
        }

        public IActivity Activity
        {
            get { return activity; }
        }

        public IList<Vertex> Predecessors
        {
            get { return predecessors; }
        }

        public IList<Vertex> Successors
        {
            get { return successors; }
        }

        public Vertex Representitive
        {
            get { return representitive; }
            set { representitive = value; }
        }
        
        public IList<Vertex> Represents
        {
            get { return represents; }
            set { represents = value; }
        }

        /// <summary>
        /// The edges between the two vertices are dropped in both directions before redirection;
        /// otherwise they would become a self-loop on this vertex. Example: if Y has predecessor P
        /// and successor S and is a predecessor of this vertex, afterwards this vertex has
        /// predecessor P, S has predecessor this vertex, and Y has no edges.
        /// </summary>
        public void Collapse(Vertex vertex)
        {
            if (vertex == this)
            {
                throw new ArgumentException("A vertex cannot collapse on itself", vertex.ToString());
            }

            Represent(vertex);
            RemoveDependency(vertex);
            vertex.RemoveDependency(this);

            RedirectPredecessors(vertex);
            RedirectSuccessors(vertex);
        }

        private void Represent(Vertex vertex)
        {
            represents.Add(vertex);
            vertex.Representitive = this;
        }

        public void RemoveDependency(Vertex predecessor)
        {
            if (!predecessors.Contains(predecessor))
            {
                return;
            }

            predecessors.Remove(predecessor);
            predecessor.Successors.Remove(this);
        }
        /// <summary>
        /// Does nothing if the edge already exists, so a predecessor shared by both vertices in
        /// Collapse is not added twice.
        /// </summary>
        public void AddDependency(Vertex predecessor)
        {
            if (predecessors.Contains(predecessor))
            {
                return;
            }

            predecessors.Add(predecessor);
            predecessor.Successors.Add(this);
        }

        private void RedirectPredecessors(Vertex vertex)
        {
            // Works on a copy because RemoveDependency changes vertex.predecessors, which would
            // break the foreach.
            IList<Vertex> copy = new List<Vertex>(vertex.predecessors);
            foreach (Vertex predecessorVertex in copy)
            {
                vertex.RemoveDependency(predecessorVertex);
                AddDependency(predecessorVertex);
            }
        }

        private void RedirectSuccessors(Vertex vertex)
        {
            IList<Vertex> copy = new List<Vertex>(vertex.successors);
            foreach (Vertex successorVertex in copy)
            {
                successorVertex.RemoveDependency(vertex);
                successorVertex.AddDependency(this);
            }
        }

        /// <summary>
        /// Direct members come first, then each one's own expansion. Example: if this vertex
        /// represents [Y] and Y represents [Z], the result is [Y, Z].
        /// </summary>
        public IList<Vertex> Expand()
        {
            List<Vertex> v = new List<Vertex>(represents);

            foreach (Vertex vertex in represents)
            {
                v.AddRange(vertex.Expand());
            }

            return v;
        }

        /// <summary>
        /// circuit is the current path. Example: if C's predecessor is A, A's is B and B's is A,
        /// then starting from an empty list the path grows to [C, A, B]. A is then met again and C
        /// is dropped, leaving [A, B].
        /// </summary>
        public bool FindCircuit(LinkedList<Vertex> circuit)
        {
            if (circuit.Contains(this))
            {
                while (circuit.First.Value != this)
                {
                    circuit.RemoveFirst();
                }
                return true;
            }

            // A vertex with no predecessors cannot lie on a cycle, so it is never added to the
            // path.
            if (predecessors.Count == 0)
            {
                return false;
            }

            circuit.AddLast(this);

            foreach (Vertex predecessorVertex in predecessors)
            {
                if (predecessorVertex.FindCircuit(circuit))
                {
                    return true;
                }
            }

            // Backtracks by removing this vertex, so the path is right for the caller's next
            // predecessor.
            circuit.Remove(this);
            return false;
        }

        public override string ToString()
        {
            return activity.ToString();
        }
    }
}
