/*
 * The editing jobs of the ribbon: each handler hands the work to the view, helper or command that
 * already does it. WBS edits go to the active WBS control where both the tree and the list can do
 * them, and to the tree otherwise, whose selection follows the list's. Sequencing, blocks,
 * information, documents, codes and the relationship graph each act on their own tab's views.
 */
namespace Velnotro.Design.Builder
{
    #region References
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using C1.Win.C1Ribbon;
    using Velnotro.Integration.Common;
    using Velnotro.Modelling.Common.Activities;
    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;
    using Velnotro.Modelling.Common.Sequencing;
    using Velnotro.Modelling.Common.Wbs;
    using Velnotro.Windows.Forms;
    using Velnotro.Windows.Forms.Activities;
    using Velnotro.Windows.Forms.Sequencing;
    using Velnotro.Windows.Forms.Tasks;
    using Velnotro.Windows.Forms.Wbs;
    #endregion
    public partial class MainForm :
        C1RibbonForm,
        IProviderProgressHandler,
        IProgressResolutionHandler
    {
        /// <summary>
        /// The justification given in the last Resolve Conflicts dialog; progress tears ask for it.
        /// </summary>
        private string tearJustification = string.Empty;

        #region WBS

        /// <summary>
        /// The clicked item's Tag is the level: 0 expands the whole tree.
        /// </summary>
        private void btnWbsCollapseToLevel_Click(object sender, EventArgs e)
        {
            // The cast unboxes Tag as an int, so a ribbon item whose Tag holds any other type,
            // such as a string, throws InvalidCastException here.
            wbsTreeView.CollapseToLevel((int)((RibbonItem)sender).Tag);
        }

        private void btnAddHeading_Click(object sender, EventArgs e)
        {
            // The choice goes by the runtime type of the active control: any other control, or
            // null, sends the work to the tree.
            if (activeWbsControl is WbsListView)
            {
                wbsListView.AddHeading();
            }
            else
            {
                wbsTreeView.AddHeading();
            }
        }

        private void btnAddActivity_Click(object sender, EventArgs e)
        {
            // Same dispatch as adding a heading: the list only when it is the active WBS control,
            // the tree otherwise.
            if (activeWbsControl is WbsListView)
            {
                wbsListView.AddActivity();
            }
            else
            {
                wbsTreeView.AddActivity();
            }
        }

        private void btnRenameWbsNode_Click(object sender, EventArgs e)
        {
            // Renaming follows the same rule, so the node renamed is the one selected in whichever
            // control is active.
            if (activeWbsControl is WbsListView)
            {
                wbsListView.RenameNode();
            }
            else
            {
                wbsTreeView.RenameNode();
            }
        }

        /// <summary>
        /// The list removes all its selected nodes in one step; the tree removes its selected node.
        /// </summary>
        private void btnRemoveWbsNode_Click(object sender, EventArgs e)
        {
            if (activeWbsControl is WbsListView)
            {
                wbsListView.RemoveNodes();
            }
            else
            {
                wbsTreeView.RemoveNode();
            }
        }

        private void btnFindAndReplace_Click(object sender, EventArgs e)
        {
            // Goes to the tree whatever WBS control is active, so it works from the tree's
            // selection.
            wbsTreeView.FindAndReplace();
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            // Cut, copy and paste all go to the tree, so they pair with each other whichever WBS
            // control is active.
            wbsTreeView.Cut();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            wbsTreeView.Copy();
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            wbsTreeView.Paste();
        }

        private void btnAdvancedCopyWizard_Click(object sender, EventArgs e)
        {
            // The advanced copy also runs on the tree only, like the plain copy above.
            wbsTreeView.AdvancedCopy();
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // Reordering goes only to the list, whatever control is active, so it acts on the
            // list's selection.
            wbsListView.MoveUp();
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            wbsListView.MoveDown();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Merging and splitting are tree operations only; the list has no part in them.
            wbsTreeView.Merge();
        }

        private void btnSplitActivity_Click(object sender, EventArgs e)
        {
            wbsTreeView.SplitActivity();
        }

        /// <summary>
        /// Selects the whole path, ready to type another.
        /// </summary>
        private void txtLocation_DoubleClick(object sender, EventArgs e)
        {
            txtLocation.SelectAll();
        }

        /// <summary>
        /// Return goes to the node whose path or WBS label was typed, as if picked in the tree.
        /// </summary>
        private void txtLocation_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Return gives null, so ordinary typing passes through; Find gets
            // the text trimmed, so " 1.2 " is looked up as "1.2".
            IWbsNode wbsNode = e.KeyCode == Keys.Return ? editor.Project.Model.WbsTree.Find(txtLocation.Text.Trim()) : null;
            // When nothing matches, the key is not suppressed, so Return reaches the text box as
            // usual and the text stays for correcting.
            if (wbsNode != null)
            {
                // The selection runs as a command through the navigator, the same object whose
                // Back and Forward the ribbon buttons call.
                navigator.Execute(new SelectWbsNodeCommand(wbsTreeView, wbsNode));
                // Stops the Return from also reaching the text box as a key press once the jump
                // has been made.
                e.SuppressKeyPress = true;
            }
        }

