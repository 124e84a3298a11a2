/*
 * Shows column definitions as detail rows and lets the user edit one by double-clicking it. Show
 * stores the project and list, then builds one row per definition; Edit opens a dialog on the
 * selected row's definition and refreshes that row on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Velnotro.Modelling.Common.Projects;
using Velnotro.Windows.Forms;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.WorkplanDistribution {
	/// <summary>
	/// List view that shows and edits column definitions.
	/// </summary>
	public class ColumnDefinitionsView : ListView {
		
		private IProject				project;
		private List<ColumnDefinition>	definitions;
		private IContainer				components;
		private ColumnHeader			hdrName;
		private ColumnHeader			hdrProperty;
		private ColumnHeader			hdrDirection;
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnDefinitionsView"/> class.
		/// </summary>
		public ColumnDefinitionsView() {
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Shows the given column definitions of the project.
		/// </summary>
		public void Show(IProject project, List<ColumnDefinition> definitions) {
			this.project = project;
			// The reference is kept, not copied; UpdateView reads it on each rebuild.
			this.definitions = definitions;
			
			UpdateView();
		}
		
		
		/// <summary>
		/// Rebuilds the rows from the column definitions.
		/// </summary>
		private void UpdateView() {
			// BeginUpdate and EndUpdate stop a repaint per added row.
			BeginUpdate();
			
			Items.Clear();
			
			foreach(ColumnDefinition cd in definitions) {
				ColumnDefinitionListViewItem item = new ColumnDefinitionListViewItem(cd);
				Items.Add(item);
				item.Refresh();
			}

			EndUpdate();
		}
		
		
		private void ColumnDefinitionsViewDoubleClick(object sender, EventArgs e) {
			Edit();
			
		}


		/// <summary>
		/// Opens the dialog for the selected column definition.
		/// </summary>
		public void Edit() {			
			// MultiSelect is off, so at most one row is selected; with none, nothing happens.
			if(SelectedItems.Count == 0) { 
				return;
			}
			
			ColumnDefinitionListViewItem item = (ColumnDefinitionListViewItem)SelectedItems[0];
			ColumnDefinitionDialog dialog = new ColumnDefinitionDialog(project, item.Definition);
			DialogResult result = dialog.ShowDialog(this);
			dialog.Dispose();

			// On any other result the row keeps its old texts.
			if(result == DialogResult.OK) {
				item.Refresh();
			}
		}


		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if ( components != null) {
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		
		
		private void InitializeComponent() {
			this.hdrName = new System.Windows.Forms.ColumnHeader();
			this.hdrProperty = new System.Windows.Forms.ColumnHeader();
			this.hdrDirection = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// hdrName
			// 
			this.hdrName.Text = "Name";
			this.hdrName.Width = 250;
			// 
			// hdrProperty
			// 
			this.hdrProperty.Text = "Field";
			this.hdrProperty.Width = 225;
			// 
			// hdrDirection
			// 
			this.hdrDirection.Text = "Direction";
			this.hdrDirection.Width = 120;
			// 
			// ColumnDefinitionsView
			// 
			this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.hdrName,
			this.hdrDirection,
			this.hdrProperty});
			this.FullRowSelect = true;
			this.GridLines = true;
			this.HideSelection = false;
			this.LabelEdit = true;
			this.MultiSelect = false;
			this.View = System.Windows.Forms.View.Details;
			this.DoubleClick += new System.EventHandler(this.ColumnDefinitionsViewDoubleClick);
			this.ResumeLayout(false);
		}
	}
}
