using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Velnotro.Common.Debugging;
using Velnotro.Common.DataAccess.ADO.Brokers;
using Velnotro.Common.DataAccess.ADO.DatabaseStructure;
using Velnotro.Common.Utils;

namespace Velnotro.Common.DataAccess.ADO.SqlServer
{
	public abstract class SqlServerBroker : IBroker
	{
		// PRIVATE
		/// <summary>
		/// Internal reference to the data source object. Here we maintain all the connectionality.
		/// </summary>
		private SqlServerDataSource _DataSource;

		/// <summary>
		/// Name of the table to which this instance wraps.
		/// </summary>
		private string _TableName;

		/// <summary>
		/// Data adapter to query and load data and send updates back into the database.
		/// To archieve solid performance it is crucial to buffer data and make updates
		/// with data adapter all at once. We want to work with DataTables, not DataSets
		/// because we don't want to have provider specific classes in client code.
		/// The problem is that DataTable does not have Fill method. So we use data adapter
		/// to load it into the dataset, than extract data table and throw away
		/// dataset. On update we create new dataset, put update data into table,
		/// attach that table to the dataset, call update and than throw away the dataset.
		/// </summary>
		private SqlDataAdapter _LoadUpdateDataAdapter;

		#region SqlServerBroker.IgnoreConcurency [bool] {get; set;}
		/// <summary>
		/// Ignores concurrency.
		/// </summary>
		/// <remarks>Wild update, no concurrency checking at all</remarks>
		private bool _IgnoreConcurency;
		#endregion

		private bool _AutoUpdate;
		private bool _AutoUpdateWithStoredProcedures;
		private string _AutoUpdateStoredProceduresPrefix;
		private bool _AutoUpdateStoredProceduresConcurrent;
		private int m_insertedIdentity = 0;

		/// <summary>
		/// Initializes object.
		/// </summary>
		public SqlServerBroker()
		{
			_LoadUpdateDataAdapter = new SqlDataAdapter();
			_IgnoreConcurency = false;
			_AutoUpdate = true;
			_AutoUpdateWithStoredProcedures = false;
			_AutoUpdateStoredProceduresPrefix = "";
			_AutoUpdateStoredProceduresConcurrent = true;
		}

		#region SqlServerBroker.InsertedIdentity [int] {get}
		/// <summary>
		/// Gets uniquely generated value of inserted column.
		/// </summary>
		/// <value>SqlServerBroker.InsertedIdentity</value>
		public int InsertedIdentity
		{
			get { return m_insertedIdentity; }
			set { m_insertedIdentity = value; }
		}
		#endregion

		/// <summary>
		/// Associates instance with the data source object.
		/// </summary>
		/// <param name="DataSource">Sql server data source object to which instance is associated.</param>
		/// <exception cref="ArgumentException">Thrown when argument is not Sql Server data source. Sql Server brokers works only with Sql Server data sources.</exception>
		public void Associate( DataSource DataSource )
		{
			if( !( DataSource is SqlServerDataSource ) )
			{
				throw new ArgumentException( "Sql Server Broker can be associated only with Sql Server Data Source!" );
			}

			_DataSource = ( SqlServerDataSource )DataSource;
		}

		/// <summary>
		/// Gets reference to the data source that instance is associated to.
		/// </summary>
		public SqlServerDataSource DataSource
		{
			get { return _DataSource; }
		}

		/// <summary>
		/// Gets or sets name of the table associated with this instance.
		/// </summary>
		public string TableName
		{
			get { return _TableName; }
			set { _TableName = value; }
		}

		#region SqlServerBroker.IgnoreConcurency {get; set;}
		public bool IgnoreConcurency
		{
			get { return _IgnoreConcurency; }
			set { _IgnoreConcurency = value; }
		}
		#endregion

		/// <summary>
		/// Gets data adapter associated with the table.
		/// </summary>
		protected SqlDataAdapter LoadUpdateDataAdapter
		{
			get { return _LoadUpdateDataAdapter; }
		}

		#region SqlServerBroker.AutoUpdate {get; set;}
		public bool AutoUpdate
		{
			get { return _AutoUpdate; }
			set { _AutoUpdate = value; }
		}
		#endregion

		#region SqlServerBroker.AutoUpdateWithStoredProcedures {get; set}
		public bool AutoUpdateWithStoredProcedures
		{
			get { return _AutoUpdateWithStoredProcedures; }
			set { _AutoUpdateWithStoredProcedures = value; }
		}
		#endregion

		#region SqlServerBroker.AutoUpdateStoredProceduresPrefix
		public string AutoUpdateStoredProceduresPrefix
		{
			get { return _AutoUpdateStoredProceduresPrefix; }
			set { _AutoUpdateStoredProceduresPrefix = value; }
		}
		#endregion

		#region SqlServerBroker.AutoUpdateStoredProceduresConcurrent {get; set;}
		public bool AutoUpdateStoredProceduresConcurrent
		{
			get { return _AutoUpdateStoredProceduresConcurrent; }
			set { _AutoUpdateStoredProceduresConcurrent = value; }
		}
		#endregion


