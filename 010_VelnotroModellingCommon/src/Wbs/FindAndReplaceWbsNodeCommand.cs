/*
 * Renames WBS nodes and activity outputs under a parent by text replacement, as an undoable
 * command. Execute walks the parent and its descendants and records the old and new name of every
 * node and output whose name would change. It then applies the new names. Undo and Redo replay the
 * old or new maps through Rename, so they depend on Execute having filled the maps first.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Modelling.Common.Wbs
{
	public class FindAndReplaceWbsNodeCommand : Command
	{
		private readonly string find;
		private readonly string replace;
		private readonly WbsNode parent;
		/// <summary>
		/// The old and new maps are filled together, so both hold the same keys; only entries whose
		/// name actually changes are added.
		/// </summary>
		private readonly IDictionary<IWbsNode, string> wbsNodeToOldNameMap;
		private readonly IDictionary<IWbsNode, string> wbsNodeToNewNameMap;
		private readonly IDictionary<IInformationFlow, string> informationFlowToOldNameMap;
		private readonly IDictionary<IInformationFlow, string> informationFlowToNewNameMap;

		public FindAndReplaceWbsNodeCommand(IWbsNode parent, string find, string replace)
		{
			this.parent = (WbsNode)parent;
			this.find = find;
			this.replace = replace;
			wbsNodeToOldNameMap = new Dictionary<IWbsNode, string>();
			wbsNodeToNewNameMap = new Dictionary<IWbsNode, string>();
			informationFlowToOldNameMap = new Dictionary<IInformationFlow, string>();
			informationFlowToNewNameMap = new Dictionary<IInformationFlow, string>();
			xml = BuildXml();
		}

		private string BuildXml()
		{
			var builder = new StringBuilder();
			using (var writer = CreateWriter(builder))
			{
				writer.WriteStartElement(GetType().Name);
				writer.WriteAttributeString("parent", parent.Path);
				writer.WriteAttributeString("find", find);
				writer.WriteAttributeString("replace", replace);
				writer.WriteEndElement();
			}
			return builder.ToString();
		}

		public IWbsNode WbsNode
		{
			get { return parent; }
		}

		public string Find
		{
			get { return find; }
		}

		public string Replace
		{
			get { return replace; }
		}

		public IEnumerable WbsNodes
		{
			get { return wbsNodeToOldNameMap.Keys; }
		}

		public IEnumerable InformationFlows
		{
			get { return informationFlowToOldNameMap.Keys; }
		}

		public override string ToString()
		{
			// Shows the parent's value type name and its label, not its path.
			return string.Format("Found '{0}' and replaced with '{1}' under {2} '{3}'", find, replace, parent.Value.GetType().Name, parent.Label);
		}

		public override void Execute()
		{
			var wbsNodes = new List<IWbsNode>();
			// The tree root itself is never renamed; only its descendants are.
			if (parent != parent.Tree.Root)
			{
				wbsNodes.Add(parent);
			}
			wbsNodes.AddRange(parent.Descendants());
			foreach (var wbsNode in wbsNodes)
			{
				AddFindAndReplaceMaps(find, replace, wbsNode);
			}
			// Rename writes node names before output names; the two sets are independent.
			Rename(wbsNodeToNewNameMap, informationFlowToNewNameMap);
		}

		public override void Undo()
		{
			Rename(wbsNodeToOldNameMap, informationFlowToOldNameMap);
		}

		public override void Redo()
		{
			Rename(wbsNodeToNewNameMap, informationFlowToNewNameMap);
		}

		private void Rename(IEnumerable<KeyValuePair<IWbsNode, string>> wbsNodeToNameMap, IEnumerable<KeyValuePair<IInformationFlow, string>> informationToNameMap)
		{
			foreach (var keyValuePair in wbsNodeToNameMap)
			{
				var wbsNode = (WbsNode)keyValuePair.Key;
				var name = keyValuePair.Value;
				// Renames through the parent's children collection rather than setting the value's
				// name directly.
				wbsNode.Parent.Children.Rename(wbsNode, name);
			}
			foreach (var keyValuePair in informationToNameMap)
			{
				var information = (InformationFlow) keyValuePair.Key;
				var name = keyValuePair.Value;
				information.Name = name;
			}
		}

		private void AddFindAndReplaceMaps(string find, string replace, IWbsNode wbsNode)
		{
			var name = FindAndReplace(find, replace, wbsNode.Value.Name);
			// Unchanged names are skipped, so Undo and Redo only touch what was altered.
			if (wbsNode.Value.Name != name)
			{
				wbsNodeToOldNameMap.Add(wbsNode, wbsNode.Value.Name);
				wbsNodeToNewNameMap.Add(wbsNode, name);
			}
			// Only activities have outputs to rename; other node values contribute just their own
			// name.
			if (wbsNode.Value is IActivity)
			{
				var activity = (IActivity)wbsNode.Value;
				foreach (var output in activity.Outputs)
				{
					var outputName = FindAndReplace(find, replace, output.Name);
					if (output.Name != outputName)
					{
						informationFlowToOldNameMap.Add(output, output.Name);
						informationFlowToNewNameMap.Add(output, outputName);
					}
				}
			}
		}

		private string FindAndReplace(string find, string replace, string name)
		{
			string modifiedName;
			// An empty find string prefixes the replacement instead of replacing. For example,
			// replace "New" and name "Pump" give "New Pump".
			if (find.Length == 0)
			{
				modifiedName = string.Format("{0} {1}", replace, name);
			}
			else
			{
				modifiedName = ReplaceText(name, find, replace);
			}
			return modifiedName;
		}

		/// <summary>
		/// Replaces in up to three ordinal passes: all-lowercase, all-uppercase, then the exact
		/// find text if it is mixed case. For example, find "Pump", replace "Valve" and text "pump
		/// PUMP Pump" give "valve PUMP Pump", then "valve VALVE Pump", then "valve VALVE Valve".
		/// With an all-lowercase find such as "pump", the third pass is skipped, so "Pump" in the
		/// text stays unchanged.
		/// </summary>
		private string ReplaceText(string text, string find, string replace)
		{
			string result = text;
			// ToLower and ToUpper use the current culture.
			result = result.Replace(find.ToLower(), replace.ToLower());
			result = result.Replace(find.ToUpper(), replace.ToUpper());
			if (!find.Equals(find.ToLower()) && !find.Equals(find.ToUpper()))
			{
				result = result.Replace(find, replace);
			}
			return result;
		}
	}
}
