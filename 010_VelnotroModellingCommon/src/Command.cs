using System.IO;
using System.Text;
using System.Xml;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// This abstract class implements much of ICommand interface, abstracting out the 
    /// Execute and Undo methods, which concrete commands must override.
    /// </summary>
    public abstract class Command : ICommand
    {
        // The xml representation of this command
        protected string xml;

        /// <summary>
        /// Executes this command.
        /// </summary>
        public abstract void Execute();
        /// <summary>
        /// Undoes this command.
        /// </summary>
        public abstract void Undo();
        public abstract void Redo();

        /// <summary>
        /// Creates an xml writer using defined settings for command serialization.
        /// </summary>
        /// <param name="output">Stringbuilder where the xml will be written.</param>
        /// <returns>Instance of a configured XmlWriter.</returns>
        public static XmlWriter CreateWriter(StringBuilder output)
        {
            return XmlWriter.Create(output, CreateSettings());
        }

        public static XmlWriter CreateWriter(Stream output)
        {
            return XmlWriter.Create(output, CreateSettings());
        }

        private static XmlWriterSettings CreateSettings()
        {
            return new XmlWriterSettings {CheckCharacters = true, OmitXmlDeclaration = true, Indent = true};
        }

        /// <summary>
        /// Returns an xml representation of this command.
        /// </summary>
        /// <returns>Command xml.</returns>
        public string ToXml()
        {
            return xml;
        }

        /// <summary>
        /// Gets/sets the generated exception (if any) when command is executed.
        /// </summary>
        /// <remarks>
        /// This is stored with the command so that load files can record the exception
        /// which is normally generated when the command was being originally recorded.
        /// </remarks>
        public System.Exception Exception { get; set; }

        public void Write(XmlWriter xmlWriter)
        {
            xmlWriter.WriteRaw(xml);
        }
    }
}
