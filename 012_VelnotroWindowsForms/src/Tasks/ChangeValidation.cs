/*
 * Holds a confirmation prompt: the constructor builds Message via string.Format from a format
 * string and arguments and defaults to OK/Cancel buttons with a question icon; Stage and Cancel
 * are plain settable values.
 */
using Velnotro.Modelling.Common.Manager;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Tasks
{
    public class ChangeValidation
    {
        public ChangeValidation(string message, params object[] args)
        {
            Message = string.Format(message, args);
            Options = MessageBoxButtons.OKCancel;
            Status = MessageBoxIcon.Question;
        }

        public MessageBoxButtons Options { get; set; }

        public MessageBoxIcon Status { get; set; }

        public string Message { get; set; }

        public WorkplanStage Stage { get; set; }

        public bool Cancel { get; set; }
    }
}
