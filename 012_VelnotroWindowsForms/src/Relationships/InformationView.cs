/*
 * Shows one information flow of the model beside the Builder's list of flows: its name, the
 * activity producing it, the activities consuming it and its documents, which can be attached and
 * detached here. The view reads the flow again after every change the editor makes; double-clicking
 * a consumer asks the navigator to select that activity.
 */
using System;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class InformationView : UserControl
    {
        private IProjectEditor editor;
        private IProjectNavigator navigator;
        private IInformationFlow information;
        private readonly Label lblName = new Label { Dock = DockStyle.Top, Height = 24, Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold) };
        private readonly Label lblProducer = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly ListView consumersView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
        private readonly DocumentListView documentsView = new DocumentListView { Dock = DockStyle.Fill, Mode = DocumentListViewMode.BoundToInformation };

        public InformationView()
        {
            consumersView.Columns.Add("WBS", 60);
            consumersView.Columns.Add("Consumer", 250);
            consumersView.DoubleClick += consumersView_DoubleClick;
            var splViews = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            var grpConsumers = new GroupBox { Text = "Consumers", Dock = DockStyle.Fill };
            var grpDocuments = new GroupBox { Text = "Documents", Dock = DockStyle.Fill };
            grpConsumers.Controls.Add(consumersView);
            grpDocuments.Controls.Add(documentsView);
            splViews.Panel1.Controls.Add(grpConsumers);
            splViews.Panel2.Controls.Add(grpDocuments);
            Controls.Add(splViews);
            Controls.Add(lblProducer);
            Controls.Add(lblName);
            Visible = false;
        }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            if (this.editor != null)
            {
                this.editor.AfterCommit -= editor_AfterChange;
                this.editor.AfterUndo -= editor_AfterChange;
                this.editor.AfterRedo -= editor_AfterChange;
            }
            this.editor = editor;
            this.navigator = navigator;
            editor.AfterCommit += editor_AfterChange;
            editor.AfterUndo += editor_AfterChange;
            editor.AfterRedo += editor_AfterChange;
            documentsView.Initialise(editor);
            Show(null);
        }

        /// <summary>
        /// Shows the flow, or hides the view for null.
        /// </summary>
        public void Show(IInformationFlow information)
        {
            this.information = information;
            UpdateView();
        }

        private void editor_AfterChange(ITransaction transaction)
        {
            UpdateView();
        }

        /// <summary>
        /// A flow no longer in the model, such as one just removed, hides the view.
        /// </summary>
        private void UpdateView()
        {
            Visible = information != null && editor.Project.Model.Information.Contains(information);
            if (!Visible) return;

            lblName.Text = information.Name;
            lblProducer.Text = information.Producer == null
                ? "No producer"
                : string.Format("Produced by {0} {1}", information.Producer.WbsNode.Label, information.Producer.Name);
            consumersView.Items.Clear();
            foreach (IActivity consumer in information.Consumers)
            {
                var item = new ListViewItem(new[] { consumer.WbsNode.Label, consumer.Name }) { Tag = consumer };
                consumersView.Items.Add(item);
            }
            documentsView.Show(information);
        }

        private void consumersView_DoubleClick(object sender, EventArgs e)
        {
            if (consumersView.SelectedItems.Count > 0 && navigator != null)
            {
                var consumer = (IActivity)consumersView.SelectedItems[0].Tag;
                navigator.Execute(new SelectWbsNodeCommand(this, consumer.WbsNode));
            }
        }
    }
}
