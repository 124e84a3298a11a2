/*
 * A GroupBox that switches between a fixed 20-pixel collapsed height and a settable full height.
 * The Collapsed and FullHeight setters change Height directly, and CollapsableGroupBoxManager
 * reacts to those Resize events.
 */
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public class CollapsableGroupBox:GroupBox
    {
        private const int collapsedHeight = 20;
        
        /// <summary>
        /// Remembered even while collapsed, so that expanding restores it.
        /// </summary>
        private int fullHeight = 110;
        private bool collapsed = true;
        private string caption = string.Empty;


        public CollapsableGroupBox()
        {
            InitializeComponent();
        }
        #region Properties

        /// <summary>
        /// While expanded, a new value resizes at once; while collapsed it is only stored, e.g.
        /// setting 150 when collapsed leaves Height at 20 until Collapsed becomes false.
        /// </summary>
        public int FullHeight { 
            get { return fullHeight; } 
            set{
                fullHeight = value;
                if (!Collapsed)
                {
                    Height = value;
                }
            } 
        }



        /// <summary>
        /// The visible Text is the caption after six spaces, while Caption returns it without them.
        /// </summary>
        public string Caption {get{return caption;} set{caption = value; Text = "      " + caption;} }
        public bool Collapsed {
            get { return collapsed; } 
            set
            {
                collapsed = value;
                if (collapsed)
                {
                    Height = collapsedHeight;
                    return;
                }
                Height = fullHeight;
            } 
        }

        #endregion

        #region Component Designer Stuff
        private System.ComponentModel.IContainer components;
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
            this.SuspendLayout();
            // 
            // CollapsableGroupBox
            // 
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Size = new System.Drawing.Size(450, 186);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
