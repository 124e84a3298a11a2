using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Modelling.Common.Wizards;
using Velnotro.Windows.Forms;
using Velnotro.Windows.Forms.Common;
using Velnotro.Windows.Forms.ProjectSettings;
using Velnotro.Windows.Forms.Settings;
using Velnotro.Windows.Helpers.Export;
using Velnotro.Windows.Helpers.Import;
using Velnotro.Windows.Helpers.Models;

namespace Velnotro.Design.Builder
{
    public partial class MainForm
    {
        private static readonly ILogger log = Logger.GetLogger(typeof(MainForm));

        private void activityView_Click(object sender, EventArgs e)
        {
            RefreshRibbonButtons();
        }

        #region Provider Progress

        /// <summary>
        /// A provider's long operations show in the status line, and the progress bar is visible only
        /// while one runs; each stage fills the bar once, with the estimate of the time left in its tip.
        /// </summary>
        public void OperationStarted(string operation, List<string> stages)
        {
            LogAction("{0}...", operation);
            pbrOperation.Value = 0;
            pbrOperation.Visible = true;
            sbrMain.Refresh();
        }

        public void StageStarted(string stage, int steps)
        {
            LogAction("{0}...", stage);
            pbrOperation.Maximum = steps;
            pbrOperation.Value = 0;
            sbrMain.Refresh();
        }

        public void StepCompleted(int index, string timeRemaining)
        {
            pbrOperation.Value = index;
            pbrOperation.ToolTip = timeRemaining;
            sbrMain.Refresh();
        }

        public void StageCompleted(string stage)
        {
            pbrOperation.Value = pbrOperation.Maximum;
            sbrMain.Refresh();
        }

        /// <summary>
        /// The errors the provider caught along the way go to the log, and the status line counts them.
        /// </summary>
        public void OperationCompleted(string operation, IList<Exception> caughtErrors)
        {
            foreach (Exception error in caughtErrors)
            {
                log.Error("{0}", error, operation);
            }

            pbrOperation.Visible = false;
            LogAction(caughtErrors.Count == 0 ? "{0} completed." : "{0} completed with {1} errors, listed in the log file.", operation, caughtErrors.Count);
        }

        public void OperationAborted(string operation)
        {
            pbrOperation.Visible = false;
            LogAction("{0} aborted.", operation);
        }

        #endregion

        #region File Menu

        /// <summary>
        /// New, the recent files and closing run the save prompt first and go on only when it did not
        /// return Cancel.
        /// </summary>
        private void mnuFileNewBlank_Click(object sender, EventArgs e)
        {
            if (AskUserToSaveChanges() != DialogResult.Cancel)
            {
                NewModel();
            }
        }

        private void mnuFileNewProjectLink_Click(object sender, EventArgs e)
        {
            if (AskUserToSaveChanges() != DialogResult.Cancel)
            {
                NewProjectLink();
            }
        }

        private void mnuFileNewWizard_Click(object sender, EventArgs e)
        {
            if (AskUserToSaveChanges() != DialogResult.Cancel)
            {
                NewProjectWizard();
            }
        }

        /// <summary>
        /// Each recent-file button carries its file's full path in Tag. The application menu is
        /// closed whether or not the file was opened.
        /// </summary>
        private void mnuFileMru_Click(object sender, EventArgs e)
        {
            RibbonButton button = (RibbonButton)sender;
            string fileName = (string)button.Tag;

            if (AskUserToSaveChanges() != DialogResult.Cancel)
            {
                Open(fileName);
            }

            mnuMain.DroppedDown = false;
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cancel at the save prompt stops the close only while the program is licensed. Settings are
        /// saved unless the prompt was cancelled, and the licence session ends once the form really
        /// closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (AskUserToSaveChanges() == DialogResult.Cancel)
                {
                    e.Cancel = isLicensed;
                }
                else
                {
                    settings.Save();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format("An error occurred while the application was attempting to close.\n\n{0}", exception.Message), "Shut Down", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!e.Cancel)
            {
                Protector.Logout();
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Protector.Logout();
        }

        /// <summary>
        /// Every ten seconds the unsaved changes are written to the recovery file, and the licence is
        /// checked again once an hour.
        /// </summary>
        private void recoveryFileChecker_Tick(object sender, EventArgs e)
        {
            fileHelper.SaveRecoveryFile();
            CheckLicense();
        }

        /// <summary>
        /// The time is recorded before the check, so even a failed check waits a full hour. While the
        /// licence dialog is open the timer is stopped; it starts again unless the user shuts down.
        /// </summary>
        private void CheckLicense()
        {
            if (previousLicenseCheck.AddHours(1) > DateTime.Now)
            {
                return;
            }

            previousLicenseCheck = DateTime.Now;
            isLicensed = Protector.IsLicensed(Feature.VelnoTro);
            if (!isLicensed)
            {
                ApplyLicence();
                recoveryFileChecker.Stop();
                LicenseDialog licenseDialog = new LicenseDialog(Feature.VelnoTro);
                licenseDialog.ShowDialog(this);
                if (licenseDialog.Shutdown)
                {
                    Close();
                }
                else
                {
                    ApplyLicence();
                    recoveryFileChecker.Start();
                }
            }
        }

        private void mnuFileOptions_Click(object sender, EventArgs e)
        {
            OptionsDialog dialog = new OptionsDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                activityView.FixHeader = settings.FixActivityHeader;
            }
        }

