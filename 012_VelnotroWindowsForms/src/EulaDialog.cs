using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    /// <summary>
    /// Shows a text the user must accept to go on: Accept closes with OK, Cancel with Cancel.
    /// </summary>
    public class EulaDialog : BuilderDialog
    {
        public EulaDialog(string title, string text)
        {
            Text = title;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 420);

            TextBox txtText = new TextBox();
            txtText.Multiline = true;
            txtText.ReadOnly = true;
            txtText.ScrollBars = ScrollBars.Vertical;
            txtText.Text = text;
            txtText.Location = new Point(12, 12);
            txtText.Size = new Size(536, 358);
            txtText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button btnAccept = new Button();
            btnAccept.Text = "&Accept";
            btnAccept.DialogResult = DialogResult.OK;
            btnAccept.Location = new Point(377, 383);
            btnAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(468, 383);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.AddRange(new Control[] { txtText, btnAccept, btnCancel });
            CancelButton = btnCancel;
            pctLogo.Location = new Point(2, 375);
            pctLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }
    }
}
