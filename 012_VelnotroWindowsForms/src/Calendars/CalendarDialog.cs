/*
 * Edits one calendar, or makes a new one when given none: its name, parent calendar and working
 * days of the week, and its named non-working days and exceptions (working days that would
 * otherwise not be). Named days are added and removed through the editor at once; OK then writes
 * the name, parent and working days that changed, and Cancel reverts everything the dialog did,
 * the new calendar included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Calendars
{
    public class CalendarDialog : BuilderDialog
    {
        /// <summary>
        /// The placeholder row in the parent list: it is not an ICalendar, so on OK the cast in the
        /// closing handler gives null and the parent is written as an empty id.
        /// </summary>
        private const string noParentText = "[None]";
        private readonly IProjectEditor editor;
        private ICalendar calendar;
        /// <summary>
        /// Taken on Shown before any new calendar is added, so reverting to it also removes that
        /// calendar.
        /// </summary>
        private int cancelCheckpoint;
        private readonly TextBox txtName = new TextBox { Name = "txtName", Width = 250 };
        private readonly ComboBox cboParent = new ComboBox { Name = "cboParent", Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Dictionary<DayOfWeek, CheckBox> dayToCheckBoxMap = new Dictionary<DayOfWeek, CheckBox>();
        private readonly ListBox lstNonWorkingDays = new ListBox { Name = "lstNonWorkingDays", Width = 250, Height = 80 };
        private readonly ListBox lstExceptions = new ListBox { Name = "lstExceptions", Width = 250, Height = 80 };

        public CalendarDialog(IProjectEditor editor, ICalendar calendar)
        {
            this.editor = editor;
            this.calendar = calendar;
            // The named-day lambdas built here read the calendar field when they run, so after
            // Shown they act on the calendar made there, not on the null passed in.
            InitializeComponent();
        }

        /// <summary>
        /// The calendar edited, or made once the dialog has been shown.
        /// </summary>
        public ICalendar Calendar
        {
            get { return calendar; }
        }

        private void CalendarDialog_Shown(object sender, EventArgs e)
        {
            // This must be read before the add command executes, or the revert would keep the new
            // calendar.
            cancelCheckpoint = editor.Checkpoint;
            if (calendar == null)
            {
                var command = new AddCalendarToModelCommand(editor.Project.Model, "New Calendar");
                editor.Execute(command);
                calendar = command.Calendar;
            }

            Text = string.Format("Calendar Editor - [{0}]", calendar.Name);
            txtName.Text = calendar.Name;
            cboParent.Items.Add(noParentText);
            // The calendar itself is left out, so it cannot be picked as its own parent here.
            cboParent.Items.AddRange(editor.Project.Model.Calendars.Where(other => other != calendar).ToArray());
            // The cast lets both sides of ?? share a type; a calendar with no parent selects the
            // placeholder row.
            cboParent.SelectedItem = calendar.Parent ?? (object)noParentText;
            foreach (var pair in dayToCheckBoxMap)
            {
                pair.Value.Checked = calendar.DaysOfWeek.Contains(pair.Key);
            }
            UpdateNamedDays();
        }

        private void UpdateNamedDays()
        {
            // A new array is assigned after each change, so the lists show the calendar's current
            // named days.
            lstNonWorkingDays.DataSource = calendar.NonWorkingDays.ToArray();
            lstExceptions.DataSource = calendar.Exceptions.ToArray();
        }

        private void CalendarDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK, including closing the window by its close box, reverts to
            // the checkpoint.
            if (DialogResult != DialogResult.OK)
            {
                editor.Revert(cancelCheckpoint);
                return;
            }

            // Each command runs only when its value differs, so OK with nothing changed adds no
            // commands.
            ExecuteIf(calendar.Name != txtName.Text, new RenameCalendarCommand(editor.Project.Model, calendar.Id, txtName.Text));
            var parent = cboParent.SelectedItem as ICalendar;
            ExecuteIf(calendar.Parent != parent, new ModifyCalendarParentCommand(editor.Project.Model, calendar.Id, parent == null ? string.Empty : parent.Id));
            var days = dayToCheckBoxMap.Where(pair => pair.Value.Checked).Select(pair => pair.Key).ToList();
            // The set comparison ignores order; the days are written as enum names joined by
            // commas, such as Monday,Friday.
            ExecuteIf(!new HashSet<DayOfWeek>(days).SetEquals(calendar.DaysOfWeek), new ModifyCalendarDaysOfWeekCommand(editor.Project.Model, calendar.Id, string.Join(",", days)));
        }

        private void ExecuteIf(bool changed, ICommand command)
        {
            if (changed)
            {
                editor.Execute(command);
            }
        }

        /// <summary>
        /// A group with the list of named days, a date and a name to add one, and buttons to add
        /// the day given and remove the day selected.
        /// </summary>
        private GroupBox NamedDaysGroup(string text, ListBox list, Func<DateTime, string, ICommand> add, Func<DateTime, ICommand> remove)
        {
            var dtpDay = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
            var txtDayName = new TextBox { Width = 145 };
            var btnAdd = new Button { Text = "Add", Width = 70 };
            var btnRemove = new Button { Text = "Remove", Width = 70 };
            btnAdd.Click += (sender, e) =>
            {
                // A date already in the list is not added again; Date drops the picker's time of
                // day, so dates compare by day alone.
                if (!list.Items.Cast<INamedDay>().Any(day => day.Day == dtpDay.Value.Date))
                {
                    editor.Execute(add(dtpDay.Value.Date, txtDayName.Text));
                    UpdateNamedDays();
                }
            };
            btnRemove.Click += (sender, e) =>
            {
                if (list.SelectedItem != null)
                {
                    // The named day is removed by its date, which is unique in the list because
                    // Add refuses repeated dates.
                    editor.Execute(remove(((INamedDay)list.SelectedItem).Day));
                    UpdateNamedDays();
                }
            };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { list, dtpDay, txtDayName, btnAdd, btnRemove });
            var group = new GroupBox { Text = text, Width = 270, Height = 170 };
            group.Controls.Add(panel);
            return group;
        }

        /// <summary>
        /// Builds all controls in code: a top-down flow panel that wraps into columns, the seven
        /// working-day boxes labelled by the first three letters of each day, and the buttons that
        /// set DialogResult for the closing handler.
        /// </summary>
        private void InitializeComponent()
        {
            var pnlDialog = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true, Padding = new Padding(6) };
            var grpDays = new GroupBox { Text = "Working Days", Width = 270, Height = 90 };
            var pnlDays = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday })
            {
                dayToCheckBoxMap[day] = new CheckBox { Text = day.ToString().Substring(0, 3), Width = 60 };
                pnlDays.Controls.Add(dayToCheckBoxMap[day]);
            }
            grpDays.Controls.Add(pnlDays);
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var pnlButtons = new FlowLayoutPanel { Width = 270, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOk });
            pnlDialog.Controls.AddRange(new Control[]
            {
                new Label { Text = "Name:", AutoSize = true }, txtName, new Label { Text = "Parent:", AutoSize = true }, cboParent, grpDays,
                NamedDaysGroup("Non-Working Days", lstNonWorkingDays,
                    (day, name) => new AddNonWorkingDayToCalendarCommand(calendar, day, name), day => new RemoveNonWorkingDayFromCalendarCommand(calendar, day)),
                NamedDaysGroup("Exceptions", lstExceptions,
                    (day, name) => new AddExceptionToCalendarCommand(calendar, day, name), day => new RemoveExceptionFromCalendarCommand(calendar, day)),
                pnlButtons
            });
            Controls.Add(pnlDialog);
            pctLogo.Location = new System.Drawing.Point(1, 360);
            Controls.SetChildIndex(pctLogo, 0);
            ClientSize = new System.Drawing.Size(580, 400);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Name = "CalendarDialog";
            Text = "Calendar Editor";
            Shown += CalendarDialog_Shown;
            FormClosing += CalendarDialog_FormClosing;
        }
    }
}