        #endregion

        #region Outputs and dependencies

        private void btnAddOutput_Click(object sender, EventArgs e)
        {
            // These six handlers pass straight to the activity view, so what they act on is
            // decided there, not by the active WBS control.
            activityView.AddOutput();
        }

        private void btnEditOutput_Click(object sender, EventArgs e)
        {
            activityView.EditOutput();
        }

        private void btnRemoveOutput_Click(object sender, EventArgs e)
        {
            activityView.RemoveOutput();
        }

        private void btnAddDependency_Click(object sender, EventArgs e)
        {
            // Dependencies added here go through the activity view; the matrix tab has its own
            // handlers working on matrixView.
            activityView.AddDependency();
        }

        private void btnEditDependency_Click(object sender, EventArgs e)
        {
            activityView.EditDependency();
        }

        private void btnRemoveDependency_Click(object sender, EventArgs e)
        {
            activityView.RemoveDependency();
        }

        #endregion

        #region Sequencing

        /// <summary>
        /// Orders the activities by their dependencies, keeping the locks, and reschedules them.
        /// </summary>
        private void btnOptimise_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the run, since the optimisation is done synchronously on the
            // UI thread and blocks it until it returns.
            this.Cursor = Cursors.WaitCursor;
            // A new Optimiser is made on each click, so none of its state carries over between
            // clicks; the mode passed is SchedulerMode.All.
            new Optimiser().Optimise(editor, SchedulerMode.All);
            this.Cursor = Cursors.Default;
        }

        private void btnSequenceByWbs_Click(object sender, EventArgs e)
        {
            // Sequences the activities in the order of the project's WBS tree, rather than by
            // their dependencies as Optimise does.
            editor.Project.ModelSequence.OrderByWbsTree(editor, editor.Project.Model.WbsTree);
        }

        private void btnClearAllLocks_Click(object sender, EventArgs e)
        {
            // The lock buttons act on the sequencing tab's activities view, separate from the WBS
            // list's own move buttons.
            activitiesView.ClearAllLocks();
        }

        private void btnLockMoveUp_Click(object sender, EventArgs e)
        {
            activitiesView.MoveUp();
        }

        private void btnLockMoveDown_Click(object sender, EventArgs e)
        {
            activitiesView.MoveDown();
        }

        private void btnLockToggle_Click(object sender, EventArgs e)
        {
            activitiesView.ToggleLock();
        }

        private void btnAddMatrixDependency_Click(object sender, EventArgs e)
        {
            // Matrix dependencies are edited on matrixView, whatever is selected on the activity
            // view.
            matrixView.AddDependency();
        }

        private void btnEditMatrixDependency_Click(object sender, EventArgs e)
        {
            matrixView.EditDependency();
        }

        private void btnRemoveMatrixDependency_Click(object sender, EventArgs e)
        {
            matrixView.RemoveDependency();
        }

        /// <summary>
        /// Lists the locked activities with the tears their positions imply, the activities that
        /// break their time constraints and those started before their predecessors finished. On
        /// Resolve, the ticked tears are torn and each lock's other conflicts are resolved by moving
        /// the activities round it; then each premature activity is resolved as chosen.
        /// </summary>
        private void btnResolveConflicts_Click(object sender, EventArgs e)
        {
            IModelSequence modelSequence = editor.Project.ModelSequence;
            // The implied tears are worked out before the dialog is built, because the tears list
            // below reads each anchor's ImpliedTears; the analyser itself is not kept.
            new ConflictAnalyser(modelSequence).FindImpliedTears();
            // The count of premature activities decides both whether a Progress tab exists and
            // whether progress is resolved after the dialog.
            IList<PrematureActivity> prematureActivities = new ProgressAnalyser(editor.Project).Analyse();

            // Docked at the top of the Locks tab with a fixed height of 120, above the tears list
            // that fills the rest.
            var anchorsView = new AnchorListView { Dock = DockStyle.Top, Height = 120 };
            // CheckBoxes lets the user tick the dependencies to tear; only CheckedItems is read
            // back after Resolve.
            var tearsView = new ListView { Dock = DockStyle.Fill, CheckBoxes = true, FullRowSelect = true, View = View.Details };
            var conflictsView = new ConflictListView { Dock = DockStyle.Fill };
            var prematureActivitiesView = new PrematureActivityListView { Dock = DockStyle.Left };
            var prematureActivityView = new PrematureActivityView { Dock = DockStyle.Fill };
            var txtJustification = new TextBox { Dock = DockStyle.Bottom };
            // With DialogResult set to OK, a click closes the modal dialog with OK and needs no
            // click handler; AcceptButton below also makes Return press it.
            var btnResolve = new Button { Dock = DockStyle.Bottom, Text = "Resolve", DialogResult = DialogResult.OK };
            var tabs = new TabControl { Dock = DockStyle.Fill };

            // Each column is 110 pixels wide, and their order must match the six strings of each
            // row built below, Anchor first.
            foreach (string column in new[] { "Anchor", "Predecessor", "Successor", "Information", "Implied Block", "Impact" })
            {
                tearsView.Columns.Add(column, 110);
            }
            // Every implied tear of every anchor gives one row; an anchor with no implied tears
            // gives none.
            foreach (IAnchor anchor in modelSequence.Anchors)
            {
                foreach (IImpliedTear tear in anchor.ImpliedTears)
                {
                    IDependency dependency = tear.Dependency;
                    // Tag keeps the dependency itself, which the ticks are matched against after
                    // Resolve; the row's text is for the user only.
                    tearsView.Items.Add(new ListViewItem(new[] { anchor.Activity.Name, dependency.Information.Producer.Name, dependency.Activity.Name,
                        dependency.Information.Name, tear.ImpliedBlockSize, tear.ImpactIfNotTorn.ToString() }) { Tag = dependency });
                }
            }
            // Tabs are added in order and reached by index 0, 1 and 2, so a tab put in front would
            // shift the indexes used here.
            tabs.TabPages.Add("Locks (tick the dependencies to tear)");
            // The Fill control goes in before the Top one: docking lays out from the end of the
            // collection, so the anchors list takes the top first and the tears list fills what
            // remains.
            tabs.TabPages[0].Controls.AddRange(new Control[] { tearsView, anchorsView });
            tabs.TabPages.Add("Time Constraints");
            tabs.TabPages[1].Controls.Add(conflictsView);
            // Without premature activities no Progress tab is made, and the two views created for
            // it are never placed in the dialog.
            if (prematureActivities.Count > 0)
            {
                tabs.TabPages.Add("Progress");
                // Same docking order as the Locks tab: the list docks left first and the detail
                // view fills the rest.
                tabs.TabPages[2].Controls.AddRange(new Control[] { prematureActivityView, prematureActivitiesView });
                prematureActivitiesView.SelectedIndexChanged += (s, a) =>
                {
                    // The guard skips the change that leaves nothing selected, so the last
                    // activity shown stays in the detail view.
                    if (prematureActivitiesView.SelectedItems.Count > 0) prematureActivityView.Show(prematureActivitiesView.SelectedPrematureActivity);
                };
            }

            // The using block disposes the dialog and the controls it holds when handling ends,
            // including on the early return after a cancel.
            using (var dialog = new BuilderDialog { Text = "Resolve Conflicts", ClientSize = new Size(700, 480), AcceptButton = btnResolve })
            {
                dialog.Controls.AddRange(new Control[] { tabs, new Label { Dock = DockStyle.Bottom, Text = "Justification:" }, txtJustification, btnResolve });
                // Bringing tabs to the front makes it dock last, so the button, text box and label
                // stack up from the bottom and the tabs fill the space above them.
                tabs.BringToFront();
                // Showing the anchors against the editor is paired with the Disconnect right after
                // ShowDialog returns.
                anchorsView.Show(editor);
                conflictsView.Show(editor);
                // The list is given the activities even when there are none, though it then sits
                // on no tab.
                prematureActivitiesView.Show(prematureActivities);
                if (prematureActivities.Count > 0)
                {
                    // Fills the detail pane with the first premature activity before the user
                    // picks one.
                    prematureActivityView.Show(prematureActivities[0]);
                }
                DialogResult result = dialog.ShowDialog(this);
                // Disconnected before the result is checked, so a cancelled dialog releases the
                // anchors view too.
                anchorsView.Disconnect();
                if (result != DialogResult.OK)
                {
                    // Cancelling or closing the window leaves the model unchanged and
                    // tearJustification as it was.
                    return;
                }

                // Kept in the field because the ProgressResolver below is given this form as its
                // handler, and RequestTearJustification returns this value.
                tearJustification = txtJustification.Text;
                // The ticked rows are turned back into dependencies once, before any lock is
                // resolved.
                var torn = tearsView.CheckedItems.Cast<ListViewItem>().Select(item => (IDependency)item.Tag).ToList();
                // ToList walks a copy, so the loop is not disturbed if a resolution changes
                // modelSequence.Anchors.
                foreach (IAnchor anchor in modelSequence.Anchors.ToList())
                {
                    // Each resolution works out every lock's implied tears again, so the ticks are
                    // applied to the lock's tears just before it is resolved.
                    foreach (IImpliedTear tear in anchor.ImpliedTears)
                    {
                        // Contains matches the dependency objects held in Tag, so a tear is torn
                        // only when its own dependency was ticked; every other tear is set to
                        // false.
                        tear.WillBeTorn = torn.Contains(tear.Dependency);
                    }
                    // An anchor without implied tears gets no ConflictResolver at all.
                    if (anchor.ImpliedTears.Count > 0)
                    {
                        // One resolver per anchor, each given the same justification typed in the
                        // dialog.
                        new ConflictResolver(editor, anchor, tearJustification).Resolve();
                    }
                }
                // Premature progress is resolved after every lock, inside a single transaction, so
                // one undo takes back the whole of it.
                if (prematureActivities.Count > 0)
                {
                    editor.Begin();
                    // The description goes on the transaction that Begin opened, so it must come
                    // after Begin.
                    editor.Transaction.Description = "Resolved premature progress";
                    // This form is passed as the handler, so during Resolve the resolver can fetch
                    // the justification and open the split-activity editor below.
                    new ProgressResolver(editor, prematureActivities, this).Resolve();
                    editor.Commit();
                }
            }
        }

        string IProgressResolutionHandler.RequestTearJustification()
        {
            // Returns the text of the last accepted Resolve Conflicts dialog, or string.Empty
            // until one has been accepted.
            return tearJustification;
        }

        /// <summary>
        /// Lets the user edit the finished part and the part still to do side by side.
        /// </summary>
        void IProgressResolutionHandler.ModifySplitActivities(IProjectEditor editor, IActivity completedActivity, IActivity incompletedActivity)
        {
            // The result of ShowDialog is not read, so the method returns the same way however the
            // dialog is closed.
            DualActivityEditorDialog dialog = new DualActivityEditorDialog(editor, completedActivity, incompletedActivity);
            dialog.Text = "Split Activity Editor";
            // Left is the completed part and right the remaining part, in the order the two
            // activities are passed.
            dialog.LeftActivityText = "Completed Activity";
            dialog.RightActivityText = "Remaining Activity";
            dialog.ShowDialog(this);
        }

        #endregion

        #region Blocks

        private void btnTearBlock_Click(object sender, EventArgs e)
        {
            blockView.AnalyseTears();
        }

        /// <summary>
        /// Lists every tear session, oldest first, with the dependencies it tore.
        /// </summary>
        private void btnTearHistory_Click(object sender, EventArgs e)
        {
            // Each session gives a line of its date, in the culture's short date and time format
            // "g", and its justification, then one indented line per audited tear.
            var history = new StringBuilder();
            foreach (ITearSession session in editor.Project.ModelSequence.TearSessions)
            {
                history.AppendFormat("{0:g}  {1}\n", session.Date, session.Justification);
                foreach (AuditedTear tear in session.Tears)
                {
                    // A tear line reads predecessor -> successor: 'information' was
                    // classification, giving the classification before the tear.
                    history.AppendFormat("    {0} -> {1}: '{2}' was {3}\n", tear.Predecessor, tear.Successor, tear.Information, tear.PreviousClassification);
                }
            }
            // Lines end in \n as built above; with no sessions the dialog still opens, with no
            // text.
            new AnounceDialog("Tear History", history.ToString()).ShowDialog(this);
        }

        #endregion

        #region Information

        private void btnAddInformation_Click(object sender, EventArgs e)
        {
            informationFlowsView.Add();
        }

        private void btnEditInformation_Click(object sender, EventArgs e)
        {
            informationFlowsView.Edit();
        }

        private void btnRemoveInformation_Click(object sender, EventArgs e)
        {
            informationFlowsView.Remove();
        }

        /// <summary>
        /// Flows read from a plan provider without a name of their own are called after their
        /// producer, as the program names the flows it makes, in one step.
        /// </summary>
        private void btnRenameUnknown_Click(object sender, EventArgs e)
        {
            // The match against DifferenceEngine.UnknownText is exact, and ToList fixes the list
            // before any rename, so renaming does not change what is iterated and the count below
            // is stable.
            var unknown = editor.Project.Model.Information.Where(information => information.Name == DifferenceEngine.UnknownText).ToList();
            // With no unknown flows the method returns before anything reaches the editor.
            if (unknown.Count == 0)
            {
                return;
            }

            editor.Begin();
            // For example, three unknown flows give "Renamed 3 unknown information flows".
            editor.Transaction.Description = string.Format("Renamed {0} unknown information flows", unknown.Count);
            foreach (IInformationFlow information in unknown)
            {
                // A flow without a producer becomes plain "Information"; one produced by "Survey"
                // becomes "Information from Survey", so several flows can end up with the same
                // name.
                string name = information.Producer == null ? "Information" : string.Format("Information from {0}", information.Producer.Name);
                // Each rename is a property command run inside the transaction opened above.
                editor.Execute(new ModifyInformationPropertyCommand(information, "Name", name));
            }
            editor.Commit();
        }

        private void informationFlowsView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Runs on every selection change, deselection included, and passes whatever
            // SelectedItem then is.
            informationView.Show(informationFlowsView.SelectedItem);
        }

        #endregion

        #region Documents

        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            documentsView.Add();
        }

        private void btnEditDocument_Click(object sender, EventArgs e)
        {
            documentsView.Edit();
        }

        private void btnRemoveDocument_Click(object sender, EventArgs e)
        {
            documentsView.Remove();
        }

        private void btnImportDocument_Click(object sender, EventArgs e)
        {
            documentsView.Import();
        }

        private void btnAttachDocuments_Click(object sender, EventArgs e)
        {
            documentsView.AttachDocuments();
        }

        /// <summary>
        /// Gives each selected document without information a flow of its name, in one step.
        /// </summary>
        private void btnGenerateInformation_Click(object sender, EventArgs e)
        {
            // Only SelectedItem is checked for null; the loop then takes every item of
            // SelectedItemList.
            if (documentsView.SelectedItem == null)
            {
                return;
            }

            // One transaction for all the selected documents, so a single undo takes back every
            // flow made.
            editor.Begin();
            editor.Transaction.Description = "Generated information from documents";
            foreach (IDocument document in documentsView.SelectedItemList)
            {
                // Called only for the flow it may create; the returned list is dropped.
                InformationOf(document);
            }
            editor.Commit();
        }

        /// <summary>
        /// Adds under the WBS root, for each selected document, an activity of its name producing
        /// the document's information that has no producer yet, in one step.
        /// </summary>
        private void btnGenerateActivity_Click(object sender, EventArgs e)
        {
            if (documentsView.SelectedItem == null)
            {
                return;
            }

            editor.Begin();
            editor.Transaction.Description = "Generated activities from documents";
            foreach (IDocument document in documentsView.SelectedItemList)
            {
                // Each document gets a new activity named after it, directly under the WBS root;
                // the command is kept so NewActivity can be read once it has run.
                var command = new AddActivityToWbsCommand(editor.Project, editor.Project.Model.WbsTree.Root, document.Name);
                editor.Execute(command);
                // InformationOf may first make a flow for the document inside this transaction;
                // flows that already have a producer are not given a second one.
                foreach (IInformationFlow information in InformationOf(document).Where(information => information.Producer == null))
                {
                    // NewActivity is read only after the add command has been executed.
                    editor.Execute(new AddOutputToActivityCommand(command.NewActivity, information));
                }
            }
            editor.Commit();
        }

        /// <summary>
        /// The document's information; a document without any first gets a flow of its name.
        /// </summary>
        private IList<IInformationFlow> InformationOf(IDocument document)
        {
            // The commands run in whatever transaction the caller has opened, and both callers
            // open one first; a document with any related information keeps exactly what it has.
            if (document.RelatedInformation.Count == 0)
            {
                // The flow is added to the model first, because the link to the document needs
                // command.Information from this command.
                var command = new AddInformationToModelCommand(editor.Project.Model, document.Name);
                editor.Execute(command);
                editor.Execute(new AddDocumentToInformationCommand(command.Information, document));
            }
            // The copy is taken after any link was made, so callers see the new flow and can
            // filter the copy freely.
            return document.RelatedInformation.ToList();
        }

        private void documentsView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The document view is hidden when nothing is selected, yet Show is still called, with
            // null then.
            documentView.Visible = documentsView.SelectedItem != null;
            documentView.Show(documentsView.SelectedItem);
        }

        #endregion

        #region User-defined codes

        private void btnAddCodeType_Click(object sender, EventArgs e)
        {
            codeTreeView.AddType();
        }

        private void btnAddCodeValue_Click(object sender, EventArgs e)
        {
            codeTreeView.AddValue();
        }

        private void btnRenameCode_Click(object sender, EventArgs e)
        {
            codeTreeView.Rename();
        }

        private void btnRemoveCode_Click(object sender, EventArgs e)
        {
            codeTreeView.Remove();
        }

        private void btnAddActivitiesToCodeValue_Click(object sender, EventArgs e)
        {
            codeTreeView.AddActivities();
        }

        private void btnRemoveActivitiesFromCodeValue_Click(object sender, EventArgs e)
        {
            // The activities are read from the selected rows of the code-value list; Cast throws
            // if a selected row is not an ActivityListViewItem.
            codeTreeView.RemoveActivities(codeValueActivityView.SelectedItems.Cast<ActivityListViewItem>().Select(item => item.Activity).ToList());
        }

        /// <summary>
        /// Delete takes the selected activities off the code value, as the ribbon button does.
        /// </summary>
        private void codeValueActivityView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The key event's sender and arguments are passed on as they are; the button
                // handler uses neither.
                btnRemoveActivitiesFromCodeValue_Click(sender, e);
            }
        }

        #endregion

        #region Relationship graph

        private void btnRelationshipViewZoomIn_Click(object sender, EventArgs e)
        {
            // Each click adds 25, so 100 becomes 125 and then 150; no bound is applied here.
            graphView.ZoomFactor += 25F;
        }

        private void btnRelationshipViewZoomOut_Click(object sender, EventArgs e)
        {
            // Each click takes off 25, so 100 becomes 75 and then 50.
            graphView.ZoomFactor -= 25F;
        }

        private void btnRelationshipViewFullSize_Click(object sender, EventArgs e)
        {
            // 100 is full size, the value the two zoom buttons step from.
            graphView.ZoomFactor = 100F;
        }

        private void btnRelationshipsViewRefresh_Click(object sender, EventArgs e)
        {
            // Only the graph view is refreshed; no other view is touched by this button.
            graphView.Refresh();
        }

        #endregion
    }
}
