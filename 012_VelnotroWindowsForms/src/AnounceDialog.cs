/*
 * Shows a caption and announcement text given at construction. The constructor only stores both,
 * and they are applied when the dialog is first shown, placing the text in a read-only rich text
 * box tinted with the base dialog's Light colour.
 */
using System;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    /// <summary>
    /// Dialog to announcements to user.
    /// </summary>
    public partial class AnounceDialog : VelnotroDialog
    {
        private readonly string title;
        private readonly string anouncement;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="title">string</param>
        /// <param name="anouncement">string</param>
        public AnounceDialog(string title, string anouncement)
        {
            this.title = title;
            this.anouncement = anouncement;
            InitializeComponent();
        }

        private void AnounceDialog_Shown(object sender, EventArgs e)
        {
            Text = title;
            rtfAnounce.Text = anouncement;
            rtfAnounce.BackColor = Light;
        }
    }
}
