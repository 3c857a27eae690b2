// Stands in for ComponentOne Ribbon (C1.Win.C1Ribbon, C1.Framework): ribbon items are components that the
// ribbon, status bar and menus show as ToolStrip items; a click on a shown item raises the item's Click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Framework
{
    public enum AutoSizeElement { None, Width, Height, Both }
}

namespace C1.Win.C1Ribbon
{
    using C1.Framework;

    public enum VisualStyle { Custom, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
    public enum RibbonTabColor { None, Blue, Green, OrangeYellow, Purple, Red, Teal }
    public enum RibbonComboBoxStyle { DropDown, DropDownList }
    public enum ComboBoxAutoCompleteMode { None, Suggest, Append, SuggestAppend }
    public enum FontPadding { Normal, Padded }
    public enum TextImageRelation { ImageBeforeText, ImageAboveText, TextBeforeImage }

    public class C1RibbonForm : Form
    {
        public VisualStyle VisualStyleHolder { get; set; }
    }

    public class RibbonToolTipSettings
    {
        public int AutomaticDelay { get; set; }
        public bool HitTestVisible { get; set; }
        public bool IsBalloon { get; set; }
        public bool ShowAlways { get; set; }
        public bool StripAmpersands { get; set; }
        public bool UseFading { get; set; }
    }

    /// <summary>A list of ribbon parts that tells its owner when it changes and makes the owner the Parent of what it holds.</summary>
    public class RibbonList<T> : Collection<T> where T : RibbonItem
    {
        readonly Component owner;
        readonly Action changed;
        internal RibbonList(Component owner, Action changed) { this.owner = owner; this.changed = changed; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item.Parent == null) item.Parent = owner;
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            if (this[index].Parent == owner) this[index].Parent = null;
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            foreach (var i in this) if (i.Parent == owner) i.Parent = null;
            base.ClearItems();
            changed?.Invoke();
        }

        public int IndexOf(string text)
        {
            for (int i = 0; i < Count; i++) if (this[i].Text == text) return i;
            return -1;
        }
    }

    public class RibbonItemCollection : RibbonList<RibbonItem>
    {
        internal RibbonItemCollection(Component owner, Action changed) : base(owner, changed) { }
        public void Add(string text) => Add(new RibbonButton(text));
    }

