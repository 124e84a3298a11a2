/*
 * Holds BaseInfo items in a CollectionBase and keeps a parallel diffGram list that records each
 * item's change state at the same index: Add and Insert mark Inserted, AddFromDB marks UnChanged,
 * OnSet and SetDirty mark Changed, and Delete marks Deleted without removing the item. Sort,
 * ExecuteSQL and ExtractData reorder or trim items and their states together. Clone is a binary
 * serialize and deserialize round trip, and the overloads that fill another collection first work
 * on such a clone and then hand over its items through CopyInto. XML loading and saving, DataSet
 * export and filtering all map items to their public properties through reflection.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using System.ComponentModel;
using Velnotro.Common.Config;

namespace Velnotro.Common.Info
{
	/// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ClassDefinition/*' />
	[Serializable]
    public class BaseInfoCollection : CollectionBase, IEnumerable, ICloneable
    {
        /// <summary>
        /// One CollectionElementState per item in List, at the same index. The OnInsert and
        /// OnRemove hooks do not touch it, so only the methods here that update diffGram themselves
        /// keep the two lists aligned.
        /// </summary>
        internal ArrayList diffGram = new ArrayList();
        /// <summary>
        /// SaveXml puts this in front of the generated markup before XmlDocument parses the string.
        /// </summary>
        internal const string xmlDeclaration = @"<?xml version=""1.0"" encoding=""UTF-8"" ?>";

		/// <summary>
		/// Used to create a Nullable type.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="conversionType"></param>
		/// <returns></returns>
		protected internal object ChangeType(object value,Type conversionType) 
		{
			// Determine if conversionType is a generic type and that 
			// it is a Nullable generic type.

			if (conversionType.IsGenericType && conversionType.GetGenericTypeDefinition().Equals(typeof(Nullable<>))) {

				// If value is null, return null
				if(value == null) return null;
				// It is a nullable type, so do the conversion on the underlying type

				// Get an instance of System.ComponentModel.NullableConverter for the Type
				NullableConverter nullableConverter = new NullableConverter(conversionType);

				// Get the underlying type (ex. a DateTime type for Nullable<DateTime>)
				conversionType = nullableConverter.UnderlyingType;
			}

			// Use Convert.ChangeType to perform the conversion
			return Convert.ChangeType(value, conversionType);
		}

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Item/*' />
        public virtual BaseInfo this[int index]
        {
            get 
            {
                // A negative index passes this check and then fails on diffGram[index], which
                // throws ArgumentOutOfRangeException instead.
                if(index >= this.Count)
                    throw new ArgumentException("Index is out of range");
                // Deleted items are still counted in Count and still in List, but they cannot be
                // read through this indexer until Reset clears their state.
                if(this.diffGram[index].Equals(CollectionElementState.Deleted))
                    throw new ArgumentException("Cannot access deleted member");
                return (BaseInfo)this.List[index];
            }
            // Assigning through List runs OnValidate and OnSet, so storing a different instance
            // marks the slot Changed.
            set { this.List[index] = value; }
        }
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Add/*' />
        public virtual int Add(BaseInfo value) 
        {
            // Items added by callers are marked Inserted, unlike AddFromDB items, which start as
            // UnChanged.
            diffGram.Add(CollectionElementState.Inserted);
            return this.List.Add(value);
        }
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/IndexOf/*' />
        protected virtual int IndexOf(BaseInfo value) 
        {
            return this.List.IndexOf(value);
        }
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Insert/*' />
        protected virtual void Insert(int index, BaseInfo value) 
        {
            diffGram.Insert(index, CollectionElementState.Inserted);
            this.List.Insert(index, value);
        }
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Remove/*' />
		protected virtual void Remove(BaseInfo value) 
		{
            int index = this.List.IndexOf(value);
            // The state entry is removed before the item so both lists shift together. If value is
            // absent, IndexOf gives -1 and RemoveAt throws before List is changed.
            diffGram.RemoveAt(index);
			this.List.Remove(value);
		}
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Contains/*' />
        protected virtual bool Contains(BaseInfo value) 
        {
            return this.List.Contains(value);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/OnInsert/*' />
        protected override void OnInsert(int index, Object value) 
        {
            // Neither hook adjusts diffGram; the methods that call into List handle the state list
            // themselves.
            base.OnInsert(index, value);
        }
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/OnRemove/*' />
		protected override void OnRemove(int index, Object value) 
		{
			base.OnRemove(index, value);
		}
    
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/OnSet/*' />
        protected override void OnSet(int index, Object oldValue, Object newValue) 
        {
            // Both parameters are typed Object, so this is a reference comparison. Re-assigning
            // the same instance keeps the state, while an equal but distinct instance marks the
            // slot Changed, replacing Inserted if it was set.
            if(oldValue != newValue)
                diffGram[index] = CollectionElementState.Changed;
            base.OnSet(index, oldValue, newValue);
        }
        
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/OnValidate/*' />
        protected override void OnValidate(Object value) 
        {
            // Null also fails this test, so a null item raises ArgumentException here.
            if (!(value is BaseInfo))
                throw new ArgumentException("Value must be of type BaseInfo");
            base.OnValidate(value);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/AddFromDB/*' />
        protected virtual int AddFromDB(BaseInfo value) 
        {
            // Sets the back reference that CopyInto later re-points when items move to another
            // collection.
            value.parentCollection = this;
            diffGram.Add(CollectionElementState.UnChanged);
            return this.List.Add(value);
        }
    

        protected virtual void SetDirty(BaseInfo value) 
        {
            // Items that are not in this collection give -1 and are ignored. A matching item
            // becomes Changed even if it was Inserted.
            int index = this.List.IndexOf(value);
            if(index >= 0)
                diffGram[index] = CollectionElementState.Changed;
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/GetElementById/*' />
        protected virtual BaseInfo GetElementById(int ID)
        {
            BaseInfo acct = null;
            // Linear scan over List, which also covers Deleted items. It returns the first item
            // with a matching ID, or null if there is none.
            for(int i = 0; i < this.List.Count; i++)
            {
                if((this.List[i] as BaseInfo).ID == ID)
                {
                    acct = this.List[i] as BaseInfo;
                    break;
                }
            }
            return acct;
        }

        public BaseInfoCollection()
        {

        }

        protected virtual void Delete(BaseInfo value) 
        {
            // A soft delete: the item stays in List, so Sort, ToDataSet, ToArrayList, SaveXml and
            // enumeration still include it.
            int index = this.List.IndexOf(value);
            if(index != -1)
                diffGram[index] = CollectionElementState.Deleted;
        }

        internal void Reset()
        {
            // After this runs, Deleted items also read as UnChanged and become readable through
            // the indexer again.
            for(int i = 0; i < diffGram.Count; i++)
                diffGram[i] = CollectionElementState.UnChanged;
        }
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Sort/*' />
        public void Sort()
        {
            // Defaults to ascending order by the ID property.
            Sort("ID");
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Sort/*' />
        public void Sort(string PropertyName)
        {
            Sort(PropertyName, CollectionSortType.Ascending);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Sort/*' />
        public void Sort(string PropertyName, CollectionSortType SortType)
        {
            // Each item is told which property to compare on before ArrayList.Sort, which uses the
            // elements' own IComparable implementation.
            ArrayList arraylist = new ArrayList();
            for(int i = 0; i < this.List.Count; i++)
            {
                (this.List[i] as BaseInfo).SetCompareProperty(PropertyName);
                arraylist.Add(this.List[i]);
            }
            // These snapshots keep the original order of items and their states, so each state can
            // follow its item after sorting.
            ArrayList original = new ArrayList(arraylist);
            ArrayList states = new ArrayList(diffGram);
            arraylist.Sort();
            // Descending order is the ascending result reversed.
            if(SortType == CollectionSortType.Descending)
                arraylist.Reverse();
            this.List.Clear();
            diffGram.Clear();
            for(int i=0; i < arraylist.Count; i++)
            {
                // Finds the item's old position by reference to carry its state across. For
                // example, [A Inserted, B UnChanged] sorted to [B, A] gives states [UnChanged,
                // Inserted]. If the same instance appears twice, both copies take the first one's
                // state.
                int k = 0;
                while(!Object.ReferenceEquals(original[k], arraylist[i])) k++;
                diffGram.Add(states[k]);
                this.List.Add(arraylist[i]);                
            }
        }
   
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ExecuteSQL/*' />
        public void ExecuteSQL(string SqlStatement)
        {
            // An empty collection returns early. ToDataSet would give no table for it, so
            // Tables[0] would fail.
            if(!(this.List.Count > 0))
                return;
            if(!(this.List[0] is BaseInfo))
                throw new ArgumentOutOfRangeException("Collection Element must be inherited from BaseInfo class");                
            
            char delimiter = '|';
            // Example: "where ID > 5 order by NAME" becomes "ID > 5 |NAME|", which splits into
            // filter "ID > 5" and sort "NAME". Upper-casing affects the whole text, literals
            // included, and every "WHERE " is removed wherever it appears.
            string Statement = SqlStatement.Trim().ToUpper();
            Statement = Statement.Replace("WHERE ", "");
            Statement = Statement.Replace("ORDER BY ", delimiter.ToString());
            // The trailing delimiter makes sure parsedStatement[1] exists even without ORDER BY,
            // in which case the sort string is empty.
            Statement = Statement + delimiter.ToString();

            string[] parsedStatement = Statement.Split(delimiter);

            
            string filterStatement = parsedStatement[0].Trim();
            string sortStatement = parsedStatement[1].Trim();

            Type tInfo = this.List[0].GetType();

            // The filter and sort follow DataColumn expression syntax over columns named after the
            // item properties.
            DataRow[] rows = ToDataSet().Tables[0].Select(filterStatement, sortStatement, DataViewRowState.CurrentRows);

            PropertyInfo[] properties = tInfo.GetProperties() ;
            
            // The selected rows' values are copied onto the first rows.Length existing item
            // objects in turn, so items keep their positions and states but take on new property
            // values. Column i is matched to property i, which relies on GetProperties listing
            // them in the same order ToDataSet used.
            for(int j = 0; j < rows.Length; j++)
            {
                tInfo = this.List[j].GetType();
                properties = tInfo.GetProperties() ;
                
                for(int i = 0; i < rows[j].ItemArray.Length; i ++)
                {
                    PropertyInfo property = properties[i];
                    if(rows[j].ItemArray[i] == DBNull.Value)
                        property.SetValue(this.List[j], null, null);
                    else
                            property.SetValue(this.List[j], rows[j].ItemArray[i], null);
                }    
            }
            // Items past the selected row count are dropped from the end, together with their
            // states.
            while(this.List.Count != rows.Length)
            {
                diffGram.RemoveAt(this.List.Count - 1);
                this.List.RemoveAt(this.List.Count - 1);
            }
            
        }
        
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ExecuteSQL/*' />
        public void ExecuteSQL(string SqlStatement, BaseInfoCollection collection)
        {
            // Runs on a clone, so this collection is unchanged and collection receives the
            // filtered copies.
            BaseInfoCollection result = this.Clone() as BaseInfoCollection;
            result.ExecuteSQL(SqlStatement);
            result.CopyInto(collection);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ExtractData/*' />
        public void ExtractData(int AbsolutePage, int PageSize)
        {
            // Example: page 3 with size 10 gives startPoint 20. The first loop removes indices 19
            // down to 0, working backwards so the remaining indices stay valid. The second loop
            // then trims the tail until 10 items remain. If startPoint exceeds Count, RemoveAt
            // throws.
            int startPoint = (AbsolutePage - 1) * PageSize;
            
            for(int i = startPoint - 1; i >= 0; i--)
            {
                diffGram.RemoveAt(i);
                this.List.RemoveAt(i);
            }
            
            for(int i = this.List.Count - 1; i >= PageSize; i--)
            {
                diffGram.RemoveAt(i);
                this.List.RemoveAt(i);
            }
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ExtractData/*' />
        public void ExtractData(int AbsolutePage, int PageSize, BaseInfoCollection collection)
        {
            // Pages a clone, leaving this collection intact.
            this.Extract(AbsolutePage, PageSize).CopyInto(collection);
        }

        private void CopyInto(BaseInfoCollection collection)
        {
            // Goes through InnerList, which skips OnValidate and the other hooks. The target gets
            // this collection's item references and its own copy of the states.
            collection.InnerList.Clear();
            collection.InnerList.AddRange(this.InnerList);
            collection.diffGram = new ArrayList(this.diffGram);
            // Only items that already had a parent collection are re-pointed; those without one
            // keep null.
            foreach(BaseInfo info in collection.InnerList)
                if(info.parentCollection != null)
                    info.parentCollection = collection;
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Extract/*' />
        public BaseInfoCollection Extract(int AbsolutePage, int PageSize)
        {
            // Because Clone deep-copies the items, the returned page shares no objects with this
            // collection.
            BaseInfoCollection collection = this.Clone() as BaseInfoCollection;
            collection.ExtractData(AbsolutePage, PageSize);
            return collection;
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ToDataSet/*' />
        public DataSet ToDataSet()
        {
            // An empty collection yields an unnamed DataSet with no tables.
            DataSet dataSet = new DataSet();
            if(this.List.Count > 0)
            {
                Type tInfo = this.List[0].GetType();
                dataSet = new DataSet(tInfo.Name + "DataSet");
                DataTable dataTable = new DataTable(tInfo.Name);
                PropertyInfo[] properties = tInfo.GetProperties() ;
                for(int i = 0; i < properties.Length; i++)
                {
                    PropertyInfo property = properties[i];
                    // DataColumn does not accept Nullable<T>, so the underlying type is used and
                    // null values are stored as DBNull.
                    DataColumn dataColumn = new DataColumn(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                    dataTable.Columns.Add(dataColumn);
                }
                dataSet.Tables.Add(dataTable);

                for(int i = 0; i < this.List.Count; i++)
                {
                    tInfo = this.List[i].GetType();
                    DataRow row = dataTable.NewRow();
                    // Values are written by property name, so every item's public properties must
                    // exist among the columns built from the first item's type.
                    properties = tInfo.GetProperties() ;
                    for(int j = 0; j < properties.Length; j++)
                    {
                        PropertyInfo property = properties[j];
                        object val = property.GetValue(this.List[i], new object[] {});
                        row[property.Name] = val ?? DBNull.Value;
                    }
                    dataTable.Rows.Add(row);
                }
            }
            return dataSet;
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ToArrayList/*' />
        public ArrayList ToArrayList()
        {
            // A shallow copy that includes Deleted items.
            ArrayList arrayList = new ArrayList(this.List.Count);
            for(int i = 0; i < this.List.Count; i++)
            {
                arrayList.Add(this.List[i]);
            }
            return arrayList;
        }
        
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ToArray/*' />
        public Array ToArray()
        {
            return this.ToArrayList().ToArray();
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/ToInfoArray/*' />
        public BaseInfo[] ToInfoArray()
        {
            BaseInfo[] array = new BaseInfo[this.List.Count];
            for(int i = 0; i < this.List.Count; i++)
            {
                array[i] = this.List[i] as BaseInfo;
            }
            return array;
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/LoadXml/*' />
        public void LoadXml(string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading. The
            // XmlReader overload leaves that to the reader's own settings.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(fileName);
            this.LoadXml(xmlDocument);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/LoadXml/*' />
        public void LoadXml(Stream stream)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(stream);
            this.LoadXml(xmlDocument);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/LoadXml/*' />
        public void LoadXml(TextReader reader)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(reader);
            this.LoadXml(xmlDocument);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/LoadXml/*' />
        public void LoadXml(System.Xml.XmlReader reader)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(reader);
            this.LoadXml(xmlDocument);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/LoadXml/*' />
        public void LoadXml(XmlDocument xmlDocument)
        {
            Type collectionType = this.GetType();
            // The root element can be anywhere in the document, and it must be named after the
            // runtime collection class, which is what SaveXml writes.
            System.Xml.XmlNode rootNode = xmlDocument.SelectSingleNode("//" + collectionType.Name);
            
            if(rootNode == null)
                throw new ArgumentException("Xml root node must be [" + collectionType.Name + "]");
            // Existing items and states are discarded before loading, so a failure part-way leaves
            // a partly filled collection.
            diffGram.Clear();
            this.Clear();
            Assembly assembly = Assembly.Load(ApplicationGlobals.InfoClassAssembly);

            XmlNodeList nodes = rootNode.ChildNodes;
            foreach(XmlNode node in nodes)
            {
                // Each child element names an item class that is resolved by prefixing the
                // InfoClassAssembly value. An unknown name makes GetType return null and the next
                // line throw.
                string objectName = ApplicationGlobals.InfoClassAssembly + "." + node.Name;
                Type objectType = assembly.GetType(objectName);
                ConstructorInfo[] constructors = objectType.GetConstructors();

                // Invokes the first public constructor with no arguments, so that constructor must
                // be parameterless.
                object obj = constructors[0].Invoke(null);
                Type entityType = obj.GetType();
                foreach(XmlNode fieldNode in node.ChildNodes)
                {
                    // Child elements without a matching public property are ignored.
                    PropertyInfo property = entityType.GetProperty(fieldNode.Name);
                    if(property != null) 
                    {
                        object[] arg = new object[1];
						Type propertytype = property.PropertyType;
						// For a Nullable property, a null value stays null. For a non-nullable
						// value type, Convert.ChangeType(null, ...) throws InvalidCastException.
						if (fieldNode.OuterXml.IndexOf(@"xsi:nil=""true""") > 0)
							arg[0] = this.ChangeType(null, propertytype);
						else
							arg[0] = this.ChangeType(fieldNode.InnerText, propertytype);
						property.GetSetMethod().Invoke(obj, arg) ;
                    }
                }
                // Loaded items start as UnChanged and get this collection as their parent.
                this.AddFromDB(obj as BaseInfo);
            }
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/SaveXml/*' />
        public void SaveXml(string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            this.SaveXml(xmlDocument);
            xmlDocument.Save(fileName);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/SaveXml/*' />
        public void SaveXml(Stream outStream)
        {
            XmlDocument xmlDocument = new XmlDocument();
            this.SaveXml(xmlDocument);
            xmlDocument.Save(outStream);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/SaveXml/*' />
        public void SaveXml(TextWriter textWriter)
        {
            XmlDocument xmlDocument = new XmlDocument();
            this.SaveXml(xmlDocument);
            xmlDocument.Save(textWriter);            
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/SaveXml/*' />
        public void SaveXml(System.Xml.XmlWriter xmlWriter)
        {
            XmlDocument xmlDocument = new XmlDocument();
            this.SaveXml(xmlDocument);
            xmlDocument.Save(xmlWriter);            
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/SaveXml/*' />
        public void SaveXml(XmlDocument xmlDocument)
        {
            Type collectionType = this.GetType();
            // The root is named after the runtime class so LoadXml can find it again. Each item's
            // SerializeXml fragment, Deleted items included, is appended between the tags.
            string xmlString = xmlDeclaration + "<" + collectionType.Name + ">";
            foreach(BaseInfo info in this.List)
            {
                xmlString += info.SerializeXml();
            }
            xmlString = xmlString + "</" + collectionType.Name + ">";
            // Replaces any existing content of xmlDocument. Malformed fragments throw XmlException
            // here.
            xmlDocument.LoadXml(xmlString);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Serialize/*' />
        public void Serialize(Stream stream, SerializationType serializationType)
        {
            switch(serializationType)
            {
                // XmlSerializer writes only public members, so diffGram is not saved in this
                // format. The Soap and Binary formatters include all fields of this [Serializable]
                // class.
                case SerializationType.XmlPropertiesOnly:
                    Type collectionType = this.GetType();
                    XmlSerializer xmlSerializer = new XmlSerializer(collectionType);
                    xmlSerializer.Serialize(stream, this);
                    break;
                case SerializationType.XmlFullClassData:
                    SoapFormatter soapFormatter = new SoapFormatter();
                    soapFormatter.Serialize(stream, this);
                    break;
                case SerializationType.BinaryData:
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    binaryFormatter.Serialize(stream, this);
                    break;
            }
            // Rewinds so the caller can read the output back. This needs a seekable stream, and an
            // unknown serializationType leaves the stream unwritten.
            stream.Seek(0,SeekOrigin.Begin);
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Serialize/*' />
        public void Serialize(string fileName, SerializationType serializationType)
        {
            MemoryStream stream = new MemoryStream();
            this.Serialize(stream, serializationType);
            // FileMode.Create overwrites an existing file.
            FileStream fileStream = new FileStream(fileName, FileMode.Create);
            stream.WriteTo(fileStream);
            fileStream.Flush();
            stream.Close();
            fileStream.Close();
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Deserialize/*' />
        public BaseInfoCollection Deserialize(Stream stream, SerializationType serializationType)
        {
            // Returns a new collection and leaves this one unchanged. The result is null for an
            // unknown serializationType or when the data does not hold a BaseInfoCollection.
            BaseInfoCollection collection = null;
            switch(serializationType)
            {
                case SerializationType.XmlPropertiesOnly:
                    Type collectionType = this.GetType();
                    XmlSerializer xmlSerializer = new XmlSerializer(collectionType);
                    collection = xmlSerializer.Deserialize(stream) as BaseInfoCollection;
                    break;
                case SerializationType.XmlFullClassData:
                    SoapFormatter soapFormatter = new SoapFormatter();
                    collection = soapFormatter.Deserialize(stream) as BaseInfoCollection;
                    break;
                case SerializationType.BinaryData:
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    collection = binaryFormatter.Deserialize(stream) as BaseInfoCollection;
                    break;
            }
            stream.Seek(0,SeekOrigin.Begin);
            return collection;
        }

        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Deserialize/*' />
        public BaseInfoCollection Deserialize(string fileName, SerializationType serializationType)
        {
			// Reads the whole file into memory before deserializing.
			byte[] x = File.ReadAllBytes(fileName);
			MemoryStream stream = new MemoryStream(x);
            stream.Seek(0,SeekOrigin.Begin);
            return this.Deserialize(stream, serializationType);
        }
        /// <include file='BaseInfoCollection.xml' path='//Class[@name="BaseInfo"]/Clone/*' />
        public Object Clone()
        {
            // A deep copy that includes diffGram and every item, so all items must be
            // binary-serializable.
            MemoryStream stream = new MemoryStream();
            this.Serialize(stream, SerializationType.BinaryData);
            stream.Seek(0, SeekOrigin.Begin);
            return this.Deserialize(stream, SerializationType.BinaryData);
        }

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumerates List directly, so Deleted items are returned too.
            return this.GetEnumerator();
        }

        #endregion
    }
}
