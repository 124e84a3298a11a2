/*
 * Adds a note to a task or views an existing one. On show, the inherited item decides the mode: no
 * Note gives blank editable fields, while an existing Note fills them and locks the text. An OK
 * close runs editor commands between Begin and Commit and stores the resulting note back in item.
 */
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Tasks
{
    public class NoteDialog : ObjectDialog
    {
        readonly IProjectEditor editor;
        readonly ITask task;
        private System.ComponentModel.IContainer components;
        private TextBox txtText;
        private Label lblText;
        private TextBox txtWrittenBy;
        private Label lblWrittenBy;
        private Label lblWrittenOn;
        private TextBox txtWrittenOn;

        public NoteDialog(IProjectEditor editor, ITask task)
        {
            this.editor = editor;
            this.task = task;
            InitializeComponent();
        }

        public INote Note
        {
            // Yields null until a Note is assigned to item or created on an OK close.
            get { return item as Note; }
        }

        private void NoteDialog_Load(object sender, EventArgs e)
        {
            InitializeControls();
        }

        void InitializeControls()
        {
        }

        private void NoteDialog_Shown(object sender, EventArgs e)
        {
            var note = item as Note;

            if (note == null)
            {
                txtText.Text = string.Empty;
                txtWrittenOn.Text = string.Empty;
                txtWrittenBy.Text = string.Empty;
                this.Text = "Note Editor - [New]";
            }
            else
            {
                txtText.Text = note.Text;
                // Day, abbreviated month, four-digit year and 24-hour time, with culture-dependent
                // month names.
                txtWrittenOn.Text = note.WrittenOn.ToString("dd MMM yyyy HH:mm:ss");
                txtWrittenBy.Text = note.WrittenBy;
                txtText.ReadOnly = true;
                this.Text = string.Format("Note Viewer");
            }

            txtText.Focus();
        }

        private void NoteDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close touches the model; Cancel or the close box leaves the task and its
            // notes unchanged.
            if (DialogResult == DialogResult.OK)
            {
                var note = item as Note;

                editor.Begin();
                if (note == null)
                {
                    // A new note gets a fresh Guid and the task id and joins task.Notes;
                    // command.Item is read only after Execute, because the property commands below
                    // need that created note.
                    var command = new AddUniqueObjectToCollectionCommand<INote, Note>(task.Notes, Guid.NewGuid(), task.Id);
                    editor.Execute(command);

                    note = (Note)command.Item;
                    // Author and time are set once, at creation, from the Windows login name and
                    // the local clock.
                    editor.Execute(new ModifyNotePropertyCommand(note, task.Id, "WrittenBy", System.Environment.UserName));
                    editor.Execute(new ModifyNotePropertyCommand(note, task.Id, "WrittenOn", System.DateTime.Now));
                }

                // Unchanged text is skipped, which is the usual case for a viewed note since its
                // text box is read-only.
                if (note.Text != txtText.Text)
                {
                    editor.Execute(new ModifyNotePropertyCommand(note, task.Id, "Text", txtText.Text));
                }

                editor.Commit();

                item = note;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            txtText = new System.Windows.Forms.TextBox();
            lblText = new System.Windows.Forms.Label();
            txtWrittenBy = new System.Windows.Forms.TextBox();
            lblWrittenBy = new System.Windows.Forms.Label();
            lblWrittenOn = new System.Windows.Forms.Label();
            txtWrittenOn = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(pctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(340, 185);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(245, 185);
            // 
            // pctLogo
            // 
            pctLogo.Location = new System.Drawing.Point(1, 174);
            // 
            // txtText
            // 
            txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom)                | System.Windows.Forms.AnchorStyles.Left)            | System.Windows.Forms.AnchorStyles.Right));
            txtText.Location = new System.Drawing.Point(16, 25);
            txtText.Multiline = true;
            txtText.Name = "txtText";
            txtText.Size = new System.Drawing.Size(414, 116);
            txtText.TabIndex = 0;
            //
            // lblText
            // 
            lblText.AutoSize = true;
            lblText.Location = new System.Drawing.Point(13, 9);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(38, 13);
            lblText.TabIndex = 9;
            lblText.Text = "Note:";
            //
            // txtWrittenBy
            // 
            txtWrittenBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            txtWrittenBy.Location = new System.Drawing.Point(275, 147);
            txtWrittenBy.Name = "txtWrittenBy";
            txtWrittenBy.ReadOnly = true;
            txtWrittenBy.Size = new System.Drawing.Size(155, 21);
            txtWrittenBy.TabIndex = 2;
            //
            // lblWrittenBy
            // 
            lblWrittenBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            lblWrittenBy.AutoSize = true;
            lblWrittenBy.Location = new System.Drawing.Point(242, 152);
            lblWrittenBy.Name = "lblWrittenBy";
            lblWrittenBy.Size = new System.Drawing.Size(27, 13);
            lblWrittenBy.TabIndex = 11;
            lblWrittenBy.Text = "By:";
            // 
            // lblWrittenOn
            // 
            lblWrittenOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            lblWrittenOn.AutoSize = true;
            lblWrittenOn.Location = new System.Drawing.Point(12, 152);
            lblWrittenOn.Name = "lblWrittenOn";
            lblWrittenOn.Size = new System.Drawing.Size(73, 13);
            lblWrittenOn.TabIndex = 14;
            lblWrittenOn.Text = "Written On:";
            // 
            // txtWrittenOn
            // 
            txtWrittenOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            txtWrittenOn.Location = new System.Drawing.Point(89, 147);
            txtWrittenOn.Name = "txtWrittenOn";
            txtWrittenOn.ReadOnly = true;
            txtWrittenOn.Size = new System.Drawing.Size(150, 21);
            txtWrittenOn.TabIndex = 1;
            // 
            // NoteDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 222);
            Controls.Add(txtWrittenOn);
            Controls.Add(lblWrittenOn);
            Controls.Add(txtWrittenBy);
            Controls.Add(lblWrittenBy);
            Controls.Add(txtText);
            Controls.Add(lblText);
            this.Name = "NoteDialog";
            this.Text = "Note Editor";
            Load += new EventHandler(NoteDialog_Load);
            Shown += new EventHandler(NoteDialog_Shown);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(NoteDialog_FormClosing);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblText, 0);
            this.Controls.SetChildIndex(this.txtText, 0);
            this.Controls.SetChildIndex(this.lblWrittenBy, 0);
            this.Controls.SetChildIndex(this.txtWrittenBy, 0);
            this.Controls.SetChildIndex(this.lblWrittenOn, 0);
            this.Controls.SetChildIndex(this.txtWrittenOn, 0);
            ((System.ComponentModel.ISupportInitialize)(pctLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
