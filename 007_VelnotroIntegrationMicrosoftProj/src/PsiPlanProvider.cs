/*
 * Connects a planning model to a scheduling application through COM interop, keeping one
 * application instance and one cache of the open schedule for the provider's lifetime. Connect
 * checks the licence and starts or attaches to the application. Read, Load or Peek builds the
 * cache that Write, Save, Reschedule and Dispose all depend on, so one of them must run before
 * those. Save converts model commands into plan commands, writes them, and can then write
 * responsibility fields and numbered breakdown codes. Validate reports heading names and paths the
 * scheduler rejects, each with fix commands. Dispose closes only what this provider itself opened
 * or started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Integration.Common;
using Velnotro.Integration.Common.Planning;
using Velnotro.Integration.Common.Planning.Commands;
using Velnotro.Integration.Microsoft.Project.Psi.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Projects;
using System.Diagnostics;
using Velnotro.Common;


namespace Velnotro.Integration.Microsoft.Project.Psi
{
    using MS = global::Microsoft.Office.Interop.MSProject;

    public class PsiPlanProvider : PlanProvider
    {
        private static readonly ILogger log = Logger.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set by Connect or ParseConnection; every file and project-name operation reads it, so
        /// one of those must run first.
        /// </summary>
        private PsiPlanConnection connection;
        /// <summary>
        /// Created by Read and reused by Write, SaveDisplayCodes, Reschedule and Dispose; it stays
        /// null until Read runs.
        /// </summary>
        private PsiPlanCache cache;
        /// <summary>
        /// Last plan read from the schedule; Save builds its commands against it and
        /// SaveDisplayCodes executes commands on it in memory.
        /// </summary>
        private PlannedProject plannedProject;
        /// <summary>
        /// Model converted from plannedProject; SaveDisplayCodes walks its activities and breakdown
        /// tree.
        /// </summary>
        private IProject project;
        private bool isInstallationValid = false;
        /// <summary>
        /// Recorded when the application is first obtained, so that Dispose leaves a schedule the
        /// user already had open.
        /// </summary>
        private bool wasProjectAlreadyOpen;
        /// <summary>
        /// Recorded before the application object is created, so that Dispose quits the application
        /// only if this provider started it.
        /// </summary>
        private bool wasClientAlreadyRunning;

        /// <summary>
        /// Created lazily by GetApplication and set back to null by Dispose.
        /// </summary>
        private MS.Application mspApplication;

        public PsiPlanProvider(ProjectProviderConfig config, IProviderProgressHandler progressHandler)
            : base(config, progressHandler)
        {
        }

        /// <summary>
        /// The dialog edits the given connection object in place; only an OK result counts as
        /// configured, and Cancel or closing the dialog returns false.
        /// </summary>
        public override bool Configure(IProjectConnection connection, string defaultProjectName, DateTime defaultStartDate)
        {
            ConnectionDialog dlg = new ConnectionDialog(this,
                (PsiPlanConnection)connection,
                defaultProjectName,
                defaultStartDate);

            DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
                return true;

            return false;
        }

        public override IProjectConnection ParseConnection(XmlNode connectionSettings)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PsiPlanConnection));
            XmlNodeReader reader = new XmlNodeReader(connectionSettings);
            // The parsed connection also becomes the current one, so later calls can use it
            // without calling Connect.
            connection = (PsiPlanConnection)serializer.Deserialize(reader);
            return connection;
        }

        public override void Connect(IProjectConnection connection)
        {
            this.connection = (PsiPlanConnection)connection;
            ValidateConnection();
        }

        public override IList<IPlannedProjectCommand> ResolveDuplicates()
        {
            // Always returns an empty list, so callers never receive duplicate-resolution commands
            // from this provider.
            return new List<IPlannedProjectCommand>();
        }


        //
        // Validates that we can return an Application object for future use in the plugin.
        // 
        private void ValidateConnection()
        {
            #region Check license

            // The licence check comes before any progress is reported, so an unlicensed call
            // throws SecurityException without starting an operation.
            if (!Protector.IsLicensed(Feature.MicrosoftProjectIntegration))
                throw new SecurityException("Microsoft Project Integration is not licensed.");

            #endregion

            progressStatus.OperationStarted("Connecting", new List<string> { "Validating Installation", "Establishing Connection" });

            progressStatus.StageStarted("Validating Installation", 1);
            // The flag stays set once it is true, so installation is validated only once per
            // provider instance.
            if (!isInstallationValid) ValidateInstallation();
            progressStatus.StepCompleted();
            progressStatus.StageCompleted();

            progressStatus.StageStarted("Establishing Connection", 1);
            // Only the side effect matters here: the application is created and the running and
            // already-open flags are recorded.
            GetApplication();
            progressStatus.StepCompleted();
            progressStatus.StageCompleted();

            progressStatus.OperationCompleted();
        }

        private MS.Application GetApplication()
        {
            if (mspApplication == null)
            {
                // Checked before the application object is constructed, because creating it can
                // start the process and the check would then always be true.
                wasClientAlreadyRunning = IsWinProjProcessRunning;

                mspApplication = new MS.ApplicationClass();

                // Compares against the connection's project name plus the extension, as
                // IsMspProjectOpen does.
                if (IsMspProjectOpen(mspApplication, connection.ProjectName)) wasProjectAlreadyOpen = true;
            }

            return mspApplication;
        }

        private void ValidateInstallation()
        {
            isInstallationValid = true;
        }

        private static bool IsWinProjProcessRunning
        {
            get
            {
                Process[] processes = Process.GetProcessesByName("WinProj");
                return processes.Length > 0;
            }
        }

        private static bool IsMspProjectOpen(MS._MSProject application, string projectName)
        {
            // The COM Projects collection is indexed from 1 to Count. A name of "Plan" matches
            // only an open project named exactly "Plan.mpp".
            for (int i = 1; i <= application.Projects.Count; i++)
            {
                if (application.Projects[i].Name == projectName + ".mpp")
                {
                    return true;
                }
            }

            return false;
        }

        public override void Create(string plannedStartDate)
        {
            // GetApplication ensures the application exists, which the direct use of
            // mspApplication below depends on.
            MS.Project mspProject = GetApplication().Projects.Add(false, null, false);

            mspProject.Name = connection.ProjectName;
            mspProject.ProjectStart = DateTime.Parse(plannedStartDate);

            // If a file already exists with the same name as the one we are going to create, delete it first.
            if (File.Exists(connection.Url)) File.Delete(connection.Url);

            // Missing.Value leaves each optional COM argument unspecified, so only the two
            // positional true values are passed to the calculation options.
            mspApplication.OptionsCalculation(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                              Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                              true, true, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            // Saving to the URL works only because any existing file at that path was deleted
            // above.
            mspProject.SaveAs(connection.Url);
        }

        public override IProject Load()
        {
            // Stores the read plan in plannedProject, which Save later uses to convert changes.
            plannedProject = Read();

            PlanConverter converter = new PlanConverter(plannedProject);

            project = converter.Convert();

            return project;
        }


        public override PlannedProject Read()
        {
            // Uses mspApplication directly, so Connect or Create must already have created it. A
            // new cache replaces any earlier one on each read.
            cache = new PsiPlanCache(connection, mspApplication);

            PsiPlanReader reader = new PsiPlanReader(cache, progressStatus);
            plannedProject = reader.Read();
            return plannedProject;
        }

        public override PlannedProject Peek()
        {
            // Peek does a full Read, so it also replaces the cache and plannedProject.
            return Read();
        }

        public override void Write(IList<IPlannedProjectCommand> changes)
        {
            // Depends on the cache created by Read; calling Write before any read gives the writer
            // a null cache.
            IPlannedProjectWriter plannedProjectWriter = new PsiPlanWriter(cache, progressStatus);
            PlanCommandWriter commandWriter = new PlanCommandWriter(plannedProjectWriter, progressStatus);
            commandWriter.Write(changes);
        }

        public override void Delete()
        {
            // Delete any files with the same name as our file in the same network location as the specified file.
            string filenameRoot = Path.GetFileNameWithoutExtension(connection.Url);

            string directory = Path.GetDirectoryName(connection.Url);

            // The pattern also matches names with extra dots. For a URL ending in "Plan.mpp", both
            // "Plan.mpp" and "Plan.backup.mpp" are found, and both are deleted because their last
            // extension is ".mpp".
            string[] files = Directory.GetFiles(directory, string.Format("{0}.*", filenameRoot), SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                // Lower-casing makes ".MPP" match as well; files with other extensions are left in
                // place.
                string extension = Path.GetExtension(file).ToLower();
                if (extension == ".mpp")
                {
                    File.Delete(file);
                    log.Debug("Deleted file '{0}'", file);
                }
            }
        }

        public override void Save(IList<ICommand> changes, IDictionary<string, string> wbsPathToLabelMap, bool updateDisplayCodes, bool useNativeWbs)
        {
            // Model commands are turned into plan commands against the last plan read, so Read or
            // Load must come first. The plan keeps no native WBS, so the levelled WBS is used.
            PlanCommandConverter converter = new PlanCommandConverter(plannedProject, changes, false);
            List<IPlannedProjectCommand> convertedPlanCommands = converter.Convert();
            Write(convertedPlanCommands);

            if (updateDisplayCodes)
            {
                // replace the project with the re-imported project to get indexes right.
                PlanConverter reconverter = new PlanConverter(plannedProject);
                this.project = reconverter.Convert();

                // Runs only after project is rebuilt, because SaveDisplayCodes walks that model's
                // activities and tree.
                SaveDisplayCodes(wbsPathToLabelMap);
            }
        }

        private void SaveDisplayCodes(IDictionary<string, string> wbsPathToLabelMap)
        {
            // Throws if two activities share a label, or labels that differ only by case, because
            // the sorted map rejects equal keys.
            SortedDictionary<string, IActivity> labelToActivityMap = BuildLabelToActivityMap(wbsPathToLabelMap);

            List<IPlannedProjectCommand> plannedProjectCommands = new List<IPlannedProjectCommand>();

            foreach (KeyValuePair<string, IActivity> entry in labelToActivityMap)
            {
                IActivity activity = entry.Value;
                string labelledPath = entry.Key;

                // Activity ids must be GUID strings, otherwise the Guid constructor throws
                // FormatException.
                Guid guid = new Guid(activity.Id);

                // Each activity gets four field commands: its breakdown label and its discipline,
                // company and role taken from its responsibility.
                plannedProjectCommands.Add(new ModifyPlannedActivityUdfCommand(guid, "VelnoTro: WBS Label", labelledPath));
                plannedProjectCommands.Add(new ModifyPlannedActivityUdfCommand(guid, "VelnoTro: Discipline", activity.Responsibility.Discipline.ToString()));
                plannedProjectCommands.Add(new ModifyPlannedActivityUdfCommand(guid, "VelnoTro: Company", activity.Responsibility.Company.ToString()));
                plannedProjectCommands.Add(new ModifyPlannedActivityUdfCommand(guid, "VelnoTro: Role", activity.Responsibility.Person.ToString()));
            }

            // Need to add WbsCodeType first, because when we remove and re-add it, it drops out our actual codes.
            if (plannedProject.ActivityCodeTypes.Contains("VelnoTro: WBS Coding (Numbered)"))
            {
                plannedProjectCommands.Add(new RemovePlannedActivityCodeTypeCommand("VelnoTro: WBS Coding (Numbered)"));
            }

            plannedProjectCommands.Add(new AddPlannedActivityCodeTypeCommand("VelnoTro: WBS Coding (Numbered)"));

            Dictionary<string, string> labelledHeadingByWbsLabelPath = new Dictionary<string, string>();
            // The root is placed first, so its label path, "WBS" alone, is registered before those
            // of its descendants.
            List<IWbsNode> nodes = new List<IWbsNode>(project.Model.WbsTree.Root.Descendants());
            nodes.Insert(0, project.Model.WbsTree.Root);

            foreach (IWbsNode wbsNode in nodes)
            {
                if (wbsNode.Value is Heading)
                {
                    string labelledHeading = BuildLabelledHeading(wbsNode, wbsPathToLabelMap);
                    string labelPath = BuildWbsLabelPath(wbsNode, wbsPathToLabelMap);
                    // Throws if two headings produce the same label path. Every heading path,
                    // including the root's, must be a key in wbsPathToLabelMap.
                    labelledHeadingByWbsLabelPath.Add(labelPath, labelledHeading);

                    // Only direct activity children of a heading receive that heading's code
                    // value; nested headings are handled by their own iteration.
                    foreach (IWbsNode childWbsNode in wbsNode.Children)
                    {
                        if (childWbsNode.Value is IActivity)
                        {
                            IActivity activity = (IActivity)childWbsNode.Value;
                            Guid guid = new Guid(activity.Id);
                            plannedProjectCommands.Add(new ModifyPlannedActivityCodeCommand(guid, "VelnoTro: WBS Coding (Numbered)", labelPath));
                        }
                    }
                }
            }

            // Commands are applied to the in-memory plan first, so it matches what the writer is
            // about to put into the schedule.
            foreach (IPlannedProjectCommand command in plannedProjectCommands)
            {
                command.Execute(plannedProject);                
            }

            IPlannedProjectWriter plannedProjectWriter = new PsiPlanWriter(cache, progressStatus);
            PlanCommandWriter commandWriter = new PlanCommandWriter(plannedProjectWriter, progressStatus);
            commandWriter.Write("Writing Display Codes", plannedProjectCommands);

            // Code values are looked up only after the write, when the entries produced by the
            // code commands can be found in the cache. Each one then gets its "label - name"
            // description.
            foreach (KeyValuePair<string, string> entry in labelledHeadingByWbsLabelPath)
            {                
                MS.LookupTableEntry codeValue = cache.GetCodeValue("VelnoTro: WBS Coding (Numbered)", entry.Key);
                codeValue.Description = entry.Value;
            }

            // Nothing is committed until the descriptions are set, so codes and descriptions are
            // committed together.
            plannedProjectWriter.Commit();
        }

        /// <summary>
        /// Compares case-insensitively with the arguments swapped, so a sorted dictionary keyed
        /// with it lists labels in descending order.
        /// </summary>
        private class ReverseComparer : IComparer<string>
        {
            private readonly System.Collections.CaseInsensitiveComparer comparer = new System.Collections.CaseInsensitiveComparer();

            public int Compare(string x, string y)
            {
                return comparer.Compare(y, x);
            }
        }


        private static string BuildLabelledHeading(IWbsNode wbsNode, IDictionary<string, string> wbsPathToLabelMap)
        {
            string label = wbsPathToLabelMap[wbsNode.Path];
            // For the label "1.2" on the heading "Design", this gives "1.2 - Design". It throws
            // KeyNotFoundException if the node's path has no label.
            return string.Format("{0} - {1}", label, wbsNode.Value.Name);
        }

        private SortedDictionary<string, IActivity> BuildLabelToActivityMap(IDictionary<string, string> wbsPathToLabelMap)
        {
            SortedDictionary<string, IActivity> labelToActivityMap = new SortedDictionary<string, IActivity>(new ReverseComparer());
            foreach (IActivity activity in project.ModelSequence.Activities)
            {
                labelToActivityMap.Add(wbsPathToLabelMap[activity.WbsNode.Path], activity);
            }
            return labelToActivityMap;
        }

        private static string BuildWbsLabelPath(IWbsNode wbsNode, IDictionary<string, string> wbsPathToLabelMap)
        {
            // The node is appended after its ancestors, so it supplies the last segment of the
            // built path.
            List<IWbsNode> ancestors = new List<IWbsNode>(wbsNode.Ancestors());
            ancestors.Add(wbsNode);

            string wbsLabelPath = "WBS";
            // Starts at index 1, so the first ancestor adds no label and "WBS" takes its place.
            // For ancestors [root, A] plus node B labelled "1" and "1.2", the result is "WBS",
            // PathSeperator, "1", PathSeperator, "1.2".
            for (int i = 1; i < ancestors.Count; i++)
            { 
                string label = wbsPathToLabelMap[ancestors[i].Path];
                wbsLabelPath = string.Format("{0}{1}{2}", wbsLabelPath, WbsTree.PathSeperator, label);
            }

            return wbsLabelPath;
        }

        public override void Reschedule()
        {
            // Runs through the cache's application, so the schedule must have been read first.
            cache.Application.UpdateProject(true, plannedProject.Report, 2);
        }

        public override bool Lock()
        {
            try
            {
                // Setting ReadOnly replaces all the file's other attributes. Any failure, such as
                // a missing file or denied access, is swallowed and reported as false.
                File.SetAttributes(connection.Url, FileAttributes.ReadOnly);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool Unlock()
        {
            try
            {
                // Normal clears every attribute, not only ReadOnly. Failures are reported as false
                // rather than thrown.
                File.SetAttributes(connection.Url, FileAttributes.Normal);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override IList<Incompatibility> Validate(IProject project)
        {
            List<Incompatibility> doneIncompatibilities = new List<Incompatibility>();
            doneIncompatibilities.AddRange(ValidateHeadingNames(project));
            doneIncompatibilities.AddRange(ValidateActivityWbsPaths(project));

            return doneIncompatibilities;
        }

        private static IEnumerable<Incompatibility> ValidateActivityWbsPaths(IProject project)
        {
            const int maxCharactersInWbsPath = 255;
            IList<Incompatibility> doneIncompatibilities = new List<Incompatibility>();
            foreach (IActivity activity in project.ModelSequence.Activities)
            {
                // 255 minus ("Root".Length + 1) is 255 - 5 = 250, the longest parent path an
                // activity may have.
                int maxPermissibleLength = maxCharactersInWbsPath - ("Root".Length + 1);

                if (activity.WbsNode.Parent.Path.Length > maxPermissibleLength)
                {
                    // A parent path of 260 characters gives 260 - 250 = 10 characters too long.
                    int charactersTooLong = activity.WbsNode.Parent.Path.Length - maxPermissibleLength;
                    string description = string.Format("WBS path for activity {0} is {1} characters too long.", activity, charactersTooLong);
                    string fixDescription = "Move back to nearest compatible parent and record the restof the location in the description.";
                    Incompatibility incompatibility = new Incompatibility(description, fixDescription);
                    IWbsNode nearestCompatibleHeading = FindNearestCompatibleHeading(activity.WbsNode.Parent, maxPermissibleLength);
                    // The old parent path is put in front of the existing description, so the
                    // location is kept after the move.
                    string newDescription = string.Format("Moved from '{0}' to this location. {1}", activity.WbsNode.Parent.Path, activity.Description);
                    incompatibility.Fixes.Add(new ModifyActivityPropertyCommand(activity, "Description", newDescription));
                    // Passing the child count as the index puts the activity after the heading's
                    // current children.
                    incompatibility.Fixes.Add(new MoveWbsNodeCommand(project, activity.WbsNode, nearestCompatibleHeading, nearestCompatibleHeading.Children.Count));

                    doneIncompatibilities.Add(incompatibility);
                }
            }
            return doneIncompatibilities;
        }

        private static IWbsNode FindNearestCompatibleHeading(IWbsNode wbsNode, int maxLength)
        {
            IWbsNode rootOrCompatibleHeading = wbsNode;
            // Climbs toward the root until a path is no longer than the limit, so it returns the
            // deepest ancestor, or the node itself, that fits.
            while (rootOrCompatibleHeading.Path.Length > maxLength)
            {
                rootOrCompatibleHeading = rootOrCompatibleHeading.Parent;
            }

            return rootOrCompatibleHeading;
        }

        private static IEnumerable<Incompatibility> ValidateHeadingNames(IProject project)
        {
            IList<Incompatibility> doneIncompatibilities = new List<Incompatibility>();
            string fixDescription = "Replace '.' or ',' or ';' with ':', '-' and '¬' with '~', '' or '/' with '|' and '+' with '&' in WBS Heading.";
            // The root is not added here, so the loop checks only the nodes returned by
            // Descendants.
            IList<IWbsNode> nodes = project.Model.WbsTree.Root.Descendants();
            foreach (IWbsNode wbsNode in nodes)
            {
                string label = wbsNode.Value.Name;
                if (wbsNode.Value is Heading)
                {
                    if (label.Contains(".") || label.Contains(",") || label.Contains(";") || label.Contains("-") || label.Contains("¬") || label.Contains("\\") || label.Contains("/") || label.Contains("+"))
                    {
                        string description = string.Format("WBS Heading '{0}' may not contain dots, commas, semi-colons, angles, dashes, forward and back slashes or plus", label);
                        Incompatibility incompatibility = new Incompatibility(description, fixDescription);

                        // The replaced text is assigned back to label, so the trailing-space check
                        // below sees it. A heading with both problems gets two incompatibilities,
                        // and the second rename includes these replacements. For example, "Design,
                        // Phase-1 " becomes "Design: Phase~1 " here and then "Design: Phase~1"
                        // below.
                        label = label.Replace('.', ':')
                                     .Replace(',', ':')
                                     .Replace(';', ':')
                                     .Replace('-', '~')
                                     .Replace('¬', '~')
                                     .Replace('+', '&')
                                     .Replace("\\", "|")
                                     .Replace('/', '|');
                        incompatibility.Fixes.Add(new RenameWbsNodeCommand(project, wbsNode, label));
                        doneIncompatibilities.Add(incompatibility);
                    }
                }

                // This check is outside the Heading test, so it applies to every node returned by
                // Descendants.
                if (label.EndsWith(" "))
                {
                    string description = string.Format("WBS Heading '{0}' may not contain trailing spaces", label);
                    Incompatibility incompatibility = new Incompatibility(description, "Remove trailing spaces in WBS Heading");
                    label = label.TrimEnd(' ');
                    incompatibility.Fixes.Add(new RenameWbsNodeCommand(project, wbsNode, label));
                    doneIncompatibilities.Add(incompatibility);
                }
            }
            return doneIncompatibilities;
        }  

        public override void Dispose()
        {
            // Only a project loaded through Read can be closed here, because the cache exists only
            // after a read.
            if (cache != null && cache.Project != null)
            {
                // Close the project only if it was not open before
                if (!wasProjectAlreadyOpen && IsMspProjectOpen(mspApplication, cache.Connection.ProjectName) )
                {
                    // Closes without saving, so changes not yet committed are discarded. The
                    // project must still be open for this to run.
                    cache.Application.FileClose(MS.PjSaveType.pjDoNotSave, Missing.Value);
                }               
                
                // Clearing the project prevents a second Dispose call from trying to close it
                // again.
                cache.Project = null;
            }

            if (mspApplication != null)
            {
                // Quit project client only if it wasn't running before
                if (!wasClientAlreadyRunning)
                {
                    // Quits without saving. The project is closed before this, so a schedule this
                    // provider opened is not left behind in a client it started.
                    mspApplication.Quit(MS.PjSaveType.pjDoNotSave);
                }

                mspApplication = null;
            }
        }

        public override bool RequiresReload(IList<IPlannedProjectCommand> changes )
        {
            // Always false, so callers never reload after writing changes through this provider.
            return false;
        }
    }
}
