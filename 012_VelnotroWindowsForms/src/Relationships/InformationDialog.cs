/*
 * Edits one information flow: its name, and the documents attached to it, which its document list
 * attaches and detaches through the editor at once. OK renames the flow if the name changed;
 * Cancel reverts what the dialog did. Inside a transaction a caller has begun, the caller's
 * rollback takes the dialog's commands back instead.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class InformationDialog : BuilderDialog
    {
        private readonly IProjectEditor editor;
        private readonly IInformationFlow information;
        /// <summary>
        /// Editor checkpoint that Cancel reverts to, undoing document attaches and detaches made
        /// while the dialog was open.
        /// </summary>
        private int cancelCheckpoint;
        private TextBox txtName;
        private DocumentListView documentsView;

        public InformationDialog(IProjectEditor editor, IInformationFlow information)
        {
            this.editor = editor;
            this.information = information;
            InitializeComponent();
        }

        public IInformationFlow Information
        {
            get { return information; }
        }

        private void InformationDialog_Shown(object sender, EventArgs e)
        {
            // Taken on Shown, before the document list can execute any command, so it marks the
            // state the dialog opened with.
            cancelCheckpoint = editor.Checkpoint;
            txtName.Text = information.Name;
            documentsView.Initialise(editor);
            documentsView.Show(information);
        }

        private void InformationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // The rename is executed while closing, after any document commands; an unchanged
                // name executes nothing.
                if (information.Name != txtName.Text)
                {
                    editor.Execute(new ModifyInformationPropertyCommand(information, "Name", txtName.Text));
                }
            }
            else
            {
                // Any result other than OK, such as Cancel or closing the window, reverts to the
                // checkpoint.
                editor.Revert(cancelCheckpoint);
            }
        }

        private void InitializeComponent()
        {
            var lblName = new Label { Text = "Name:", Location = new System.Drawing.Point(10, 15), AutoSize = true };
            txtName = new TextBox { Name = "txtName", Location = new System.Drawing.Point(80, 12), Size = new System.Drawing.Size(350, 20) };
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            var grpDocuments = new GroupBox { Text = "Documents", Location = new System.Drawing.Point(8, 42), Size = new System.Drawing.Size(425, 180) };
            grpDocuments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            documentsView = new DocumentListView { Name = "documentsView", Mode = DocumentListViewMode.BoundToInformation, Dock = DockStyle.Fill };
            grpDocuments.Controls.Add(documentsView);
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(262, 232), Size = new System.Drawing.Size(81, 25) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(349, 232), Size = new System.Drawing.Size(81, 25) };
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pctLogo.Location = new System.Drawing.Point(1, 222);
            ClientSize = new System.Drawing.Size(442, 266);
            Controls.AddRange(new Control[] { lblName, txtName, grpDocuments, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Name = "InformationDialog";
            Text = "Information Editor";
            Shown += InformationDialog_Shown;
            FormClosing += InformationDialog_FormClosing;
        }
    }
}