        /// <summary>
        /// The settings view edits the project through the editor as the user goes, so the dialog
        /// only needs closing.
        /// </summary>
        private void mnuFileProjectSettings_Click(object sender, EventArgs e)
        {
            ProjectSettingsView view = new ProjectSettingsView();
            using (Form dialog = CreateDialog("Project Settings", view))
            {
                view.Show(editor);
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// A resizable dialog filled by the control, with an OK button under it.
        /// </summary>
        private static Form CreateDialog(string title, Control control)
        {
            Form dialog = new Form();
            dialog.Text = title;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ClientSize = new Size(control.Width, control.Height + 30);
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            control.Dock = DockStyle.Fill;
            dialog.Controls.Add(control);
            dialog.Controls.Add(btnOk);
            return dialog;
        }

        #endregion

        #region Import and Export

        private void mnuFileImportExcel_Click(object sender, EventArgs e)
        {
            ShowFileDialog(importFromExcelFileDialog, "Import from Excel or Text");
        }

        private void mnuFileImportExisting_Click(object sender, EventArgs e)
        {
            ShowFileDialog(importExistingFileDialog, "Import from an Existing Model");
        }

        private void mnuFileExportExcel_Click(object sender, EventArgs e)
        {
            ShowFileDialog(exportToExcelFileDialog, "Export to Excel");
        }

        private void mnuFileExportMerged_Click(object sender, EventArgs e)
        {
            ShowFileDialog(exportToMergedFileDialog, "Export Merged Model");
        }

        private void mnuFileExportDrarotroP6_Click(object sender, EventArgs e)
        {
            ShowFileDialog(exportToDrarotroP6Dialog, "Export to XER");
        }

        private void mnuFileExportJson_Click(object sender, EventArgs e)
        {
            ShowFileDialog(exportToJsonFileDialog, "Export to JSON");
        }

        /// <summary>
        /// Suggests the model's file name; the work is done in the dialog's FileOk handler.
        /// </summary>
        private void ShowFileDialog(FileDialog dialog, string title)
        {
            dialog.Title = title;
            dialog.FileName = Path.GetFileNameWithoutExtension(fileHelper.FileName);
            dialog.ShowDialog(this);
        }

        /// <summary>
        /// A workbook (.xlsx) or tab-delimited text adds its rows to the model's WBS. The importers
        /// change the model directly, not through commands, so every view is shown again.
        /// </summary>
        private void importFromExcelFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = importFromExcelFileDialog.FileName;
            Transfer("Import", fileName, delegate
            {
                IFileImporter importer = Path.GetExtension(fileName).ToLower() == ".xlsx" ? (IFileImporter)new ExcelImporter(editor, fileName) : new TextImporter(editor, fileName);
                using (importer as IDisposable)
                {
                    importer.Import();
                }

                DisplayModel();
                if (importer.FileHasInvalidRows)
                {
                    MessageBox.Show("Some rows could not be imported; they are listed in the log file.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            });
        }

        /// <summary>
        /// The other model's WBS branches are copied under the root, with their activities'
        /// dependencies, in one command that can be undone.
        /// </summary>
        private void importExistingFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = importExistingFileDialog.FileName;
            Transfer("Import", fileName, delegate
            {
                FileHelper existing = new FileHelper();
                existing.Load(fileName);
                IProject imported = existing.Editor.Project;
                editor.Execute(new ImportWbsNodesCommand(editor.Project, editor.Project.Model.WbsTree.Root, imported, imported.Model.WbsTree.Root.Children.Cast<IWbsNode>().ToList()));
            });
        }

        private void exportToExcelFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = exportToExcelFileDialog.FileName;
            Transfer("Export", fileName, delegate
            {
                new ExcelExporter(editor, fileName).Export();
            });
        }

        /// <summary>
        /// The merged copy is written through the file helper, whose own file name is kept.
        /// </summary>
        private void exportToMergedFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = fileHelper.FileName;
            Transfer("Export", exportToMergedFileDialog.FileName, delegate
            {
                try
                {
                    fileHelper.FileName = exportToMergedFileDialog.FileName;
                    fileHelper.SaveAsMerged();
                }
                finally
                {
                    fileHelper.FileName = fileName;
                }
            });
        }

        /// <summary>
        /// A linked model keeps the plan's own WBS when its connection says so.
        /// </summary>
        private void exportToDrarotroP6Dialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = exportToDrarotroP6Dialog.FileName;
            Transfer("Export", fileName, delegate
            {
                using (XerExporter exporter = new XerExporter(fileName))
                {
                    exporter.Export(editor, connection != null && connection.UseNativeWbs);
                }
            });
        }

        private void exportToJsonFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            string fileName = exportToJsonFileDialog.FileName;
            Transfer("Export", fileName, delegate
            {
                using (JsonExporter exporter = new JsonExporter(fileName))
                {
                    exporter.Export(editor);
                }
            });
        }