		/// <summary>
		/// Updates all commands in the data adapter with current connection and transaction if they are not null.
		/// </summary>
		/// <param name="DataAdapter">Data adapter to update.</param>
		/// <param name="Connection">Connection to use for commands. Can be null.</param>
		/// <param name="Transaction">Transaction to use for commands. Can be null.</param>
		private void UpdateAdapterCommandConnectionsTransactions( SqlDataAdapter DataAdapter, SqlConnection Connection, SqlTransaction Transaction )
		{
			if( DataAdapter.SelectCommand != null )
			{
				DataAdapter.SelectCommand.Connection = Connection;
				DataAdapter.SelectCommand.Transaction = Transaction;
			};
			if( DataAdapter.InsertCommand != null )
			{
				DataAdapter.InsertCommand.Connection = Connection;
				DataAdapter.InsertCommand.Transaction = Transaction;
			};
			if( DataAdapter.UpdateCommand != null )
			{
				DataAdapter.UpdateCommand.Connection = Connection;
				DataAdapter.UpdateCommand.Transaction = Transaction;
			};
			if( DataAdapter.DeleteCommand != null )
			{
				DataAdapter.DeleteCommand.Connection = Connection;
				DataAdapter.DeleteCommand.Transaction = Transaction;
			};
		}

		/// <summary>
		/// Updates parameter value for concurrency mode on Update and Delete command in _LoadUpdateDataAdapter.
		/// </summary>
		private void UpdateConcurencyMode()
		{
			if( LoadUpdateDataAdapter.UpdateCommand != null )
			{
				if( LoadUpdateDataAdapter.UpdateCommand.Parameters.Contains( "@FORCE" ) )
				{
					LoadUpdateDataAdapter.UpdateCommand.Parameters[ "@FORCE" ].Value = IgnoreConcurency;
				};
			};

			if( LoadUpdateDataAdapter.DeleteCommand != null )
			{
				if( LoadUpdateDataAdapter.DeleteCommand.Parameters.Contains( "@FORCE" ) )
				{
					LoadUpdateDataAdapter.DeleteCommand.Parameters[ "@FORCE" ].Value = IgnoreConcurency;
				};
			};
		}


		public virtual System.Data.DataTable LoadData()
		{
			DataSet Data;
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;

			Data = new DataSet();

			DataSource.LocallyConnect();

			Connection = DataSource.LocalConnection;
			Transaction = DataSource.LocalTransaction;

			UpdateAdapterCommandConnectionsTransactions( LoadUpdateDataAdapter, Connection, Transaction );

			try
			{
				LoadUpdateDataAdapter.Fill( Data, TableName );
			}
			catch( Exception Err )
			{
				LogHelper.Log( Err.Message, 0 );
				throw Err;
			}
			finally
			{
				DataSource.LocallyDisconnect();
			}
			return Data.Tables[ TableName ];
		}

		/// <summary>
		/// Gets data row from table for specified primary key.
		/// </summary>
		/// <param name="Key">Primary key array.</param>
		/// <returns>Data row with specified primary key.</returns>
		public DataRow GetData( object[] Key )
		{
			DataRow Result = null;
			DataTable ResultTable;
			DBTable Structure;
			DBColumnCollection PrimaryKey;
			ArrayList Parameters;
			string WhereClausule = "";
			string ColumnName = "";
			string ParameterName = "";

			// Get structure of primary table
			Structure = DataSource.GetStructure().Tables[ TableName ];
			if( Structure == null )
			{
				throw new Exception( "Table does not exists in datasource!" );
			}

			// Get primary key of table
			PrimaryKey = Structure.PrimaryKey;
			if( PrimaryKey.Count == 0 )
			{
				throw new Exception( "Table does not have primary key defined!" );
			}
			if( PrimaryKey.Count != Key.Length )
			{
				throw new ArgumentException( string.Format( "Parameter '{0}' must contain same number of elements as '{1}' table primary key!", "Key", TableName ) );
			}

			// Prepare parameters
			Parameters = new ArrayList();
			for( int i = 0; i < PrimaryKey.Count; i++ )
			{
				ColumnName = PrimaryKey[ i ].Name;
				ParameterName = "@" + ColumnName;
				// Add parameter
				Parameters.Add
				(new SqlParameter( ParameterName, Key[ i ] )
				);
				// Create where clausule part
				WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) + "(" + ColumnName + " = " + ParameterName + " OR (" + ColumnName + " IS NULL AND " + ParameterName + " IS NULL))";
			}

			// Get data
			ResultTable = ExecuteQuery( "SELECT * FROM " + TableName + " WHERE " + WhereClausule, TableName, Parameters.ToArray() );

			if( ResultTable.Rows.Count > 0 )
			{
				Result = ResultTable.Rows[ 0 ];
			}

			return Result;
		}

		/// <summary>
		/// Gets table structure of the table associated with the current instance.
		/// </summary>
		/// <returns>Table structure.</returns>
		public DataTable GetTableStructure()
		{
			return ExecuteQuery( "SELECT TOP 0 * FROM " + TableName, TableName, null );
		}

		/// <summary>
		/// Returns data from table based on specified parameters.
		/// </summary>
		public DataTable SelectData( object[] Values, string[] Columns )
		{
			DBTable Structure;
			DataTable Result;
			ArrayList Parameters;
			string WhereClausule = "";
			string ColumnName = "";
			string ParameterName = "";

			// Get structure of primary table
			Structure = DataSource.GetStructure().Tables[ TableName ];
			if( Structure == null )
			{
				throw new Exception( "Table does not exists in datasource!" );
			}

			// If we don't have parameters then call query without parameters - this is speeder so ...
			if( Values == null && Columns == null )
			{
				Result = ExecuteQuery( "SELECT * FROM " + TableName + ( WhereClausule == "" ? "" : " WHERE " ) + WhereClausule, TableName, null );
			}

			// Construct query
			else
			{
				if( Values.Length != Columns.Length )
				{
					throw new ArgumentException( string.Format( "Parameter '{0}' element count must be the same as element count of parameter '{1}'!", "Values", "Columns" ) );
				}

				Parameters = new ArrayList();
				for( int i = 0; i < Values.Length; i++ )
				{
					ColumnName = GetStructureColumnName( Structure, Columns[ i ] );
					ParameterName = "@" + ColumnName;
					// Add parameter
					Parameters.Add
					(new SqlParameter( ParameterName, Values[ i ] )
					);
					// Create where clausule part
					WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) + "(" + ColumnName + " = " + ParameterName + " OR (" + ColumnName + " IS NULL AND " + ParameterName + " IS NULL))";
				}

				Result = ExecuteQuery( "SELECT * FROM " + TableName + ( WhereClausule == "" ? "" : " WHERE " ) + WhereClausule, TableName, Parameters.ToArray() );
			}

