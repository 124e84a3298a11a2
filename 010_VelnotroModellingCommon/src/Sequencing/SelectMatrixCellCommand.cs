/*
 * Command that stands for selecting the matrix cell given by a predecessor and a successor
 * activity. Its XML holds both activity ids and ToString gives a readable description. Execute,
 * Undo and Redo have empty bodies, so running it changes no model data.
 */
namespace Velnotro.Modelling.Common.Sequencing
{
    using System.Text;
    using System.Xml;

    using Velnotro.Modelling.Common.Activities;

    public class SelectMatrixCellCommand : Command
    {
        private readonly IActivity predecessor;
        private readonly IActivity successor;

        public SelectMatrixCellCommand(IActivity predecessor, IActivity successor)
        {
            this.predecessor = predecessor;
            this.successor = successor;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            StringBuilder stringBuilder = new StringBuilder();
            using (XmlWriter writer = CreateWriter(stringBuilder))
            {
                writer.WriteStartElement(this.GetType().Name);
                writer.WriteAttributeString("predecessor", this.predecessor.Id);
                writer.WriteAttributeString("successor", this.successor.Id);
                writer.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        public IActivity Predecessor
        {
            get { return this.predecessor; }
        }

        public IActivity Successor
        {
            get { return this.successor; }
        }

        public override string ToString()
        {
            return string.Format("Select matrix cell predecessor '{0}', successor '{1}'", predecessor, successor);
        }

        /// <summary>
        /// Empty body: the two activities are only read for the XML and the description.
        /// </summary>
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
