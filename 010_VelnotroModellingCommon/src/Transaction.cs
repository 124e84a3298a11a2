using System.Collections.Generic;
using System.Xml;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// A group of commands that are committed, undone and redone together.
    /// </summary>
    public class Transaction : ITransaction
    {
        private readonly List<ICommand> commands;

        public Transaction()
        {
            commands = new List<ICommand>();
            Description = string.Empty;
        }

        public string Description { get; set; }

        public IList<ICommand> Commands
        {
            get { return commands; }
        }

        public IList<ICommand> CommandsInReverse
        {
            get
            {
                List<ICommand> reversed = new List<ICommand>(commands);
                reversed.Reverse();
                return reversed;
            }
        }

        /// <summary>
        /// Names the transaction by its description or, where none was set, by what its commands did.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Description) ? string.Join("; ", commands) : Description;
        }

        /// <summary>
        /// Writes the transaction as a Transaction element holding its commands' xml, as CommandLoader reads it back.
        /// </summary>
        public void Write(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Transaction");
            xmlWriter.WriteAttributeString("description", Description ?? string.Empty);
            foreach (ICommand command in commands)
            {
                xmlWriter.WriteRaw(command.ToXml());
            }
            xmlWriter.WriteEndElement();
        }
    }
}
