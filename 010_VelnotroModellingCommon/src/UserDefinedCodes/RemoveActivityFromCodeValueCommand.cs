/*
 * Clears an activity's value for one user code type as an undoable command. Names and paths are
 * kept and written to xml at construction. Execute resolves the type and value, and Undo gives the
 * activity that value again.
 */
using System.Text;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Models;

namespace Velnotro.Modelling.Common.UserDefinedCodes
{
    /// <summary>
    /// Takes a value of a user code type away from an activity.
    /// </summary>
    public class RemoveActivityFromCodeValueCommand : Command
    {
        private readonly Model model;
        private readonly IActivity activity;
        private readonly string type;
        private readonly string valuePath;
        /// <summary>
        /// Null until Execute runs. Undo and Redo use this captured value and do not look it up
        /// again.
        /// </summary>
        private CodeValue codeValue;

        public RemoveActivityFromCodeValueCommand(IModel model, IActivity activity, string type, string valuePath)
        {
            this.model = (Model)model;
            this.activity = activity;
            this.type = type;
            this.valuePath = valuePath;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var builder = new StringBuilder();
            using (var writer = CreateWriter(builder))
            {
                writer.WriteStartElement(GetType().Name);
                writer.WriteAttributeString("activity", activity.WbsNode.Path);
                writer.WriteAttributeString("type", type);
                writer.WriteAttributeString("valuePath", valuePath);
                writer.WriteEndElement();
            }
            return builder.ToString();
        }

        public IActivity Activity
        {
            get { return activity; }
        }

        public ICodeValue CodeValue
        {
            get { return codeValue; }
        }

        public override string ToString()
        {
            return string.Format("Remove activity '{0}' from value '{1}' of code type '{2}'", activity.Name, valuePath, type);
        }

        public override void Execute()
        {
            CodeType codeType = model.CodeTypes[type];
            codeValue = codeType[valuePath];
            // RemoveActivity removes the activity's code-map entry for the whole code type. The
            // entry goes even when the activity holds a different value of that type from the one
            // the path names.
            codeValue.RemoveActivity(activity);
        }

        public override void Undo()
        {
            // AddActivity adds an entry to the activity's code map keyed by this value's code
            // type.
            codeValue.AddActivity(activity);
        }

        public override void Redo()
        {
            codeValue.RemoveActivity(activity);
        }
    }
}
