using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Velnotro.Modelling.Common.Manager
{
    /// <summary>
    /// A command to add an IUniqueObject to a specified IUniqueObjectCollection
    /// </summary>
    /// <typeparam name="I">The type of IUniqueObject stored in the collection</typeparam>
    /// <typeparam name="C">The concrete type to instantiate</typeparam>
    public class AddUniqueObjectToCollectionCommand<I, C> : Command where I : IUniqueObject where C : IUniqueObject
    {
        /// <summary>
        /// The Guid of the IUniqueObject to add to the specified IUniqueObjectCollection
        /// </summary>
        private readonly Guid id;
        /// <summary>
        /// The Guid of the parent IUniqueObject
        /// </summary>
        private readonly Guid parentId;
        /// <summary>
        /// A reference to the IUniqueObject to add to the specified IUniqueObjectCollection
        /// </summary>
        private I item;
        /// <summary>
        /// A reference to the IUniqueObjectCollection
        /// </summary>
        private readonly IUniqueObjectCollection<I> collection;

        /// <summary>
        /// New implementation constructor
        /// </summary>
        /// <param name="collection">A reference to the IUniqueObjectCollection to add the specified IUniqueObject to</param>
        /// <param name="id">The Guid of the IUniqueObject to add to the specified IUniqueObjectCollection</param>
        /// <param name="parentId">The Guid of the parent IUniqueObject to add to the specified IUniqueObjectCollection</param>
        public AddUniqueObjectToCollectionCommand(IUniqueObjectCollection<I> collection, Guid id, Guid parentId)
        {
            this.collection = collection;
            this.id = id;
            this.parentId = parentId;

            this.xml = BuildXml();
        }

        /// <summary>
        /// New implementation constructor without a parent
        /// </summary>
        /// <param name="collection">A reference to the IUniqueObjectCollection to add the specified IUniqueObject to</param>
        /// <param name="id">The Guid of the IUniqueObject to add to the specified IUniqueObjectCollection</param>
        public AddUniqueObjectToCollectionCommand(IUniqueObjectCollection<I> collection, Guid id)
        {
            this.collection = collection;
            this.id = id;

            this.xml = BuildXml();
        }

        /// <summary>
        /// Creates the serialized xml regarding the command
        /// </summary>
        /// <returns>A serialized xml string</returns>
        private string BuildXml()
        {
            StringBuilder sw = new StringBuilder();
            using (XmlWriter writer = CreateWriter(sw))
            {
                writer.WriteStartElement("AddUniqueObjectToCollectionCommand");
                writer.WriteAttributeString("type", TypeName);
                writer.WriteAttributeString("id", Id.ToString());
                writer.WriteEndElement();
            }
            return sw.ToString();
        }

        /// <summary>
        /// The Guid of the IUniqueObject
        /// </summary>
        public Guid Id
        {
            get { return id; }
        }

        /// <summary>
        /// The Guid of the parent IUniqueObject
        /// </summary>
        public Guid ParentId
        {
            get { return parentId; }
        }

        /// <summary>
        /// A reference to the IUniqueObject added to the IUniqueObjectCollection
        /// </summary>
        public I Item
        {
            get { return item; }
        }

        /// <summary>
        /// The string representation of the type of the IUniqueObject
        /// </summary>
        public string TypeName
        {
            get { return typeof(I).Name; }
        }

        /// <summary>
        /// Creates a string representation of the command
        /// </summary>
        /// <returns>A string representation of the command</returns>
        public override string ToString()
        {
            return string.Format("Add {0} '{1}' with parent '{2}'", TypeName, id, parentId);
        }

        /// <summary>
        /// (Re)instantiates the IUniqueObject and adds it to the IUniqueObjecCollection
        /// </summary>
        public override void Execute()
        {
            if (item == null)
            {
                Type concreteType = typeof(C);
                ConstructorInfo ci = concreteType.GetConstructor(new Type[] { typeof(Guid) });
                item = (I)ci.Invoke(new object[] { id });
            }

            ((UniqueObjectCollection<I>)collection).Add(item);
        }

        /// <summary>
        /// Removes the IUniqueObject from the IUniqueObjectCollection
        /// </summary>
        public override void Undo()
        {
            ((UniqueObjectCollection<I>)collection).Remove(item);
        }

        /// <summary>
        /// Re-adds the IUniqueObject to the IUniqueObjectCollection
        /// </summary>
        public override void Redo()
        {
            ((UniqueObjectCollection<I>)collection).Add(item);
        }
    }
}
