/*
 * Holds the settings of a connection to a plan file, serialized to XML under a "Connection" root
 * element, and exposes them as name-value pairs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Velnotro.Integration.Common;

namespace Velnotro.Integration.Mirilio
{
    [XmlRoot("Connection")]
    public class MirilioPlanConnection : Integration.Common.ProjectConnection
    {
        /// <summary>
        /// FilePath starts as an empty string, while projectName starts null.
        /// </summary>
        private string filePath = String.Empty;
        private string projectName;
        private WbsSourceType wbsSource;
        private DateTime startDate;

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        public WbsSourceType WbsSource
        {
            get { return wbsSource; }
            set { wbsSource = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public override IDictionary<string, string> NameValuePairs
        {
            get
            {
                // A new dictionary is built on every read with four text entries, FilePath,
                // ProjectName, WbsSource and the inherited UpdateDisplayCodes; StartDate is left
                // out, and a null ProjectName is stored as a null value.
                IDictionary<String, String> nameValuePairs = new Dictionary<string, string>();
                nameValuePairs.Add("FilePath", this.filePath);
                nameValuePairs.Add("ProjectName", this.projectName);
                nameValuePairs.Add("WbsSource",this.wbsSource.ToString());
                nameValuePairs.Add("UpdateDisplayCodes", this.UpdateDisplayCodes.ToString());
                return nameValuePairs;
            }
        }
    }

    public enum WbsSourceType
    {
        ActivityCode,
        RootChart,
        WbsHierarchy
    }
}
