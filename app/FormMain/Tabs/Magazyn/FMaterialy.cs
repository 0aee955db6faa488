using System;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using FormEditCommon.Helpers;
using FormMain.Dialogi;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The goods tab of the warehouse: the list of goods (NavBDMaterialy, hidden goods left out)
    /// with new, edit and delete through the goods editor (IEdycjaTowaru). A good that was used
    /// on documents is hidden instead of deleted (NavBDMaterialy.UsunLubUkryjTowar).
    /// </summary>
    public class FMaterialy : BaseNestedableForm, INestedableForm, ISearchable
    {
        private readonly NavBDMaterialy _db = new NavBDMaterialy();
        private readonly TortazoNavigableDataGridControl gridMaterialy = new TortazoNavigableDataGridControl { Dock = DockStyle.Fill };
        private bool _formLoaded;

        public FMaterialy()
        {
            Text = "Towary";
            Guid = new Guid("560F9E4F-68E5-43E1-ACC2-D65A172AD9E2");
            Controls.Add(gridMaterialy);
            GridColumnHelper.UtworzKolumnyDlaTowarow(gridMaterialy);

            gridMaterialy.AllowMultiSelect = false;
            gridMaterialy.Grid.Name = "FMaterialy.gridMaterialy.Grid";
            gridMaterialy.NavigableSource = _db;
            gridMaterialy.RowNew += (s, e) => Nowy();
            gridMaterialy.RowEdit += (s, e) => Edytuj();
            gridMaterialy.RowDelete += (s, e) => Usun();
            gridMaterialy.GridView.OptionsBehavior.AllowIncrementalSearch = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _formLoaded = true;
            RefreshData();
        }

        private void Nowy()
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            using (Resolvable<IEdycjaTowaru> edycja = DependencyContainer.Resolve<IEdycjaTowaru>())
            {
                edycja.Instance.NowyIndeksTowaru(null);
                if (edycja.Instance.ShowDialog(this) == DialogResult.OK)
                    RefreshData();
            }
        }

        private void Edytuj()
        {
            if (gridMaterialy.CurrentRowIndex < 0)
                return;
            using (Resolvable<IEdycjaTowaru> edycja = DependencyContainer.Resolve<IEdycjaTowaru>())
            {
                edycja.Instance.EdytujTowar(gridMaterialy.CurrentRowId, true);
                if (edycja.Instance.ShowDialog(this) == DialogResult.OK)
                    RefreshData();
            }
        }

        private void Usun()
        {
            if (gridMaterialy.CurrentRowIndex < 0)
                return;
            using (var f = new FUsuwanieDokumentu("Czy potwierdzić usunięcie towaru?", true, true))
            {
                if (f.ShowDialog() != DialogResult.Yes)
                    return;
            }
            var errors = _db.UsunLubUkryjTowar(gridMaterialy.CurrentRowId);
            if (errors.Count > 0)
            {
                using (var wynik = new FUsuwanieWynik("Towaru nie można usunąć:"))
                {
                    wynik.SetResult(errors);
                    wynik.ShowDialog(this);
                }
            }
            RefreshData();
        }

        public void LoadSettings()
        {
            gridMaterialy.LoadSettings();
            gridMaterialy.DisablePortioning();
        }

        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh || !_formLoaded)
                return;
            try
            {
                int currentRowId = gridMaterialy.CurrentRowId;
                gridMaterialy.FirstPortion(-1);
                gridMaterialy.FindRow(currentRowId);
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        public void SaveSettings()
        {
            gridMaterialy.SaveSettings();
        }

        public void Search()
        {
            gridMaterialy.ToggleSearchPanel();
        }
    }
}
