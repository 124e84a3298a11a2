/*
 * Lets the user pick a SQL Server. Local instances are read from the registry when the dialog is
 * built. Network servers are enumerated the first time the network tab is entered, and any server
 * already listed locally is skipped. Both trees list their servers under a single root node and
 * share one selection handler. That handler stores the chosen node's Tag as ServerName and enables
 * OK only for non-root nodes, so the caller reads ServerName after the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using Velnotro.Windows.Forms;
using Microsoft.Win32;

namespace Velnotro.Integration.Drarotro.Six.Forms
{
   public class SqlServerDialog : BuilderDialog
   {
      /// <summary>
      /// Set only after a full network enumeration succeeds, so a failed or interrupted scan runs
      /// again the next time the tab is entered.
      /// </summary>
      private bool hasReadNetwork;
      private string serverName;

      public SqlServerDialog()
      {
         this.InitializeComponent();
         LoadLocalServers();
      }

      public string ServerName
      {
         get
         {
            return this.serverName;
         }
      }

      private void tabNetwork_Enter(object sender, EventArgs e)
      {
         LoadNetworkServers();
      }

      private void btnOk_Click(object sender, EventArgs e) 
      {
      }

      /// <summary>
      /// Both trees use this handler. The root has no parent, so selecting it disables OK but
      /// leaves the earlier ServerName unchanged.
      /// </summary>
      private void tvLocal_AfterSelect(object sender, TreeViewEventArgs e)
      {
         if (e.Node.Parent != null)
         {
            this.serverName = (string)e.Node.Tag;
            this.btnOk.Enabled = true;
         }
         else
         {
            this.btnOk.Enabled = false;
         }
      }

      private void LoadLocalServers()
      {
         // Yields null when the key or value is missing or the value is not a multi-string,
         // because the empty-string default fails the cast; in that case nothing is listed.
         string[] instances = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft Sql Server", "InstalledInstances", "") as string[];

         if (instances != null)
         {
            foreach (string instance in instances)
            {
               RegistryKey rk = Registry.LocalMachine.OpenSubKey(string.Format(@"SOFTWARE\Microsoft\Microsoft Sql Server\{0}",instance));
               // When a per-instance subkey exists the entry becomes machine\instance, so instance
               // SQLEXPRESS on PC1 gives PC1\SQLEXPRESS; without the subkey only the machine name
               // is used.
               string instanceName = rk != null ? System.Environment.MachineName + @"\" + instance : System.Environment.MachineName;
               if (rk != null) rk.Close();
               var node = new TreeNode(instanceName);
               node.Tag = instanceName;
               this.tvLocal.Nodes[0].Nodes.Add(node);
            }
            this.tvLocal.Nodes[0].ExpandAll();
         }
      }

      private void LoadNetworkServers()
      {
         if (!this.hasReadNetwork)
         {
         try
         {
            this.Cursor = Cursors.WaitCursor;
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            DataTable rows = instance.GetDataSources();
            foreach (DataRow row in rows.Rows)
            {
               string serverNameWithOutVersion;
               string serverNameWithVersion = FormatRow(row, out serverNameWithOutVersion);

               // Local nodes hold the name without version as their text, so this compares like
               // with like.
               if (!this.IsLocal(serverNameWithOutVersion))
               {
                  var node = new TreeNode(serverNameWithVersion);
                  node.Tag = serverNameWithOutVersion;
                  this.tvNetwork.Nodes[0].Nodes.Add(node);
               }
            }
            this.tvNetwork.Nodes[0].ExpandAll();
            this.hasReadNetwork = true;
         }
         finally 
         { 
            this.Cursor = Cursors.Default; 
         }
         }
      }

      private bool IsLocal(string server)
      {
         foreach (TreeNode local in this.tvLocal.Nodes[0].Nodes)
         {
            if (local.Text == server) return true;
         }
         return false;
      }

      /// <summary>
      /// Example: ServerName DB1, InstanceName SQL2008 and Version 10.0 set the out value to
      /// DB1\SQL2008 and return DB1\SQL2008 [10.0]. DBNull cells become empty strings, so a default
      /// instance yields the bare server name.
      /// </summary>
      private static string FormatRow(DataRow row, out string serverNameWithoutVersion)
      {
         string serverName = row["ServerName"].ToString();
         string instanceName = row["InstanceName"].ToString();
         string version = row["Version"].ToString();

         if (!string.IsNullOrEmpty(instanceName))
         {
            serverName = serverName + @"\" + instanceName;
         }
         serverNameWithoutVersion =serverName;

         if (!string.IsNullOrEmpty(version))
         {
            serverName = serverName + " [" + version + "]";
         }
         return serverName;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         TreeNode treeNode1 = new TreeNode("Database Engine");
         TreeNode treeNode2 = new TreeNode("Database Engine");
         tabControl1 = new TabControl();
         tabLocal = new TabPage();
         tvLocal = new TreeView();
         label1 = new Label();
         tabNetwork = new TabPage();
         tvNetwork = new TreeView();
         label2 = new Label();
         btnOk = new Button();
         btnCancel = new Button();
         ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
         this.tabControl1.SuspendLayout();
         this.tabLocal.SuspendLayout();
         this.tabNetwork.SuspendLayout();
         this.SuspendLayout();
         // 
         // pctLogo
         // 
         this.pctLogo.Location = new System.Drawing.Point(12, 305);
         // 
         // tabControl1
         // 
         this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
         this.tabControl1.Controls.Add(this.tabLocal);
         this.tabControl1.Controls.Add(this.tabNetwork);
         this.tabControl1.Location = new System.Drawing.Point(13, 13);
         this.tabControl1.Name = "tabControl1";
         this.tabControl1.SelectedIndex = 0;
         this.tabControl1.Size = new System.Drawing.Size(362, 290);
         this.tabControl1.TabIndex = 0;
         // 
         // tabLocal
         // 
         this.tabLocal.Controls.Add(this.tvLocal);
         this.tabLocal.Controls.Add(this.label1);
         this.tabLocal.Location = new System.Drawing.Point(4, 22);
         this.tabLocal.Name = "tabLocal";
         this.tabLocal.Padding = new Padding(3);
         this.tabLocal.Size = new System.Drawing.Size(354, 264);
         this.tabLocal.TabIndex = 0;
         this.tabLocal.Text = "Local Servers";
         this.tabLocal.UseVisualStyleBackColor = true;
         // 
         // tvLocal
         // 
         this.tvLocal.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
         this.tvLocal.Location = new System.Drawing.Point(9, 43);
         this.tvLocal.Name = "tvLocal";
         treeNode1.Name = "Root";
         treeNode1.Text = "Database Engine";
         treeNode1.ToolTipText = "Root";
         this.tvLocal.Nodes.AddRange(new TreeNode[] {
            treeNode1});
         this.tvLocal.Size = new System.Drawing.Size(339, 215);
         this.tvLocal.TabIndex = 3;
         this.tvLocal.AfterSelect += new TreeViewEventHandler(this.tvLocal_AfterSelect);
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(6, 12);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(156, 13);
         this.label1.TabIndex = 2;
         this.label1.Text = "Select the server to connect to:";
         // 
         // tabNetwork
         // 
         this.tabNetwork.Controls.Add(this.tvNetwork);
         this.tabNetwork.Controls.Add(this.label2);
         this.tabNetwork.Location = new System.Drawing.Point(4, 22);
         this.tabNetwork.Name = "tabNetwork";
         this.tabNetwork.Padding = new Padding(3);
         this.tabNetwork.Size = new System.Drawing.Size(354, 274);
         this.tabNetwork.TabIndex = 1;
         this.tabNetwork.Text = "Network Servers";
         this.tabNetwork.UseVisualStyleBackColor = true;
         this.tabNetwork.Enter += new EventHandler(this.tabNetwork_Enter);
         // 
         // tvNetwork
         // 
         this.tvNetwork.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
         this.tvNetwork.Location = new System.Drawing.Point(9, 43);
         this.tvNetwork.Name = "tvNetwork";
         treeNode2.Name = "Root";
         treeNode2.Text = "Database Engine";
         treeNode2.ToolTipText = "Root";
         this.tvNetwork.Nodes.AddRange(new TreeNode[] {
            treeNode2});
         this.tvNetwork.Size = new System.Drawing.Size(339, 225);
         this.tvNetwork.TabIndex = 4;
         this.tvNetwork.AfterSelect += new TreeViewEventHandler(this.tvLocal_AfterSelect);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(6, 12);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(321, 13);
         this.label2.TabIndex = 2;
         this.label2.Text = "Select the SQL server instance in the network for your connection:";
         // 
         // btnOk
         // 
         this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
         this.btnOk.DialogResult = DialogResult.OK;
         this.btnOk.Enabled = false;
         this.btnOk.Location = new System.Drawing.Point(219, 321);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new System.Drawing.Size(75, 23);
         this.btnOk.TabIndex = 1;
         this.btnOk.Text = "OK";
         this.btnOk.UseVisualStyleBackColor = true;
         this.btnOk.Click += new EventHandler(this.btnOk_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
         this.btnCancel.DialogResult = DialogResult.Cancel;
         this.btnCancel.Location = new System.Drawing.Point(300, 321);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(75, 23);
         this.btnCancel.TabIndex = 2;
         this.btnCancel.Text = "Cancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // SqlServerDialog
         // 
         this.AcceptButton = this.btnOk;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(387, 354);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOk);
         this.Controls.Add(this.tabControl1);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "SqlServerDialog";
         this.Text = "Browse for Servers";
         this.Controls.SetChildIndex(this.tabControl1, 0);
         this.Controls.SetChildIndex(this.btnOk, 0);
         this.Controls.SetChildIndex(this.pctLogo, 0);
         this.Controls.SetChildIndex(this.btnCancel, 0);
         ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
         this.tabControl1.ResumeLayout(false);
         this.tabLocal.ResumeLayout(false);
         this.tabLocal.PerformLayout();
         this.tabNetwork.ResumeLayout(false);
         this.tabNetwork.PerformLayout();
         this.ResumeLayout(false);

      }

      private IContainer components;
      private TabControl tabControl1;
      private TabPage tabLocal;
      private TabPage tabNetwork;
      private Button btnOk;
      private Button btnCancel;
      private Label label1;
      private Label label2;
      private TreeView tvLocal;
      private TreeView tvNetwork;

   }
}
