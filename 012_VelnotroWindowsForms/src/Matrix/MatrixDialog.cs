/*
 * Shows a project's dependency matrix in a read-only dialog. The constructor stores the editor,
 * navigator and previewed tears, and the MatrixView receives them only when the Shown event fires,
 * after which it is drawn.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Matrix
{
    using System;
    using System.Collections.Generic;

    using Velnotro.Modelling.Common.Projects;
    using Velnotro.Modelling.Common.Relationships;

    /// <summary>
    /// The Matrix dialog.
    /// </summary>
    public class MatrixDialog : BuilderDialog
    {
        /// <summary>
        /// The editor.
        /// </summary>
        private readonly IProjectEditor editor;

        /// <summary>
        /// The navigator.
        /// </summary>
        private readonly IProjectNavigator navigator;

        /// <summary>
        /// The previewed tears.
        /// </summary>
        private readonly IList<IDependency> previewedTears;

        private Button btnClose;
        private IContainer components;
        private MatrixView matrixView;

        public MatrixDialog(IProjectEditor editor, IProjectNavigator navigator, IList<IDependency> previewedTears)
        {
            this.editor = editor;
            this.navigator = navigator;
            this.previewedTears = previewedTears;
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent; Initialise is called with the stored values
        /// before Draw.
        /// </summary>
        private void MatrixDialog_Shown(object sender, EventArgs e)
        {
            matrixView.Initialise(editor, navigator, previewedTears);
            matrixView.Draw();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Close returns DialogResult.Cancel, and the matrix view is anchored on all four sides so
        /// it resizes with the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.btnClose = new Button();
            this.matrixView = new MatrixView();
            ((ISupportInitialize)(this.pctLogo)).BeginInit();
            ((ISupportInitialize)(this.pctLogo)).BeginInit();
            this.SuspendLayout();

            // pctLogo
            // 
            this.pctLogo.Location = new System.Drawing.Point(1, 519);

            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(470, 529);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // matrix
            // 
            this.matrixView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                                                       | AnchorStyles.Left)
                                                      | AnchorStyles.Right)));
            this.matrixView.BackColor = System.Drawing.SystemColors.Control;
            this.matrixView.BackgroundImageLayout = ImageLayout.None;
            this.matrixView.BuddyListView = null;
            this.matrixView.Location = new System.Drawing.Point(12, 12);
            this.matrixView.Name = "matrixView";
            this.matrixView.PanningToolSize = 100;
            this.matrixView.PanningToolVisible = false;
            this.matrixView.ReadOnly = true;
            this.matrixView.ShowLabels = false;
            this.matrixView.Size = new System.Drawing.Size(546, 501);
            this.matrixView.TabIndex = 8;
            this.matrixView.Zoom = 0;
            // 
            // MatrixDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 566);
            this.Controls.Add(this.matrixView);
            this.Controls.Add(this.btnClose);
            this.Name = "MatrixDialog";
            this.Text = "Matrix Viewer";
            this.Shown += this.MatrixDialog_Shown;
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.pctLogo, 0);
            this.Controls.SetChildIndex(this.matrixView, 0);
            ((ISupportInitialize)(this.pctLogo)).EndInit();
            ((ISupportInitialize)(this.pctLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