    public class RibbonItem : Component
    {
        string text, toolTip;
        bool enabled = true, visible = true;
        Image smallImage, largeImage;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public string Name { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public Component Parent { get; internal set; }
        public virtual string Text { get => text; set { text = value; Changed(); } }
        public string ToolTip { get => toolTip; set { toolTip = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public Image SmallImage { get => smallImage; set { smallImage = value; Changed(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; Changed(); } }
        public event EventHandler Click;

        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        protected virtual void Changed()
        {
            foreach (var v in Views) Show(v);
            if (Parent is RibbonComboBox || Parent is RibbonListItem) ((RibbonItem)Parent).Changed();
        }

        protected virtual ToolStripItem CreateView() => new ToolStripButton();

        protected virtual void Show(ToolStripItem v)
        {
            v.Text = text;
            v.ToolTipText = toolTip;
            v.Enabled = enabled;
            v.Available = visible;
            v.Image = smallImage ?? largeImage;
            if (Font != null) v.Font = Font;
        }

        internal ToolStripItem NewView()
        {
            var v = CreateView();
            v.Tag = this;
            // Mono's ToolStripControlHost finalizer disposes its control off the UI thread and throws.
            if (v is ToolStripControlHost) GC.SuppressFinalize(v);
            if (v is ToolStripSplitButton s) s.ButtonClick += (o, e) => OnClick(e);
            else if (!(v is ToolStripDropDownItem)) v.Click += (o, e) => OnClick(e);
            Views.Add(v);
            Show(v);
            return v;
        }

        /// <summary>Fills a ToolStrip item list with new views of the given items, dropping the views it held.</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<RibbonItem> items)
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem v in target) { (v.Tag as RibbonItem)?.Views.Remove(v); old.Add(v); }
            target.Clear();
            old.ForEach(v => v.Dispose());
            Add(target, items);
        }

        /// <summary>Adds new views of the items, each after its label if it has one.</summary>
        internal static void Add(ToolStripItemCollection target, IEnumerable<RibbonItem> items)
        {
            foreach (var i in items)
            {
                if (!string.IsNullOrEmpty(i.Caption)) target.Add(new ToolStripLabel(i.Caption) { Available = i.Visible });
                target.Add(i.NewView());
            }
        }

        internal virtual string Caption => null;
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }
        public string Description { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
    }

    public class RibbonToggleButton : RibbonButton
    {
        bool pressed;
        public string ToggleGroupName { get; set; }
        public event EventHandler PressedChanged;
        public event EventHandler PressedButtonChanged;

        /// <summary>Pressing a button of a toggle group (same ToggleGroupName in the same ribbon group) releases the others.</summary>
        public bool Pressed
        {
            get => pressed;
            set
            {
                if (pressed == value) return;
                pressed = value;
                Changed();
                var released = new List<RibbonToggleButton>();
                if (value)
                    foreach (var t in Mates())
                        if (t != this && t.pressed) { t.pressed = false; t.Changed(); released.Add(t); }
                foreach (var t in released) t.PressedChanged?.Invoke(t, EventArgs.Empty);
                PressedChanged?.Invoke(this, EventArgs.Empty);
                if (!string.IsNullOrEmpty(ToggleGroupName))
                    foreach (var t in Mates()) t.PressedButtonChanged?.Invoke(t, EventArgs.Empty);
            }
        }

        IEnumerable<RibbonToggleButton> Mates()
        {
            if (string.IsNullOrEmpty(ToggleGroupName) || !(Parent is RibbonGroup g)) yield break;
            foreach (var i in g.Items)
                if (i is RibbonToggleButton t && t.ToggleGroupName == ToggleGroupName) yield return t;
        }

        protected override void OnClick(EventArgs e)
        {
            Pressed = !Pressed;
            base.OnClick(e);
        }

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            ((ToolStripButton)v).Checked = pressed;
        }
    }

    public class RibbonCheckBox : RibbonButton
    {
        bool check;
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => check;
            set
            {
                if (check == value) return;
                check = value;
                Changed();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            ((ToolStripButton)v).Checked = check;
        }
    }

    public class RibbonSplitButton : RibbonButton
    {
        public RibbonSplitButton() { Items = new RibbonItemCollection(this, Changed); }
        public RibbonItemCollection Items { get; }
        public event EventHandler PressedChanged;
        protected override ToolStripItem CreateView() => new ToolStripSplitButton();

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            Fill(((ToolStripSplitButton)v).DropDownItems, Items);
        }
    }

    /// <summary>An entry of the application menu's right pane: shows its first item and raises Click.</summary>
    public class RibbonListItem : RibbonItem
    {
        public RibbonListItem() { Items = new RibbonItemCollection(this, Changed); }
        public RibbonItemCollection Items { get; }

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            if (Items.Count > 0)
            {
                v.Text = Items[0].Text;
                v.Image = Items[0].SmallImage ?? Items[0].LargeImage;
            }
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        public bool HiddenMode { get; set; }
        protected override ToolStripItem CreateView() => new ToolStripSeparator();
    }

    public class RibbonLabel : RibbonItem
    {
        public int MaxTextWidth { get; set; }
        public FontPadding FontPadding { get; set; }
        protected override ToolStripItem CreateView() => new ToolStripLabel();
    }

