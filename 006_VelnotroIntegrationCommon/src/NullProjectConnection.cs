/*
 * Represents the absence of an external project connection: it holds an empty name-value
 * dictionary, writes itself as a bare Connection element instead of the serializer output the base
 * class produces, and displays as [None].
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Velnotro.Integration.Common
{
    public class NullProjectConnection : ProjectConnection
    {
        private readonly IDictionary<String, String> nameValuePairs;

        public NullProjectConnection()
        {
            this.nameValuePairs = new Dictionary<string, string>();
        }

        public override IDictionary<string, string> NameValuePairs
        {
            get { return this.nameValuePairs; }
        }

        public override XmlNode ToXml()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Connection/>");

            return doc.DocumentElement;
        }

        public override string ToString()
        {
            return "[None]";
        }
    }
}
