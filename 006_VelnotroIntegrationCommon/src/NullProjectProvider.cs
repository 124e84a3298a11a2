/*
 * Provides a project provider that does nothing, for use when no project management application is
 * selected. Each member either returns a fixed answer or returns without acting. Requested or
 * parsed connections come back as a new NullProjectConnection, the compatibility check passes with
 * an empty issue map, rescheduling is reported as unsupported, and Load returns null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Integration.Common
{
    public class NullProjectProvider : ProjectProvider
    {
        public NullProjectProvider()
        {
            // Description is also the ToString text, so the provider displays as [None] wherever
            // it is listed.
            this.Description = "[None]";
            this.BatchOption = BatchOption.None;
        }

        public override bool CanReschedule
        {
            get { return false; }
        }

        public override void UserNotification()
        {
        }

        public override IProjectConnection RequestConnection(string projectName, DateTime projectStartDate)
        {
            return new NullProjectConnection();
        }

        public override bool IsCompatible(IProject project, out Dictionary<string, IList<string>> issues)
        {
            issues = new Dictionary<string, IList<string>>();
            return true;
        }

        /// <summary>
        /// Callers get null rather than an empty project, so anything that uses the result of Load
        /// needs a null check.
        /// </summary>
        public override IProject Load(IProjectConnection connection)
        {
            return null;
        }

        public override void Update(IProjectConnection connection, XmlDocument commandXml)
        {
        }

        public override void Reschedule(IProjectConnection connection)
        {
        }

        /// <summary>
        /// No date is later than MaxValue, and adding any positive span to it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override DateTime GetPlannedProjectEndDate(IProjectConnection connection)
        {
            return DateTime.MaxValue;
        }

        public override IProjectConnection ParseConnection(XmlNode connectionSettings)
        {
            return new NullProjectConnection();
        }

        public override void DeleteProject(IProjectConnection connection)
        {
        }

        public override void Dispose()
        {
        }

        public override string ToString()
        {
            return Description;
        }

        public override void CreateProject(IProjectConnection connection, string plannedStartDate)
        {
        }
    }
}
