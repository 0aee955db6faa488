using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The administrator's SQL module (FMain's "Moduł SQL"): runs the statement typed in the upper
    /// box on the program's database and shows what it returns, or the number of rows it changed.
    /// </summary>
    public class FSqlModule : XtraForm
    {
        private readonly MemoEdit meZapytanie = new MemoEdit { Dock = DockStyle.Top, Height = 120 };
        private readonly GridControl gridWynik = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewWynik;

        public FSqlModule()
        {
            Text = "Moduł SQL";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 500);
            viewWynik = new GridView(gridWynik);
            gridWynik.MainView = viewWynik;
            viewWynik.OptionsBehavior.Editable = false;
            var btWykonaj = new SimpleButton { Text = "Wykonaj (F5)", Dock = DockStyle.Top, Height = 28 };
            btWykonaj.Click += (s, e) => Wykonaj();
            Controls.Add(gridWynik);
            Controls.Add(btWykonaj);
            Controls.Add(meZapytanie);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F5) Wykonaj(); };
        }

        private void Wykonaj()
        {
            if (string.IsNullOrWhiteSpace(meZapytanie.Text))
                return;
            try
            {
                using (SqlConnection polaczenie = CBDPolaczenie.GetNewConnection())
                using (SqlCommand polecenie = CBDPolaczenie.GetNewCommand(polaczenie))
                {
                    polaczenie.Open();
                    polecenie.CommandText = meZapytanie.Text;
                    var wynik = new DataTable();
                    using (SqlDataReader czytnik = polecenie.ExecuteReader())
                    {
                        wynik.Load(czytnik);
                        gridWynik.DataSource = wynik;
                        viewWynik.PopulateColumns();
                        if (wynik.Columns.Count == 0)
                            DH.ShowInfo(string.Format("Zmienione wiersze: {0}", czytnik.RecordsAffected));
                    }
                }
            }
            catch (Exception ex)
            {
                DH.ShowInfo(ex.Message);
            }
        }
    }
}
