/*
 * Holds the connection settings and serializes them as a Connection XML element through the public
 * read/write properties. Every string starts empty and Driver starts as DefaultDriver, so settings
 * absent from the XML keep those values. NameValuePairs flattens the settings, plus UseNativeWbs
 * and UpdateDisplayCodes from the base class, into a fresh dictionary.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Velnotro.Integration.Common;

namespace Velnotro.Integration.Drarotro.Sdk
{
	[XmlRoot("Connection")]
	public class DrarotroPlanConnection : ProjectConnection
	{
		/// <summary>
		/// A mutable static read when each instance is created and by the checker's SQL Server
		/// test, so changing it affects both.
		/// </summary>
		public static string DefaultDriver = "SQLServer";

		private string alias = string.Empty;
		private string driver = DefaultDriver;
		private string server = string.Empty;
		private string database = string.Empty;
		private string username = string.Empty;
		private string password = string.Empty;
		private string eps = string.Empty;
		private string projectName = string.Empty;
        /// <summary>
        /// Has no initializer, so it starts false.
        /// </summary>
        private bool includeGlobalActivityCodeTypes;

		/// <summary>
		/// The Drarotro ODBC Alias name defined when Drarotro Administration installed with the Database Configuration Utility
		/// </summary>
		public string Alias
		{
			get { return alias; }
			set { alias = value; }
		}

		/// <summary>
		/// The database driver, SQLServer by default
		/// </summary>
		public string Driver
		{
			get { return driver; }
			set { driver = value; }
		}

		/// <summary>
		/// The SQL server name
		/// </summary>
		public string Server
		{
			get { return server; }
			set { server = value; }
		}

		/// <summary>
		/// The Drarotro database name
		/// </summary>
		public string Database
		{
			get { return database; }
			set { database = value; }
		}

		/// <summary>
		/// The Drarotro user name
		/// </summary>
		public string Username
		{
			get { return username; }
			set { username = value; }
		}

		/// <summary>
		/// The Drarotro password
		/// </summary>
		public string Password
		{
			get { return password; }
			set { password = value; }
		}

		/// <summary>
		/// The Drarotro EPS name
		/// </summary>
      public string Eps
      {
         get { return eps; }
         set { eps = value; }
      }

      /// <summary>
      /// The Drarotro project name
      /// </summary>
      public string ProjectName
      {
			get { return projectName; }
         set { projectName = value; }
      }

      /// <summary>
      /// Whether global activity code types are included
      /// </summary>
      public bool IncludeGlobalActivityCodeTypes
      {
         get { return includeGlobalActivityCodeTypes; }
         set { includeGlobalActivityCodeTypes = value; }
      }

		
      /// <summary>
      /// Builds a new dictionary on every read, so changes to the dictionary do not reach the
      /// object. The keys are fixed, with EPS cased differently from the Eps property. Password is
      /// included as stored, and a property set to null gives a null value.
      /// </summary>
      public override IDictionary<string, string> NameValuePairs
		{
			get
			{
				IDictionary<string, string> result = new Dictionary<string, string>();
				result.Add("Alias", alias);
				result.Add("Driver", driver);
				result.Add("Server", server);
				result.Add("Database", database);
				result.Add("Username", username);
				result.Add("Password", password);
				result.Add("EPS", eps);
				result.Add("ProjectName", projectName);
                // Booleans are written as True or False through ToString.
                result.Add("UseNativeWbs", this.UseNativeWbs.ToString());
                result.Add("UpdateDisplayCodes", this.UpdateDisplayCodes.ToString());
                result.Add("IncludeGlobalActivityCodeTypes", this.IncludeGlobalActivityCodeTypes.ToString());
                return result;
			}
		}
	}
}
