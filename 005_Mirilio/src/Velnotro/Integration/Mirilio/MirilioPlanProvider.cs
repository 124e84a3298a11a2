/*
 * Drives the scheduling application through COM for the planning tool. It checks the license,
 * starts or attaches to the application on first use, reads the schedule through a cache and
 * reader, converts it to a project model, and sends edits back as planned-project commands through
 * a writer. The fields are shared state: the connection must be set by ParseConnection or Connect
 * before the application is obtained, and Load or Read must run before Write or Save, which use
 * the cache and the last planned project. It records whether the application and the file were
 * already open, so Disconnect and Dispose close only what it opened itself. It also reassigns
 * duplicate or unparsable task IDs, reports heading names with trailing spaces, sets or clears the
 * read-only attribute on the plan file, and deletes the plan files.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Security;
using Velnotro.Common;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Mirilio.Forms;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using Renbevo;
using IProject = Velnotro.Modelling.Common.Projects.IProject;
using Project = Renbevo.Project;
using Exception = System.Exception;

namespace Velnotro.Integration.Mirilio
{
	/// <summary>
	/// Defines how to configure an Mirilio plan, read and write a plan and perform various interactions with Mirilio.
	/// </summary>
	public class MirilioPlanProvider : PlanProvider
	{
		private static readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Passed as the user and password arguments when Create makes a new project file.
		/// </summary>
		public static readonly User MirilioUser = null;
		public static readonly string MirilioPassword = string.Empty;

		/// <summary>
		/// Created on first use by GetApplication and released in Dispose; every COM call goes
		/// through it.
		/// </summary>
		private Renbevo.Application mirilioApplication;
		/// <summary>
		/// Set by ParseConnection or Connect; its FilePath identifies the schedule file for every
		/// other method.
		/// </summary>
		private MirilioPlanConnection connection;
		/// <summary>
		/// Replaced on every Load or Read; Write and SaveDisplayCodes give it to new writers, so a
		/// read must have happened first.
		/// </summary>
		private MirilioPlanCache cache;
		/// <summary>
		/// Last plan read; Save converts changes against it and SaveDisplayCodes executes commands
		/// on it in memory.
		/// </summary>
		private PlannedProject plannedProject;
		/// <summary>
		/// Model converted from plannedProject; SaveDisplayCodes walks its activities.
		/// </summary>
		private IProject project;
		private bool isInstallationValid;
		/// <summary>
		/// This and the next field are captured when the application is first obtained, so
		/// Disconnect and Dispose leave a file or process the user already had open.
		/// </summary>
		private bool wasProjectAlreadyOpen;
		private bool wasClientAlreadyRunning;
		private bool isMirilioVersion9;
		
		/// <summary>
		/// Initializes a new instance of the MirilioPlanProvider class with a configuration.
		/// NB: Due to legacy reasons, *all* integration providers *must* inherit from <see cref="PlanProvider"/>.
		/// </summary>
		/// <param name="config">The project provider configuration.</param>
		/// <param name="progressHandler">An object for handling progress</param>
		public MirilioPlanProvider(ProjectProviderConfig config, IProviderProgressHandler progressHandler)
			: base(config, progressHandler)
		{
		}

		/// <summary>
		/// Configures the connection to an Mirilio plan, using the specified connection and default properties as a starting point.
		/// </summary>
		/// <param name="connection">An existing connection to a plan or <c>null</c> if none exists yet.</param>
		/// <param name="defaultProjectName">The default name for a new plan.</param>
		/// <param name="defaultStartDate">The default start date for a new plan.</param>
		/// <returns><c>true</c> if the configuration has been accepted, or <c>false</c> if it has been cancelled.</returns>
		public override bool Configure(IProjectConnection connection, string defaultProjectName, DateTime defaultStartDate)
		{
			// A non-null connection must be an MirilioPlanConnection or the cast throws; a null
			// connection is passed on as null.
			ConnectionDialog dialog = new ConnectionDialog(this, (MirilioPlanConnection)connection, defaultProjectName, defaultStartDate);
			DialogResult result = dialog.ShowDialog();
			// Only OK counts as accepted; Cancel or any other result returns false.
			if (result == DialogResult.OK)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Parses an XML connection into an <see cref="IProjectConnection"/>.
		/// </summary>
		/// <param name="connectionSettings">A connection to an existing plan in an appropriate XML format.</param>
		/// <returns>A representation of the parsed connection.</returns>
		public override IProjectConnection ParseConnection(XmlNode connectionSettings)
		{
			// The node must hold XML that the serializer maps to MirilioPlanConnection; the result
			// also becomes the current connection.
			XmlSerializer serializer = new XmlSerializer(typeof(MirilioPlanConnection));
			XmlNodeReader reader = new XmlNodeReader(connectionSettings);
			this.connection = (MirilioPlanConnection)serializer.Deserialize(reader);
			return this.connection;
		}

		/// <summary>
		/// Connects to an existing Mirilio plan.
		/// </summary>
		/// <param name="connection">A connection to an existing plan.</param>
		public override void Connect(IProjectConnection connection)
		{
			// Storing the connection first matters, because ValidateConnection obtains the
			// application, which reads connection.FilePath.
			this.connection = (MirilioPlanConnection)connection;
			ValidateConnection();
		}

		/// <summary>
		/// Resolves a guid collision in VelnoTro project.
		/// </summary>
		/// <returns>An actioned list of plan commands</returns>
		public override IList<IPlannedProjectCommand> ResolveDuplicates()
		{
			// guids holds every id seen so far across the whole plan tree, changedGuids holds the
			// ids that were written back, and the map pairs each id with its task name.
			List<Guid> guids = new List<Guid>();
			List<Guid> changedGuids = new List<Guid>();
			Dictionary<Guid, string> guidToTaskNameMap = new Dictionary<Guid,string>();

			Project project = null;
			// The Projects collection is 1-based; file names are compared ignoring case, so a
			// project the user already has open is reused rather than opened twice.
			for (int i = 1; i <= GetApplication().Projects.Count; i++)
			{
				if (GetApplication().Projects.Item(i).Filename.ToLower() == connection.FilePath.ToLower())
				{
					project = GetApplication().Projects.Item(i);
					break;
				}
			}

			if (project == null)
			{
				project = GetApplication().Projects.Open(connection.FilePath);
			}

			if (project == null)
			{
				throw new ArgumentException(string.Format("Unable to find a project with FileName = '{0}'", cache.Connection.FilePath));
			}

			// Only top-level bars are walked here; bars nested under expanded tasks are reached
			// through the recursive overload.
			foreach (IBar bar in project.Bars)
			{
				if (bar.Tasks.Count > 0)
				{
					ResolveDuplicates(bar, guids, changedGuids, guidToTaskNameMap);
				}
			}

			// The file is saved only when at least one id was reassigned, so an untouched plan is
			// not rewritten.
			if (changedGuids.Count > 0)
			{
				project.Save();
			}

			// This file is about to save to disk and VelnoTro should reload the file from there.
			// Thus it is not required to handle these changes here.
			// Playing these changes here would also be troublesome; we have just added default values to the two UDF's
			return new List<IPlannedProjectCommand>();
		}

		/// <summary>
		/// Walks the bar's tasks depth-first with shared lists. Activities and milestones each end
		/// with a Guid not seen before, which is appended to guids. Expanded tasks recurse into
		/// their child bars.
		/// </summary>
		private void ResolveDuplicates(IBar bar, List<Guid> guids, List<Guid> changedGuids, Dictionary<Guid, string> guidToTaskNameMap)
		{
			foreach (Renbevo.ITaskBase task in bar.Tasks)
			{
				if (task.ObjectType == Renbevo.ppObjectType.ppTask || task.ObjectType == Renbevo.ppObjectType.ppMilestone)
				{
					Guid id;
					try
					{
						// The task's own unique ID is used when it parses as a Guid; otherwise the
						// Id UDF is tried, and then a fresh Guid.
						id = new Guid(task.UniqueTaskId);
					}
					catch
					{
						try
						{
							id = new Guid((string)task.GetUDF("VelnoTro: Id"));
						}
						catch
						{
							id = Guid.NewGuid();
						}
						
						string newId = id.ToString();

						// Only an id not seen before is written here; one already seen falls
						// through to the duplicate branch below.
						if (!guids.Contains(id))
						{
							try
							{
								// If the application rejects this value, a fresh Guid is used
								// instead.
								task.UniqueTaskId = newId;
							}
							catch (Exception)
							{
								id = Guid.NewGuid();
								newId = id.ToString();
							}

							// ensures that udf value also holds the exact valid guid
							task.UniqueTaskId = newId;
							// A failure to store the UDF is only logged; the id still counts as
							// changed.
							try
							{
								task.SetUDF("VelnoTro: Id", newId);
							}
							catch (Exception ex)
							{
								log.Error("task.SetUDF", ex);
							}
							changedGuids.Add(id);
						}
					}

					// With two tasks both carrying id X, the first keeps X and the second gets a
					// new Guid in both its UDF and its unique ID.
					if (guids.Contains(id))
					{
						id = Guid.NewGuid();
						string newId = id.ToString();
						// udf id always holds the desired value from VelnoTro and it source of truth for writing back
						// setting this right here duplicate activity udf has proper junk value in VelnoTro; wrong value is never written back
						task.SetUDF("VelnoTro: Id", newId);

						// we are additionally changing this just for the sake of consistency
						task.UniqueTaskId = newId;

						changedGuids.Add(id);
					}

					guids.Add(id);
					// Add cannot meet an existing key here, since any id already in guids was
					// replaced just above.
					guidToTaskNameMap.Add(id, task.Name);
				}

				else if (task.ObjectType == Renbevo.ppObjectType.ppExpandedTask || task.ObjectType == Renbevo.ppObjectType.ppSummaryTask)
				{
					// Recursing with the same lists means duplicates are found across nested bars
					// as well as within one bar.
					ExpandedTask expandedTask = (ExpandedTask)task;
					foreach (IBar foundBar in expandedTask.ChildBars)
					{
						if (foundBar.Tasks.Count > 0)
						{
							ResolveDuplicates(foundBar, guids, changedGuids, guidToTaskNameMap);
						}
					}
				}
			}
		}		
		
		private void ValidateConnection()
		{
			// The license is checked before any progress is reported, so an unlicensed call throws
			// SecurityException without starting an operation.
			if (!Protector.IsLicensed(Feature.PpIntegration))
				throw new SecurityException("Mirilio Powerproject Integration is not licensed.");

			progressStatus.OperationStarted("Connecting", new List<string> { "Validating Installation", "Establishing Connection" });

			progressStatus.StageStarted("Validating Installation", 1);
			if (!isInstallationValid)
				ValidateInstallation();
			progressStatus.StepCompleted();
			progressStatus.StageCompleted();

			// Obtaining the application here starts or attaches to it and records what was already
			// open.
			progressStatus.StageStarted("Establishing Connection", 1);
			GetApplication();
			progressStatus.StepCompleted();
			progressStatus.StageCompleted();

			progressStatus.OperationCompleted();
		}

		/// <summary>
		/// Marks the installation as validated so later connections skip this stage.
		/// </summary>
		private void ValidateInstallation()
		{
			isInstallationValid = true;
		}

		private static bool IsMirilioProcessRunning
		{
			get
			{
				// True when any process of this name exists, including one this provider started.
				Process[] processes = Process.GetProcessesByName("Renbevo");
				return processes.Length > 0;
			}
		}

		/// <summary>
		/// Does nothing when no project is cached. Otherwise the project is closed without saving
		/// only if this provider opened it and it is still open, and the cache and planned project
		/// are dropped.
		/// </summary>
		private void Disconnect()
		{
			if (cache != null && cache.Project != null)
			{
				if (!wasProjectAlreadyOpen && IsMirilioProjectOpen(mirilioApplication, cache.Project.Filename))
					cache.Project.Close(false, null);
				cache.Project = null;
				cache = null;
				plannedProject = null;
			}
		}

		private static bool IsMirilioProjectOpen(IApplication application, string projectPath)
		{
			// 1-based COM collection; file names are compared ignoring case.
			for (int i = 1; i <= application.Projects.Count; i++)
			{
				if (application.Projects.Item(i).Filename.ToLower() == projectPath.ToLower())
					return true;
			}
			return false;
		}

		private Renbevo.Application GetApplication()
		{
			if (mirilioApplication == null)
			{
				// The process check must come before the COM object is created, because creating
				// it starts the process and the check would then always be true.
				wasClientAlreadyRunning = IsMirilioProcessRunning;
				mirilioApplication = new ApplicationClass();
				isMirilioVersion9 = mirilioApplication.Version.StartsWith("9");
				// Requires the connection to be set; a file already open at this point is never
				// closed by Disconnect.
				wasProjectAlreadyOpen = IsMirilioProjectOpen(mirilioApplication, connection.FilePath);
				
			}
			return mirilioApplication;
		}

		/// <summary>
		/// Creates the new project file on the machine and sets the start date of the plan.
		/// </summary>
		/// <param name="plannedStartDate">date when the plan starts(should be the same as the project start activity)</param>
		public override void Create(string plannedStartDate)
		{
			// The file is created, then connected and loaded so that a cache exists before the
			// writer sets the start date.
			GetApplication().Projects.NewProject(connection.FilePath, MirilioUser, MirilioPassword, plannedStartDate);
			Connect(connection);
			Load();

			cache.Writer = new MirilioPlanWriter(cache, progressStatus);
			cache.Writer.SetProjectStart(DateTime.Parse(plannedStartDate));

			if (connection.WbsSource == WbsSourceType.ActivityCode)
			{
				// Force the coding to be created
				cache.GetCodeValue("VelnoTro: WBS Coding", "Root");
			}

			// UDFs are added between Dismount and Mount. Length 36 fits a Guid in its usual
			// hyphenated form (32 hex digits plus 4 hyphens); 3700 is for free text.
			cache.Project.Dismount();
			cache.Project.AddStringUDF(ppObjectType.ppProjectSummary, "VelnoTro: Id", 36);
			cache.Project.AddStringUDF(ppObjectType.ppTask, "VelnoTro: Id", 36);
			cache.Project.AddStringUDF(ppObjectType.ppMilestone, "VelnoTro: Id", 36);
			cache.Project.AddStringUDF(ppObjectType.ppTask, "VelnoTro: RelatedId", 36);
			cache.Project.AddStringUDF(ppObjectType.ppMilestone, "VelnoTro: RelatedId", 36);
			cache.Project.AddStringUDF(ppObjectType.ppTask, "VelnoTro: Inputs", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppMilestone, "VelnoTro: Inputs", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppTask, "VelnoTro: Outputs", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppMilestone, "VelnoTro: Outputs", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppTask, "VelnoTro: Description", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppMilestone, "VelnoTro: Description", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppTask, "VelnoTro: WBS Label", 3700);
			cache.Project.AddStringUDF(ppObjectType.ppMilestone, "VelnoTro: WBS Label", 3700);
			cache.Project.Mount();
			cache.Project.Save();
		}

		/// <summary>
		/// Loads the plan and converts it to an VelnoTro project.
		/// </summary>
		/// <returns>The converted VelnoTro project.</returns>
		public override IProject Load()
		{
			// An earlier cache is disconnected first, so a project this provider opened is closed
			// before it is opened again.
			if (cache != null)
				Disconnect();
			cache = new MirilioPlanCache(connection, GetApplication());
			plannedProject = Read();
			PlanConverter planConverter = new PlanConverter(plannedProject);
			// The converted model is kept for SaveDisplayCodes.
			project = planConverter.Convert();
			return project;
		}

		/// <summary>
		/// Reads an Mirilio plan and converts it to an VelnoTro project.
		/// </summary>
		/// <returns>The converted VelnoTro project.</returns>
		public override PlannedProject Read()
		{
			// Every read replaces the cache, so later writes work against the state from this
			// read.
			cache = new MirilioPlanCache(connection, GetApplication());
			MirilioPlanReader reader = new MirilioPlanReader(cache, this.progressStatus);
			plannedProject = reader.Read();
			return plannedProject;
		}

		/// <summary>
		/// Reads an Mirilio plan and returns it without updating the VelnoTro wbs or display codes.
		/// </summary>
		public override PlannedProject Peek()
		{
			// Delegates to Read, which also replaces the cache and the stored plannedProject.
			return Read();
		}

		/// <summary>
		/// Writes changes from an VelnoTro project to an Mirilio plan.
		/// </summary>
		/// <param name="changes">The changes to write from the VelnoTro project.</param>
		public override void Write(IList<IPlannedProjectCommand> changes)
		{
			// Uses the cache from the last Load or Read; PlanCommandWriter applies the commands
			// through the plan writer.
			IPlannedProjectWriter writer = new MirilioPlanWriter(cache, progressStatus);
			PlanCommandWriter planWriter = new PlanCommandWriter(writer, progressStatus);
			planWriter.Write(changes);
		}

		/// <summary>
		/// Deletes the Mirilio plan(*.pp file), backups(*.bak) and tracking files(*.tix) from its directory.
		/// </summary>
		public override void Delete()
		{
			string name = Path.GetFileNameWithoutExtension(connection.FilePath);
			string dir = Path.GetDirectoryName(connection.FilePath);
			// Matches name.* in the file's own directory only, then keeps the three extensions,
			// compared in lower case; for Plan.pp, Plan.BAK and Plan.txt, the first two are
			// deleted and Plan.txt stays.
			string[] files = Directory.GetFiles(dir, string.Format("{0}.*", name), SearchOption.TopDirectoryOnly);
			foreach (string file in files)
			{
				string ext = Path.GetExtension(file).ToLower();
				if (ext == ".pp" || ext == ".bak" || ext == ".tix")
				{
					File.Delete(file);
					log.Debug("Deleted file '{0}'", file);
				}
			}
		}

		/// <summary>
		/// Saves an VelnoTro project to an Mirilio plan.
		/// </summary>
		/// <param name="changes">A list of VelnoTro commands describing the changes.</param>
		/// <param name="wbsPathToLabelMap">The code map.</param>
		/// <param name="updateDisplayCodes">Whether to update display codes or not.</param>
		public override void Save(IList<ICommand> changes, IDictionary<string, string> wbsPathToLabelMap, bool updateDisplayCodes, bool useNativeWbs)
		{
			// Changes are converted against the last planned project read. When display codes are
			// updated, the model is converted again from that planned project first. Only a WBS read
			// from the plan's WBS hierarchy is native; otherwise the levelled WBS coding is used.
			PlanCommandConverter converter = new PlanCommandConverter(plannedProject, changes, useNativeWbs && connection.WbsSource == WbsSourceType.WbsHierarchy);
			List<IPlannedProjectCommand> plannedChanges = converter.Convert();
			Write(plannedChanges);

			if (updateDisplayCodes)
			{
				PlanConverter planConverter = new PlanConverter(plannedProject);
				project = planConverter.Convert();
				SaveDisplayCodes(wbsPathToLabelMap);
			}
		}

		/// <summary>
		/// Queues removal of every value of the WBS level code types and the reserved display code
		/// types. It then queues level codes, discipline, company and role codes and the WBS label
		/// UDF for each activity. The commands update plannedProject in memory and are then written
		/// to the plan in one pass.
		/// </summary>
		private void SaveDisplayCodes(IDictionary<string, string> wbsPathToLabelMap)
		{
			List<IPlannedProjectCommand> commands = new List<IPlannedProjectCommand>();
			foreach (PlannedActivityCodeType codeType in plannedProject.ActivityCodeTypes)
			{
				if (codeType.Name.StartsWith("VelnoTro: WBS Code Level"))
					ClearCodeType(codeType, commands);
				if (ReservedCodeType.DisplayCodes.Contains(codeType.Name))
					ClearCodeType(codeType, commands);
			}

			foreach (IActivity activity in project.ModelSequence.Activities)
			{
				Guid id = new Guid(activity.Id);
				IList<IWbsNode> codeNodes = activity.WbsNode.Ancestors();
				// Starts at 1, so element 0 is skipped; element i becomes the level-i code type,
				// e.g. i = 2 with label 1.2 and heading Walls gives the value "1.2 - Walls".
				for (int i = 1; i < codeNodes.Count; i++)
				{
					IWbsNode wbsNode = codeNodes[i];
					// Every ancestor path must be in the map, otherwise the indexer throws
					// KeyNotFoundException.
					string code = wbsPathToLabelMap[wbsNode.Path];
					string codeTypeName = string.Format("{0} {1}", "VelnoTro: WBS Code Level", i);
					string codeValuePath = string.Format("{0} - {1}", code, wbsNode.Value.Name);
					commands.Add(new ModifyPlannedActivityCodeCommand(id, codeTypeName, codeValuePath));
				}
				commands.Add(new ModifyPlannedActivityCodeCommand(id, "VelnoTro: Discipline", activity.Responsibility.Discipline.ToString()));
				commands.Add(new ModifyPlannedActivityCodeCommand(id, "VelnoTro: Company", activity.Responsibility.Company.ToString()));
				commands.Add(new ModifyPlannedActivityCodeCommand(id, "VelnoTro: Role", activity.Responsibility.Person.ToString()));
			}

			foreach (IActivity activity in project.ModelSequence.Activities)
			{
				Guid id = new Guid(activity.Id);
				// The activity's own WBS path must also be in the map.
				string wbsLabel = wbsPathToLabelMap[activity.WbsNode.Path];
				commands.Add(new ModifyPlannedActivityUdfCommand(id, "VelnoTro: WBS Label", wbsLabel));
			}

			// Executing first keeps plannedProject in step with what the writer sends to the plan.
			foreach (IPlannedProjectCommand command in commands)
			{
				command.Execute(plannedProject);
			}

			IPlannedProjectWriter writer = new MirilioPlanWriter(cache, progressStatus);
			PlanCommandWriter planWriter = new PlanCommandWriter(writer, progressStatus);
			planWriter.Write("Writing Display Codes", commands);
		}

		private static void ClearCodeType(PlannedActivityCodeType codeType, ICollection<IPlannedProjectCommand> commands)
		{
			// Every value reached through AllValues of each top-level value gets a removal command
			// for its path.
			foreach (PlannedActivityCodeValue topLevelCodeValue in codeType.Values)
			{
				IList<PlannedActivityCodeValue> codeValues = topLevelCodeValue.AllValues;
				foreach (PlannedActivityCodeValue codeValue in codeValues)
				{
					commands.Add(new RemovePlannedActivityCodeCommand(codeType.Name, codeValue.Path()));
				}
			}
		}

		/// <summary>
		/// Rescheduling is not performed for Mirilio plans.
		/// </summary>
		public override void Reschedule()
		{
		}

		/// <summary>
		/// Locks the integration for editing.
		/// </summary>
		/// <returns><c>true</c> if successfully lock the integration; <c>false</c> otherwise.</returns>
		public override bool Lock()
		{
			try
			{
				// Replaces all attributes with read-only alone; any exception, such as a missing
				// file, gives false.
				File.SetAttributes(connection.FilePath, FileAttributes.ReadOnly);
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlocks the integration for editing.
		/// </summary>
		/// <returns><c>true</c> if successfully unlock the integration; <c>false</c> otherwise.</returns>
		public override bool Unlock()
		{
			try
			{
				// Normal clears every attribute, not just read-only; any exception gives false.
				File.SetAttributes(connection.FilePath, FileAttributes.Normal);
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Parses an VelnoTro project for known incomptibilities with an Mirilio plan.
		/// </summary>
		/// <param name="project">The VelnoTro project to parse.</param>
		/// <returns>A list of incompatibilities.</returns>
		public override IList<Incompatibility> Validate(IProject project)
		{
			List<Incompatibility> incompatibilities = new List<Incompatibility>();
			// Heading names are the only check made.
			incompatibilities.AddRange(ValidateHeadingNames(project));
			return incompatibilities;
		}

		private static IEnumerable<Incompatibility> ValidateHeadingNames(IProject project)
		{
			IList<Incompatibility> incompatibilities = new List<Incompatibility>();
			// Descendants of the root, so the root's own name is not checked.
			IList<IWbsNode> headings = project.Model.WbsTree.Root.Descendants();
			foreach (IWbsNode heading in headings)
			{
				string name = heading.Value.Name;
				// Only space characters are trimmed; e.g. "Walls  " yields a rename command to
				// "Walls", while a trailing tab is not matched.
				if (name.EndsWith(" "))
				{
					string description = string.Format("WBS Heading '{0}' may not contain trailing spaces", name);
					Incompatibility incompatibility = new Incompatibility(description, "Remove trailing spaces in WBS Heading"); ;
					name = name.TrimEnd(' ');
					incompatibility.Fixes.Add(new RenameWbsNodeCommand(project, heading, name));
					incompatibilities.Add(incompatibility);
				}
			}
			return incompatibilities;
		}

		/// <summary>
		/// Determines whether a reload of the project is required after applying the specified <see cref="IPlannedProjectCommand"/> changes.
		/// </summary>
		/// <param name="changes">The list of <see cref="IPlannedProjectCommand"/> changes.</param>
		/// <returns><c>true</c> if a reload is required, or <c>false</c> if it is not.</returns>
		public override bool RequiresReload(IList<IPlannedProjectCommand> changes)
		{
			// Returns true at the first command that adds a task or resource UDF type; an empty
			// list gives false.
			foreach (IPlannedProjectCommand change in changes)
			{
				if (change is AddPlannedUdfTypeCommand)
					return true;
				else if (change is AddPlannedResourceUdfTypeCommand)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Perform cleanup of the plan provider prior to disposal.
		/// </summary>
		public override void Dispose()
		{
			// Closes the project if this provider opened it, then quits without saving only if the
			// application was not running beforehand; the reference is dropped either way.
			Disconnect();
			if (mirilioApplication != null)
			{
				if (!wasClientAlreadyRunning)
					mirilioApplication.Quit(false);
				mirilioApplication = null;
			}
		}
	}
}
