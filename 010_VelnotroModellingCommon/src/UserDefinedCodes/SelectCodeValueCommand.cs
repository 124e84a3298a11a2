/*
 * Carries a selected code value, or null for none, as a command that changes no model state. Its
 * Execute, Undo and Redo do nothing.
 */
using System.Text;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// Tells the views that a code value, or none, has been selected.
    /// </summary>
    public class SelectCodeValueCommand : Command
    {
        private readonly object sender;
        private readonly ICodeValue codeValue;

        public SelectCodeValueCommand(object sender, ICodeValue codeValue)
        {
            this.sender = sender;
            this.codeValue = codeValue;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                // A null value is written as an empty string. Otherwise Path joins the values from
                // the top of the type down, separated by the WBS path separator.
                writer.WriteAttributeString("codeValue", codeValue == null ? string.Empty : codeValue.Path());
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public ICodeValue CodeValue
        {
            get { return codeValue; }
        }

        public object Sender
        {
            get { return sender; }
        }

        public override string ToString()
        {
            // string.Format turns a null value into an empty string, giving "Selected ''".
            return string.Format("Selected '{0}'", codeValue);
        }

        public override void Execute()
        {
        }

        public override void Undo()
        {
        }

        public override void Redo()
        {
        }
    }
}