			return Result;
		}

		/// <summary>
		/// Returns data from table based on specified parameters.
		/// </summary>
		public DataTable SelectData( object[] Values, string[] Columns, string[] ResultColumns )
		{
			DBTable Structure;
			DataTable Result;
			ArrayList Parameters;
			string WhereClausule = "";
			string ColumnName = "";
			string ResultColumnName = "";
			string ParameterName = "";

			// Get structure of primary table
			Structure = DataSource.GetStructure().Tables[ TableName ];
			if( Structure == null )
			{
				throw new Exception( "Table does not exists in datasource!" );
			}

			// If we don't have parameters then call query without parameters - this is speeder so ...
			if( Values == null && Columns == null )
			{
				for( int i = 0; i < ResultColumns.Length; i++ )
				{
					ResultColumnName = ResultColumnName + ( ResultColumnName == "" ? "" : ", " ) + GetStructureColumnName( Structure, ResultColumns[ i ] );
				}

				Result = ExecuteQuery( "SELECT " + ResultColumnName + " FROM " + TableName, TableName, null );
			}
			else
			{
				if( Values.Length != Columns.Length )
				{
					throw new ArgumentException( string.Format( "Parameter '{0}' element count must be the same as element count of parameter '{1}'!", "Values", "Columns" ) );
				}

				Parameters = new ArrayList();
				for( int i = 0; i < Values.Length; i++ )
				{
					ColumnName = GetStructureColumnName( Structure, Columns[ i ] );
					ParameterName = "@" + ColumnName;
					// Add parameter
					Parameters.Add
					(new SqlParameter( ParameterName, Values[ i ] )
					);
					// Create where clausule part
					WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) + "(" + ColumnName + " = " + ParameterName + " OR (" + ColumnName + " IS NULL AND " + ParameterName + " IS NULL))";
				}

				for( int i = 0; i < ResultColumns.Length; i++ )
				{
					ResultColumnName = ResultColumnName + ( ResultColumnName == "" ? "" : ", " ) + GetStructureColumnName( Structure, ResultColumns[ i ] );
				}

				Result = ExecuteQuery( "SELECT " + ResultColumnName + " FROM " + TableName + " WHERE " + WhereClausule, TableName, Parameters.ToArray() );
			}

			return Result;
		}

		/// <summary>
		/// Counts data in table based on specified parameters
		/// </summary>
		public int CountData( object[] Values, string[] Columns )
		{
			DBTable Structure;
			int Result = 0;
			ArrayList Parameters;
			string WhereClausule = "";
			string ColumnName = "";
			string ParameterName = "";

			// Get structure of primary table
			Structure = DataSource.GetStructure().Tables[ TableName ];
			if( Structure == null )
			{
				throw new Exception( "Table does not exists in datasource!" );
			}

			if( Values.Length != Columns.Length )
			{
				throw new ArgumentException( string.Format( "Parameter '{0}' element count must be the same as element count of parameter '{1}'!", "Values", "Columns" ) );
			}

			Parameters = new ArrayList();
			for( int i = 0; i < Values.Length; i++ )
			{
				ColumnName = GetStructureColumnName( Structure, Columns[ i ] );
				ParameterName = "@" + ColumnName;
				// Add parameter
				Parameters.Add
				(new SqlParameter( ParameterName, Values[ i ] )
				);
				// Create where clausule part
				WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) + "(" + ColumnName + " = " + ParameterName + " OR (" + ColumnName + " IS NULL AND " + ParameterName + " IS NULL))";
			}

			Result = ( int )ExecuteScalar( "SELECT Count(*) FROM " + TableName + " WHERE " + WhereClausule, Parameters.ToArray() );

			return Result;
		}


		/// <summary>
		/// Returns the name of the table column matching the specified name.
		/// </summary>
		private string GetStructureColumnName( DBTable Structure, string Name )
		{
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				if( string.Equals( Structure.Columns[ i ].Name, Name, StringComparison.OrdinalIgnoreCase ) )
				{
					return Structure.Columns[ i ].Name;
				}
			}
			throw new ArgumentException( string.Format( "Column '{0}' does not exist in '{1}' table!", Name, TableName ) );
		}

		/// <summary>
		/// Updates data changes.
		/// </summary>
		public void UpdateData( System.Data.DataTable Data )
		{
			if( AutoUpdate )
			{
				if( AutoUpdateWithStoredProcedures )
				{
					AutoUpdateDataStoredProcedures( Data );
				}
				else
				{
					AutoUpdateDataText( Data );
				}
			}
			else
			{
				SaveData( Data );
			}
		}


		/// <summary>
		/// Updates data in a table using text commands.
		/// </summary>
		/// <param name="Data">Modified data.</param>
		private void AutoUpdateDataText( DataTable Data )
		{
			DBDatabase Database = null;
			DBTable TableStructure = null;
			SqlDataAdapter DataAdapter;
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;

			// Build command tree for this update
			Database = DataSource.GetStructure();
			TableStructure = Database.Tables[ _TableName ];
			DataAdapter = BuildTextDataAdapter( Data, TableStructure );

			// If we have some modifications, let's save them
			if( Data.GetChanges() != null )
			{
				DataSource.LocallyBeginTransaction();

				Connection = DataSource.LocalConnection;
				Transaction = DataSource.LocalTransaction;

				// Update commands in data adapter with current connection and transaction
				UpdateAdapterCommandConnectionsTransactions( DataAdapter, Connection, Transaction );

				try
				{
					// Update the changes
					DataAdapter.Update( Data );

					DataSource.LocallyCommitTransaction();

					int Identity = 0;
					if( TableStructure.PrimaryKey.Count > 0 )
					{
						string Key = TableStructure.PrimaryKey[ 0 ].Name;

						if( DataAdapter.InsertCommand.Parameters.Contains( "@" + Key ) )
						{
							int.TryParse( Convert.ToString( DataAdapter.InsertCommand.Parameters[ "@" + Key ].Value ), out Identity );
						}
					}
					InsertedIdentity = Identity;
				}
				catch( Exception Err )
				{
					LogHelper.Log( Err.Message, 0 );
					DataSource.LocallyRollbackTransaction();
					throw Err;
				}
			}
		}

		/// <summary>
		/// Builds data adapter for auto update using text.
		/// </summary>
		/// <param name="Table">Table with changed data.</param>
		/// <param name="Structure">Table structure associated with changed data table.</param>
		/// <returns></returns>
		private SqlDataAdapter BuildTextDataAdapter( DataTable Table, DBTable Structure )
		{
			SqlDataAdapter Result = new SqlDataAdapter();

			Result.InsertCommand = BuildTextInsertCommand( Table, Structure );
			Result.UpdateCommand = BuildTextUpdateCommand( Table, Structure );
			Result.DeleteCommand = BuildTextDeleteCommand( Table, Structure );

			return Result;
		}


		#region SqlServerBroker.BuildTextInsertCommand(DataTable, DBTable) [SqlCommand]
		private SqlCommand BuildTextInsertCommand( DataTable Table, DBTable Structure )
		{
			SqlCommand Result = new SqlCommand();
			DBColumn Column;
			DataColumn DataColumn;
			string InsertColumns = "";
			string InsertValues = "";
			string OtherCommands = "";

			// Loop columns
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				// Get column
				Column = Structure.Columns[ i ];

				// If it is updatable then do...
				if( Column.IsUpdatable )
				{
					// Search for corresponding data column
					for( int k = 0; k < Table.Columns.Count; k++ )
					{
						// Get column
						DataColumn = Table.Columns[ k ];

						// If we found corresponding data column, then we can add it to insert column - note if name found
						if( Utils.Utils.ObjectsEqual( Column.Name, DataColumn.ColumnName ) )
						{
							// Check if this is identity column
							if( Column.IsIdentity )
							{
								OtherCommands = ";SET @" + Column.Name + " = SCOPE_IDENTITY()";
							}
							else
							{
								InsertColumns = InsertColumns + ( InsertColumns == "" ? "" : ", " ) + "[" + Column.Name + "]";
								InsertValues = InsertValues + ( InsertValues == "" ? "@" : ", @" ) + Column.Name;
							}

							// Add parameter
							Result.Parameters.Add( BuildTextCommandParameter( DataColumn, Column, false ) );
						}
					}
				}
			}
			// Build command text
			Result.CommandText = "INSERT INTO " + TableName + "(" + InsertColumns + ") VALUES (" + InsertValues + ")" + OtherCommands;
			Result.CommandTimeout = 180;
			return Result;
		}
		#endregion

		#region SqlServerBroker.BuildTextUpdateCommand(DataTable, DBTable) [SqlCommand]
		private SqlCommand BuildTextUpdateCommand( DataTable Table, DBTable Structure )
		{
			SqlCommand Result = new SqlCommand();
			DBColumn Column;
			DataColumn DataColumn;
			string UpdateColumns = "";
			string WhereClausule = "";

			// Loop columns
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				// Get column
				Column = Structure.Columns[ i ];

				// If it is updatable then do...
				if( Column.IsUpdatable )
				{
					// Search for corresponding data column
					for( int k = 0; k < Table.Columns.Count; k++ )
					{
						// Get column
						DataColumn = Table.Columns[ k ];

						// If we found corresponding data column, then we can add it to insert column - note if name found
						if( Utils.Utils.ObjectsEqual( Column.Name, DataColumn.ColumnName ) )
						{
							// Check if this is identity column
							if( !Column.IsIdentity )
							{
								UpdateColumns = UpdateColumns + ( UpdateColumns == "" ? "" : ", " ) + "[" + Column.Name + "] = @" + Column.Name;
								// Add parameter
								Result.Parameters.Add( BuildTextCommandParameter( DataColumn, Column, false ) );
							}

							// If column is comparable then we must update , make check for concurrency
							if( Column.Type.CompareOperator != CompareOperator.NotComparable && ( !_IgnoreConcurency || Column.IsPrimaryKey ) )
							{
								WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) +
									"(([" + Column.Name + "] = @ORIGINAL_" + Column.Name + ")" +
									( Column.IsNullable ? " OR ([" + Column.Name + "] IS NULL AND @ORIGINAL_" + Column.Name + " IS NULL)" : "" ) +
									")";

								// Add parameter
								Result.Parameters.Add( BuildTextCommandParameter( DataColumn, Column, true ) );
							}
						}
					}
				}
			}

			// Build command text
			Result.CommandText = "UPDATE " + TableName + " SET " + UpdateColumns + " WHERE " + WhereClausule;
			Result.CommandTimeout = 180;
			return Result;
		}
		#endregion

		#region SqlServerBroker.BuildTextDeleteCommand(DataTable, DBTable) [SqlCommand]
		private SqlCommand BuildTextDeleteCommand( DataTable Table, DBTable Structure )
		{
			SqlCommand Result = new SqlCommand();
			DBColumn Column;
			DataColumn DataColumn;
			string WhereClausule = "";

			// Loop columns
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				// Get column
				Column = Structure.Columns[ i ];

				// If it is updatable then do...
				if( Column.IsUpdatable )
				{
					// Search for corresponding data column
					for( int k = 0; k < Table.Columns.Count; k++ )
					{
						// Get column
						DataColumn = Table.Columns[ k ];

						// If we found corresponding data column, then we can add it to insert column - note if name found
						if( Utils.Utils.ObjectsEqual( Column.Name, DataColumn.ColumnName ) )
						{
							// Add parameter
							Result.Parameters.Add( BuildTextCommandParameter( DataColumn, Column, false ) );

							// If column is comparable then we must update , make check for concurrency
							if( Column.Type.CompareOperator != CompareOperator.NotComparable && ( !_IgnoreConcurency || Column.IsPrimaryKey ) )
							{
								WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) +
									"([" + Column.Name + "] = @ORIGINAL_" + Column.Name + "" +
									( Column.IsNullable ? " OR [" + Column.Name + "] IS NULL AND @ORIGINAL_" + Column.Name + " IS NULL" : "" ) +
									")";

								// Add parameter
								Result.Parameters.Add( BuildTextCommandParameter( DataColumn, Column, true ) );
							}
						}
					}
				}
			}

			// Build command text
			Result.CommandText = "DELETE FROM " + TableName + " WHERE " + WhereClausule;
			Result.CommandTimeout = 180;
			return Result;
		}
		#endregion

		#region SqlServerBroker.BuildTextCommandParameter(DataColumn, DBColumn, bool) [SqlParameter]
		private SqlParameter BuildTextCommandParameter( DataColumn Column, DBColumn StructureColumn, bool Original )
		{
			SqlParameter Result = new SqlParameter();

			// Set common parameter properties
			if( Original )
			{
				Result.ParameterName = "@ORIGINAL_" + StructureColumn.Name;
				Result.SourceVersion = DataRowVersion.Original;
			}
			else
			{
				Result.ParameterName = "@" + StructureColumn.Name;
				Result.SourceVersion = DataRowVersion.Current;
			}
			// Set column type properties
			DBType DataType = StructureColumn.Type;
			string[] s = DataType.MappingType.Split( '.' );
			string SqlTypeName = s[ DataType.MappingType.Split( '.' ).Length - 1 ];
			Result.SqlDbType = ( SqlDbType )Enum.Parse( typeof( SqlDbType ), SqlTypeName );
			// Test if this is identity or autoincrement column here - if so and not Original then set InputOutput else only Input
			if( ( StructureColumn.IsIdentity || StructureColumn.IsAutoIncrement ) && !Original )
			{
				Result.Direction = ParameterDirection.InputOutput;
			}
			else
			{
				Result.Direction = ParameterDirection.Input;
			}
			// Test for size first
			if( DataType.DeclaresSize )
			{
				Result.Size = StructureColumn.Size;
			}
			else
			{
				// If not size first maybe we should set size if this is a char type and convert to bytes from unicode if ned be...
				Result.Size = StructureColumn.SizeInBytes;
			}
			// Set precision and scale if DBType supports that thing at all...
			if( DataType.DeclaresScaleAndPrecision )
			{
				Result.Scale = Convert.ToByte( StructureColumn.Scale );
				Result.Precision = Convert.ToByte( StructureColumn.Precision );
			}
			// Set name of corresponding column this parameter relates to
			Result.SourceColumn = Column.ColumnName;
			return Result;
		}
		#endregion

		/// <summary>
		/// Update data using stored procedures defined in the database.
		/// </summary>
		/// <param name="Data"></param>
		private void AutoUpdateDataStoredProcedures( DataTable Data )
		{
			DBDatabase Database = null;
			DBTable TableStructure = null;
			SqlDataAdapter DataAdapter;
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;

			// Build command tree for this update
			Database = DataSource.GetStructure();
			TableStructure = Database.Tables[ _TableName ];
			DataAdapter = BuildSPDataAdapter( Data, TableStructure );

			// If we have some modifications, let's save them
			if( Data.GetChanges() != null )
			{
				DataSource.LocallyBeginTransaction();

				Connection = DataSource.LocalConnection;
				Transaction = DataSource.LocalTransaction;

				// Update commands in data adapter with current connection and transaction
				UpdateAdapterCommandConnectionsTransactions( DataAdapter, Connection, Transaction );

				try
				{
					// Update the changes
					DataAdapter.Update( Data );

					DataSource.LocallyCommitTransaction();
				}
				catch( Exception Err )
				{
					LogHelper.Log( Err.Message, 0 );
					DataSource.LocallyRollbackTransaction();
					throw Err;
				}
			}
		}

		private SqlDataAdapter BuildSPDataAdapter( DataTable Table, DBTable Structure )
		{
			SqlDataAdapter Result = new SqlDataAdapter();

			Result.InsertCommand = BuildSPInsertCommand( Table, Structure );
			Result.UpdateCommand = BuildSPUpdateCommand( Table, Structure );
			Result.DeleteCommand = BuildSPDeleteCommand( Table, Structure );

			return Result;
		}

		#region SqlServerBroker.BuildSPInsertCommand(DataTable, DBTable) [SqlCommand]
		private SqlCommand BuildSPInsertCommand( DataTable Table, DBTable Structure )
		{
			SqlCommand Result = new SqlCommand();
			DBColumn Column;
			DataColumn DataColumn;

			// Loop columns
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				// Get column
				Column = Structure.Columns[ i ];

				// If it is updatable then do...
				if( Column.IsUpdatable )
				{
					// Search for corresponding data column
					for( int k = 0; k < Table.Columns.Count; k++ )
					{
						// Get column
						DataColumn = Table.Columns[ k ];

						// If we found corresponding data column, then we can add it to insert column - note if name found
						if( Utils.Utils.ObjectsEqual( Column.Name, DataColumn.ColumnName ) )
						{
							// Add parameter
							Result.Parameters.Add( BuildSPCommandParameter( DataColumn, Column, false ) );
						}
					}
				}
			}
			// Build command text
			Result.CommandText = "[" + AutoUpdateStoredProceduresPrefix + "ins" + TableName + "]";
			Result.CommandType = CommandType.StoredProcedure;
			Result.CommandTimeout = 180;
			return Result;
		}
		#endregion

		#region SqlServerBroker.BuildSPUpdateCommand(DataTable, DBTable) [SqlCommand]
		private SqlCommand BuildSPUpdateCommand( DataTable Table, DBTable Structure )
		{
			SqlCommand Result = new SqlCommand();
			DBColumn Column;
			DataColumn DataColumn;

			// Loop columns
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				// Get column
				Column = Structure.Columns[ i ];

				// If it is updatable then do...
				if( Column.IsUpdatable )
				{
					// Search for corresponding data column
					for( int k = 0; k < Table.Columns.Count; k++ )
					{
						// Get column
						DataColumn = Table.Columns[ k ];

						// If we found corresponding data column, then we can add it to insert column - note if name found
						if( Utils.Utils.ObjectsEqual( Column.Name, DataColumn.ColumnName ) )
						{
							// Check if this is identity column
							if( !Column.IsIdentity )
							{
								// Add parameter
								Result.Parameters.Add( BuildSPCommandParameter( DataColumn, Column, false ) );
							}

							// If column is comparable then we must update , make check for concurrency
							if( Column.Type.CompareOperator != CompareOperator.NotComparable )
							{
								// Add parameter
								Result.Parameters.Add( BuildSPCommandParameter( DataColumn, Column, true ) );
							}
						}
					}
				}
			}
			// Add force concurrency parameter if we need to
			if( _AutoUpdateStoredProceduresConcurrent )
			{
				Result.Parameters.AddWithValue( "@FORCE", IgnoreConcurency );
			}
			// Build command text
			Result.CommandText = "[" + AutoUpdateStoredProceduresPrefix + "upd" + TableName + "]";
			Result.CommandType = CommandType.StoredProcedure;
			Result.CommandTimeout = 180;
			return Result;
		}
		#endregion

		#region SqlServerBroker.BuildSPDeleteCommand(DataTable, DBTable) [SqlCommand]
		private SqlCommand BuildSPDeleteCommand( DataTable Table, DBTable Structure )
		{
			SqlCommand Result = new SqlCommand();
			DBColumn Column;
			DataColumn DataColumn;

			// Loop columns
			for( int i = 0; i < Structure.Columns.Count; i++ )
			{
				// Get column
				Column = Structure.Columns[ i ];

				// If it is updatable then do...
				if( Column.IsUpdatable )
				{
					// Search for corresponding data column
					for( int k = 0; k < Table.Columns.Count; k++ )
					{
						// Get column
						DataColumn = Table.Columns[ k ];

						// If we found corresponding data column, then we can add it to insert column - note if name found
						if( Utils.Utils.ObjectsEqual( Column.Name, DataColumn.ColumnName ) )
						{
							// If column is comparable then we must update , make check for concurrency
							if( Column.Type.CompareOperator != CompareOperator.NotComparable )
							{
								// Add parameter
								Result.Parameters.Add( BuildSPCommandParameter( DataColumn, Column, true ) );
							}
						}
					}
				}
			}
			// Add force concurrency parameter if we need to
			if( _AutoUpdateStoredProceduresConcurrent )
			{
				Result.Parameters.AddWithValue( "@FORCE", IgnoreConcurency );
			}
			// Build command text
			Result.CommandText = "[" + AutoUpdateStoredProceduresPrefix + "del" + TableName + "]";
			Result.CommandType = CommandType.StoredProcedure;
			Result.CommandTimeout = 180;
			return Result;
		}
		#endregion

		#region SqlServerBroker.BuildSPCommandParameter(DataColumn, DBColumn, bool) [SqlParameter]
		private SqlParameter BuildSPCommandParameter( DataColumn Column, DBColumn StructureColumn, bool Original )
		{
			SqlParameter Result = new SqlParameter();

			// Set common parameter properties
			if( Original )
			{
				Result.ParameterName = "@ORIGINAL_" + StructureColumn.Name;
				Result.SourceVersion = DataRowVersion.Original;
			}
			else
			{
				Result.ParameterName = "@" + StructureColumn.Name;
				Result.SourceVersion = DataRowVersion.Current;
			}
			// Set column type properties
			DBType DataType = StructureColumn.Type;
			string[] s = DataType.MappingType.Split( '.' );
			string SqlTypeName = s[ DataType.MappingType.Split( '.' ).Length - 1 ];
			Result.SqlDbType = ( SqlDbType )Enum.Parse( typeof( SqlDbType ), SqlTypeName );
			// Test if this is identity or autoincrement column here - if so and not Original then set InputOutput else only Input
			if( ( StructureColumn.IsIdentity || StructureColumn.IsAutoIncrement ) && !Original )
			{
				Result.Direction = ParameterDirection.InputOutput;
			}
			else
			{
				Result.Direction = ParameterDirection.Input;
			}
			// Test for size first
			if( DataType.DeclaresSize )
			{
				Result.Size = StructureColumn.Size;
			}
			else
			{
				// If not size first maybe we should set size if this is a char type and convert to bytes from unicode if ned be...
				Result.Size = StructureColumn.SizeInBytes;
			}
			// Set precision and scale if DBType supports that thing at all...
			if( DataType.DeclaresScaleAndPrecision )
			{
				Result.Scale = Convert.ToByte( StructureColumn.Scale );
				Result.Precision = Convert.ToByte( StructureColumn.Precision );
			}
			// Set name of corresponding column this parameter relates to
			Result.SourceColumn = Column.ColumnName;
			return Result;
		}
		#endregion

		/// <summary>
		/// Saves DataTable changes in configured associated data adapter.
		/// </summary>
		protected virtual void SaveData( DataTable Data )
		{
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;

			// If we have some modifications, let's save them
			if( Data.GetChanges() != null )
			{
				DataSource.LocallyBeginTransaction();

				Connection = DataSource.LocalConnection;
				Transaction = DataSource.LocalTransaction;

				// Update commands in data adapter with current connection and transaction
				UpdateAdapterCommandConnectionsTransactions( LoadUpdateDataAdapter, Connection, Transaction );

				// Update concurence mode
				UpdateConcurencyMode();

				try
				{
					// Update the changes
					LoadUpdateDataAdapter.Update( Data );

					DataSource.LocallyCommitTransaction();
				}
				catch( Exception Err )
				{
					LogHelper.Log( Err.Message, 0 );
					DataSource.LocallyRollbackTransaction();
					throw Err;
				}
			}
		}

		/// <summary>
		/// Deletes row from table by primary key.
		/// </summary>
		/// <param name="Key">Primary key array.</param>
		public void Delete( object[] Key )
		{
			DBTable Structure;
			DBColumnCollection PrimaryKey;
			ArrayList Parameters;
			string WhereClausule = "";
			string ColumnName = "";
			string ParameterName = "";

			// Get structure of primary table
			Structure = DataSource.GetStructure().Tables[ TableName ];
			if( Structure == null )
			{
				throw new Exception( "Table does not exists in datasource!" );
			}

			// Get primary key of table
			PrimaryKey = Structure.PrimaryKey;
			if( PrimaryKey.Count == 0 )
			{
				throw new Exception( "Table does not have primary key defined!" );
			}
			if( PrimaryKey.Count != Key.Length )
			{
				throw new ArgumentException( string.Format( "Parameter '{0}' must contain same number of elements as '{1}' table primary key!", "Key", TableName ) );
			}

			// Prepare parameters
			Parameters = new ArrayList();
			for( int i = 0; i < PrimaryKey.Count; i++ )
			{
				ColumnName = PrimaryKey[ i ].Name;
				ParameterName = "@" + ColumnName;
				// Add parameter
				Parameters.Add
				(new SqlParameter( ParameterName, Key[ i ] )
				);
				// Create where clausule part
				WhereClausule = WhereClausule + ( WhereClausule == "" ? "" : " AND " ) + "(" + ColumnName + " = " + ParameterName + " OR (" + ColumnName + " IS NULL AND " + ParameterName + " IS NULL))";
			}

			// Delete
			ExecuteNonQuery( "DELETE FROM " + TableName + " WHERE " + WhereClausule, Parameters.ToArray() );
		}

		#region SqlServerBroker.ExecuteQuery(string, string, object[]) [DataTable]
		/// <summary>
		/// Executes query on a connection.
		/// </summary>
		/// <param name="QueryText">Query text.</param>
		/// <param name="TableName">Name of the table for which query is to be executed.</param>
		/// <param name="Parameters">Parameters for the query.</param>
		/// <returns></returns>
		protected DataTable ExecuteQuery( string QueryText, string TableName, object[] Parameters )
		{
			return ExecuteQuery( QueryText, TableName, Parameters, false );
		}
		#endregion

		#region SqlServerBroker.ExecuteQuery(string, string, object[], bool) [DataTable]
		/// <summary>
		/// Executes query on a connection.
		/// </summary>
		/// <param name="QueryText">Query text.</param>
		/// <param name="TableName">Name of the table for which query is to be executed.</param>
		/// <param name="Parameters">Parameters for the query.</param>
		/// <param name="IsStoredProcedure">True if query is in a stored procedure, othervise false.</param>
		/// <returns></returns>
		protected DataTable ExecuteQuery( string QueryText, string TableName, object[] Parameters, bool IsStoredProcedure )
		{
			SqlCommand InsertCommand;
			SqlDataAdapter DataAdapter;
			DataSet Data;
			DataTable Result = null;
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;

			// Initialize data set...
			Data = new DataSet();
			// and data adapter
			DataAdapter = new SqlDataAdapter();

			// Open connection on local connection
			DataSource.LocallyConnect();

			// Get current local connection and transaction
			Connection = DataSource.LocalConnection;
			Transaction = DataSource.LocalTransaction;

			// Create new sql command object
			InsertCommand = new SqlCommand( QueryText, Connection, Transaction );
			// Set type of command
			InsertCommand.CommandType = IsStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
			// Set command timeout
			InsertCommand.CommandTimeout = 180;
			// Add each parameter from the list to the command
			if( Parameters != null )
			{
				for( int i = 0; i <= Parameters.Length - 1; i++ )
				{
					InsertCommand.Parameters.Add( ( SqlParameter )Parameters[ i ] );
				}
			}
			// Set select command of data adapter
			DataAdapter.SelectCommand = InsertCommand;

			if( TableName == null )
			{
				TableName = this.TableName;
			}

			try
			{
				// Create new table and add it to data set
				System.Data.DataTable TableData = new System.Data.DataTable( TableName );
				Data.Tables.Add( TableData );

				// Add new data table and fill it with data from sql command
				Data.Tables[ 0 ].BeginLoadData();
				DataAdapter.Fill( Data, TableName );
				Data.Tables[ 0 ].EndLoadData();
			}
			catch( Exception Err )
			{
				LogHelper.Log( Err.Message, 0 );
				Debug.WriteLine( Err );
				throw Err;
			}
			finally
			{
				DataSource.LocallyDisconnect();
				// Clear parameters so that they can be used again
				InsertCommand.Parameters.Clear();
			}

			Result = Data.Tables[ 0 ];
			return Result;
		}
		#endregion

		#region SqlServerBroker.ExecuteScalar(string, object[]) [object]
		/// <summary>
		/// Executes scalar query on a connection.
		/// </summary>
		/// <param name="Text">Text of query.</param>
		/// <param name="Parameters">Parameters of query.</param>
		/// <returns></returns>
		protected object ExecuteScalar( string Text, object[] Parameters )
		{
			return ExecuteScalar( Text, Parameters, false );
		}
		#endregion

		#region SqlServerBroker.ExecuteScalar(string, object[], bool) [object]
		/// <summary>
		/// Executes scalar query on a connection.
		/// </summary>
		/// <param name="Text">Text of query.</param>
		/// <param name="Parameters">Parameters of query.</param>
		/// <param name="IsStoredProcedure">True if query is in a stored procedure, othervise false.</param>
		/// <returns></returns>
		protected object ExecuteScalar( string Text, object[] Parameters, bool IsStoredProcedure )
		{
			SqlCommand InsertCommand;
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;
			object Result = null;

			// Open connection on local connection
			DataSource.LocallyConnect();

			// Get current local connection and transaction
			Connection = DataSource.LocalConnection;
			Transaction = DataSource.LocalTransaction;

			// Create new sql command object
			InsertCommand = new SqlCommand( Text, Connection, Transaction );
			// Set type of command
			InsertCommand.CommandType = IsStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
			// Set command timeout
			InsertCommand.CommandTimeout = 180;
			// Add each parameter from the list to the command
			if( Parameters != null )
			{
				for( int i = 0; i <= Parameters.Length - 1; i++ )
				{
					InsertCommand.Parameters.Add( ( SqlParameter )Parameters[ i ] );
				}
			}

			try
			{
				// Execute
				Result = InsertCommand.ExecuteScalar();
			}
			catch( Exception Err )
			{
				LogHelper.Log( Err.Message, 0 );
				throw Err;
			}
			finally
			{
				DataSource.LocallyDisconnect();
			}

			return Result;
		}
		#endregion

		#region SqlServerBroker.ExecuteNonQuery(string, object[]) [int]
		/// <summary>
		/// Executes non query on a connection.
		/// </summary>
		/// <param name="Text">Text of query.</param>
		/// <param name="Parameters">Parameters of query.</param>
		/// <returns></returns>
		protected int ExecuteNonQuery( string Text, object[] Parameters )
		{
			return ExecuteNonQuery( Text, Parameters, false );
		}
		#endregion

		#region SqlServerBroker.ExecuteNonQuery(string, object[], bool) [int]
		/// <summary>
		/// Executes non query on a connection.
		/// </summary>
		/// <param name="Text">Text of query.</param>
		/// <param name="Parameters">Parameters of query.</param>
		/// <param name="IsStoredProcedure">True if query is in a stored procedure, othervise false.</param>
		/// <returns></returns>
		protected int ExecuteNonQuery( string Text, object[] Parameters, bool IsStoredProcedure )
		{
			SqlCommand InsertCommand;
			SqlConnection Connection = null;
			SqlTransaction Transaction = null;
			int Result = 0;

			// Open connection on local connection
			DataSource.LocallyConnect();

			// Get current local connection and transaction
			Connection = DataSource.LocalConnection;
			Transaction = DataSource.LocalTransaction;

			// Create new sql command object
			InsertCommand = new SqlCommand( Text, Connection, Transaction );
			// Set type of command
			InsertCommand.CommandType = IsStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
			// Set command timeout
			InsertCommand.CommandTimeout = 180;
			// Add each parameter from the list to the command
			if( Parameters != null )
			{
				for( int i = 0; i <= Parameters.Length - 1; i++ )
				{
					InsertCommand.Parameters.Add( ( SqlParameter )Parameters[ i ] );
				}
			}

			try
			{
				// Execute
				Result = InsertCommand.ExecuteNonQuery();
			}
			catch( Exception Err )
			{
				LogHelper.Log( Err.Message, 0 );
				throw Err;
			}
			finally
			{
				DataSource.LocallyDisconnect();
			}

			return Result;
		}
		#endregion
	}
}
