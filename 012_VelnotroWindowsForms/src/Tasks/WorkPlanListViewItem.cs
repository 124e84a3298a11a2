 /*
  * Represents one work plan as a list row. The constructor creates the blank subitems, and Refresh
  * fills them from the plan. Refresh can be called again to show later changes to the plan.
  */
 using Velnotro.Modelling.Common;
using Velnotro.Modelling.Common.Manager;
using Velnotro.Modelling.Common.Projects;

namespace Velnotro.Windows.Forms.Tasks
{
 using Velnotro.Modelling.Common.Manager;
 using Velnotro.Modelling.Common.Projects;
 using System.Windows.Forms;

 public class WorkPlanListViewItem : ListViewItem
 {
  private readonly WorkPlan workPlan;

  public WorkPlanListViewItem(WorkPlan workPlan)
  {
   this.workPlan = workPlan;

   // SubItems[0] is the item's own text, so these seven are indices 1 to 7, which Refresh writes.
   int    itemsToCreate = 7;

   for (int subItemIndex = 0; subItemIndex < itemsToCreate; subItemIndex++)
   {
    this.SubItems.Add("");
   }

   this.Refresh();
  }

  public WorkPlan WorkPlan
  {
   get { return this.workPlan; }
  }

  public void Refresh()
  {
   // The key must name an image in the owning view's small image list for an icon to show.
   this.ImageKey  = "closed";
   this.Text      = this.workPlan.ToString();

   this.SubItems[1].Text = this.workPlan.Issue.ToString();
   this.SubItems[2].Text = ProjectWriter.FormatDate(this.workPlan.Period.Start);
   this.SubItems[3].Text = ProjectWriter.FormatDate(this.workPlan.Period.Finish);
   this.SubItems[4].Text = ProjectWriter.FormatDate(this.workPlan.FocusPeriod.Start);
   this.SubItems[5].Text = ProjectWriter.FormatDate(this.workPlan.FocusPeriod.Finish);
   this.SubItems[6].Text = this.workPlan.Status.ToString();
   this.SubItems[7].Text = this.workPlan.ActiveTasks.Count.ToString();
  }
 }
}
