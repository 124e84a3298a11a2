/*
 * Exchanges a list of project changes with an external planning provider on a background worker,
 * while the form shows progress and an estimate of the time left. Showing the form starts the
 * worker, whose DoWork runs ProcessUpdates. Progress from the provider and from the inbound loop
 * is sent through ReportProgress to the UI thread. RunWorkerCompleted then commits or rolls back
 * the edits and closes the form. The position counter and the cancelled and errored flags are
 * shared between the worker and UI threads, and cancelled is also written into each progress
 * event's Cancelled property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using Velnotro.Common.Logging;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Projects;
using IProjectProvider = Velnotro.Integration.Common.IProjectProvider;

namespace Velnotro.Windows.Forms.Provider
{
    public class ProjectUpdateDialog : Form
    {
        /// <summary>
        /// True sends changes to the provider in batches; false applies them to the editor in a
        /// single editing session.
        /// </summary>
        private readonly bool toExternal;
        private readonly Velnotro.Modelling.Common.Projects.IProjectEditor editor;
        private readonly Velnotro.Integration.Common.IProjectProvider provider;
        private readonly Velnotro.Integration.Common.IProjectConnection connection;
        private readonly IList<ICommand> changes;
        /// <summary>
        /// Number of changes sent per provider update; it is replaced by the full change count when
        /// the provider reports NoBatching.
        /// </summary>
        private int batchSize = 2000;
        /// <summary>
        /// Count of changes already handled; progress adds the provider's per-batch CurrentUpdate
        /// to it to get the overall position.
        /// </summary>
        private int position;
        private bool errored;
        private bool cancelled;
        /// <summary>
        /// True only while ProcessUpdates runs; FormClosing uses it to refuse closing mid-run.
        /// </summary>
        private bool isUpdating;
        private readonly ILogger log = Logger.GetLogger(typeof(ProjectUpdateDialog));

        private BackgroundWorker processThread;
        private Stopwatch stopwatch;
        /// <summary>
        /// Stopwatch reading in milliseconds at the last label redraw, which limits DisplayProgress
        /// to one redraw per 500 ms.
        /// </summary>
        private long progressLastDisplayed;

        private IContainer components;
        private Button btnCancel;
        private ProgressBar progressBar;
        private Label lblTimeRemaining;
        private Label lblUpdatesRemaining;
        private Label lblUpdate;
        private PictureBox pctProgress;

        public ProjectUpdateDialog(bool toExternal, Velnotro.Modelling.Common.Projects.IProjectEditor editor, Velnotro.Integration.Common.IProjectProvider provider, Velnotro.Integration.Common.IProjectConnection connection, IList<ICommand> changes)
        {
            this.toExternal = toExternal;
            this.editor = editor;
            this.provider = provider;
            this.connection = connection;
            this.changes = changes;

            // Forwarding needs processThread, which only exists once Shown has run, so provider
            // progress is expected only after the worker starts.
            provider.ReportProgress += provider_ReportProgress;

            InitializeComponent();
            // The bar counts individual changes, so its maximum is the change count.
            progressBar.Maximum = changes.Count;
        }

        private void ProjectUpdateDialog_Shown(Object sender, EventArgs e)
        {
            provider.UserNotification();
            
            // Created here but started inside ProcessUpdates, so time estimates cover processing
            // only.
            stopwatch = new Stopwatch();
            
            processThread = new BackgroundWorker();
            //Directly sets events on BW
            processThread.DoWork += processThread_DoWork;
            processThread.ProgressChanged += processThread_ProgressChanged;
            processThread.RunWorkerCompleted += processThread_RunWorkerCompleted;

            processThread.WorkerReportsProgress = true;
            processThread.WorkerSupportsCancellation = true;

            processThread.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. e.Error holds anything ProcessUpdates let
        /// escape, such as the rethrown ProviderException on the outbound path. Outbound, the
        /// reschedule warning appears only after a clean run on a provider that can reschedule.
        /// Inbound, a cancelled or errored run is rolled back and any other run is committed.
        /// </summary>
        void processThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "Process Changes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if(toExternal) {
                    // External project has been updated
                    if (!errored && !cancelled && provider.CanReschedule)
                    {
                        MessageBox.Show(this, string.Format("Your programme has been updated and requires scheduling."), "Synchronisation Complete.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Updates were read from external
                    
                    if (cancelled || errored)
                    {
                        editor.Rollback();
                        MessageBox.Show(this, "Unable to process updates, check the log file for details.", "Synchronisation Problem.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        editor.Commit();
                    }
                }
                
                DisplayClosing(changes.Count);
            }
            catch (ProviderException ex)
            {
                MessageBox.Show(ex.Message, "Process Changes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Set to OK on every path, including errors and rollback, so the dialog result
                // does not report the outcome.
                DialogResult = DialogResult.OK;
                try
                {
                    // By now isUpdating is false, so FormClosing lets this close proceed.
                    Close();
                }
                catch (Exception ex)
                {
                    log.Error("Unknown exception in processThread_RunWorkerCompleted", ex);
                }
            }
        }

        void processThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every report, from the provider or the inbound loop, carries a
            // ProjectProgressEventArgs as its UserState.
            var eventArgs = (ProjectProgressEventArgs)e.UserState;

            try
            {
                // A CurrentUpdate of -1 means no offset within a batch, so position alone is
                // shown; otherwise the offset is added. For example, position 2000 plus
                // CurrentUpdate 150 shows 2150.
                DisplayProgress(eventArgs.CurrentUpdate == -1 ? position : eventArgs.CurrentUpdate + position, changes.Count, eventArgs.Message);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception in processThread_ProgressChanged", ex);
            }
            finally
            {
                // In finally so the cancel flag is copied into the event args even when drawing
                // fails.
                eventArgs.Cancelled = cancelled;
            }
        }

        private void processThread_DoWork(object sender, DoWorkEventArgs e)
        {
            ProcessUpdates();
        }

        /// <summary>
        /// Only sets the flag; the worker checks it between changes or batches, so the item in
        /// progress finishes first.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            cancelled = true;
            btnCancel.Enabled = false;
            btnCancel.Text = "Cancelling";
        }

        private void provider_ReportProgress(object sender, ProjectProgressEventArgs e)
        {
            // Raised by the provider on the worker thread; ReportProgress hands it to
            // ProgressChanged on the UI thread.
            e.Cancelled = cancelled;
            processThread.ReportProgress(0, e);
        }

        // Process or apply updates
        private void ProcessUpdates()
        {
            try
            {
                isUpdating = true;
                stopwatch.Start();

                if (toExternal)
                {
                    //External overrules batchSize if BatchOption is NoBatching
                    if (provider.BatchOption == BatchOption.None)
                    {
                        // With batchSize equal to the count, UpdateExternalProject makes a single
                        // Update call.
                        batchSize = changes.Count; //Batch size to total changes
                    }

                    try
                    {
                        UpdateExternalProject();
                    }
                    catch (ProviderException ex)
                    {
                        errored = true;
                        log.Error("An error occurred in ProcessUpdates: ", ex); // details of fault logged here
                        // Rethrown so it reaches RunWorkerCompleted as e.Error; errored also
                        // suppresses the reschedule warning.
                        throw;
                    }
                    finally
                    {
                        // The provider is disposed after every outbound run, successful or not;
                        // the inbound path does not dispose it.
                        provider.Dispose();
                    }
                }

                // Reading external           
                else
                {
                    // Rebuilds each change as a command from its XML, against the editor's
                    // project.
                    var loader = new CommandLoader(editor.Project); // Convert Xml to command

                    // Begin must come before any Execute; the matching Commit or Rollback happens
                    // later in RunWorkerCompleted on the UI thread.
                    editor.Begin(); // Start the editing session
                    editor.Transaction.Description = string.Format("Synchronized changes from {0}", provider.Description);

                    try
                    {
                        foreach (var change in changes)
                        {
                            Application.DoEvents();

                            // Ping Dialog with update
                            processThread.ReportProgress(0, new ProjectProgressEventArgs(change.ToString(), position = position + 1));

                            var xml = change.ToXml();
                            var command = loader.Command(xml);

                            editor.Execute(command); // Apply to editor
                            // Checked after Execute, so the change in flight is applied before the
                            // loop stops; the rollback then discards every change.
                            if (cancelled)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Swallowed instead of reaching e.Error, so the completion handler takes
                        // the rollback branch with its generic message.
                        log.Error("Unable to process updates to VelnoTro:", ex);
                        errored = true;
                    }

                }
            }
            finally
            {
                isUpdating = false;
            }
        }

        // Updates external project in batches
        private void UpdateExternalProject()
        {
            // Each pass sends one batch starting at position, until every change has been sent.
            while (changes.Count > position)
            {
                Application.DoEvents();
                int current;
                // Send the next batch of updates to external provider
                var document = DifferenceEngine.GetChangesDocument(changes, position, batchSize, out current);

                var startTime = DateTime.Now;
                provider.Update(connection, document); // total batch update speed recorded

                // Checked only after Update returns, so a batch already sent stays applied; the
                // outbound path has no rollback.
                if (cancelled)
                {
                    return;
                }

                // Calculate the time consumed by the update to external
                var consumedTime = DateTime.Now.Subtract(startTime);
                // Logs the Hours, Minutes and Seconds parts, so milliseconds are dropped.
                log.Debug("Provider.Update: BatchSize='{0}', Time Taken = {1} hours {2} minutes {3} seconds", batchSize,
                           consumedTime.Hours, consumedTime.Minutes, consumedTime.Seconds);     

                position = current + 1;
            }
        }

        private string MakeSafe(string xml)
        {
            return xml.Replace("<", "[").Replace(">", "]");
        }

        /// <summary>
        /// Runs on the UI thread and forces the final state. The 500 ms sleep keeps the closing
        /// text visible before Close.
        /// </summary>
        private void DisplayClosing(int total)
        {
            progressBar.Value = total;
            stopwatch.Stop();
            lblUpdate.Text = "Closing ...";
            lblUpdatesRemaining.Text = string.Format("Processed {0} of {0} updates", total);
            lblTimeRemaining.Text = string.Format("{0} Minutes Remaining", 0);
            lblUpdate.Refresh();
            lblUpdatesRemaining.Refresh();
            lblTimeRemaining.Refresh();
            btnCancel.Enabled = false;
            Thread.Sleep(500);
        }

        // Displays the current update, the update counts and the remaining time
        private void DisplayProgress(int position, int total, string update)
        {
            // The label and bar redraws are throttled: a report within 500 ms of the last redraw
            // is dropped, so the last few changes may never show.
            if (stopwatch.ElapsedMilliseconds - progressLastDisplayed > 500)
            {
                progressLastDisplayed = stopwatch.ElapsedMilliseconds;

                var span = CalculateRemainingTime(position, total, stopwatch.ElapsedMilliseconds);
                UpdateProgressBar((position));

                lblUpdate.Text = update;
                lblUpdatesRemaining.Text = string.Format("Processing {0} of {1} updates", position, total);

                // The coarsest non-zero unit picks the format: 80 seconds shows as "1 Minute(s) 20
                // Second(s) Remaining".
                if (span.Hours == 0 && span.Minutes == 0)
                {
                    lblTimeRemaining.Text = string.Format("{0} Second(s) Remaining", span.Seconds);
                }
                else if (span.Hours == 0)
                {
                    lblTimeRemaining.Text = string.Format("{0} Minute(s) {1} Second(s) Remaining", span.Minutes,
                                                          span.Seconds);
                }
                else
                {
                    lblTimeRemaining.Text = string.Format("{0} Hour(s) {1} Minute(s) {2} Second(s) Remaining", span.Hours,
                                                          span.Minutes, span.Seconds);
                }

                lblUpdate.Refresh();
                lblUpdatesRemaining.Refresh();
                lblTimeRemaining.Refresh();
            }
        }

        // The progress bar is only updated while position is within its maximum
        private void UpdateProgressBar(int position)
        {
            // ProgressBar.Value throws for values above Maximum, and a batch offset added to
            // position can exceed the change count.
            if (position <= progressBar.Maximum)
            {
                progressBar.Value = position;
                progressBar.Refresh();
            }
        }

        /// <summary>
        /// Estimates time left as the average time per change so far multiplied by the changes
        /// left. Example: position 100, total 500, elapsed 20200 ms gives current 101, an average
        /// of 200 ms and 400 remaining, so 80000 ms, which is 1 minute 20 seconds.
        /// </summary>
        private TimeSpan CalculateRemainingTime(int position, int total, long elapsedMilliseconds)
        {
            var current = position + 1;
            var remaining = total - position;

            var avgMilliseconds = 10L;
            if (current > 0)
            {
                avgMilliseconds = elapsedMilliseconds / current;
            }

            var millisecondsRemaining = avgMilliseconds * remaining;
            // A TimeSpan tick is 100 ns, so milliseconds are multiplied by 10000.
            return new TimeSpan(millisecondsRemaining * 10000);
        }

        /// <summary>
        /// Any close attempt while updating is refused. If Cancel is still enabled, it is treated
        /// as a cancel request, although the button's text and state stay unchanged. Once the
        /// worker finishes, closing is allowed.
        /// </summary>
        private void ProjectUpdateDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isUpdating)
            {
                e.Cancel = true; // User asked to close so just cancel the form closing
                if (btnCancel.Enabled)
                {
                    cancelled = true; // Cancel to provider and backgroundWorker
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires Click, Shown and FormClosing. btnCancel has DialogResult
        /// Cancel, so on a modal display a click also requests a close, which FormClosing refuses
        /// while updating.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.progressBar = new ProgressBar();
            this.lblTimeRemaining = new Label();
            this.lblUpdatesRemaining = new Label();
            this.lblUpdate = new Label();
            this.pctProgress = new PictureBox();
            ((ISupportInitialize)(this.pctProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(301, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += btnCancel_Click;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar.Location = new System.Drawing.Point(10, 102);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(285, 14);
            this.progressBar.TabIndex = 8;
            // 
            // lblTimeRemaining
            // 
            this.lblTimeRemaining.AutoSize = true;
            this.lblTimeRemaining.Location = new System.Drawing.Point(7, 119);
            this.lblTimeRemaining.Name = "lblTimeRemaining";
            this.lblTimeRemaining.Size = new System.Drawing.Size(61, 13);
            this.lblTimeRemaining.TabIndex = 9;
            this.lblTimeRemaining.Text = "Initialising...";
            // 
            // lblUpdatesRemaining
            // 
            this.lblUpdatesRemaining.AutoSize = true;
            this.lblUpdatesRemaining.Location = new System.Drawing.Point(7, 84);
            this.lblUpdatesRemaining.Name = "lblUpdatesRemaining";
            this.lblUpdatesRemaining.Size = new System.Drawing.Size(61, 13);
            this.lblUpdatesRemaining.TabIndex = 10;
            this.lblUpdatesRemaining.Text = "Initialising...";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Location = new System.Drawing.Point(7, 68);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(59, 13);
            this.lblUpdate.TabIndex = 11;
            this.lblUpdate.Text = "Updating...";
            // 
            // pctProgress
            // 
            this.pctProgress.Image = Velnotro.Windows.Forms.Properties.Resources.UPload_00;
            this.pctProgress.Location = new System.Drawing.Point(10, 0);
            this.pctProgress.Name = "pctProgress";
            this.pctProgress.Size = new System.Drawing.Size(272, 60);
            this.pctProgress.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pctProgress.TabIndex = 12;
            this.pctProgress.TabStop = false;
            // 
            // ProjectUpdateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(381, 138);
            this.Controls.Add(this.pctProgress);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.lblUpdatesRemaining);
            this.Controls.Add(this.lblTimeRemaining);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectUpdateDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Updating Project ...";
            this.Shown += ProjectUpdateDialog_Shown;
            this.FormClosing += ProjectUpdateDialog_FormClosing;
            ((ISupportInitialize)(this.pctProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
