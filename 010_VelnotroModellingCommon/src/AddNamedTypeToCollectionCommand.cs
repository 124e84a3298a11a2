using System;
using System.Reflection;
using System.Text;

namespace Velnotro.Modelling.Common
{
    /// <summary>
    /// Command to add a NamedType object to a NamedTypeCollection.
    /// </summary>
    /// <typeparam name="T">The type of object being added to the collection.</typeparam>
    public class AddNamedTypeToCollectionCommand<T> : Command
    {
        private readonly string name;
        private T item;
        private readonly NamedTypeCollection<T> collection;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddNamedTypeToCollectionCommand{T}"/> class.
        /// </summary>
        /// <param name="collection">The collection the NamedTypeObject will be added to.</param>
        /// <param name="name">The name of the object to add.</param>
        public AddNamedTypeToCollectionCommand(NamedTypeCollection<T> collection, string name)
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
                xmlWriter.WriteStartElement("AddNamedTypeToCollectionCommand");
                xmlWriter.WriteAttributeString("type", TypeName);
                xmlWriter.WriteAttributeString("name", name);
                xmlWriter.WriteEndElement();
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Gets the name of the NamedType object being added to the collection.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the NameType object being added to the collection.
        /// </summary>
        public T Item
        {
            get { return item; }
        }

        /// <summary>
        /// Gets the name of the type of object being added.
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
            return string.Format("Add {0} '{1}'", typeof(T).Name, name);
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        public override void Execute()
        {
            var type = typeof(T);
            var constructor = type.GetConstructor(new[] { typeof(string) });
            item = (T)constructor.Invoke(new object[] { name });
            collection.Add(item);
        }

        /// <summary>
        /// Undoes this command.
        /// </summary>
        public override void Undo()
        {
            collection.Remove(item);
        }

        /// <summary>
        /// Re-executes this command.
        /// </summary>
        public override void Redo()
        {
            collection.Add(item);
        }
    }
}
