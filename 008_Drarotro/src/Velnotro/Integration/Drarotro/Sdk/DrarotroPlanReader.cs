/*
 * Reads one project from a plan database over ODBC and builds a PlannedProject that holds the
 * project header, calendars, resources and their rates, activities with dates and constraints,
 * relationships, activity code trees, an optional WBS, notebook topics and text user-defined
 * fields for activities and resources. Peek finds the project by its short name and stores it in
 * the plannedProject field. Every other reader uses that field for its proj_id filter and as the
 * target collection, so Peek must run first; Read and ResolveDuplicates both call it. Read runs
 * the stages in a fixed order because later stages look up calendars, resources and activities
 * added by earlier ones. Identifiers kept in a user-defined column labelled "VelnoTro: Id" are
 * parsed into Guids. ResolveDuplicates returns UPDATE commands for the caller to run, while Peek
 * itself executes two UPDATEs on PROJECT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Text;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using HtmlAgilityPack;
using ActivityType = Velnotro.Modelling.Common.ActivityType;
using TimeConstraint=Velnotro.Modelling.Common.Activities.TimeConstraint;
using DependencyType = Velnotro.Modelling.Common.DependencyType;
using TimeConstraintType = Velnotro.Modelling.Common.TimeConstraintType;

namespace Velnotro.Integration.Drarotro.Sdk
{
	/// <summary>
	/// Reads a Drarotro plan and maps the plan to the VelnoTro provider plan object model. 
	/// </summary>
	public class DrarotroPlanReader
	{
		private readonly OdbcConnection dbConnection;
		private readonly DrarotroPlanConnection planConnection;
		private readonly ProviderProgressStatus progressStatus;
		private static readonly ILogger log = Logger.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Set by Peek and shared by every reader; it is null until Peek first finds the project,
		/// and all later queries filter on its Id.
		/// </summary>
		private PlannedProject plannedProject;

		/// <summary>
		/// Prepares a new instance of the <see cref="DrarotroPlanReader"/> class.
		/// </summary>
		public DrarotroPlanReader(OdbcConnection dbConnection, DrarotroPlanConnection planConnection, ProviderProgressStatus progressStatus)
		{
			this.dbConnection = dbConnection;
			this.planConnection = planConnection;
			this.progressStatus = progressStatus;
		}

		/// <summary>
		/// Finds and de-duplicates VelnoTro identifiers.
		/// </summary>
		public IList<IPlannedProjectCommand> ResolveDuplicates()
		{
			var commands = new List<IPlannedProjectCommand>();
			// The name of the TASK column holding VelnoTro ids; when no such column is defined, no
			// query runs and an empty command list is returned.
			var idColumnName = FindIdColumnName("TASK");
			// Peek supplies plannedProject.Id for the query below and throws ProviderException if
			// the project cannot be found.
			Peek();
			if (idColumnName != null)
			{
				using (var command = dbConnection.CreateCommand())
				{
					// Sorting by the id column and then task_id puts equal ids on adjacent rows,
					// so a duplicate is found by comparing each row only with the previous one.
					command.CommandText = string.Format("SELECT task_id, {0} FROM TASK WHERE proj_id = {1} AND task_type IN ('TT_Task', 'TT_Mile', 'TT_FinMile') ORDER BY {0}, task_id", idColumnName, plannedProject.Id);
					command.CommandType = CommandType.Text;
					using (var reader = command.ExecuteReader())
					{
						// Holds the id of the previous row for the adjacency check.
						Guid sentinel = Guid.Empty;

						while (reader.Read())
						{
							var drarotroId = reader.GetInt32(0);
							Guid currentActivityId;
							try
							{
								// A value that is not a valid Guid, or a NULL that GetString
								// cannot read, ends up in the catch, which gives the task a fresh
								// Guid and queues an UPDATE for it.
								currentActivityId = new Guid(reader.GetString(1));
							}
							catch
							{
								currentActivityId = Guid.NewGuid();
								string updateStatement = string.Format("UPDATE TASK SET {0} = '{1}' WHERE task_id = {2} AND proj_id = {3}", idColumnName, currentActivityId, drarotroId, plannedProject.Id);
								commands.Add(new CustomCommand(updateStatement));
							}

							// Resolve duplicates in a sorted collection.
							if (sentinel == currentActivityId)
							{
								// For rows (A, 10), (A, 11), (B, 12), task 10 keeps A and task 11
								// gets this new Guid; the first row of each group is never changed
								// here.
								var newActivityId = Guid.NewGuid();

								string updateStatement = string.Format("UPDATE TASK SET {0} = '{1}' WHERE task_id = {2}", idColumnName, newActivityId, drarotroId);
								commands.Add(new CustomCommand(updateStatement));
							}

							// The sentinel keeps the shared value rather than the replacement, so
							// in a run A, A, A both the second and the third row get their own new
							// Guid.
							sentinel = currentActivityId;
						}
					}
				}
			}

			// The commands are only collected here; nothing is written to the database by this
			// method.
			return commands;
		}

		/// <summary>
		/// Reads the Drarotro project and returns a PlannedProject.
		/// </summary>
		public PlannedProject Read()
		{
			// These names must match the strings each reader passes to StageStarted, so that
			// progress can be matched to the declared stages.
			var operationStages = new List<string>(new[]
			{
				"Reading Project Details",
				"Reading Calendars",
				"Reading Resources",
				"Reading Activities",
				"Reading Relationships",
				"Reading Activity Codes",
				"Reading Activity User Defined Fields",
				"Reading Notebook Topics",
				"Reading Resource User Defined Fields" 
			});

			progressStatus.OperationStarted("Reading", operationStages);

			// The order matters: resources need calendars, activities need resources, and
			// relationships, codes, WBS and UDF values are attached only to activities that are
			// already loaded.
			ReadProjectProperties();
			ReadCalendars();
			ReadResources();
			ReadActivities();
			ReadRelationships();
			ReadActivityCodeTypes();
			// The native WBS is read only when the connection asks for it, and this step reports
			// no progress stage of its own.
			if(planConnection.UseNativeWbs)
			{
				ReadDrarotroWbs();
			}
			ReadNotebookTopics();
			ReadUdfTypes();
			ReadResourceUdfTypes();

			progressStatus.OperationCompleted();

			// This is the same instance Peek created and that every stage has filled in.
			return plannedProject;
		}

		private void ReadProjectProperties()
		{
			// A one-step stage that only wraps Peek.
			progressStatus.StageStarted("Reading Project Details", 1);
			Peek();
			progressStatus.StepCompleted();
			progressStatus.StageCompleted();
		}

		/// <summary>
		/// Retrieves only the project information from the file.
		/// </summary>
		public PlannedProject Peek()
		{
			// Set the properties of the project file
			using (var command = dbConnection.CreateCommand())
			{
				// A null ProjectName is treated as empty, and single quotes are doubled so that a
				// name such as O'Hara stays inside the SQL string literal.
				var projectName = (planConnection.ProjectName ?? string.Empty).Replace("'", "''");
				// Only rows whose root WBS node is of type PROJECT are matched, so the short name
				// is looked up among projects.
				string whereClause = string.Format("ROOTWBS__node_type = 'PROJECT' AND proj_short_name = '{0}'", projectName);
				command.CommandText = "SELECT proj_id, guid, proj_name, plan_start_date, data_date, add_by_name, ROOTWBS__wbs_id, scd_end_date FROM X_PROJECT WHERE " + whereClause;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					// The project is built only when the reader reports exactly one row; otherwise
					// the count is logged and plannedProject keeps whatever value it had before.
					if (reader.RecordsAffected == 1)
					{
						reader.Read();

						// proj_id becomes the Id used by every later query, and a new Guid is
						// generated on each call. Finish is the date part of scd_end_date, or
						// MinValue when that is NULL.
						plannedProject = new PlannedProject(
							reader.GetString(0),
							Guid.NewGuid(),
							reader.GetString(2),
							reader.GetDateTime(3))
											{
												   Report = reader.GetDateTime(4),
												   Finish = reader.GetValue(7) is DBNull ? DateTime.MinValue : reader.GetDateTime(7).Date,
												   Author = DifferenceEngine.UnknownText
											   };
					}
					else log.Debug("Selecting from X_PROJECT returned {0} rows, we were expecting 1!", reader.RecordsAffected);
				}
			}

			// The project name is reported to the caller as given, not the quoted form used in the
			// SQL.
			if (plannedProject == null)
			{
				log.Debug("plannedProject is null!");
				throw new ProviderException(string.Format("Unable to find a project named '{0}'", planConnection.ProjectName));
			}

			#region Work-around: Progress by changing all previously saved "SP" scheduled projects to "ET" scheduled projects.
			// Both UPDATEs run in a try block whose handler discards any exception, so Peek
			// returns the project whether or not the writes succeed.
			using (var command = dbConnection.CreateCommand())
			{
				command.CommandType = CommandType.Text;
				command.CommandText = "UPDATE PROJECT SET scope_level = 7 WHERE proj_id = " + plannedProject.Id;
				try
				{
					command.ExecuteNonQuery();
				}
				catch (Exception)
				{
					IgnoreMisleadingDrarotroOdbcException();
				}
			}
			#endregion

			#region Work-around: Progress and Drarotro both read "hidden" projects (e.g. deleted projects). 
			using (var command = dbConnection.CreateCommand())
			{
				command.CommandType = CommandType.Text;
				command.CommandText = "UPDATE PROJECT SET access_level = 1 WHERE proj_id = " + plannedProject.Id;
				try
				{
					command.ExecuteNonQuery();
				}
				catch (Exception)
				{
					IgnoreMisleadingDrarotroOdbcException();
				}
			}
			#endregion

			return plannedProject;
		}

		// We are getting a spurious exception when we try to UPDATE the PROJECT table. The log recording this exception is:
		// "Error during OdbcCommand.ExecuteNonQuery, ERROR FROM MICROSOFT ACCESS, className=System.Data.Odbc.OdbcCommand, methodName=ExecuteNonQuery".
		// It is not possible to react to the exception, so instead we simply ignore it. 
		// We have not identified the root cause of the exception - there is no stack trace in the log.
		private static void IgnoreMisleadingDrarotroOdbcException()
		{
		}

		private void ReadCalendars()
		{
			using (var command = dbConnection.CreateCommand())
			{
				// All calendars in the database are read, not only those used by this project.
				command.CommandText = "SELECT clndr_id, clndr_name, clndr_type FROM X_CALENDAR";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					// The total is the row count plus one, because besides one step per row there
					// is a final StepCompleted after the loop.
					progressStatus.StageStarted("Reading Calendars", reader.RecordsAffected + 1);

					while (reader.Read())
					{
						var calendarId = reader.GetString(0);
						var calendarName = reader.GetString(1);

						// Does a PlannedCalendar of name 'calendarName' already exist in the part objects Calendar collection?
						if (!plannedProject.Calendars.Contains(calendarName))
						{
							// Calendars are de-duplicated by name, so a second calendar with an
							// already-used name is skipped and its id is not registered;
							// ReadResources later looks calendars up by id.
							var plannedCalendar = new PlannedCalendar(calendarId, calendarName);
							plannedProject.Calendars.Add(plannedCalendar);
						}

						progressStatus.StepCompleted();
					}
				}
			}

			progressStatus.StepCompleted();
			progressStatus.StageCompleted();
		}

		private void ReadResources()
		{
			const string table = "RSRC";

			// Map all ResourceObjectIds to their UDF-based Resource Guid equivalents, for faster relating of Resources and RsrcRate records.
			var resourceObjectIdToGuidMap = ReadIdToGuidMap(table);

			using (var command = dbConnection.CreateCommand())
			{
				// Resource Distincts are required as a Resource can be assigned many times to a schedule and be returned more than once
				command.CommandText = "SELECT DISTINCT r.rsrc_id, r.rsrc_name, r.clndr_id FROM RSRC r, TASK t WHERE r.rsrc_id = t.rsrc_id AND t.proj_id = " + plannedProject.Id;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					// The stage total is the reader's RecordsAffected, and one step is completed
					// per resource read.
					progressStatus.StageStarted("Reading Resources", reader.RecordsAffected);

					while (reader.Read())
					{
						var resourceId = reader.GetInt32(0).ToString();
						var resourceName = reader.GetString(1);
						// A resource with no map entry, for example when no id column exists and
						// the map is empty, gets a new Guid that is also stored in the map, so the
						// rate pass below still finds it.
						var velnotroId = GetOrAddGuid(resourceObjectIdToGuidMap, reader.GetInt32(0));
						var plannedResource = new PlannedResource(resourceId, resourceName, velnotroId);
						plannedProject.Resources.Add(plannedResource);

						// A calendar id of 0 means the resource has no calendar.
						if (reader.GetInt32(2) == 0)
						{
							plannedResource.Calendar = null;
						}
						else
						{
							var calendarId = reader.GetInt32(2).ToString();
							// The key is the integer id turned into text, so it matches calendars
							// only if their stored id reads the same way.
							plannedResource.Calendar = plannedProject.Calendars.GetById(calendarId);
						}
						progressStatus.StepCompleted();
					}
					progressStatus.StageCompleted();
				}
			}

			using (var command = dbConnection.CreateCommand())
			{
				// Rates are ordered by start date within each resource, so every rate that
				// qualifies overwrites the previous one and the latest rate on or before Report
				// wins.
				command.CommandText = "SELECT rsrc_id, start_date, cost_per_qty FROM RSRCRATE ORDER BY rsrc_id, start_date";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var rsrcId = reader.GetInt32(0);
						if (resourceObjectIdToGuidMap.ContainsKey(rsrcId))
						{
							var rg = resourceObjectIdToGuidMap[rsrcId];
							// The rate rows cover all resources, and here the Resources collection
							// is looked up by Guid, so rates for resources outside this project
							// are skipped.
							if (plannedProject.Resources.Contains(rg))
							{
								var resource = plannedProject.Resources[rg];
								// We only want rates on or before the Status Date of the project.
								var start = reader.GetDateTime(1);
								if (start <= plannedProject.Report)
								{
									// For rates of 10 starting on day 1 and 12 starting on day 60,
									// with Report on day 30, only the first rate applies, giving
									// DayRate 10 * 8 = 80.
									resource.DayRate = (reader.GetDouble(2) * 8);
								}
							}
						}
					}
				}
			}
		}

		private Dictionary<int, Guid> ReadIdToGuidMap(string table)
		{
			var idToGuidMap = new Dictionary<int, Guid>();

			// Map all Id's to their UDF-based Guid equivalents, for faster relating of Activities and Logic records.
			string velnotroIdColumn = FindIdColumnName(table);
			if (velnotroIdColumn != null)
			{
				using (var command = dbConnection.CreateCommand())
				{
					// The key column is derived from the table name, so "RSRC" selects rsrc_id and
					// "TASK" selects task_id, together with the id column found in UDFTYPE.
					command.CommandText = string.Format("SELECT {0}_id, {1} FROM {2}", table.ToLower(), velnotroIdColumn, table);
					command.CommandType = CommandType.Text;

					using (var taskReader = command.ExecuteReader())
					{
						while (taskReader.Read())
						{
							Guid velnotroId;
							try
							{
								// An unreadable or invalid stored id gets a new Guid in memory
								// only; nothing is written back, so it differs on every read until
								// ResolveDuplicates' UPDATEs are applied.
								velnotroId = new Guid(taskReader.GetString(1));
							}
							catch
							{
								velnotroId = Guid.NewGuid();
							}
							idToGuidMap.Add(taskReader.GetInt32(0), velnotroId);
						}
					}
				}
			}
			// The map is empty when the table has no VelnoTro id column, and callers then rely on
			// GetOrAddGuid to fill it.
			return idToGuidMap;
		}

		private static Guid GetOrAddGuid(Dictionary<int, Guid> idToGuidMap, int id)
		{
			Guid guid;
			// The generated Guid is stored, so later lookups of the same id return the same value
			// within one read.
			if (!idToGuidMap.TryGetValue(id, out guid))
			{
				guid = Guid.NewGuid();
				idToGuidMap.Add(id, guid);
			}
			return guid;
		}

		private string FindIdColumnName(string table)
		{
			// Get VelnoTro Id column name
			string velnotroIdColumn = null;
			// Searches UDFTYPE for the label "VelnoTro: Id" on the given table; if several rows
			// match, the last one read wins, and null means none exists.
			using (var command = dbConnection.CreateCommand())
			{
				command.CommandText = string.Format("SELECT udf_type_name FROM UDFTYPE WHERE table_name = '{0}' AND udf_type_label = '{1}'", table, "VelnoTro: Id");
				command.CommandType = CommandType.Text;

				using (var udfReader = command.ExecuteReader())
				{
					while (udfReader.Read())
					{
						velnotroIdColumn = udfReader.GetString(0);
					}
				}
			}
			return velnotroIdColumn;
		}

		private void ReadActivities()
		{
			// Map all TaskObjectIds to their UDF-based Task Guid equivalents, for faster relating of activities and codes.
			var taskObjectIdToGuidMap = ReadIdToGuidMap("TASK");

			using (var command = dbConnection.CreateCommand())
			{
				// Only TT_Task, TT_Mile and TT_FinMile rows become activities; TT_WBS rows are
				// read only by ReadDrarotroWbs as summary markers.
				command.CommandText = "SELECT task_id, task_name, task_type, target_drtn_hr_cnt, "
					+ "drtn_complete_pct, task_code, rsrc_id, cstr_type, cstr_date, act_start_date, "
					+ "act_end_date, restart_date, reend_date, rem_late_start_date, rem_late_end_date, create_date, target_work_qty "
					+ "FROM TASK "
					+ "WHERE proj_id = " + plannedProject.Id + " AND task_type IN ('TT_Task', 'TT_Mile', 'TT_FinMile')";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					// The stage total is the size of the id map, which is built from all TASK
					// rows, while one step is completed per row of this query.
					progressStatus.StageStarted("Reading Activities", taskObjectIdToGuidMap.Count);

					while (reader.Read())
					{
						var taskId = reader.GetInt32(0).ToString();
						var velnotroId = GetOrAddGuid(taskObjectIdToGuidMap, reader.GetInt32(0));
						var currentName = reader.GetString(1);
						var type = reader.GetString(2);
						var currentType = ConvertActivityType(type);
						// Integer division truncates, so a target_drtn_hr_cnt of 20 gives a
						// duration of 2.
						var duration = reader.GetInt32(3) / 8;

						var plannedActivity = new PlannedActivity(taskId, velnotroId, currentName, currentType, duration);

						// A value of 33.333 is stored as 33.33.
						plannedActivity.PercentComplete = Math.Round((decimal)reader.GetDouble(4), 2);
						plannedActivity.ExternalId = reader.GetString(5);
						// The column is looked up by name, and the cast to int truncates, so 30.0
						// becomes 3 and 31.9 also becomes 3.
						plannedActivity.EstimatedEffort = (int)(reader.GetDouble(reader.GetOrdinal("target_work_qty")) / 8);
						// A NULL creation date is replaced by the current local time, so this
						// value can change from one read to the next.
						plannedActivity.CreatedOn = reader.IsDBNull(15) ? DateTime.Now : reader.GetDateTime(15);

						// A NULL rsrc_id is passed as 0, which ReadResource treats as no resource.
						ReadResource(plannedActivity, reader.IsDBNull(6) ? 0 : reader.GetInt32(6));
						ReadTimeConstraint(plannedActivity, reader.IsDBNull(7) ? null : reader.GetString(7), reader.IsDBNull(8) ? (DateTime?)null : reader.GetDateTime(8));
						ReadActual(plannedActivity, reader.IsDBNull(9) ? (DateTime?)null : reader.GetDateTime(9), reader.IsDBNull(10) ? (DateTime?)null : reader.GetDateTime(10));
						// The same restart and reend columns feed both Scheduled and Earliest.
						ReadScheduled(plannedActivity, reader.IsDBNull(11) ? (DateTime?)null : reader.GetDateTime(11), reader.IsDBNull(12) ? (DateTime?)null : reader.GetDateTime(12));
						ReadEarliest(plannedActivity, reader.IsDBNull(11) ? (DateTime?)null : reader.GetDateTime(11), reader.IsDBNull(12) ? (DateTime?)null : reader.GetDateTime(12));
						ReadLatest(plannedActivity, reader.IsDBNull(13) ? (DateTime?)null : reader.GetDateTime(13), reader.IsDBNull(14) ? (DateTime?)null : reader.GetDateTime(14));

						plannedProject.Activities.Add(plannedActivity);
						progressStatus.StepCompleted();
					}

					progressStatus.StageCompleted();
				}
			}
		}

		private static void ReadActual(PlannedActivity plannedActivity, DateTime? actualStart, DateTime? actualFinish)
		{
			// The window is set only when a start exists; a missing finish becomes MinValue, and
			// with no start the property is left untouched.
			if (actualStart.HasValue)
			{
				var start = actualStart.Value;
				var end = DateTime.MinValue;
				if (actualFinish.HasValue)
				{
					end = actualFinish.Value;
				}
				plannedActivity.Actual = new DateTimeWindow(start, end);
			}
		}

		private static void ReadScheduled(PlannedActivity plannedActivity, DateTime? remainingEarlyStart, DateTime? remainingEarlyFinish)
		{
			// Follows the same rule as ReadActual: no start leaves Scheduled unset, and a missing
			// finish becomes MinValue.
			if (remainingEarlyStart.HasValue)
			{
				var start = remainingEarlyStart.Value;
				var end = DateTime.MinValue;
				if (remainingEarlyFinish.HasValue)
				{
					end = remainingEarlyFinish.Value;
				}
				plannedActivity.Scheduled = new DateTimeWindow(start, end);
			}
		}

		private static void ReadEarliest(PlannedActivity plannedActivity, DateTime? remainingEarlyStart, DateTime? remainingEarlyFinish)
		{
			// Follows the same start and finish rule as ReadScheduled, fed by the same columns.
			if (remainingEarlyStart.HasValue)
			{
				var start = remainingEarlyStart.Value;
				var end = DateTime.MinValue;
				if (remainingEarlyFinish.HasValue)
				{
					end = remainingEarlyFinish.Value;
				}
				plannedActivity.Earliest = new DateTimeWindow(start, end);
			}
		}

		private static void ReadLatest(PlannedActivity plannedActivity, DateTime? remainingLateStart, DateTime? remainingLateFinish)
		{
			// Fed by the remaining late start and finish columns, with the same rule for missing
			// values.
			if (remainingLateStart.HasValue)
			{
				var start = remainingLateStart.Value;
				var end = DateTime.MinValue;
				if (remainingLateFinish.HasValue)
				{
					end = remainingLateFinish.Value;
				}
				plannedActivity.Latest = new DateTimeWindow(start, end);
			}
		}

		private static void ReadTimeConstraint(PlannedActivity plannedActivity, string constraintType, DateTime? constraintDate)
		{
			// A NULL constraint type means no constraint, and the date is then ignored.
			if (constraintType == null)
			{
				plannedActivity.TimeConstraint = TimeConstraint.None;
				return;
			}

			var timeConstraintType = ConvertConstraintType(constraintType);
			// A constraint type whose date is NULL gets MinValue as its date.
			plannedActivity.TimeConstraint = new TimeConstraint(timeConstraintType, constraintDate == null ? DateTime.MinValue : constraintDate.Value);
		}

		private static TimeConstraintType ConvertConstraintType(string value)
		{
			// Mandatory and ordinary variants map to the same type, both CS_MS and CS_ME become
			// AsSoonAsPossible, and any other code throws, which stops the whole Read.
			if (value == "CS_MSOB") return TimeConstraintType.StartOnOrBefore;
			if (value == "CS_MSO") return TimeConstraintType.StartOn;
			if (value == "CS_MANDSTART") return TimeConstraintType.StartOn;       // Mandatory Start
			if (value == "CS_MSOA") return TimeConstraintType.StartOnOrAfter;
			if (value == "CS_MEOB") return TimeConstraintType.FinishOnOrBefore;
			if (value == "CS_MEO") return TimeConstraintType.FinishOn;
			if (value == "CS_MANDFIN") return TimeConstraintType.FinishOn;       // Mandatory Finish
			if (value == "CS_MEOA") return TimeConstraintType.FinishOnOrAfter;
			if (value == "CS_MS") return TimeConstraintType.AsSoonAsPossible;
			if (value == "CS_ME") return TimeConstraintType.AsSoonAsPossible;
			if (value == "CS_ALAP") return TimeConstraintType.AsLateAsPossible; // As Late As Possible
			throw new ArgumentException(string.Format("Unexpected value for TimeConstraintType: '{0}'", value), "value");
		}

		private void ReadResource(PlannedActivity plannedActivity, int primaryResourceObjectId)
		{
			// An id of 0 stands for no resource and clears the property.
			if (primaryResourceObjectId == 0)
			{
				plannedActivity.Resource = null;
				return;
			}

			var generatedResourceId = primaryResourceObjectId.ToString();
			// ReadResources loaded every resource named by this project's tasks, under the same
			// text key rsrc_id.ToString(), so the primary resource of each activity is expected to
			// be present.
			plannedActivity.Resource = plannedProject.Resources[generatedResourceId];
		}

		private void ReadRelationships()
		{
			using (var command = dbConnection.CreateCommand())
			{
				command.CommandText = "SELECT task_pred_id, task_id, pred_task_id, pred_type, lag_hr_cnt "
				                      + "FROM TASKPRED WHERE proj_id = " + plannedProject.Id;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					// Relationships report no steps; only the stage start and end are signalled.
					progressStatus.StageStarted("Reading Relationships", reader.RecordsAffected);
					while (reader.Read())
					{
						var taskPredecessorId = reader.GetInt32(0).ToString();
						var taskId = reader.GetInt32(1).ToString();
						var predTaskId = reader.GetInt32(2).ToString();
						// An unknown pred_type throws ArgumentException and ends the read.
						var currentType = ConvertDependencyType(reader.GetString(3));
						// A NULL lag counts as 0.
						var lag = reader.IsDBNull(4) ? 0 : reader.GetDouble(4);

						// Skip relationships that refer to activities which were not read.
						if (plannedProject.Activities.Contains(taskId) && plannedProject.Activities.Contains(predTaskId))
						{
							var predecessor = plannedProject.Activities[predTaskId];
							var activity = plannedProject.Activities[taskId];
							var plannedRelationship = new PlannedRelationship(taskPredecessorId, predecessor, activity, currentType);
							// Math.Floor rounds down, so 12 gives 1, 7 gives 0 and -4 gives -1.
							plannedRelationship.Lag = (int)Math.Floor(lag / 8);
							plannedProject.Relationships.Add(plannedRelationship);
						}
					}
					progressStatus.StageCompleted();
				}
			}
		}

		private void ReadActivityCodeTypes()
		{
			var activityCodeValueObjectIdToValueMap = new Dictionary<string, PlannedActivityCodeValue>();

			using (var command = dbConnection.CreateCommand())
			{
				// Global code types are added to the filter only when the connection asks for
				// them.
				var globalCodeParameter = " OR (ACTVTYPE__proj_id IS NULL AND ACTVTYPE__actv_code_type_scope = 'AS_Global')";

				// Ordering by tree_indent_level within each type delivers parents before their
				// children, which the parent lookup below relies on.
				command.CommandText = "SELECT actv_code_type_id, ACTVTYPE__actv_code_type, actv_code_id, parent_actv_code_id, tree_indent_level, actv_code_name, short_name " +
				                        "FROM X_ACTVCODE WHERE (ACTVTYPE__proj_id = " + plannedProject.Id + " AND ACTVTYPE__actv_code_type_scope = 'AS_Project')" + 
										(planConnection.IncludeGlobalActivityCodeTypes ? globalCodeParameter : string.Empty) + 
					" ORDER BY actv_code_type_id, tree_indent_level, seq_num";

				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					// This stage is closed only after both passes, and neither pass completes any
					// steps.
					progressStatus.StageStarted("Reading Activity Codes", reader.RecordsAffected);

					while (reader.Read())
					{
						var actvCodeTypeId = reader.GetInt32(0).ToString();
						var actvCodeType = reader.GetString(1);

						if (!plannedProject.ActivityCodeTypes.Contains(actvCodeType))
						{
							// Code types are keyed by name, so a second type with the same name is
							// not added and its values join the first; its id then does not
							// resolve in the assignment pass.
							var plannedActivityCodeType = new PlannedActivityCodeType(actvCodeTypeId, actvCodeType);
							plannedProject.ActivityCodeTypes.Add(plannedActivityCodeType);
						}

						string parentActvCodeId = reader.IsDBNull(3) ? null : reader.GetInt32(3).ToString();
						var actvCodeId = reader.GetInt32(2).ToString();
						var activityCodeLevel = reader.GetInt32(4);
						var actvCodeName = reader.IsDBNull(5) ? string.Empty : reader.GetString(5);
						var actvShortName = reader.IsDBNull(6) ? string.Empty : reader.GetString(6);

						var plannedActivityCodeTypeValue = new PlannedActivityCodeValue(actvCodeId, actvShortName, actvCodeName);
						// The map is keyed by actv_code_id across all types, so the assignment
						// pass can find a value from its id alone; a repeated id makes Add throw.
						activityCodeValueObjectIdToValueMap.Add(actvCodeId, plannedActivityCodeTypeValue);

						// Does this code have a parent? 
						if (activityCodeLevel == 0)
						{
							// Level 0 values are roots attached directly to their type, which is
							// looked up by name.
							var plannedActivityCodeType = plannedProject.ActivityCodeTypes[actvCodeType];
							plannedActivityCodeType.Values.Add(plannedActivityCodeTypeValue);
						}
						else
						{
							// Yes. Store a reference to the parent, and add this as a child of the parent.
							var parent = activityCodeValueObjectIdToValueMap[parentActvCodeId];
							// The parent must already be in the map; if it is absent, the
							// dictionary indexer above throws KeyNotFoundException.
							parent.Children.Add(plannedActivityCodeTypeValue);
							plannedActivityCodeTypeValue.Parent = parent;
						}
					}
				}
			}

			using (var command = dbConnection.CreateCommand())
			{
				// Holds the code assignments of each task in this project.
				command.CommandText = "SELECT task_id, actv_code_type_id, actv_code_id FROM TASKACTV "
				                      + "WHERE proj_id = " + plannedProject.Id;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var taskId = reader.GetInt32(0).ToString();
						var actvCodeTypeId = reader.GetInt32(1).ToString();
						var actvCodeId = reader.GetInt32(2).ToString();

						var plannedActivityCodeType = plannedProject.ActivityCodeTypes.GetById(actvCodeTypeId);
						// An assignment is skipped unless its type id, its value id and its
						// activity were all loaded earlier.
						if (plannedActivityCodeType != null && activityCodeValueObjectIdToValueMap.ContainsKey(actvCodeId) && plannedProject.Activities.Contains(taskId))
						{
							var plannedActivityCodeTypeValue = activityCodeValueObjectIdToValueMap[actvCodeId];
							var plannedActivity = plannedProject.Activities[taskId];
							// Note: Drarotro only supports 1 activity code value of any type for each activity.
							plannedActivity.ActivityCodeMap.Add(plannedActivityCodeType, plannedActivityCodeTypeValue);
							// The link is stored in both directions, so the value also lists the
							// activities that carry it.
							plannedActivityCodeTypeValue.Activities.Add(plannedActivity);
						}
					}
				}
			}

			progressStatus.StageCompleted();
		}

		private void ReadDrarotroWbs()
		{
			var projectWbs = plannedProject.WbsNodes;
			// Any existing nodes are removed, so the result reflects only this project's PROJWBS
			// rows.
			projectWbs.Clear();            

			var allWbsNodes = new Dictionary<string, PlannedWbsNode>();
			var unprocessedWbsNodes = new List<PlannedWbsNode>();

			#region Create a PlannedWbsNodes collection in the PlannedProject which reflects the project's Drarotro Wbs 

			using (var command = dbConnection.CreateCommand())
			{
				command.CommandText = "SELECT wbs_id, wbs_short_name, wbs_name, parent_wbs_id, seq_num " +
				                      "FROM PROJWBS  WHERE proj_id = " + plannedProject.Id + " ORDER BY parent_wbs_id, seq_num";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var wbsId = reader.GetInt32(0).ToString();
						var wbsShortName = reader.GetString(1);
						var wbsName = reader.GetString(2);
						// Parent ids are kept as text so they can be compared with the Eps setting
						// and with wbsId keys.
						var parentObjectId = reader.GetInt32(3).ToString();
						var sequenceNumber = reader.GetInt32(4);

						// Reset to null so it's lumped under Root
						if (parentObjectId == planConnection.Eps)
						{
							parentObjectId = null;
						}

						var wbsNode = new PlannedWbsNode(parentObjectId, wbsId, wbsShortName, wbsName, sequenceNumber);

						unprocessedWbsNodes.Add(wbsNode);
						allWbsNodes.Add(wbsId, wbsNode);
					}
				}
			}

			// Each pass takes the first pending node, climbs to its highest ancestor whose parent
			// is not yet added, adds that ancestor and removes it. For C under B under top-level
			// A, the first pass adds A, the second B and the third C, so parents are always added
			// before children.
			while (unprocessedWbsNodes.Count > 0)
			{
				var node = unprocessedWbsNodes[0];
				while (node.ParentId != null && !projectWbs.Exists(node.ParentId))
				{
					// Every parent id other than the Eps one must be a wbs_id of this project; if
					// it is not, the lookup throws KeyNotFoundException.
					node = allWbsNodes[node.ParentId];
				}
				projectWbs.Add(node);
				unprocessedWbsNodes.Remove(node);
			}

			#endregion

			#region Relate any PlannedActivity's with their PlannedWbsNode via the WBS ObjectId

			using (var command = dbConnection.CreateCommand())
			{
				// All task types are read, but only tasks that were loaded as activities are
				// linked.
				command.CommandText = "SELECT task_id, wbs_id FROM TASK WHERE proj_id = " + plannedProject.Id;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var taskId = reader.GetInt32(0).ToString();

						if (plannedProject.Activities.Contains(taskId))
						{
							var activity = plannedProject.Activities[taskId];

							var wbsId = reader.GetInt32(1).ToString();
							if (projectWbs.Exists(wbsId))
							{
								activity.WbsNode = projectWbs.GetById(wbsId);
							}
							else
							{
								// A task whose wbs_id is not in the project WBS is placed under
								// the root node.
								activity.WbsNode = projectWbs.Root;
							}
						}
					}
				}
			}

			#endregion

			// Find project summary tasks:
			using (var command = dbConnection.CreateCommand())
			{
				// A TT_WBS task marks its node as a summary; these rows never become activities.
				command.CommandText = "SELECT task_id, task_name, wbs_id " +
									  " FROM TASK WHERE proj_id = " + plannedProject.Id +
									  " AND task_type = 'TT_WBS'";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var wbsId = reader.GetInt32(2).ToString();
						if (projectWbs.Exists(wbsId))
						{
							var node = projectWbs.GetById(wbsId);
							node.IsSummary = true;
						}
					}
				}
			}
		}

		private void ReadNotebookTopics()
		{
			// A one-step stage covers both queries.
			progressStatus.StageStarted("Reading Notebook Topics", 1);

			const string table = "MEMOTYPE";

			var udfIdToUdfMap = new Dictionary<string, PlannedUdfType>();

			using (var command = dbConnection.CreateCommand())
			{
				// Only memo types flagged for tasks are read; each one becomes a UDF type keyed by
				// its memo_type_id.
				command.CommandText = "SELECT memo_type_id, memo_type FROM " + table + " WHERE task_flag = 'Y'";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var objectId = reader.GetInt32(0).ToString();

						if (reader.IsDBNull(1))
						{
							log.Warn("memo_type_id '{0}' will be ignored as memo_type was NULL.", objectId);
							continue;
						}

						var name = reader.GetString(1);
						var plannedUdfType = new PlannedUdfType(objectId, name);

						try
						{
							// If either Add throws, the error is logged and the topic is skipped;
							// if only the second Add fails, the type still stays in UdfTypes.
							plannedProject.UdfTypes.Add(plannedUdfType);
							udfIdToUdfMap.Add(objectId, plannedUdfType);
						}
						catch (Exception ex)
						{
							log.Error("Unable to read Activity UDFType with name '{0}', this will be ignored. ObjectId was '{1}'.", ex, name, objectId);
						}
					}
				}
			}

			// Are there any Notebook Topics? 
			if (plannedProject.UdfTypes.Count == 0)
			{
				// With no UDF types at all, the stage is closed and the memo query is skipped.
				progressStatus.StepCompleted();
				progressStatus.StageCompleted();
				return;
			}

			using (var command = dbConnection.CreateCommand())
			{
				// Memo rows are matched to the topics and activities loaded earlier by their ids
				// turned into text.
				command.CommandText = "SELECT memo_type_id, task_id, task_memo FROM TASKMEMO WHERE proj_id = " + plannedProject.Id;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var udfObjectId = reader.GetInt32(0).ToString();
						var activityObjectId = reader.GetInt32(1).ToString();

						// Memos whose type was filtered out or failed to load are skipped.
						if (!udfIdToUdfMap.ContainsKey(udfObjectId))
						{
							continue;
						}

						var udfType = udfIdToUdfMap[udfObjectId];

						if (plannedProject.Activities.Contains(activityObjectId))
						{
							var activity = plannedProject.Activities[activityObjectId];

							if (reader.IsDBNull(2))
							{
								log.Warn("Notebook topic '{0}' has a value of NULL for activity '{1}'. This has been ignored.", udfType.Name, activity.Name);
								continue;                               
							}

							// HTML documents are reduced to their body text, and plain text is
							// kept as it is.
							string text = StripHtmlTags(reader.GetString(2));

							if (udfIdToUdfMap.ContainsKey(udfObjectId) && plannedProject.Activities.Contains(activityObjectId))
							{
								activity.UdfValueMap.Add(udfType, text);
							}
						}
					}
				}
			}

			progressStatus.StepCompleted();
			progressStatus.StageCompleted();
		}

		private static string StripHtmlTags(string text)
		{
			// Only text that starts with an HTML doctype, in any letter case, is parsed; its
			// html/body node is expected to exist, and its inner text is returned trimmed.
			if (text.StartsWith("<!DOCTYPE HTML", StringComparison.OrdinalIgnoreCase))
			{
				var htmlDocument = new HtmlDocument();
				htmlDocument.LoadHtml(text);
				return htmlDocument.DocumentNode.SelectSingleNode("./html/body").InnerText.Trim();
			}
			
			return text;
		}

		private void ReadUdfTypes()
		{
			progressStatus.StageStarted("Reading Activity User Defined Fields", 1);

			const string table = "TASK";

			var udfIdColumnToUdfMap = new Dictionary<string, PlannedUdfType>();

			using (var command = dbConnection.CreateCommand())
			{
				// Text UDFs on TASK; udf_type_name is the name of the TASK column that holds the
				// value, so it serves both as the type id and as the column to select.
				command.CommandText = "SELECT udf_type_name, udf_type_label FROM UDFTYPE WHERE table_name = '" + table + "' AND logical_data_type = 'FT_TEXT'";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var objectId = reader.GetString(0);
						var name = reader.GetString(1);

						var plannedUdfType = new PlannedUdfType(objectId, name);

						try
						{
							plannedProject.UdfTypes.Add(plannedUdfType);
							udfIdColumnToUdfMap.Add(objectId, plannedUdfType);
						}
						catch (Exception ex)
						{
							log.Error("Unable to read Activity UDFType with name '{0}', this will be ignored. ObjectId was '{1}'.", ex, name, objectId);
						}
					}
				}
			}

			// UdfTypes may already hold notebook topics, so this stage can go on with an empty
			// column list, which the next steps allow for.
			if (plannedProject.UdfTypes.Count == 0)
			{
				progressStatus.StepCompleted();
				progressStatus.StageCompleted();
				return;
			}

			string commaSeparatedUdfObjectIds = string.Empty;
			// Joins the column names; for columns udf_a and udf_b this gives "udf_a, udf_b".
			foreach (var udfType in udfIdColumnToUdfMap.Values)
			{
				if (commaSeparatedUdfObjectIds.Length == 0)
					commaSeparatedUdfObjectIds = udfType.Id;
				else
					commaSeparatedUdfObjectIds = commaSeparatedUdfObjectIds + ", " + udfType.Id;
			}

			// A leading comma is added only when there are columns, so an empty list leaves the
			// query as "SELECT task_id FROM TASK ...".
			commaSeparatedUdfObjectIds = string.IsNullOrEmpty(commaSeparatedUdfObjectIds) ? string.Empty : ", " + commaSeparatedUdfObjectIds;

			using (var command = dbConnection.CreateCommand())
			{
				command.CommandText = "SELECT task_id" + commaSeparatedUdfObjectIds + " FROM TASK WHERE proj_id = " + plannedProject.Id;
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var activityId = reader.GetInt32(0).ToString();

						foreach (var udfColumn in udfIdColumnToUdfMap.Keys)
						{
							// Each UDF column is found by its name in the result set.
							var ordinal = reader.GetOrdinal(udfColumn);

							// NULL values and tasks that were not loaded as activities are
							// skipped.
							if (reader.IsDBNull(ordinal) || !plannedProject.Activities.Contains(activityId))
							{
								continue;
							}

							// column is the object id
							var udfType = udfIdColumnToUdfMap[udfColumn];
							var activity = plannedProject.Activities[activityId];
							var udfValue = reader.GetString(ordinal);

							activity.UdfValueMap.Add(udfType, udfValue);
						}
					}
				}
			}

			progressStatus.StepCompleted();
			progressStatus.StageCompleted();
		}

		private void ReadResourceUdfTypes()
		{
			// The stage is opened here, but the early return below exits without completing it.
			progressStatus.StageStarted("Reading Resource User Defined Fields", 1);

			const string table = "RSRC";

			var udfIdColumnToUdfMap = new Dictionary<string, PlannedUdfType>();

			using (var command = dbConnection.CreateCommand())
			{
				command.CommandText = "SELECT udf_type_name, udf_type_label FROM UDFTYPE WHERE table_name = '" + table + "' AND logical_data_type = 'FT_TEXT'";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var objectId = reader.GetString(0);
						var name = reader.GetString(1);

						var plannedUdfType = new PlannedUdfType(objectId, name);

						try
						{
							// Resource UDF types are kept apart from the activity UdfTypes, so a
							// name used for both is not treated as a clash.
							plannedProject.ResourceUdfTypes.Add(plannedUdfType);
							udfIdColumnToUdfMap.Add(objectId, plannedUdfType);
						}
						catch (Exception ex)
						{
							log.Error("Unable to read Resource UDFType with name '{0}', this will be ignored. ObjectId was '{1}'.", ex, name, objectId);
						}

					}
				}
			}

			// With no resource text UDFs, no value query runs.
			if (plannedProject.ResourceUdfTypes.Count == 0)
			{
				return;
			}

			// Builds the same kind of comma-joined column list as ReadUdfTypes; here it follows
			// "rsrc_id, " directly, giving for example "SELECT rsrc_id, udf_a FROM RSRC".
			string commaSeparatedUdfObjectIds = string.Empty;
			foreach (var udfType in udfIdColumnToUdfMap.Values)
			{
				if (commaSeparatedUdfObjectIds.Length == 0)
					commaSeparatedUdfObjectIds = udfType.Id;
				else
					commaSeparatedUdfObjectIds = commaSeparatedUdfObjectIds + ", " + udfType.Id;
			}

			using (var command = dbConnection.CreateCommand())
			{
				// Every RSRC row is read, and rows for resources outside this project are dropped
				// by the check below.
				command.CommandText = "SELECT rsrc_id, " + commaSeparatedUdfObjectIds + " FROM RSRC";
				command.CommandType = CommandType.Text;

				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var resourceId = reader.GetInt32(0).ToString();

						foreach (var udfColumn in udfIdColumnToUdfMap.Keys)
						{
							var ordinal = reader.GetOrdinal(udfColumn);

							// Resources are looked up here by their text id, whereas the rate pass
							// uses the Guid key.
							if (!reader.IsDBNull(ordinal) && plannedProject.Resources.Contains(resourceId))
							{
								var udfValue = reader.GetString(ordinal);
								var udfType = udfIdColumnToUdfMap[udfColumn];
								var resource = plannedProject.Resources[resourceId];

								resource.UdfValueMap.Add(udfType, udfValue);
							}
						}
					}
				}
			}
			progressStatus.StepCompleted();
			progressStatus.StageCompleted();
		}

		private static ActivityType ConvertActivityType(string type)
		{
			// TT_Mile is a start milestone and TT_FinMile a finish milestone; TT_Task and any
			// other value become a plain activity, and nothing is thrown.
			switch (type)
			{
				case "TT_Mile":
					return ActivityType.StartMilestone;
				case "TT_FinMile":
					return ActivityType.FinishMilestone;
				default:
					return ActivityType.Activity;
			}
		}

		private static DependencyType ConvertDependencyType(string type)
		{
			// PR_FF and PR_FF1 both map to finish-to-finish, and any other code throws
			// ArgumentException, which ends ReadRelationships and the whole Read.
			switch (type)
			{
				case "PR_FS":
					return DependencyType.FinishToStart;
				case "PR_FF":
				case "PR_FF1":
					return DependencyType.FinishToFinish;
				case "PR_SS":
					return DependencyType.StartToStart;
				case "PR_SF":
					return DependencyType.StartToFinish;
				default:
					throw new ArgumentException(string.Format("Unexpected value for RelationshipType: '{0}'", type), "type");
			}
		}
	}
}
