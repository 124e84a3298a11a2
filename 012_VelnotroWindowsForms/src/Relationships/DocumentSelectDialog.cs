/*
 * Lets the user pick one document from the project model, leaving out any whose name is in
 * ignoreDocuments, or create a new one in a nested dialog. The combo box is filled on Load and
 * kept in step with the model by handlers on the editor's commit, undo and redo events. The first
 * item is preselected on Shown. The chosen item is stored only when the dialog closes with OK, and
 * the editor handlers are detached at that point.
 */
using System;
using System.Windows.Forms;

using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;

namespace Velnotro.Windows.Forms.Relationships
{
	public partial class DocumentSelectDialog : VelnotroDialog
	{
		#region Constructors and Destructors

		/// <summary>
		/// The handlers attached here are removed again in DocumentSelectDialog_FormClosing.
		/// </summary>
		public DocumentSelectDialog(IProjectEditor editor, IDocuments ignoreDocuments)
		{
			this.editor = editor;
			this.ignoreDocuments = ignoreDocuments;
			editor.AfterCommit += editor_AfterCommitOrRedo;
			editor.AfterUndo += editor_AfterUndo;
			editor.AfterRedo += editor_AfterCommitOrRedo;
			InitializeComponent();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Stays null unless the dialog closed with OK.
		/// </summary>
		public IDocument Document
		{
			get { return selectedDocument; }
		}

		#endregion

		#region Not yet refactored

		private readonly IProjectEditor editor;
		private readonly IDocuments ignoreDocuments;
		private IDocument selectedDocument;

		private void DocumentSelectDialog_Load(object sender, EventArgs e)
		{
			InitializeControls();
		}

		private void InitializeControls()
		{
			cboDocument.Items.Clear();
			foreach (IDocument document in editor.Project.Model.Documents)
			{
				AddDocument(document);
			}
		}

		private void DocumentSelectDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// SelectedItem is read here, before the form closes, so that Document remains
			// available after the combo box is gone.
			if (DialogResult == DialogResult.OK)
			{
				selectedDocument = (IDocument) cboDocument.SelectedItem;
			}
			editor.AfterCommit -= editor_AfterCommitOrRedo;
			editor.AfterUndo -= editor_AfterUndo;
			editor.AfterRedo -= editor_AfterCommitOrRedo;
		}

		private void DocumentSelectDialog_Shown(object sender, EventArgs e)
		{
			// An empty list leaves nothing selected, and OK stays disabled through
			// RefreshButtonState.
			if (cboDocument.Items.Count > 0)
			{
				cboDocument.SelectedIndex = 0; // Default to first in list
			}
		}

		/// <summary>
		/// The whole creation runs as one transaction. The add command executes first so that
		/// DocumentDialog edits a document already in the model. OK commits it, and Cancel rolls it
		/// back. Selecting the new document after Commit relies on the AfterCommit handler having
		/// already added it to the list.
		/// </summary>
		private void btnAddDocument_Click(object sender, EventArgs e)
		{
			editor.Begin();

			AddDocumentToModelCommand addDocumentCommand = new AddDocumentToModelCommand(editor.Project.Model, "New Document");
			editor.Execute(addDocumentCommand);

			DocumentDialog dlg = new DocumentDialog(editor, addDocumentCommand.Document);
			DialogResult result = dlg.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				editor.Transaction.Description = string.Format("Add Document {0} To Model", addDocumentCommand.Document.Name);
				editor.Commit();
				cboDocument.SelectedItem = addDocumentCommand.Document;
			}
			else
			{
				editor.Rollback();
			}
		}

		#region Editor Events

		private void editor_AfterCommitOrRedo(ITransaction transaction)
		{
			foreach (ICommand command in transaction.Commands)
			{
				ApplyChange(command);
			}
		}

		private void editor_AfterUndo(ITransaction transaction)
		{
			// Commands are reversed from last to first, so each is undone against the state it
			// produced.
			foreach (ICommand command in transaction.CommandsInReverse)
			{
				ReverseChange(command);
			}
		}

		/// <summary>
		/// Each type check is independent. A property change removes and then re-adds the document
		/// so the sorted list puts it back in place after a rename.
		/// </summary>
		private void ApplyChange(ICommand change)
		{
			if (change is AddDocumentToModelCommand)
			{
				AddDocumentToModelCommand command = change as AddDocumentToModelCommand;
				AddDocument(command.Document);
			}
			if (change is RemoveDocumentFromModelCommand)
			{
				RemoveDocumentFromModelCommand command = change as RemoveDocumentFromModelCommand;
				RemoveDocument(command.Document);
			}
			if (change is ModifyDocumentPropertyCommand)
			{
				ModifyDocumentPropertyCommand command = change as ModifyDocumentPropertyCommand;
				RemoveDocument(command.Document);
				AddDocument(command.Document);
			}
		}

		/// <summary>
		/// This mirrors ApplyChange: an undone add removes the document from the list, and an
		/// undone remove adds it back.
		/// </summary>
		private void ReverseChange(ICommand reverse)
		{
			if (reverse is RemoveDocumentFromModelCommand)
			{
				RemoveDocumentFromModelCommand command = reverse as RemoveDocumentFromModelCommand;
				AddDocument(command.Document);
			}
			if (reverse is AddDocumentToModelCommand)
			{
				AddDocumentToModelCommand command = reverse as AddDocumentToModelCommand;
				RemoveDocument(command.Document);
			}
			if (reverse is ModifyDocumentPropertyCommand)
			{
				ModifyDocumentPropertyCommand command = reverse as ModifyDocumentPropertyCommand;
				RemoveDocument(command.Document);
				AddDocument(command.Document);
			}
		}

		private void AddDocument(IDocument document)
		{
			// Filtering is by Name, not by object, so any document sharing an ignored name is
			// never listed.
			if (!ignoreDocuments.Contains(document.Name))
			{
				cboDocument.Items.Add(document);
			}
			RefreshButtonState();
		}

		private void RemoveDocument(IDocument document)
		{
			if (!ignoreDocuments.Contains(document.Name))
			{
				cboDocument.Items.Remove(document);
			}
			RefreshButtonState();
		}

		private void RefreshButtonState()
		{
			// OK is enabled only while the list has at least one item.
			btnOk.Enabled = cboDocument.Items.Count > 0;
		}

		#endregion

		#endregion
	}
}
