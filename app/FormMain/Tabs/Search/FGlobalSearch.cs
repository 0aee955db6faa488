using System.Data;
using System.Windows.Forms;
using BaseClasses.Interfaces.Functional;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;

namespace FormMain.Tabs.Search
{
    /// <summary>
    /// The global search tab: FMain's search box runs NavBDSearch on the typed text and hands the
    /// first page of results here (FMain.DisplayGlobalSearchResults). Its Guid is the one
    /// TabKindHelper gives ETabKind.GlobalSearch.
    /// </summary>
    [NestedableFormDescription("0208D2D4-A5FC-4CB5-9CFA-45AE6D06C386", "Wyszukiwanie", "#FF808080", DocumentTextAlignment.Default, false, true, false)]
    public class FGlobalSearch : BaseNestedableForm, INestedableDocument, IGlobalSearch
    {
        private readonly GridControl gridWyniki = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewWyniki;

        public FGlobalSearch()
        {
            Text = "Wyszukiwanie";
            viewWyniki = new GridView(gridWyniki);
            gridWyniki.MainView = viewWyniki;
            viewWyniki.OptionsBehavior.Editable = false;
            Controls.Add(gridWyniki);
        }

        public void DisplaySearchResults(DataTable table)
        {
            gridWyniki.DataSource = table;
            viewWyniki.PopulateColumns();
        }

        public void DocumentInitialized() { }

        public void DocumentActivated() { }

        public void DocumentDeactivated() { }

        public void DocumentClosing(DocumentClosingEventArgs args) { }

        public void DocumentClosed() { }
    }
}
