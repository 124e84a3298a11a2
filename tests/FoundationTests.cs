/*
 * Tests three parts of the desktop foundation: the recent-files list kept by the application
 * settings, the Shutdown flag of the registration and licence dialogs, and the activation path
 * that falls back to e-mail. Each test drives the real types and reaches private fields and
 * handlers by reflection. Modal windows are answered either from their Shown event or from a
 * Windows Forms timer, whose ticks run inside the modal message loop on the same thread. The
 * settings test writes the real settings file, so it keeps the old bytes and restores them, or
 * deletes the file, in its finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Velnotro.Common.Logging;
using Velnotro.Common.Srm;
using Velnotro.Windows.Forms.Common;
using Velnotro.Windows.Forms.Settings;
using Xunit;

namespace Velnotro.Tests
{
    public class FoundationTests
    {
        /// <summary>
        /// Four fresh buttons numbered 1 to 4; the settings object shows one recent file per
        /// button, and the assertions below show it holds at most four.
        /// </summary>
        private static RibbonButton[] MruButtons()
        {
            return Enumerable.Range(1, 4).Select(i => new RibbonButton(i.ToString())).ToArray();
        }

        /// <summary>
        /// The settings file is the user's own; it is put back as it was.
        /// </summary>
        [Fact]
        public void RecentFilesAreKeptNewestFirstAcrossSaveAndLoad()
        {
            // The path is read from the private static fileName field, so the test works on the
            // same file the application uses.
            string file = (string)typeof(ApplicationSettings).GetField("fileName", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // A null here records that no file existed, which the finally block turns into a
            // delete rather than a rewrite.
            byte[] before = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                // Whatever the file already held is loaded first, but the five distinct names
                // added below push any earlier entries out of the four slots.
                var settings = new ApplicationSettings(null, MruButtons());
                settings.Load();
                // Traced: after a to e the list is e, d, c, b, newest first, with a dropped;
                // adding b again moves it to the front, giving b, e, d, c.
                foreach (string name in new[] { "a.aml", "b.aml", "c.aml", "d.aml", "e.aml", "b.aml" })
                {
                    settings.AddMruFile(Path.Combine("plans", name));
                }
                // Removing d leaves b, e, c, so the fourth slot is empty after the reload.
                settings.RemoveMruFile(Path.Combine("plans", "d.aml"));
                settings.Save();

                // A new settings object over new buttons sees only what Save wrote, not the state
                // held in memory.
                RibbonButton[] buttons = MruButtons();
                new ApplicationSettings(null, buttons).Load();
                // An empty slot has a null Tag; the other slots hold the full path, so only the
                // file name is compared.
                Assert.Equal(new[] { "b.aml", "e.aml", "c.aml", null }, buttons.Select(b => b.Tag == null ? null : Path.GetFileName((string)b.Tag)));
                // The unused fourth button is hidden rather than left showing a stale entry.
                Assert.Equal(new[] { true, true, true, false }, buttons.Select(b => b.Visible));
            }
            finally
            {
                if (before == null)
                {
                    File.Delete(file);
                }
                else
                {
                    File.WriteAllBytes(file, before);
                }
            }
        }

        [Fact]
        public void RegistrationAndLicenceDialogsAskToShutDownWhileTheLicenceRuntimeRefuses()
        {
            // LicenseDialog is typed here as RegistrationDialog, so both go through the same loop.
            // Closing in Shown ends ShowDialog at once, with no choice made.
            foreach (RegistrationDialog dialog in new[] { new RegistrationDialog(), new LicenseDialog(Feature.VelnoTro) })
            {
                dialog.Shown += (sender, e) => dialog.Close();
                dialog.ShowDialog();
                Assert.True(dialog.Shutdown);
                // Each dialog is disposed in the loop because ShowDialog does not dispose it on
                // close.
                dialog.Dispose();
            }
        }

        /// <summary>
        /// The Activate click, reached by reflection: the server attempt fails, the question offering
        /// e-mail is answered Yes and the mail stand-in's notice closed from a timer. The activation data
        /// file goes to the log folder, which the programs' log appender makes; the refusing runtime
        /// gives no data, so it is empty.
        /// </summary>
        [Fact]
        public void FailedServerActivationOffersEmailAndWritesTheMailWithTheActivationData()
        {
            // The activation data file is written into Logger.TempFolder, which is created here so
            // that the write can succeed.
            Directory.CreateDirectory(Logger.TempFolder);
            // Taking one second off lets the mail file written during the click pass the
            // LastWriteTime filter despite the file system's timestamp resolution.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // The key goes into the private txtProductKey box with surrounding spaces; the
            // expected subject shows it without them.
            var activator = new LicenseActivator();
            ((TextBox)typeof(LicenseActivator).GetField("txtProductKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(activator)).Text = " ABCD-EFGH-IJKL-MNOP ";
            var captions = new StringBuilder();
            // Invoke below blocks in each message box's modal loop, which still dispatches this
            // timer's ticks, so the boxes are answered every 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // A message box is found as an open form whose type is nested inside MessageBox.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox));
                if (box != null)
                {
                    captions.Append(box.Text).Append(';');
                    // Yes to the activation-failure question takes the e-mail route; any later box
                    // gets OK so that the handler can return.
                    box.DialogResult = box.Text == "Unable to Activate License" ? DialogResult.Yes : DialogResult.OK;
                }
            };
            timer.Start();
            // The handler runs synchronously and returns only after every box it opened has been
            // answered, so the timer can be disposed next.
            typeof(LicenseActivator).GetMethod("btnSubmitProductKey_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(activator, new object[] { null, EventArgs.Empty });
            timer.Dispose();

            string subject = "Activation Required for Product Key: ABCD-EFGH-IJKL-MNOP";
            // The captions show the order: first the failure question, then the notice captioned
            // with the mail subject.
            Assert.Equal("Unable to Activate License;" + subject + ";", captions.ToString());
            Assert.Equal(string.Empty, File.ReadAllText(Path.Combine(Logger.TempFolder, "Activation.c2v")));
            // The newest Mail-*.eml in the temp folder written since start is taken as this run's
            // mail, and it is deleted after it has been read.
            FileInfo mail = new DirectoryInfo(Path.GetTempPath()).GetFiles("Mail-*.eml").Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).Last();
            string text = File.ReadAllText(mail.FullName);
            mail.Delete();
            // The subject appears in the mail as the Base64 of its UTF-8 bytes, so the test
            // searches for that form.
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes(subject)), text);
            Assert.Contains("filename=\"Activation.c2v\"", text);
        }
    }
}
