using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;
using System.Xml;

namespace Velnotro.Common.Helpers
{
    /// <summary>
    /// A small helper class design to provide a list of values for
    /// enumerable types.  This is primarily used for UI presentation
    /// where a readable versions of the enumerable type is required.
    /// The mechanism relies on an Xml file as a backing store.
    /// </summary>
    /// <remarks>
    /// In form.Designer.cs use the following code to setup the properties of controls
    /// 
    ///    this.fooComboBox.Items.AddRange( Velnotro.Common.Helpers.EnumHelper<Namespace.Bar>.ToArray() );
    ///
    /// If items in the combobox contain a space, it is probably missing from Enums.xml.
    /// </remarks>
    public static class EnumHelper<T>
    {
        private static Dictionary<string, EnumType> enums;

        /// <summary>
        /// If the enumerable data does not already exist, then force a load.
        /// </summary>
        static EnumHelper()
        {
            if (enums == null) Load();
        }

        /// <summary>
        /// Gets a dictionary of key value pairs that represent the enumerable
        /// type and its presentation value.
        /// </summary>
        /// <returns>A dictionary of enumerable types and presentation values.</returns>
        public static IDictionary<T, string> ToDictionary()
        {
            Dictionary<T, string> dictionary = new Dictionary<T, string>();

            EnumType enumType = enums[typeof(T).Name];

            foreach (EnumValue value in enumType.Values)
            {
                dictionary.Add((T)Enum.Parse(typeof(T), value.Key), value.Display);
            }

            return dictionary;
        }

        public static IDictionary<T, string> ToDescriptions()
        {
            Dictionary<T, string> dictionary = new Dictionary<T, string>();

            EnumType enumType = enums[typeof(T).Name];

            foreach (EnumValue value in enumType.Values)
            {
                dictionary.Add((T)Enum.Parse(typeof(T), value.Key), value.Description);
            }

            return dictionary;
        }

        public static IDictionary<T, List<string>> ToDescriptionLists()
        {
            Dictionary<T, List<string>> dictionary = new Dictionary<T, List<string>>();

            EnumType enumType = enums[typeof(T).Name];

            foreach (EnumValue value in enumType.Values)
            {
                dictionary.Add((T)Enum.Parse(typeof(T), value.Key), value.Descriptions);
            }

            return dictionary;
        }

        /// <summary>
        /// Gets a collection of presentation values for the enumerable type.
        /// </summary>
        /// <returns>A collection of presentation value for the type.</returns>
        public static ICollection ToArray()
        {
            return ToArray(false);
        }

        public static ICollection ToArray(bool includeBlank)
        {
            List<string> list = new List<string>();

            if (includeBlank) list.Add("");

            EnumType enumType = enums[typeof(T).Name];

            foreach (EnumValue value in enumType.Values)
            {
                list.Add(value.Display);
            }

            return list;
        }


        /// <summary>
        /// Find an enumerable type by the display value.
        /// </summary>
        /// <param name="display">The display value to find.</param>
        /// <returns>The enumerable type.</returns>
        public static T GetValue(string display)
        {
            EnumType enumType = enums[typeof(T).Name];
            EnumValue enumValue = enumType[display];
            return (T)Enum.Parse(typeof(T), enumValue.Key);
        }

        /// <summary>
        /// Find an enumerable type by the display value.
        /// </summary>
        /// <param name="display">The display value to find.</param>
        /// <returns>Does the XML file contain the requested display value for the
        /// type of enumerable value.
        public static bool ContainsValue(string display)
        {
            EnumType enumType = enums[typeof(T).Name];
            return (enumType[display] != null);
        }


        public static string GetDisplayText(T item)
        {
            EnumType enumType = enums[typeof(T).Name];
            EnumValue enumValue = enumType.GetValue<T>(item);

            // A value that Enums.xml does not list, such as a report type's None, shows its name.
            return enumValue == null ? item.ToString() : enumValue.Display;
        }
        #region Xml Loader Methods
        /// <summary>
        /// Cache enumerable data in an internal dictionary for quick lookups.
        /// </summary>
        private static void Load()
        {
            enums = new Dictionary<string, EnumType>();

            XmlDocument xmlDocument = LoadXml(); ;

            XmlNodeList enumTypes = xmlDocument.SelectNodes("/enums/enum");
            foreach (XmlNode enumNode in enumTypes)
            {
                EnumType type = new EnumType(enumNode);
                enums.Add(type.Name, type);
            }
        }

        /// <summary>
        /// Load the enumerable data from an Xml file.
        /// </summary>
        /// <returns>An instance of <see cref="XmlDocument"/>.</returns>
        /// <remarks>This function could be extended to load data from other
        /// non-file based locations, e.g. a database.</remarks>
        private static XmlDocument LoadXml()
        {
            XmlDocument xmlDocument = null;

            // Code to handle manifest resource stream.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using ( Stream input = assembly.GetManifestResourceStream( "Velnotro.Common.Helpers.Enums.xml" ) )
            {
                try
                {
                    XmlTextReader reader = new XmlTextReader( input );
                    reader.XmlResolver = null;
                    xmlDocument = new XmlDocument();
                    xmlDocument.Load( reader );
                    reader.Close();

                    return xmlDocument;
                }
                finally
                {
                    input.Close();
                }
            }
        }
        #endregion
    }


