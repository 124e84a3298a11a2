/*
 * A list row bound to one stage, which is also stored in Tag. Its text is the stage name, read at
 * construction and again on each Refresh, since the row does not follow later renames by itself.
 */
using System.Windows.Forms;

using Velnotro.Modelling.Common.Activities;

namespace Velnotro.Windows.Forms.Activities
{
	/// <summary>
	/// Listview item for a stage
	/// </summary>
	public class StageListViewItem : ListViewItem
	{
		private readonly IStage stage;

		/// <summary>
		/// Stage listview item constructor
		/// </summary>
		/// <param name="stage">IStage</param>
		public StageListViewItem(IStage stage)
		{
			this.stage = stage;
			Tag = stage;
			UpdateView();
		}

		/// <summary>
		/// Returns the stage
		/// </summary>
		public IStage Stage
		{
			get { return stage; }
		}

		/// <summary>
		/// Updates the display
		/// </summary>
		public void Refresh()
		{
			UpdateView();
		}

		private void UpdateView()
		{
			Text = stage.Name;
		}
	}
}
