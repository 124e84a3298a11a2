using System;
using System.Collections.Generic;
using System.Xml;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// The base of the older <see cref="IProjectProvider"/> API: a provider describes itself and its batching,
    /// and the exchange with the planning application is left to each provider.
    /// </summary>
    public abstract class ProjectProvider : IProjectProvider
    {
        public string Description { get; protected set; }

        public BatchOption BatchOption { get; protected set; }

        public abstract bool CanReschedule { get; }

        public event ProjectProgressHandler ReportProgress;

        public abstract void UserNotification();

        public abstract IProjectConnection RequestConnection(string projectName, DateTime projectStartDate);

        public abstract bool IsCompatible(IProject project, out Dictionary<string, IList<string>> issues);

        public abstract IProject Load(IProjectConnection connection);

        public abstract void Update(IProjectConnection connection, XmlDocument commandXml);

        public abstract void Reschedule(IProjectConnection connection);

        public abstract DateTime GetPlannedProjectEndDate(IProjectConnection connection);

        public abstract IProjectConnection ParseConnection(XmlNode connectionSettings);

        public abstract void CreateProject(IProjectConnection connection, string plannedStartDate);

        public abstract void DeleteProject(IProjectConnection connection);

        public abstract void Dispose();
    }
}
