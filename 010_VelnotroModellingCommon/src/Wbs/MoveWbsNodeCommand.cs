/*
 * Moves a WBS node to a given position under a new parent, keeping its old parent and index for
 * undo. It also collects the nodes whose position-based labels may change. Execute, Undo and Redo
 * each read the node's path before and after the move and rewrite wizard action XML that pointed
 * at the old path or below it. Execute must run first, because it sets previousParent and
 * previousPosition, which Undo and Redo use.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wizards;

namespace Velnotro.Modelling.Common.Wbs
{
	public class MoveWbsNodeCommand : Command
	{
		private readonly WbsNode wbsNode;
		private readonly WbsNode parent;
		private readonly IProject project;
		private readonly int position;
		private WbsNode previousParent;
		private int previousPosition;
		private readonly List<IWbsNode> relabelledNodes;

		public MoveWbsNodeCommand(IProject project, IWbsNode wbsNode, IWbsNode parent, int position)
		{
			this.wbsNode = (WbsNode) wbsNode;
			this.parent = (WbsNode) parent;
			this.project = project;
			this.position = position;
			this.relabelledNodes = new List<IWbsNode>();

			xml = BuildXml();
		}

		private string BuildXml()
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = CreateWriter(sb))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("wbsNode", wbsNode.Path);
				writer.WriteAttributeString("parent", parent.Path);
				writer.WriteAttributeString("position", position.ToString());
				writer.WriteEndElement();
			}

			return sb.ToString();
		}

		public int PreviousPosition
		{
			get { return previousPosition; }
		}

		public IWbsNode PreviousParent
		{
			get { return previousParent; }
		}

		public IWbsNode WbsNode
		{
			get { return wbsNode; }
		}

		public IWbsNode Parent
		{
			get { return parent; }
		}

		public int Position
		{
			get { return position; }
		}

		public List<IWbsNode> RelabelledNodes
		{
			get { return relabelledNodes; }
		}

		public override string ToString()
		{
			return string.Format("Move {0} '{1}' to Heading '{2}' at position {3}",
								 wbsNode.Value.GetType().Name, wbsNode, parent, position);
		}

		/// <summary>
		/// Walks every action of every response of every wizard question. For action types with a
		/// WBS path property, each WbsPath or ActivityPath value that equals the old path, or
		/// starts with it plus the separator, has that prefix replaced. For example, old path P
		/// with value P + separator + X becomes the new path + separator + X. Nothing changes when
		/// the two paths are equal.
		/// </summary>
		private void ApplyMoveToWizardActions(string fromWbsPath, string toWbsPath)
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
								if (node != null && (node.Value == fromWbsPath || node.Value.StartsWith(fromWbsPath + WbsTree.PathSeperator)) && fromWbsPath != toWbsPath)
								{
									node.Value = toWbsPath + node.Value.Substring(fromWbsPath.Length);
								}
							}
						}
					}
				}
			}
		}

		public override void Execute()
		{
			string oldWbsPath = wbsNode.Path;
			previousParent = wbsNode.Parent;
			previousPosition = previousParent.Children.IndexOf(wbsNode);
			previousParent.MoveChild(wbsNode, parent, position);

			// Siblings from the vacated index onward have each shifted up one place in the old
			// parent. They and their whole subtrees go into relabelledNodes.
			for (int i = previousPosition; i < previousParent.Children.Count; i++)
			{
				relabelledNodes.Add(previousParent.Children[i]);
				relabelledNodes.AddRange(previousParent.Children[i].Descendants());
			}

			// Children from the insert position onward in the new parent are added as well. Nodes
			// already collected are skipped, which matters when the old and new parent are the
			// same.
			for (int i = position; i < parent.Children.Count; i++)
			{
				if (!relabelledNodes.Contains(parent.Children[i]))
				{
					relabelledNodes.Add(parent.Children[i]);
					relabelledNodes.AddRange(parent.Children[i].Descendants());
				}
			}

			string newWbsPath = wbsNode.Path;
			ApplyMoveToWizardActions(oldWbsPath, newWbsPath);
		}

		public override void Undo()
		{
			string oldWbsPath = wbsNode.Path;
			parent.MoveChild(wbsNode, previousParent, previousPosition);
			string newWbsPath = wbsNode.Path;
			ApplyMoveToWizardActions(oldWbsPath, newWbsPath);
		}

		public override void Redo()
		{
			string oldWbsPath = wbsNode.Path;
			previousParent.MoveChild(wbsNode, parent, position);
			string newWbsPath = wbsNode.Path;
			ApplyMoveToWizardActions(oldWbsPath, newWbsPath);
		}
	}
}
