namespace Velnotro.Windows.Forms.Reports
{
    partial class ReasonReportView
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
            this.pnlChart = new System.Windows.Forms.Panel();
            this.c1ChartReasons = new C1.Win.C1Chart.C1Chart();
            this.reasonReportListView = new ReasonReportListView();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartReasons)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.c1ChartReasons);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Visible = false;
            // 
            // c1ChartReasons
            // 
            this.c1ChartReasons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1ChartReasons.Interaction.Enabled = true;
            this.c1ChartReasons.Name = "c1ChartReasons";
            this.c1ChartReasons.ToolTip.Enabled = true;
            // 
            // reasonReportListView
            // 
            this.reasonReportListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reasonReportListView.FullRowSelect = true;
            this.reasonReportListView.GridLines = true;
            this.reasonReportListView.Name = "reasonReportListView";
            this.reasonReportListView.UseCompatibleStateImageBehavior = false;
            this.reasonReportListView.View = System.Windows.Forms.View.Details;
            // 
            // ReasonReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.reasonReportListView);
            this.Name = "ReasonReportView";
            this.Size = new System.Drawing.Size(1016, 598);
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1ChartReasons)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlChart;
        private C1.Win.C1Chart.C1Chart c1ChartReasons;
        private ReasonReportListView reasonReportListView;
    }
}
