using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Velnotro.Integration.Common
{
    /// <summary>
    /// A project connection that holds authentication information for a user.
    /// ProjectConnection is intended to be serialized to XML when the external project
    /// selection is saved for a project. It is not the actual API connection to the external
    /// project.<para/>
    /// 
    /// Derived classes should override the NameValuePairs property to support serialization of properties.
    /// </summary>
    /// <example>
    /// An example of back compatible NameValuePairs overrides.
    /// <code>
    /// [Serializable]
    /// public class P6ProjectConnection : ProjectConnection
    /// {
    ///     [XmlIgnore]
    ///     public override IDictionary<String, String> NameValuePairs
    ///     {
    ///         get
    ///         {
    ///             IDictionary<String, String> nameValuePairs = new Dictionary<String, String>();
    /// 
    ///                 nameValuePairs.Add("DatabaseInstanceName", this.DatabaseInstanceName);
    ///                 nameValuePairs.Add("Project Id", this.ProjectId);
    ///                 nameValuePairs.Add("Weighting Source", ConvertToString(this.WeightingSource));
    ///                 nameValuePairs.Add("UsernName", this.UserName);
    ///                 nameValuePairs.Add("WeightingDate", this.WeightingDate.ToString());
    /// 
    ///                 return nameValuePairs;
    ///             }
    ///         }
    /// 
    ///         private static string ConvertToString(int weightingSource)
    ///         {
    ///             switch (weightingSource)
    ///             {
    ///                 case 2:
    ///                     return "Resource";
    ///                 case 3:
    ///                     return "Role";
    ///                 default:
    ///                     return "Discipline";
    ///             }
    ///         }
    ///     }
    /// }
    /// </code>
    /// 
    /// Overriding the NameValuePairs property makes de-serialization simpler. Attributes are
    /// not always enough to control a type's ToXml output.
    /// </example>
    [Serializable]
    public abstract class ProjectConnection : IProjectConnection
    {
        /// <summary>
        /// A flag if the project connection will update activity codes in the external project source.
        /// <para />
        /// The default value should be false. When this flag is set, VelnoTro will try and resolve 
        /// duplicate activities before sending updates to the schedule.
        /// </summary>
        private bool updateDisplayCodes;

        /// <summary>
        /// A flag if the project connection will attempt to use native WBS (sub-project or project level WBS).
        /// <para/>
        /// The default value should be true. When this flag is set, VelnoTro will try and use native project level
        /// WBS, otherwise if it is not possible to use native WBS the VelnoTro levelled WBS will be used.
        /// </summary>
        private bool useNativeWbs = true;

        /// <summary>
        /// A collection of custom objects where the key is of type System.String and the value is of type System.String.
        /// Actual properties are encapusulated by attribute XmlIgnore.
        /// </summary>
        [XmlIgnore]
        public abstract IDictionary<String, String> NameValuePairs { get; }

        /// <summary>
        /// A flag if the project connection will update activity codes in the external project source.
        /// <para />
        /// The default value should be false. When this flag is set, VelnoTro will try and resolve 
        /// duplicate activities before sending updates to the schedule.
        /// </summary>
        public bool UpdateDisplayCodes
        {
            get { return this.updateDisplayCodes; }
            set { this.updateDisplayCodes = value; }
        }

        /// <summary>
        /// A flag if the project connection will attempt to use native WBS (sub-project or project level WBS).
        /// <para/>
        /// The default value should be true. When this flag is set, VelnoTro will try and use native project level
        /// WBS, otherwise if it is not possible to use native WBS the VelnoTro levelled WBS will be used.
        /// </summary>
        public bool UseNativeWbs
        {
            get { return this.useNativeWbs; }
            set { this.useNativeWbs = value; }
        }

        /// <summary>
        /// Serialize this instance to XmlNode.
        /// </summary>
        /// <returns>The document element of an equivalent <see cref="XmlNode"/>. This node can be appended to an XmlDocument.</returns>
        public virtual XmlNode ToXml()
        {
            // Setup and call the serializer
            XmlSerializer serializer = new XmlSerializer(GetType());
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, this);

            // Initialize the StringReader and insert the XML string into it.
            StringReader reader = new StringReader(writer.GetStringBuilder().ToString());

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(reader);

            xDoc.DocumentElement.Attributes.RemoveAll();

            return xDoc.DocumentElement;
        }
    }
}
