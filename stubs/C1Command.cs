// Stands in for ComponentOne Command (C1.Win.C1Command): commands and menus shown as ToolStrip menus, context
// menus on right-click, and docks of docking tabs (TabControl) whose layout saves to and restores from XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace C1.Win.C1Command
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2010Blue, Office2010Silver, Office2010Black, Office2012ColorfulMenu }
    public enum DockingStyle { Default, Left, Right, Top, Bottom }
    public enum TabSizeModeEnum { Default, Fit, FitLabels, Fixed }
    public enum TabStyleEnum { Default, Office2007, VisualStudio2013 }

    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    public class ClickEventArgs : EventArgs
    {
        public ClickEventArgs(C1CommandLink callerLink) { CallerLink = callerLink; }
        public C1CommandLink CallerLink { get; }
    }

    public class C1Command : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string ShortcutText { get; set; }
        public Image Image { get; set; }
        public bool Checked { get; set; }
        public bool CheckAutoToggle { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public C1ContextMenu C1ContextMenu { get; set; }
        public event ClickEventHandler Click;

        internal void Invoke(C1CommandLink link)
        {
            if (CheckAutoToggle) Checked = !Checked;
            Click?.Invoke(this, new ClickEventArgs(link));
        }

        /// <summary>The menu entry for this command under the given link; a command whose text is "-" is a separator.</summary>
        internal virtual ToolStripItem View(C1CommandLink link)
        {
            if (Text == "-") return new ToolStripSeparator();
            var m = new ToolStripMenuItem(link.Text ?? Text, Image) { Checked = Checked, Enabled = Enabled, ShortcutKeyDisplayString = ShortcutText };
            m.Click += (s, e) => Invoke(link);
            return m;
        }
    }

    public class C1CommandLinks : Collection<C1CommandLink>
    {
        public void AddRange(C1CommandLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, C1CommandLink item) { base.InsertItem(index, item); item.Owner = this; }
    }

    public class C1CommandLink : Component
    {
        public C1CommandLink() { }
        public C1CommandLink(C1Command command) { Command = command; }
        internal C1CommandLinks Owner;
        public C1Command Command { get; set; }
        public string Text { get; set; }
        public int SortOrder { get; set; }
        public bool OwnerDraw { get; set; }
        public int Index => Owner?.IndexOf(this) ?? -1;
    }

    public class C1CommandMenu : C1Command
    {
        public C1CommandLinks CommandLinks { get; } = new C1CommandLinks();
        public Image BackgroundImage { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }

        internal void Fill(ToolStripItemCollection items)
        {
            foreach (var l in CommandLinks)
                if (l.Command != null && l.Command.Visible) items.Add(l.Command.View(l));
        }

        internal override ToolStripItem View(C1CommandLink link)
        {
            var m = (ToolStripMenuItem)base.View(link);
            Fill(m.DropDownItems);
            return m;
        }
    }

    public class SideCaptionSettings
    {
        public Color BarGradientBegin { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class C1ContextMenu : C1CommandMenu
    {
        public SideCaptionSettings SideCaption { get; } = new SideCaptionSettings();
        public event EventHandler Popup;

        /// <summary>Raises Popup, then shows the menu's links at the point in the control's coordinates.</summary>
        public void ShowContextMenu(Control control, Point point)
        {
            Popup?.Invoke(this, EventArgs.Empty);
            var strip = new ContextMenuStrip();
            Fill(strip.Items);
            strip.Show(control, point);
        }
    }

    public class C1CommandHolder : Component, ISupportInitialize
    {
        public Collection<C1Command> Commands { get; } = new Collection<C1Command>();
        public Control Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A click on the control runs the command.</summary>
        public void SetC1Command(Control control, C1Command command) => control.Click += (s, e) => command.Invoke(null);

        /// <summary>A right-click on the control shows the menu there.</summary>
        public void SetC1ContextMenu(Control control, C1ContextMenu menu) =>
            control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) menu.ShowContextMenu(control, e.Location); };
    }

    /// <summary>Stacks its docking tabs top to bottom at full width; the last one takes the height left.</summary>
    public class C1CommandDock : Panel, ISupportInitialize
    {
        public bool AllowFloat { get; set; }
        public DockingStyle DockingStyle { get; set; }
        public int Id { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int y = 0, n = Controls.Count;
            for (int i = 0; i < n; i++)
            {
                var c = Controls[i];
                c.SetBounds(0, y, ClientSize.Width, i == n - 1 ? Math.Max(0, ClientSize.Height - y) : c.Height);
                y += c.Height;
            }
        }
    }

    public class C1DockingTabPage : TabPage
    {
        public bool CaptionVisible { get; set; }
    }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        public BorderStyle BorderStyle { get; set; }
        public bool CanAutoHide { get; set; }
        public bool ShowCaption { get; set; }
        public bool SelectedTabBold { get; set; }
        public TabSizeModeEnum TabSizeMode { get; set; }
        public int TabsSpacing { get; set; }
        public TabStyleEnum TabStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>An index past the pages is ignored.</summary>
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set { if (value < TabCount) base.SelectedIndex = value; }
        }

        static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                if (x is T t) yield return t;
                foreach (var y in All<T>(x)) yield return y;
            }
        }

        /// <summary>Writes the form's docks as XML: each dock's size, its docking tabs (size, selected index) and their pages by name.</summary>
        public static void SaveLayout(Form form, Stream stream)
        {
            var root = new XElement("Layout");
            foreach (var d in All<C1CommandDock>(form))
            {
                bool side = d.Dock == DockStyle.Left || d.Dock == DockStyle.Right;
                var de = new XElement("Dock", new XAttribute("Name", d.Name), new XAttribute(side ? "Width" : "Height", side ? d.Width : d.Height));
                foreach (var t in All<C1DockingTab>(d))
                {
                    var te = new XElement("Tab", new XAttribute("Name", t.Name), new XAttribute("Height", t.Height), new XAttribute("SelectedIndex", t.SelectedIndex));
                    foreach (TabPage p in t.TabPages) te.Add(new XElement("Page", new XAttribute("Name", p.Name)));
                    de.Add(te);
                }
                root.Add(de);
            }
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false }))
                new XDocument(root).Save(w);
        }

        /// <summary>Reads what SaveLayout writes: sizes the named docks and tabs and moves the named pages into their tabs in order.</summary>
        public static void RestoreLayout(Form form, Stream stream)
        {
            var docks = new Dictionary<string, C1CommandDock>();
            var tabs = new Dictionary<string, C1DockingTab>();
            var pages = new Dictionary<string, TabPage>();
            foreach (var d in All<C1CommandDock>(form)) docks[d.Name] = d;
            foreach (var t in All<C1DockingTab>(form))
            {
                tabs[t.Name] = t;
                foreach (TabPage p in t.TabPages) pages[p.Name] = p;
            }
            foreach (var de in XDocument.Load(stream).Root.Elements("Dock"))
            {
                if (!docks.TryGetValue((string)de.Attribute("Name"), out var dock)) continue;
                dock.Width = (int?)de.Attribute("Width") ?? dock.Width;
                dock.Height = (int?)de.Attribute("Height") ?? dock.Height;
                foreach (var te in de.Elements("Tab"))
                {
                    if (!tabs.TryGetValue((string)te.Attribute("Name"), out var tab)) continue;
                    if (tab.Parent != dock) dock.Controls.Add(tab);
                    tab.Height = (int?)te.Attribute("Height") ?? tab.Height;
                    foreach (var pe in te.Elements("Page"))
                        if (pages.TryGetValue((string)pe.Attribute("Name"), out var p) && p.Parent != tab)
                        {
                            (p.Parent as TabControl)?.TabPages.Remove(p);
                            tab.TabPages.Add(p);
                        }
                    tab.SelectedIndex = (int?)te.Attribute("SelectedIndex") ?? 0;
                }
            }
        }
    }
}
