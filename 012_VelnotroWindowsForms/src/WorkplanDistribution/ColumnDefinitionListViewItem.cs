using System.Collections.Generic;
using System.Windows.Forms;

using Velnotro.Workplan.Distribution;


namespace Velnotro.Windows.Forms.WorkplanDistribution {
	/// <summary>
	/// List view row that shows a single column definition.
	/// </summary>
	public class ColumnDefinitionListViewItem : ListViewItem {
		
		private readonly ColumnDefinition definition;

		
		/// <summary>
		/// Creates a row for the given column definition.
		/// </summary>
		/// <param name="definition">The column definition shown by this row.</param>
		public ColumnDefinitionListViewItem( ColumnDefinition definition ) {
			this.definition = definition;
			SubItems.Add(string.Empty);
			SubItems.Add(string.Empty);
		}
		

		/// <summary>
		/// The column definition shown by this row.
		/// </summary>
		public ColumnDefinition Definition {
			get { return definition; }
		}


		/// <summary>
		/// Updates the row texts from the column definition.
		/// </summary>
		public void Refresh() {
			Text = definition.Name;
			SubItems[1].Text = definition.Direction.ToString();
			SubItems[2].Text = definition.Property;
		}
	}
}
