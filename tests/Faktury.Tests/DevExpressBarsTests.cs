using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Xunit;

namespace Faktury.Tests
{
    public class DevExpressBarsTests
    {
        [Fact]
        public void MenuItemClickRaisesItemClickOfItsBarItem()
        {
            using (var form = new Form())
            {
                // Built as the designer builds FMain's main menu: items, a sub menu linked by persist info, EndInit.
                var manager = new BarManager();
                var bar = new Bar();
                var file = new BarSubItem { Caption = "Plik" };
                var profile = new BarButtonItem { Caption = "Mój profil" };
                var hidden = new BarButtonItem { Caption = "Ukryty", Visibility = BarItemVisibility.Never };
                manager.BeginInit();
                manager.Bars.AddRange(new[] { bar });
                manager.DockControls.Add(new BarDockControl { Dock = DockStyle.Top });
                manager.Form = form;
                manager.Items.AddRange(new BarItem[] { file, profile, hidden });
                bar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(file) });
                file.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(profile), new LinkPersistInfo(hidden, true) });
                BarItem clicked = null;
                profile.ItemClick += (s, e) => clicked = e.Item;
                manager.EndInit();
                form.Show();

                var menu = form.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<MenuStrip>()).Single();
                var fileMenu = (ToolStripMenuItem)menu.Items[0];
                Assert.Equal("Plik", fileMenu.Text);
                var items = fileMenu.DropDownItems.OfType<ToolStripMenuItem>().ToList();
                Assert.False(items.Single(i => i.Text == "Ukryty").Available);
                items.Single(i => i.Text == "Mój profil").PerformClick();
                Assert.Same(profile, clicked);
            }
        }

        [Fact]
        public void SelectingAndHidingTabPagesRaiseSelectedPageChanged()
        {
            using (var form = new Form())
            {
                var tabs = new XtraTabControl();
                var first = new XtraTabPage { Text = "Dane" };
                var second = new XtraTabPage { Text = "Pozycje" };
                tabs.TabPages.AddRange(new[] { first, second });
                form.Controls.Add(tabs);
                form.Show();
                TabPageChangedEventArgs changed = null;
                tabs.SelectedPageChanged += (s, e) => changed = e;

                tabs.SelectedTabPage = second;
                Assert.Same(second, changed.Page);
                Assert.Same(first, changed.PrevPage);

                second.PageVisible = false;
                Assert.Same(first, tabs.SelectedTabPage);
                Assert.Same(first, changed.Page);
                Assert.Equal(2, tabs.TabPages.Count);
            }
        }
    }
}
