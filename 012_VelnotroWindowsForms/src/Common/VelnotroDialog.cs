using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    /// <summary>
    /// The base of the programs' dialogs: the program's logo in the lower corner, on the light colour of the
    /// programs' scheme.
    /// </summary>
    public class VelnotroDialog : Form
    {
        /// <summary>
        /// The light colour of the scheme, behind dialogs and charts.
        /// </summary>
        public static readonly Color Light = Color.FromArgb(235, 241, 250);

        protected PictureBox pctLogo;

        public VelnotroDialog()
        {
            pctLogo = new PictureBox();
            pctLogo.Image = ImageLoader.GetLogo();
            pctLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            Controls.Add(pctLogo);
            ApplyColorScheme(this);
        }

        /// <summary>
        /// The mid colour of the scheme, behind the splitters between views.
        /// </summary>
        public static readonly Color Mid = Color.FromArgb(191, 210, 236);

        /// <summary>
        /// Colours the control with the scheme.
        /// </summary>
        public static void ApplyColorScheme(Control control)
        {
            control.BackColor = Light;
        }
    }

    /// <summary>
    /// The base of the Design Builder's dialogs.
    /// </summary>
    public class BuilderDialog : VelnotroDialog
    {
    }

    /// <summary>
    /// The base of the Design Manager's dialogs.
    /// </summary>
    public class ManagerDialog : VelnotroDialog
    {
    }

    /// <summary>
    /// A dialog that edits one item, closed by its OK and Cancel buttons.
    /// </summary>
    public class ObjectDialog : ManagerDialog
    {
        protected Button btnOk;
        protected Button btnCancel;

        /// <summary>
        /// The item edited; null until one is given or made.
        /// </summary>
        protected object item;

        /// <summary>
        /// The item to edit, given before the dialog is shown; null for a new one.
        /// </summary>
        public object Item
        {
            get { return item; }
            set { item = value; }
        }

        public ObjectDialog()
        {
            btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
