/*
 * Takes a user code type out of the model's list as an undoable command. It keeps the removed
 * instance so Undo puts back the same object.
 */
using System.Text;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// Removes a user code type from the model; its values and activities are removed by their own commands first.
    /// </summary>
    public class RemoveCodeTypeFromModelCommand : Command
    {
        private readonly Model model;
        private readonly string name;
        private CodeType codeType;

        public RemoveCodeTypeFromModelCommand(IModel model, string name)
        {
            this.model = (Model)model;
            this.name = name;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("name", name);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public ICodeType CodeType
        {
            get { return codeType; }
        }

        public override string ToString()
        {
            return string.Format("Remove code type '{0}'", name);
        }

        public override void Execute()
        {
            // The indexer returns the first type with this name, and that instance is the one Undo
            // and Redo work on.
            codeType = model.CodeTypes[name];
            model.CodeTypes.Remove(codeType);
        }

        public override void Undo()
        {
            // Add appends, so after Undo the type sits at the end of the list, whatever its place
            // before removal.
            model.CodeTypes.Add(codeType);
        }

        public override void Redo()
        {
            model.CodeTypes.Remove(codeType);
        }
    }
}
