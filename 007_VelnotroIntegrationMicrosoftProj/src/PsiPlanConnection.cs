using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Velnotro.Integration.Common;

namespace Velnotro.Integration.Microsoft.Project.Psi
{
    /// <summary>
    /// This class hold the properties needed to connect to Microsoft Project,
    /// load an OpenProj file and save a PSI-Plan file.
    /// </summary>
    [XmlRoot("Connection")]
    public class PsiPlanConnection : ProjectConnection
    {
        string url = string.Empty;

        /// <summary>
        /// The URL of the OpenProj file to import data from.
        /// </summary>
        public string Url
        {
            get { return this.url; }
            set { this.url = value; }
        }

        /// <summary>
        /// The name of the PSI-Plan project that has been saved to the URL
        /// used for import after connecting and importing.
        /// </summary>
        public string ProjectName { get; set; }

        public override IDictionary<string, string> NameValuePairs
        {
            get
            {
                IDictionary<string, string> result = new Dictionary<string, string>();

                result.Add("Url", this.url);
                result.Add("ProjectName", this.ProjectName);
                result.Add("UseNativeWbs", this.UseNativeWbs.ToString());
                result.Add("UpdateDisplayCodes", this.UpdateDisplayCodes.ToString());

                return result;
            }
        }
    }
}
