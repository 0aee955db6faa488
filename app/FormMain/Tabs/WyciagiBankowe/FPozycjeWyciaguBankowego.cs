using System.Windows.Forms;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;

namespace FormMain.Tabs.WyciagiBankowe
{
    /// <summary>
    /// The bank operations tab (FMain's "Operacje bankowe"): the imported bank statement lines
    /// (NavBDWyciagiBankowePozycje), read again each time the tab is activated.
    /// </summary>
    [NestedableFormDescription(NameId, "Operacje bankowe", "#FF2E8B57", DocumentTextAlignment.Default, false, true, false)]
    public class FPozycjeWyciaguBankowego : BaseNestedableForm, INestedableDocument
    {
        public const string NameId = "6B0B6E56-3F2C-4C1B-9E55-2F0D7A7C1E41";

        private readonly GridControl gridPozycje = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewPozycje;

        public FPozycjeWyciaguBankowego()
        {
            Text = "Operacje bankowe";
            viewPozycje = new GridView(gridPozycje);
            gridPozycje.MainView = viewPozycje;
            viewPozycje.OptionsBehavior.Editable = false;
            Controls.Add(gridPozycje);
        }

        public FPozycjeWyciaguBankowego(ITabController tabController) : this()
        {
        }

        public void DocumentInitialized() { }

        public void DocumentActivated()
        {
            using (var pozycje = new NavBDWyciagiBankowePozycje())
            {
                pozycje.PageSize = int.MaxValue;
                gridPozycje.DataSource = pozycje.FirstPage();
            }
            viewPozycje.PopulateColumns();
        }

        public void DocumentDeactivated() { }

        public void DocumentClosing(DocumentClosingEventArgs args) { }

        public void DocumentClosed() { }
    }
}
