/*
 * Checks that a project-scheduling connection can work before it is used. Check first runs the
 * registry step, which puts the TCP port into tcpPort, taken from the local SQL Server's registry
 * settings or else a driver default. Then, only for a SQL Server on this machine and only when
 * SkipCheckDatabase is off, it opens the database and confirms that the configured user exists in
 * the USERS table. Failures in the database step are logged as warnings rather than thrown. The
 * static members read ODBC aliases, the current alias and the BREBOOTSTRAP folder from the
 * registry without needing an instance.
 */
using System.Data.Common;

using Velnotro.Common.Logging;
using Velnotro.Integration.Common;

using Microsoft.Win32;

namespace Velnotro.Integration.Drarotro.Sdk
{
	public class DrarotroApiChecker
	{
		/// <summary>
		/// Static, so setting it turns off the database step for every checker in the process.
		/// </summary>
		public static bool SkipCheckDatabase = false;
		private const string defaultBreBootStrapFolder = "C:\\Program Files\\Common Files\\Drarotro Common\\Java";
		private const string breBootStrapName = "BREBOOTSTRAP";
		private const string tcpPortName = "TcpPort";
		private const string defaultOracleTcpPort = "1521";
		private const string defaultSqlServerTcpPort = "1433";

		private readonly ProjectProviderConfig config;
		private static readonly ILogger log = Logger.GetLogger(typeof(DrarotroApiChecker));
		private readonly DrarotroPlanConnection connection;
		private string tcpPort;

		public DrarotroApiChecker(ProjectProviderConfig config, DrarotroPlanConnection connection)
		{
			this.config = config;
			this.connection = connection;
		}

