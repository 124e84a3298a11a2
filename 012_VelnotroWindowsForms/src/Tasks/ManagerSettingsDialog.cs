/*
 * Shows a settings dialog that hosts a ManagerSettingsView for a project editor and turns the
 * edited settings into editor commands. It also listens to the editor's commit, undo and redo
 * events for as long as the dialog lives. When the dialog is shown, the view is filled from the
 * editor. Clicking Apply compares each of two configurations, serialized as XML, with the
 * project's current value and executes a modify command only for the ones that changed. Dispose
 * removes the event subscriptions added in the constructor.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
	public class ManagerSettingsDialog : ManagerDialog
	{
	    private readonly IProjectEditor editor;
	    private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;

        public ManagerSettingsDialog(IProjectEditor editor, bool isApplyButtonVisible )
		{
            if (this.editor != null)
            {
                editor.AfterCommit -= EditorAfterCommitOrRedo;
                editor.AfterUndo -= EditorAfterUndo;
                editor.AfterRedo -= EditorAfterCommitOrRedo;
            }
		    this.editor = editor;
            // Redo shares the commit handler because both replay a transaction's commands in
            // forward order, while undo walks them in reverse.
            editor.AfterCommit += EditorAfterCommitOrRedo;
            editor.AfterUndo += EditorAfterUndo;
            editor.AfterRedo += EditorAfterCommitOrRedo;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		    // Both the enabled state and the visibility of the apply button follow the same flag.
		    btnAppy.Enabled = isApplyButtonVisible;
		    btnAppy.Visible = isApplyButtonVisible;
		}


		/// <summary>
		/// The view is filled on Shown, after InitializeComponent has created it and the editor
		/// field is set.
		/// </summary>
		private void ManagerSettingsDialogShown(object sender, EventArgs e)
		{
            managerSettingsView.Show(editor);
		}

        void EditorAfterCommitOrRedo(ITransaction transaction)
        {
            foreach (ICommand command in transaction.Commands)
            {
                ApplyChange(command);
            }
            Refresh();
        }

        /// <summary>
        /// Reverse order handles later commands first, mirroring the order in which they were
        /// applied.
        /// </summary>
        void EditorAfterUndo(ITransaction transaction)
        {
            foreach (ICommand command in transaction.CommandsInReverse)
            {
                ReverseChange(command);
            }
            Refresh();
        }
        
        void ApplyChange(ICommand change)
        {
        }
        
        void ReverseChange(ICommand reverse)
        {
        }

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        if( disposing )
	        {
	            if( components != null )
	                components.Dispose();
	            // These lines remove the same three handlers the constructor added, so the
	            // editor's events no longer reference this dialog.
	            if( editor != null )
	            {
	                editor.AfterCommit -= EditorAfterCommitOrRedo;
	                editor.AfterUndo -= EditorAfterUndo;
	                editor.AfterRedo -= EditorAfterCommitOrRedo;
	            }
	        }
	        base.Dispose( disposing );
	    }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnClose = new System.Windows.Forms.Button();
            this.managerSettingsView = new Velnotro.Windows.Forms.Tasks.ManagerSettingsView();
            this.btnAppy = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 513);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(697, 525);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.toolTip.SetToolTip(this.btnClose, "Close this window. The focus and look ahead intervals will apply to the next work" +
                    "plan created.");
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // managerSettingsView
            // 
            this.managerSettingsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.managerSettingsView.Location = new System.Drawing.Point(8, 8);
            this.managerSettingsView.Name = "managerSettingsView";
            this.managerSettingsView.Size = new System.Drawing.Size(768, 503);
            this.managerSettingsView.TabIndex = 14;
            // 
            // btnAppy
            // 
            this.btnAppy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAppy.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAppy.Location = new System.Drawing.Point(610, 525);
            this.btnAppy.Name = "btnAppy";
            this.btnAppy.Size = new System.Drawing.Size(80, 25);
            this.btnAppy.TabIndex = 16;
            this.btnAppy.Text = "Apply";
            this.toolTip.SetToolTip(this.btnAppy, "Apply the settings for the focus/look ahead periods to the active workplan.");
            this.btnAppy.UseVisualStyleBackColor = true;
            this.btnAppy.Click += new System.EventHandler(this.BtnAppyClick);
            // 
            // ManagerSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btnAppy);
            this.Controls.Add(this.managerSettingsView);
            this.Controls.Add(this.btnClose);
            this.Name = "ManagerSettingsDialog";
            this.Text = "Workplan Settings";
            this.Shown += new System.EventHandler(this.ManagerSettingsDialogShown);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.managerSettingsView, 0);
            this.Controls.SetChildIndex(this.btnAppy, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private ManagerSettingsView managerSettingsView;
        private System.Windows.Forms.Button btnAppy;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Each configuration is checked and executed separately, so one click can issue zero, one
        /// or two commands. Because the button's DialogResult is OK, a modal dialog closes after
        /// this handler runs.
        /// </summary>
        private void BtnAppyClick(object sender, EventArgs e)
        {
            var newConfig = managerSettingsView.WorkplanDistributionConfig.ToXmlNode();
            if( AreDifferent(editor.Project.WorkplanDistributionConfig, newConfig) )
            {
                editor.Execute(new ModifyWorkplanDistributionConfigCommand(editor.Project, newConfig));
            }
            
            var newDashboardConfig = managerSettingsView.DashboardPublisherConfig.ToXmlNode();
            if (AreDifferent(editor.Project.DashboardPublisherConfig, newDashboardConfig))
            {
                editor.Execute(new ModifyDashboardPublisherConfigCommand(editor.Project, newDashboardConfig));
            }

        }

        /// <summary>
        /// Returns true when the project has no stored value yet, or when the outer XML text
        /// differs. For example, &lt;c a="1"/&gt; versus &lt;c a="2"/&gt; counts as different,
        /// while identical text yields no command. The comparison is purely textual, so a mere
        /// change in attribute order also counts as different.
        /// </summary>
        private bool AreDifferent(System.Xml.XmlNode oldValue, System.Xml.XmlNode newValue)
        {
            return oldValue == null || oldValue.OuterXml != newValue.OuterXml;
        }
	}
}
