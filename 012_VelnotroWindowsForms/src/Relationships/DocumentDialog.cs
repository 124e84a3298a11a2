/*
 * Edits one document's name, reference and type in a modal form and writes nothing to the model
 * until the form closes with OK. Load fills the type list with every DocumentType value, and Shown
 * copies the document's current values into the controls. FormClosing then issues one editor
 * command for each property that changed, so Cancel leaves the model untouched.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

#endregion

namespace Velnotro.Windows.Forms.Relationships
{
  public class DocumentDialog : VelnotroDialog
  {
    #region Constructors

    public DocumentDialog(IProjectEditor editor, IDocument document)
    {
      this.editor = editor;
      this.document = document;

      InitializeComponent();
    }

    #endregion

    #region Properties

    public IDocument Document
    {
      get { return document; }
    }

    #endregion

    #region Implementation

    private void DocumentDialog_Load(object sender, EventArgs e)
    {
      InitializeControls();
    }

    /// <summary>
    /// The list must hold the enum values before Shown runs, because Shown selects the document's
    /// type by matching it against these items.
    /// </summary>
    private void InitializeControls()
    {
      dudDocumentType.Items.Clear();
      dudDocumentType.Items.AddRange(Enum.GetValues(typeof(DocumentType)));
    }

    private void DocumentDialog_Shown(object sender, EventArgs e)
    {
      txtName.Text = document.Name;
      txtReference.Text = document.Reference;
      dudDocumentType.SelectedItem = document.Type;
    }

    /// <summary>
    /// Runs for both buttons, which close the form through their DialogResult, but only OK writes
    /// back. Each property is compared first so an unchanged one adds no command; renaming alone
    /// executes exactly one command. The type is passed as its enum name string.
    /// </summary>
    private void DocumentDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (DialogResult == DialogResult.OK)
      {
        DocumentType type = (DocumentType)dudDocumentType.SelectedItem;

        if (document.Name != txtName.Text)
        {
          editor.Execute
            (new ModifyDocumentPropertyCommand(editor.Project.Model, document, "Name", txtName.Text));
        }

        if (document.Reference != txtReference.Text)
        {
          editor.Execute
            (new ModifyDocumentPropertyCommand(editor.Project.Model, document, "Reference", txtReference.Text));
        }

        if (document.Type != type)
        {
          editor.Execute
            (new ModifyDocumentPropertyCommand(editor.Project.Model, document, "Type", type.ToString()));
        }
      }
    }

    #endregion

    #region Display and Members

    private readonly IProjectEditor editor;
    private readonly IDocument document;
    private IContainer components;
    private TextBox txtName;
    private Label lblName;
    private TextBox txtReference;
    private Label lblReference;
    /// <summary>
    /// Set read-only in the designer so only listed types can be chosen; Wrap steps from the last
    /// type back to the first.
    /// </summary>
    private DomainUpDown dudDocumentType;
    private Label lblDocumentType;
    private Button btnCancel;
    private Button btnOk;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      txtName = new System.Windows.Forms.TextBox();
      lblName = new System.Windows.Forms.Label();
      txtReference = new System.Windows.Forms.TextBox();
      lblReference = new System.Windows.Forms.Label();
      dudDocumentType = new System.Windows.Forms.DomainUpDown();
      lblDocumentType = new System.Windows.Forms.Label();
      btnCancel = new System.Windows.Forms.Button();
      btnOk = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(pctLogo)).BeginInit();
      SuspendLayout();
      pctLogo.Location = new System.Drawing.Point(1, 116);
      txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      txtName.Location = new System.Drawing.Point(89, 12);
      txtName.Name = "txtName";
      txtName.Size = new System.Drawing.Size(341, 20);
      txtName.TabIndex = 10;
      lblName.AutoSize = true;
      lblName.Location = new System.Drawing.Point(13, 15);
      lblName.Name = "lblName";
      lblName.Size = new System.Drawing.Size(38, 13);
      lblName.TabIndex = 9;
      lblName.Text = "Name:";
      txtReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      txtReference.Location = new System.Drawing.Point(89, 41);
      txtReference.Name = "txtReference";
      txtReference.Size = new System.Drawing.Size(341, 20);
      txtReference.TabIndex = 12;
      lblReference.AutoSize = true;
      lblReference.Location = new System.Drawing.Point(13, 44);
      lblReference.Name = "lblReference";
      lblReference.Size = new System.Drawing.Size(60, 13);
      lblReference.TabIndex = 11;
      lblReference.Text = "Reference:";
      dudDocumentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      dudDocumentType.BackColor = System.Drawing.SystemColors.Window;
      dudDocumentType.Location = new System.Drawing.Point(89, 69);
      dudDocumentType.Name = "dudDocumentType";
      dudDocumentType.ReadOnly = true;
      dudDocumentType.Size = new System.Drawing.Size(341, 20);
      dudDocumentType.TabIndex = 13;
      dudDocumentType.Wrap = true;
      lblDocumentType.AutoSize = true;
      lblDocumentType.Location = new System.Drawing.Point(13, 71);
      lblDocumentType.Name = "lblDocumentType";
      lblDocumentType.Size = new System.Drawing.Size(34, 13);
      lblDocumentType.TabIndex = 14;
      lblDocumentType.Text = "Type:";
      btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnCancel.Location = new System.Drawing.Point(349, 129);
      btnCancel.Name = "btnCancel";
      btnCancel.Size = new System.Drawing.Size(81, 25);
      btnCancel.TabIndex = 20;
      btnCancel.Text = "Cancel";
      btnCancel.UseVisualStyleBackColor = true;
      btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      btnOk.Location = new System.Drawing.Point(262, 129);
      btnOk.Name = "btnOk";
      btnOk.Size = new System.Drawing.Size(81, 25);
      btnOk.TabIndex = 19;
      btnOk.Text = "OK";
      btnOk.UseVisualStyleBackColor = true;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      ClientSize = new System.Drawing.Size(442, 166);
      Controls.Add(btnCancel);
      Controls.Add(btnOk);
      Controls.Add(dudDocumentType);
      Controls.Add(lblDocumentType);
      Controls.Add(txtReference);
      Controls.Add(lblReference);
      Controls.Add(txtName);
      Controls.Add(lblName);
      Name = "DocumentDialog";
      Text = "Document Editor";
      Shown += new System.EventHandler(DocumentDialog_Shown);
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(DocumentDialog_FormClosing);
      Load += new System.EventHandler(DocumentDialog_Load);
      Controls.SetChildIndex(lblName, 0);
      Controls.SetChildIndex(txtName, 0);
      Controls.SetChildIndex(lblReference, 0);
      Controls.SetChildIndex(txtReference, 0);
      Controls.SetChildIndex(lblDocumentType, 0);
      Controls.SetChildIndex(dudDocumentType, 0);
      Controls.SetChildIndex(btnOk, 0);
      Controls.SetChildIndex(pctLogo, 0);
      Controls.SetChildIndex(btnCancel, 0);
      ((System.ComponentModel.ISupportInitialize)(pctLogo)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion
  }
}
