/*
 * Stand-in for the ComponentOne Ribbon (C1.Win.C1Ribbon), written on plain WinForms tool strips. The
 * ribbon is a strip holding the application menu, the quick-access items and the config items (on the
 * right), a strip with one button per tab, and a row of group boxes for the selected tab; menus are
 * drop-downs and the status bar is a StatusStrip. An item can stand in several places (the quick-access bar
 * links items of the menu and the tabs), so it keeps every tool strip item made for it and copies its
 * state (text, images, enabled, visible, pressed) to all of them. Only the members the programs call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    public enum VisualStyle { Office2007Blue, Office2007Black }

    public enum TextImageRelation { ImageBeforeText, ImageAboveText }

    public enum RibbonComboBoxStyle { DropDown, DropDownList }

    /// <summary>
    /// Where a view of an item stands: in a drop-down menu, on a one-line bar, or in a tab's group.
    /// </summary>
    internal enum Host { Menu, Bar, Group }

    /// <summary>
    /// A form that hands its shortcut keys to the items of its ribbon.
    /// </summary>
    public class C1RibbonForm : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (C1Ribbon ribbon in Controls.OfType<C1Ribbon>())
            {
                if (ribbon.PerformShortcut(keyData))
                {
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// A list of ribbon parts that makes its owner the parent of what is added to it and reports
    /// every change.
    /// </summary>
    public class RibbonCollection<T> : Collection<T> where T : RibbonItem
    {
        private readonly RibbonItem owner;
        internal Action Changed;

        internal RibbonCollection(RibbonItem owner, Action changed)
        {
            this.owner = owner;
            Changed = changed;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item.Parent == null)
            {
                item.Parent = owner;
            }
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class RibbonItemCollection : RibbonCollection<RibbonItem>
    {
        internal RibbonItemCollection(RibbonItem owner, Action changed) : base(owner, changed)
        {
        }

        /// <summary>
        /// Adds a button with the given text (how a combo box gets its entries).
        /// </summary>
        public RibbonButton Add(string text)
        {
            RibbonButton button = new RibbonButton(text);
            Add(button);
            return button;
        }
    }

    /// <summary>
    /// The base of every ribbon part. Its views are the tool strip items that show it.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class RibbonItem : Component
    {
        private readonly Dictionary<ToolStripItem, Host> views = new Dictionary<ToolStripItem, Host>();
        private string text;
        private string toolTip;
        private Image smallImage;
        private Image largeImage;
        private bool enabled = true;
        private bool visible = true;

        /// <summary>
        /// The part this item was first added to.
        /// </summary>
        internal RibbonItem Parent;

        public event EventHandler Click;

        public string ID { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public bool AllowSelection { get; set; }
        public bool SelectableInListItem { get; set; }
        public TextImageRelation TextImageRelation { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value; Refresh(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Refresh(); }
        }

        public Image SmallImage
        {
            get { return smallImage; }
            set { smallImage = value; Refresh(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Refresh(); }
        }

        public override string ToString()
        {
            return text ?? string.Empty;
        }

        /// <summary>
        /// The parts inside this one: what its drop-down shows and where shortcuts are looked for.
        /// </summary>
        internal virtual IEnumerable<RibbonItem> Children
        {
            get { return Enumerable.Empty<RibbonItem>(); }
        }

        internal virtual void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Makes the tool strip items that show this item in the given place.
        /// </summary>
        internal virtual IEnumerable<ToolStripItem> CreateViews(Host host)
        {
            ToolStripItem view = CreateView(host);
            views.Add(view, host);
            view.Disposed += (sender, e) => views.Remove(view);
            if (view is ToolStripDropDownItem dropDownItem && Children.Any())
            {
                FillDropDown(dropDownItem);
            }
            Apply(view, host);
            return new[] { view };
        }

        internal virtual ToolStripItem CreateView(Host host)
        {
            return new ToolStripLabel();
        }

        /// <summary>
        /// Copies this item's state to one of its views. Items in a group with the image above the
        /// text are large; an item without text shows its tool tip (up to any bracket) instead.
        /// </summary>
        internal virtual void Apply(ToolStripItem view, Host host)
        {
            if (!(view is ToolStripControlHost))
            {
                bool large = host == Host.Group && TextImageRelation == TextImageRelation.ImageAboveText;
                view.Image = large ? largeImage ?? smallImage : host == Host.Menu ? smallImage ?? largeImage : smallImage;
                view.ImageScaling = large || host == Host.Menu ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
                view.TextImageRelation = large ? System.Windows.Forms.TextImageRelation.ImageAboveText : System.Windows.Forms.TextImageRelation.ImageBeforeText;
                view.Text = string.IsNullOrEmpty(text) ? toolTip?.Split('(')[0].Trim() : text;
            }
            view.ToolTipText = toolTip ?? Description;
            view.Enabled = enabled;
            if (view.Available != visible)
            {
                view.Available = visible;
                view.Owner?.PerformLayout();
            }
        }

        internal IEnumerable<ToolStripItem> Views
        {
            get { return views.Keys; }
        }

        /// <summary>
        /// Copies this item's state to all its views.
        /// </summary>
        internal void ApplyAll()
        {
            foreach (KeyValuePair<ToolStripItem, Host> view in views.ToList())
            {
                Apply(view.Key, view.Value);
            }
        }

        internal virtual void Refresh()
        {
            ApplyAll();
        }

        /// <summary>
        /// Rebuilds the drop-downs of all views from the children, after the children changed.
        /// </summary>
        internal void RefillViews()
        {
            foreach (ToolStripDropDownItem view in views.Keys.OfType<ToolStripDropDownItem>().ToList())
            {
                FillDropDown(view);
            }
        }

        internal virtual void FillDropDown(ToolStripDropDownItem view)
        {
            Fill(view.DropDownItems, Children, Host.Menu);
        }

        /// <summary>
        /// Replaces the tool strip items of a strip by the views of the given items.
        /// </summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<RibbonItem> items, Host host)
        {
            ToolStripItem[] old = target.Cast<ToolStripItem>().ToArray();
            target.Clear();
            foreach (ToolStripItem item in old)
            {
                item.Dispose();
            }
            foreach (RibbonItem item in items)
            {
                target.AddRange(item.CreateViews(host).ToArray());
            }
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
        }

        public RibbonButton(string text)
        {
            Text = text;
        }

        public Keys ShortcutKeys { get; set; }

        internal override ToolStripItem CreateView(Host host)
        {
            ToolStripItem view = host == Host.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (sender, e) => PerformClick();
            return view;
        }

        internal override void Apply(ToolStripItem view, Host host)
        {
            base.Apply(view, host);
            if (view is ToolStripMenuItem menuItem && ShortcutKeys != Keys.None)
            {
                menuItem.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(ShortcutKeys);
            }
        }
    }

    /// <summary>
    /// A button that stays pressed. In a toggle group, or among the buttons of its group with the
    /// same toggle group name, one button at most is pressed, and clicking it again leaves it so.
    /// </summary>
    public class RibbonToggleButton : RibbonButton
    {
        private bool pressed;

        public event EventHandler PressedChanged;

        public string ToggleGroupName { get; set; }

        public bool Pressed
        {
            get { return pressed; }
            set
            {
                if (pressed == value)
                {
                    return;
                }
                pressed = value;
                if (pressed && InToggleGroup)
                {
                    foreach (RibbonToggleButton other in Parent.Children.OfType<RibbonToggleButton>())
                    {
                        if (other != this && (Parent is RibbonToggleGroup || other.ToggleGroupName == ToggleGroupName))
                        {
                            other.Pressed = false;
                        }
                    }
                }
                Refresh();
                PressedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool InToggleGroup
        {
            get { return Parent is RibbonToggleGroup || (Parent != null && !string.IsNullOrEmpty(ToggleGroupName)); }
        }

        internal override void PerformClick()
        {
            if (!(pressed && InToggleGroup))
            {
                Pressed = !pressed;
            }
            base.PerformClick();
        }

        internal override void Apply(ToolStripItem view, Host host)
        {
            base.Apply(view, host);
            if (view is ToolStripButton button)
            {
                button.Checked = pressed;
            }
            else if (view is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = pressed;
            }
        }
    }

    /// <summary>
    /// A button with a drop-down of more items.
    /// </summary>
    public class RibbonSplitButton : RibbonButton
    {
        public RibbonSplitButton()
        {
            Items = new RibbonItemCollection(this, RefillViews);
        }

        public RibbonItemCollection Items { get; }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return Items; }
        }

        internal override ToolStripItem CreateView(Host host)
        {
            if (host == Host.Menu)
            {
                return base.CreateView(host);
            }
            ToolStripSplitButton view = new ToolStripSplitButton();
            view.ButtonClick += (sender, e) => PerformClick();
            return view;
        }
    }

    public class RibbonMenu : RibbonItem
    {
        public RibbonMenu()
        {
            Items = new RibbonItemCollection(this, RefillViews);
        }

        public RibbonItemCollection Items { get; }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return Items; }
        }

        internal override ToolStripItem CreateView(Host host)
        {
            return host == Host.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripDropDownButton();
        }
    }

    /// <summary>
    /// The application menu: a drop-down with the left, right and bottom panes one after another.
    /// </summary>
    public class RibbonApplicationMenu : RibbonItem
    {
        public RibbonApplicationMenu()
        {
            LeftPaneItems = new RibbonItemCollection(this, RefillViews);
            RightPaneItems = new RibbonItemCollection(this, RefillViews);
            BottomPaneItems = new RibbonItemCollection(this, RefillViews);
        }

        public RibbonItemCollection LeftPaneItems { get; }
        public RibbonItemCollection RightPaneItems { get; }
        public RibbonItemCollection BottomPaneItems { get; }
        /// <summary>
        /// DropDownWidth is stored but never read, so the menu's drop-down takes the width of its
        /// items, unlike C1Ribbon, where this sets the width of the application menu's drop-down.
        /// </summary>
        public int DropDownWidth { get; set; }

        /// <summary>
        /// Whether the menu is open; setting it opens or closes it.
        /// </summary>
        public bool DroppedDown
        {
            get { return Views.OfType<ToolStripDropDownItem>().Any(view => view.DropDown.Visible); }
            set
            {
                foreach (ToolStripDropDownItem view in Views.OfType<ToolStripDropDownItem>().ToList())
                {
                    if (value)
                    {
                        view.ShowDropDown();
                    }
                    else
                    {
                        view.HideDropDown();
                    }
                }
            }
        }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return LeftPaneItems.Concat(RightPaneItems).Concat(BottomPaneItems); }
        }

        internal override ToolStripItem CreateView(Host host)
        {
            return new ToolStripDropDownButton();
        }

        internal override void FillDropDown(ToolStripDropDownItem view)
        {
            Fill(view.DropDownItems, LeftPaneItems, Host.Menu);
            foreach (RibbonItemCollection pane in new[] { RightPaneItems, BottomPaneItems })
            {
                view.DropDownItems.Add(new ToolStripSeparator());
                foreach (RibbonItem item in pane)
                {
                    view.DropDownItems.AddRange(item.CreateViews(Host.Menu).ToArray());
                }
            }
        }

        internal override void Apply(ToolStripItem view, Host host)
        {
            base.Apply(view, host);
            if (string.IsNullOrEmpty(view.Text))
            {
                view.Text = "File";
            }
        }
    }

    /// <summary>
    /// A part that shows its items in its own place, one after another.
    /// </summary>
    public abstract class RibbonContainer : RibbonItem
    {
        protected RibbonContainer()
        {
            Items = new RibbonItemCollection(this, null);
        }

        public RibbonItemCollection Items { get; }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return Items; }
        }

        internal override IEnumerable<ToolStripItem> CreateViews(Host host)
        {
            return Items.SelectMany(item => item.CreateViews(host)).ToList();
        }
    }

    public class RibbonListItem : RibbonContainer
    {
    }

    public class RibbonToolBar : RibbonContainer
    {
    }

    public class RibbonToggleGroup : RibbonContainer
    {
    }

    public class RibbonLabel : RibbonItem
    {
    }

    public class RibbonSeparator : RibbonItem
    {
        internal override ToolStripItem CreateView(Host host)
        {
            return new ToolStripSeparator();
        }
    }

    public class RibbonProgressBar : RibbonItem
    {
        private int minimum;
        private int maximum = 100;
        private int value;

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Refresh(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Refresh(); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; Refresh(); }
        }

        internal override ToolStripItem CreateView(Host host)
        {
            return new ToolStripProgressBar();
        }

        internal override void Apply(ToolStripItem view, Host host)
        {
            base.Apply(view, host);
            ToolStripProgressBar bar = (ToolStripProgressBar)view;
            bar.Minimum = minimum;
            bar.Maximum = Math.Max(minimum, maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value));
        }
    }

    /// <summary>
    /// A combo box whose entries are the texts of its items, shown after its label.
    /// </summary>
    public class RibbonComboBox : RibbonItem
    {
        private int selectedIndex = -1;
        private string comboText;
        private bool applying;

        public RibbonComboBox()
        {
            Items = new RibbonItemCollection(this, Refresh);
        }

        public event EventHandler SelectedIndexChanged;

        public RibbonItemCollection Items { get; }
        public string Label { get; set; }
        public int TextAreaWidth { get; set; }
        public int MaxLength { get; set; }
        public RibbonComboBoxStyle DropDownStyle { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                {
                    return;
                }
                selectedIndex = value;
                if (SelectedItem != null)
                {
                    comboText = SelectedItem.Text;
                }
                Refresh();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RibbonItem SelectedItem
        {
            get { return selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        /// <summary>
        /// The text in the box. Setting it selects the item with that text, if there is one.
        /// </summary>
        public override string Text
        {
            get { return comboText; }
            set
            {
                comboText = value;
                SelectedIndex = Items.Select(item => item.Text).ToList().IndexOf(value);
                Refresh();
            }
        }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return Items; }
        }

        internal override IEnumerable<ToolStripItem> CreateViews(Host host)
        {
            List<ToolStripItem> views = base.CreateViews(host).ToList();
            if (!string.IsNullOrEmpty(Label))
            {
                views.Insert(0, new ToolStripLabel(Label));
            }
            return views;
        }

        internal override ToolStripItem CreateView(Host host)
        {
            ToolStripComboBox box = new ToolStripComboBox();
            box.SelectedIndexChanged += (sender, e) =>
            {
                if (!applying)
                {
                    SelectedIndex = box.SelectedIndex;
                }
            };
            box.TextChanged += (sender, e) =>
            {
                if (!applying && box.SelectedIndex < 0)
                {
                    comboText = box.Text;
                }
            };
            return box;
        }

        internal override void Apply(ToolStripItem view, Host host)
        {
            ToolStripComboBox box = (ToolStripComboBox)view;
            applying = true;
            try
            {
                base.Apply(view, host);
                box.DropDownStyle = DropDownStyle == RibbonComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                box.MaxLength = MaxLength;
                if (TextAreaWidth > 0)
                {
                    box.ComboBox.Width = TextAreaWidth;
                }
                box.Items.Clear();
                box.Items.AddRange(Items.Select(item => (object)(item.Text ?? string.Empty)).ToArray());
                box.SelectedIndex = selectedIndex < box.Items.Count ? selectedIndex : -1;
                if (box.SelectedIndex < 0 && DropDownStyle == RibbonComboBoxStyle.DropDown)
                {
                    box.Text = comboText ?? string.Empty;
                }
            }
            finally
            {
                applying = false;
            }
        }
    }

    /// <summary>
    /// A group of a tab, shown as a group box around a tool strip of its items.
    /// </summary>
    public class RibbonGroup : RibbonItem
    {
        private GroupBox box;
        private ToolStrip strip;

        public RibbonGroup()
        {
            Items = new RibbonItemCollection(this, Fill);
        }

        public RibbonItemCollection Items { get; }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return Items; }
        }

        internal Control CreateBox()
        {
            strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(32, 32), LayoutStyle = ToolStripLayoutStyle.Flow };
            box = new GroupBox { Height = 92, Padding = new Padding(2) };
            box.Controls.Add(strip);
            Fill();
            Refresh();
            return box;
        }

        private void Fill()
        {
            if (strip == null)
            {
                return;
            }
            Fill(strip.Items, Items, Host.Group);
            box.Width = strip.GetPreferredSize(Size.Empty).Width + box.Padding.Horizontal + 8;
        }

        internal override void Refresh()
        {
            base.Refresh();
            if (box != null)
            {
                box.Text = Text;
                box.Enabled = Enabled;
                box.Visible = Visible;
            }
        }
    }

    /// <summary>
    /// A tab: a button on the ribbon's strip and a page of group boxes shown while it is selected.
    /// </summary>
    public class RibbonTab : RibbonItem
    {
        internal C1Ribbon Ribbon;
        internal FlowLayoutPanel Page;

        public RibbonTab()
        {
            Groups = new RibbonCollection<RibbonGroup>(this, FillPage);
        }

        /// <summary>
        /// Raised when the tab becomes the selected one.
        /// </summary>
        public event EventHandler Select;

        public RibbonCollection<RibbonGroup> Groups { get; }

        /// <summary>
        /// Whether the tab is the ribbon's selected one; setting it true selects it.
        /// </summary>
        public bool Selected
        {
            get { return Ribbon != null && Ribbon.SelectedTab == this; }
            set
            {
                if (value && Ribbon != null)
                {
                    Ribbon.SelectedTab = this;
                }
            }
        }

        internal override IEnumerable<RibbonItem> Children
        {
            get { return Groups; }
        }

        internal void OnSelect()
        {
            Select?.Invoke(this, EventArgs.Empty);
        }

        internal override ToolStripItem CreateView(Host host)
        {
            ToolStripButton view = new ToolStripButton();
            view.Click += (sender, e) =>
            {
                if (Ribbon != null)
                {
                    Ribbon.SelectedTab = this;
                }
            };
            return view;
        }

        internal override void Apply(ToolStripItem view, Host host)
        {
            base.Apply(view, host);
            ((ToolStripButton)view).Checked = Selected;
        }

        internal void FillPage()
        {
            if (Page == null)
            {
                return;
            }
            foreach (Control old in Page.Controls.Cast<Control>().ToArray())
            {
                old.Dispose();
            }
            foreach (RibbonGroup group in Groups)
            {
                Page.Controls.Add(group.CreateBox());
            }
        }

        internal override void Refresh()
        {
            base.Refresh();
            if (Page != null)
            {
                Page.Enabled = Enabled;
            }
            Ribbon?.TabStateChanged(this);
        }
    }

    public class RibbonQat : RibbonItem
    {
        public RibbonQat()
        {
            ItemLinks = new RibbonItemCollection(null, null);
        }

        public RibbonItemCollection ItemLinks { get; }
    }

    public class RibbonConfigToolBar : RibbonItem
    {
        public RibbonConfigToolBar()
        {
            Items = new RibbonItemCollection(null, null);
        }

        public RibbonItemCollection Items { get; }
    }

    /// <summary>
    /// The ribbon: a strip with the application menu, quick-access and config items, a strip of tab
    /// buttons, and the page of the selected tab.
    /// </summary>
    public class C1Ribbon : Control, ISupportInitialize
    {
        private readonly ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip tabBar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly Panel body = new Panel { Dock = DockStyle.Fill };
        private RibbonApplicationMenu applicationMenu;
        private RibbonQat qat;
        private RibbonConfigToolBar configToolBar;
        private RibbonTab selectedTab;
        private bool initialising;

        public C1Ribbon()
        {
            Tabs = new RibbonCollection<RibbonTab>(null, Rebuild);
            Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(tabBar);
            Controls.Add(bar);
        }

        public event EventHandler SelectedTabChanged;

        public RibbonCollection<RibbonTab> Tabs { get; }
        /// <summary>
        /// VisualStyle is stored here but never read, so it has no effect on how this ribbon looks,
        /// unlike C1Ribbon, where the chosen style sets the colours of the ribbon.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }

        public RibbonApplicationMenu ApplicationMenuHolder
        {
            get { return applicationMenu; }
            set { applicationMenu = value; Rebuild(); }
        }

        public RibbonQat QatHolder
        {
            get { return qat; }
            set { qat = value; qat.ItemLinks.Changed = Rebuild; Rebuild(); }
        }

        public RibbonConfigToolBar ConfigToolBarHolder
        {
            get { return configToolBar; }
            set { configToolBar = value; configToolBar.Items.Changed = Rebuild; Rebuild(); }
        }

        public RibbonTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab)
                {
                    return;
                }
                selectedTab = value;
                ShowSelectedTab();
                SelectedTabChanged?.Invoke(this, EventArgs.Empty);
                value?.OnSelect();
            }
        }

        public void BeginInit()
        {
            initialising = true;
        }

        public void EndInit()
        {
            initialising = false;
            Rebuild();
        }

        /// <summary>
        /// A hidden selected tab hands the selection to the first visible one.
        /// </summary>
        internal void TabStateChanged(RibbonTab tab)
        {
            if (!initialising && tab == selectedTab && !tab.Visible)
            {
                SelectedTab = Tabs.FirstOrDefault(t => t.Visible);
            }
        }

        /// <summary>
        /// Clicks the first enabled and visible button with the given shortcut, looking through
        /// the application menu, the quick-access and config items and the tabs.
        /// </summary>
        internal bool PerformShortcut(Keys keys)
        {
            List<RibbonItem> roots = new List<RibbonItem>();
            if (applicationMenu != null)
            {
                roots.Add(applicationMenu);
            }
            if (qat != null)
            {
                roots.AddRange(qat.ItemLinks);
            }
            if (configToolBar != null)
            {
                roots.AddRange(configToolBar.Items);
            }
            roots.AddRange(Tabs);
            RibbonButton button = FindShortcut(roots, keys);
            button?.PerformClick();
            return button != null;
        }

        private static RibbonButton FindShortcut(IEnumerable<RibbonItem> items, Keys keys)
        {
            foreach (RibbonItem item in items.Where(i => i.Enabled && i.Visible))
            {
                if (item is RibbonButton button && button.ShortcutKeys == keys)
                {
                    return button;
                }
                RibbonButton found = FindShortcut(item.Children, keys);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void Rebuild()
        {
            if (initialising)
            {
                return;
            }
            List<RibbonItem> left = new List<RibbonItem>();
            if (applicationMenu != null)
            {
                left.Add(applicationMenu);
            }
            if (qat != null)
            {
                left.AddRange(qat.ItemLinks);
            }
            RibbonItem.Fill(bar.Items, left, Host.Bar);
            foreach (RibbonTab tab in Tabs)
            {
                tab.Ribbon = this;
            }
            RibbonItem.Fill(tabBar.Items, Tabs, Host.Bar);
            if (configToolBar != null)
            {
                foreach (RibbonItem item in configToolBar.Items.Reverse())
                {
                    foreach (ToolStripItem view in item.CreateViews(Host.Bar))
                    {
                        view.Alignment = ToolStripItemAlignment.Right;
                        bar.Items.Add(view);
                    }
                }
            }

            Height = bar.Height + tabBar.Height + 96 + SystemInformation.HorizontalScrollBarHeight;
            foreach (Control old in body.Controls.Cast<Control>().ToArray())
            {
                old.Dispose();
            }
            foreach (RibbonTab tab in Tabs)
            {
                tab.Page = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Visible = false, Enabled = tab.Enabled };
                tab.FillPage();
                body.Controls.Add(tab.Page);
            }

            RibbonTab selected = selectedTab != null && Tabs.Contains(selectedTab) && selectedTab.Visible ? selectedTab : Tabs.FirstOrDefault(t => t.Visible);
            if (selected == selectedTab)
            {
                ShowSelectedTab();
            }
            else
            {
                SelectedTab = selected;
            }
        }

        private void ShowSelectedTab()
        {
            foreach (RibbonTab tab in Tabs)
            {
                tab.ApplyAll();
                if (tab.Page != null)
                {
                    tab.Page.Visible = tab == selectedTab;
                }
            }
        }
    }

    /// <summary>
    /// The status bar: the left pane items, a spring, then the right pane items.
    /// </summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        private bool initialising;

        public C1StatusBar()
        {
            LeftPaneItems = new RibbonItemCollection(null, Fill);
            RightPaneItems = new RibbonItemCollection(null, Fill);
        }

        public RibbonItemCollection LeftPaneItems { get; }
        public RibbonItemCollection RightPaneItems { get; }
        /// <summary>
        /// RightPaneWidth is stored but never read: the right pane items are laid out after a
        /// spring label at their own widths, unlike C1StatusBar, where this sets the width of the
        /// right pane.
        /// </summary>
        public int RightPaneWidth { get; set; }

        public void BeginInit()
        {
            initialising = true;
        }

        public void EndInit()
        {
            initialising = false;
            Fill();
        }

        private void Fill()
        {
            if (initialising)
            {
                return;
            }
            RibbonItem.Fill(Items, LeftPaneItems, Host.Bar);
            Items.Add(new ToolStripStatusLabel { Spring = true });
            foreach (RibbonItem item in RightPaneItems)
            {
                Items.AddRange(item.CreateViews(Host.Bar).ToArray());
            }
        }
    }
}
