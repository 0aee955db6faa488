using System;
using System.Data;
using System.Windows.Forms;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Modal picker for one shipping address (bdAdresyWysylek) of a contractor. The choice reaches
    /// callers through the WyborAdresu event as name, address and tax ID text, raised before the
    /// form closes with DialogResult.OK; closing any other way leaves Cancel.
    /// </summary>
    public class FWyborAdresuDostawy : BaseClasses.FBaseForm
    {
        private GridControl gridAdresy;
        private GridView viewAdresy;
        private SimpleButton btnOk;
        private SimpleButton btnAnuluj;
        private Panel panelPrzyciski;

        public FWyborAdresuDostawy(int idKontrahenta)
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            using (NavBDAdresyWysylek navigator = new NavBDAdresyWysylek())
            {
                navigator.SetFilter(idKontrahenta);
                gridAdresy.DataSource = navigator.FirstPage();
            }
        }

        public event EventHandler<WyborAdresuDostawyEventArgs> WyborAdresu;

        /// <summary>
        /// The list is filtered by the given text before the form is shown, as in the other pickers.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, string searchFor)
        {
            viewAdresy.ApplyFindFilter(searchFor);
            return base.ShowDialog(owner);
        }

        /// <summary>
        /// Street with house and flat number, then postcode and town, as one line.
        /// </summary>
        private static string Adres(DataRow row)
        {
            string lokal = Convert.ToString(row["NumerLokalu"]);
            string ulica = (Convert.ToString(row["Ulica"]) + " " + Convert.ToString(row["NumerDomu"])).Trim()
                + (string.IsNullOrEmpty(lokal) ? string.Empty : "/" + lokal);
            string miasto = (Convert.ToString(row["kod"]) + " " + Convert.ToString(row["Miasto"])).Trim();
            return string.IsNullOrEmpty(ulica) ? miasto : ulica + ", " + miasto;
        }

        /// <summary>
        /// Hands the focused address to the subscribers and closes with OK; with no row focused
        /// nothing happens.
        /// </summary>
        private void Pobierz()
        {
            if (viewAdresy.FocusedRowHandle < 0)
                return;
            DataRow row = viewAdresy.GetDataRow(viewAdresy.FocusedRowHandle);
            if (row == null)
                return;
            WyborAdresu?.Invoke(this, new WyborAdresuDostawyEventArgs
            {
                Nazwa = Convert.ToString(row["Nazwa"]),
                Adres = Adres(row),
                Nip = Convert.ToString(row["NIP"])
            });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Pobierz();
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void InitializeComponent()
        {
            gridAdresy = new GridControl();
            viewAdresy = new GridView();
            panelPrzyciski = new Panel();
            btnOk = new SimpleButton();
            btnAnuluj = new SimpleButton();

            gridAdresy.Dock = DockStyle.Fill;
            gridAdresy.MainView = viewAdresy;
            gridAdresy.ViewCollection.Add(viewAdresy);
            viewAdresy.GridControl = gridAdresy;
            viewAdresy.OptionsBehavior.Editable = false;
            viewAdresy.Columns.AddVisible("Nazwa", "Nazwa");
            viewAdresy.Columns.AddVisible("Ulica", "Ulica");
            viewAdresy.Columns.AddVisible("kod", "Kod");
            viewAdresy.Columns.AddVisible("Miasto", "Miasto");
            viewAdresy.Columns.AddVisible("NIP", "NIP");
            viewAdresy.DoubleClick += (s, e) => Pobierz();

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

            Controls.Add(gridAdresy);
            Controls.Add(panelPrzyciski);
            ClientSize = new System.Drawing.Size(560, 360);
            KeyPreview = true;
            KeyUp += OnKeyUp;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór adresu dostawy";
        }
    }
}