    #region EnumType Helper Class
    /// <summary>
    /// Represents an enumerable type and its associated values.
    /// </summary>
    internal sealed class EnumType
    {
        private readonly string name;
        private readonly string typeName;
        private readonly Format defaultFormat;
        private readonly List<EnumValue> values;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to load information from.</param>
        internal EnumType(XmlNode xmlNode)
        {
            name = XmlHelper.TryReadingAttribute(xmlNode, "name");
            typeName = XmlHelper.TryReadingAttribute(xmlNode, "type");
            defaultFormat = XmlHelper.TryReadingAttributeEnum<Format>(xmlNode, "defaultFormat");

            values = new List<EnumValue>();
            Load(xmlNode);
        }

        /// <summary>
        /// This indexer has been provided to enable a visual to represent value
        /// be paired to an enumerable.
        /// </summary>
        /// <param name="displayName"></param>
        /// <returns></returns>
        internal EnumValue this[string displayName]
        {
            get
            {
                foreach (EnumValue value in values)
                {
                    if (value.Display == displayName)
                        return value;
                }

                return null;
            }
        }

        internal EnumValue GetValue<T>(T item)
        {
            foreach (EnumValue value in values)
            {
                if (item.ToString() == value.Key)
                    return value;
            }

            return null;
        }

        /// <summary>
        /// Load information from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read information from.</param>
        private void Load(XmlNode xmlNode)
        {
            XmlNodeList elementAddNodes = xmlNode.SelectNodes("add");
            foreach (XmlNode elementAddNode in elementAddNodes)
            {
                EnumValue value = new EnumValue(elementAddNode, defaultFormat);
                values.Add(value);
            }
        }


        internal List<EnumValue> Values
        {
            get { return this.values; }
        }

        public string Name
        {
            get { return name; }
        }

        public string TypeName
        {
            get { return typeName; }
        }

        public Format DefaultFormat
        {
            get { return defaultFormat; }
        }
    }
    #endregion EnumType Helper Class

    #region EnumValue Helper Class
    /// <summary>
    /// Represents a value and the display value associated with the enumerable type.
    /// </summary>
    internal sealed class EnumValue
    {
        private readonly string key;
        private readonly int value;
        private readonly Format format;
        private string display;
        private readonly List<string> acronyms;
        private readonly List<string> lowered;
        private readonly List<string> descriptions;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to load settings from.</param>
        /// <param name="defaultFormat">The default format for the enumerable type.</param>
        internal EnumValue(XmlNode xmlNode, Format defaultFormat)
        {
            key = XmlHelper.TryReadingAttribute(xmlNode, "key");
            value = XmlHelper.TryReadingAttributeInt32(xmlNode, "value");

            format = Format.Unspecified;
            string attributeFormat = XmlHelper.TryReadingAttribute(xmlNode, "format");
            if (!string.IsNullOrEmpty(attributeFormat))
            {
                format = (Format)Enum.Parse(typeof(Format), attributeFormat);
            }

            acronyms = new List<string>();
            lowered = new List<string>();
            descriptions = new List<string>();

            Load(xmlNode);

            SetDisplay(defaultFormat);
        }

