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
    /// Modal picker for one contact person (bd_Osoby_Kontaktowe) of a contractor. The choice reaches
    /// callers through the WyborOsoby event, raised before the form closes with DialogResult.OK;
    /// closing any other way leaves Cancel. The table holds no phone, so Telefon stays null.
    /// </summary>
    public class FWyborPrzedstawiciela : BaseClasses.FBaseForm
    {
        private GridControl gridOsoby;
        private GridView viewOsoby;
        private SimpleButton btnOk;
        private SimpleButton btnAnuluj;
        private Panel panelPrzyciski;

        public FWyborPrzedstawiciela(int idKontrahenta)
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            using (NavBDOsobyKontaktowe navigator = new NavBDOsobyKontaktowe())
            {
                navigator.SetFilter(idKontrahenta);
                gridOsoby.DataSource = navigator.FirstPage();
            }
        }

        public event EventHandler<WyborPrzedstawicielaEventArgs> WyborOsoby;

        /// <summary>
        /// Hands the focused person to the subscribers and closes with OK; with no row focused
        /// nothing happens.
        /// </summary>
        private void Pobierz()
        {
            if (viewOsoby.FocusedRowHandle < 0)
                return;
            DataRow row = viewOsoby.GetDataRow(viewOsoby.FocusedRowHandle);
            if (row == null)
                return;
            WyborOsoby?.Invoke(this, new WyborPrzedstawicielaEventArgs
            {
                Nazwa = (Convert.ToString(row["ok_imie"]) + " " + Convert.ToString(row["ok_nazwisko"])).Trim(),
                Email = Convert.ToString(row["ok_email"])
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
            gridOsoby = new GridControl();
            viewOsoby = new GridView();
            panelPrzyciski = new Panel();
            btnOk = new SimpleButton();
            btnAnuluj = new SimpleButton();

            gridOsoby.Dock = DockStyle.Fill;
            gridOsoby.MainView = viewOsoby;
            gridOsoby.ViewCollection.Add(viewOsoby);
            viewOsoby.GridControl = gridOsoby;
            viewOsoby.OptionsBehavior.Editable = false;
            viewOsoby.Columns.AddVisible("ok_imie", "Imię");
            viewOsoby.Columns.AddVisible("ok_nazwisko", "Nazwisko");
            viewOsoby.Columns.AddVisible("ok_stanowisko", "Stanowisko");
            viewOsoby.Columns.AddVisible("ok_email", "E-mail");
            viewOsoby.DoubleClick += (s, e) => Pobierz();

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

            Controls.Add(gridOsoby);
            Controls.Add(panelPrzyciski);
            ClientSize = new System.Drawing.Size(480, 360);
            KeyPreview = true;
            KeyUp += OnKeyUp;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór przedstawiciela";
        }
    }
}
