/*
 * Keeps information flows in an ordered list plus an Id lookup, and an Id can occur only once.
 * Insert drops any flow whose Id is already present, without error. Document.RelatedInformation
 * uses it as the list of flows a document belongs to.
 */
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Relationships
{
    public class InformationFlows : IInformationFlows, IEnumerable
    {
        private readonly List<IInformationFlow> informationFlows;
        private readonly Dictionary<string, IInformationFlow> idToInformationMap;

        public InformationFlows()
        {
            informationFlows = new List<IInformationFlow>();
            idToInformationMap = new Dictionary<string, IInformationFlow>();
        }

        public void Add(IInformationFlow informationFlow)
        {
            Insert(informationFlows.Count, informationFlow);
        }

        public void Insert(int index, IInformationFlow information)
        {
            // Uniqueness is by Id, not by object: a second object carrying the same Id is skipped
            // and the first stays in place.
            if (!idToInformationMap.ContainsKey(information.Id))
            {
                idToInformationMap.Add(information.Id, information);
                // An index beyond Count appends; a negative index reaches List.Insert and throws
                // ArgumentOutOfRangeException.
                index = index > Count ? Count : index;
                informationFlows.Insert(index, information);
            }
        }

        /// <summary>
        /// Removing a flow that isn't present is a no-op, since both removals just return false.
        /// </summary>
        public void Remove(InformationFlow informationFlow)
        {
            idToInformationMap.Remove(informationFlow.Id);
            informationFlows.Remove(informationFlow);
        }

        public int IndexOf(InformationFlow informationFlow)
        {
            return informationFlows.IndexOf(informationFlow);
        }

        public IInformationFlow this[int index]
        {
            get { return informationFlows[index]; }
        }

        public IInformationFlow this[string id]
        {
            get { return idToInformationMap[id]; }
        }

        public int Count
        {
            get { return informationFlows.Count; }
        }

        public override string ToString()
        {
            return string.Format("Count = {0}", informationFlows.Count);
        }

        public IEnumerator<IInformationFlow> GetEnumerator()
        {
            return informationFlows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region IInformationFlows Members

        int IInformationFlows.IndexOf(IInformationFlow information)
        {
            return IndexOf((InformationFlow)information);
        }

        IInformationFlow IInformationFlows.this[int index]
        {
            get { return this[index]; }
        }

        int IInformationFlows.Count
        {
            get { return Count; }
        }

        IInformationFlow IInformationFlows.this[string id]
        {
            get { return this[id]; }
        }

        /// <summary>
        /// This overload searches the list by object equality, while Contains(string) uses the Id
        /// map. InformationFlow does not override Equals, so two objects with the same Id count as
        /// different here.
        /// </summary>
        public bool Contains(IInformationFlow information)
        {
            return informationFlows.Contains(information);
        }

        public bool Contains(string id)
        {
            return idToInformationMap.ContainsKey(id);
        }
        #endregion
    }
}
