/*
 * Binds the caller's document to the preview control in the constructor, replacing the document
 * the designer code creates. On Load, a non-null document gets the pane settings and is then
 * reflowed so its pages are laid out for display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Preview;

using Velnotro.Windows.Forms;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.Reports
{
	/// <summary>
	/// Form used when printing reports to the screen.  Allows the user to perform limited actions
	/// once the report has been viewed, including printing, etc.
	/// </summary>
	/// 
	public class DocumentPreviewDialog : ManagerDialog
	{
		private IContainer components;
		private Button btnClose;
		private Panel pnlPreview;
		private C1PrintPreviewControl c1PrintPreview;
		private C1PrintDocument printDocument;

		public DocumentPreviewDialog(C1PrintDocument document)
		{
			InitializeComponent();
            printDocument = document;
            c1PrintPreview.Document = printDocument;
		}

		public C1PrintDocument Document
		{
			get
			{
				return printDocument;
			}
			// Assigning here changes the field that Load checks and binds the document to the
			// preview control.
			set
			{
				printDocument = value;
				c1PrintPreview.Document = printDocument;
			}
		}

		private void DocumentPreviewDialog_Load(object sender, EventArgs e)
		{
			if (printDocument != null)
			{
				SetPreviewPane();
				printDocument.Reflow();
			}
		}

		/// <summary>
		/// Hides the left and top page margins, removes the padding between pages and shows pages
		/// at actual size.
		/// </summary>
		private void SetPreviewPane()
		{
			c1PrintPreview.PreviewPane.HideMarginsState = HideMarginsFlags.None;
			c1PrintPreview.PreviewPane.HideMargins = HideMarginsFlags.Left | HideMarginsFlags.Top;
			c1PrintPreview.PreviewPane.PagesPaddingSmall = new Size(0, 0);
			c1PrintPreview.PreviewPane.ZoomMode = ZoomModeEnum.ActualSize;
		}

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentPreviewDialog));
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.c1PrintPreview = new C1.Win.C1Preview.C1PrintPreviewControl();
            this.printDocument = new C1.C1Preview.C1PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
            this.pnlPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreview.PreviewPane)).BeginInit();
            this.c1PrintPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(2, 420);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(486, 429);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 28);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // pnlPreview
            // 
            this.pnlPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPreview.Controls.Add(this.c1PrintPreview);
            this.pnlPreview.Location = new System.Drawing.Point(0, 0);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(582, 421);
            this.pnlPreview.TabIndex = 15;
            // 
            // c1PrintPreview
            // 
            this.c1PrintPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1PrintPreview.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreview.Name = "c1PrintPreview";
            // 
            // c1PrintPreview.PreviewOutlineView
            // 
            this.c1PrintPreview.PreviewOutlineView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1PrintPreview.PreviewOutlineView.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreview.PreviewOutlineView.Name = "OutlineView";
            this.c1PrintPreview.PreviewOutlineView.Size = new System.Drawing.Size(165, 427);
            this.c1PrintPreview.PreviewOutlineView.TabIndex = 0;
            this.c1PrintPreview.PreviewPane.IntegrateExternalTools = true;
            this.c1PrintPreview.PreviewPane.TabIndex = 0;
            this.c1PrintPreview.PreviewTextSearchPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.c1PrintPreview.PreviewTextSearchPanel.Location = new System.Drawing.Point(530, 0);
            this.c1PrintPreview.PreviewTextSearchPanel.MinimumSize = new System.Drawing.Size(200, 240);
            this.c1PrintPreview.PreviewTextSearchPanel.Name = "PreviewTextSearchPanel";
            this.c1PrintPreview.PreviewTextSearchPanel.Size = new System.Drawing.Size(200, 453);
            this.c1PrintPreview.PreviewTextSearchPanel.TabIndex = 0;
            this.c1PrintPreview.PreviewTextSearchPanel.Visible = false;
            // 
            // c1PrintPreview.PreviewThumbnailView
            // 
            this.c1PrintPreview.PreviewThumbnailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1PrintPreview.PreviewThumbnailView.HideSelection = false;
            this.c1PrintPreview.PreviewThumbnailView.Location = new System.Drawing.Point(0, 0);
            this.c1PrintPreview.PreviewThumbnailView.Name = "ThumbnailView";
            this.c1PrintPreview.PreviewThumbnailView.OwnerDraw = true;
            this.c1PrintPreview.PreviewThumbnailView.Size = new System.Drawing.Size(165, 370);
            this.c1PrintPreview.PreviewThumbnailView.TabIndex = 0;
            this.c1PrintPreview.PreviewThumbnailView.ThumbnailSize = new System.Drawing.Size(96, 96);
            this.c1PrintPreview.PreviewThumbnailView.UseImageAsThumbnail = false;
            this.c1PrintPreview.Size = new System.Drawing.Size(582, 421);
            this.c1PrintPreview.StatusBarVisible = false;
            this.c1PrintPreview.TabIndex = 0;
            this.c1PrintPreview.Text = "c1PrintPreviewControl1";
            // 
            // c1PrintPreview.ToolBars.File.Open
            // 
            this.c1PrintPreview.ToolBars.File.Open.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.File.Open.Image")));
            this.c1PrintPreview.ToolBars.File.Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.File.Open.Name = "btnFileOpen";
            this.c1PrintPreview.ToolBars.File.Open.Size = new System.Drawing.Size(32, 22);
            this.c1PrintPreview.ToolBars.File.Open.Tag = "C1PreviewActionEnum.FileOpen";
            this.c1PrintPreview.ToolBars.File.Open.ToolTipText = "Open File";
            // 
            // c1PrintPreview.ToolBars.File.PageSetup
            // 
            this.c1PrintPreview.ToolBars.File.PageSetup.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.File.PageSetup.Image")));
            this.c1PrintPreview.ToolBars.File.PageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.File.PageSetup.Name = "btnPageSetup";
            this.c1PrintPreview.ToolBars.File.PageSetup.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.File.PageSetup.Tag = "C1PreviewActionEnum.PageSetup";
            this.c1PrintPreview.ToolBars.File.PageSetup.ToolTipText = "Page Setup";
            // 
            // c1PrintPreview.ToolBars.File.Print
            // 
            this.c1PrintPreview.ToolBars.File.Print.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.File.Print.Image")));
            this.c1PrintPreview.ToolBars.File.Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.File.Print.Name = "btnPrint";
            this.c1PrintPreview.ToolBars.File.Print.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.File.Print.Tag = "C1PreviewActionEnum.Print";
            this.c1PrintPreview.ToolBars.File.Print.ToolTipText = "Print";
            // 
            // c1PrintPreview.ToolBars.File.Reflow
            // 
            this.c1PrintPreview.ToolBars.File.Reflow.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.File.Reflow.Image")));
            this.c1PrintPreview.ToolBars.File.Reflow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.File.Reflow.Name = "btnReflow";
            this.c1PrintPreview.ToolBars.File.Reflow.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.File.Reflow.Tag = "C1PreviewActionEnum.Reflow";
            this.c1PrintPreview.ToolBars.File.Reflow.ToolTipText = "Reflow";
            // 
            // c1PrintPreview.ToolBars.File.Save
            // 
            this.c1PrintPreview.ToolBars.File.Save.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.File.Save.Image")));
            this.c1PrintPreview.ToolBars.File.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.File.Save.Name = "btnFileSave";
            this.c1PrintPreview.ToolBars.File.Save.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.File.Save.Tag = "C1PreviewActionEnum.FileSave";
            this.c1PrintPreview.ToolBars.File.Save.ToolTipText = "Save File";
            // 
            // c1PrintPreview.ToolBars.Navigation.GoFirst
            // 
            this.c1PrintPreview.ToolBars.Navigation.GoFirst.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Navigation.GoFirst.Image")));
            this.c1PrintPreview.ToolBars.Navigation.GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Navigation.GoFirst.Name = "btnGoFirst";
            this.c1PrintPreview.ToolBars.Navigation.GoFirst.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Navigation.GoFirst.Tag = "C1PreviewActionEnum.GoFirst";
            this.c1PrintPreview.ToolBars.Navigation.GoFirst.ToolTipText = "Go To First Page";
            // 
            // c1PrintPreview.ToolBars.Navigation.GoLast
            // 
            this.c1PrintPreview.ToolBars.Navigation.GoLast.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Navigation.GoLast.Image")));
            this.c1PrintPreview.ToolBars.Navigation.GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Navigation.GoLast.Name = "btnGoLast";
            this.c1PrintPreview.ToolBars.Navigation.GoLast.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Navigation.GoLast.Tag = "C1PreviewActionEnum.GoLast";
            this.c1PrintPreview.ToolBars.Navigation.GoLast.ToolTipText = "Go To Last Page";
            // 
            // c1PrintPreview.ToolBars.Navigation.GoNext
            // 
            this.c1PrintPreview.ToolBars.Navigation.GoNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Navigation.GoNext.Image")));
            this.c1PrintPreview.ToolBars.Navigation.GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Navigation.GoNext.Name = "btnGoNext";
            this.c1PrintPreview.ToolBars.Navigation.GoNext.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Navigation.GoNext.Tag = "C1PreviewActionEnum.GoNext";
            this.c1PrintPreview.ToolBars.Navigation.GoNext.ToolTipText = "Go To Next Page";
            // 
            // c1PrintPreview.ToolBars.Navigation.GoPrev
            // 
            this.c1PrintPreview.ToolBars.Navigation.GoPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Navigation.GoPrev.Image")));
            this.c1PrintPreview.ToolBars.Navigation.GoPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Navigation.GoPrev.Name = "btnGoPrev";
            this.c1PrintPreview.ToolBars.Navigation.GoPrev.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Navigation.GoPrev.Tag = "C1PreviewActionEnum.GoPrev";
            this.c1PrintPreview.ToolBars.Navigation.GoPrev.ToolTipText = "Go To Previous Page";
            // 
            // c1PrintPreview.ToolBars.Navigation.HistoryNext
            // 
            this.c1PrintPreview.ToolBars.Navigation.HistoryNext.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Navigation.HistoryNext.Image")));
            this.c1PrintPreview.ToolBars.Navigation.HistoryNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Navigation.HistoryNext.Name = "btnHistoryNext";
            this.c1PrintPreview.ToolBars.Navigation.HistoryNext.Size = new System.Drawing.Size(32, 22);
            this.c1PrintPreview.ToolBars.Navigation.HistoryNext.Tag = "C1PreviewActionEnum.HistoryNext";
            this.c1PrintPreview.ToolBars.Navigation.HistoryNext.ToolTipText = "Next View";
            // 
            // c1PrintPreview.ToolBars.Navigation.HistoryPrev
            // 
            this.c1PrintPreview.ToolBars.Navigation.HistoryPrev.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Navigation.HistoryPrev.Image")));
            this.c1PrintPreview.ToolBars.Navigation.HistoryPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Navigation.HistoryPrev.Name = "btnHistoryPrev";
            this.c1PrintPreview.ToolBars.Navigation.HistoryPrev.Size = new System.Drawing.Size(32, 22);
            this.c1PrintPreview.ToolBars.Navigation.HistoryPrev.Tag = "C1PreviewActionEnum.HistoryPrev";
            this.c1PrintPreview.ToolBars.Navigation.HistoryPrev.ToolTipText = "Previous View";
            // 
            // c1PrintPreview.ToolBars.Navigation.LblOfPages
            // 
            this.c1PrintPreview.ToolBars.Navigation.LblOfPages.Name = "lblOfPages";
            this.c1PrintPreview.ToolBars.Navigation.LblOfPages.Size = new System.Drawing.Size(26, 22);
            this.c1PrintPreview.ToolBars.Navigation.LblOfPages.Tag = "C1PreviewActionEnum.GoPageCount";
            this.c1PrintPreview.ToolBars.Navigation.LblOfPages.Text = "of 0";
            // 
            // c1PrintPreview.ToolBars.Navigation.LblPage
            // 
            this.c1PrintPreview.ToolBars.Navigation.LblPage.Name = "lblPage";
            this.c1PrintPreview.ToolBars.Navigation.LblPage.Size = new System.Drawing.Size(31, 22);
            this.c1PrintPreview.ToolBars.Navigation.LblPage.Tag = "C1PreviewActionEnum.GoPageLabel";
            this.c1PrintPreview.ToolBars.Navigation.LblPage.Text = "Page";
            this.c1PrintPreview.ToolBars.Navigation.ToolTipPageNo = null;
            // 
            // c1PrintPreview.ToolBars.Page.Continuous
            // 
            this.c1PrintPreview.ToolBars.Page.Continuous.Checked = true;
            this.c1PrintPreview.ToolBars.Page.Continuous.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c1PrintPreview.ToolBars.Page.Continuous.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Page.Continuous.Image")));
            this.c1PrintPreview.ToolBars.Page.Continuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Page.Continuous.Name = "btnPageContinuous";
            this.c1PrintPreview.ToolBars.Page.Continuous.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Page.Continuous.Tag = "C1PreviewActionEnum.PageContinuous";
            this.c1PrintPreview.ToolBars.Page.Continuous.ToolTipText = "Continuous View";
            // 
            // c1PrintPreview.ToolBars.Page.Facing
            // 
            this.c1PrintPreview.ToolBars.Page.Facing.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Page.Facing.Image")));
            this.c1PrintPreview.ToolBars.Page.Facing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Page.Facing.Name = "btnPageFacing";
            this.c1PrintPreview.ToolBars.Page.Facing.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Page.Facing.Tag = "C1PreviewActionEnum.PageFacing";
            this.c1PrintPreview.ToolBars.Page.Facing.ToolTipText = "Pages Facing View";
            // 
            // c1PrintPreview.ToolBars.Page.FacingContinuous
            // 
            this.c1PrintPreview.ToolBars.Page.FacingContinuous.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Page.FacingContinuous.Image")));
            this.c1PrintPreview.ToolBars.Page.FacingContinuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Page.FacingContinuous.Name = "btnPageFacingContinuous";
            this.c1PrintPreview.ToolBars.Page.FacingContinuous.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Page.FacingContinuous.Tag = "C1PreviewActionEnum.PageFacingContinuous";
            this.c1PrintPreview.ToolBars.Page.FacingContinuous.ToolTipText = "Pages Facing Continuous View";
            // 
            // c1PrintPreview.ToolBars.Page.Single
            // 
            this.c1PrintPreview.ToolBars.Page.Single.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Page.Single.Image")));
            this.c1PrintPreview.ToolBars.Page.Single.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Page.Single.Name = "btnPageSingle";
            this.c1PrintPreview.ToolBars.Page.Single.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Page.Single.Tag = "C1PreviewActionEnum.PageSingle";
            this.c1PrintPreview.ToolBars.Page.Single.ToolTipText = "Single Page View";
            // 
            // c1PrintPreview.ToolBars.Text.Find
            // 
            this.c1PrintPreview.ToolBars.Text.Find.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Text.Find.Image")));
            this.c1PrintPreview.ToolBars.Text.Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Text.Find.Name = "btnFind";
            this.c1PrintPreview.ToolBars.Text.Find.Size = new System.Drawing.Size(23, 20);
            this.c1PrintPreview.ToolBars.Text.Find.Tag = "C1PreviewActionEnum.Find";
            this.c1PrintPreview.ToolBars.Text.Find.ToolTipText = "Find Text";
            // 
            // c1PrintPreview.ToolBars.Text.Hand
            // 
            this.c1PrintPreview.ToolBars.Text.Hand.Checked = true;
            this.c1PrintPreview.ToolBars.Text.Hand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c1PrintPreview.ToolBars.Text.Hand.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Text.Hand.Image")));
            this.c1PrintPreview.ToolBars.Text.Hand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Text.Hand.Name = "btnHandTool";
            this.c1PrintPreview.ToolBars.Text.Hand.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Text.Hand.Tag = "C1PreviewActionEnum.HandTool";
            this.c1PrintPreview.ToolBars.Text.Hand.ToolTipText = "Hand Tool";
            // 
            // c1PrintPreview.ToolBars.Text.SelectText
            // 
            this.c1PrintPreview.ToolBars.Text.SelectText.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Text.SelectText.Image")));
            this.c1PrintPreview.ToolBars.Text.SelectText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Text.SelectText.Name = "btnSelectTextTool";
            this.c1PrintPreview.ToolBars.Text.SelectText.Size = new System.Drawing.Size(23, 20);
            this.c1PrintPreview.ToolBars.Text.SelectText.Tag = "C1PreviewActionEnum.SelectTextTool";
            this.c1PrintPreview.ToolBars.Text.SelectText.ToolTipText = "Text Select Tool";
            // 
            // c1PrintPreview.ToolBars.Zoom.DropZoomFactor
            // 
            this.c1PrintPreview.ToolBars.Zoom.DropZoomFactor.Name = "dropZoomFactor";
            this.c1PrintPreview.ToolBars.Zoom.DropZoomFactor.Size = new System.Drawing.Size(13, 22);
            this.c1PrintPreview.ToolBars.Zoom.DropZoomFactor.Tag = "C1PreviewActionEnum.ZoomFactor";
            this.c1PrintPreview.ToolBars.Zoom.ToolTipZoomFactor = null;
            // 
            // c1PrintPreview.ToolBars.Zoom.ZoomIn
            // 
            this.c1PrintPreview.ToolBars.Zoom.ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Zoom.ZoomIn.Image")));
            this.c1PrintPreview.ToolBars.Zoom.ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Zoom.ZoomIn.Name = "btnZoomIn";
            this.c1PrintPreview.ToolBars.Zoom.ZoomIn.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Zoom.ZoomIn.Tag = "C1PreviewActionEnum.ZoomIn";
            this.c1PrintPreview.ToolBars.Zoom.ZoomIn.ToolTipText = "Zoom In";
            // 
            // c1PrintPreview.ToolBars.Zoom.ZoomOut
            // 
            this.c1PrintPreview.ToolBars.Zoom.ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Zoom.ZoomOut.Image")));
            this.c1PrintPreview.ToolBars.Zoom.ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Zoom.ZoomOut.Name = "btnZoomOut";
            this.c1PrintPreview.ToolBars.Zoom.ZoomOut.Size = new System.Drawing.Size(23, 22);
            this.c1PrintPreview.ToolBars.Zoom.ZoomOut.Tag = "C1PreviewActionEnum.ZoomOut";
            this.c1PrintPreview.ToolBars.Zoom.ZoomOut.ToolTipText = "Zoom Out";
            // 
            // c1PrintPreview.ToolBars.Zoom.ZoomTool
            // 
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1PrintPreview.ToolBars.Zoom.ZoomInTool,
            this.c1PrintPreview.ToolBars.Zoom.ZoomOutTool});
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.Image = ((System.Drawing.Image)(resources.GetObject("c1PrintPreview.ToolBars.Zoom.ZoomTool.Image")));
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.Name = "btnZoomTool";
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.Size = new System.Drawing.Size(32, 22);
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.Tag = "C1PreviewActionEnum.ZoomInTool";
            this.c1PrintPreview.ToolBars.Zoom.ZoomTool.ToolTipText = "Zoom In Tool";
            // 
            // printDocument
            // 
            this.printDocument.PageLayouts.Default.PageSettings = new C1.C1Preview.C1PageSettings(false, System.Drawing.Printing.PaperKind.Letter, false, "1in", "1in", "1in", "1in");
            // 
            // DocumentPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 469);
            this.Controls.Add(this.pnlPreview);
            this.Controls.Add(this.btnClose);
            this.Name = "DocumentPreviewDialog";
            this.Text = "Print Preview";
            this.Load += new System.EventHandler(this.DocumentPreviewDialog_Load);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.pnlPreview, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
            this.pnlPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreview.PreviewPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PrintPreview)).EndInit();
            this.c1PrintPreview.ResumeLayout(false);
            this.c1PrintPreview.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
