using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to clone a specified IUniqueObject and add it to an IUniqueObjectCollection.
    /// </summary>
    /// <typeparam name="T">The type of IUniqueObject to clone</typeparam>
    public class CloneUniqueObjectIntoCollectionCommand<T> : Command where T : IUniqueObject, ICloneable<T>
    {
        /// <summary>
        /// The id to assign to the clone
        /// </summary>
        private readonly Guid cloneId;
        /// <summary>
        /// A reference to an IUniqueObject to clone
        /// </summary>
        private readonly T originalItem;
        /// <summary>
        /// The collection to add the cloned IUniqueObject to
        /// </summary>
        private readonly IUniqueObjectCollection<T> collection;
        /// <summary>
        /// A reference to the cloned IUniqueObject
        /// </summary>
        private T clonedItem;

        /// <summary>
        /// Cloned existing implementation constructor
        /// </summary>
        /// <param name="collection">The collection to add the cloned IUniqueObject to</param>
        /// <param name="originalItem">A reference to an IUniqueObject to clone</param>
        public CloneUniqueObjectIntoCollectionCommand(IUniqueObjectCollection<T> collection, T originalItem)
        {
            this.collection = collection;
            this.originalItem = originalItem;

            // Generate a clonedId
            cloneId = Guid.NewGuid();

            xml = BuildXml();
        }

        /// <summary>
        /// Creates the serializes XML regarding the command
        /// </summary>
        /// <returns>A serializes XML string</returns>
        private string BuildXml()
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement("CloneUniqueObjectIntoCollectionCommand");
                writer.WriteAttributeString("type", TypeName);
                writer.WriteAttributeString("originalId", originalItem.Id.ToString());
                writer.WriteAttributeString("cloneId", cloneId.ToString());
                writer.WriteEndElement();
            }
            return sw.ToString();
        }

        /// <summary>
        /// A reference to the original (uncloned) cloned IUniqueObject
        /// </summary>
        public T OriginalObject
        {
            get { return originalItem; }
        }

        /// <summary>
        /// A reference to the cloned IUniqueObject (after Execute of Redo has been called.)
        /// </summary>
        public T ClonedObject
        {
            get { return clonedItem; }
        }

        /// <summary>
        /// The string representation of the type of the specified IUniqueObject implementation
        /// </summary>
        public string TypeName
        {
            get { return typeof(T).Name; }
        }

        /// <summary>
        /// Creates a string representation of the command
        /// </summary>
        /// <returns>A string representation of the command</returns>
        public override string ToString()
        {
            return string.Format("Add clone of {0}({1}).", TypeName, originalItem.Id);
        }

        /// <summary>
        /// (Re)clones an IUniqueObject, and adds the clone to the collection
        /// </summary>
        public override void Execute()
        {
            clonedItem = originalItem.Clone();
            collection.Add(clonedItem);
        }

        /// <summary>
        /// Removes the cloned IUniqueObject from the IUniqueObjectCollection
        /// </summary>
        public override void Undo()
        {
            collection.Remove(clonedItem);
        }

        /// <summary>
        /// Adds the cloned IUniqueObject back into the IUniqueObjectCollection
        /// </summary>
        public override void Redo()
        {
            collection.Add(clonedItem);
        }
    }
}
