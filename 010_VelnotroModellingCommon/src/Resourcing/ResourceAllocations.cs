using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Responsibilities;

namespace Velnotro.Modelling.Common.Resourcing
{
    /// <summary>
    /// A collection of resource allocations.
    /// </summary>
    public class ResourceAllocations : IResourceAllocations, IEnumerable
    {
        private static readonly ILogger log = Velnotro.Common.Logging.Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly Dictionary<IResponsibleEntity, IResourceAllocation> responsibleEntityToResourceAllocationMap;

        /// <summary>
        /// Initialises a new instance of the <see cref="ResourceAllocations"/> class.
        /// </summary>
        public ResourceAllocations()
        {
            responsibleEntityToResourceAllocationMap = new Dictionary<IResponsibleEntity, IResourceAllocation>();
        }

        /// <summary>
        /// Directly adds a resource allocation.
        /// </summary>
        /// <param name="resourceAllocation">to add.</param>
        /// <remarks>
        /// Modifies the underlying collection.
        /// </remarks>
        public void Add(IResourceAllocation resourceAllocation)
        {
            var responsibleEntity = resourceAllocation.Resource;
            if (responsibleEntityToResourceAllocationMap.ContainsKey(responsibleEntity))
            {
                log.Error("Unable to add resource allocation with responsible entity '{0}', as one has already been added.", responsibleEntity);
                return;
            }
            responsibleEntityToResourceAllocationMap.Add(responsibleEntity, resourceAllocation);
        }

        /// <summary>
        /// Directly removes a resource allocation.
        /// </summary>
        /// <param name="responsibleEntity">to remove.</param>
        /// <remarks>
        /// Modifies the underlying collection.
        /// </remarks>
        public void Remove(IResponsibleEntity responsibleEntity)
        {
            responsibleEntityToResourceAllocationMap.Remove(responsibleEntity);
        }

        /// <summary>
        /// Gets the <see cref="IResourceAllocation"/> with the specified <see cref="IResponsibleEntity"/>.
        /// </summary>
        /// <value>
        /// The <see cref="IResourceAllocation"/>.
        /// </value>
        public IResourceAllocation this[IResponsibleEntity responsibleEntity]
        {
            get { return responsibleEntityToResourceAllocationMap[responsibleEntity]; }
        }

        #region IResourceAllocations Members

        /// <summary>
        /// Gets the number of resource allocations.
        /// </summary>
        /// <value>
        /// The number of resource allocations.
        /// </value>
        public int Count
        {
            get { return responsibleEntityToResourceAllocationMap.Count; }
        }

        /// <summary>
        /// Determines if the collection contains a resource allocation for the specified <see cref="IResponsibleEntity"/>.
        /// </summary>
        /// <param name="responsibleEntity">The <see cref="IResponsibleEntity"/>.</param>
        /// <returns>
        /// <c>true</c> if the collection contains a resource allocation for the specified <see cref="IResponsibleEntity"/>, otherwise <c>false</c>.
        /// </returns>
        public bool Contains(IResponsibleEntity responsibleEntity)
        {
            return responsibleEntityToResourceAllocationMap.ContainsKey(responsibleEntity);
        }

        /// <summary>
        /// Returns the collection as an array of <see cref="IResourceAllocation"/>.
        /// </summary>
        /// <returns>
        /// an array of <see cref="IResourceAllocation"/>.
        /// </returns>
        public IResourceAllocation[] ToArray()
        {
            var array = new IResourceAllocation[Count];
            responsibleEntityToResourceAllocationMap.Values.CopyTo(array, 0);
            return array;
        }

        /// <summary>
        /// Returns a <see cref="System.string"/> that represents the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.string"/> that represents the current <see cref="System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            return string.Format("Count = {0}", Count);
        }

        #endregion

		#region IEnumerable Members
		/// <summary>
		/// Gets the enumerator.
		/// </summary>
        public IEnumerator<IResourceAllocation> GetEnumerator()
        {
            return responsibleEntityToResourceAllocationMap.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region IResourceAllocations Members

        int IResourceAllocations.Count
        {
            get { return Count; }
        }

        bool IResourceAllocations.Contains(IResponsibleEntity responsibleEntity)
        {
            return Contains(responsibleEntity);
        }

        IResourceAllocation IResourceAllocations.this[IResponsibleEntity responsibleEntity]
        {
            get { return responsibleEntity != null ? this[responsibleEntity] : null; }
        }

        #endregion
    }
}
