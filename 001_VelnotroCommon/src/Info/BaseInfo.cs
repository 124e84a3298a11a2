/*
 * Gives data entities an integer ID and TempID, lets a list of them sort on any public property
 * chosen by name, and copies them through XmlSerializer. CompareTo reads the chosen property by
 * reflection on both objects and passes the two values to Comparer.Default. Clone runs Serialize
 * and then Deserialize, so a copy holds only what XmlSerializer writes: the public read/write
 * properties and public fields of the runtime type. Because of that round trip, derived types need
 * a public parameterless constructor.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using System.Collections;

namespace Velnotro.Common.Info
{
	[Serializable]
	public class BaseInfo : MarshalByRefObject, IComparable, ICloneable
	{
		#region Fields
		protected int id = 0;
		protected int tempId = 0;
		/// <summary>
		/// Name of the property CompareTo reads, so objects sort by ID until SetCompareProperty
		/// changes it; being protected, it is not serialized, so a clone falls back to "ID".
		/// </summary>
		protected string field = "ID";
		protected internal BaseInfoCollection parentCollection = null;
		#endregion

		#region Constructors
		public BaseInfo()
		{
		}
		public BaseInfo(BaseInfoCollection collectionName)
		{
			parentCollection = collectionName;
		}
		public BaseInfo(int Id)
		{
			id = Id;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Sets the Propert name.
		/// </summary>
		/// <param name="PropertyName">The Property name</param>
		public virtual void SetCompareProperty(string PropertyName)
		{
			field = PropertyName;
		}
		/// <summary>
		/// This method serializes the object into an XML Stream
		/// </summary>
		/// <returns>An XML Stream with the serialized undelying object</returns>
		protected internal MemoryStream Serialize()
		{
			MemoryStream stream = new MemoryStream();
			Type type = this.GetType();
			XmlSerializer serializer = new XmlSerializer(type);
			serializer.Serialize(stream,this);
			// Rewinds so the caller reads the XML from the start, which Deserialize inside Clone
			// depends on.
			stream.Seek(0,SeekOrigin.Begin);
			return stream;
		}
		/// <summary>
		/// This method serializes the object into XML
		/// </summary>
		/// <returns>A string with the XML content</returns>
		protected internal string SerializeXml()
		{
			Type type = this.GetType();
			// Rebuilds the root element around the serialized content, so the result carries no
			// namespace declarations; for a type named Customer it gives <Customer>...</Customer>
			// with the same inner elements.
			string xml = "<" + type.Name + ">";
			MemoryStream stream = this.Serialize();
			stream.Seek(0,SeekOrigin.Begin);
			XmlDocument doc = new XmlDocument();
            doc.Load(stream);
			xml += doc.SelectSingleNode("//" + type.Name).InnerXml;
			xml = xml + "</" + type.Name + ">";
			return xml;
		}
		/// <summary>
		/// This method deserializes an XML Stream and returns a BaseInfo object
		/// containing the deserialized object.
		/// </summary>
		/// <param name="stream">The incoming stream with the information.</param>
		/// <returns>A BaseInfo object with the encapsulated deserialized object.</returns>
		protected internal BaseInfo Deserialize(Stream stream)
		{
			BaseInfo info = null;
			Type type = this.GetType();
			XmlSerializer serializer = new XmlSerializer(type);
			info = serializer.Deserialize(stream) as BaseInfo;
			// Rewinds after reading so the caller can read the same stream again.
			stream.Seek(0,SeekOrigin.Begin);
			return info;
		}
		#endregion

		#region Properties
		public int ID
		{
			set
			{
				id = value;
			}
			get
			{
				return id;
			}
		}
		public int TempID
		{
			set
			{
				tempId = value;
			}
			get
			{
				return tempId;
			}
		}
		#endregion

		#region IComparable Members

		public int CompareTo(object obj)
		{
			if (obj is BaseInfo)
			{
				Type otherType = obj.GetType();
				Type thisType = this.GetType();

				//gets the compare property of both objects
				try
				{
					// Both lookups use this object's property name, so the other object's own
					// compare setting is ignored.
					PropertyInfo thisProp = thisType.GetProperty(this.field);
					PropertyInfo otherProp = otherType.GetProperty(this.field);

					object thisPropValue = thisProp.GetValue(this,null);
					object otherPropValue = otherProp.GetValue(obj,null);
					//returns the comparison between both values
					return Comparer.Default.Compare(thisPropValue,otherPropValue);
				}
				catch 
				{
					// Any failure inside the try surfaces as this exception, including a missing
					// property (a null PropertyInfo) and values that Comparer.Default cannot
					// compare.
					throw new ArgumentException("Property '" + this.field + "' could not be found.");
				}
			}
			else
			{
				// A null argument also lands here, because null is not a BaseInfo.
				throw new ArgumentOutOfRangeException("obj", "The objects to compare must be inherited from BaseInfo class.");			
			}
		}

		#endregion


		public object Clone()
		{
			MemoryStream Mstream = this.Serialize();
			return this.Deserialize(Mstream);
		}
	}
}
