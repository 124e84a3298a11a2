/*
 * Shows one document's name, reference and type for editing, together with its related information
 * and two lists of documents worked out from that information. Initialise must run once the
 * control sits on a form and before Show, because it hooks the form's close event and subscribes
 * to the editor's commit, undo and redo events. Edits go back through the editor as
 * ModifyDocumentPropertyCommand, and only when the value really changed. After each transaction,
 * ApplyChange or ReverseChange checks every command and refreshes only the parts that command can
 * affect. Double-clicking either document list asks the navigator to select that document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
	public class DocumentView : UserControl
	{
		/// <summary>
		/// Set by Initialise; every Write method and editor handler depends on it.
		/// </summary>
		IProjectEditor editor;
		/// <summary>
		/// Null until Show is called, and every Update method returns early while it is null.
		/// WriteName, WriteReference and WriteType read it without a check, so they assume Show has
		/// already run.
		/// </summary>
		IDocument document;
		IProjectNavigator navigator;

		private Container components = null;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.GroupBox grpRequiresDocuments;
		private DocumentListView requiresDocumentsView;
		private System.Windows.Forms.GroupBox grpRelatedInformation;
		private System.Windows.Forms.GroupBox grpRequiredByDocuments;
		private DocumentListView requiredByDocumentsView;
		private System.Windows.Forms.DomainUpDown dudDocumentType;
		private System.Windows.Forms.Label lblDocumentType;
		private System.Windows.Forms.TextBox txtReference;
		private System.Windows.Forms.Label lblReference;
		private InformationListView relatedInformationView;

		public DocumentView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Fills the spinner with the boxed DocumentType values. UpdateProperties can then select
		/// the matching value, and the type handlers can cast SelectedItem back to DocumentType.
		/// </summary>
		private void InitializeControls()
		{
			dudDocumentType.Items.Clear();
			dudDocumentType.Items.AddRange(Enum.GetValues(typeof(DocumentType)));
		}

		/// <summary>
		/// FindForm returns null when the control has no parent form yet, so the control must
		/// already be placed on a form. Disconnect runs after the new editor is stored, so it
		/// removes any handlers this control already added to that editor, and a repeated call does
		/// not subscribe twice.
		/// </summary>
		public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
		{
			this.editor = editor;
			this.navigator = navigator;

			this.FindForm().FormClosed += DocumentView_FormClosed;
			Disconnect();
			editor.AfterCommit += editor_AfterCommitOrRedo;
			editor.AfterUndo += editor_AfterUndo;
			editor.AfterRedo += editor_AfterCommitOrRedo;

			relatedInformationView.Initialise(editor, navigator);
			requiredByDocumentsView.Initialise(editor);
			requiresDocumentsView.Initialise(editor);
			InitializeControls();
		}

		/// <summary>
		/// Unsubscribing on close stops the editor from refreshing, or keeping alive, a view whose
		/// form has closed.
		/// </summary>
		private void DocumentView_FormClosed(object sender, FormClosedEventArgs e)
		{
			Disconnect();
		}

		/// <summary>
		/// Removing a handler that was never added has no effect, so this can safely run before any
		/// subscription exists.
		/// </summary>
		private void Disconnect()
		{
			if (editor != null)
			{
				editor.AfterCommit -= editor_AfterCommitOrRedo;
				editor.AfterUndo -= editor_AfterUndo;
				editor.AfterRedo -= editor_AfterCommitOrRedo;
			}
		}

		/// <summary>Clean up any resources being used.
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.grpRequiresDocuments = new System.Windows.Forms.GroupBox();
            this.requiresDocumentsView = new Velnotro.Windows.Forms.Relationships.DocumentListView();
            this.grpRelatedInformation = new System.Windows.Forms.GroupBox();
            this.relatedInformationView = new Velnotro.Windows.Forms.Relationships.InformationListView();
            this.grpRequiredByDocuments = new System.Windows.Forms.GroupBox();
            this.requiredByDocumentsView = new Velnotro.Windows.Forms.Relationships.DocumentListView();
            this.dudDocumentType = new System.Windows.Forms.DomainUpDown();
            this.lblDocumentType = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.grpRequiresDocuments.SuspendLayout();
            this.grpRelatedInformation.SuspendLayout();
            this.grpRequiredByDocuments.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(76, 7);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(452, 20);
            this.txtName.TabIndex = 19;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "Name:";
            // 
            // grpRequiresDocuments
            // 
            this.grpRequiresDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRequiresDocuments.Controls.Add(this.requiresDocumentsView);
            this.grpRequiresDocuments.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpRequiresDocuments.Location = new System.Drawing.Point(5, 94);
            this.grpRequiresDocuments.Name = "grpRequiresDocuments";
            this.grpRequiresDocuments.Size = new System.Drawing.Size(529, 77);
            this.grpRequiresDocuments.TabIndex = 17;
            this.grpRequiresDocuments.TabStop = false;
            this.grpRequiresDocuments.Text = "Requires Documents";
            // 
            // requiresDocumentsView
            // 
            this.requiresDocumentsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.requiresDocumentsView.FullRowSelect = true;
            this.requiresDocumentsView.GridLines = true;
            this.requiresDocumentsView.HideSelection = false;
            this.requiresDocumentsView.Location = new System.Drawing.Point(8, 17);
            this.requiresDocumentsView.Mode = DocumentListViewMode.Unbound;
            this.requiresDocumentsView.Name = "requiresDocumentsView";
            this.requiresDocumentsView.ReadOnly = true;
            this.requiresDocumentsView.ShowItemToolTips = true;
            this.requiresDocumentsView.Size = new System.Drawing.Size(515, 54);
            this.requiresDocumentsView.TabIndex = 0;
            this.requiresDocumentsView.UseCompatibleStateImageBehavior = false;
            this.requiresDocumentsView.View = System.Windows.Forms.View.Details;
            this.requiresDocumentsView.DoubleClick += new System.EventHandler(this.documentsView_DoubleClick);
            // 
            // grpRelatedInformation
            // 
            this.grpRelatedInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRelatedInformation.Controls.Add(this.relatedInformationView);
            this.grpRelatedInformation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpRelatedInformation.Location = new System.Drawing.Point(5, 177);
            this.grpRelatedInformation.Name = "grpRelatedInformation";
            this.grpRelatedInformation.Size = new System.Drawing.Size(529, 272);
            this.grpRelatedInformation.TabIndex = 21;
            this.grpRelatedInformation.TabStop = false;
            this.grpRelatedInformation.Text = "Related Information";
            // 
            // relatedInformationView
            // 
            this.relatedInformationView.AllowColumnReorder = true;
            this.relatedInformationView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.relatedInformationView.FullRowSelect = true;
            this.relatedInformationView.GridLines = true;
            this.relatedInformationView.HideSelection = false;
            this.relatedInformationView.Location = new System.Drawing.Point(8, 19);
            this.relatedInformationView.Mode = InformationListViewMode.EditOnly;
            this.relatedInformationView.Name = "relatedInformationView";
            this.relatedInformationView.ReadOnly = false;
            this.relatedInformationView.Size = new System.Drawing.Size(513, 247);
            this.relatedInformationView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.relatedInformationView.TabIndex = 0;
            this.relatedInformationView.UseCompatibleStateImageBehavior = false;
            this.relatedInformationView.View = System.Windows.Forms.View.Details;
            // 
            // grpRequiredByDocuments
            // 
            this.grpRequiredByDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRequiredByDocuments.Controls.Add(this.requiredByDocumentsView);
            this.grpRequiredByDocuments.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpRequiredByDocuments.Location = new System.Drawing.Point(5, 455);
            this.grpRequiredByDocuments.Name = "grpRequiredByDocuments";
            this.grpRequiredByDocuments.Size = new System.Drawing.Size(529, 199);
            this.grpRequiredByDocuments.TabIndex = 18;
            this.grpRequiredByDocuments.TabStop = false;
            this.grpRequiredByDocuments.Text = "Required By Documents";
            // 
            // requiredByDocumentsView
            // 
            this.requiredByDocumentsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.requiredByDocumentsView.FullRowSelect = true;
            this.requiredByDocumentsView.GridLines = true;
            this.requiredByDocumentsView.HideSelection = false;
            this.requiredByDocumentsView.Location = new System.Drawing.Point(7, 19);
            this.requiredByDocumentsView.Mode = DocumentListViewMode.Unbound;
            this.requiredByDocumentsView.Name = "requiredByDocumentsView";
            this.requiredByDocumentsView.ReadOnly = true;
            this.requiredByDocumentsView.ShowItemToolTips = true;
            this.requiredByDocumentsView.Size = new System.Drawing.Size(515, 174);
            this.requiredByDocumentsView.TabIndex = 1;
            this.requiredByDocumentsView.UseCompatibleStateImageBehavior = false;
            this.requiredByDocumentsView.View = System.Windows.Forms.View.Details;
            this.requiredByDocumentsView.DoubleClick += new System.EventHandler(this.documentsView_DoubleClick);
            // 
            // dudDocumentType
            // 
            this.dudDocumentType.BackColor = System.Drawing.SystemColors.Window;
            this.dudDocumentType.Location = new System.Drawing.Point(76, 59);
            this.dudDocumentType.Name = "dudDocumentType";
            this.dudDocumentType.ReadOnly = true;
            this.dudDocumentType.Size = new System.Drawing.Size(182, 20);
            this.dudDocumentType.TabIndex = 24;
            this.dudDocumentType.Wrap = true;
            this.dudDocumentType.Leave += new System.EventHandler(this.dudDocumentType_Leave);
            this.dudDocumentType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dudDocumentType_KeyDown);
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.AutoSize = true;
            this.lblDocumentType.Location = new System.Drawing.Point(10, 61);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(34, 13);
            this.lblDocumentType.TabIndex = 25;
            this.lblDocumentType.Text = "Type:";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(76, 33);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(182, 20);
            this.txtReference.TabIndex = 23;
            this.txtReference.Leave += new System.EventHandler(this.txtReference_Leave);
            this.txtReference.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReference_KeyDown);
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(10, 36);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(60, 13);
            this.lblReference.TabIndex = 22;
            this.lblReference.Text = "Reference:";
            // 
            // DocumentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dudDocumentType);
            this.Controls.Add(this.lblDocumentType);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.grpRequiredByDocuments);
            this.Controls.Add(this.grpRelatedInformation);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.grpRequiresDocuments);
            this.Name = "DocumentView";
            this.Size = new System.Drawing.Size(540, 657);
            this.Resize += new System.EventHandler(this.DocumentView_Resize);
            this.grpRequiresDocuments.ResumeLayout(false);
            this.grpRelatedInformation.ResumeLayout(false);
            this.grpRequiredByDocuments.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Stores the document and refreshes properties, related information and derived document
        /// lists in that order. Passing null leaves whatever was shown before, because each Update
        /// method returns early.
        /// </summary>
        public void Show(IDocument document)
        {
            this.document = document;
            UpdateProperties();
            UpdateRelatedInformationView();
            UpdateRelatedDocumentsView();
        }
        private void UpdateProperties()
        {
            if (document == null) return;

            txtName.Text = document.Name;
            txtReference.Text = document.Reference;
            // Selects the boxed enum value that InitializeControls added, matched by equality.
            dudDocumentType.SelectedItem = document.Type;
        }

        private void UpdateRelatedInformationView()
        {
            if (document == null) return;

            relatedInformationView.Show(document.RelatedInformation);
        }

        /// <summary>
        /// Both lists are derived from the same information flows, so they are always rebuilt
        /// together.
        /// </summary>
        private void UpdateRelatedDocumentsView()
        {
            if (document == null) return;

            requiresDocumentsView.Show(FindRequiredDocuments(document.RelatedInformation));
            requiredByDocumentsView.Show(FindRequiredByDocuments(document.RelatedInformation));
        }

        /// <summary>
        /// Finds the documents that are required to produce the information.
        /// </summary>
        /// <param name="informationFlows">Information flows to search.</param>
        /// <returns>A list of documents.</returns>
        private static IDocuments FindRequiredDocuments(IInformationFlows informationFlows)
        {
            // For each flow of the document's related information, takes the activity that
            // produces it and collects the documents of the information its dependencies rely on.
            // For example, flows A and B whose producers both depend on information X, which holds
            // documents D1 and D2, give D1 and D2 once each.
            var result = new Documents();

            foreach (IInformationFlow informationFlow in informationFlows)
            {
                if (informationFlow == null) continue;
                // A flow with no producer adds nothing to the list.
                if (informationFlow.Producer == null) continue;

                foreach (IDependency dependency in informationFlow.Producer.Dependencies)
                {
                    foreach (IDocument dependendDocument in
                        dependency.Information.Documents)
                    {
                        // Duplicates are detected by Name, so two distinct documents that share a
                        // name appear only once, with the first one found kept.
                        if (!result.Contains(dependendDocument.Name))
                        {
                            result.Add(dependendDocument);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The mirror of FindRequiredDocuments. For each flow, every activity that consumes it
        /// contributes the documents of all its outputs. Flows are followed only one step
        /// downstream, and duplicates are again detected by Name.
        /// </summary>
        private static IDocuments FindRequiredByDocuments(IInformationFlows informationFlows)
        {
            var result = new Documents();

            foreach (IInformationFlow informationFlow in informationFlows)
            {
                if (informationFlow == null) continue;

                foreach (IActivity activity in informationFlow.Consumers)
                {
                    foreach (IInformationFlow outputInformationFlow in activity.Outputs)
                    {
                        foreach (IDocument documentOfActivity in outputInformationFlow.Documents)
                        {
                            if (!result.Contains(documentOfActivity.Name))
                            {
                                result.Add(documentOfActivity);
                            }
                        }
                    }
                }
            }

            return result;
        }

        private void DocumentView_Resize(object sender, EventArgs e)
        {
            LayoutView();
        }

        /// <summary>
        /// Splits the height below the first group evenly among the three groups, using rightMargin
        /// as the vertical gap. At the designer size, a client height of 657 with the first group
        /// at top 94 and left 5 gives 657 - 94 - 20 - 5 = 538, so each group is 179 high (integer
        /// division). Related Information then starts at 283 and Required By Documents at 472.
        /// </summary>
        private void LayoutView()
        {
            int rightMargin = 10;
            int controlHeight = ClientSize.Height - grpRequiresDocuments.Top - 2 * rightMargin - grpRequiresDocuments.Left;

            // When the control is too short, the layout is left as it was rather than given
            // negative heights.
            if (controlHeight < 0) return;

            grpRequiresDocuments.Height = controlHeight / 3;

            grpRelatedInformation.Top = grpRequiresDocuments.Top + grpRequiresDocuments.Height + rightMargin;
            grpRelatedInformation.Height = controlHeight / 3;

            grpRequiredByDocuments.Top = grpRelatedInformation.Top + grpRelatedInformation.Height + rightMargin;
            grpRequiredByDocuments.Height = controlHeight / 3;
        }

        /// <summary>
        /// The property is named by string, and the new value is compared first, so leaving the box
        /// without editing executes no command.
        /// </summary>
        void WriteName(string name)
        {
            if (document.Name != name)
                editor.Execute(new ModifyDocumentPropertyCommand(editor.Project.Model, document, "Name", name));
        }

        void WriteReference(string reference)
        {
            if (document.Reference != reference)
                editor.Execute(new ModifyDocumentPropertyCommand(editor.Project.Model, document, "Reference", reference));
        }

        /// <summary>
        /// The type is passed as its enum name, because the command takes string values.
        /// </summary>
        void WriteType(DocumentType type)
        {
            if (document.Type != type)
                editor.Execute(new ModifyDocumentPropertyCommand(editor.Project.Model, document, "Type", type.ToString()));
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            WriteName(txtName.Text);
        }

        /// <summary>
        /// Return commits right away. The Leave that follows sees an equal value and does nothing.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            {
                WriteName(txtName.Text);
            }
        }

        private void txtReference_Leave(object sender, EventArgs e)
        {
            WriteReference(txtReference.Text);
        }

        private void txtReference_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                WriteReference(txtReference.Text);
            }
        }

        /// <summary>
        /// Relies on a DocumentType being selected, as set by UpdateProperties; a null SelectedItem
        /// cannot be unboxed.
        /// </summary>
        private void dudDocumentType_Leave(object sender, EventArgs e)
        {
            WriteType((DocumentType)dudDocumentType.SelectedItem);
        }

        private void dudDocumentType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                WriteType((DocumentType)dudDocumentType.SelectedItem);
            }
        }

        /// <summary>
        /// Commit and redo share one handler because both apply the transaction's commands
        /// forwards.
        /// </summary>
        private void editor_AfterCommitOrRedo(ITransaction transaction)
        {
            foreach (ICommand change in transaction.Commands)
                ApplyChange(change);
        }

        /// <summary>
        /// Undo walks the commands last to first, so refreshes follow the order in which the
        /// changes are taken back.
        /// </summary>
        private void editor_AfterUndo(ITransaction transaction)
        {
            foreach (ICommand change in transaction.CommandsInReverse)
                ReverseChange(change);
        }

        /// <summary>
        /// Each check is a separate if rather than else-if, and no branch depends on an earlier
        /// one. A command type not listed here triggers no refresh.
        /// </summary>
        private void ApplyChange(ICommand change)
        {
            if (change is RemoveDocumentFromModelCommand)
            {
                var removeCommand = change as RemoveDocumentFromModelCommand;
                // Only removing the document on show hides the panel; ReverseChange makes it
                // visible again on undo.
                if (document == removeCommand.Document)
                    Visible = false;
            }

            if (change is AddInformationToModelCommand)
            {
                UpdateRelatedInformationView();
            }

            if (change is RemoveInformationFromModelCommand)
            {
                UpdateRelatedInformationView();
            }

            if (change is AddOutputToActivityCommand)
            {
                var addCommand = change as AddOutputToActivityCommand;
                // The related information view is refreshed only when the changed information is
                // this document's own, compared by reference. The derived lists are always
                // rebuilt, because any activity's outputs can feed them.
                if (document != null && addCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (change is RemoveOutputFromActivityCommand)
            {
                var removeCommand = change as RemoveOutputFromActivityCommand;
                if (document != null && removeCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (change is ModifyInformationPropertyCommand)
            {
                var modifyCommand = change as ModifyInformationPropertyCommand;
                if (document != null && modifyCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
            }

            if (change is AddDocumentToInformationCommand)
            {
                UpdateRelatedInformationView();
                UpdateRelatedDocumentsView();
            }

            if (change is RemoveDocumentFromInformationCommand)
            {
                UpdateRelatedInformationView();
                UpdateRelatedDocumentsView();
            }

            // Any document's property change rebuilds the derived lists, since a rename changes
            // both the text shown and the name used to remove duplicates.
            if (change is ModifyDocumentPropertyCommand)
            {
                UpdateProperties();
                UpdateRelatedDocumentsView();
            }

            if (change is AddDependencyToActivityCommand)
            {
                var addCommand = change as AddDependencyToActivityCommand;
                if (document != null && addCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (change is RemoveDependencyFromActivityCommand)
            {
                var removeCommand = change as RemoveDependencyFromActivityCommand;
                if (document != null && removeCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (change is Velnotro.Modelling.Common.Wbs.FindAndReplaceWbsNodeCommand)
            {
                UpdateRelatedInformationView();
            }
        }

        /// <summary>
        /// Mirrors ApplyChange for undone commands; most branches refresh the same views because
        /// the refresh reads the model's current state.
        /// </summary>
        private void ReverseChange(ICommand reverse)
        {
            if (reverse is RemoveDocumentFromModelCommand)
            {
                var removeCommand = reverse as RemoveDocumentFromModelCommand;
                // Undoing the removal of the shown document brings the panel back.
                if (document == removeCommand.Document)
                    Visible = true;
            }

            if (reverse is AddInformationToModelCommand)
            {
                UpdateRelatedInformationView();
            }

            if (reverse is RemoveInformationFromModelCommand)
            {
                UpdateRelatedInformationView();
            }

            if (reverse is AddOutputToActivityCommand)
            {
                var addCommand = reverse as AddOutputToActivityCommand;
                if (document != null && addCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (reverse is RemoveOutputFromActivityCommand)
            {
                var removeCommand = reverse as RemoveOutputFromActivityCommand;
                if (document != null && removeCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (reverse is ModifyInformationPropertyCommand)
            {
                var modifyCommand = reverse as ModifyInformationPropertyCommand;
                if (document != null && modifyCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
            }

            if (reverse is AddDocumentToInformationCommand)
            {
                UpdateRelatedInformationView();
                UpdateRelatedDocumentsView();
            }

            if (reverse is RemoveDocumentFromInformationCommand)
            {
                UpdateRelatedInformationView();
                UpdateRelatedDocumentsView();
            }

            if (reverse is ModifyDocumentPropertyCommand)
            {
                UpdateProperties();
                UpdateRelatedDocumentsView();
            }

            if (reverse is AddDependencyToActivityCommand)
            {
                var addCommand = reverse as AddDependencyToActivityCommand;
                if (document != null && addCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (reverse is RemoveDependencyFromActivityCommand)
            {
                var removeCommand = reverse as RemoveDependencyFromActivityCommand;
                if (document != null && removeCommand.Information == document.RelatedInformation)
                {
                    UpdateRelatedInformationView();
                }
                UpdateRelatedDocumentsView();
            }

            if (reverse is Velnotro.Modelling.Common.Wbs.FindAndReplaceWbsNodeCommand)
            {
                UpdateRelatedInformationView();
            }
        }

        /// <summary>
        /// Sender is whichever of the two document lists was double-clicked. Only the first
        /// selected row is used, and nothing happens without a selection or a navigator.
        /// </summary>
        private void documentsView_DoubleClick(object sender, EventArgs e)
        {
            var view = (DocumentListView)sender;
            if (view.SelectedItems.Count > 0 && navigator != null)
            {
                var item = (DocumentListViewItem)view.SelectedItems[0];

                navigator.Execute(new SelectDocumentCommand(this, item.Document));
            }
        }
    }
}
