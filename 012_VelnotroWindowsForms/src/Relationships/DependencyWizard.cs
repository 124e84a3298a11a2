/*
 * Walks the user through linking one activity to earlier ones in three stages: ticking
 * breakdown-tree nodes, ticking the predecessors' information outputs, then editing the resulting
 * dependencies. Each Next saves the editor's checkpoint for the current stage and then runs that
 * stage's commands through the project editor, so Back can revert exactly what that stage
 * executed. The constructor saves a separate checkpoint before anything runs, and Cancel reverts
 * to it. Stages are stepped by adding or subtracting one from the WizardStage value.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Forms.Wbs;
using Velnotro.Windows.Helpers;
using Velnotro.Windows.Helpers.Wbs;

#endregion

namespace Velnotro.Windows.Forms.Relationships
{
  public class DependencyWizard : BuilderDialog
  {
    #region Constructors

    /// <summary>
    /// Taking this checkpoint before the form loads means Cancel undoes every command that any
    /// later stage executes.
    /// </summary>
    public DependencyWizard(IProjectEditor editor, IActivity activity)
    {
      this.editor = editor;
      this.activity = activity;
      cancelCheckpoint = editor.Checkpoint;

      InitializeComponent();
    }

    #endregion

    #region Event Handling

    private void DependencyWizard_Load(object sender, EventArgs e)
    {
      InitialiseControls();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);
      if (!e.Cancel && DialogResult != DialogResult.OK)
      {
        editor.Revert(cancelCheckpoint);
      }
    }

    #endregion

    #region Implementation

    /// <summary>
    /// Runs on Load, after the designer code has built the controls; the checkpoint map only has to
    /// exist before the first Next.
    /// </summary>
    private void InitialiseControls()
    {
      predecessorsView.Dock = DockStyle.Fill;
      outputsView.Dock = DockStyle.Fill;
      dependenciesView.Dock = DockStyle.Fill;

      predecessorsView.Initialise(editor, new ProjectNavigator());
      predecessorsView.Show(editor.Project.Model.WbsTree.Root);
      // The whole breakdown tree is shown from its root, collapsed to level 2.
      predecessorsView.CollapseToLevel(2);

      outputsView.Initialise(editor, null);

      dependenciesView.Initialise(editor, null);

      currentStage = WizardStage.SelectPredecessorsStage;
      DisplayStage(currentStage);

      stageToCheckpointMap = new Dictionary<WizardStage, int>();
    }

    /// <summary>
    /// Saves the checkpoint under this stage before running it, so btnBack_Click can later return
    /// the model to its state on entering the stage. Only the first two stages have work here; the
    /// third is never processed because Next is disabled on it.
    /// </summary>
    private void ProcessStage(WizardStage stage)
    {
      Cursor = Cursors.WaitCursor;

      stageToCheckpointMap[stage] = editor.Checkpoint;

      switch (stage)
      {
        case WizardStage.SelectPredecessorsStage:
          ProcessSelectPredecessorsStage();
          break;
        case WizardStage.SelectOutputsStage:
          ProcessSelectOutputsStage();
          break;
        default:
          throw new ArgumentException(string.Format 
            ("Unexpected value for ProcessStage '{0}'", stage));
      }

      Cursor = Cursors.Default;
    }

    private void ProcessSelectPredecessorsStage()
    {
      // Every activity under a ticked node is taken, so ticking a branch selects all the
      // activities beneath it.
      IList<WbsTreeNode> wbsTreeNodes = predecessorsView.RootWbsTreeNode.Descendants();
      List<IActivity> predecessors = new List<IActivity>();
      InformationFlows informationFlows = new InformationFlows();

      foreach (WbsTreeNode node in wbsTreeNodes)
      {
        if (node.Checked)
        {
          predecessors.AddRange(node.WbsNode.DescendantActivities());
        }
      }

      foreach (IActivity predecessor in predecessors)
      {
        // The activity being linked is skipped so it never becomes its own predecessor.
        if (activity != predecessor)
        {
          // A predecessor with no outputs gets a new information item, added to the model and then
          // as its output, so it still offers something to depend on; an activity named Design
          // gets "Information from Design". Both steps go through the editor, so Back or Cancel
          // undoes them.
          if (predecessor.Outputs.Count == 0)
          {
            string ifDescription = String.Format("Information from {0}", predecessor.Name);
            AddInformationToModelCommand addInfoToModelCmd = new AddInformationToModelCommand
              (editor.Project.Model, ifDescription);

            editor.Execute(addInfoToModelCmd);

            editor.Execute(new AddOutputToActivityCommand
              (predecessor, addInfoToModelCmd.Information));
          }

          foreach (IInformationFlow informationFlow in predecessor.Outputs)
          {
            // Outputs the activity already consumes are left out, so only new links are offered.
            if (!informationFlow.Consumers.Contains(activity))
            {
              informationFlows.Add(informationFlow);
            }
          }
        }
      }

      outputsView.Show(informationFlows);
    }

    private void ProcessSelectOutputsStage()
    {
      // Every ticked output becomes a mandatory dependency of the activity; the third stage then
      // shows the activity's dependencies in an editing view.
      foreach (InformationListViewItem item in outputsView.Items)
      {
        if (item.Checked)
        {
          editor.Execute(new AddDependencyToActivityCommand
            (activity, item.Information, ClassificationType.Critical));
        }
      }

      dependenciesView.Show(activity);
    }

    private void DisplayStage(WizardStage stage)
    {
      SetPanelState(stage);
      SetHeadingState(stage);
      SetButtonState(stage);
    }

    private void SetHeadingState(WizardStage stage)
    {
      switch (stage)
      {
        case WizardStage.SelectPredecessorsStage:
          lblHeading.Text = "Stage 1 of 3";
          lblSubHeading.Text = "Choose Predecessors";
          break;
        case WizardStage.SelectOutputsStage:
          lblHeading.Text = "Stage 2 of 3";
          lblSubHeading.Text = "Choose Outputs";
          break;
        case WizardStage.ModifyDependenciesStage:
          lblHeading.Text = "Stage 3 of 3";
          lblSubHeading.Text = "Choose Classifications and Types";
          break;
      }
    }

    private void SetPanelState(WizardStage stage)
    {
      predecessorsView.Visible = false;
      outputsView.Visible = false;
      dependenciesView.Visible = false;

      switch (stage)
      {
        case WizardStage.SelectPredecessorsStage:
          predecessorsView.Visible = true;
          break;
        case WizardStage.SelectOutputsStage:
          outputsView.Visible = true;
          break;
        case WizardStage.ModifyDependenciesStage:
          dependenciesView.Visible = true;
          break;
      }
    }

    private void SetButtonState(WizardStage stage)
    {
      // Back is off on the first stage, which has no earlier checkpoint. Next is off on the last
      // stage, which ProcessStage does not handle. Finish is enabled only on the last stage.
      btnBack.Enabled = !(stage == WizardStage.SelectPredecessorsStage);
      btnNext.Enabled = !(stage == WizardStage.ModifyDependenciesStage);
      btnFinish.Enabled = stage == WizardStage.ModifyDependenciesStage;
      btnCancel.Enabled = true;
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
      ProcessStage(currentStage);

      // Relies on the WizardStage values being declared in stage order, one apart.
      currentStage = currentStage + 1;
      DisplayStage(currentStage);
    }

    private void btnBack_Click(object sender, EventArgs e)
    {
      // The checkpoint stored for the previous stage is the state before its commands ran. Going
      // back from outputs to predecessors therefore drops any information items and outputs that
      // stage one generated.
      currentStage = currentStage - 1;
      editor.Revert(stageToCheckpointMap[currentStage]);
      DisplayStage(currentStage);
    }

    private void btnFinish_Click(object sender, EventArgs e)
    {
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // btnCancel carries DialogResult.Cancel, so the dialog closes after this revert.
      editor.Revert(cancelCheckpoint);
    }

    #endregion

    #region Display and Members

    private readonly IProjectEditor editor;
    private readonly IActivity activity;
    private WizardStage currentStage;
    private readonly int cancelCheckpoint;
    private Dictionary<WizardStage, int> stageToCheckpointMap;
    private IContainer components;
    private Label lblSubHeading;
    private Label lblHeading;
    private Button btnBack;
    private Button btnNext;
    private Button btnCancel;
    private Button btnFinish;
    private Panel pnlWizard;
    private DependencyListView dependenciesView;
    private InformationListView outputsView;
    private Wbs.WbsTreeView predecessorsView;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// pctLogo is set up here but declared by BuilderDialog. Finish carries DialogResult.OK, so it
    /// closes the dialog without reverting the commands already executed.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      lblSubHeading = new System.Windows.Forms.Label();
      lblHeading = new System.Windows.Forms.Label();
      btnBack = new System.Windows.Forms.Button();
      btnNext = new System.Windows.Forms.Button();
      btnCancel = new System.Windows.Forms.Button();
      btnFinish = new System.Windows.Forms.Button();
      pnlWizard = new System.Windows.Forms.Panel();
      dependenciesView = new DependencyListView();
      outputsView = new InformationListView();
      predecessorsView = new Wbs.WbsTreeView();
      ((System.ComponentModel.ISupportInitialize)(pctLogo)).BeginInit();
      pnlWizard.SuspendLayout();
      SuspendLayout();
      pctLogo.Location = new System.Drawing.Point(6, 417);
      lblSubHeading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      lblSubHeading.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblSubHeading.ForeColor = System.Drawing.SystemColors.ControlText;
      lblSubHeading.Location = new System.Drawing.Point(9, 36);
      lblSubHeading.Name = "lblSubHeading";
      lblSubHeading.Size = new System.Drawing.Size(288, 18);
      lblSubHeading.TabIndex = 17;
      lblSubHeading.Text = "Sub Heading";
      lblHeading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      lblHeading.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblHeading.ForeColor = System.Drawing.SystemColors.ControlText;
      lblHeading.Location = new System.Drawing.Point(2, 9);
      lblHeading.Name = "lblHeading";
      lblHeading.Size = new System.Drawing.Size(295, 27);
      lblHeading.TabIndex = 16;
      lblHeading.Text = "Heading";
      btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btnBack.Enabled = false;
      btnBack.Location = new System.Drawing.Point(244, 427);
      btnBack.Name = "btnBack";
      btnBack.Size = new System.Drawing.Size(77, 25);
      btnBack.TabIndex = 15;
      btnBack.Text = "&Back";
      btnBack.UseVisualStyleBackColor = true;
      btnBack.Click += new System.EventHandler(btnBack_Click);
      btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btnNext.Location = new System.Drawing.Point(327, 427);
      btnNext.Name = "btnNext";
      btnNext.Size = new System.Drawing.Size(77, 25);
      btnNext.TabIndex = 12;
      btnNext.Text = "&Next";
      btnNext.UseVisualStyleBackColor = true;
      btnNext.Click += new System.EventHandler(btnNext_Click);
      btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnCancel.Location = new System.Drawing.Point(516, 427);
      btnCancel.Name = "btnCancel";
      btnCancel.Size = new System.Drawing.Size(77, 25);
      btnCancel.TabIndex = 14;
      btnCancel.Text = "Cancel";
      btnCancel.UseVisualStyleBackColor = true;
      btnCancel.Click += new System.EventHandler(btnCancel_Click);
      btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btnFinish.DialogResult = System.Windows.Forms.DialogResult.OK;
      btnFinish.Enabled = false;
      btnFinish.Location = new System.Drawing.Point(422, 427);
      btnFinish.Name = "btnFinish";
      btnFinish.Size = new System.Drawing.Size(77, 25);
      btnFinish.TabIndex = 13;
      btnFinish.Text = "&Finish";
      btnFinish.UseVisualStyleBackColor = true;
      btnFinish.Click += new System.EventHandler(btnFinish_Click);
      pnlWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      pnlWizard.Controls.Add(dependenciesView);
      pnlWizard.Controls.Add(outputsView);
      pnlWizard.Controls.Add(predecessorsView);
      pnlWizard.Location = new System.Drawing.Point(12, 59);
      pnlWizard.Name = "pnlWizard";
      pnlWizard.Size = new System.Drawing.Size(578, 352);
      pnlWizard.TabIndex = 19;
      dependenciesView.AllowColumnReorder = true;
      dependenciesView.FullRowSelect = true;
      dependenciesView.GridLines = true;
      dependenciesView.HideSelection = false;
      dependenciesView.Location = new System.Drawing.Point(26, 170);
      dependenciesView.Mode = Helpers.DependencyListViewMode.BoundToActivity;
      dependenciesView.Name = "dependenciesView";
      dependenciesView.ReadOnly = false;
      dependenciesView.Size = new System.Drawing.Size(223, 126);
      dependenciesView.Sorting = System.Windows.Forms.SortOrder.Ascending;
      dependenciesView.TabIndex = 2;
      dependenciesView.UseCompatibleStateImageBehavior = false;
      dependenciesView.View = System.Windows.Forms.View.Details;
      outputsView.AllowColumnReorder = true;
      outputsView.CheckBoxes = true;
      outputsView.FullRowSelect = true;
      outputsView.GridLines = true;
      outputsView.HideSelection = false;
      outputsView.Location = new System.Drawing.Point(298, 15);
      outputsView.Mode = Helpers.InformationListViewMode.Unbound;
      outputsView.Name = "outputsView";
      outputsView.ReadOnly = false;
      outputsView.Size = new System.Drawing.Size(241, 142);
      outputsView.Sorting = System.Windows.Forms.SortOrder.Ascending;
      outputsView.TabIndex = 1;
      outputsView.UseCompatibleStateImageBehavior = false;
      outputsView.View = System.Windows.Forms.View.Details;
      predecessorsView.AllowDrop = true;
      predecessorsView.CheckBoxes = true;
      predecessorsView.HideSelection = false;
      predecessorsView.ImageIndex = 0;
      predecessorsView.Location = new System.Drawing.Point(23, 13);
      predecessorsView.Name = "predecessorsView";
      predecessorsView.ReadOnly = false;
      predecessorsView.SelectedImageIndex = 0;
      predecessorsView.SelectedWbsNode = null;
      predecessorsView.Size = new System.Drawing.Size(227, 145);
      predecessorsView.TabIndex = 0;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(602, 464);
      Controls.Add(pnlWizard);
      Controls.Add(lblSubHeading);
      Controls.Add(lblHeading);
      Controls.Add(btnBack);
      Controls.Add(btnNext);
      Controls.Add(btnCancel);
      Controls.Add(btnFinish);
      Name = "DependencyWizard";
      Text = "Dependency Wizard";
      Load += new System.EventHandler(DependencyWizard_Load);
      Controls.SetChildIndex(btnFinish, 0);
      Controls.SetChildIndex(btnCancel, 0);
      Controls.SetChildIndex(btnNext, 0);
      Controls.SetChildIndex(btnBack, 0);
      Controls.SetChildIndex(lblHeading, 0);
      Controls.SetChildIndex(lblSubHeading, 0);
      Controls.SetChildIndex(pctLogo, 0);
      Controls.SetChildIndex(pnlWizard, 0);
      ((System.ComponentModel.ISupportInitialize)(pctLogo)).EndInit();
      pnlWizard.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion
  }
}
