using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Modal picker for one of the user's companies (the working, not deleted ones). The choice
    /// reaches callers through the WyborFirmy event, raised before the form closes with
    /// DialogResult.OK; closing any other way leaves Cancel.
    /// </summary>
    public class FWyborFirmy : BaseClasses.FBaseForm
    {
        private GridControl gridFirmy;
        private GridView viewFirmy;
        private SimpleButton btnOk;
        private SimpleButton btnAnuluj;
        private Panel panelPrzyciski;

        public FWyborFirmy()
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;
            gridFirmy.DataSource = DatabaseCache.Cache.Podmioty.Where(p => !p.Usuniety && !p.Zamkniety).ToList();
        }

        public event EventHandler<WyborFirmyEventArgs> WyborFirmy;

        /// <summary>
        /// The args for the company of this id, as if it had been picked; with no such company
        /// the args keep their empty company.
        /// </summary>
        public static WyborFirmyEventArgs CreateArgs(int idPodmiotu)
        {
            WyborFirmyEventArgs args = new WyborFirmyEventArgs();
            IPodmiot podmiot = DatabaseCache.Cache.Podmioty.FirstOrDefault(p => p.ID == idPodmiotu);
            if (podmiot != null)
                args.Podmiot = podmiot;
            return args;
        }

        private void Pobierz()
        {
            if (!(viewFirmy.GetRow(viewFirmy.FocusedRowHandle) is IPodmiot podmiot))
                return;
            WyborFirmy?.Invoke(this, new WyborFirmyEventArgs { Podmiot = podmiot });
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
            gridFirmy = new GridControl();
            viewFirmy = new GridView();
            panelPrzyciski = new Panel();
            btnOk = new SimpleButton();
            btnAnuluj = new SimpleButton();

            gridFirmy.Dock = DockStyle.Fill;
            gridFirmy.MainView = viewFirmy;
            gridFirmy.ViewCollection.Add(viewFirmy);
            viewFirmy.GridControl = gridFirmy;
            viewFirmy.OptionsBehavior.Editable = false;
            viewFirmy.Columns.AddVisible(nameof(IPodmiot.DoDrukuNazwa), "Nazwa");
            viewFirmy.Columns.AddVisible(nameof(IPodmiot.DoDrukuNip), "NIP");
            viewFirmy.DoubleClick += (s, e) => Pobierz();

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

            Controls.Add(gridFirmy);
            Controls.Add(panelPrzyciski);
            ClientSize = new System.Drawing.Size(480, 360);
            KeyPreview = true;
            KeyUp += OnKeyUp;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór firmy";
        }
    }
}
