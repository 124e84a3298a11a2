using System.Text;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// Command to rename a NamedType object in a NamedTypeCollection.
    /// </summary>
    /// <typeparam name="T">The type of object being renamed in the collection.</typeparam>
    public class RenameNamedTypeInCollectionCommand<T> : Command
    {
        private readonly string name;
        private T item;
        private readonly NamedTypeCollection<T> collection;
        private readonly string rename;

        /// <summary>
        /// Initializes a new instance of the <see cref="RenameNamedTypeInCollectionCommand{T}"/> class.
        /// </summary>
        /// <param name="collection">The collection in which to rename the NamedType object.</param>
        /// <param name="name">The  name of the NamedType object to change</param>
        /// <param name="rename">The new name for the objevt.</param>
        public RenameNamedTypeInCollectionCommand(NamedTypeCollection<T> collection, string name, string rename)
        {
            this.collection = collection;
            this.name = name;
            this.rename = rename;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var stringBuilder = new StringBuilder();

            using (var xmlWriter = Command.CreateWriter(stringBuilder))
            {
                xmlWriter.WriteStartElement("RenameNamedTypeInCollectionCommand");
                xmlWriter.WriteAttributeString("type", TypeName);
                xmlWriter.WriteAttributeString("name", name);
                xmlWriter.WriteAttributeString("rename", rename);
                xmlWriter.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the cureent namet of the NamedType instance in the collection.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the new name for the NamedType instance in the collection.
        /// </summary>
        public string Rename
        {
            get { return rename; }
        }

        /// <summary>
        /// Gets the named type object.
        /// </summary>
        public T Item
        {
            get { return item; }
        }

        /// <summary>
        /// Gets the name of the type of object being renamed.
        /// </summary>
        public string TypeName
        {
            get { return typeof(T).Name; }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            return string.Format("Rename {0} '{1}' to '{2}'", typeof(T).Name, name, rename);
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        public override void Execute()
        {
            item = collection[name];
            collection.Rename(item, rename);
        }

        /// <summary>
        /// Undoes this command.
        /// </summary>
        public override void Undo()
        {
            collection.Rename(item, name);
        }

        /// <summary>
        /// Re-executes this command.
        /// </summary>
        public override void Redo()
        {
            collection.Rename(item, rename);
        }
    }
}
