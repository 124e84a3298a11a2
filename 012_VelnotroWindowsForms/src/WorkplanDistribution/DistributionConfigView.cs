/*
 * Edits a WorkplanDistributionConfig in place: Initialise stores the editor and config, then
 * UpdateView copies the config into the controls. Each handler afterwards writes its change
 * straight back to that same object, so there is no save step. Choosing a template re-reads its
 * column names and merges them with the existing mappings before the column list is redrawn.
 * Import swaps in a new object parsed from XML, while export serializes the current one.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Velnotro.Modelling.Common.Projects;
using Velnotro.Workplan.Distribution;

namespace Velnotro.Windows.Forms.WorkplanDistribution
{
	public partial class DistributionConfigView : UserControl
	{
		#region Private Variables

		/// <summary>
		/// Replaced wholesale on import, so callers should read Config afresh rather than keep the
		/// instance they passed in.
		/// </summary>
		private WorkplanDistributionConfig config;
		private IProjectEditor editor;

		#endregion

		#region Construction

		public DistributionConfigView()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Interface

		/// <summary>
		/// Must run before any handler, since all of them dereference config and editor.
		/// </summary>
		public void Initialise(IProjectEditor editor, WorkplanDistributionConfig config)
		{
			this.editor = editor;
			this.config = config;
			UpdateView();
		}

		public WorkplanDistributionConfig Config
		{
			get { return config; }
		}

		#endregion

		#region Private Methods

		private void UpdateView()
		{
			groupDefinitionsView.Show(editor.Project, config);
			txtExcelTemplate.Text = config.ExcelTemplate;
			// SkipRows must lie within the control's default 0 to 100 range or this throws; the
			// assignment also raises ValueChanged, which writes the value back.
			nudSkipRows.Value = config.SkipRows;

			// Without the template file the column list shows the stored columns without
			// re-reading the template.
			if (File.Exists(config.ExcelTemplate))
			{
				ProcessColumns();
				columnDefinitionsView.Show(editor.Project, config.Columns);
			}
			else
			{
				MessageBox.Show(
					"Excel Template File could not be found.",
					"File Not Found",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				columnDefinitionsView.Show(editor.Project, config.Columns);
			}
			txtOutgoingFolder.Text = config.OutgoingFolder;
			txtIncomingFolder.Text = config.IncomingFolder;
		}

		private void BtnOpenExcelTemplateClick(object sender, EventArgs e)
		{
			openExcelTemplateDialog.ShowDialog(this);
		}

		private void OpenExcelTemplateDialogFileOk(object sender, CancelEventArgs e)
		{
			config.ExcelTemplate = openExcelTemplateDialog.FileName;
			txtExcelTemplate.Text = config.ExcelTemplate;
			ProcessColumns();
			columnDefinitionsView.Show(editor.Project, config.Columns);
		}

		private void BtnDefinitionsAddClick(object sender, EventArgs e)
		{
			GroupType defaultGroupType = GroupType.Workbook;
			// A new group inherits Heading when the last group is a Heading, otherwise it starts as
			// a Workbook; it joins Groups only on OK.
			if (config.Groups.Count > 0 &&
				config.Groups[config.Groups.Count - 1].Type == GroupType.Heading)
			{
				defaultGroupType = GroupType.Heading;
			}

			GroupDefinition definition = new GroupDefinition(String.Empty, defaultGroupType, "WBS:1", new string[] { }, 1, 2);
			GroupDefinitionDialog dialog = new GroupDefinitionDialog(
				editor.Project,
				definition,
				config);

			DialogResult result = dialog.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				config.Groups.Add(definition);
				groupDefinitionsView.Show(editor.Project, config);
			}
		}

		private void BtnDefinitionsEditClick(object sender, EventArgs e)
		{
			groupDefinitionsView.Edit();
		}

		private void BtnDefinitionsRemoveClick(object sender, EventArgs e)
		{
			if (groupDefinitionsView.SelectedItems.Count == 0)
			{
				return;
			}

			GroupDefinitionListViewItem item = (GroupDefinitionListViewItem)groupDefinitionsView.SelectedItems[0];
			config.Groups.Remove(item.Definition);
			groupDefinitionsView.Show(editor.Project, config);
		}

		private void BtnOpenOutgoingFolderClick(object sender, EventArgs e)
		{
			DialogResult result = openOutgoingFolderDialog.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				config.OutgoingFolder = openOutgoingFolderDialog.SelectedPath;
				txtOutgoingFolder.Text = config.OutgoingFolder;
			}
		}

		private void BtnOpenIncomingFolderClick(object sender, EventArgs e)
		{
			DialogResult result = openIncomingFolderDialog.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				config.IncomingFolder = openIncomingFolderDialog.SelectedPath;
				txtIncomingFolder.Text = config.IncomingFolder;
			}
		}

		private void BtnColumnEditClick(object sender, EventArgs e)
		{
			columnDefinitionsView.Edit();
		}

		private void ProcessColumns()
		{
			ExcelReader reader = new ExcelReader(config, editor.Project);
			List<string> columnNames = reader.ReadColumnNames();
			if (columnNames.Count == 0)
			{
				return;
			}
			// Keyed by name so mappings survive a template change; with duplicate names the last
			// one wins.
			Dictionary<string, ColumnDefinition> columnMappers = new Dictionary<string, ColumnDefinition>();
			foreach (ColumnDefinition columnDef in config.Columns)
			{
				columnMappers[columnDef.Name] = columnDef;
			}
			config.Columns.Clear();
			// Order follows the template: mappings A and B with template columns B, C give B with
			// its old direction and property, C unmapped with DataFlow.None, and A dropped.
			foreach (string name in columnNames)
			{
				ColumnDefinition colDef;
				if (columnMappers.ContainsKey(name))
				{
					ColumnDefinition columnDef = columnMappers[name];
					colDef = new ColumnDefinition(name, columnDef.Direction, columnDef.Property);
				}
				else
				{
					colDef = new ColumnDefinition(name, DataFlow.None, String.Empty);
				}
				config.Columns.Add(colDef);
			}
			// The toolbar starts disabled, so column editing unlocks only after columns are read.
			tbrColumns.Enabled = true;
		}

		private void DistributionConfigViewResize(object sender, EventArgs e)
		{
			// Keeps the group ending 5 pixels above the outgoing-folder button, which is anchored
			// to the bottom; at the default height, 422 − 250 − 5 gives the group 167 pixels and
			// 167 − 50 − 5 gives the list 112.
			grpColumns.Height = btnOpenOutgoingFolder.Top - grpColumns.Top - 5;
			columnDefinitionsView.Height = grpColumns.Height - columnDefinitionsView.Top - 5;
		}

		private void BtnImportClick(object sender, EventArgs e)
		{
			openConfigFileDialog.ShowDialog(this);
		}

		private void OpenConfigFileDialogFileOk(object sender, CancelEventArgs e)
		{
			//try to read the config from file
			Cursor = Cursors.WaitCursor;

			// Config is only reassigned after FromXmlNode returns, so a read or parse failure is
			// reported and the old config kept; the cursor is reset either way.
			WorkplanDistributionConfig previousConfig = config;
			try
			{
				XmlNode node = ReadConfig(openConfigFileDialog.FileName);
				config = WorkplanDistributionConfig.FromXmlNode(node);
				UpdateView();
			}
			catch (Exception ex)
			{
				MessageBox.Show(FindForm(), "Unable to import configuration: " + ex.Message, "Import Configuration");
				if (config != previousConfig)
				{
					config = previousConfig;
					UpdateView();
				}
			}

			Cursor = Cursors.Default;
		}

		private XmlNode ReadConfig(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			// A null resolver stops the loader fetching external DTDs or entities the file refers
			// to.
			doc.XmlResolver = null;
			doc.Load(fileName);
			return doc.DocumentElement;
		}

		private void nudSkipRows_ValueChanged(object sender, EventArgs e)
		{
			config.SkipRows = (int)nudSkipRows.Value;
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			saveConfigFileDialog.Title = "Export Config";
			saveConfigFileDialog.ShowDialog(this);
		}

		private void saveConfigFileDialog_FileOk(object sender, CancelEventArgs e)
		{
			// Creates or overwrites the file; disposing both writers flushes and closes it.
			using (StreamWriter sw = new StreamWriter(saveConfigFileDialog.FileName))
			{
				using (XmlTextWriter writer = new XmlTextWriter(sw))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(WorkplanDistributionConfig));
					serializer.Serialize(writer, config);
				}
			}
		}

		private void txtOutgoingFolder_TextChanged(object sender, EventArgs e)
		{
			config.OutgoingFolder = txtOutgoingFolder.Text;
		}

		private void txtIncomingFolder_TextChanged(object sender, EventArgs e)
		{
			config.IncomingFolder = txtIncomingFolder.Text;
		}

		#endregion
	}
}
