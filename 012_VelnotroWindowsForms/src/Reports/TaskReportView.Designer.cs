namespace Velnotro.Windows.Forms.Reports
{
    partial class TaskReportView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskReportView));
            this.pnlChart = new System.Windows.Forms.Panel();
            this.c1ChartProgress = new C1.Win.C1Chart.C1Chart();
            this.c1ChartProgress3 = new C1.Win.C1Chart.C1Chart();
            this.c1ChartProgress2 = new C1.Win.C1Chart.C1Chart();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.taskReportListView = new Velnotro.Windows.Forms.Reports.TaskReportListView();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlChart
            // 
            this.pnlChart.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.pnlChart.Controls.Add(this.c1ChartProgress);
            this.pnlChart.Controls.Add(this.c1ChartProgress3);
            this.pnlChart.Controls.Add(this.c1ChartProgress2);
            this.pnlChart.Location = new System.Drawing.Point(0, 0);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(1016, 598);
            this.pnlChart.TabIndex = 0;
            this.pnlChart.Visible = false;
            // 
            // c1ChartProgress
            // 
            this.c1ChartProgress.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.c1ChartProgress.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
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
            this.c1ChartProgress3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.c1ChartProgress3.Interaction.Enabled = true;
            this.c1ChartProgress3.Location = new System.Drawing.Point(0, 0);
            this.c1ChartProgress3.Name = "c1ChartProgress3";
            this.c1ChartProgress3.PropBag = resources.GetString("c1ChartProgress3.PropBag");
            this.c1ChartProgress3.Size = new System.Drawing.Size(1016, 598);
            this.c1ChartProgress3.TabIndex = 2;
            this.c1ChartProgress3.ToolTip.Enabled = true;
            // 
            // c1ChartProgress2
            // 
            this.c1ChartProgress2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.c1ChartProgress2.Interaction.Enabled = true;
            this.c1ChartProgress2.Location = new System.Drawing.Point(0, 0);
            this.c1ChartProgress2.Name = "c1ChartProgress2";
            this.c1ChartProgress2.PropBag = resources.GetString("c1ChartProgress2.PropBag");
            this.c1ChartProgress2.Size = new System.Drawing.Size(1016, 598);
            this.c1ChartProgress2.TabIndex = 1;
            this.c1ChartProgress2.ToolTip.Enabled = true;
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
            // taskReportListView
            // 
            this.taskReportListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.taskReportListView.Location = new System.Drawing.Point(0, 0);
            this.taskReportListView.Name = "taskReportListView";
            this.taskReportListView.Size = new System.Drawing.Size(1016, 598);
            this.taskReportListView.TabIndex = 4;
            this.taskReportListView.UseCompatibleStateImageBehavior = false;
            this.taskReportListView.View = System.Windows.Forms.View.Details;
            // 
            // TaskReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.taskReportListView);
            this.Name = "TaskReportView";
            this.Size = new System.Drawing.Size(1016, 598);
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartProgress2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlChart;
        private C1.Win.C1Chart.C1Chart c1ChartProgress;
        private C1.Win.C1Chart.C1Chart c1ChartProgress2;
        private C1.Win.C1Chart.C1Chart c1ChartProgress3;
        private TaskReportListView taskReportListView;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
  
    }
}