    public class RibbonComboBox : RibbonItem
    {
        int selected = -1;
        bool showing;
        public RibbonComboBox() { Items = new RibbonItemCollection(this, Changed); }
        public RibbonItemCollection Items { get; }
        public RibbonComboBoxStyle DropDownStyle { get; set; }
        public ComboBoxAutoCompleteMode AutoCompleteMode { get; set; }
        public string Label { get; set; }
        public int LabelWidth { get; set; }
        public int TextAreaWidth { get; set; }
        public int GapBeforeTextArea { get; set; }
        public bool GripHandleVisible { get; set; }
        /// <summary>
        /// MaxLength, MaxDropDownItems and AutoCompleteMode are only stored in this stub and never
        /// reach the hosted combo box. The real combo box applies them to its text and drop-down.
        /// </summary>
        public int MaxLength { get; set; }
        public int MaxDropDownItems { get; set; }
        internal override string Caption => Label;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler DropDown;

        // A drop-down list holds only its items: its text selects the matching one.
        public override string Text
        {
            get => base.Text;
            set { base.Text = value; if (DropDownStyle == RibbonComboBoxStyle.DropDownList && Items.IndexOf(value) >= 0) SelectedIndex = Items.IndexOf(value); }
        }

        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                if (value >= 0 && value < Items.Count) Text = Items[value].Text; else Changed();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RibbonItem SelectedItem => selected >= 0 && selected < Items.Count ? Items[selected] : null;

        protected override ToolStripItem CreateView()
        {
            var c = new ToolStripComboBox();
            c.SelectedIndexChanged += (s, e) => { if (!showing) SelectedIndex = c.SelectedIndex; };
            c.TextUpdate += (s, e) => { if (!showing) Text = c.Text; };
            c.DropDown += (s, e) => DropDown?.Invoke(this, e);
            return c;
        }

        protected override void Show(ToolStripItem v)
        {
            var c = (ToolStripComboBox)v;
            showing = true;
            base.Show(v);
            c.DropDownStyle = DropDownStyle == RibbonComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            c.Items.Clear();
            foreach (var i in Items) c.Items.Add(i.Text ?? "");
            if (TextAreaWidth > 0) c.Width = TextAreaWidth;
            c.SelectedIndex = selected >= 0 && selected < c.Items.Count ? selected : c.Items.IndexOf(Text ?? "");
            if (c.DropDownStyle == ComboBoxStyle.DropDown) c.Text = Text;
            showing = false;
        }
    }

    public class RibbonNumericBox : RibbonItem
    {
        decimal value;
        public string Label { get; set; }
        internal override string Caption => Label;
        public event EventHandler ValueChanged;

        public decimal Value
        {
            get => value;
            set
            {
                if (this.value == value) return;
                this.value = value;
                Changed();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateView()
        {
            var n = new NumericUpDown { Width = 60, Maximum = 1000000, Minimum = -1000000, DecimalPlaces = 2 };
            n.ValueChanged += (s, e) => Value = n.Value;
            return new ToolStripControlHost(n);
        }

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            v.Text = null;
            ((NumericUpDown)((ToolStripControlHost)v).Control).Value = value;
        }
    }

    public class RibbonTrackBar : RibbonItem
    {
        int value;
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int StepFrequency { get; set; } = 1;
        public int TickFrequency { get; set; } = 1;
        public int Width { get; set; } = 100;
        public event EventHandler Scroll;
        public int Value { get => value; set { this.value = value; Changed(); } }

        protected override ToolStripItem CreateView()
        {
            var t = new TrackBar { AutoSize = false, Height = 22 };
            t.Scroll += (s, e) => { Value = t.Value; Scroll?.Invoke(this, e); };
            return new ToolStripControlHost(t);
        }

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            v.Text = null;
            var t = (TrackBar)((ToolStripControlHost)v).Control;
            t.Minimum = Minimum;
            t.Maximum = Maximum;
            t.SmallChange = StepFrequency;
            t.TickFrequency = TickFrequency;
            t.Width = Width;
            t.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }
    }

