/*
 * Ribbon clicks drive all state here: the two view buttons keep exactly one ribbon group and its
 * matching view visible, the test-run buttons delegate straight to the test view, and key releases
 * reuse the undo and redo click handlers.
 */
namespace Velnotro.Design.Builder
{
    using System;
    using System.Windows.Forms;
    using Velnotro.Integration.Common;

    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm, IProviderProgressHandler
    {
        private void btnWizardViewBuild_Click(object sender, System.EventArgs e)
        {
            this.grpWizardBuild.Visible = true;
            this.grpWizardTest.Visible = false;
            // Each view copies the visibility just set on its ribbon group, so the panel shown
            // always matches the group; moving these lines above the group assignments would show
            // the wrong panel.
            this.wizardViewBuild.Visible = this.grpWizardBuild.Visible;
            this.wizardViewTest.Visible = this.grpWizardTest.Visible;
        }
        private void btnWizardViewTest_Click(object sender, System.EventArgs e)
        {
            // Mirror of the build handler: the test group and panel become visible, and the build
            // ones are hidden.
            this.grpWizardBuild.Visible = false;
            this.grpWizardTest.Visible = true;
            this.wizardViewBuild.Visible = this.grpWizardBuild.Visible;
            this.wizardViewTest.Visible = this.grpWizardTest.Visible;
        }
        private void btnWizardTestRunAdd_Click(object sender, System.EventArgs e)
        {
            // Test-run handlers forward with no checks of their own, so they run even while the
            // test view is hidden.
            this.wizardViewTest.Add();
        }
        private void btnWizardTestRunPlay_Click(object sender, System.EventArgs e)
        {
            this.wizardViewTest.Play();
        }
        private void btnWizardTestRunStop_Click(object sender, System.EventArgs e)
        {
            this.wizardViewTest.Stop();
        }
        private void btnWizardTestRunBack_Click(object sender, System.EventArgs e)
        {
            this.wizardViewTest.Back();
        }
        private void btnWizardTestRunNext_Click(object sender, System.EventArgs e)
        {
            this.wizardViewTest.Next();
        }
        private void btnWizardTestRunEdit_Click(object sender, System.EventArgs e)
        {
            this.wizardViewTest.Edit();
        }
        private void btnWizardTestRunRemove_Click(object sender, System.EventArgs e)
        {
            this.wizardViewTest.Remove();
        }
        private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys.Next is Page Down and triggers undo by calling the undo button's own handler,
            // with this form as sender.
            if (e.KeyCode == System.Windows.Forms.Keys.Next)
            {
                this.btnUndo_Click(this, new System.EventArgs());
                // Setting SuppressKeyPress also marks the event as handled.
                e.SuppressKeyPress = true;
            }
            // Keys.Prior is Page Up and triggers redo; a key code matches at most one of the two
            // checks.
            if (e.KeyCode == System.Windows.Forms.Keys.Prior)
            {
                this.btnRedo_Click(this, new System.EventArgs());
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, and managed parts are
            // released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
