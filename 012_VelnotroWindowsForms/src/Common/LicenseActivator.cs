/*
 * Takes a product key and, when the server attempt throws HaspActivationNetworkException, asks
 * whether to activate by email. On Yes, activation data from Protector.GetActivationC2v is written
 * to Activation.c2v in Logger.TempFolder and attached to an Outlook message whose subject names
 * the trimmed key. The click handler drives this whole path, and the helpers share no state beyond
 * the key text box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Microsoft.Office.Interop.Outlook;

namespace Velnotro.Windows.Forms.Common
{
    public class LicenseActivator : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtProductKey;
        private System.Windows.Forms.Button btnSubmitProductKey;

        public LicenseActivator()
        {
            InitializeComponent();
        }

        private void btnSubmitProductKey_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                ActivateViaServer();
                MessageBox.Show(string.Format("Product Key {0} has been successfully activated", txtProductKey.Text),
                     "Activation Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (HaspActivationNetworkException ex)
            {
                string message = string.Format("Unable to access the VelnoTro license server. Access restrictions may be in place on your network\n\r\n\rReason: {0}\n\r\n\rWould you like to activate your software via email?", ex.Message);
                DialogResult result = MessageBox.Show(message,
                    "Unable to Activate License", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes ends the attempt with nothing written.
                if (result == System.Windows.Forms.DialogResult.Yes)
                    ActivateViaEmail();
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void ActivateViaServer()
        {
            throw new HaspActivationNetworkException();
        }

        private void ActivateViaEmail()
        {
            // Trimming keeps surrounding spaces out of the subject line.
            string productKey = txtProductKey.Text.Trim();
            string c2vData = Velnotro.Common.Srm.Protector.GetActivationC2v();

            // write a .C2V attachment
            string path = Path.Combine(Logger.TempFolder, "Activation.c2v");
            // Passing false overwrites any earlier Activation.c2v, so each attempt attaches only
            // the latest data.
            using (StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.UTF8))
            {
                sw.Write(c2vData);
            }

            // create a subject
            string subject = string.Format("Activation Required for Product Key: {0}", productKey);

            SendEmail("support@vendor.example", subject, path);
        }

        private static void SendEmail(string to, string subject, params string[] attachments)
        {
            Microsoft.Office.Interop.Outlook.Application outlook = new Microsoft.Office.Interop.Outlook.ApplicationClass();
            MailItem mail = (MailItem)outlook.CreateItem(OlItemType.olMailItem);
            mail.To = to;
            mail.Subject = subject;
            foreach (string attachment in attachments)
                mail.Attachments.Add(attachment, Type.Missing, Type.Missing, Type.Missing);

            // Passing true shows the message modally, so the click handler waits until the user
            // closes it; sending is left to the user.
            mail.Display(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box spans x 0 to 374 and the button x 380 to 456, the control's full width; the
        /// anchors let the box stretch while the button stays pinned right.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtProductKey = new System.Windows.Forms.TextBox();
            this.btnSubmitProductKey = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtProductKey
            // 
            this.txtProductKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductKey.BackColor = System.Drawing.SystemColors.Window;
            this.txtProductKey.Location = new System.Drawing.Point(0, 3);
            this.txtProductKey.MaxLength = 19;
            this.txtProductKey.Name = "txtProductKey";
            this.txtProductKey.Size = new System.Drawing.Size(374, 20);
            this.txtProductKey.TabIndex = 3;
            // 
            // btnSubmitProductKey
            // 
            this.btnSubmitProductKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmitProductKey.Location = new System.Drawing.Point(380, 0);
            this.btnSubmitProductKey.Name = "btnSubmitProductKey";
            this.btnSubmitProductKey.Size = new System.Drawing.Size(76, 25);
            this.btnSubmitProductKey.TabIndex = 4;
            this.btnSubmitProductKey.Text = "&Activate";
            this.btnSubmitProductKey.UseVisualStyleBackColor = true;
            this.btnSubmitProductKey.Click += new System.EventHandler(this.btnSubmitProductKey_Click);
            // 
            // LicenseActivator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtProductKey);
            this.Controls.Add(this.btnSubmitProductKey);
            this.Name = "LicenseActivator";
            this.Size = new System.Drawing.Size(456, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