        /// <summary>
        /// Runs an import or export; a failure is logged and reported in a message instead of
        /// reaching the ribbon.
        /// </summary>
        private void Transfer(string operation, string fileName, Action transfer)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                transfer();
                LogAction("{0}: {1}", operation, Path.GetFileName(fileName));
            }
            catch (Exception exception)
            {
                log.Error("{0} '{1}'", exception, operation, fileName);
                MessageBox.Show(string.Format("Unable to {0} '{1}'.\n\n{2}", operation.ToLower(), fileName, exception.Message), string.Format("Problem with {0}", operation), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Undo, Redo, Back and Forward

        private void btnUndo_Click(object sender, EventArgs e)
        {
            editor.Undo();
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            editor.Redo();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            navigator.Back();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            navigator.Forward();
        }

        #endregion

        #region Log and Help

        /// <summary>
        /// The log and the help file open in whatever program the shell associates with their types;
        /// the help file is looked up beside the program.
        /// </summary>
        private void btnViewLogFile_Click(object sender, EventArgs e)
        {
            Process.Start(Logger.Filename);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Process.Start(Path.Combine(path, "Velnotro.Design.Builder.chm"));
        }

        #endregion

        #region Wizard Editor

        // the question cut or copied, and whether it was cut
        private Question wizardClipboard;
        private bool wizardClipboardIsCut;

        /// <summary>
        /// The new question goes after the selected one, under its heading and sub-heading, or at the
        /// end under new ones; it is then the selected question.
        /// </summary>
        private void btnAddQuestion_Click(object sender, EventArgs e)
        {
            RenameDialog dialog = new RenameDialog("Add Question", "New Question");
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Wizard wizard = editor.Project.Wizard;
                Question selected = wizardViewBuild.SelectedQuestion;
                int next = selected == null ? wizard.Questions.Count : wizard.Questions.IndexOf(selected) + 1;
                AddQuestionToWizardCommand command = new AddQuestionToWizardCommand(wizard,
                    selected == null ? "New Heading" : selected.Heading,
                    selected == null ? "New Sub-Heading" : selected.SubHeading,
                    dialog.Rename,
                    next < wizard.Questions.Count ? wizard.Questions[next].Id : string.Empty);
                editor.Execute(command);
                wizardViewBuild.SelectedQuestion = command.Question;
            }
        }

        /// <summary>
        /// A question's name is its id, by which rules, responses and answer tokens refer to it;
        /// renaming changes them all.
        /// </summary>
        private void btnWqsRename_Click(object sender, EventArgs e)
        {
            Question question = wizardViewBuild.SelectedQuestion;
            if (question != null)
            {
                RenameDialog dialog = new RenameDialog("Rename Question", question.Id);
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.Rename != question.Id)
                {
                    editor.Execute(new RenameQuestionCommand(editor.Project.Wizard, question, dialog.Rename));
                }
            }
        }

