/*
 * Detaches a code value, found by its path in a code type, as an undoable command. Execute
 * resolves the type, the value and its parent once, and Execute and Redo both use Remove. Undo
 * puts the same instance back where it was held: among the type's top-level values when it has no
 * parent, otherwise among its parent's children.
 */
using System.Text;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// Removes a value, found by its path, from a user code type; its activities are removed by their own commands first.
    /// </summary>
    public class RemoveValueFromCodeTypeCommand : Command
    {
        private readonly Model model;
        private readonly string name;
        private readonly string valuePath;
        private CodeType codeType;
        /// <summary>
        /// Null before Execute runs and also when the value is top-level. Both Remove and Undo
        /// choose their branch on it.
        /// </summary>
        private CodeValue parent;
        private CodeValue codeValue;

        public RemoveValueFromCodeTypeCommand(IModel model, string name, string valuePath)
        {
            this.model = (Model)model;
            this.name = name;
            this.valuePath = valuePath;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("name", name);
                writer.WriteAttributeString("valuePath", valuePath);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public ICodeType CodeType
        {
            get { return codeType; }
        }

        public ICodeValue Parent
        {
            get { return parent; }
        }

        public ICodeValue CodeValue
        {
            get { return codeValue; }
        }

        public override string ToString()
        {
            return string.Format("Remove value '{0}' from code type '{1}'", valuePath, name);
        }

        public override void Execute()
        {
            codeType = model.CodeTypes[name];
            codeValue = codeType[valuePath];
            // Taken before removal. RemoveChild leaves the value's own parent field set, but this
            // command uses its own copy.
            parent = codeValue.Parent;
            Remove();
        }

        public override void Undo()
        {
            if (parent == null)
            {
                codeType.Values.Add(codeValue);
            }
            else
            {
                // AddChild appends and sets the value's parent again, so the value comes back as
                // the last child rather than at its old index.
                parent.AddChild(codeValue);
            }
        }

        public override void Redo()
        {
            Remove();
        }

        private void Remove()
        {
            if (parent == null)
            {
                codeType.Values.Remove(codeValue);
            }
            else
            {
                parent.RemoveChild(codeValue);
            }
        }
    }
}
