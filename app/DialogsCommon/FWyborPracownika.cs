using System;
using System.Data;
using System.Windows.Forms;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Modal picker for one employee. The choice reaches callers through the WyborPracownika event,
    /// raised before the form closes with DialogResult.OK; closing any other way leaves Cancel.
    /// </summary>
    public class FWyborPracownika : BaseClasses.FBaseForm
    {
        private GridControl gridPracownicy;
        private GridView viewPracownicy;
        private SimpleButton btnOk;
        private SimpleButton btnAnuluj;
        private Panel panelPrzyciski;

        public FWyborPracownika()
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            using (NavBDPracownicy navigator = new NavBDPracownicy(false))
            {
                gridPracownicy.DataSource = navigator.FirstPage();
            }
        }

        public event EventHandler<WyborPracownikaEventArgs> WyborPracownika;

        /// <summary>
        /// Filters the list by the given text, as the other pickers do.
        /// </summary>
        public void SearchFor(string text)
        {
            viewPracownicy.ApplyFindFilter(text);
        }

        /// <summary>
        /// Hands the focused employee to the subscribers and closes with OK; with no row focused
        /// nothing happens.
        /// </summary>
        private void Pobierz(Keys key)
        {
            if (viewPracownicy.FocusedRowHandle < 0)
                return;
            DataRow row = viewPracownicy.GetDataRow(viewPracownicy.FocusedRowHandle);
            if (row == null)
                return;
            try
            {
                WyborPracownika?.Invoke(this, new WyborPracownikaEventArgs { Pracownik = CPracownik.UtworzDokument(row), Key = key });
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Pobierz(e.KeyCode);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void InitializeComponent()
        {
            gridPracownicy = new GridControl();
            viewPracownicy = new GridView();
            panelPrzyciski = new Panel();
            btnOk = new SimpleButton();
            btnAnuluj = new SimpleButton();

            gridPracownicy.Dock = DockStyle.Fill;
            gridPracownicy.MainView = viewPracownicy;
            gridPracownicy.ViewCollection.Add(viewPracownicy);
            viewPracownicy.GridControl = gridPracownicy;
            viewPracownicy.OptionsBehavior.Editable = false;
            viewPracownicy.Columns.AddVisible(CPracownik.IMIE, "Imię");
            viewPracownicy.Columns.AddVisible(CPracownik.NAZWISKO, "Nazwisko");
            viewPracownicy.Columns.AddVisible("Stanowisko", "Stanowisko");
            viewPracownicy.DoubleClick += (s, e) => Pobierz(Keys.None);

            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Right;
            btnOk.Click += (s, e) => Pobierz(Keys.None);
            btnAnuluj.Text = "Anuluj";
            btnAnuluj.Dock = DockStyle.Right;
            btnAnuluj.Click += (s, e) => Close();
            panelPrzyciski.Dock = DockStyle.Bottom;
            panelPrzyciski.Height = 32;
            panelPrzyciski.Controls.Add(btnOk);
            panelPrzyciski.Controls.Add(btnAnuluj);

            Controls.Add(gridPracownicy);
            Controls.Add(panelPrzyciski);
            ClientSize = new System.Drawing.Size(480, 360);
            KeyPreview = true;
            KeyUp += OnKeyUp;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór pracownika";
        }
    }
}
