/*
 * Fulfils the PlanProvider contract for a model with no planning application behind it.
 * Connecting, writing, deleting and rescheduling do nothing. Reads return null, and checks report
 * success or that nothing needs doing, so callers can run the same exchange sequence as with a
 * real plan.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// The provider of a model that is linked to no planning application: every exchange does nothing.
    /// </summary>
    public class NullPlanProvider : PlanProvider
    {
        public NullPlanProvider(ProjectProviderConfig config, IProviderProgressHandler progressHandler)
            : base(config, progressHandler)
        {
        }

        /// <summary>
        /// The settings are ignored, and every call returns a new empty connection.
        /// </summary>
        public override IProjectConnection ParseConnection(XmlNode connectionSettings)
        {
            return new NullProjectConnection();
        }

        /// <summary>
        /// Returns true because there is nothing for the user to set up, so configuration always
        /// counts as accepted.
        /// </summary>
        public override bool Configure(IProjectConnection connection, string defaultProjectName, DateTime defaultStartDate)
        {
            return true;
        }

        public override void Connect(IProjectConnection connection)
        {
        }

        public override void Delete()
        {
        }

        public override void Create(string plannedStartDate)
        {
        }

        /// <summary>
        /// Load, Read and Peek all return null because there is no plan to read a project from.
        /// Callers must handle a null project.
        /// </summary>
        public override IProject Load()
        {
            return null;
        }

        public override PlannedProject Read()
        {
            return null;
        }

        public override PlannedProject Peek()
        {
            return null;
        }

        public override void Save(IList<ICommand> changes, IDictionary<string, string> wbsPathToLabelMap, bool updateDisplayCodes, bool useNativeWbs)
        {
        }

        public override void Write(IList<IPlannedProjectCommand> changes)
        {
        }

        public override void Reschedule()
        {
        }

        /// <summary>
        /// Locking and unlocking always succeed because there is no shared plan to guard.
        /// </summary>
        public override bool Lock()
        {
            return true;
        }

        public override bool Unlock()
        {
            return true;
        }

        /// <summary>
        /// Returns an empty list each time, so any project counts as compatible.
        /// </summary>
        public override IList<Incompatibility> Validate(IProject project)
        {
            return new List<Incompatibility>();
        }

        /// <summary>
        /// Never asks for a reload, because Write changes nothing.
        /// </summary>
        public override bool RequiresReload(IList<IPlannedProjectCommand> changes)
        {
            return false;
        }

        public override IList<IPlannedProjectCommand> ResolveDuplicates()
        {
            return new List<IPlannedProjectCommand>();
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// Shows the provider's Description from the base class, for example when the provider is
        /// listed for selection.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
