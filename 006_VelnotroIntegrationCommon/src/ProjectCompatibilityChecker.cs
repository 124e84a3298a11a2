/*
 * Serves as a base class for checking one project's compatibility. Subclasses decide IsCompatible
 * and can add entries to the protected issues map, which maps a string key to a list of messages.
 * Issues returns that same dictionary, not a copy, so callers see entries added later.
 */
using System.Collections.Generic;

using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Integration.Common
{
	public abstract class ProjectCompatibilityChecker
	{
		#region Fields
		
		protected readonly IProject project;
		
		protected readonly Dictionary<string, IList<string>> compatibilityIssues;
		
		#endregion
		
		protected ProjectCompatibilityChecker(IProject project)
		{
			this.project = project;
			this.compatibilityIssues = new Dictionary<string, IList<string>>();
		}
		
		#region Properties

		public abstract bool IsCompatible { get; }

		public Dictionary<string, IList<string>> Issues
		{
			get { return this.compatibilityIssues; }
		}

		#endregion
	}
}