        private void btnWqsRemove_Click(object sender, EventArgs e)
        {
            Question question = wizardViewBuild.SelectedQuestion;
            if (question != null)
            {
                editor.Execute(new RemoveQuestionFromWizardCommand(editor.Project.Wizard, question));
            }
        }

        /// <summary>
        /// Replaces text in the text, heading and sub-heading of every question, in one transaction.
        /// </summary>
        private void btnWqsFindAndReplace_Click(object sender, EventArgs e)
        {
            RenameDialog find = new RenameDialog("Find", string.Empty);
            if (find.ShowDialog(this) != DialogResult.OK || find.Rename.Length == 0)
            {
                return;
            }

            RenameDialog replace = new RenameDialog("Replace With", string.Empty);
            if (replace.ShowDialog(this) == DialogResult.OK)
            {
                Wizard wizard = editor.Project.Wizard;
                editor.Begin();
                foreach (Question question in wizard.Questions)
                {
                    foreach (string property in new[] { "Text", "Heading", "SubHeading" })
                    {
                        string value = (string)typeof(Question).GetProperty(property).GetValue(question, null);
                        if (value.Contains(find.Rename))
                        {
                            editor.Execute(new ModifyQuestionPropertyCommand(wizard, question, property, value.Replace(find.Rename, replace.Rename)));
                        }
                    }
                }
                editor.Commit();
            }
        }

        private void btnWizardCut_Click(object sender, EventArgs e)
        {
            wizardClipboard = wizardViewBuild.SelectedQuestion;
            wizardClipboardIsCut = true;
        }

        private void btnWizardCopy_Click(object sender, EventArgs e)
        {
            wizardClipboard = wizardViewBuild.SelectedQuestion;
            wizardClipboardIsCut = false;
        }

        /// <summary>
        /// A cut question moves to the selected question's place; a copied one is copied after it.
        /// </summary>
        private void btnWizardPaste_Click(object sender, EventArgs e)
        {
            Question selected = wizardViewBuild.SelectedQuestion;
            if (selected == null || wizardClipboard == null)
            {
                return;
            }

            Wizard wizard = editor.Project.Wizard;
            int position = wizard.Questions.IndexOf(selected);
            if (wizardClipboardIsCut)
            {
                editor.Execute(new MoveQuestionCommand(wizard, wizardClipboard, position));
            }
            else
            {
                editor.Execute(new CopyQuestionsCommand(wizard, new List<Question> { wizardClipboard }, position + 1));
            }
        }

        private void btnMoveQuestionUp_Click(object sender, EventArgs e)
        {
            MoveQuestion(-1);
        }

        private void btnMoveQuestionDown_Click(object sender, EventArgs e)
        {
            MoveQuestion(1);
        }

        /// <summary>
        /// Moves the selected question by the offset; the first stays first and the last stays last.
        /// </summary>
        private void MoveQuestion(int offset)
        {
            Question question = wizardViewBuild.SelectedQuestion;
            List<Question> questions = editor.Project.Wizard.Questions;
            int position = questions.IndexOf(question) + offset;
            if (question != null && position >= 0 && position < questions.Count)
            {
                editor.Execute(new MoveQuestionCommand(editor.Project.Wizard, question, position));
            }
        }

        /// <summary>
        /// The wizard's about text, shown before its first question, is edited in a dialog.
        /// </summary>
        private void btnWizardAboutEdit_Click(object sender, EventArgs e)
        {
            Wizard wizard = editor.Project.Wizard;
            TextBox txtAbout = new TextBox();
            txtAbout.Multiline = true;
            txtAbout.AcceptsReturn = true;
            txtAbout.ScrollBars = ScrollBars.Vertical;
            txtAbout.Size = new Size(500, 300);
            txtAbout.Text = wizard.About;
            using (Form dialog = CreateDialog("About the Wizard", txtAbout))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK && txtAbout.Text != wizard.About)
                {
                    editor.Execute(new ModifyWizardAboutCommand(wizard, txtAbout.Text));
                }
            }
        }

        #endregion
    }
}
