/*
 * Holds connection settings as name-value pairs plus two flags, and turns them back into XML
 * through ToXml.
 */
using System.Collections.Generic;
using System.Xml;

namespace Velnotro.Integration.Common
{
	public interface IProjectConnection
	{
		IDictionary<string, string> NameValuePairs { get; }

		bool UpdateDisplayCodes { get; set; }

		bool UseNativeWbs { get; set; }

		XmlNode ToXml();
	}
}
