using System;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DocumentManager;
using DocumentManager.Interfaces;

namespace FormMain.Tabs
{
    /// <summary>
    /// The common part of the shop modules: the list of one shop's orders (its navigable), with new,
    /// edit and refresh; the module says how an order is edited and created.
    /// </summary>
    public abstract class FSklepZamowienia : BaseNestedableForm, INestedableDocument, INewDocument, ISearchable
    {
        protected readonly CommonControls.TortazoNavigableDataGridControl gridZamowienia = new CommonControls.TortazoNavigableDataGridControl { Dock = DockStyle.Fill };
        private bool wasActivated;

        protected FSklepZamowienia(string tytul, BaseNavigable zamowienia)
        {
            Text = tytul;
            gridZamowienia.NavigableSource = zamowienia;
            gridZamowienia.RowNew += (s, e) => CallNewDocument();
            gridZamowienia.RowEdit += (s, e) => EdytujZamowienie();
            gridZamowienia.GridView.OptionsBehavior.Editable = false;
            Controls.Add(gridZamowienia);
        }

        /// <summary>
        /// Opens the shop's order editor on the order of the given id.
        /// </summary>
        protected abstract void Edytuj(int idZamowienia);

        /// <summary>
        /// Opens the shop's order editor on a new order.
        /// </summary>
        protected abstract void Nowe();

        public void CallNewDocument()
        {
            try
            {
                Nowe();
                gridZamowienia.RefreshData();
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        private void EdytujZamowienie()
        {
            if (gridZamowienia.CurrentRowIndex < 0)
                return;
            try
            {
                var id = gridZamowienia.CurrentRowId;
                Edytuj(id);
                gridZamowienia.FirstPortion();
                gridZamowienia.FindRow(id);
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        public void Search()
        {
            gridZamowienia.ToggleSearchPanel();
        }

        #region INestedableDocument

        public void DocumentInitialized()
        {
            gridZamowienia.LoadSettings();
        }

        /// <summary>
        /// The orders are read on the first activation.
        /// </summary>
        public void DocumentActivated()
        {
            if (wasActivated)
                return;
            wasActivated = true;
            gridZamowienia.RefreshData();
            gridZamowienia.GridView.PopulateColumns();
        }

        public void DocumentDeactivated() { }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
            gridZamowienia.SaveSettings();
        }

        public void DocumentClosed() { }

        #endregion
    }
}
