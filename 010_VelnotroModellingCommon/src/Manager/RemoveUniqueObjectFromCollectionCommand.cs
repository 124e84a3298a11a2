using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to remove an IUniqueObject from an IUniqueObjectCollection
    /// </summary>
    /// <typeparam name="T">The type of IUniqueObject to remove</typeparam>
    public class RemoveUniqueObjectFromCollectionCommand<T> : Command where T : IUniqueObject
    {
        /// <summary>
        /// A reference to the IUniqueObjectCollection
        /// </summary>
        private readonly IUniqueObjectCollection<T> collection;
        /// <summary>
        /// The Guid of the IUniqueObject to remove
        /// </summary>
        private readonly Guid id;
        /// <summary>
        /// The Guid of the IUniqueObject referrering to the removal
        /// </summary>
        private readonly Guid parentId;
        /// <summary>
        /// A reference to the removed IUniqueObject
        /// </summary>
        private T item;

        /// <summary>
        /// Default implementation constructor
        /// </summary>
        /// <param name="collection">A reference to the IUniqueObjectCollection</param>
        /// <param name="id">The Guid of the IUniqueObject to remove</param>
        /// <param name="parentId">The Guid of the parent IUniqueObject</param>
        public RemoveUniqueObjectFromCollectionCommand(IUniqueObjectCollection<T> collection, Guid id, Guid parentId)
        {
            this.collection = collection;
            this.id = id;
            this.parentId = parentId;

            this.xml = BuildXml();
        }

        /// <summary>
        /// Alternate implementation constructor
        /// </summary>
        /// <param name="collection">A reference to the IUniqueObjectCollection</param>
        /// <param name="id">The Guid of the IUniqueObject to remove</param>
        public RemoveUniqueObjectFromCollectionCommand(IUniqueObjectCollection<T> collection, Guid id)
        {
            this.collection = collection;
            this.id = id;

            this.xml = BuildXml();
        }

        /// <summary>
        /// Creates the serialized xml document regarding this command
        /// </summary>
        /// <returns>A serialized xml string</returns>
        private string BuildXml()
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement("RemoveUniqueObjectFromCollectionCommand");
                writer.WriteAttributeString("type", TypeName);
                writer.WriteAttributeString("id", Id.ToString());
                writer.WriteEndElement();
            }
            return sw.ToString();
        }

        /// <summary>
        /// The Guid of the IUniqueObject to removed
        /// </summary>
        public Guid Id
        {
            get { return id; }
        }

        /// <summary>
        /// The Guid of the IUniqueObject that referred to the removal
        /// </summary>
        public Guid ParentId
        {
            get { return parentId; }
        }

        /// <summary>
        /// The IUniqueObject that was removed
        /// </summary>
        public T Item
        {
            get { return item; }
        }

        /// <summary>
        /// The type of IUniqueOjbect that was removed
        /// </summary>
        public string TypeName
        {
            get { return typeof(T).Name; }
        }

        /// <summary>
        /// Creates a string representation of this command
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            return string.Format("Remove {0} '{1}' with parent '{2}'", TypeName, id, parentId);
        }

        /// <summary>
        /// Removes the IUniqueObject from the IUniqueOjbectCollection
        /// </summary>
        public override void Execute()
        {
            this.item = collection[id];
            ((UniqueObjectCollection<T>)collection).Remove(item);            
        }

        /// <summary>
        /// Re-adds the IUniqueObject to the IUniqueObjectCollection
        /// </summary>
        public override void Undo()
        {
            ((UniqueObjectCollection<T>)collection).Add(item);
        }

        /// <summary>
        /// Removes the IUniqueObject to the IUniqueOjbectCollection
        /// </summary>
        public override void Redo()
        {
            ((UniqueObjectCollection<T>)collection).Remove(item);
        }
    }
}
