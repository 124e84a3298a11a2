/*
 * A separator control that draws an etched rule: a line in ForeColor with a WhiteSmoke line one
 * pixel beside it, through the middle of the client area. The Rules property chooses vertical,
 * horizontal or both, and setting it repaints the control so OnPaint draws the new choice. The
 * control starts at 50 by 50 pixels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms.Common
{
    public class Rule : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The <see cref="Rules"/> to show on this user control.
        /// </summary>
        private Rules rules;


        /// <summary>
        /// Default constructor.
        /// </summary>
        public Rule()
        {
            // Layout is suspended while scaling, name and size are set; ResumeLayout(false) then
            // applies them without forcing an immediate layout pass.
            this.SuspendLayout();
            // 
            // rule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "rule";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Getter/Setter for rules.
        /// </summary>
        [
        DefaultValue(Velnotro.Windows.Forms.Common.Rules.Both),
        Category("Behavior"),
        Description("Show the verticle rule, the horizontal rule, or both."),
        RefreshProperties(RefreshProperties.Repaint)
        ]
        public Rules Rules
        {
            get { return rules; }
            // Invalidate queues a repaint so the new choice shows without waiting for another
            // paint trigger.
            set { rules = value; Invalidate(); }
        }


        /// <summary>
        /// Overriden to paint in our stuff.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen blackPen = new Pen(this.ForeColor, 1);
            Pen whitePen = new Pen(Color.WhiteSmoke, 1);

            if (rules == Rules.Verticle || rules == Rules.Both)
            {
                // Integer division centres the line: a client width of 51 gives x = 25, with the
                // WhiteSmoke line at 26.
                float x = ClientRectangle.X + ClientRectangle.Width / 2;
                float y = ClientRectangle.Y;
                float verticleHeight = ClientRectangle.Height;
                // Clamps to zero so a collapsed client area yields no line rather than one drawn
                // upward.
                if (verticleHeight < 0) verticleHeight = 0;

                g.DrawLine(blackPen, x, y, x, y + verticleHeight);
                g.DrawLine(whitePen, x + 1, y, x + 1, y + verticleHeight);
            }

            if (rules == Rules.Horizontal || rules == Rules.Both)
            {
                float x = ClientRectangle.X;
                float y = ClientRectangle.Y + ClientRectangle.Height / 2;
                // The horizontal line's length is the client width.
                float horizHeight = ClientRectangle.Width;
                if (horizHeight < 0) horizHeight = 0;

                g.DrawLine(blackPen, x, y, x + horizHeight, y);
                g.DrawLine(whitePen, x, y + 1, x + horizHeight, y + 1);
            }

            blackPen.Dispose();
            whitePen.Dispose();

            // The base call comes last, so any Paint handlers draw on top of the rule.
            base.OnPaint(e);
        }

    }
}