		/// <summary>
		/// Returns the value names under the machine's ODBC Data Sources key, or an empty array
		/// when that key is absent.
		/// </summary>
		public static string[] Aliases
		{
			get
			{
				const string subKeyString = @"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources";
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKeyString))
				{
					if (key == null)
					{
						log.Warn("Drarotro is not installed, unable to find registry key '{0}'", subKeyString);
						return new string[0];
					}
					log.Debug("Drarotro connection aliases found '{0}'", string.Join(", ", key.GetValueNames()));
					return key.GetValueNames();
				}
			}
		}

		/// <summary>
		/// Read from the current user's hive; returns null when either the key or its AliasName
		/// value is missing.
		/// </summary>
		public static string CurrentAlias
		{
			get
			{
				const string subKeyString = @"Software\Drarotro\Databases\PM\CurrentAlias";
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subKeyString))
				{
					if (key == null)
					{
						log.Debug("Drarotro CurrentAlias not found.");
						return null;
					}
					const string valueName = "AliasName";
					object value = key.GetValue(valueName);
					if (value == null)
					{
						log.Debug("Drarotro CurrentAlias not found.");
						return null;
					}
					log.Debug("Drarotro CurrentAlias found '{0}'", value.ToString());
					return value.ToString();
				}
			}
		}

		public void Check()
		{
			CheckRegistry();

			if (IsLocalDatabase && IsSqlServer && !SkipCheckDatabase)
			{
				CheckDatabase();
			}
			else
			{
				log.Debug("Skipping CheckDatabase.");
			}
		}

		public ProjectProviderConfig Config
		{
			get { return config; }
		}

		/// <summary>
		/// Example: version 8 opens SOFTWARE\Drarotro\8.0\IAPI. A missing key or an empty
		/// BREBOOTSTRAP value gives the default folder.
		/// </summary>
		public static string BreBootStrapFolder(string version)
		{
			using (RegistryKey subKey = GetIntegrationApiKey(version))
			{
				return CheckRegistryForValue(subKey, breBootStrapName, defaultBreBootStrapFolder);
			}
		}

		private bool IsLocalDatabase
		{
			get
			{
				// Example: PC1\SQLEXPRESS gives the machine part PC1, while a server with no
				// backslash is compared whole. The comparison ignores case.
				var serverParts = this.connection.Server.Split(new[] { '\\' }, System.StringSplitOptions.RemoveEmptyEntries);
				string machinePart = this.connection.Server;
				if (serverParts.Length > 1)
				{
					machinePart = serverParts[0];
				}

				return machinePart.ToLower() == System.Environment.MachineName.ToLower()
					|| machinePart.ToLower() == "localhost"
					|| machinePart.ToLower() == "127.0.0.1";
			}
		}

		private void CheckDatabase()
		{
			try
			{
				using (DbConnection dbConnection = CheckDatabaseConnectionIsValid())
				{
					ChecksUserNameExists(dbConnection);
				}
			}
			catch (System.Exception ex)
			{
				// Catches every exception, including the ProviderException for a missing user, so
				// a failed database check never stops Check.
				log.Warn(string.Format("Unable to CheckDatabase.\n\n{0}", ex));
			}
		}

		private void ChecksUserNameExists(DbConnection dbConnection)
		{
			using (DbCommand command = dbConnection.CreateCommand())
			{
				command.CommandType = System.Data.CommandType.Text;
				command.CommandText = BuildGetUserIdSql();
				DbParameter userNameParameter = command.CreateParameter();
				userNameParameter.ParameterName = "@user_name";
				userNameParameter.Value = connection.Username ?? string.Empty;
				command.Parameters.Add(userNameParameter);
				// The query returns ISNULL(@user_id, 0), so a missing user comes back as 0 rather
				// than null and the parse succeeds. When several rows share the name, the
				// assignment keeps one of them. A null Username is sent as an empty string.
				int userId = int.Parse(command.ExecuteScalar().ToString());
				if (userId == 0)
				{
					throw new ProviderException(string.Format("Username '{0}' was not found in the Drarotro database.", connection.Username));
				}
				log.Debug("Username '{0}' was found in the Drarotro database with user_id = {1}", connection.Username, userId);
			}
		}

		private string BuildGetUserIdSql()
		{
			// Uses T-SQL DECLARE and ISNULL, so it needs a SQL Server connection, which matches
			// the IsSqlServer guard in Check.
			return
				"DECLARE @user_id INT SELECT @user_id = user_id FROM USERS WHERE user_name = @user_name SELECT ISNULL(@user_id, 0)";
		}

		private DbConnection CheckDatabaseConnectionIsValid()
		{
			// Connects with a fixed account rather than the connection's Username and Password.
			// The returned connection is already open, and the caller owns and disposes it.
			string connectionString =string.Format("Data Source={0};Database={1};User={2};Password={3}", connection.Server,
				connection.Database, "privuser", "<PRIVUSER_PASSWORD>");

			try
			{
				DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SqlClient");
				var dbConnection = factory.CreateConnection();
				dbConnection.ConnectionString = connectionString;
				dbConnection.Open();
				return dbConnection;
			}
			catch (System.Exception ex)
			{
				// The error message repeats the connection string with the password masked.
				string displayConnectionString = string.Format("Data Source={0};Database={1};User={2};Password=*****", connection.Server,
					connection.Database, "privuser");
				throw new ProviderException(string.Format("Unable to open Microsoft SQL Server database using ConnectionString '{0}'", displayConnectionString), ex);
			}
		}

		private void CheckRegistry()
		{
			CheckTcpPort();
		}

		private void CheckTcpPort()
		{
			var defaultPort = false;
			if (IsLocalDatabase && IsSqlServer)
			{
				// InstanceName carries its own leading backslash. PC1\SQLEXPRESS reads
				// ...Microsoft SQL Server\SQLEXPRESS\MSSQLServer\..., while a default instance
				// reads ...Microsoft SQL Server\MSSQLServer\....
				string subKeyString = string.Format(@"SOFTWARE\Microsoft\Microsoft SQL Server{0}\MSSQLServer\SuperSocketNetLib\Tcp", InstanceName);
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKeyString))
				{
					if (key == null)
					{
						defaultPort = true;
					}
					else
					{
						log.Debug("Microsoft SQL Server database for Drarotro is installed, found registry key '{0}'", subKeyString);
						object value = key.GetValue(tcpPortName);
						if (value == null || value.ToString() == string.Empty)
						{
							defaultPort = true;
						}
						else
						{
							tcpPort = value.ToString();
							log.Debug("TcpPort in registry key '{0}' has value of '{1}'.", tcpPortName, tcpPort);
						}
					}
				}
			}
			else
			{
				defaultPort = true;
			}

			// Any driver other than SQL Server falls back to the Oracle default port.
			if (defaultPort)
			{
				if (IsSqlServer)
				{
					tcpPort = defaultSqlServerTcpPort;
				}
				else
				{
					tcpPort = defaultOracleTcpPort;
				}
				log.Debug("Using default tcpPort value of '{0}'", tcpPort);
			}
		}

		private bool IsSqlServer
		{
			// An exact, case-sensitive match against the shared static DefaultDriver.
			get { return connection.Driver == DrarotroPlanConnection.DefaultDriver; }
		}

		private string InstanceName
		{
			get
			{
				// Split without dropping empty entries. Only the second part is used, so any
				// further backslash-separated parts are ignored.
				string[] serverParts = connection.Server.Split(new[] { '\\' });
				if (serverParts.Length > 1)
				{
					return "\\" + serverParts[1];
				}
				return string.Empty;
			}
		}

		private static RegistryKey GetIntegrationApiKey(string version)
		{
			string subKeyString = string.Format(@"SOFTWARE\Drarotro\{0}.0\IAPI", version);
			RegistryKey subKey = Registry.LocalMachine.OpenSubKey(subKeyString);
			return subKey;
		}

		/// <summary>
		/// A null key means the default is used without logging. An existing key with a missing or
		/// empty value logs a warning before falling back to the default.
		/// </summary>
		private static string CheckRegistryForValue(RegistryKey key, string name, string defaultValue)
		{
			if (key == null)
			{
				return defaultValue;
			}

			object value = key.GetValue(name);
			if (value == null || value.ToString() == string.Empty)
			{
				log.Warn("Registry name '{0}' was unspecified, using default value of '{1}'", name, defaultValue);
				return defaultValue;
			}
			log.Debug("Registry name '{0}' has value of '{1}'", name, value);
			return value.ToString();
		}
	}
}
