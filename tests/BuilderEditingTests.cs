/*
 * Drives the Design Builder's main form through reflection. The constructor starts a blank model
 * and wraps its editor in a ModelBuilder for setting up activities and headings. Each test then
 * calls the form's private ribbon handlers as clicks. A handler that opens a modal dialog blocks
 * until the dialog closes, so the answer is queued first with WhenShown or Name, and a timer
 * answers the dialog from inside its own message loop. The last test reads the form's source files
 * to check that every handler they wire still exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Velnotro.Common.Logging;
using Velnotro.Design.Builder;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Forms;
using Velnotro.Windows.Forms.Activities;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.UserDefinedCodes;
using Velnotro.Windows.Forms.Wbs;
using Xunit;

// Windows and dialogs are found among all the open forms, and Mono's WinForms is not safe to drive
// from several threads at once, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velnotro.Tests
{
    /// <summary>
    /// Drives the Design Builder's own window, built but never shown so that its start-up
    /// registration check stays out of the way, through its private ribbon handlers.
    /// </summary>
    public class BuilderEditingTests : IDisposable
    {
        /// <summary>
        /// Private instance members, used by Invoke and View to reach the form's handlers, methods
        /// and fields.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly MainForm form;
        private readonly ModelBuilder model;
        private readonly IWbsNode design;

        public BuilderEditingTests()
        {
            // Deletes any recovery file left under this name by an earlier run before the form is
            // made.
            File.Delete(Path.Combine(Logger.TempFolder, "~New.Recovery.xml"));
            form = new MainForm();
            // Settings are read before the model is made, in the same order as the form's own
            // start.
            Invoke("GetSettings");
            Invoke("NewModel");
            model = new ModelBuilder((ProjectEditor)View<IProjectEditor>("editor"));
            design = model.Heading("Design");
            // Lists keep their selection only once they have a window, as they do when shown.
            foreach (Control control in All(form))
            {
                // Reading Handle creates each control's window without showing the form, so list
                // selections made by the tests are kept.
                _ = control.Handle;
            }
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// An unknown name makes GetMethod return null, so a misspelt handler fails the test with a
        /// NullReferenceException.
        /// </summary>
        private object Invoke(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, Private).Invoke(form, args);
        }

        /// <summary>
        /// Breadth first: the list grows while it is walked, and i reaches each added control in
        /// turn. A root with two children, one of which has a child, gives four controls.
        /// </summary>
        private static List<Control> All(Control root)
        {
            var controls = new List<Control> { root };
            for (int i = 0; i < controls.Count; i++) controls.AddRange(controls[i].Controls.Cast<Control>());
            return controls;
        }

        /// <summary>
        /// Handlers are called with the form as sender and empty event arguments.
        /// </summary>
        private void Click(string handler)
        {
            Invoke(handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// A wrong field name gives a NullReferenceException and a wrong type an
        /// InvalidCastException.
        /// </summary>
        private T View<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, Private).GetValue(form);
        }

        /// <summary>
        /// Acts on the next dialog of the type once it is shown, from the dialog's own message loop.
        /// </summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // This timer ticks on the test thread's message loop, which a modal dialog keeps
            // pumping. Its tick can therefore reach the dialog while the click that opened it is
            // still blocked, as long as the timer is started before that click.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Disposing the timer stops it, so act runs only once. BeginInvoke delays act
                    // until this tick handler has returned.
                    timer.Dispose();
                    dialog.BeginInvoke(new Action(() => act(dialog)));
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next rename dialogs with the names, in turn.
        /// </summary>
        private static void Name(params string[] names)
        {
            // Each dialog sets up the watcher for the next one only after it takes its own name,
            // so two dialogs never get the same answer. An empty array would throw when the first
            // dialog is shown.
            WhenShown<RenameDialog>(dialog =>
            {
                // Single requires exactly one TextBox directly on the dialog.
                dialog.Controls.OfType<TextBox>().Single().Text = names[0];
                dialog.DialogResult = DialogResult.OK;
                if (names.Length > 1) Name(names.Skip(1).ToArray());
            });
        }

        private static void Ok(Form dialog, string name)
        {
            // Searches nested controls as well and takes the first control named txtName.
            dialog.Controls.Find("txtName", true)[0].Text = name;
            dialog.DialogResult = DialogResult.OK;
        }

        [Fact]
        public void ActivitiesAddedAndLinkedRescheduleAndTheMatrixDependencyGoesAgain()
        {
            // The selected node is where the next activities and headings are added.
            View<WbsTreeView>("wbsTreeView").SelectedWbsNode = design;
            // Each answer is queued before the click that shows its rename dialog.
            Name("Survey");
            Click("btnAddActivity_Click");
            Name("Drawings");
            Click("btnAddActivity_Click");
            Name("Build");
            Click("btnAddHeading_Click");
            var survey = (IActivity)design.Children["Survey"].Value;
            var drawings = (IActivity)design.Children["Drawings"].Value;
            Assert.NotNull(design.Children["Build"]);

            var matrix = View<Velnotro.Windows.Forms.Matrix.MatrixView>("matrixView");
            // The cell pairs drawings with survey. The assert below shows that the resulting
            // dependency makes survey the predecessor of drawings.
            matrix.SelectCell(drawings, survey);
            WhenShown<DependencyDialog>(dialog => dialog.DialogResult = DialogResult.OK);
            Click("btnAddMatrixDependency_Click");
            Assert.Same(survey, drawings.Predecessors.Single());

            // Optimising reschedules the model, and the link puts the start of drawings one day
            // after the start of survey.
            Click("btnOptimise_Click");
            Assert.Equal(new DateTime(2026, 1, 5), survey.Scheduled.Start);
            Assert.Equal(new DateTime(2026, 1, 6), drawings.Scheduled.Start);

            // The same cell is selected again so that the removal acts on that dependency.
            matrix.SelectCell(drawings, survey);
            Click("btnRemoveMatrixDependency_Click");
            Assert.Empty(drawings.Dependencies);
        }

        [Fact]
        public void FindAndReplaceRenamesAndCutAndPasteMovesAnActivity()
        {
            IActivity survey = model.Activity(design, "Site survey", 5);
            IActivity soil = model.Activity(design, "Soil survey", 5);
            IWbsNode build = model.Heading("Build");
            var tree = View<WbsTreeView>("wbsTreeView");
            tree.SelectedWbsNode = design;
            // Find and replace shows two rename dialogs, one for the text to find and one for its
            // replacement, so "Site survey" becomes "Site study".
            Name("survey", "study");
            Click("btnFindAndReplace_Click");
            Assert.Equal(new[] { "Site study", "Soil study" }, new[] { survey.Name, soil.Name });

            tree.SelectedWbsNode = soil.WbsNode;
            Click("btnCut_Click");
            tree.SelectedWbsNode = build;
            Click("btnPaste_Click");
            Assert.Same(build, soil.WbsNode.Parent);
        }

        /// <summary>
        /// Each heading's tree node with its children's, as the tree shows them.
        /// </summary>
        private static string Shown(TreeNodeCollection nodes)
        {
            // Recurses into each node's children and puts them in brackets, giving for example "1
            // - Design, 2 - Build (2.1 - Drawings)".
            return string.Join(", ", nodes.Cast<TreeNode>().Select(node => node.Text + (node.Nodes.Count == 0 ? "" : " (" + Shown(node.Nodes) + ")")));
        }

        [Fact]
        public void AnActivityCutAndPastedShowsOnceUnderItsHeadingAndBackAfterUndo()
        {
            IActivity drawings = model.Activity(design, "Drawings", 5);
            IWbsNode build = model.Heading("Build");
            var tree = View<WbsTreeView>("wbsTreeView");
            tree.SelectedWbsNode = drawings.WbsNode;
            Click("btnCut_Click");
            tree.SelectedWbsNode = build;
            Click("btnPaste_Click");
            // The activity is numbered again under its new heading and appears only once.
            Assert.Equal("1 - Design, 2 - Build (2.1 - Drawings)", Shown(tree.RootWbsTreeNode.Nodes));

            Click("btnUndo_Click");
            Assert.Equal("1 - Design (1.1 - Drawings), 2 - Build", Shown(tree.RootWbsTreeNode.Nodes));
        }

        [Fact]
        public void UndoOfARemovedCodeTypeShowsItWithItsValuesAndRedoRemovesIt()
        {
            var codes = View<CodeTreeView>("codeTreeView");
            Name("Discipline");
            Click("btnAddCodeType_Click");
            codes.SelectedNode = codes.Nodes[0];
            Name("Civil");
            Click("btnAddCodeValue_Click");
            codes.SelectedNode = codes.Nodes[0];
            Click("btnRemoveCode_Click");
            Assert.Empty(codes.Nodes);

            Click("btnUndo_Click");
            Assert.Equal("Discipline ([Missing], Civil)", Shown(codes.Nodes));
            Click("btnRedo_Click");
            Assert.Empty(codes.Nodes);
        }

        [Fact]
        public void ResolveConflictsTearsTheBackwardDependencyOfALockedActivity()
        {
            IActivity survey = model.Activity(design, "Survey", 2);
            IActivity drawings = model.Activity(design, "Drawings", 2);
            IDependency dependency = model.Link(survey, drawings);
            var sequence = View<ActivitiesView>("activitiesView");
            // The list item is found by its Tag, which holds the activity.
            sequence.Items.Cast<ListViewItem>().Single(item => item.Tag == drawings).Selected = true;
            Click("btnLockMoveUp_Click");
            // Moving drawings to the front puts it ahead of its predecessor survey, which gives
            // Resolve Conflicts a backward dependency to tear.
            Assert.Equal(0, model.Project.ModelSequence.IndexOf(drawings));

            WhenShown<BuilderDialog>(dialog =>
            {
                // Checks the first item of the only list with check boxes and gives the tear a
                // justification.
                All(dialog).OfType<ListView>().Single(view => view.CheckBoxes).Items[0].Checked = true;
                dialog.Controls.OfType<TextBox>().Single().Text = "Drawings start on the old survey";
                dialog.DialogResult = DialogResult.OK;
            });
            Click("btnResolveConflicts_Click");
            Assert.Equal(ClassificationType.NiceToHave, dependency.Classification);
            Assert.Equal("Drawings start on the old survey", model.Project.ModelSequence.TearSessions.Single().Justification);
        }

        [Fact]
        public void CodesInformationAndDocumentsAreAddedAndLinked()
        {
            IActivity survey = model.Activity(design, "Survey", 2);
            var codes = View<CodeTreeView>("codeTreeView");
            Name("Discipline");
            Click("btnAddCodeType_Click");
            codes.SelectedNode = codes.Nodes[0];
            Name("Civil");
            Click("btnAddCodeValue_Click");
            var value = model.Project.Model.CodeTypes["Discipline"]["Civil"];
            // Adds the activity through the view itself, not through a dialog.
            codes.AddActivities(new[] { survey }, value);
            Assert.Same(survey, value.Activities.Single());
            // The last child of the code type is the value Civil, which is added after the type's
            // other nodes.
            codes.SelectedNode = codes.Nodes[0].LastNode;
            View<ActivityListView>("codeValueActivityView").Items[0].Selected = true;
            Click("btnRemoveActivitiesFromCodeValue_Click");
            Assert.Empty(value.Activities);

            WhenShown<InformationDialog>(dialog => Ok(dialog, "Survey results"));
            Click("btnAddInformation_Click");
            WhenShown<DocumentDialog>(dialog => Ok(dialog, "Site plan"));
            Click("btnAddDocument_Click");
            View<DocumentListView>("documentsView").Items[0].Selected = true;
            WhenShown<VelnotroDialog>(dialog =>
            {
                // Index 0 picks the first entry, which is the only information flow the model has.
                dialog.Controls.OfType<ComboBox>().Single().SelectedIndex = 0;
                dialog.DialogResult = DialogResult.OK;
            });
            Click("btnAttachDocuments_Click");
            IInformationFlow results = model.Project.Model.Information.Single();
            Assert.Equal("Site plan", results.Documents.Single().Name);

            Click("btnGenerateActivity_Click");
            // The generated activity is named after the document and is placed at the root of the
            // WBS.
            Assert.Same(results, ((IActivity)model.Project.Model.WbsTree.Root.Children["Site plan"].Value).Outputs.Single());
        }

        /// <summary>
        /// A handler the designer wires is either still a placeholder of MainForm.Handlers.cs or does
        /// its work: none throws NotImplementedException from anywhere else.
        /// </summary>
        [Fact]
        public void EveryWiredHandlerExistsAndNoneMovedOutIsAPlaceholder()
        {
            // The source folder is found relative to this test file's own path.
            string source = Path.Combine(Path.GetDirectoryName(Here()), "..", "003_VelnotroDesignBuilder", "src");
            string wiring = File.ReadAllText(Path.Combine(source, "MainForm.Designer.cs")) + File.ReadAllText(Path.Combine(source, "MainForm.cs"));
            string placeholders = File.ReadAllText(Path.Combine(source, "MainForm.Handlers.cs"));
            // Collects each method name wired through "Handler(this.Name)", with duplicates
            // removed.
            var handlers = Regex.Matches(wiring, @"Handler\(this\.(\w+)\)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
            // Guards against a regex that silently matches nothing.
            Assert.True(handlers.Count > 100);
            // Names that appear as " name(" in the placeholder file are placeholders and are
            // skipped.
            foreach (string handler in handlers.Where(h => !placeholders.Contains(" " + h + "(")))
            {
                MethodInfo method = typeof(MainForm).GetMethod(handler, Private);
                // The handler's name is the failure message; a missing method fails just like one
                // that throws.
                Assert.False(method == null || Throws(method), handler);
            }
        }

        /// <summary>
        /// CallerFilePath fills path with the source file path of the calling code.
        /// </summary>
        private static string Here([CallerFilePath] string path = null)
        {
            return path;
        }

        private static bool Throws(MethodInfo method)
        {
            // Scans the bytes of the method body for an opcode followed by a four-byte token that
            // resolves to a method declared by NotImplementedException.
            byte[] il = method.GetMethodBody().GetILAsByteArray();
            // The bound keeps the four token bytes after i within the array.
            for (int i = 0; i + 4 < il.Length; i++)
            {
                try
                {
                    // Operand bytes can look like the opcode and resolve to no method. The
                    // ArgumentException they cause is swallowed so that the scan goes on.
                    if (il[i] == 0x73 && method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)).DeclaringType == typeof(NotImplementedException)) return true;
                }
                catch (ArgumentException)
                {
                }
            }
            // No match means the method never constructs a NotImplementedException.
            return false;
        }
    }
}
