using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Logging;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using log4net;
using UiAppenders;
using Xunit;

namespace ZenlaDor.Tests
{
    public class RibbonTests
    {
        /// <summary>
        /// All descendants of c, depth first, through recursion.
        /// </summary>
        static IEnumerable<Control> Tree(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tree(x)));

        /// <summary>
        /// Finds the rendered item whose Tag is the ribbon item. First throws until the form has
        /// been shown and the ribbon has created its items.
        /// </summary>
        static ToolStripItem Shown(Control root, RibbonItem item) =>
            Tree(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(v => v.Tag == item);

        [Fact]
        public void RibbonButtonClickRunsAndToggleGroupReleasesTheOther()
        {
            var run = new RibbonButton("Run");
            var a = new RibbonToggleButton { Text = "2.4 GHz", ToggleGroupName = "Band", Pressed = true };
            var b = new RibbonToggleButton { Text = "5 GHz", ToggleGroupName = "Band" };
            var group = new RibbonGroup { Text = "Band" };
            group.Items.Add(run);
            group.Items.Add(a);
            group.Items.Add(b);
            var tab = new RibbonTab { Text = "Home" };
            tab.Groups.Add(group);
            var ribbon = new C1Ribbon();
            ribbon.Tabs.Add(tab);
            int clicks = 0, released = 0;
            run.Click += (s, e) => clicks++;
            // Counts only changes to unpressed. Pressing b must release a exactly once.
            a.PressedChanged += (s, e) => released += a.Pressed ? 0 : 1;
            using (var form = new C1RibbonForm())
            {
                form.Controls.Add(ribbon);
                form.Show();
                Shown(form, run).PerformClick();
                Shown(form, b).PerformClick();
            }
            Assert.Equal(1, clicks);
            Assert.True(b.Pressed);
            Assert.False(a.Pressed);
            Assert.Equal(1, released);
        }

        [Fact]
        public void InfoMessageReachesTheStatusBarLabel()
        {
            var label = new RibbonStatusAppender { Name = "status" };
            var bar = new C1StatusBar();
            bar.LeftPaneItems.Add(label);
            // log4net drops every event from a repository not marked as configured.
            LogManager.GetRepository().Configured = true;
            LogConfigurator.AttachAppender(label);
            var log = LogConfigurator.CreateLogger(typeof(RibbonTests));
            log.Info("Project saved");
            // The warning comes last, so the label must still show the Info text. Warnings must
            // not replace it.
            log.Warn("Disk nearly full");
            Assert.Equal("Project saved", bar.Items.Cast<ToolStripItem>().Single(v => v.Tag == label).Text);
        }

        [Fact]
        public void DockingLayoutRestoresPagesSizesAndSelection()
        {
            using (var form = new Form())
            {
                var dock = new C1CommandDock { Name = "dock", Dock = DockStyle.Left, Width = 300 };
                var top = new C1DockingTab { Name = "top" };
                var bottom = new C1DockingTab { Name = "bottom" };
                var project = new C1DockingTabPage { Name = "project" };
                var floor = new C1DockingTabPage { Name = "floor" };
                top.TabPages.Add(project);
                top.TabPages.Add(floor);
                top.SelectedIndex = 1;
                dock.Controls.Add(top);
                dock.Controls.Add(bottom);
                form.Controls.Add(dock);
                var saved = new MemoryStream();
                C1DockingTab.SaveLayout(form, saved);

                // Move a page and resize the dock after saving. The restore must undo both.
                bottom.TabPages.Add(floor);
                dock.Width = 100;
                C1DockingTab.RestoreLayout(form, new MemoryStream(saved.ToArray()));

                Assert.Equal(new TabPage[] { project, floor }, top.TabPages.Cast<TabPage>());
                Assert.Empty(bottom.TabPages);
                Assert.Equal(1, top.SelectedIndex);
                Assert.Equal(300, dock.Width);
            }
        }
    }
}
