using System;
using System.Drawing;
using System.Windows.Forms;
using Velnotro.Dashboard.Publishing;

namespace Velnotro.Windows.Forms.DashboardPublishing
{
    /// <summary>
    /// Edits a dashboard publisher configuration in place: the folder the dashboard is published to
    /// and the Excel template it is written from.
    /// </summary>
    public class DashboardConfigView : UserControl
    {
        private readonly TextBox txtOutgoingFolder;
        private readonly TextBox txtExcelTemplate;

        public DashboardConfigView()
        {
            txtOutgoingFolder = AddRow("Outgoing Folder:", 8, delegate
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog(this) == DialogResult.OK) txtOutgoingFolder.Text = dialog.SelectedPath;
            });
            txtExcelTemplate = AddRow("Excel Template:", 40, delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK) txtExcelTemplate.Text = dialog.FileName;
            });
            txtOutgoingFolder.TextChanged += delegate { Config.OutgoingFolder = txtOutgoingFolder.Text; };
            txtExcelTemplate.TextChanged += delegate { Config.ExcelTemplate = txtExcelTemplate.Text.Length == 0 ? null : txtExcelTemplate.Text; };
        }

        /// <summary>
        /// The configuration edited; null until Initialise.
        /// </summary>
        public DashboardPublisherConfig Config { get; set; }

        public void Initialise(DashboardPublisherConfig config)
        {
            Config = config;
            txtOutgoingFolder.Text = config.OutgoingFolder;
            txtExcelTemplate.Text = config.ExcelTemplate;
        }

        private TextBox AddRow(string caption, int top, EventHandler browse)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(3, top + 3);
            label.AutoSize = true;
            TextBox textBox = new TextBox();
            textBox.Location = new Point(100, top);
            textBox.Width = 170;
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Button button = new Button();
            button.Text = "...";
            button.Size = new Size(28, 22);
            button.Location = new Point(275, top - 1);
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.Click += browse;
            Controls.AddRange(new Control[] { label, textBox, button });
            return textBox;
        }
    }
}
