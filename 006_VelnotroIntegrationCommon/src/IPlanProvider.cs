/*
 * Declares the contract for a plan provider. It turns XML connection settings into a connection,
 * configures and connects with it, and then creates, deletes, loads, saves, reads, writes,
 * reschedules, validates, locks and unlocks a project. Two model forms meet here: IProject with
 * ICommand change lists in Load and Save, and PlannedProject with IPlannedProjectCommand change
 * lists in Read, Peek and Write. Disposal comes through IDisposable.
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
	public interface IPlanProvider : IDisposable
	{
		string Description { get; }

		ProviderProgressStatus ProgressStatus { get; }

		IProjectConnection ParseConnection(XmlNode connectionSettings);

		bool Configure(IProjectConnection connection, string defaultProjectName, DateTime defaultStartDate);
		
		void Connect(IProjectConnection connection);

		void Delete();

		void Create(string plannedStartDate);

		IProject Load();

		/// <summary>
		/// Along with the change list, it takes a map from WBS path to label and the two flags also
		/// found on IProjectConnection.
		/// </summary>
		void Save(IList<ICommand> changes, IDictionary<string, string> wbsPathToLabelMap, bool updateDisplayCodes, bool useNativeWbs);

        PlannedProject Read();

		PlannedProject Peek();

		void Write(IList<IPlannedProjectCommand> changes);

		void Reschedule();
		
		bool Lock();
		
		bool Unlock();

		IList<Incompatibility> Validate(IProject project);

		/// <summary>
		/// Reports, for the given change list, whether a reload is required.
		/// </summary>
		bool RequiresReload(IList<IPlannedProjectCommand> changes);

		IList<IPlannedProjectCommand> ResolveDuplicates();
	}
}
