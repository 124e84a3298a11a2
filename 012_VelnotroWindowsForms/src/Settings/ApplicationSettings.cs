using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using C1.Win.C1Ribbon;
using Velnotro.Common.Logging;

namespace Velnotro.Windows.Forms.Settings
{
    /// <summary>
    /// The user's settings of the running program: its recently used files, shown on the program's
    /// recent-file buttons (the newest first, each with its path in Tag), and the options of the
    /// <see cref="OptionsDialog"/>. They are kept in an XML file in the user's application data folder.
    /// </summary>
    public class ApplicationSettings
    {
        private static readonly string fileName = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Velnotro Design Suite", Logger.ExeName + ".Settings.xml");

        /// <summary>
        /// Whether the activity view keeps its header fixed; one option for the user, set in the options dialog.
        /// </summary>
        internal static bool fixActivityHeader;

        private readonly IList<RibbonButton> mruButtons;
        private readonly List<string> mruFiles = new List<string>();

        /// <param name="form">The program's main form, whose recent-file buttons are given.</param>
        /// <param name="mruButtons">The recent-file buttons, from the newest file's to the oldest's.</param>
        public ApplicationSettings(Form form, IList<RibbonButton> mruButtons)
        {
            this.mruButtons = mruButtons;
        }

        public bool FixActivityHeader
        {
            get { return fixActivityHeader; }
        }

        /// <summary>
        /// Reads the settings file, if there is one, and shows its recent files on the buttons.
        /// </summary>
        public void Load()
        {
            mruFiles.Clear();
            if (File.Exists(fileName))
            {
                XElement settings = XElement.Load(fileName);
                fixActivityHeader = (bool)settings.Element("FixActivityHeader");
                mruFiles.AddRange(settings.Elements("MruFile").Select(e => e.Value).Take(mruButtons.Count));
            }
            ShowMruFiles();
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            new XElement("ApplicationSettings",
                new XElement("FixActivityHeader", fixActivityHeader),
                mruFiles.Select(f => new XElement("MruFile", f))).Save(fileName);
        }

        /// <summary>
        /// Puts the file first among the recent files, dropping the oldest one when all the buttons are taken.
        /// </summary>
        public void AddMruFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            mruFiles.Remove(fileName);
            mruFiles.Insert(0, fileName);
            if (mruFiles.Count > mruButtons.Count)
            {
                mruFiles.RemoveAt(mruButtons.Count);
            }
            ShowMruFiles();
        }

        public void RemoveMruFile(string fileName)
        {
            mruFiles.Remove(fileName);
            ShowMruFiles();
        }

        private void ShowMruFiles()
        {
            for (int i = 0; i < mruButtons.Count; i++)
            {
                string file = i < mruFiles.Count ? mruFiles[i] : null;
                mruButtons[i].Tag = file;
                mruButtons[i].Text = file == null ? (i + 1).ToString() : string.Format("{0} {1}", i + 1, Path.GetFileName(file));
                mruButtons[i].ToolTip = file;
                mruButtons[i].Visible = file != null;
            }
        }
    }
}
