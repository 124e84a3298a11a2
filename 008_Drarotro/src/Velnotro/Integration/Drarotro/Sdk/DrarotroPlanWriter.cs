/*
 * Applies changes from an in-memory planned project to a scheduling database over ODBC, mostly one
 * SQL statement per change. Most statements are built with String.Format: text values are passed
 * through Escape, and Execute runs them while ignoring only the driver-manager "function not
 * supported" error. New rows are inserted with key 0. The key the database assigned is then read
 * from SYSTABLES and stored on the matching plan object, and other methods use it afterwards as
 * the row id. Ids that parse as integers mark items that already have database rows. Commit ends
 * the work by calling the commit_changes procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Drarotro.Sdk
{
	/// <summary>
	/// Reads and rewrites ids on the one PlannedProject it was given, so each instance serves that
	/// single project and its connection.
	/// </summary>
	public class DrarotroPlanWriter : IPlannedProjectWriter
	{
		private readonly OdbcConnection _dbConnection;
		private readonly DrarotroPlanConnection _planConnection;
		private readonly PlannedProject _plannedProject;
		private readonly ProviderProgressStatus _progressStatus;
		/// <summary>
		/// Read once in the constructor. CreateActivity puts new tasks under it, and MoveWbs uses
		/// it as the parent when no parent path is given.
		/// </summary>
		private readonly string _projectWbsId;

		#region Constructor

		public DrarotroPlanWriter(OdbcConnection dbConnection, DrarotroPlanConnection planConnection, PlannedProject plannedProject, ProviderProgressStatus progressStatus)
		{
			_dbConnection = dbConnection;
			_planConnection = planConnection;
			_plannedProject = plannedProject;
			_progressStatus = progressStatus;

			// Runs during construction, so the project id must match a row. ToString on a null
			// result would throw here.
			_projectWbsId = ExecuteScalar("SELECT ROOTWBS__wbs_id FROM X_PROJECT WHERE proj_id = {0}", plannedProject.Id).ToString();
		}

		#endregion

		/// <summary>
		/// Parameters are formatted into the SQL text, so literal braces in sql must be doubled,
		/// and string values must be escaped and quoted by the template. A failure with the exact
		/// driver-manager "not supported" message is ignored. Any other failure is rethrown,
		/// wrapped with the failing statement text.
		/// </summary>
		private void Execute(string sql, params object[] parameters)
		{
			using (var cmd = _dbConnection.CreateCommand())
			{
				cmd.CommandText = String.Format(sql, parameters);
				cmd.CommandType = CommandType.Text;

				try
				{
					cmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					// An exact text match: the same condition reported with different wording
					// would throw.
					if (ex.Message != "ERROR [IM001] [Microsoft][ODBC Driver Manager] Driver does not support this function")
					{
						throw new Exception("Unable to Execute statement: " + cmd.CommandText, ex);
					}
					
				}
			}
		}

		/// <summary>
		/// Returns the first column of the first row, because the loop returns on its first pass.
		/// It returns null when there is no row or when the ignored error occurs. Other errors are
		/// rethrown unwrapped, unlike Execute.
		/// </summary>
		private object ExecuteScalar(string sql, params object[] parameters)
		{
			using (var cmd = _dbConnection.CreateCommand())
			{
				cmd.CommandText = String.Format(sql, parameters);
				cmd.CommandType = CommandType.Text;

				try
				{
					using (var odbcDataReader = cmd.ExecuteReader())
					{
						while (odbcDataReader.Read())
						{
							return odbcDataReader[0];
						}
					}
				}
				catch (Exception ex)
				{
					if (ex.Message != "ERROR [IM001] [Microsoft][ODBC Driver Manager] Driver does not support this function")
					{
						throw;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// One dummy argument is passed, so the text still goes through String.Format. A "{0}" in
		/// it becomes "System.Object", and unmatched braces throw FormatException.
		/// </summary>
		public void Execute(string customCommand)
		{
			Execute(customCommand, new object());
		}

		#region Project

		public void SetProjectName(string value)
		{
			const string sql = "UPDATE PROJECT SET proj_name = '{0}'" +
							   " WHERE proj_id = {1}\n";

			Execute(sql, Escape(value), _plannedProject.Id);
		}

		public void SetProjectAuthor(string value)
		{
			const string sql =
				"UPDATE PROJECT SET add_by_name = '{0}' WHERE proj_id = {1}";

			Execute(sql, Escape(value), _plannedProject.Id);
		}

		public void SetProjectStart(DateTime value)
		{
			const string sql =
				"UPDATE PROJECT SET plan_start_date = '{0}' WHERE proj_id = {1}";

			Execute(sql, ProjectWriter.FormatDate(value), _plannedProject.Id);
		}

		public void SetProjectFinish(DateTime value)
		{
		}

		public void SetProjectReport(DateTime value)
		{
			const string sql =
				"UPDATE PROJECT SET data_date = '{0}' WHERE proj_id = {1}";

			Execute(sql, ProjectWriter.FormatDate(value), _plannedProject.Id);
		}

		#endregion

		#region Activity

		public void SetActivityName(Guid guid, string value)
		{
			UpdateTaskProperty(guid, "task_name", value);
		}

		public void SetActivityEstimatedEffort(Guid guid, int value)
		{
			// Effort arrives in days and is stored in hours at 8 per day: 5 days become 40.
			var hours = value*8;
			UpdateTaskProperty(guid, "target_work_qty", hours.ToString());
		}

		public void SetActivityDuration(Guid guid, int value)
		{
			var hours = value*8;
			// Uses the same 8-hour day: a 3-day duration is stored as target_drtn_hr_cnt 24.
			UpdateTaskProperty(guid, "target_drtn_hr_cnt", hours.ToString());
		}

		public void SetActivityPercentComplete(Guid guid, decimal value)
		{
			// Invariant culture keeps the decimal separator a dot, so 37.5 never becomes 37,5.
			UpdateTaskProperty(guid, "drtn_complete_pct", value.ToString(CultureInfo.InvariantCulture));
		}

		public void SetActivityType(Guid guid, ActivityType type)
		{
			UpdateTaskProperty(guid, "task_type", Convert(type));
		}

		/// <summary>
		/// Replaces the task's assignment for code type name. The old link is deleted, and a new
		/// one is inserted unless value is null. A type or value without an integer Id is first
		/// written to the database.
		/// </summary>
		public void SetActivityCode(Guid guid, string name, string value)
		{
			var id = _plannedProject.Activities[guid].Id;

			// A missing type, or one whose Id doesn't parse as an integer, has no row yet.
			// CreateCodeType inserts it, and the re-read on the next line picks up the assigned
			// key.
			if (!_plannedProject.ActivityCodeTypes.Contains(name) || !IsInt(_plannedProject.ActivityCodeTypes[name].Id))
			{
				CreateCodeType(name);
			}

			var type = _plannedProject.ActivityCodeTypes[name];

			const string sql1 = "DELETE FROM TASKACTV WHERE task_id = {0} AND actv_code_type_id = {1}";

			// Deleting first means this method leaves at most one value per type on the task, and
			// a null value leaves none.
			Execute(sql1, id, type.Id);

			if (value != null)
			{
				if (!type.Contains(value) || !IsInt(type[value].Id))
				{
					CreateCode(name, value);
				}

				var code = type[value];

				const string sql2 = "INSERT INTO TASKACTV (task_id, actv_code_id, actv_code_type_id) VALUES ({0}, {1}, {2})";

				Execute(sql2, id, code.Id, type.Id);
			}
		}

		/// <summary>
		/// Separates database-assigned integer keys from any other ids held on plan objects. Null,
		/// empty and non-numeric values give false.
		/// </summary>
		private static bool IsInt(string value)
		{
			int result;
			return Int32.TryParse(value, out result);
		}

		public void SetActivityDescription(Guid guid, string value)
		{
			// Stored as a UDF with a fixed name and routed like any other activity UDF.
			SetActivityUdf(guid, "VelnoTro: Description", value);
		}

		public void SetActivityResource(Guid guid, Guid value)
		{
			var id = _plannedProject.Activities[guid].Id;
			// An empty Guid writes an unquoted NULL and so clears the resource. Otherwise the
			// resource's id is quoted.
			var resource = value == Guid.Empty ? "NULL" : String.Format("'{0}'", _plannedProject.Resources[value].Id);

			const string sql = "UPDATE TASK SET rsrc_id = {0} WHERE task_id = {1}";

			Execute(sql, resource, id);
		}

		public void SetActivityTimeConstraint(Guid guid, TimeConstraint value)
		{
			var activity = _plannedProject.Activities[guid];

			// AsSoonAsPossible clears both type and date, and AsLateAsPossible sets the type with
			// no date. Every other kind goes through Convert and carries a date. AsSoonAsPossible
			// must be handled here because Convert has no case for it.
			if (value.Type == TimeConstraintType.AsSoonAsPossible)
			{
				const string sql =
					"UPDATE TASK SET cstr_type = NULL, cstr_date = NULL WHERE proj_id = {0} AND task_id = {1}";

				Execute(sql, _plannedProject.Id, activity.Id);
			}
			else if (value.Type == TimeConstraintType.AsLateAsPossible)
			{
				const string sql =
					"UPDATE TASK SET cstr_type = 'CS_ALAP', cstr_date = NULL WHERE proj_id = {0} AND task_id = {1}";

				Execute(sql, _plannedProject.Id, activity.Id);
			}
			else
			{
				var type = Convert(value.Type);
				var date = ProjectWriter.FormatDate(value.Date);

				const string sql = "UPDATE TASK SET cstr_type = '{0}', cstr_date = '{1}' WHERE proj_id = {2} AND task_id = {3}";

				Execute(sql, type, date, _plannedProject.Id, activity.Id);
			}
		}

		public void SetActivityActual(Guid guid, DateTimeWindow value)
		{
			var activity = _plannedProject.Activities[guid];

			var start = "NULL";
			// DateTime.MinValue marks an unset bound and is written as NULL. Other dates are
			// quoted here because the template adds no quotes.
			if (value.Start != DateTime.MinValue)
			{
				start = String.Format("'{0}'", ProjectWriter.FormatDate(value.Start));
			}

			var finish = "NULL";
			if (value.Finish != DateTime.MinValue)
			{
				finish = String.Format("'{0}'", ProjectWriter.FormatDate(value.Finish));
			}

			const string sql =
				"UPDATE TASK SET act_start_date = {0}, act_end_date = {1} WHERE proj_id = {2} AND task_id = {3}";

			Execute(sql, start, finish, _plannedProject.Id, activity.Id);
		}

		public void SetActivityScheduled(Guid guid, DateTimeWindow value)
		{
		}

		public void SetActivityEarliest(Guid guid, DateTimeWindow value)
		{
		}

		public void SetActivityLatest(Guid guid, DateTimeWindow value)
		{
		}

		public void SetActivityExternalId(Guid guid, string value)
		{
			// A null or empty external id leaves task_code unchanged instead of blanking it.
			if (String.IsNullOrEmpty(value)) return;

			UpdateTaskProperty(guid, "task_code", value);
		}

        /// <summary>
        /// AsSoonAsPossible falls to the default and throws, so callers must handle it before
        /// calling, as SetActivityTimeConstraint does.
        /// </summary>
        private static string Convert(TimeConstraintType type)
        {
            switch (type)
            {
                case TimeConstraintType.StartOnOrBefore:
                    return "CS_MSOB";
                case TimeConstraintType.StartOn:
                    return "CS_MSO";
                case TimeConstraintType.StartOnOrAfter:
                    return "CS_MSOA";
                case TimeConstraintType.FinishOnOrBefore:
                    return "CS_MEOB";
                case TimeConstraintType.FinishOn:
                    return "CS_MEO";
                case TimeConstraintType.FinishOnOrAfter:
                    return "CS_MEOA";
                case TimeConstraintType.AsLateAsPossible:
                    return "CS_ALAP";
                default:
                    throw new ArgumentException(String.Format("Unexpected value for TimeConstraintType: '{0}'", type), "type");
            }
        }
		#endregion

		#region Code

		public void DeleteCodeType(string name)
		{
			var type = _plannedProject.ActivityCodeTypes[name];

			const string sql = "DELETE FROM ACTVTYPE WHERE actv_code_type_id = '{0}'";

			Execute(sql, type.Id);
		}

		public void CreateCodeType(string name)
		{
			// With IncludeGlobalActivityCodeTypes, the type gets proj_id NULL and scope AS_Global.
			// Otherwise it is tied to this project.
			var projectId = _planConnection.IncludeGlobalActivityCodeTypes ? "NULL" : _plannedProject.Id;
			var scope = _planConnection.IncludeGlobalActivityCodeTypes ? "AS_Global" : "AS_Project";

			// The row is inserted without a name. The name is set by a second statement once the
			// key is known.
			const string sql1 = "INSERT INTO ACTVTYPE (actv_code_type_id, proj_id, actv_code_type_scope) VALUES (0, {0}, '{1}')";

			Execute(sql1, projectId, scope);

			// Get assigned key and create a proper codeType

			var key = SelectLastAssignedKey("ACTVTYPE");

			const string sql2 = "UPDATE ACTVTYPE SET actv_code_type = '{0}' WHERE actv_code_type_id = {1}";

			Execute(sql2, Escape(name), key);

			// Store assigned id in proper code type

			PlannedActivityCodeType auxiliaryCodeType = _plannedProject.ActivityCodeTypes[name];
			// The plan must already hold a type under name. The type is taken out and added back
			// around the Id change. SetActivityCode re-reads it after this call to get the new Id.
			_plannedProject.ActivityCodeTypes.Remove(name);
			auxiliaryCodeType.Id = key;
			_plannedProject.ActivityCodeTypes.Add(auxiliaryCodeType);
		}

		public void RenameCodeType(string name, string rename)
		{
			var type = _plannedProject.ActivityCodeTypes[name];

			// The entry leaves the collection before its Name changes and returns afterwards. The
			// database row is found by its stored Id.
			_plannedProject.ActivityCodeTypes.Remove(name);

			const string sql = "UPDATE ACTVTYPE SET actv_code_type = '{0}' WHERE actv_code_type_id = {1}";

			Execute(sql, Escape(rename), type.Id);

			type.Name = rename;
			_plannedProject.ActivityCodeTypes.Add(type);
		}

		public void CreateCode(string name, string valuePath)
		{
			// Segments are split on WbsTree.PathSeperator, and empty segments are dropped. Missing
			// parents are created recursively, top-down.
			var type = _plannedProject.ActivityCodeTypes[name];

			// Later statements read type.Id, so this relies on CreateCodeType setting the Id on
			// the same object this local holds.
			if (!IsInt(type.Id))
			{
				CreateCodeType(name);
			}

			// For segments A, B, C: codeValueName is C, and the parent path is A and B joined by
			// the separator.
			var path = valuePath.Split(new[] { WbsTree.PathSeperator }, StringSplitOptions.RemoveEmptyEntries);
			var codeValueName = path[path.Length - 1];
			PlannedActivityCodeValues parentCodeValues;

			// A top-level value uses its name as both short_name and actv_code_name.
			if (path.Length == 1)
			{
				// There is no parent

				const string sql1 = "INSERT INTO ACTVCODE (actv_code_id, actv_code_type_id, short_name, actv_code_name) VALUES (0, {0}, '{1}', '{1}')";

				Execute(sql1, type.Id, Escape(codeValueName));

				parentCodeValues = type.Values;
			}
			else
			{
				// Create the value's parent and collect its data

				var parentValuePath = String.Join(WbsTree.PathSeperator.ToString(), path, 0, path.Length - 1);
				// The plan must hold the parent under the joined path.
				var parentCodeValue = type[parentValuePath];

				if (IsInt(parentCodeValue.Id))
				{
					// Parent is available so create value with appropriate parent

					const string sql2 = "INSERT INTO ACTVCODE (actv_code_id, actv_code_type_id, parent_actv_code_id, short_name, actv_code_name) VALUES (0, {0}, {1}, '{2}', '{2}')";

					// Only single quotes are doubled, as in Escape, but a null name throws here.
					Execute(sql2, type.Id, parentCodeValue.Id, codeValueName.Replace("'", "''"));
				}
				else
				{
					// The parent needs to be created before we can create the value

					CreateCode(name, parentCodeValue.Path());

					// Reads the Id the recursive call just assigned to the parent value. Recursion
					// stops at a top-level segment or at the first parent that already has an
					// integer Id.
					const string sql2 = "INSERT INTO ACTVCODE (actv_code_id, actv_code_type_id, parent_actv_code_id, short_name, actv_code_name) VALUES (0, {0}, {1}, '{2}', '{2}')";

					Execute(sql2, type.Id, parentCodeValue.Id, codeValueName.Replace("'", "''"));
				}

				// The new value is looked up by its last segment in the collection it lives in:
				// type.Values at top level, or the parent's Children. It is then re-added with the
				// assigned key.
				parentCodeValues = parentCodeValue.Children;
			}

			// Get assigned key and create a proper code

			var key = SelectLastAssignedKey("ACTVCODE");
			var codeValue = parentCodeValues[codeValueName];
			parentCodeValues.Remove(codeValue);
			codeValue.Id = key;
			parentCodeValues.Add(codeValue);
		}

		public void DeleteCode(string name, string valuePath)
		{
			var type = _plannedProject.ActivityCodeTypes[name];
			// A missing type or value deletes nothing.
			if (type == null) return;

			var value = type[valuePath];
			if (value == null) return;

			const string sql = "DELETE FROM ACTVCODE WHERE actv_code_type_id = {0} AND actv_code_id = {1}";

			Execute(sql, type.Id, value.Id);
		}

		#endregion

		#region UDF

		public void CreateUdfType(string name)
		{
		    // Names in ReservedUdfType.Small can't be created here and throw. Any other name
		    // becomes a MEMOTYPE row flagged for tasks.
		    if (ReservedUdfType.Small.Contains(name))
		    {
		        CreateSmallUdfType(name);
		    }
		    else
		    {
		        CreateLargeUdfType(name);
		    }
		}

		private static void CreateSmallUdfType(string name)
		{
			throw new Exception(String.Format("Cannot create activity user-defined types with this provider. Udf type '{0}' must be added importing the VelnoTro template project.", name));
		}

		private void CreateLargeUdfType(string name)
		{
			const string sql = "INSERT INTO MEMOTYPE (memo_type_id, memo_type, task_flag) VALUES (0, '{0}', 'Y')";

			Execute(sql, Escape(name));

			// Get assigned key and create a proper udf type

			var key = SelectLastAssignedKey("MEMOTYPE");

			// Only the Id of the plan's UDF type is replaced. The plan must hold a type under
			// name.
			_plannedProject.UdfTypes[name].Id = key;
		}

		public void CreateResourceUdfType(string name)
		{
			throw new Exception(String.Format("Cannot create resource user-defined types with this provider. Udf type '{0}' must be added importing the VelnoTro template project.", name));
		}

		public void SetActivityUdf(Guid guid, string name, string value)
		{
			var activity = _plannedProject.Activities[guid];

			if (ReservedUdfType.Small.Contains(name))
			{
				SetSmallActivityUdf(activity.Id, name, value);
			}
			else
			{
				SetLargeActivityUdf(activity.Id, name, value);
			}
		}

		/// <summary>
		/// An overload for callers that already hold the database task id. Routing is the same as
		/// the Guid overload.
		/// </summary>
		public void SetActivityUdf(string id, string name, string value)
		{
			if (ReservedUdfType.Small.Contains(name))
			{
				SetSmallActivityUdf(id, name, value);
			}
			else
			{
				SetLargeActivityUdf(id, name, value);
			}
		}

		private void SetSmallActivityUdf(string id, string name, string value)
		{
			var type = _plannedProject.UdfTypes[name].Id;

			// For small UDFs the type's Id is used, unquoted, as the TASK column name itself.
			const string sql = "UPDATE TASK SET {0} = '{1}' WHERE task_id = {2}";

			Execute(sql, type, Escape(value), id);
		}

		private void SetLargeActivityUdf(string id, string name, string value)
		{
			// A large UDF is a memo row. Delete-then-insert leaves one memo per type per task from
			// this method.
			var type = _plannedProject.UdfTypes[name];

			var deletesql = "DELETE FROM TASKMEMO WHERE memo_type_id = {0} AND proj_id = {1} AND task_id = {2}";

			Execute(deletesql, type.Id, _plannedProject.Id, id);

			var insertsql = "INSERT INTO TASKMEMO (memo_id, memo_type_id, proj_id, task_id, task_memo) VALUES (0, {0}, {1}, {2}, '{3}')";

			Execute(insertsql, type.Id, _plannedProject.Id, id, Escape(value));
		}

		public void SetResourceUdf(Guid guid, string name, string value)
		{
			var type = _plannedProject.ResourceUdfTypes[name].Id;
			var resource = _plannedProject.Resources[guid];

			// The resource UDF type's Id is used as the RSRC column name, as for small activity
			// UDFs.
			const string sql = "UPDATE RSRC SET {0} = '{1}' WHERE rsrc_id = {2}";

			Execute(sql, type, Escape(value), resource.Id);
		}

		#endregion

		#region Plan

		public void CreateActivity(Guid guid, string name, int duration, ActivityType type)
		{
			// The task starts under the project's root WBS, and SetActivityWbs can move it. Name,
			// duration (days times 8) and type are set once the key is known.
			var activity = _plannedProject.Activities[guid];

			const string sql1 = "INSERT INTO TASK (task_id, wbs_id) VALUES (0, {0})";

			Execute(sql1, _projectWbsId);

			// Get assigned key and create a proper activity

			_plannedProject.Activities.Remove(activity);

			// The activity is out of the collection while its Id changes and is added back
			// afterwards.
			activity.Id = SelectLastAssignedKey("TASK");

			_plannedProject.Activities.Add(activity);

			var typeString = Convert(type);

			const string sql2 = "UPDATE TASK SET task_name='{0}', target_drtn_hr_cnt={1}, task_type='{2}' WHERE task_id={3}";

			// The name's quotes are doubled inline, so a null name throws NullReferenceException
			// here.
			Execute(sql2, name.Replace("'", "''"), duration*8, typeString, activity.Id);
		}

		public void DeleteActivity(Guid guid)
		{
			// Found with GetRemovedActivity, not the plain indexer.
			var activity = _plannedProject.Activities.GetRemovedActivity(guid);

			const string sql = "DELETE FROM TASK WHERE task_id = {0}";

			Execute(sql, activity.Id);
		}

		public void CreateResource(Guid guid, string name)
		{
			var resource = _plannedProject.Resources[guid];

			const string sql1 = "INSERT INTO RSRC (rsrc_id) VALUES (0)";

			// Goes through Execute(string), so the text is formatted with a dummy argument. It has
			// no braces, so nothing changes.
			Execute(sql1);

			// Get assigned key and create a proper resource

			_plannedProject.Resources.Remove(resource);

			resource.Id = SelectLastAssignedKey("RSRC");

			_plannedProject.Resources.Add(resource);

			const string sql2 = "UPDATE RSRC SET rsrc_name='{0}' WHERE rsrc_id={1}";

			Execute(sql2, Escape(name), resource.Id);
		}

		public void DeleteResource(Guid guid)
		{
			var resource = _plannedProject.Resources[guid];

			const string sql = "DELETE FROM RSRC WHERE rsrc_id={0}";

			Execute(sql, resource.Id);
		}

		public void SetResourceName(Guid guid, string value)
		{
			var resource = _plannedProject.Resources[guid];

			const string sql = "UPDATE RSRC SET rsrc_name='{0}' WHERE rsrc_id={1}";

			Execute(sql, Escape(value), resource.Id);
		}

		public void SetResourceDayRate(Guid guid, double value)
		{
			// The rate comes from the plan resource's DayRate: 400 per day gives 50 per hour. All
			// existing rates are deleted, and one rate starting at the project start date is
			// inserted.
			var resource = _plannedProject.Resources[guid];

			var date = ProjectWriter.FormatDate(_plannedProject.Start);
			var hourRate = resource.DayRate/8.0d;

			const string sql1 = "DELETE FROM RSRCRATE WHERE rsrc_id={0}";

			Execute(sql1, resource.Id);

			const string sql2 = "INSERT INTO RSRCRATE (rsrc_rate_id, rsrc_id, start_date, cost_per_qty) VALUES (0, {0}, '{1}', {2})";

			// Invariant culture keeps a dot as the decimal separator in the SQL number.
			Execute(sql2, resource.Id, date, hourRate.ToString(CultureInfo.InvariantCulture));
		}

		public void DeleteWbs(string wbsPath)
		{
			// Found with GetRemovedWbsNode, not the plain indexer.
			var node = _plannedProject.WbsNodes.GetRemovedWbsNode(wbsPath);

			const string sql = "DELETE FROM PROJWBS WHERE proj_id = {0} AND wbs_id = {1}";

			Execute(sql, _plannedProject.Id, node.Id);
		}

        public void MoveWbs(string wbsPath, string parentWbs, int position)
        {
            var node = _plannedProject.WbsNodes[wbsPath];

            var parentId = String.IsNullOrEmpty(parentWbs) ? _projectWbsId : _plannedProject.WbsNodes[parentWbs].Id;

            // The sequence is computed among the target parent's children before parent_wbs_id
            // changes. If the node already sits there, its own seq_num is among those read.
            var sequence = CalculateSequenceAt(parentId, position);

            const string sql = "UPDATE PROJWBS SET seq_num = {0} WHERE proj_id = {1} AND wbs_id = {2}";

            Execute(sql, sequence, _plannedProject.Id, node.Id);

            using (var cmd = _dbConnection.CreateCommand())
            {
                // ODBC binds '?' markers by position, so the AddWithValue calls must follow marker
                // order. Errors here are not filtered as in Execute.
                cmd.CommandText = "UPDATE PROJWBS SET parent_wbs_id = ? WHERE proj_id = ? AND wbs_id = ?";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("?", parentId);
                cmd.Parameters.AddWithValue("?", _plannedProject.Id);
                cmd.Parameters.AddWithValue("?", node.Id);
                cmd.ExecuteNonQuery();
            }
        }

		public void CreateWbs(string parentPath, string name, int position)
		{
			// Rebuilds the path to find the node the plan already holds. The sequence comes from
			// that node's ParentId and Position.
			var path = String.IsNullOrEmpty(parentPath) ? name : parentPath + WbsTree.PathSeperator + name;
			var node = _plannedProject.WbsNodes[path];

			var sequence = CalculateSequenceAt(node.ParentId, node.Position);

			const string sql = "INSERT INTO PROJWBS (wbs_id, proj_id, parent_wbs_id, wbs_short_name, wbs_name, seq_num) VALUES (0, {0}, {1}, '{2}', '{3}', {4})";

			// ParentId is written unquoted as a database key. A parent written earlier by
			// CreateWbs has had its children repointed below, so parents must be created before
			// children.
			Execute(sql, _plannedProject.Id, node.ParentId, Escape(node.Code), node.Name.Replace("'", "''"), sequence);

			// Replace temporary key with assigned key, and update children

			_plannedProject.WbsNodes.Remove(node);

			var temporaryKey = node.Id;
			var assignedKey = SelectLastAssignedKey("PROJWBS");

			// Children still carry the temporary Id as ParentId. They are repointed so their own
			// inserts use the assigned key.
			foreach (var child in _plannedProject.WbsNodes)
			{
				if (child.ParentId == temporaryKey) child.ParentId = assignedKey;
			}

			node.Id = assignedKey;

			_plannedProject.WbsNodes.Add(node);
		}

		/// <summary>
		/// Picks a seq_num so the node lands at index position among its siblings. Siblings are
		/// shifted when the value is taken.
		/// </summary>
		private int CalculateSequenceAt(string id, int position)
		{
			var sequences = new List<int>();

			using (var cmd = _dbConnection.CreateCommand())
			{
				cmd.CommandText = "SELECT seq_num FROM PROJWBS WHERE parent_wbs_id = " + id + " ORDER BY seq_num";
				cmd.CommandType = CommandType.Text;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var sequence = reader.GetInt32(0);
						sequences.Add(sequence);
					}
				}
			}

			int newSequence;
			if (position == 0)
			{
				// For siblings [100, 200, 300], position 0 gives 50. A first sibling at 1 gives 0,
				// and no siblings gives 100.
				newSequence = sequences.Count == 0 ? 100 : (int)Math.Floor(sequences[0] / 2.0d);
			}
			else if (position >= sequences.Count)
			{
				// A position at or past the end gives last + 100, so 400 for the example above.
				newSequence = sequences.Count == 0 ? 100 : sequences[sequences.Count - 1] + 100;
			}
			else
			{
				// Position 1 gives floor((200 + 100) / 2) = 150. For siblings [100, 101] the
				// midpoint is 100, equal to the previous value, so 101 is taken instead.
				newSequence = (int)Math.Floor((sequences[position] + sequences[position - 1]) / 2.0d);
				if (newSequence == sequences[position - 1]) newSequence = sequences[position];
			}

			// If the newSequence already exists, all children need to be shifted up to make room

			if (sequences.Contains(newSequence))
			{
				// Moves every sibling at or above the chosen value up by 100. For [100, 101] with
				// 101 chosen, the old 101 becomes 201.
				const string sql1 = "UPDATE PROJWBS SET seq_num = seq_num + 100 WHERE proj_id = {0} AND parent_wbs_id = {1} AND seq_num >= {2}";

				Execute(sql1, _plannedProject.Id, id, newSequence);
			}

			return newSequence;
		}

		public void RenameWbs(string wbsPath, string name)
		{
		}

		public void SetActivityWbs(Guid guid, string wbsPath)
		{
			var wbs = _plannedProject.WbsNodes[wbsPath];

			// wbs.Id goes through UpdateTaskProperty, so it is written quoted.
			UpdateTaskProperty(guid, "wbs_id", wbs.Id);
		}

		public void SetWbsIsSummary(string wbsPath, bool value)
		{
			var node = _plannedProject.WbsNodes[wbsPath];

			// Deletes every TT_WBS task under the node. true then inserts one, named after the
			// node.
			const string sql1 = "DELETE FROM TASK WHERE wbs_id = {0} AND task_type = 'TT_WBS'";

			Execute(sql1, node.Id);

			if (value)
			{
				const string sql2 = "INSERT INTO TASK (task_id, wbs_id, task_type, task_name) VALUES (0, {0}, 'TT_WBS', '{1}')";

				Execute(sql2, node.Id, Escape(node.Name));
			}
		}

		public void CreateResourceAllocation(Guid activityGuid, Guid resourceGuid, double actualEffort, double budgetedEffort, double remainingEffort)
		{
			var activity = _plannedProject.Activities[activityGuid].Id;
			// Ids are unquoted here. An empty Guid writes NULL.
			var resource = resourceGuid == Guid.Empty ? "NULL" : String.Format("{0}", _plannedProject.Resources[resourceGuid].Id);

			const string sql = "INSERT INTO TASKRSRC (task_id, rsrc_id) VALUES ({0}, {1})";

			Execute(sql, activity, resource);
		}

		public void CreateRelationship(Guid predecessorGuid, Guid successorGuid, DependencyType type)
		{
			var predecessor = _plannedProject.Activities[predecessorGuid];
			var successor = _plannedProject.Activities[successorGuid];

			// Converted before any SQL, so an unknown type throws before the existing link is
			// deleted.
			var sqltype = Convert(type);

			// DELETE PRIOR TO CREATE

			var sqldel = "DELETE FROM TASKPRED WHERE task_id={0} AND pred_task_id={1}";

			// TASKPRED holds the successor in task_id and the predecessor in pred_task_id.
			// Deleting first keeps a re-created link from being duplicated.
			Execute(sqldel, successor.Id, predecessor.Id);

			// CREATE RELATIONSHIP

			var sql = "INSERT INTO TASKPRED (task_id, pred_task_id, pred_type) VALUES ({0}, {1}, '{2}')";

			Execute(sql, successor.Id, predecessor.Id, sqltype);

			// Get assigned key and create a proper relationship

			PlannedRelationship relationship = _plannedProject.Relationships[predecessor, successor];

			// The plan must hold a relationship for this pair. It is taken out and re-added with
			// the assigned key.
			_plannedProject.Relationships.Remove(predecessor, successor);

			relationship.Id = SelectLastAssignedKey("TASKPRED");

			_plannedProject.Relationships.Add(relationship);
		}

		public void DeleteRelationship(Guid predecessorGuid, Guid successorGuid)
		{
			PlannedActivity predecessor = _plannedProject.Activities[predecessorGuid];
			PlannedActivity successor = _plannedProject.Activities[successorGuid];

			// If either activity is missing, nothing is deleted.
			if (predecessor == null || successor == null) return;

			const string sql = "DELETE FROM TASKPRED WHERE task_id={0} AND pred_task_id={1}";

			Execute(sql, successor.Id, predecessor.Id);
		}

		public void SetRelationshipType(Guid predecessorGuid, Guid successorGuid, DependencyType value)
		{
			var predecessor = _plannedProject.Activities[predecessorGuid];
			var successor = _plannedProject.Activities[successorGuid];

			var type = Convert(value);

			const string sql = "UPDATE TASKPRED SET pred_type='{0}' WHERE task_id={1} AND pred_task_id={2}";

			Execute(sql, type, successor.Id, predecessor.Id);
		}

		public void SetRelationshipLag(Guid predecessorGuid, Guid successorGuid, int value)
		{
			var predecessor = _plannedProject.Activities[predecessorGuid];
			var successor = _plannedProject.Activities[successorGuid];

			// Lag is in days at 8 hours each: -1 day gives -8.
			var hours = value*8;

			const string sql = "UPDATE TASKPRED SET lag_hr_cnt={0} WHERE task_id={1} AND pred_task_id={2}";

			Execute(sql, hours, successor.Id, predecessor.Id);
		}

		private static string Convert(DependencyType type)
		{
			switch (type)
			{
				case DependencyType.FinishToStart:
					return "PR_FS";

				case DependencyType.FinishToFinish:
					return "PR_FF";

				case DependencyType.StartToStart:
					return "PR_SS";

				case DependencyType.StartToFinish:
					return "PR_SF";

				default:
					throw new ArgumentException(String.Format("Unexpected value for DependencyType: '{0}'", type), "type");
			}
		}

		/// <summary>
		/// Summary tasks (TT_WBS) are written directly by SetWbsIsSummary, not through this
		/// mapping.
		/// </summary>
		private static string Convert(ActivityType type)
		{
			switch (type)
			{
				case ActivityType.Activity:
					return "TT_Task";

				case ActivityType.StartMilestone:
					return "TT_Mile";

				case ActivityType.FinishMilestone:
					return "TT_FinMile";

				default:
					throw new ArgumentException(String.Format("Unexpected value for ActivityType: '{0}'", type), "type");
			}
		}

		#endregion

		#region Commit

		public void Begin()
		{
		}

		public void Flush()
		{
		}

		public void Commit()
		{
			// A one-step stage whose step is reported complete before the procedure runs.
			_progressStatus.StageStarted("Commiting Changes", 1);

			_progressStatus.StepCompleted();

			// Goes through Execute(string), so a driver "not supported" error here is ignored.
			Execute("CALL commit_changes");

			_progressStatus.StageCompleted();
		}

		#endregion

		#region Sql helper

		/// <summary>
		/// Doubles single quotes for single-quoted literals: it's becomes it''s. Null stays null,
		/// and String.Format writes null as empty text, so '{0}' becomes ''.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// The value is always quoted, numbers too: 40 hours is written as '40'. The row is matched
		/// on both project and task id.
		/// </summary>
		private void UpdateTaskProperty(Guid guid, string property, string value)
		{
			var activity = _plannedProject.Activities[guid];

			string sql = "UPDATE TASK SET {0} = '{1}' WHERE proj_id = {2} AND task_id = {3}";

			Execute(sql, property, Escape(value), _plannedProject.Id, activity.Id);
		}

		private void UpdateTaskResourceProperty(Guid guid, string property, string value)
		{
			var activity = _plannedProject.Activities[guid];

			// Returns without writing when the activity has no resource.
			if (activity.Resource == null) return;

			string sql = "UPDATE TASKRSRC SET {0} = '{1}' WHERE proj_id = {2} AND task_id = {3} AND rsrc_id = {4}";

			Execute(sql, property, Escape(value), _plannedProject.Id, activity.Id, activity.Resource.Id);
		}

		/// <summary>
		/// Reads the table's last_assigned_key, so it must run right after the matching insert,
		/// with no other insert into that table in between. It returns the last row's value, or an
		/// empty string when no row matches.
		/// </summary>
		private string SelectLastAssignedKey(string table)
		{
			var keyData = string.Empty;

			using (var cmd = _dbConnection.CreateCommand())
			{
				cmd.CommandText = "SELECT last_assigned_key FROM SYSTABLES WHERE api_table_name = '" + table + "'";
				cmd.CommandType = CommandType.Text;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						keyData = reader.GetString(0);
					}
				}
			}
			return keyData;
		}

		#endregion
	}
}
