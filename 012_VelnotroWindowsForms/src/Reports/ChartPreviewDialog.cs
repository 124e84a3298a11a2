using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Reports
{
  /// <summary>
  /// This class displays a chart image in a preview dialog.
  /// </summary>
  public class ChartPreviewDialog : ManagerDialog 
  {
    private Image image; // Image for a chart in a project interval

    /// <summary>
    /// Initialises a new instance of the <see cref="ChartPreviewDialog"/> class.
    /// </summary>
    public ChartPreviewDialog()
    {
      InitialiseChartCanvas();
      InitializeComponent();
    }

    private void InitialiseChartCanvas()
    {
    }

    /// <summary>
    /// Gets or sets the image that is to be displayed in the preview.
    /// </summary>
    /// <value>The image.</value>
    public Image Image
    {
      get { return image; }
      set
      {
        image = value;
        pctChartCanvas.Image = image;
      }
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
      this.pctChartCanvas = new System.Windows.Forms.PictureBox();
      this.btnClose = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pctChartCanvas)).BeginInit();
      this.SuspendLayout();
      // 
      // pctLogo
      // 
      this.pctLogo.Location = new System.Drawing.Point(3, 335);
      // 
      // pctChartCanvas
      // 
      this.pctChartCanvas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pctChartCanvas.Location = new System.Drawing.Point(3, 2);
      this.pctChartCanvas.Name = "pctChartCanvas";
      this.pctChartCanvas.Size = new System.Drawing.Size(484, 327);
      this.pctChartCanvas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pctChartCanvas.TabIndex = 14;
      this.pctChartCanvas.TabStop = false;
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(394, 345);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(83, 28);
      this.btnClose.TabIndex = 15;
      this.btnClose.Text = "Close";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // ChartPreviewDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(489, 385);
      this.Controls.Add(this.pctChartCanvas);
      this.Controls.Add(this.btnClose);
      this.Name = "ChartPreviewDialog";
      this.Text = "Chart Preview";
      this.Controls.SetChildIndex(this.btnClose, 0);
      this.Controls.SetChildIndex(this.pctChartCanvas, 0);
      this.Controls.SetChildIndex(this.pctLogo, 0);
      ((System.ComponentModel.ISupportInitialize)(this.pctLogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pctChartCanvas)).EndInit();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// The picture box containing the chart image
    /// </summary>
    private System.Windows.Forms.PictureBox pctChartCanvas;
    /// <summary>
    /// The close dialog button
    /// </summary>
    private System.Windows.Forms.Button btnClose;
    /// <summary>
    /// Object that contains other objects associated with the dialog
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion
  }
}
