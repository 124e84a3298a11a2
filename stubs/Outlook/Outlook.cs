/*
 * Stand-in for the Outlook program that Microsoft.Office.Interop.Outlook reaches over COM. It makes
 * mail items only, and sends nothing: displaying a mail item writes it, with its attachments, as a
 * MIME message (.eml) in the temp folder, where a mail program can open and send it, and tells the
 * user where it is.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
    }

    public class ApplicationClass : Application
    {
        public object CreateItem(OlItemType ItemType)
        {
            if (ItemType != OlItemType.olMailItem)
            {
                throw new ArgumentException("Only mail items can be made.", nameof(ItemType));
            }
            return new MailItemClass();
        }
    }

    public interface MailItem
    {
        string To { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }

        /// <summary>
        /// Shows the message; here it is stored as a file in the temp folder.
        /// </summary>
        void Display(object Modal);
    }

    public interface Attachments
    {
        int Count { get; }

        /// <summary>
        /// Attaches the file named by Source; the other arguments are taken and not used.
        /// </summary>
        void Add(object Source, object Type, object Position, object DisplayName);
    }

    internal class MailItemClass : MailItem, Attachments
    {
        private readonly List<string> files = new List<string>();

        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public Attachments Attachments
        {
            get { return this; }
        }

        public int Count
        {
            get { return files.Count; }
        }

        public void Add(object Source, object Type, object Position, object DisplayName)
        {
            files.Add(Path.GetFullPath((string)Source));
        }

        public void Display(object Modal)
        {
            string path = Path.Combine(Path.GetTempPath(), string.Format("Mail-{0:yyyyMMdd-HHmmss-fff}.eml", DateTime.Now));
            File.WriteAllText(path, ToMime(), Encoding.ASCII);
            MessageBox.Show(string.Format("No mail program is available. The message to {0} has been stored, not sent, in:\n\n{1}", To, path),
                Subject, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The message in MIME form, texts in UTF-8 and attachments in base 64.
        /// </summary>
        private string ToMime()
        {
            const string Boundary = "----=_Part_Velnotro";
            StringBuilder mime = new StringBuilder();
            mime.Append("To: ").Append(To).Append("\r\n");
            mime.Append("Subject: =?utf-8?B?").Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(Subject ?? string.Empty))).Append("?=\r\n");
            mime.Append("MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"").Append(Boundary).Append("\"\r\n\r\n");
            mime.Append("--").Append(Boundary).Append("\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n");
            mime.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(Body ?? string.Empty), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                mime.Append("--").Append(Boundary).Append("\r\nContent-Type: application/octet-stream; name=\"").Append(name).Append("\"\r\n");
                mime.Append("Content-Disposition: attachment; filename=\"").Append(name).Append("\"\r\nContent-Transfer-Encoding: base64\r\n\r\n");
                mime.Append(Convert.ToBase64String(File.ReadAllBytes(file), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            }
            mime.Append("--").Append(Boundary).Append("--\r\n");
            return mime.ToString();
        }
    }
}
