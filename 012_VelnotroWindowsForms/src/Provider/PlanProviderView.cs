/*
 * Shows how the project is linked to a planning program: the provider named in the project's
 * synchronizer, the description of the provider given (none when null) and each setting of the
 * connection, attributes and child elements alike, with its value.
 */
using System.Windows.Forms;
using System.Xml;
using Velnotro.Integration.Common;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Provider
{
    public class PlanProviderView : UserControl
    {
        private readonly Label lblProvider = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly Label lblDescription = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly ListView settingsView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };

        public PlanProviderView()
        {
            settingsView.Columns.Add("Setting", 150);
            settingsView.Columns.Add("Value", 250);
            Controls.Add(settingsView);
            Controls.Add(lblDescription);
            Controls.Add(lblProvider);
        }

        public void Initialise(IProjectEditor editor, IPlanProvider provider)
        {
            ProjectSynchronizer synchronizer = editor.Project.Synchronizer;
            lblProvider.Text = "Provider: " + synchronizer.Provider;
            lblDescription.Text = provider == null ? string.Empty : provider.Description;
            settingsView.Items.Clear();
            if (synchronizer.ConnectionSettings == null) return;
            foreach (XmlAttribute attribute in synchronizer.ConnectionSettings.Attributes)
            {
                settingsView.Items.Add(new ListViewItem(new[] { attribute.Name, attribute.Value }));
            }
            foreach (XmlNode setting in synchronizer.ConnectionSettings.ChildNodes)
            {
                settingsView.Items.Add(new ListViewItem(new[] { setting.Name, setting.InnerText }));
            }
        }
    }
}
