/*
 * Runs the main window of the work plan manager: it switches the ribbon and views between a
 * managed state and a published state, and sends preview, print and save requests to the analysis
 * report view that is currently visible. Previews are built by a short-lived ReportGenerator that
 * shares the form's editor and uses the window title as its footer; any exception it raises
 * becomes a warning box. Direct printing goes through the printDocument events: BeginPrint copies
 * the visible report's items, title and headings into fields, and each PrintPage call then draws
 * from them, with itemIndex carried from page to page. Ribbon choices are turned into
 * responsibility filters and workflow stages through dictionaries held by the form.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using C1.Win.C1Ribbon;

using Velnotro.Common.Logging;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Responsibilities;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Forms.Tasks;
using Velnotro.Windows.Helpers.Models;

#endregion

namespace Velnotro.Design.Manager
{
  /// <summary>
  /// The main window of the application.
  /// </summary>
  public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm, IManagerApplication
  {
    #region Public methods

    /// <summary>
    /// Asks the user whether or not to save changes to the model.
    /// </summary>
    /// <param name="message">The question to ask the user.</param>
    public void AskUserToSaveChanges( string message )
    {
      // Starts at No, so unless saving is configured or confirmed, the recovery file is deleted
      // instead; any SaveChanges value other than Always or Ask leaves it at No.
      DialogResult saveChanges = DialogResult.No;

      switch( project.ModelManager.SaveChanges )
      {
        case ActionType.Always:

          saveChanges = DialogResult.Yes;

          break;

        case ActionType.Ask:

          // The user is only asked when the editor has recorded transactions; with none, no box
          // appears and saveChanges stays No.
          if( fileHelper.Editor.Transactions.Count > 0 )
          {
            saveChanges = MessageBox.Show( message, "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
          }

          break;
      }


      // Transactions are checked again because the Save setting gives Yes even when nothing was
      // edited; for example, SaveChanges set to Save with zero transactions skips the save and
      // deletes the recovery file.
      if( saveChanges == DialogResult.Yes && fileHelper.Editor.Transactions.Count > 0 )
      {
        SaveInExistingFile();
      }
      else
      {
        fileHelper.DeleteRecoveryFile();
      }
    }

    /// <summary>
    /// Gets this form.
    /// </summary>
    public Form Form
    {
      get
      {
        // Hands the window to IManagerApplication callers as a plain Form.
        return this;
      }
    }

    /// <summary>
    /// Displays and logs a status message.
    /// </summary>
    /// <param name="message">The message to display.</param>
    /// <param name="args">Any arguments to embed in the message.</param>
    public void UpdateStatus( string message, params Object[] args )
    {
      // The same format string and arguments go to both the status label and the log, so message
      // must be a composite format string whose placeholders match args; string.Format throws on
      // an index past the end of args.
      lblStatus.Text = string.Format( message, args );

      log.Info( message, args );
    }

    /// <summary>
    /// Initialises the task views.
    /// </summary>
    public void InitialiseViews()
    {
      // Each view gets the shared editor, navigator or project before its Refresh, so the refresh
      // draws from the newly supplied objects.
      taskFinderView.Initialise( editor, navigator );

      taskFinderView.Refresh();

      workPlanListView.Initialise( navigator, project );

      workPlanListView.Refresh();

      // Initialise with active workplan but not let it be changed.
      workPlanView.Initialise( editor, navigator, project.ModelManager.ActiveWorkPlan, false );

      workPlanView.Refresh();

      // The user is allowed to reorganise responsibility and leadtime
      // of the visible tasks in this workplan
      workPlanViewForOrganiser.Initialise( editor, navigator, project.ModelManager.ActiveWorkPlan, true );

      workPlanViewForOrganiser.Refresh();
    }

    /// <summary>
    /// Changes to a state where a workplan is being managed.
    /// </summary>
    public void ChangeToManagedState()
    {
      // The wait cursor covers the view refreshes and is set back to the default only when the
      // last step is reached.
      Cursor = Cursors.WaitCursor;

      rtbWorkplanOrganiser.Text = "View/Edit Workplan";

      // Both workplan views are pointed at the workplan ModelManager currently holds as active
      // before they refresh, so they show the same plan.
      workPlanView.WorkPlan = project.ModelManager.ActiveWorkPlan;

      workPlanView.Refresh();

      // Activate the organiser view of the active work plan.
      workPlanViewForOrganiser.WorkPlan = project.ModelManager.ActiveWorkPlan;

      workPlanViewForOrganiser.Refresh();

      // In the managed state tasks can be edited and every plan-management button is enabled;
      // ChangeToPublishedState disables create, remove and synchronise again.
      taskView.Editable = true;

      taskView.Refresh();

      workPlanListView.Initialise( navigator, project );

      taskFinderView.Initialise( editor, navigator );

      btnCreateWorkplan.Enabled = true;

      btnSyncronizeWithPlan.Enabled = true;

      btnExportWorkplan.Enabled = true;

      btnImportProgress.Enabled = true;

      btnPublishDashboard.Enabled = true;

      btnRemoveWorkplan.Enabled = true;

      SetAccessToTaskFinder();

      grpTasks.Enabled = true;

      grpTools.Enabled = true;

      btnReschedule.Enabled = true;

      mnuFileSynchronize.Enabled = true;

      // The fixed-cycle buttons are only adjusted when the cycle is fixed; otherwise their display
      // is left as it was.
      if( project.ModelManager.IsFixedCycle )
      {
        SetDisplayOfFixedCycleButtons();
      }

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Changes to a state where the last workplan has been published.
    /// </summary>
    public void ChangeToPublishedState()
    {
      Cursor = Cursors.WaitCursor;

      rtbWorkplanOrganiser.Text = "View Workplan";

      // Unlike the managed state, no workplan is assigned here, so both views refresh whatever
      // workplan they already hold.
      workPlanView.Refresh();

      workPlanViewForOrganiser.Refresh();

      workPlanListView.Initialise( navigator, project );

      // The task view is made read-only and the task and tool groups and create, remove and
      // synchronise are disabled; export stays enabled, and the import, publish and reschedule
      // buttons keep whatever state they had.
      taskView.Editable = false;

      taskView.Refresh();

      btnCreateWorkplan.Enabled = false;

      btnRemoveWorkplan.Enabled = false;

      btnExportWorkplan.Enabled = true;

      btnSyncronizeWithPlan.Enabled = false;

      SetAccessToTaskFinder();

      grpTasks.Enabled = false;

      grpTools.Enabled = false;

      mnuFileSynchronize.Enabled = false;

      if( project.ModelManager.IsFixedCycle )
      {
        SetDisplayOfFixedCycleButtons();
      }

      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Releases all resources used by this instance.
    /// </summary>
    /// <param name="disposing">True if unmanaged resources should be released.</param>
    protected override void Dispose( bool disposing )
    {
      // components is only non-null when designer-created components exist, and it is disposed
      // only on an explicit Dispose, not from a finaliser.
      if( disposing
        && components != null )
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

    #endregion

    #region Private methods

    #region Event handlers

    /// <summary>
    /// Handles the 'Reschedule' button's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void btnResetBaseline_Click( object sender, EventArgs e )
    {
      // The dialog works on the shared editor; the report and workplan views refresh only when it
      // returns OK, so Cancel leaves them unchanged.
      BaselineDialog recalibrateDialog = new BaselineDialog( editor );

      DialogResult recalibrateDialogResult = recalibrateDialog.ShowDialog( this );

      if( recalibrateDialogResult == DialogResult.OK )
      {
        Cursor = Cursors.WaitCursor;

        activityReportView.Refresh();

        workPlanView.Refresh();

        workPlanViewForOrganiser.Refresh();

        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Handles the 'Add Filter' button's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void btnAddFilter_Click( object sender, EventArgs e )
    {
      FilterDialog filterDialog = new FilterDialog( editor.Project.Model );

      DialogResult filterDialogResult = filterDialog.ShowDialog( this );

      if( filterDialogResult == DialogResult.OK )
      {
        ResponsibleEntity responsibleEntity = filterDialog.ResponsibleEntity;

        // The map and the combo box are both keyed by the entity's display text, so choosing the
        // same entity twice adds one entry, while the second choice still selects it and refreshes
        // the reports.
        if( !nameToResponsibleEntityMap.ContainsKey( responsibleEntity.ToString() ) )
        {
          nameToResponsibleEntityMap.Add( responsibleEntity.ToString(), responsibleEntity );

          cboResponsibility.Items.Add( responsibleEntity.ToString() );
        }

        // Setting the text selects the name in the combo box before the report views are refreshed
        // for that same name.
        cboResponsibility.Text = responsibleEntity.ToString();

        RefreshReportViewsForResponsibility( responsibleEntity.ToString() );
      }
    }

    /// <summary>
    /// Handles the 'Save' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFileSaveAnalysisAs_Click( object sender, EventArgs e )
    {
      // The Chart button decides the output: pressed saves the visible chart as an image,
      // otherwise the visible table is written as text.
      if( btnChart.Pressed )
      {
        SaveChartAs();
      }
      else
      {
        SaveTableAs();
      }
    }

    /// <summary>
    /// Handles the 'Print preview' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFilePrintView_Click( object sender, EventArgs e )
    {
      // The selected ribbon tab picks the preview: the manager tab previews the workplan view, the
      // organiser tab previews the current task, and any other tab previews the analysis as a
      // chart or a table depending on the Chart button.
      if( rbnMain.SelectedTab == rtbWorkplanManager )
      {
        PreviewCurrentWorkplan();
      }
      else if( rbnMain.SelectedTab == rtbWorkplanOrganiser )
      {
        PreviewCurrentTask();
      }
      else
      {
        if( btnChart.Pressed )
        {
          PreviewCurrentChart();
        }
        else
        {
          PreviewCurrentAnalysisTable();
        }
      }
    }

    /// <summary>
    /// Handles the 'Print analysis' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFilePrintAnalysis_Click( object sender, EventArgs e )
    {
      PreviewAllAnalysisTables();
    }

    /// <summary>
    /// Handles the 'Print workplan' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFilePrintWorkplan_Click( object sender, EventArgs e )
    {
      PreviewCurrentWorkplanTasks();
    }

    /// <summary>
    /// Handles the 'Print dashboard' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFilePrintDashboard_Click( object sender, EventArgs e )
    {
      PreviewDashboard();
    }

    /// <summary>
    /// Handles the 'Print constrained tasks' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFilePrintConstrainedTasks_Click( object sender, EventArgs e )
    {
      PreviewConstrainedTasks();
    }

    /// <summary>
    /// Handles the 'Print failed tasks' menu item's 'Click' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void mnuFilePrintFailedTasks_Click( object sender, EventArgs e )
    {
      PreviewFailedTasks();
    }

    /// <summary>
    /// Previews the currently selected workplan for printing.
    /// </summary>
    void PreviewCurrentWorkplan()
    {
      try
      {
        // The using block disposes the generator once the preview returns; the catch also covers
        // the constructor, and the exception detail is not shown or logged.
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          reportGenerator.PreviewWorkPlanView( workPlanView );
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a report of the selected workplan.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the currently viewed task for printing.
    /// </summary>
    void PreviewCurrentTask()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          // The task preview is given the selectedWorkPlan field rather than the workplan shown in
          // workPlanView.
          reportGenerator.PreviewTaskView( taskView, selectedWorkPlan );
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a report of the selected task.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the currently selected workplan (and related tasks) for printing.
    /// </summary>
    void PreviewCurrentWorkplanTasks()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          reportGenerator.PreviewCurrentWorkPlanTasks( workPlanView );
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a report of the selected workplan and its tasks.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the displayed analysis table for printing.
    /// </summary>
    void PreviewCurrentAnalysisTable()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          // Views are tested in a fixed order (activity, constraint, reason) with the task view as
          // the fallback when none of the other three is visible; those three set LandscapeReport
          // to false, while the task view leaves the generator's own setting and passes true as
          // the last argument.
          if( activityReportView.Visible )
          {
            reportGenerator.LandscapeReport = false;

            reportGenerator.PreviewAnalysisTable( activityReportView, cboReportType.Text, cboResponsibility.Text, false );
          }
          else if( constraintReportView.Visible )
          {
            reportGenerator.LandscapeReport = false;

            reportGenerator.PreviewAnalysisTable( constraintReportView, cboReportType.Text, cboResponsibility.Text, false );
          }
          else if( reasonReportView.Visible )
          {
            reportGenerator.LandscapeReport = false;

            reportGenerator.PreviewAnalysisTable( reasonReportView, cboReportType.Text, cboResponsibility.Text, false );
          }
          else
          {
            reportGenerator.PreviewAnalysisTable( taskReportView, cboReportType.Text, cboResponsibility.Text, true );
          }
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a report of the selected analysis.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the displayed analysis chart for printing.
    /// </summary>
    void PreviewCurrentChart()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          // Uses the same visibility order and task-view fallback as the table preview, but sets
          // no page orientation.
          if( activityReportView.Visible )
          {
            reportGenerator.PreviewAnalysisChart( activityReportView );
          }
          else if( constraintReportView.Visible )
          {
            reportGenerator.PreviewAnalysisChart( constraintReportView );
          }
          else if( reasonReportView.Visible )
          {
            reportGenerator.PreviewAnalysisChart( reasonReportView );
          }
          else
          {
            reportGenerator.PreviewAnalysisChart( taskReportView );
          }
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a chart of the selected analysis.",
                         "Problem Previewing Chart",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews all available analysis tables for printing.
    /// </summary>
    void PreviewAllAnalysisTables()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          reportGenerator.PreviewAllAnalysisTables();
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a report of the analyses.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the current dashboard.
    /// </summary>
    void PreviewDashboard()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          reportGenerator.PreviewDashboard();
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a dashboard report.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the currently listed constrained tasks.
    /// </summary>
    void PreviewConstrainedTasks()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          // Both the constrained-task and failed-task previews are built from workPlanView, so
          // they cover the workplan that view currently shows.
          reportGenerator.PreviewConstrainedTasks( workPlanView );
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a list of constrained tasks.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Previews the currently listed failed tasks.
    /// </summary>
    void PreviewFailedTasks()
    {
      try
      {
        using( ReportGenerator reportGenerator = new ReportGenerator( editor ) )
        {
          reportGenerator.ReportFooter = Text;

          reportGenerator.PreviewFailedTasks( workPlanView );
        }
      }
      catch
      {
        MessageBox.Show( "Unable to preview a list of failed tasks.",
                         "Problem Previewing Report",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Warning );
      }
    }

    /// <summary>
    /// Save the currently selected analysis table to a file.
    /// </summary>
    void SaveTableAs()
    {
      saveAnalysisAsFileDialog.Title = "Save Table";

      saveAnalysisAsFileDialog.Filter = "Excel Tab Delimited File (*.xls)|*.xls|All files (*.*)|*.*";

      saveAnalysisAsFileDialog.DefaultExt = "xls";

      // The report type's text is offered as the default file name.
      saveAnalysisAsFileDialog.FileName = cboReportType.Text;

      if( saveAnalysisAsFileDialog.ShowDialog( this ) == DialogResult.OK )
      {
        try
        {
          // The file is plain text: a report line, an optional responsibility line, then whatever
          // text the visible view's ListView value produces when passed to TextWriter.Write.
          using( StreamWriter writer = new StreamWriter( saveAnalysisAsFileDialog.FileName ) )
          {
            writer.WriteLine( string.Format( "Report: {0}", cboReportType.SelectedItem.Text ) );

            if( activityReportView.Visible )
            {
              writer.Write( activityReportView.ListView );
            }
            else if( constraintReportView.Visible )
            {
              writer.Write( constraintReportView.ListView );
            }
            else if( reasonReportView.Visible )
            {
              writer.Write( reasonReportView.ListView );
            }
            else
            {
              // Only the task report gets a responsibility line, and only while the responsibility
              // box is enabled; the other three views write none.
              if( cboResponsibility.Enabled )
              {
                writer.WriteLine( string.Format( "For: {0}", cboResponsibility.Text ) );
              }

              writer.Write( taskReportView.ListView );
            }

            writer.Close();
          }
        }
        catch
        {
          // Any exception from creating or writing the file, such as an invalid or locked path,
          // ends in this warning.
          MessageBox.Show( "Unable to save the table in an Excel text file format.",
                           "Problem Exporting Workplans",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Warning );
        }
      }
    }

    /// <summary>
    /// Save the currently selected analysis chart to a file.
    /// </summary>
    void SaveChartAs()
    {
      saveAnalysisAsFileDialog.Title = "Save Chart";

      saveAnalysisAsFileDialog.Filter = "Bitmap (*.bmp)|*.bmp" +
                                        "|EMF Enhanced Metafile Format (*.emf)|*.emf" +
                                        "|Graphics Interchange Format (*.gif)|*.gif" +
                                        "|Joint Photographic Experts Group (*.jpg)|*.jpg" +
                                        "|W3C Portable Network Graphics (*.png)|*.png";

      // FileDialog.FilterIndex is one-based and follows the order of the filter entries, so
      // SaveChart receives 1 for bmp up to 5 for png; reordering the filter changes which format
      // each index means.
      saveAnalysisAsFileDialog.DefaultExt = "bmp";

      saveAnalysisAsFileDialog.FileName = cboReportType.Text;

      if( saveAnalysisAsFileDialog.ShowDialog( this ) == DialogResult.OK )
      {
        // Uses the same visibility order and task-view fallback as the previews; an exception from
        // SaveChart is not caught here.
        if( activityReportView.Visible )
        {
          activityReportView.SaveChart( saveAnalysisAsFileDialog.FileName, saveAnalysisAsFileDialog.FilterIndex );
        }
        else if( constraintReportView.Visible )
        {
          constraintReportView.SaveChart( saveAnalysisAsFileDialog.FileName, saveAnalysisAsFileDialog.FilterIndex );
        }
        else if( reasonReportView.Visible )
        {
          reasonReportView.SaveChart( saveAnalysisAsFileDialog.FileName, saveAnalysisAsFileDialog.FilterIndex );
        }
        else
        {
          taskReportView.SaveChart( saveAnalysisAsFileDialog.FileName, saveAnalysisAsFileDialog.FilterIndex );
        }
      }
    }

    /// <summary>
    /// Handles the 'Print Document' object's 'BeginPrint' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void printDocument_BeginPrint( object sender, PrintEventArgs e )
    {
      // PrintDocument raises BeginPrint once per job before the first PrintPage, so the data is
      // copied and the page cursor reset once for each print job.
      InitialisePrintDocument();
    }

    /// <summary>
    /// Initialises the print document for printing.
    /// </summary>
    void InitialisePrintDocument()
    {
      // Resetting the cursor makes a second job start again from the first item, and a zero width
      // tells PrintPage to measure the name column again.
      itemIndex = 0;

      nameColumnWidth = 0;

      titleString = string.Format( "Report: {0}", cboReportType.SelectedItem );

      // An empty subtitle tells PrintPage to leave out the responsibility line; unlike
      // SaveTableAs, the subtitle is used whichever view is visible.
      subtitleString = cboResponsibility.Enabled
                       ? string.Format( "For: {0}", cboResponsibility.Text )
                       : string.Empty;

      if( activityReportView.Visible )
      {
        columnHeadingString = activityReportView.ColumnHeadingString;

        // Copying the items into an array gives the page loop a fixed list to index, so adding or
        // removing items in the view during printing does not shift the pages.
        itemArray = new ListViewItem[activityReportView.ListViewItems.Count];

        activityReportView.ListViewItems.CopyTo( itemArray, 0 );
      }
      else if( constraintReportView.Visible )
      {
        columnHeadingString = constraintReportView.ColumnHeadingString;

        itemArray = new ListViewItem[constraintReportView.ListViewItems.Count];

        constraintReportView.ListViewItems.CopyTo( itemArray, 0 );
      }
      else if( reasonReportView.Visible )
      {
        columnHeadingString = reasonReportView.ColumnHeadingString;

        itemArray = new ListViewItem[reasonReportView.ListViewItems.Count];

        reasonReportView.ListViewItems.CopyTo( itemArray, 0 );
      }
      else
      {
        columnHeadingString = taskReportView.ColumnHeadingString;

        itemArray = new ListViewItem[taskReportView.ListViewItems.Count];

        taskReportView.ListViewItems.CopyTo( itemArray, 0 );
      }

      printDocument.DocumentName = cboReportType.SelectedItem.ToString();

      // The form's pageSettings become the default for every page of this job.
      printDocument.DefaultPageSettings = pageSettings;
    }

    /// <summary>
    /// Handles the 'Print Document' object's 'PrintPage' event.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="ppeArgs">Event arguments.</param>
    void printDocument_PrintPage( object sender, PrintPageEventArgs ppeArgs )
    {
      var graphics = ppeArgs.Graphics;

      // With GraphicsUnit.Display a printer draws in hundredths of an inch, the same unit as
      // MarginBounds, so margin positions and font heights can be mixed directly.
      graphics.PageUnit = GraphicsUnit.Display;

      // Three header lines are counted before any items: the title, the blank gap and the column
      // headings; a subtitle adds a fourth. They are counted as body lines even though they use
      // the heading font.
      var linesPrinted = 3;

      var xPosition = (float)ppeArgs.MarginBounds.Left;

      var initialYPosition = (float)ppeArgs.MarginBounds.Top;

      var yPosition = initialYPosition;

      // Lines per page are the margin height divided by the body line height, rounded to the
      // nearest whole number; for example, a 900-unit margin and an 18-unit line give 50 lines,
      // leaving 47 for items after the three header lines.
      var linesPerPage = Convert.ToInt32( ppeArgs.MarginBounds.Height / fontForPrintingBody.GetHeight( graphics ) );

      var stringFormat = new StringFormat();

      // The name column is measured only on the first page of a job, so later pages reuse the same
      // width and their columns line up.
      if( nameColumnWidth == 0 )
      {
        nameColumnWidth = SubItemWidth( 0, graphics );
      }

      float[] tabStops = { numberColumnWidth, numberColumnWidth, numberColumnWidth, numberColumnWidth };

      // The first tab stop lands at nameColumnWidth, because the offset plus the first entry is
      // nameColumnWidth, and the next three follow numberColumnWidth apart; for example, 200 and
      // 60 give stops at 200, 260, 320 and 380.
      stringFormat.SetTabStops( nameColumnWidth - numberColumnWidth, tabStops );

      // Print the report title.
      graphics.DrawString( titleString, fontForPrintingHeadings, Brushes.Black, xPosition, initialYPosition, stringFormat );

      // Print responsibility title.
      if( subtitleString != string.Empty )
      {
        yPosition += fontForPrintingHeadings.GetHeight( graphics );

        graphics.DrawString( subtitleString, fontForPrintingHeadings, Brushes.Black, xPosition, yPosition, stringFormat );

        linesPrinted++;
      }

      // Print any column headings.
      yPosition += 2 * fontForPrintingHeadings.GetHeight( graphics );

      // The title, subtitle and headings are drawn again on every page, because all positions are
      // local and start again at the top margin on each call.
      graphics.DrawString( columnHeadingString, fontForPrintingHeadings, Brushes.Black, xPosition, yPosition, stringFormat );

      yPosition += fontForPrintingHeadings.GetHeight( graphics );

      // Print the rest of the report.
      while( linesPrinted < linesPerPage && itemIndex < itemArray.Length )
      {
        // Each item is drawn on one line using its string form and the shared tab stops; rows are
        // not checked against the bottom margin, only counted against linesPerPage.
        graphics.DrawString( itemArray[itemIndex].ToString(),
                             fontForPrintingBody, Brushes.Black,
                             xPosition,
                             yPosition,
                             stringFormat );

        yPosition += fontForPrintingBody.GetHeight( graphics );

        linesPrinted++;

        itemIndex++;
      }

      // Check whether there was more text than could be printed on the page.
      // If so, indicate there's another page to print.
      if( itemIndex < itemArray.Length )
      {
        ppeArgs.HasMorePages = true;
      }
      else
      {
        ppeArgs.HasMorePages = false;
      }
    }

    /// <summary>
    /// Correctly calulates the width of the specified item's subitem.
    /// </summary>
    float SubItemWidth( int subItemIndex, Graphics graphics )
    {
      // Returns the widest measured text plus 25 units of padding, but never less than 150; for
      // example, a widest text of 180 gives 205, while texts all narrower than 125 leave 150. An
      // empty array also returns 150.
      var subItemWidth = 150f;

      for( var itemNumber = 0; itemNumber < itemArray.Length; itemNumber++ )
      {
        // Every item must have a subitem at subItemIndex; index 0 is the item's own text.
        var candidateWidth = graphics.MeasureString( itemArray[itemNumber].SubItems[subItemIndex].Text, fontForPrintingBody ).Width + 25;

        subItemWidth = candidateWidth > subItemWidth ? candidateWidth : subItemWidth;
      }

      return subItemWidth;
    }

    /// <summary>
    /// Handles the 'Click' event of the 'btnCreateWorkplan' button.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void BtnCreateWorkplanClick( object sender, EventArgs e )
    {
      StartNewWorkplanCycle();
    }

    /// <summary>
    /// Handles the 'Click' event of the 'btnRemoveWorkplan' button.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void BtnRemoveWorkplanClick( object sender, EventArgs e )
    {
      ShowDialogAboutWorkplanRemoval();
    }

    /// <summary>
    /// Handles the 'Click' event of the workflow buttons.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void BtnWorkflowClick( object sender, EventArgs e )
    {
      // This handler is shared by the workflow buttons, so the sender must be a RibbonButton that
      // is registered as a key in buttonToStageMap.
      var button = (RibbonButton)sender;

      // Map the clicked button to the corrsponding workflow stage and make a change to that stage.
      var stage = buttonToStageMap[button];

      workflowEngine.Change( stage );
    }

    /// <summary>
    /// Handles the 'Click' event of the 'btnNextStep' button.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void BtnNextStepClick( object sender, EventArgs e )
    {
      ChangeStage( workflowEngine.NextStage );
    }

    /// <summary>
    /// Handles the 'Click' event of the 'btnPreviousStep' button.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void BtnPreviousStepClick( object sender, EventArgs e )
    {
      ChangeStage( workflowEngine.Stage );
    }

    /// <summary>
    /// Handles the 'Click' event of the 'Advice' button.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event arguments.</param>
    void BtnAdviceClick( object sender, EventArgs e )
    {
      // The advice dialog is given the workflow engine, and its dialog result is not used.
      var managerAdviceDialog = new ManagerAdviceDialog( workflowEngine );

      managerAdviceDialog.ShowDialog( this );
    }

    #endregion

    #endregion

  }
}
