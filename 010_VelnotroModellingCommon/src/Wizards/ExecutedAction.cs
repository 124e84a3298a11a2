/*
 * Pairs a wizard action node with the command run for it, if one was run, and renders a short
 * outcome summary from the pair.
 */
using System;
using System.Xml;

namespace Velnotro.Modelling.Common.Wizards
{
    public class ExecutedAction
    {
        public XmlNode ActionNode { get; private set; }
        public ICommand Command { get; private set; }

        public ExecutedAction(XmlNode actionNode, ICommand command)
        {
            ActionNode = actionNode;
            this.Command = command;
        }

        public override string ToString()
        {
            string name = ActionNode.LocalName.Replace("Command", "");
            // Example: a node named RenameWbsNodeCommand whose command has no Exception renders as
            // "RenameWbsNode succeeded". A null command renders as "was not called".
            string action = Command == null ? "was not called" : (this.Command.Exception == null ? "succeeded" : "failed");
            return string.Format("{0} {1}", name, action);
        }
    }
}