        private void SetDisplay(Format defaultFormat)
        {
            string camelChecked = System.Text.RegularExpressions.Regex.Replace(key, "([A-Z])", " $1", System.Text.RegularExpressions.RegexOptions.Compiled).Trim();

            string[] splitDisplay = camelChecked.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (splitDisplay.Length > 1)
            {
                List<string> splitList = new List<string>();

                foreach (string item in splitDisplay)
                {
                    splitList.Add(item);
                }

                if (format != Format.Unspecified)
                {
                    FormatList(splitList, format);
                }
                else
                {
                    FormatList(splitList, defaultFormat);
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (string item in splitList)
                {
                    sb.AppendFormat("{0} ", item);
                }

                display = sb.ToString().Trim();
            }
            else
            {
                display = splitDisplay[0];
            }
        }

        private void FormatList(List<string> splitList, Format format)
        {
            switch (format)
            {
                case Format.Camel:
                    foreach (string lowerCase in lowered)
                    {
                        if (splitList.Contains(lowerCase))
                            splitList[splitList.IndexOf(lowerCase)] = lowerCase.ToLower();
                    }
                    break;

                case Format.Proper:
                    for (int i = 1; i < splitList.Count; i++)
                    {
                        splitList[i] = splitList[i].ToLower();
                    }
                    break;

                default:
                    break;
            }

            foreach (string acronym in acronyms)
            {
                List<int> splitPositions = new List<int>();

                foreach (char item in acronym)
                {
                    splitPositions.Add(splitList.FindIndex(s => string.Equals(s, new string(new char[] { item }), StringComparison.OrdinalIgnoreCase)));
                }

                int position = splitPositions[0];

                for (int i = splitPositions.Count - 1; i >= 0; i--)
                {
                    splitList.RemoveAt(splitPositions[i]);
                }

                splitList.Insert(position, acronym);
            }
        }

        private bool FindAcronym(string s)
        {
            return (s.Length == 2 && s.Contains(" "));
        }

        /// <summary>
        /// Load information from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read information from.</param>
        private void Load(XmlNode xmlNode)
        {
            XmlNodeList nodes;
            nodes = xmlNode.SelectNodes("acronyms");

            foreach (XmlNode node in nodes)
            {
                LoadList(node, acronyms);
            }

            nodes = xmlNode.SelectNodes("lower");

            foreach (XmlNode node in nodes)
            {
                LoadList(node, lowered);
            }

            nodes = xmlNode.SelectNodes("descriptions");
            foreach (XmlNode node in nodes)
            {
                LoadList(node, descriptions);
            }
        }

        private void LoadList(XmlNode xmlNode, List<string> list)
        {
            XmlNodeList lowerAddNodes = xmlNode.SelectNodes("add");
            foreach (XmlNode lowerAddNode in lowerAddNodes)
            {
                list.Add(XmlHelper.TryReadingAttribute(lowerAddNode, "value"));
            }
        }
        internal string Key
        {
            get { return this.key; }
        }

        internal int Value
        {
            get { return this.value; }
        }

        public string Display
        {
            get { return this.display; }
        }

        public List<string> Descriptions
        {
            get { return this.descriptions; }
        }

        public string Description
        {
            get
            {
                return string.Join(" ", descriptions.ToArray());
            }
        }
    }
    #endregion EnumValue Helper Class

    /// <summary>
    /// A set of helper methods for retrieving data from an Xml file.
    /// </summary>
    public class XmlHelper
    {
        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>The attribute value.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static string TryReadingAttribute(XmlNode xmlNode, string name)
        {
            if (xmlNode == null || xmlNode.Attributes[name] == null)
            {
                return string.Empty;
            }

            try
            {
                return xmlNode.Attributes[name].Value;
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to find attribute '{0}' within element '{1}'", name, xmlNode.Name));
            }
        }

        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <typeparam name="T">Any enumerable type.</typeparam>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>In instance of the required type.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static T TryReadingAttributeEnum<T>(XmlNode xmlNode, string name)
        {
            string result = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(result))
            {
                throw new ArgumentException(string.Format("Unable to find attribute '{0}' within element '{1}'.", name, xmlNode.Name));
            }

            try
            {
                return (T)Enum.Parse(typeof(T), result);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type {3}",
                                                          name, result, xmlNode.Name, typeof(T)));
            }
        }

        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>An <see cref="Int32"/> value.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static int TryReadingAttributeInt32(XmlNode xmlNode, string name)
        {
            string result = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(result))
            {
                return 0;
            }

            try
            {
                return int.Parse(result);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Int32",
                                                          name, result, xmlNode.Name));
            }
        }

        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>An <see cref="Double"/> value.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static double TryReadingAttributeDouble(XmlNode xmlNode, string name)
        {
            string result = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(result))
            {
                return 0;
            }

            try
            {
                return Double.Parse(result);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Double",
                                                          name, result, xmlNode.Name));
            }
        }

        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>An <see cref="DateTime"/> value.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static DateTime TryReadingAttributeDateTime(XmlNode xmlNode, string name)
        {
            string result = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(result))
            {
                return DateTime.MinValue;
            }

            try
            {
                return DateTime.Parse(result);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type DateTime",
                                                            name, result, xmlNode.Name));
            }
        }

        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>An <see cref="Boolean"/> value.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static bool TryReadingAttributeBool(XmlNode xmlNode, string name)
        {
            string result = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(result))
            {
                return false;
            }
            try
            {
                return bool.Parse(result);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type bool",
                                                            name, result, xmlNode.Name));
            }
        }

        /// <summary>
        /// Try and Read the named attribute from the supplied <see cref="XmlNode"/>
        /// </summary>
        /// <param name="xmlNode">An instance of <see cref="XmlNode"/> to read attribute from.</param>
        /// <param name="name">The name of the attribute to read.</param>
        /// <returns>An <see cref="Guid"/> value.</returns>
        /// <exception cref="ArgumentException">Thrown when attribute can't be found.</exception>
        public static Guid TryReadingAttributeGuid(XmlNode xmlNode, string name)
        {
            string result = TryReadingAttribute(xmlNode, name);

            if (string.IsNullOrEmpty(result))
            {
                return Guid.Empty;
            }
            try
            {
                return new Guid(result);
            }
            catch
            {
                throw new ArgumentException(string.Format("Unable to convert attribute '{0}' with value '{1}' within element '{2}' to type Guid",
                                                            name, result, xmlNode.Name));
            }
        }
    }
}
