/*
 * Lists documents: the model's (BoundToModel, in the Builder's documents tab), an information
 * flow's (BoundToInformation, in the information dialog and view) or any given documents
 * (Unbound, as the document view's derived lists). Bound to the model, Add makes a document and
 * keeps it only when its dialog closes with OK, Remove detaches documents from their information
 * before taking them out of the model, Import adds a document for each line of a text file and
 * Attach to Information relates the selected documents to a chosen flow. Bound to a flow, Add
 * attaches a chosen document to it and Remove detaches one.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class DocumentListView : ModelListView<IDocument>
    {
        private IInformationFlow information;
        private readonly ToolStripSeparator mnuImportSeparator = new ToolStripSeparator();
        private readonly ToolStripMenuItem mnuImport = new ToolStripMenuItem("Import Documents");
        private readonly ToolStripMenuItem mnuAttach = new ToolStripMenuItem("Attach to Information");

        public DocumentListView()
        {
            Columns.Add("Document", 200);
            Columns.Add("Reference", 100);
            Columns.Add("Type", 80);
            Columns.Add("Information", 200);
            Columns.Add("Producers", 200);
            ContextMenuStrip.Items.AddRange(new ToolStripItem[] { mnuImportSeparator, mnuImport, mnuAttach });
            mnuImport.Click += (sender, e) => Import();
            mnuAttach.Click += (sender, e) => AttachDocuments();
            ImageLoader.LoadImages(this, imlImages);
        }

        public DocumentListViewMode Mode { get; set; }

        public void Initialise(IProjectEditor editor)
        {
            Connect(editor);
        }

        public void Show(IDocuments documents)
        {
            ShowItems(documents);
        }

        /// <summary>
        /// Shows the flow's documents, which Add and Remove then change.
        /// </summary>
        public void Show(IInformationFlow information)
        {
            this.information = information;
            ShowItems(information.Documents);
        }

        /// <summary>
        /// Selects the document's row alone and scrolls to it; a document not shown leaves no
        /// selection.
        /// </summary>
        public void SelectDocument(IDocument document)
        {
            SelectedItems.Clear();
            ListViewItem row = RowOf(document);
            if (row != null)
            {
                row.Selected = true;
                row.EnsureVisible();
            }
        }

        protected override ListViewItem CreateRow(IDocument document)
        {
            return new DocumentListViewItem(document);
        }

        protected override void RefreshRow(ListViewItem row)
        {
            ((DocumentListViewItem)row).Refresh();
        }

        public override void Add()
        {
            if (Mode == DocumentListViewMode.BoundToModel)
            {
                editor.Begin();
                var command = new AddDocumentToModelCommand(editor.Project.Model, "New Document");
                editor.Execute(command);
                if (new DocumentDialog(editor, command.Document).ShowDialog(this) == DialogResult.OK)
                {
                    editor.Commit();
                }
                else
                {
                    editor.Rollback();
                }
            }
            else if (Mode == DocumentListViewMode.BoundToInformation)
            {
                var dialog = new DocumentSelectDialog(editor, information.Documents);
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.Document != null)
                {
                    editor.Execute(new AddDocumentToInformationCommand(information, dialog.Document));
                }
            }
        }

        public override void Edit()
        {
            if (SelectedItem == null) return;
            new DocumentDialog(editor, SelectedItem).ShowDialog(this);
        }

        public override void Remove()
        {
            if (Mode == DocumentListViewMode.Unbound || SelectedItem == null) return;

            editor.Begin();
            foreach (IDocument document in SelectedItemList)
            {
                if (Mode == DocumentListViewMode.BoundToInformation)
                {
                    editor.Execute(new RemoveDocumentFromInformationCommand(information, document));
                    continue;
                }
                foreach (IInformationFlow related in document.RelatedInformation.ToList())
                {
                    editor.Execute(new RemoveDocumentFromInformationCommand(related, document));
                }
                editor.Execute(new RemoveDocumentFromModelCommand(editor.Project.Model, document));
            }
            editor.Commit();
        }

        /// <summary>
        /// Adds to the model, in one transaction, a document named by each line of a chosen text
        /// file; blank lines are skipped.
        /// </summary>
        public void Import()
        {
            using (var dialog = new OpenFileDialog { Title = "Import Documents", Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Import(File.ReadAllLines(dialog.FileName));
                }
            }
        }

        public void Import(string[] names)
        {
            if (names.All(line => line.Trim().Length == 0)) return;

            editor.Begin();
            foreach (string name in names.Where(line => line.Trim().Length > 0))
            {
                editor.Execute(new AddDocumentToModelCommand(editor.Project.Model, name.Trim()));
            }
            editor.Commit();
        }

        /// <summary>
        /// Relates the selected documents to a flow chosen from the model's, in one transaction;
        /// documents already related to it are left as they are.
        /// </summary>
        public void AttachDocuments()
        {
            if (SelectedItem == null) return;

            var cboInformation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Sorted = true, Dock = DockStyle.Top };
            cboInformation.Items.AddRange(editor.Project.Model.Information.ToArray());
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            using (var dialog = new VelnotroDialog { Text = "Attach to Information", ClientSize = new System.Drawing.Size(350, 60), AcceptButton = btnOk })
            {
                dialog.Controls.Add(cboInformation);
                dialog.Controls.Add(btnOk);
                if (dialog.ShowDialog(this) == DialogResult.OK && cboInformation.SelectedItem != null)
                {
                    AttachDocuments((IInformationFlow)cboInformation.SelectedItem);
                }
            }
        }

        public void AttachDocuments(IInformationFlow target)
        {
            var documents = SelectedItemList.Where(document => !target.Documents.Contains(document.Name)).ToList();
            if (documents.Count == 0) return;

            editor.Begin();
            foreach (IDocument document in documents)
            {
                editor.Execute(new AddDocumentToInformationCommand(target, document));
            }
            editor.Commit();
        }

        protected override void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            base.contextMenuStrip_Opening(sender, e);
            mnuAdd.Visible = Mode != DocumentListViewMode.Unbound;
            mnuRemove.Visible &= Mode != DocumentListViewMode.Unbound;
            mnuImportSeparator.Visible = mnuImport.Visible = Mode == DocumentListViewMode.BoundToModel;
            mnuAttach.Visible = Mode == DocumentListViewMode.BoundToModel && SelectedItems.Count > 0;
        }
    }
}
