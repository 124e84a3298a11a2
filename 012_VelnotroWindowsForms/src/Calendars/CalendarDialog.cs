// SCAFFOLD
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common.Calendars;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Calendars
{
    public class CalendarDialog : BuilderDialog
    {
        public CalendarDialog(IProjectEditor editor, ICalendar calendar)
        {
            throw new NotImplementedException();
        }
    }
}
