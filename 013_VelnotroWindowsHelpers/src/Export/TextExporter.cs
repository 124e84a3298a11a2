/*
 * Writes a project's WBS to a tab-separated text stream in two forms. ExportWbs writes a header
 * and then, for each descendant of the WBS root, either a two-column heading row or an activity
 * row with its dependencies spread over extra rows. ExportActivityLookup writes label, name and
 * path for activity nodes only. WBS labels are wrapped in double quotes in every row. The exporter
 * owns its writer and closes it in Dispose.
 */
using System;
using Velnotro.Common.Logging;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using System.Collections.Generic;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;
using System.IO;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Resourcing;

namespace Velnotro.Windows.Helpers.Export
{
	public class TextExporter : IDisposable
	{
		readonly StreamWriter streamWriter;

		/// <summary>
		/// Opens the file for writing through StreamWriter. Dispose closes it.
		/// </summary>
		public TextExporter(string fileName) : this(new StreamWriter(fileName))
		{
		}
			
		/// <summary>
		/// Dispose closes the passed writer too, so the caller must not reuse it.
		/// </summary>
		public TextExporter(StreamWriter streamWriter)
		{
			this.streamWriter = streamWriter;
		}

		public void ExportWbs(IProjectEditor editor)
		{
			var wbsNodes = editor.Project.Model.WbsTree.Root.Descendants();
			WriteHeader();
			foreach (var wbsNode in wbsNodes)
			{
				WriteWbsNode(wbsNode);
			}
		}

		public void ExportActivityLookup(IProjectEditor editor)
		{
			var wbsNodes = editor.Project.Model.WbsTree.Root.Descendants();
			WriteActivityLookupHeader();
			foreach (var wbsNode in wbsNodes)
			{				
				WriteWbsNodeLookup(wbsNode);
			}
		}
			
		private void WriteActivityLookupHeader()
		{
			streamWriter.WriteLine("Activity WBS Number\tActivity Name\tWbs Path");
		}
			
		private void WriteHeader()
		{
			// Fourteen column titles: activity rows fill the first eleven and dependency data
			// fills the last three.
			streamWriter.WriteLine("Activity WBS Number\tActivity Name\tActivity Duration\tActivity Effort\tPercent Complete\tActivity Discipline\tActivity Company\tActivity Role\tIs Milestone?\tActivity Stage\tActivity Category\tDependency (Information Input)\tPredecessor Activity WBS Number\tDependency Classification");
		}

		private void WriteWbsNode(IWbsNode wbsNode)
		{
			if (wbsNode.Value is Heading)
			{ 
				WriteHeading(wbsNode.Value as Heading);
			}
			else
			{
				// Any value that is not a Heading goes down the activity path.
				WriteActivity(wbsNode.Value as IActivity);
			}
		}

		/// <summary>
		/// Headings and values that are not activities are skipped, so only activities appear in
		/// the lookup.
		/// </summary>
		private void WriteWbsNodeLookup(IWbsNode wbsNode)
		{
			if (wbsNode.Value is Heading)
			{ 
				return;
			}
			else
			{
				var activity = wbsNode.Value as IActivity;
				if (activity == null)
				{
					return;
				}
				var line = string.Format("\"{0}\"\t{1}\t{2}", activity.WbsNode.Label, activity.Name, activity.WbsNode.Path);
				streamWriter.WriteLine(line);
			}
		}
			
		private void WriteHeading(IWbsValue heading)
		{
			string exportedLine = string.Format ("\"{0}\"\t{1}", heading.WbsNode.Label, heading.Name);
			streamWriter.WriteLine(exportedLine);
		}

		private void WriteActivity(IActivity activity)
		{			
			string exportedLine = "\"{0}\"\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}";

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
			var dependencies = new List<IDependency>();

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

			streamWriter.WriteLine(exportedLine);

			// Each extra dependency gets its own row, so three producer dependencies give the
			// activity row plus two more rows.
			for (var i = 1; i < dependencies.Count; i++)
			{   
				var dependency = dependencies[i];
				// Eleven tabs leave the activity cells empty, so the information name, quoted
				// producer label and classification fill columns twelve to fourteen.
				streamWriter.WriteLine("\t\t\t\t\t\t\t\t\t\t\t{0}", BuildDependencyLine(dependency));
			}
		}

		private static string BuildDependencyLine(IDependency dependency)
		{
			return string.Format("{0}\t\"{1}\"\t{2}", dependency.Information.Name, dependency.Information.Producer.WbsNode.Label, dependency.Classification);
		}
			
		/// <summary>
		/// Closes the writer even when the caller supplied it.
		/// </summary>
		public void Dispose ()
		{
			if (streamWriter != null)
			{
				streamWriter.Close ();
			}
		}
	}
}
