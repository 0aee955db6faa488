using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Modal picker of the records holding personal data: the contractors and the employees, less
    /// those the caller leaves out. The choice reaches callers through the
    /// WyborKartotekiDanychOsobowych event, raised before the form closes with DialogResult.OK.
    /// </summary>
    public class FWyborKartotekiDanych : BaseClasses.FBaseForm
    {
        private const string RodzajKontrahent = "Kontrahent";
        private const string RodzajPracownik = "Pracownik";

        private readonly List<int> wykluczeniKontrahenci = new List<int>();
        private readonly List<int> wykluczeniPracownicy = new List<int>();
        private GridControl gridDane;
        private GridView viewDane;
        private SimpleButton btnOk;
        private SimpleButton btnAnuluj;
        private Panel panelPrzyciski;

        public FWyborKartotekiDanych()
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            MultiSelect = true;
        }

        public event EventHandler<WyborKartotekiDanychEventArgs> WyborKartotekiDanychOsobowych;

        /// <summary>
        /// Whether more than one record may be chosen at once.
        /// </summary>
        public bool MultiSelect
        {
            get { return viewDane.OptionsSelection.MultiSelect; }
            set { viewDane.OptionsSelection.MultiSelect = value; }
        }

        public void WykluczDaneKontrahentow(List<int> idKontrahentow)
        {
            wykluczeniKontrahenci.AddRange(idKontrahentow);
        }

        public void WykluczDanePracownikow(List<int> idPracownikow)
        {
            wykluczeniPracownicy.AddRange(idPracownikow);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is built when shown, so the exclusions set after construction apply.
            var dane = new DataTable();
            dane.Columns.Add("Id", typeof(int));
            dane.Columns.Add("RodzajDanych", typeof(string));
            dane.Columns.Add("Nazwa", typeof(string));
            using (var kontrahenci = new NavBDKontrahenci())
            {
                kontrahenci.PageSize = int.MaxValue;
                foreach (DataRow row in kontrahenci.FirstPage().Rows)
                {
                    int id = DataGettingHelper.ToInt(row["Id"]);
                    if (wykluczeniKontrahenci.Contains(id))
                        continue;
                    string nazwa = DataGettingHelper.ToString(row["NazwaFirmy"]);
                    if (string.IsNullOrWhiteSpace(nazwa))
                        nazwa = (DataGettingHelper.ToString(row["Imie"]) + " " + DataGettingHelper.ToString(row["Nazwisko"])).Trim();
                    dane.Rows.Add(id, RodzajKontrahent, nazwa);
                }
            }
            using (var pracownicy = new NavBDPracownicy(false))
            {
                foreach (DataRow row in pracownicy.FirstPage().Rows)
                {
                    int id = DataGettingHelper.ToInt(row["IDPracownika"]);
                    if (wykluczeniPracownicy.Contains(id))
                        continue;
                    dane.Rows.Add(id, RodzajPracownik, (DataGettingHelper.ToString(row["Imie"]) + " " + DataGettingHelper.ToString(row["Nazwisko"])).Trim());
                }
            }
            gridDane.DataSource = dane;
        }

        private void Pobierz()
        {
            var args = new WyborKartotekiDanychEventArgs();
            foreach (int handle in viewDane.GetSelectedRows())
            {
                DataRow row = viewDane.GetDataRow(handle);
                if (row == null)
                    continue;
                int id = DataGettingHelper.ToInt(row["Id"]);
                string rodzaj = DataGettingHelper.ToString(row["RodzajDanych"]);
                args.PowiazaneDane.Add(new CPowiazaneDaneOsobowe
                {
                    IdKontrahenta = rodzaj == RodzajKontrahent ? id : (int?)null,
                    IdPracownika = rodzaj == RodzajPracownik ? id : (int?)null,
                    Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                    RodzajDanych = rodzaj
                });
            }
            if (args.PowiazaneDane.Count == 0)
                return;
            WyborKartotekiDanychOsobowych?.Invoke(this, args);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            gridDane = new GridControl();
            viewDane = new GridView();
            panelPrzyciski = new Panel();
            btnOk = new SimpleButton();
            btnAnuluj = new SimpleButton();

            gridDane.Dock = DockStyle.Fill;
            gridDane.MainView = viewDane;
            gridDane.ViewCollection.Add(viewDane);
            viewDane.GridControl = gridDane;
            viewDane.OptionsBehavior.Editable = false;
            viewDane.Columns.AddVisible("RodzajDanych", "Rodzaj");
            viewDane.Columns.AddVisible("Nazwa", "Nazwa");
            viewDane.DoubleClick += (s, e) => Pobierz();

            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Right;
            btnOk.Click += (s, e) => Pobierz();
            btnAnuluj.Text = "Anuluj";
            btnAnuluj.Dock = DockStyle.Right;
            btnAnuluj.Click += (s, e) => Close();
            panelPrzyciski.Dock = DockStyle.Bottom;
            panelPrzyciski.Height = 32;
            panelPrzyciski.Controls.Add(btnOk);
            panelPrzyciski.Controls.Add(btnAnuluj);

            Controls.Add(gridDane);
            Controls.Add(panelPrzyciski);
            ClientSize = new System.Drawing.Size(480, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór danych osobowych";
        }
    }
}
