/*
 * Lets the user edit a Mirilio plan connection in a fixed-size, auto-sized dialog whose controls
 * are all built in the constructor. The constructor copies the connection's values into the
 * controls and fills any gaps from the defaults passed in. OnFormClosing copies the values back
 * only when the dialog closes with OK. If the create box is ticked, it then asks the provider to
 * create the plan, and a failure keeps the dialog open with the user's entries still in place.
 */
using System;
using System.Windows.Forms;

namespace Velnotro.Integration.Mirilio.Forms
{
    /// <summary>
    /// Edits the connection to a Mirilio plan: the plan file, project name, WBS source and start date.
    /// OK writes the values into the connection and, where the user chose to create a new plan, creates it
    /// from the start date (a plan that cannot be created is reported and leaves the dialog open); Cancel
    /// leaves the connection as it was.
    /// </summary>
    public class ConnectionDialog : Form
    {
        private readonly MirilioPlanProvider provider;
        private readonly MirilioPlanConnection connection;
        private readonly TextBox filePath = new TextBox { Width = 300 };
        private readonly TextBox projectName = new TextBox { Width = 300 };
        private readonly ComboBox wbsSource = new ComboBox { Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker startDate = new DateTimePicker { Width = 300 };
        private readonly CheckBox create = new CheckBox { Text = "Create a new plan", AutoSize = true };

        public ConnectionDialog(MirilioPlanProvider provider, MirilioPlanConnection connection, string defaultProjectName, DateTime defaultStartDate)
        {
            this.provider = provider;
            // With no connection given, a fresh one is made from the defaults, so the fields below
            // always have something to read and OnFormClosing always has an object to write into.
            this.connection = connection ?? new MirilioPlanConnection { ProjectName = defaultProjectName, StartDate = defaultStartDate };
            Text = "Mirilio Plan";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            filePath.Text = this.connection.FilePath;
            projectName.Text = string.IsNullOrEmpty(this.connection.ProjectName) ? defaultProjectName : this.connection.ProjectName;
            wbsSource.DataSource = Enum.GetValues(typeof(WbsSourceType));
            // The combo box lists every WbsSourceType value, so the connection's current value is
            // always one of its items.
            wbsSource.SelectedItem = this.connection.WbsSource;
            // DateTime.MinValue is treated as "no start date set" and replaced by the default.
            startDate.Value = this.connection.StartDate == DateTime.MinValue ? defaultStartDate : this.connection.StartDate;

            Button browse = new Button { Text = "Browse...", AutoSize = true };
            browse.Click += delegate
            {
                // OverwritePrompt is off because picking an existing plan file is the normal case
                // here, not an overwrite. Only the chosen path is copied back, and nothing is
                // written to disk.
                using (SaveFileDialog fileDialog = new SaveFileDialog { Filter = "Mirilio plans (*.pp)|*.pp", OverwritePrompt = false, FileName = filePath.Text })
                {
                    if (fileDialog.ShowDialog(this) == DialogResult.OK)
                        filePath.Text = fileDialog.FileName;
                }
            };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AcceptButton = ok;
            CancelButton = cancel;

            // Controls fill the three columns row by row in the order they are added. A span of 2
            // makes a control take up the rest of its row, so each row starts with its label in
            // column one.
            TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Padding = new Padding(8) };
            layout.Controls.Add(new Label { Text = "Plan file", AutoSize = true });
            layout.Controls.Add(filePath);
            layout.Controls.Add(browse);
            layout.Controls.Add(new Label { Text = "Project name", AutoSize = true });
            layout.Controls.Add(projectName);
            layout.SetColumnSpan(projectName, 2);
            layout.Controls.Add(new Label { Text = "WBS source", AutoSize = true });
            layout.Controls.Add(wbsSource);
            layout.SetColumnSpan(wbsSource, 2);
            layout.Controls.Add(new Label { Text = "Start date", AutoSize = true });
            layout.Controls.Add(startDate);
            layout.SetColumnSpan(startDate, 2);
            // The empty label fills column one so that the checkbox lines up under the other
            // inputs.
            layout.Controls.Add(new Label());
            layout.Controls.Add(create);
            layout.SetColumnSpan(create, 2);
            layout.Controls.Add(ok);
            layout.Controls.Add(cancel);
            Controls.Add(layout);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The values are only copied back when the dialog closes with OK. Cancel and the close
            // box leave the connection untouched.
            if (DialogResult == DialogResult.OK)
            {
                connection.FilePath = filePath.Text;
                connection.ProjectName = projectName.Text;
                connection.WbsSource = (WbsSourceType)wbsSource.SelectedItem;
                // Only the date part is kept, so a time of day picked up from the picker never
                // reaches the connection.
                connection.StartDate = startDate.Value.Date;
                if (create.Checked)
                {
                    try
                    {
                        // The plan is created from the start date just written, formatted as, for
                        // example, 2024-03-01. The values stay in the connection whether or not
                        // creation succeeds.
                        provider.Create(connection.StartDate.ToString("yyyy-MM-dd"));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Clearing DialogResult and cancelling the close keeps the dialog open, so
                        // the user can correct the entries and press OK again.
                        DialogResult = DialogResult.None;
                        e.Cancel = true;
                    }
                }
            }
            base.OnFormClosing(e);
        }
    }
}
