/*
 * Changes the name of a user code type as an undoable command, recording both the old and the new
 * name in its xml.
 */
using System.Text;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// Renames a user code type of the model.
    /// </summary>
    public class RenameCodeTypeInModelCommand : Command
    {
        private readonly Model model;
        private readonly string name;
        private readonly string rename;
        /// <summary>
        /// Kept from Execute because lookups go by Name. After the rename the old name would not
        /// find the type, so Undo and Redo set the name on this reference.
        /// </summary>
        private CodeType codeType;

        public RenameCodeTypeInModelCommand(IModel model, string name, string rename)
        {
            this.model = (Model)model;
            this.name = name;
            this.rename = rename;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("name", name);
                writer.WriteAttributeString("rename", rename);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public ICodeType CodeType
        {
            get { return codeType; }
        }

        /// <summary>
        /// The old and new names as passed to the constructor; Undo does not swap them.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        public string Rename
        {
            get { return rename; }
        }

        public override string ToString()
        {
            return string.Format("Rename code type '{0}' to '{1}'", name, rename);
        }

        public override void Execute()
        {
            codeType = model.CodeTypes[name];
            // If names repeat, only the first type with the old name is renamed.
            codeType.Name = rename;
        }

        public override void Undo()
        {
            codeType.Name = name;
        }

        public override void Redo()
        {
            codeType.Name = rename;
        }
    }
}
