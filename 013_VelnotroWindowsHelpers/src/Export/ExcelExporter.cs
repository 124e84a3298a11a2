/*
 * Writes a project's WBS as tab-separated rows: one header row, then a two-column row for each
 * heading and an activity row with eleven detail columns plus three dependency columns.
 * WriteWbsNode picks the row kind from the node's value. WriteActivity puts an activity's first
 * dependency that has a producer on the activity's own row and each further one on a row of its
 * own below.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Windows.Helpers.Export
{
	public partial class ExcelExporter
	{
		private static readonly ILogger log = Logger.GetLogger (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		private readonly IProjectEditor editor;
		private readonly string fileName;
		private Range range;

		public ExcelExporter (IProjectEditor editor, string fileName)
		{
			this.editor = editor;
			this.fileName = fileName;
		}

		private void WriteHeader()
		{
			// Fourteen column titles: activity rows fill the first eleven and dependency data
			// fills the last three.
			WriteLine ("Activity WBS Number\tActivity Name\tActivity Duration\tActivity Effort\tPercent Complete\tActivity Discipline\tActivity Company\tActivity Role\tIs Milestone?\tActivity Stage\tActivity Category\tDependency (Information Input)\tPredecessor Activity WBS Number\tDependency Classification");
		}

		private void WriteWbsNode(IWbsNode wbsNode)
		{
			if (wbsNode.Value is Heading)
			{ 
				WriteHeading (wbsNode.Value as Heading);
			}
			 else
			{
				// Any value that is not a Heading goes down the activity path.
				WriteActivity (wbsNode.Value as IActivity);
			}
		}

		private void WriteHeading(IWbsValue heading)
		{
			string exportedLine = string.Format ("{0}\t{1}", heading.WbsNode.Label, heading.Name);
			WriteLine (exportedLine);
		}

		private void WriteActivity(IActivity activity)
		{
			string exportedLine = "{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}";

			exportedLine = string.Format(exportedLine, 
				activity.WbsNode.Label, 
				activity.Name, 
				activity.Duration, 
				activity.EstimatedEffort, 
				activity.PercentComplete, 
				activity.Responsibility.Discipline ?? NamedType.None, 
				activity.Responsibility.Company ?? NamedType.None, 
				activity.Responsibility.Person ?? NamedType.None, 
				activity.Type, 
				activity.Stage ?? NamedType.None,
				activity.Category);

			// Dependencies with no producer are dropped, because BuildDependencyLine reads the
			// producer's WBS label.
			var dependencies = new System.Collections.Generic.List<Velnotro.Modelling.Common.Relationships.IDependency>();

			foreach (var d in activity.Dependencies)
			{
				if (d.Information.Producer != null)
				{
					dependencies.Add(d);
				}
			}

			if (dependencies.Count == 0)
			{
				// With no producer dependencies, three empty cells keep the row fourteen columns
				// wide.
				exportedLine = string.Format("{0}\t{1}\t{2}\t{3}", exportedLine, string.Empty, string.Empty, string.Empty);
			}
			else
			{
				exportedLine = string.Format("{0}\t{1}", exportedLine, BuildDependencyLine(dependencies[0]));
			}

			WriteLine(exportedLine);

			for (var i = 1; i < dependencies.Count; i++)
			{   
				var dependency = dependencies[i];
				// Eleven tabs leave the activity cells empty, so the dependency lands in columns
				// twelve to fourteen. For example, three producer dependencies give the activity
				// row plus two rows of this form.
				WriteLine(string.Format("\t\t\t\t\t\t\t\t\t\t\t{0}", BuildDependencyLine(dependency)));
			}
		}

		private static string BuildDependencyLine(Velnotro.Modelling.Common.Relationships.IDependency dependency)
		{
			// Produces three cells: the information name, the producer's WBS label and the
			// classification.
			return string.Format("{0}\t{1}\t{2}", dependency.Information.Name, dependency.Information.Producer.WbsNode.Label, dependency.Classification);
		}
	}
}
