/*
 * Creates a user code type by name and adds it to the model as an undoable command. The xml holds
 * only the name, and the type object is made on Execute.
 */
using System.Text;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// Adds a new, empty user code type to the model.
    /// </summary>
    public class AddCodeTypeToModelCommand : Command
    {
        private readonly Model model;
        private readonly string name;
        private CodeType codeType;

        public AddCodeTypeToModelCommand(IModel model, string name)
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
            return string.Format("Add code type '{0}'", name);
        }

        public override void Execute()
        {
            // Undo and Redo remove and re-add this same instance, so a reference read from
            // CodeType after Execute stays valid.
            codeType = new CodeType(name);
            // CodeTypes.Add does not check names, so a repeated name is added beside the older
            // type, and lookups by that name still find the older one.
            model.CodeTypes.Add(codeType);
        }

        public override void Undo()
        {
            model.CodeTypes.Remove(codeType);
        }

        public override void Redo()
        {
            model.CodeTypes.Add(codeType);
        }
    }
}
