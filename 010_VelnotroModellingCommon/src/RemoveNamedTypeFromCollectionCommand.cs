using System.Text;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// Command to remove a NameType object from a NamedTypeCollection.
    /// </summary>
    /// <typeparam name="T">The type of object being removed from the collection.</typeparam>
    public class RemoveNamedTypeFromCollectionCommand<T> : Command
    {
        private readonly string name;
        private T item;
        private readonly NamedTypeCollection<T> collection;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveNamedTypeFromCollectionCommand{T}"/> class.
        /// </summary>
        /// <param name="collection">The collection the NamedType objects will be removed from.</param>
        /// <param name="name">The name of the NamedType object to remvoe.</param>
        public RemoveNamedTypeFromCollectionCommand(NamedTypeCollection<T> collection, string name)
        {
            this.collection = collection;
            this.name = name;
            xml = BuildXml();
        }

        private string BuildXml()
        {
            var stringBuilder = new StringBuilder();

            using (var xmlWriter = Command.CreateWriter(stringBuilder))
            {
                xmlWriter.WriteStartElement("RemoveNamedTypeFromCollectionCommand");
                xmlWriter.WriteAttributeString("type", TypeName);
                xmlWriter.WriteAttributeString("name", name);
                xmlWriter.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the name of the NamedTyoe object being removed from the collection.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the NameType object being removed from the collection.
        /// </summary>
        public T Item
        {
            get { return item; }
        }

        /// <summary>
        /// Gets the name of the type of object being removed.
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
            return string.Format("Remove {0} '{1}'", typeof(T).Name, name);
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        public override void Execute()
        {
            item = collection[name];
            collection.Remove(item);
        }

        /// <summary>
        /// Undoes this command.
        /// </summary>
        public override void Undo()
        {
            collection.Add(item);
        }

        /// <summary>
        /// Re-executes this command.
        /// </summary>
        public override void Redo()
        {
            collection.Remove(item);
        }
    }
}
