namespace Velnotro.Windows.Forms.Reports
{
    partial class ConstraintReportView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConstraintReportView));
            this.pnlChart = new System.Windows.Forms.Panel();
            this.c1ChartProgress2 = new C1.Win.C1Chart.C1Chart();
            this.c1ChartProgress = new C1.Win.C1Chart.C1Chart();
            this.c1ChartProgress3 = new C1.Win.C1Chart.C1Chart();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.constraintReportListView = new ConstraintReportListView();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress3)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlChart
            // 
            this.pnlChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChart.Controls.Add(this.c1ChartProgress2);
            this.pnlChart.Controls.Add(this.c1ChartProgress);
            this.pnlChart.Controls.Add(this.c1ChartProgress3);
            this.pnlChart.Location = new System.Drawing.Point(0, 0);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(1016, 598);
            this.pnlChart.TabIndex = 0;
            this.pnlChart.Visible = false;
            // 
            // c1ChartProgress2
            // 
            this.c1ChartProgress2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1ChartProgress2.Interaction.Enabled = true;
            this.c1ChartProgress2.Location = new System.Drawing.Point(0, 0);
            this.c1ChartProgress2.Name = "c1ChartProgress2";
            this.c1ChartProgress2.PropBag = resources.GetString("c1ChartProgress2.PropBag");
            this.c1ChartProgress2.Size = new System.Drawing.Size(1016, 598);
            this.c1ChartProgress2.TabIndex = 1;
            this.c1ChartProgress2.ToolTip.Enabled = true;
            // 
            // c1ChartProgress
            // 
            this.c1ChartProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1ChartProgress.Interaction.Enabled = true;
            this.c1ChartProgress.Location = new System.Drawing.Point(0, 0);
            this.c1ChartProgress.Name = "c1ChartProgress";
            this.c1ChartProgress.PropBag = resources.GetString("c1ChartProgress.PropBag");
            this.c1ChartProgress.Size = new System.Drawing.Size(1016, 598);
            this.c1ChartProgress.TabIndex = 0;
            this.c1ChartProgress.ToolTip.Enabled = true;
            // 
            // c1ChartProgress3
            // 
            this.c1ChartProgress3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1ChartProgress3.Interaction.Enabled = true;
            this.c1ChartProgress3.Location = new System.Drawing.Point(0, 0);
            this.c1ChartProgress3.Name = "c1ChartProgress3";
            this.c1ChartProgress3.PropBag = resources.GetString("c1ChartProgress3.PropBag");
            this.c1ChartProgress3.Size = new System.Drawing.Size(1016, 598);
            this.c1ChartProgress3.TabIndex = 2;
            this.c1ChartProgress3.ToolTip.Enabled = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // constraintReportListView
            // 
            this.constraintReportListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.constraintReportListView.Location = new System.Drawing.Point(0, 0);
            this.constraintReportListView.Name = "constraintReportListView";
            this.constraintReportListView.Size = new System.Drawing.Size(1016, 598);
            this.constraintReportListView.TabIndex = 2;
            this.constraintReportListView.UseCompatibleStateImageBehavior = false;
            this.constraintReportListView.View = System.Windows.Forms.View.Details;
            // 
            // ConstraintReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.constraintReportListView);
            this.Name = "ConstraintReportView";
            this.Size = new System.Drawing.Size(1016, 598);
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlChart;
        private C1.Win.C1Chart.C1Chart c1ChartProgress;
        private C1.Win.C1Chart.C1Chart c1ChartProgress2;
        private C1.Win.C1Chart.C1Chart c1ChartProgress3;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private ConstraintReportListView constraintReportListView;
    }
}
