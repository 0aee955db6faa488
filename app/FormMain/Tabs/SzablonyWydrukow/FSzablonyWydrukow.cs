using System.Windows.Forms;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;

namespace FormMain.Tabs.SzablonyWydrukow
{
    /// <summary>
    /// The bank operations tab (FMain's "Szablony wydruków"): the imported bank statement lines
    /// (NavBDWyciagiBankowePozycje), read again each time the tab is activated.
    /// </summary>
    [NestedableFormDescription(NameId, "Szablony wydruków", "#FF8B4513", DocumentTextAlignment.Default, false, true, false)]
    public class FSzablonyWydrukow : BaseNestedableForm, INestedableDocument
    {
        public const string NameId = "2A7C3E90-5D41-4F6B-8C2E-9B1D0E3F4A52";

        private readonly GridControl gridSzablony = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewSzablony;

        public FSzablonyWydrukow()
        {
            Text = "Szablony wydruków";
            viewSzablony = new GridView(gridSzablony);
            gridSzablony.MainView = viewSzablony;
            viewSzablony.OptionsBehavior.Editable = false;
            Controls.Add(gridSzablony);
        }

        public FSzablonyWydrukow(ITabController tabController) : this()
        {
        }

        public void DocumentInitialized() { }

        public void DocumentActivated()
        {
            using (var szablony = new NavBDSzablonyWydrukow(false))
            {
                szablony.PageSize = int.MaxValue;
                gridSzablony.DataSource = szablony.FirstPage();
            }
            viewSzablony.PopulateColumns();
        }

        public void DocumentDeactivated() { }

        public void DocumentClosing(DocumentClosingEventArgs args) { }

        public void DocumentClosed() { }
    }
}
