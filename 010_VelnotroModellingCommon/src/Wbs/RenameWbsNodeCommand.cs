/*
 * Renames a WBS node within its parent's children collection and keeps wizard action XML pointing
 * at the node's new path. The previous name is read at construction, so Undo restores the name the
 * node had when the command was created. Execute, Undo and Redo each capture the path before and
 * after renaming and pass both to the wizard rewrite.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common.Wbs
{
	public class RenameWbsNodeCommand : Command
	{
		private readonly WbsNode wbsNode;
		private readonly IProject project;
		private readonly string name;
		private readonly string previousName;

		public RenameWbsNodeCommand(IProject project, IWbsNode wbsNode, string name)
		{
			this.wbsNode = (WbsNode) wbsNode;
			this.project = project;
			this.name = name;
			this.previousName = wbsNode.Value.Name;

			xml = BuildXml();
		}

		private string BuildXml()
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = CreateWriter(sb))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("wbsNode", wbsNode.Path);
				writer.WriteAttributeString("name", name);
				writer.WriteEndElement();
			}

			return sb.ToString();
		}

		public IWbsNode WbsNode
		{
			get { return wbsNode; }
		}

		public string Name
		{
			get { return name; }
		}

		public string PreviousName
		{
			get { return previousName; }
		}

		public override string ToString()
		{
			return string.Format("Rename {0} '{1}' to '{2}'", wbsNode.Value.GetType().Name, wbsNode.Label, name);
		}

		/// <summary>
		/// Walks every action of every response of every wizard question. For action types with
		/// WbsPath or ActivityPath properties, it rewrites matching path values using ordinal
		/// comparison. Nothing changes when the path is the same before and after.
		/// </summary>
		private void ApplyRenameToWizardActions(string fromWbsPath, string toWbsPath)
		{
			List<ActionDefinition> actions = ActionDefinitions.WithWbsPathProperty;
			foreach (Question question in project.Wizard.Questions)
			{
				foreach (Response response in question.Responses)
				{
					foreach (XmlNode actionNode in response.ActionNodes)
					{
						ActionDefinition definition = actions.Find(d => d.CommandType == actionNode.LocalName);
						if (definition != null)
						{
							List<ActionProperty> properties = definition.PropertyList.FindAll(p => p.Type == ActionPropertyType.WbsPath || p.Type == ActionPropertyType.ActivityPath);
							foreach (ActionProperty property in properties)
							{
								XmlNode node = actionNode.SelectSingleNode(property.Location);
								if (node != null && (fromWbsPath == "" || node.Value == fromWbsPath || node.Value.StartsWith(fromWbsPath + WbsTree.PathSeperator.ToString(), System.StringComparison.Ordinal)) && fromWbsPath != toWbsPath)
								{
									// An empty old path matches every value, and each value gets
									// the new path plus a separator put in front.
									if (fromWbsPath == "")
									{
										node.Value = toWbsPath + WbsTree.PathSeperator + node.Value;
									} else
									{
										// When the new path is empty, the separator after the old
										// path is stripped as well, so old + separator + X becomes
										// X. A value equal to the old path alone is then left
										// unchanged.
										string prefix = fromWbsPath + (toWbsPath == "" ? WbsTree.PathSeperator.ToString() : "");
										if (node.Value.StartsWith(prefix, System.StringComparison.Ordinal))
											node.Value = toWbsPath + node.Value.Substring(prefix.Length);
									}
									
								}
							}
						}
					}
				}
			}
		}

		public override void Execute()
		{
			string originalWbsPath = wbsNode.Path;
			wbsNode.Parent.Children.Rename(wbsNode, name);
			string newWbsPath = wbsNode.Path;
			ApplyRenameToWizardActions(originalWbsPath, newWbsPath);
		}

		public override void Undo()
		{
			string originalWbsPath = wbsNode.Path;
			wbsNode.Parent.Children.Rename(wbsNode, previousName);
			string newWbsPath = wbsNode.Path;
			ApplyRenameToWizardActions(originalWbsPath, newWbsPath);
		}

		public override void Redo()
		{
			string originalWbsPath = wbsNode.Path;
			wbsNode.Parent.Children.Rename(wbsNode, name);
			string newWbsPath = wbsNode.Path;
			ApplyRenameToWizardActions(originalWbsPath, newWbsPath);
		}		
	}
}
