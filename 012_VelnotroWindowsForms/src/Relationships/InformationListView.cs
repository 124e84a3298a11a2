/*
 * Lists information flows: the model's (Unbound, in the Builder's information tab), an activity's
 * outputs (BoundToProducer, in the activity view) or any given flows, such as a document's
 * (EditOnly: flows are edited, never added or removed here). Add makes a flow in one transaction,
 * as an output of the shown activity when bound to it, and keeps it only when its dialog closes
 * with OK. Remove takes an output from the shown activity, or takes a flow out of the model after
 * detaching it from its producer and consumers.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Modelling.Common.Wbs;
using Velnotro.Windows.Helpers;

namespace Velnotro.Windows.Forms.Relationships
{
    public class InformationListView : ModelListView<IInformationFlow>
    {
        private IProjectNavigator navigator;
        private IActivity activity;
        private readonly ToolStripSeparator mnuNavigateSeparator = new ToolStripSeparator();
        private readonly ToolStripMenuItem mnuNavigateToProducer = new ToolStripMenuItem("Navigate To Producer");

        public InformationListView()
        {
            Columns.Add("Information", 200);
            Columns.Add("Documents", 40, HorizontalAlignment.Right);
            Columns.Add("State", 100);
            Columns.Add("WBS", 60);
            Columns.Add("Producer", 200);
            ContextMenuStrip.Items.Add(mnuNavigateSeparator);
            ContextMenuStrip.Items.Add(mnuNavigateToProducer);
            mnuNavigateToProducer.Click += mnuNavigateToProducer_Click;
            ImageLoader.LoadImages(this, imlImages);
        }

        public InformationListViewMode Mode { get; set; }

        public void Initialise(IProjectEditor editor, IProjectNavigator navigator)
        {
            this.navigator = navigator;
            Connect(editor);
        }

        /// <summary>
        /// Shows the activity's outputs, which Add and Remove then change.
        /// </summary>
        public void Show(IActivity activity)
        {
            this.activity = activity;
            ShowItems(activity.Outputs);
        }

        public void Show(IInformationFlows informationFlows)
        {
            ShowItems(informationFlows);
        }

        protected override ListViewItem CreateRow(IInformationFlow information)
        {
            return new InformationListViewItem(editor.Project.Model, information);
        }

        protected override void RefreshRow(ListViewItem row)
        {
            ((InformationListViewItem)row).Refresh();
        }

        public override void Add()
        {
            if (Mode == InformationListViewMode.EditOnly) return;

            editor.Begin();
            var command = new AddInformationToModelCommand(editor.Project.Model, "New Information");
            editor.Execute(command);
            if (Mode == InformationListViewMode.BoundToProducer)
            {
                editor.Execute(new AddOutputToActivityCommand(activity, command.Information));
            }

            var dialog = new InformationDialog(editor, command.Information);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                editor.Commit();
            }
            else
            {
                editor.Rollback();
            }
        }

        public override void Edit()
        {
            if (SelectedItem == null) return;
            new InformationDialog(editor, SelectedItem).ShowDialog(this);
        }

        public override void Remove()
        {
            if (Mode == InformationListViewMode.EditOnly || SelectedItem == null) return;

            editor.Begin();
            foreach (IInformationFlow information in SelectedItemList)
            {
                if (Mode == InformationListViewMode.BoundToProducer)
                {
                    editor.Execute(new RemoveOutputFromActivityCommand(activity, information));
                    continue;
                }
                if (information.Producer != null)
                {
                    editor.Execute(new RemoveOutputFromActivityCommand(information.Producer, information));
                }
                foreach (IActivity consumer in information.Consumers.ToList())
                {
                    editor.Execute(new RemoveDependencyFromActivityCommand(consumer, information));
                }
                editor.Execute(new RemoveInformationFromModelCommand(editor.Project.Model, information));
            }
            editor.Commit();
        }

        private void mnuNavigateToProducer_Click(object sender, System.EventArgs e)
        {
            navigator.Execute(new SelectWbsNodeCommand(this, SelectedItem.Producer.WbsNode));
        }

        protected override void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            base.contextMenuStrip_Opening(sender, e);
            mnuAdd.Visible = Mode != InformationListViewMode.EditOnly;
            mnuRemove.Visible &= Mode != InformationListViewMode.EditOnly;
            mnuNavigateToProducer.Visible = navigator != null && SelectedItem != null && SelectedItem.Producer != null;
            mnuNavigateSeparator.Visible = mnuNavigateToProducer.Visible;
        }
    }
}
