/*
 * Exposes a WBS copier, the copied nodes and their parent node.
 */
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Wbs
{
	public interface IWbsBranchCommand
	{
		WbsNodeCopier Copier { get; }
		IList<IWbsNode> CopyOfWbsNodes { get; }
		IWbsNode Parent { get; }
	}
}
