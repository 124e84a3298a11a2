/*
 * Connects to a project database through an ODBC data source and reads, writes, creates, deletes
 * and validates one project, found by its short name under an EPS node. Connect checks the
 * installation and opens one shared OdbcConnection, which later queries reuse until Dispose closes
 * it. Read, Peek or Load must run before Write or Save, because those hand the plannedProject
 * snapshot from the last read to the writer and converters. Save writes converted changes and can
 * then rewrite WBS display labels. It writes them as a UDF on each activity and, when WBS is held
 * as activity codes, as the short names of those codes. Plain SQL runs through Execute and
 * ExecuteWithParameters, which ignore one specific driver unsupported-function error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Integration.Drarotro.Sdk.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;

namespace Velnotro.Integration.Drarotro.Sdk
{
    public class DrarotroPlanProvider : PlanProvider
    {
        private static readonly ILogger log = Logger.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared by all instances; supplies the temporary seven-digit short names used in the
        /// first relabelling pass.
        /// </summary>
        private static readonly Random random = new Random();
     
        /// <summary>
        /// Set by ParseConnection or Connect; queries read the project name, EPS, credentials and
        /// WBS mode from it.
        /// </summary>
        private DrarotroPlanConnection planConnection;
        /// <summary>
        /// Holds the checker from the last installation check; set back to null when that check
        /// throws.
        /// </summary>
        private DrarotroApiChecker checker;
        /// <summary>
        /// Snapshot from the most recent Read, Peek or Load; Write, Save and the activity code
        /// lookups use it, so it has to be populated first.
        /// </summary>
        private PlannedProject plannedProject;
        /// <summary>
        /// Model converted from plannedProject by Load or Save; RelabelWbsUdf looks up WBS nodes in
        /// it by path.
        /// </summary>
        private IProject project;
        /// <summary>
        /// Created on demand by GetSession and shared by every command; Dispose closes it and sets
        /// it to null so the next GetSession builds a new one.
        /// </summary>
        private OdbcConnection dbConnection;

        public DrarotroPlanProvider(ProjectProviderConfig config, IProviderProgressHandler progressHandler) : base(config, progressHandler)
        {
        }

        public ProjectProviderConfig Config
        {
            get { return config; }
        }

        /// <summary>
        /// Shows the connection dialog modally and returns true only when it closes with OK; any
        /// other result yields false. The using block disposes the dialog either way.
        /// </summary>
        public override bool Configure(IProjectConnection connection, string defaultProjectName,
            DateTime defaultStartDate)
        {
            using (var dialog = new ConnectionDialog(this, (DrarotroPlanConnection)connection, defaultProjectName,
                defaultStartDate))
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Deserializes the XML node into a DrarotroPlanConnection and also keeps it as the current
        /// connection, so later calls such as LoadEpsTree use these settings.
        /// </summary>
        public override IProjectConnection ParseConnection(XmlNode connectionSettings)
        {
            var serializer = new XmlSerializer(typeof(DrarotroPlanConnection));
            var reader = new XmlNodeReader(connectionSettings);
            planConnection = (DrarotroPlanConnection)serializer.Deserialize(reader);
            return planConnection;
        }

        /// <summary>
        /// Stores the connection, checks the installation and opens the database session, reporting
        /// each stage to progress.
        /// </summary>
        public override void Connect(IProjectConnection connection)
        {
            planConnection = (DrarotroPlanConnection)connection;
            ValidateConnection();
            // ValidateConnection has already opened a session, so this call only reopens the
            // connection if it is closed again; otherwise it leaves the connection as it is.
            GetSession();
        }

        /// <summary>
        /// Reports whether X_PROJECT has any project row whose short name matches the configured
        /// name; the EPS is not part of this check.
        /// </summary>
        public bool Exists()
        {
            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                // The name goes into the SQL text, so EscapeSql doubles each single quote; for
                // example O'Neil becomes O''Neil.
                var whereClause = string.Format("ROOTWBS__node_type = 'PROJECT' AND proj_short_name = '{0}'",
                    EscapeSql(planConnection.ProjectName));
                command.CommandText = "SELECT proj_id, guid, proj_name, plan_start_date, data_date, add_by_name, ROOTWBS__wbs_id, scd_end_date FROM X_PROJECT WHERE " + whereClause;
                command.CommandType = CommandType.Text;

                using (OdbcDataReader data = command.ExecuteReader())
                {
                    return data.HasRows;
                }
            }
        }

        /// <summary>
        /// Calls create_project with the EPS first and the project name second; the placeholders
        /// are positional, so this argument order must match the procedure's.
        /// </summary>
        public override void Create(string plannedStartDate)
        {
            log.Info("Creating project '{0}' within EPS '{1}' using {2}", planConnection.ProjectName,
                planConnection.Eps, planConnection.UseNativeWbs ? "Drarotro Wbs" : "activity coded Wbs");
            const string sql = "CALL create_project(?, ?)";
            ExecuteWithParameters(sql, planConnection.Eps, planConnection.ProjectName);
            log.Info("Created project '{0}'.", planConnection.ProjectName);
        }

        public override IList<IPlannedProjectCommand> ResolveDuplicates()
        {
            var reader = new DrarotroPlanReader(dbConnection, planConnection, progressStatus);
            return reader.ResolveDuplicates();
        }

        /// <summary>
        /// Reads a new snapshot, then converts it into the model returned to the caller; both
        /// plannedProject and project are replaced.
        /// </summary>
        public override IProject Load()
        {
            plannedProject = Read();
            var converter = new PlanConverter(plannedProject);
            project = converter.Convert();
            return project;
        }

        public override PlannedProject Read()
        {
            // Each of Read and Peek builds a new reader over the shared connection and replaces
            // plannedProject with its result.
            var reader = new DrarotroPlanReader(dbConnection, planConnection, progressStatus);
            plannedProject = reader.Read();
            return plannedProject;
        }

        public override PlannedProject Peek()
        {
            var reader = new DrarotroPlanReader(dbConnection, planConnection, progressStatus);
            plannedProject = reader.Peek();
            return plannedProject;
        }

        public override void Write(IList<IPlannedProjectCommand> changes)
        {
            // The writer works against the snapshot from the last read; PlanCommandWriter wraps it
            // and reports progress while writing the command list.
            IPlannedProjectWriter writer = new DrarotroPlanWriter(dbConnection, planConnection, plannedProject,
                progressStatus);
            var planWriter = new PlanCommandWriter(writer, progressStatus);
            planWriter.Write(changes);
        }

        /// <summary>
        /// Looks up the numeric project id and formats it into the delete_project call. When no
        /// project matches, GetProjectId yields 0 and that value is sent.
        /// </summary>
        public override void Delete()
        {
            int projectId = GetProjectId();
            const string sql = "CALL delete_project({0})";
            Execute(sql, projectId);
            log.Info("Deleted project '{0}' under EPS '{1}'.", planConnection.ProjectName, planConnection.Eps);
        }

        /// <summary>
        /// Merges this project's resources that share a GUID. In each group of two or more, tasks
        /// on every later resource are repointed to the first, and the later resources are deleted.
        /// For a group with ids 12, 15 and 19, tasks using 15 and 19 move to 12, and RSRC rows 15
        /// and 19 are removed. The resource kept is the one the query returned first.
        /// </summary>
        public void Repair()
        {
            log.Info("Repairing project '{0}' under EPS '{1}' ...", planConnection.ProjectName, planConnection.Eps);
#pragma warning disable 612,618
            Dictionary<string, List<DrarotroResource>> guidToDrarotroResourceMap = ReadGuidToResoursesMap();

            foreach (var pair in guidToDrarotroResourceMap)
            {
                List<DrarotroResource> resources = pair.Value;
                // A group of one needs no merge; this covers each resource that got a new random
                // GUID because its id column was empty.
                if (resources.Count <= 1)
                {
                    continue;
                }
                for (var n = 1; n < resources.Count; n++)
                {
                    // Tasks are moved before the resource row is deleted, so no task of this
                    // project is left pointing at a removed RSRC row.
                    const string sql0 = "UPDATE TASK SET rsrc_id = {0} WHERE rsrc_id = {1}";
                    Execute(sql0, resources[0].Id, resources[n].Id);

                    const string sql1 = "DELETE FROM RSRC WHERE rsrc_id = {0}";
                    Execute(sql1, resources[n].Id);
                }
            }
#pragma warning restore 612,618
            log.Info("Repaired project '{0}' under EPS '{1}'.", planConnection.ProjectName, planConnection.Eps);
        }

        /// <summary>
        /// Groups the resources used by this project's tasks by the value in the resource id UDF
        /// column. Before reading, it updates scope_level and access_level on the project row.
        /// </summary>
        private Dictionary<string, List<DrarotroResource>> ReadGuidToResoursesMap()
        {
            int projectId = GetProjectId();
            Execute("UPDATE PROJECT SET scope_level = 7 WHERE proj_id = " + projectId);
            Execute("UPDATE PROJECT SET access_level = 1 WHERE proj_id = " + projectId);

            var map = new Dictionary<string, List<DrarotroResource>>();

            // The UDF column is found by its label, so the query selects whichever column
            // currently carries that label.
            string idColumnName = GetIdColumnName("RSRC");

            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = string.Format("SELECT DISTINCT r.rsrc_id, r.rsrc_name, r.{0} FROM RSRC r, TASK t WHERE r.rsrc_id = t.rsrc_id AND t.proj_id = {1}",
                    idColumnName, projectId);
                command.CommandType = CommandType.Text;

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string id;
                        // A null or empty id is given a new GUID, which puts that resource in a
                        // group of its own so Repair never merges it.
                        if (reader.IsDBNull(2) || reader.GetString(2).Length == 0)
                        {
                            id = Guid.NewGuid().ToString();
                        }
                        else
                        {
                            id = reader.GetString(2);
                        }
                        var value = reader.GetInt32(0);
                        var name = reader.GetString(1);

                        var resource = new DrarotroResource(value, name, id);

                        if (!map.ContainsKey(id))
                        {
                            map.Add(id, new List<DrarotroResource>());
                        }

                        List<DrarotroResource> ids = map[id];

                        ids.Add(resource);
                    }
                }
            }

            return map;
        }

        /// <summary>
        /// Returns the udf_type_name of the UDF type labelled VelnoTro: Id on the given table. When
        /// several rows match, the last one read wins; when none match, the result is null.
        /// </summary>
        private string GetIdColumnName(object table)
        {
            string idColumnName = null;
            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                var udfTypeLabel = "VelnoTro: Id";
                command.CommandText = string.Format("SELECT udf_type_name FROM UDFTYPE WHERE table_name = '{0}' AND udf_type_label = '{1}'",
                    table, udfTypeLabel);
                command.CommandType = CommandType.Text;

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        idColumnName = reader.GetString(0);
                    }
                }
            }
            return idColumnName;
        }



        /// <summary>
        /// Immutable copy of one activity code row; the numeric id and sequence number are held as
        /// text, matching the string keys used by the value-path map.
        /// </summary>
        internal struct DrarotroActivityCode
        {
            private readonly string id;
            private readonly string value;
            private readonly string description;
            private readonly string sequenceNumber;

            public DrarotroActivityCode(string id, string value, string description, string sequenceNumber)
            {
                this.id = id;
                this.value = value;
                this.description = description;
                this.sequenceNumber = sequenceNumber;
            }

            public string Id
            {
                get { return id; }
            }

            public string Value
            {
                get { return value; }
            }

            public string Description
            {
                get { return description; }
            }

            public string SequenceNumber
            {
                get { return sequenceNumber; }
            }
        }

        /// <summary>
        /// Immutable record of one resource row, together with the GUID key it is grouped by.
        /// </summary>
        private struct DrarotroResource
        {
            private readonly int id;
            private readonly string name;
            private readonly string guid;

            public DrarotroResource(int id, string name, string guid)
            {
                this.id = id;
                this.name = name;
                this.guid = guid;
            }

            public int Id
            {
                get { return id; }
            }

            public string Name
            {
                get { return name; }
            }

            public string Guid
            {
                get { return guid; }
            }
        }

        /// <summary>
        /// Finds the id of the project whose short name matches and whose root WBS hangs directly
        /// under the configured EPS. Parameters are positional, in the order name then EPS. Returns
        /// 0 when no row matches; when several match, the last row read wins.
        /// </summary>
        private int GetProjectId()
        {
            var projectId = 0;
            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = "SELECT proj_id FROM X_PROJECT WHERE proj_short_name = ? AND ROOTWBS__parent_wbs_id = ?";
                command.CommandType = CommandType.Text;
                // A null name or EPS is bound as DBNull; an SQL equality against NULL matches no
                // row, so the result is then 0.
                command.Parameters.AddWithValue("?", (object)planConnection.ProjectName ?? DBNull.Value);
                command.Parameters.AddWithValue("?", (object)planConnection.Eps ?? DBNull.Value);

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        projectId = reader.GetInt32(0);
                    }
                }
            }
            return projectId;
        }

        /// <summary>
        /// Lists the short names of the projects whose root WBS sits directly under the configured
        /// EPS, in the order the database returns them; the array is empty when there are none.
        /// </summary>
        public string[] LoadProjectNames()
        {
            var names = new List<string>();

            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = "SELECT proj_id, proj_short_name FROM X_PROJECT WHERE ROOTWBS__node_type = 'PROJECT' AND ROOTWBS__parent_wbs_id = ?";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("?", (object)planConnection.Eps ?? DBNull.Value);

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        names.Add(reader.GetString(1));
                    }
                }
            }
            return names.ToArray();
        }

        /// <summary>
        /// Writes the changes first, then, if asked, rewrites display codes. Before relabelling,
        /// the model is converted again from plannedProject, so WBS paths in wbsPathToLabelMap are
        /// looked up in a model built from the snapshot currently held.
        /// </summary>
        public override void Save(IList<ICommand> changes, IDictionary<string, string> wbsPathToLabelMap,
            bool updateDisplayCodes,
            bool useNativeWbs)
        {
            WriteChanges(changes);

            if (updateDisplayCodes)
            {
                var converter = new PlanConverter(plannedProject);
                project = converter.Convert();

                RelabelWbsUdf(wbsPathToLabelMap);

                TryRelabellingWbsCoding(wbsPathToLabelMap);
            }
        }

        /// <summary>
        /// Translates model-level commands into planned-project commands against the current
        /// snapshot, using the connection's WBS mode, and writes them through Write.
        /// </summary>
        private void WriteChanges(IList<ICommand> changes)
        {
            var converter = new PlanCommandConverter(plannedProject, changes, planConnection.UseNativeWbs);
            List<IPlannedProjectCommand> writeCommands = converter.Convert();

            Write(writeCommands);
        }

        /// <summary>
        /// Queues one UDF update per activity in the label map, setting VelnoTro: WBS Label to the
        /// new label, and writes them as one progress stage. Each key must be a path present in the
        /// WBS tree, and each activity id must parse as a Guid, or the loop throws.
        /// </summary>
        private void RelabelWbsUdf(IEnumerable<KeyValuePair<string, string>> wbsPathToLabelMap)
        {
            var commands = new List<IPlannedProjectCommand>();

            IPlannedProjectWriter writer = new DrarotroPlanWriter(dbConnection, planConnection, plannedProject,
                progressStatus);

#pragma warning disable 618
            foreach (KeyValuePair<string, string> pair in wbsPathToLabelMap)
            {
                IWbsNode node = project.Model.WbsTree.Find(pair.Key);

                // Nodes whose value is not an activity get no label UDF and are skipped.
                if (!(node.Value is IActivity))
                {
                    continue;
                }

                var activity = (IActivity)node.Value;
                var activityId = new Guid(activity.Id);

                commands.Add(new ModifyPlannedActivityUdfCommand(activityId, "VelnoTro: WBS Label", pair.Value));
            }
#pragma warning restore 618

            var planWriter = new PlanCommandWriter(writer, progressStatus);
            planWriter.Write("Writing Display Codes", commands);
        }

        /// <summary>
        /// Loads every activity code of the named type for this project, keyed by the code id as
        /// text. The type must exist in plannedProject or the indexer throws, and a repeated id
        /// makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, DrarotroActivityCode> BuildIdToDrarotroActivityCodeMap(
            string activityCodeTypeName)
        {
            var map = new Dictionary<string, DrarotroActivityCode>();

            PlannedActivityCodeType type = plannedProject.ActivityCodeTypes[activityCodeTypeName];
            string id = type.Id;

            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = "SELECT actv_code_id, short_name, actv_code_name, seq_num FROM X_ACTVCODE WHERE ACTVTYPE__proj_id = " +
                                      plannedProject.Id + " AND actv_code_type_id = " + id;
                command.CommandType = CommandType.Text;

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    progressStatus.StageStarted("Reading Activity Codes", reader.RecordsAffected);

                    while (reader.Read())
                    {
#pragma warning disable 612,618
                        string idString = reader.GetInt32(0).ToString();
#pragma warning restore 612,618
                        string value = reader.GetString(1);
                        string description = reader.GetString(2);
#pragma warning disable 612,618
                        string sequenceNumber = reader.GetInt32(3).ToString();
#pragma warning restore 612,618

                        var code = new DrarotroActivityCode(idString, value, description,
                            sequenceNumber);
                        map.Add(idString, code);
                    }
                }
            }

            return map;
        }

        /// <summary>
        /// Maps each code value id reached from the type's Root value to its path; GetWbsPosition
        /// later turns each path back into a WBS path.
        /// </summary>
        private Dictionary<string, string> BuildIdToValuePathMap(string activityCodeTypeName)
        {
            PlannedActivityCodeType codeType = plannedProject.ActivityCodeTypes[activityCodeTypeName];
            IList<PlannedActivityCodeValue> codeValues = codeType.Values["Root"].AllValues;
            var dictionary = new Dictionary<string, string>();
            foreach (PlannedActivityCodeValue codeValue in codeValues)
            {
                dictionary.Add(codeValue.Id, codeValue.Path());
            }
            return dictionary;
        }

        /// <summary>
        /// Runs only when WBS is held as activity codes; with native WBS it returns at once and
        /// reports no progress. It first checks whether any code's stored short name differs from
        /// its wanted label. It writes only when at least one differs, but then rewrites every
        /// code.
        /// </summary>
        private void TryRelabellingWbsCoding(IDictionary<string, string> wbsPathToLabelMap)
        {
            if (planConnection.UseNativeWbs)
            {
                return;
            }

            Dictionary<string, DrarotroActivityCode> idToDrarotroActivityCodeMap =
                BuildIdToDrarotroActivityCodeMap("VelnoTro: WBS Coding");

            Dictionary<string, string> idToValuePathMap = BuildIdToValuePathMap("VelnoTro: WBS Coding");

            // Progress runs as one Finalizing operation with two named stages, started and
            // completed in this order.
            var stageId = new List<string> { "Finding Changes", "Writing Changes" };
            progressStatus.OperationStarted("Finalizing", stageId);
            progressStatus.StageStarted("Finding Changes", idToValuePathMap.Count);

            bool isRelabelPending = IsRelabelPending(idToValuePathMap, idToDrarotroActivityCodeMap, wbsPathToLabelMap);

            progressStatus.StageCompleted();

            // Two steps per code match the two passes in RelabellingWbsCoding, which each complete
            // one step per entry; with nothing pending the stage has zero steps.
            progressStatus.StageStarted("Writing Changes", isRelabelPending ? 2 * idToValuePathMap.Count : 0);

            if (isRelabelPending)
            {
                RelabellingWbsCoding(idToValuePathMap, wbsPathToLabelMap);
            }

            progressStatus.StageCompleted();

            progressStatus.OperationCompleted();
        }

        /// <summary>
        /// First moves every code off its current short name to a random seven-digit number, then
        /// writes the final labels. By the second pass no code still carries its old short name,
        /// whatever order the labels are written in.
        /// </summary>
        private void RelabellingWbsCoding(IEnumerable<KeyValuePair<string, string>> idToValuePathMap,
            IDictionary<string, string> wbsPathToLabelMap)
        {
            foreach (KeyValuePair<string, string> pair in idToValuePathMap)
            {
                string id = pair.Key;
                RandomiseActivityCodeShortName(id);
                progressStatus.StepCompleted();
            }

            foreach (KeyValuePair<string, string> pair in idToValuePathMap)
            {
                string id = pair.Key;
                string valuePath = pair.Value;
                string wbsPosition = GetWbsPosition(valuePath, wbsPathToLabelMap);
                // The root value, whose position is WBS, is written as 0; a value whose label ends
                // in 3 gets 3.
                var value = wbsPosition == "WBS" ? "0" : wbsPosition;
                ResetActivityCodeShortNameAndSequenceNumber(id, value);
                progressStatus.StepCompleted();
            }
        }

        /// <summary>
        /// Writes the same value into both short_name and seq_num. An error is handed to
        /// progressStatus, and the caller's loop continues with the next code.
        /// </summary>
        private void ResetActivityCodeShortNameAndSequenceNumber(string id, string value)
        {
            try
            {
                const string sql = "UPDATE ACTVCODE SET short_name = '{0}', seq_num = {0} WHERE actv_code_id = {1}";
                Execute(sql, value, id);
            }
            catch (Exception e)
            {
                progressStatus.CatchError(e);
            }
        }

        private void RandomiseActivityCodeShortName(string id)
        {
            // Random.Next excludes its upper bound, so the temporary names run from 1000000 to
            // 9999998.
            string value = random.Next(1000000, 9999999).ToString();
            try
            {
                const string sql = "UPDATE ACTVCODE SET short_name = '{0}' WHERE actv_code_id = {1}";
                Execute(sql, value, id);
            }
            catch (Exception e)
            {
                progressStatus.CatchError(e);
            }
        }

        /// <summary>
        /// Returns true at the first code whose stored short name differs from the position derived
        /// from its label, and false only if every code matches. Every id in the value-path map
        /// must also be in the code map, or the lookup throws KeyNotFoundException.
        /// </summary>
        private static bool IsRelabelPending(IEnumerable<KeyValuePair<string, string>> idToValuePathMap,
            IDictionary<string, DrarotroActivityCode> idToDrarotroActivityCodeMap,
            IDictionary<string, string> wbsPathToLabelMap)
        {
            bool isRelabelPending = false;

            foreach (KeyValuePair<string, string> pair in idToValuePathMap)
            {
                string id = pair.Key;
                string valuePath = pair.Value;
                DrarotroActivityCode code = idToDrarotroActivityCodeMap[id];
                string value = code.Value;
                string wbsPosition = GetWbsPosition(valuePath, wbsPathToLabelMap);

                if (value == wbsPosition)
                {
                    continue;
                }

                isRelabelPending = true;
                break;
            }
            return isRelabelPending;
        }

        /// <summary>
        /// Derives a code's wanted short name from its value path, where the path Root itself maps
        /// to WBS. Any other path loses its leading Root and one separator character, giving a WBS
        /// path whose label is looked up. The last segment after WbsTree.LabelSeparator is
        /// returned. Any failure, such as a path missing from the map, yields null, which never
        /// equals a short name read from the database and so counts as pending.
        /// </summary>
        private static string GetWbsPosition(string valuePath, IDictionary<string, string> wbsPathToLabelMap)
        {
            if (valuePath == "Root")
            {
                return "WBS";
            }

            // For example, Root followed by a one-character separator and A reduces to the WBS
            // path A.
            string wbsPath = valuePath.Remove(0, "Root".Length + 1);
            string wbsPosition;

            try
            {
                string label = wbsPathToLabelMap[wbsPath];
                string[] tokens = label.Split(WbsTree.LabelSeparator);
                string lastToken = tokens[tokens.Length - 1];
                wbsPosition = lastToken;
            }
            catch
            {
                wbsPosition = null;
            }
            return wbsPosition;
        }

        public override void Reschedule()
        {
        }

        /// <summary>
        /// Locking is not offered, so Lock reports false and Unlock always reports true.
        /// </summary>
        public override bool Lock()
        {
            return false;
        }

        public override bool Unlock()
        {
            return true;
        }

        /// <summary>
        /// Collects name problems first, then time constraint problems; each entry carries
        /// suggested correction commands.
        /// </summary>
        public override IList<Incompatibility> Validate(IProject projectToValidate)
        {
            var incompatibilities = new List<Incompatibility>();
            incompatibilities.AddRange(ValidateActivityNames(projectToValidate));
            incompatibilities.AddRange(ValidateTimeConstraints(projectToValidate));
            return incompatibilities;
        }

        /// <summary>
        /// Any non-empty change list asks for a reload; an empty list does not.
        /// </summary>
        public override bool RequiresReload(IList<IPlannedProjectCommand> changes)
        {
            return changes.Count > 0;
        }

        /// <summary>
        /// Reports milestones whose constraint refers to the wrong end. A finish milestone with a
        /// start-type constraint is offered the matching finish-type one, and a start milestone
        /// with a finish-type constraint the matching start-type one. For example, a finish
        /// milestone constrained StartOnOrAfter is offered FinishOnOrAfter on the same date. All
        /// other activities and constraint types are skipped.
        /// </summary>
        private static IEnumerable<Incompatibility> ValidateTimeConstraints(IProject project)
        {
            IList<Incompatibility> incompatibilities = new List<Incompatibility>();

            const string fix =
                "Change start time constraints to finish time constraints on milestones.";
            foreach (IActivity activity in project.ModelSequence.Activities)
            {
                TimeConstraintType timeConstraintType;

                if (activity.Type == ActivityType.FinishMilestone)
                {
                    switch (activity.TimeConstraint.Type)
                    {
                        case TimeConstraintType.StartOn:
                            timeConstraintType = TimeConstraintType.FinishOn;
                            break;
                        case TimeConstraintType.StartOnOrAfter:
                            timeConstraintType = TimeConstraintType.FinishOnOrAfter;
                            break;
                        case TimeConstraintType.StartOnOrBefore:
                            timeConstraintType = TimeConstraintType.FinishOnOrBefore;
                            break;
                        default:
                            // Here continue moves to the next activity, not just out of the
                            // switch.
                            continue;
                    }
                }
                else if (activity.Type == ActivityType.StartMilestone)
                {
                    switch (activity.TimeConstraint.Type)
                    {
                        case TimeConstraintType.FinishOn:
                            timeConstraintType = TimeConstraintType.StartOn;
                            break;
                        case TimeConstraintType.FinishOnOrAfter:
                            timeConstraintType = TimeConstraintType.StartOnOrAfter;
                            break;
                        case TimeConstraintType.FinishOnOrBefore:
                            timeConstraintType = TimeConstraintType.StartOnOrBefore;
                            break;
                        default:
                            continue;
                    }
                }
                else
                {
                    continue;
                }

                string description =
                    string.Format(
                        "The {0} constraint on milestone {1}: {2} needs to be changed to {3}",
                        activity.TimeConstraint.Type,
                        activity.WbsNode.Label, activity.Name, timeConstraintType);
                var incompatibility = new Incompatibility(description, fix);
                var newConstraint = new TimeConstraint(timeConstraintType, activity.TimeConstraint.Date);
                incompatibility.Fixes.Add(new ModifyActivityPropertyCommand(activity, "TimeConstraint", newConstraint));
                incompatibilities.Add(incompatibility);
            }
            return incompatibilities;
        }

        /// <summary>
        /// Flags activities whose name is longer than 120 characters and offers two correction
        /// commands. One cuts the name to its first 120 characters. The other stores the full name,
        /// followed by the old description, in the description field.
        /// </summary>
        private static IList<Incompatibility> ValidateActivityNames(IProject project)
        {
            IList<Incompatibility> incompatibilities = new List<Incompatibility>();

            const string fix = "Truncate activity name and write the original name to the description field";
            foreach (IActivity activity in project.ModelSequence.Activities)
            {
                if (activity.Name.Length <= 120)
                {
                    continue;
                }

                string description =
                    string.Format("Activity name at WBS {0} may not contain more than 120 characters",
                        activity.WbsNode.Label);

                var incompatibility = new Incompatibility(description, fix);
                incompatibility.Fixes.Add(
                    new ModifyActivityPropertyCommand(activity, "Name", activity.Name.Substring(0, 120)));

                // With description Notes the new description is the full name, a period, a space
                // and Notes; with an empty description it is the full name alone. Description must
                // not be null here.
                string detailsFix = activity.Description.Length == 0
                    ? activity.Name
                    : string.Format("{0}. {1}", activity.Name, activity.Description);

                incompatibility.Fixes.Add(new ModifyActivityPropertyCommand(activity, "Description", detailsFix));
                incompatibilities.Add(incompatibility);
            }

            return incompatibilities;
        }

        /// <summary>
        /// Returns at once when no connection exists, so repeated calls do nothing; after closing,
        /// the next GetSession creates a new connection.
        /// </summary>
        public override void Dispose()
        {
            if (dbConnection == null)
            {
                return;
            }

            dbConnection.Close();
            dbConnection.Dispose();
            dbConnection = null;
        }

        /// <summary>
        /// Builds a tree of EPS nodes under a root labelled EPS. It opens the session first, so it
        /// can run before Connect as long as planConnection is set. Top-level EPS rows are those
        /// with no parent.
        /// </summary>
        public TreeNode LoadEpsTree()
        {
            GetSession();

            var tree = new TreeNode("EPS");
            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = "SELECT wbs_id, wbs_name FROM X_PROJWBS WHERE node_type = 'EPS' AND parent_wbs_id IS NULL";
                command.CommandType = CommandType.Text;

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        AddEpsNode(reader.GetInt32(0), reader.GetString(1), tree);
                    }
                }
            }
            return tree;
        }

        /// <summary>
        /// Adds one EPS node, storing its wbs_id in Tag, and recurses depth first into its EPS
        /// children. The child query runs while the caller's reader is still open on the same
        /// connection.
        /// </summary>
        private void AddEpsNode(int wbsId, string wbsName, TreeNode parent)
        {
            var node = new TreeNode(wbsName);
            node.Tag = wbsId;
            parent.Nodes.Add(node);

            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = "SELECT wbs_id, wbs_name from PROJWBS WHERE node_type = 'EPS' AND parent_wbs_id = " + wbsId;
                command.CommandType = CommandType.Text;

                using (OdbcDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        AddEpsNode(reader.GetInt32(0), reader.GetString(1), node);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the installation check; on failure it clears checker and rethrows the original
        /// exception unchanged.
        /// </summary>
        private void ValidateInstallation()
        {
            checker = new DrarotroApiChecker(config, planConnection);
            try
            {
                checker.Check();
            }
            catch (Exception)
            {
                checker = null;
                throw;
            }
        }

        /// <summary>
        /// Reports two stages of one step each. An exception in either stage propagates before the
        /// remaining progress calls run.
        /// </summary>
        private void ValidateConnection()
        {
            var stageId = new List<string> { "Validating Installation", "Establishing Connection" };

            progressStatus.OperationStarted("Connecting", stageId);

            progressStatus.StageStarted("Validating Installation", 1);

            ValidateInstallation();

            progressStatus.StepCompleted();

            progressStatus.StageCompleted();

            progressStatus.StageStarted("Establishing Connection", 1);

            GetSession();

            progressStatus.StepCompleted();

            progressStatus.StageCompleted();

            progressStatus.OperationCompleted();
        }

        /// <summary>
        /// Decrypts the stored password and builds a DSN connection string from the alias, user
        /// name and password. A connection object is created only if none exists, so an existing
        /// object keeps the string it was built with. If opening a closed connection fails, that
        /// object is disposed and one retry is made with a new one; a second failure propagates.
        /// </summary>
        private void GetSession()
        {
            var encryptor = new Encryptor();
            string decrypted = encryptor.Decrypt(planConnection.Password, "ENCRYPTION_KEY_PLACEHOLDER");

            string connectionString = string.Format("DSN={0};UID={1};PWD={2}", planConnection.Alias, planConnection.Username, decrypted);
            if (dbConnection == null)
            {
                dbConnection = new OdbcConnection(connectionString);
            }

            if (dbConnection.State == ConnectionState.Closed)
            {
                try
                {
                    InitialiseConnection();
                }
                catch
                {
                    dbConnection.Dispose();
                    dbConnection = null;
                    dbConnection = new OdbcConnection(connectionString);
                    InitialiseConnection();
                }
            }
        }

        private void InitialiseConnection()
        {
            dbConnection.Open();
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds each value as a positional ? parameter in argument order, because ODBC matches
        /// placeholders by position; null is sent as DBNull. The driver's IM001
        /// unsupported-function error is ignored, and any other error is rethrown.
        /// </summary>
        private void ExecuteWithParameters(string sql, params object[] values)
        {
            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = sql;
                command.CommandType = CommandType.Text;
                foreach (object value in values)
                {
                    command.Parameters.AddWithValue("?", value ?? DBNull.Value);
                }
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    if (e.Message != "ERROR [IM001] [Microsoft][ODBC Driver Manager] Driver does not support this function")
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the values into the SQL text with string.Format, so each appears as its ToString
        /// form and no parameters are bound. As in ExecuteWithParameters, only the IM001
        /// unsupported-function error is ignored.
        /// </summary>
        private void Execute(string sql, params object[] parameters)
        {
            using (OdbcCommand command = dbConnection.CreateCommand())
            {
                command.CommandText = string.Format(sql, parameters);
                command.CommandType = CommandType.Text;
                try
                {
                    command.ExecuteNonQuery();
                    return;
                }
                catch (Exception e)
                {
                    if (e.Message == "ERROR [IM001] [Microsoft][ODBC Driver Manager] Driver does not support this function")
                    {
                        return;
                    }
                    throw;
                }
            }
        }
    }
}
