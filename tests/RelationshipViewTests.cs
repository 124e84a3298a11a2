/*
 * Drives the relationship list views and the report generator on real forms against a model built
 * with ModelBuilder, then checks both the model and the view after each step. The views open modal
 * dialogs, and the call that shows one does not return until the dialog closes. So WhenShown must
 * be armed before that call, and it answers the dialog from inside the dialog's message loop. Each
 * test keeps its state in its own ModelBuilder, whose Editor records the transactions that the
 * tests count and undo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Preview;
using Velnotro.Modelling.Common.Activities;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Modelling.Common.Relationships;
using Velnotro.Windows.Forms.Relationships;
using Velnotro.Windows.Forms.Reports;
using Velnotro.Windows.Helpers;
using Xunit;

namespace Velnotro.Tests
{
    public class RelationshipViewTests
    {
        /// <summary>
        /// Acts on the next dialog of the type once it is shown, from the dialog's own message loop.
        /// </summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // The timer ticks on the UI thread, so its Tick handler runs inside the dialog's modal
            // loop and keeps polling every 50 ms until a matching form is up.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Only visible forms count, so a form of type T that is open but hidden is skipped
                // and the timer keeps ticking.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog != null)
                {
                    // Disposing the timer before act runs means the action is applied to one
                    // dialog only, so a later dialog of the same type needs its own WhenShown
                    // call.
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        private static void Close(Form dialog, DialogResult result, string name = null)
        {
            if (name != null)
            {
                // Find searches child controls recursively, and the [0] index throws if no control
                // is called txtName, so a name should only be passed for dialogs that have that
                // box.
                dialog.Controls.Find("txtName", true)[0].Text = name;
            }
            // Setting DialogResult on a form shown modally closes it and ends ShowDialog with that
            // result.
            dialog.DialogResult = result;
        }

        private static T OnForm<T>(T control) where T : Control
        {
            // The control is hosted on a shown form so that it gets a window handle and its list
            // items work as they do on screen.
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        [Fact]
        public void InformationListViewAddsEditsAndRemovesFlowsThroughTheEditor()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            IActivity survey = model.Activity(design, "Survey", 5);
            IActivity drawings = model.Activity(design, "Drawings", 3);
            var view = OnForm(new InformationListView { Mode = InformationListViewMode.Unbound });
            view.Initialise(model.Editor, new ProjectNavigator());
            view.Show(model.Project.Model.Information);
            int before = model.Editor.Transactions.Count;

            // A cancelled Add must leave both the model and the transaction count unchanged, even
            // though a name was typed into the dialog.
            WhenShown<InformationDialog>(dialog => Close(dialog, DialogResult.Cancel, "Dropped"));
            view.Add();
            Assert.Equal(0, model.Project.Model.Information.Count);
            Assert.Equal(before, model.Editor.Transactions.Count);

            // An accepted Add adds the flow and records exactly one more transaction.
            WhenShown<InformationDialog>(dialog => Close(dialog, DialogResult.OK, "Site survey"));
            view.Add();
            IInformationFlow added = model.Project.Model.Information.Single();
            Assert.Equal("Site survey", added.Name);
            Assert.Equal(before + 1, model.Editor.Transactions.Count);

            // Edit works on the selected item, so the first row is selected before it is called.
            view.Items[0].Selected = true;
            WhenShown<InformationDialog>(dialog => Close(dialog, DialogResult.OK, "Survey report"));
            view.Edit();
            Assert.Equal("Survey report", added.Name);
            Assert.Equal("Survey report", view.Items[0].Text);

            // The flow created by linking two activities shows up in the view without another call
            // to Show, so the list now holds two items.
            IInformationFlow linked = model.Link(survey, drawings).Information;
            Assert.Equal(2, view.Items.Count);
            view.SelectedItems.Clear();
            // The linked flow is picked by its Information rather than by row index, because the
            // test does not fix its place in the list.
            view.Items.Cast<InformationListViewItem>().Single(item => item.Information == linked).Selected = true;
            view.Remove();
            Assert.Equal(new[] { added }, model.Project.Model.Information.ToArray());
            // Removing a flow that links two activities also clears it from the source's outputs
            // and from the target's dependencies.
            Assert.Empty(survey.Outputs);
            Assert.Empty(drawings.Dependencies);
            Assert.Single(view.Items.Cast<ListViewItem>());

            // One Undo restores both the link and its row in the view.
            model.Editor.Undo();
            Assert.Same(linked, survey.Outputs.Single());
            Assert.Equal(2, view.Items.Count);
        }

        [Fact]
        public void DocumentListViewListsDocumentsAndAttachesOneToAFlow()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            IInformationFlow flow = model.Link(model.Activity(design, "Survey", 5), model.Activity(design, "Drawings", 3)).Information;
            var view = OnForm(new DocumentListView { Mode = DocumentListViewMode.BoundToModel });
            view.Initialise(model.Editor);
            view.Show(model.Project.Model.Documents);
            // The empty name is dropped on import, leaving two documents. The row texts are sorted
            // before the comparison because the view's order is not checked.
            view.Import(new[] { "Site plan", "", "Soil report" });
            Assert.Equal(new[] { "Site plan", "Soil report" }, view.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(text => text).ToArray());

            IDocument plan = model.Project.Model.Documents["Site plan"];
            view.SelectDocument(plan);
            view.AttachDocuments(flow);
            Assert.Same(plan, flow.Documents.Single());
            // Sub-item 3 of the selected row shows the name of the flow the document is attached
            // to.
            Assert.Equal(flow.Name, ((DocumentListViewItem)view.SelectedItems[0]).SubItems[3].Text);

            // Remove acts on the selected document, dropping it from the model and detaching it
            // from the flow.
            view.Remove();
            Assert.Equal(1, model.Project.Model.Documents.Count);
            Assert.Equal(0, flow.Documents.Count);
        }

        [Fact]
        public void ReportGeneratorBuildsTheWbsReportPages()
        {
            var model = new ModelBuilder();
            var design = model.Heading("Design");
            model.Activity(design, "Survey", 5);
            model.Activity(model.Heading("Build"), "Foundations", 10);
            C1PrintDocument document = null;
            int pages = 0;
            // The dialog is captured while PreviewWbsTree is still showing it modally, and its
            // document and page count are read before Close lets that call return.
            WhenShown<DocumentPreviewDialog>(dialog =>
            {
                document = dialog.Document;
                pages = ((C1PrintPreviewControl)dialog.Controls.Find("c1PrintPreview", true)[0]).PreviewPane.PageCount;
                dialog.Close();
            });

            using (var generator = new ReportGenerator(model.Editor) { ReportFooter = "Velnotro - Bridge" })
            {
                generator.PreviewWbsTree(null);
            }

            // Row 0 is not checked. Rows 1 to 4 hold the headings and activities in tree order,
            // with activity names indented by four spaces and the duration in column 2.
            var table = document.Body.Children.OfType<RenderTable>().Single();
            Assert.Equal(5, table.Cells.RowCount);
            Assert.Equal("Design", table.Cells[1, 1].Text);
            Assert.Equal(new[] { "    Survey", "5" }, new[] { table.Cells[2, 1].Text, table.Cells[2, 2].Text });
            Assert.Equal("    Foundations", table.Cells[4, 1].Text);
            // The footer set on the generator ends up as the text of the body's last child.
            Assert.StartsWith("Velnotro - Bridge", ((RenderText)document.Body.Children.Last()).Text);
            Assert.Equal(1, pages);
        }
    }
}
