/*
 * Declares the provider contract that ProjectProviderFactory returns. A provider reports its batch
 * option and whether it can reschedule, and it raises ReportProgress events. Each project
 * operation receives an IProjectConnection as an argument. IsCompatible gives its verdict as the
 * return value and hands back an issues map through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Integration.Common
{
	public interface IProjectProvider : IDisposable
	{
		string Description { get; }

		BatchOption BatchOption { get; }

		bool CanReschedule { get; }

		event ProjectProgressHandler ReportProgress;
		
		void UserNotification();

		IProjectConnection RequestConnection(string projectName, DateTime projectStartDate);

		bool IsCompatible(IProject project, out Dictionary<string, IList<string>> issues);

		IProject Load(IProjectConnection connection);

		void Update(IProjectConnection connection, XmlDocument commandXml);

		void Reschedule(IProjectConnection connection);

		DateTime GetPlannedProjectEndDate(IProjectConnection connection);

		IProjectConnection ParseConnection(XmlNode connectionSettings);

		void CreateProject(IProjectConnection connection, string plannedStartDate);

		void DeleteProject(IProjectConnection connection);
	}
}
