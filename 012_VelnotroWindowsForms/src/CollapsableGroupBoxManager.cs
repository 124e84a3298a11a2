/*
 * Stacks CollapsableGroupBoxes down a parent control and sizes the parent to fit. Each box is
 * paired with a button that toggles it; any box or parent resize reruns Layout, which positions
 * the boxes, sets the parent height, raises Resize and then stretches the boxes to the parent's
 * width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Velnotro.Windows.Forms
{
    public class CollapsableGroupBoxManager
    {
        private readonly Control parent;
        private readonly int offsetY;
        private readonly IList<CollapsableGroupBox> groupBoxes;
        private readonly IDictionary<Button, CollapsableGroupBox> buttonToGroupBoxMap;
        /// <summary>
        /// True while Layout runs, so the parent's Resize caused by Layout setting its height does
        /// not start Layout again.
        /// </summary>
        private bool ignoreResize;

        public event EventHandler Resize;

        public CollapsableGroupBoxManager(Control parent, int offsetY)
        {
            this.parent = parent;
            this.offsetY = offsetY;
            groupBoxes = new List<CollapsableGroupBox>();
            buttonToGroupBoxMap = new Dictionary<Button, CollapsableGroupBox>();
        }

        /// <summary>
        /// Boxes are stacked in the order they are added, and each button can map to only one box,
        /// since the dictionary rejects duplicates.
        /// </summary>
        public void Add(CollapsableGroupBox groupBox, Button button, bool isCollapsed)
        {
            groupBoxes.Add(groupBox);
            buttonToGroupBoxMap.Add(button, groupBox);
            groupBox.Collapsed = isCollapsed;
            SetButtonImage(button, isCollapsed);
            button.Location = new Point(6, 0);
            button.Click += button_Click;
            groupBox.Resize += groupBox_Resize;
            parent.Resize += parent_Resize;
        }

        public void Layout()
        {
            const int seperationY = 5;
            ignoreResize = true;
            CollapsableGroupBox lastVisibleGroupBox = null;
            foreach(var groupBox in groupBoxes)
            {
                if (lastVisibleGroupBox == null)
                {
                    groupBox.Top = offsetY;
                }
                else
                {
                    // Each box sits 5 pixels below the last visible one: with offsetY 10 and a
                    // visible first box 20 high, the second gets Top 35. A hidden box still gets a
                    // Top but does not move later boxes down.
                    groupBox.Top = lastVisibleGroupBox.Top + lastVisibleGroupBox.Height + seperationY;
                }
                groupBox.Left = 0;
                lastVisibleGroupBox = groupBox.Visible ? groupBox : lastVisibleGroupBox;
            }
            if (lastVisibleGroupBox != null)
            {
                // The parent ends 17 pixels below the last visible box, e.g. at 35 + 110 + 17 =
                // 162. With no visible box, the parent is left unchanged and Resize is not raised.
                parent.Height = lastVisibleGroupBox.Top + lastVisibleGroupBox.Height + 17;
                RaiseResize();
                foreach (var groupBox in groupBoxes)
                {
                    groupBox.Width = parent.ClientSize.Width;
                }
            }
            ignoreResize = false;
        }

        protected virtual void RaiseResize()
        {
            var handler = Resize;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        private void parent_Resize(object sender, EventArgs e)
        {
            if (ignoreResize)
            {
                return;
            }
            Layout();
        }

        private void groupBox_Resize(object sender, EventArgs e)
        {
            Layout();
        }

        /// <summary>
        /// Toggling Collapsed changes the box's Height, which raises its Resize and so reruns
        /// Layout; the button image then follows the new state.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var groupBox = buttonToGroupBoxMap[button];
            groupBox.Collapsed = !groupBox.Collapsed;
            SetButtonImage(button, groupBox.Collapsed);
        }

        void SetButtonImage(ButtonBase button, bool collapsed)
        {
            button.ImageKey = collapsed ? "Collapsed" : "Expanded";
        }
    }
}