    public class RibbonGalleryItem : RibbonItem
    {
        public RibbonGalleryItem(string text, Image image) { Text = text; LargeImage = image; }
    }

    /// <summary>Shown as a drop-down of its items (the selected one checked) followed by its menu items.</summary>
    public class RibbonGallery : RibbonItem
    {
        int selected = -1;
        public RibbonGallery()
        {
            Items = new RibbonItemCollection(this, Changed);
            MenuItems = new RibbonItemCollection(this, Changed);
        }
        public RibbonItemCollection Items { get; }
        public RibbonItemCollection MenuItems { get; }
        /// <summary>
        /// ItemSize and VisibleItems are unused in this stub: the items are listed in a drop-down
        /// menu, not laid out as a grid of tiles as in the real gallery.
        /// </summary>
        public Size ItemSize { get; set; }
        public int VisibleItems { get; set; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                Changed();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem CreateView() => new ToolStripDropDownButton();

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            var d = ((ToolStripDropDownButton)v).DropDownItems;
            Fill(d, MenuItems);
            d.Insert(0, new ToolStripSeparator());
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                int k = i;
                var m = new ToolStripMenuItem(Items[i].Text, Items[i].LargeImage ?? Items[i].SmallImage, (s, e) => SelectedIndex = k) { Checked = i == selected };
                d.Insert(0, m);
            }
            if (selected >= 0 && selected < Items.Count) v.Image = Items[selected].LargeImage;
        }
    }

    public class RibbonGroup : RibbonItem
    {
        public RibbonGroup() { Items = new RibbonItemCollection(this, Changed); }
        public RibbonItemCollection Items { get; }
        public bool CanBeAddedToQat { get; set; } = true;
        /// <summary>
        /// HasLauncherButton and LauncherToolTip are only stored in this stub and no launcher
        /// button is shown, unlike the real ribbon group.
        /// </summary>
        public bool HasLauncherButton { get; set; }
        public string LauncherToolTip { get; set; }
        protected override void Changed() => (Parent as RibbonTab)?.Build();
    }

    /// <summary>A tab page holding one tool strip: each group's items, then the group's caption.</summary>
    public class RibbonTab : RibbonItem
    {
        internal readonly TabPage Page = new TabPage();
        /// <summary>
        /// Every group of the tab shares this one flowing strip, and each group's caption is a gray
        /// label after its items, not under them as in the real ribbon.
        /// </summary>
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };

        public RibbonTab()
        {
            Groups = new RibbonList<RibbonGroup>(this, Build);
            Page.Tag = this;
            Page.Controls.Add(strip);
        }

        public RibbonList<RibbonGroup> Groups { get; }
        public RibbonTabColor Color { get; set; }
        public event EventHandler Select;
        internal void OnSelect() => Select?.Invoke(this, EventArgs.Empty);

        public bool Selected
        {
            get => Page.Parent is TabControl t && t.SelectedTab == Page;
            set { if (value && Page.Parent is TabControl t) t.SelectedTab = Page; }
        }

        protected override void Changed()
        {
            Page.Text = Text;
            Page.ToolTipText = ToolTip;
            (Parent as C1Ribbon)?.Build();
        }

        internal void Build()
        {
            strip.SuspendLayout();
            Fill(strip.Items, new RibbonItem[0]);
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                Add(strip.Items, g.Items);
                strip.Items.Add(new ToolStripLabel(g.Text) { ForeColor = SystemColors.GrayText });
                strip.Items.Add(new ToolStripSeparator());
            }
            strip.ResumeLayout();
        }
    }

    public class RibbonApplicationMenu : RibbonItem
    {
        public RibbonApplicationMenu()
        {
            Text = "File";
            LeftPaneItems = new RibbonItemCollection(this, Changed);
            RightPaneItems = new RibbonItemCollection(this, Changed);
            BottomPaneItems = new RibbonItemCollection(this, Changed);
        }
        public RibbonItemCollection LeftPaneItems { get; }
        public RibbonItemCollection RightPaneItems { get; }
        public RibbonItemCollection BottomPaneItems { get; }
        public bool Win7Look { get; set; }
        protected override ToolStripItem CreateView() => new ToolStripDropDownButton();

        protected override void Show(ToolStripItem v)
        {
            base.Show(v);
            // The three panes are merged into one drop-down list divided by separators, not laid
            // out side by side as in the real application menu.
            var all = new List<RibbonItem>(LeftPaneItems);
            all.Add(new RibbonSeparator());
            all.AddRange(RightPaneItems);
            all.Add(new RibbonSeparator());
            all.AddRange(BottomPaneItems);
            Fill(((ToolStripDropDownButton)v).DropDownItems, all);
        }
    }

    public class RibbonQat : RibbonItem
    {
        internal Action Moved;
        public RibbonQat() { Items = new RibbonItemCollection(this, () => Moved?.Invoke()); }
        public RibbonItemCollection Items { get; }
        /// <summary>
        /// Only stored in this stub: the quick-access items always sit in the top strip beside the
        /// application menu, whatever this value is.
        /// </summary>
        public bool BelowRibbon { get; set; }
    }

    public class RibbonTopToolBar : RibbonItem { }
    public class RibbonBottomToolBar : RibbonItem { }
    public class RibbonConfigToolBar : RibbonItem { }

    /// <summary>A top strip (application menu, then quick-access items) over a TabControl of the ribbon tabs.</summary>
    public class C1Ribbon : Control, ISupportInitialize
    {
        readonly ToolStrip top = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly TabControl pages = new TabControl { Dock = DockStyle.Fill };
        RibbonApplicationMenu menu;
        RibbonQat qat;

        public C1Ribbon()
        {
            Dock = DockStyle.Top;
            Height = 130;
            Tabs = new RibbonList<RibbonTab>(this, Build);
            Controls.Add(pages);
            Controls.Add(top);
            pages.SelectedIndexChanged += (s, e) => (pages.SelectedTab?.Tag as RibbonTab)?.OnSelect();
        }

        public RibbonList<RibbonTab> Tabs { get; }
        public RibbonApplicationMenu ApplicationMenuHolder { get => menu; set { menu = value; BuildTop(); } }
        public RibbonQat QatHolder { get => qat; set { qat = value; qat.Moved = BuildTop; BuildTop(); } }
        public RibbonTopToolBar TopToolBarHolder { get; set; }
        public RibbonBottomToolBar BottomToolBarHolder { get; set; }
        public RibbonConfigToolBar ConfigToolBarHolder { get; set; }
        public AutoSizeElement AutoSizeElement { get; set; }
        public RibbonToolTipSettings ToolTipSettings { get; } = new RibbonToolTipSettings();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var t in Tabs) t.Page.Dispose();
            base.Dispose(disposing);
        }

        internal void Build()
        {
            pages.TabPages.Clear();
            foreach (var t in Tabs) if (t.Visible) pages.TabPages.Add(t.Page);
        }

        void BuildTop()
        {
            var items = new List<RibbonItem>();
            if (menu != null) items.Add(menu);
            if (qat != null) items.AddRange(qat.Items);
            RibbonItem.Fill(top.Items, items);
        }
    }

    /// <summary>A status strip: left pane items, a spring, right pane items.</summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        public C1StatusBar()
        {
            LeftPaneItems = new RibbonItemCollection(this, Build);
            RightPaneItems = new RibbonItemCollection(this, Build);
        }

        public RibbonItemCollection LeftPaneItems { get; }
        public RibbonItemCollection RightPaneItems { get; }
        public AutoSizeElement AutoSizeElement { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        void Build()
        {
            RibbonItem.Fill(Items, LeftPaneItems);
            Items.Add(new ToolStripStatusLabel { Spring = true });
            RibbonItem.Add(Items, RightPaneItems);
        }
    }
}
