/*
 * A dialog for editing extra-field definitions for seven kinds of records, with one tab and
 * designer panel per kind. Opening a tab loads that kind's stored definition through
 * DodatkowePola.Wczytaj and DodatkowePolaHelper.ToModel, caches the model by RodzajDokumentu and
 * hands it to the panel; each kind is loaded at most once. Saving walks the kinds and, for each
 * one whose tab was opened, re-reads the stored entity, copies the cached model onto it and writes
 * it back, so unopened kinds are left untouched. The Load handler makes the driver tab the
 * starting page.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola;
using DatabaseLibraries.Helpers;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DialogsCommon.Panels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DialogsCommon
{
    public class FDodatkowePola : FBaseForm, IDodatkowePola, IShowableDialog
    {
        /// <summary>
        /// Cached models keyed by kind. A key exists only after that kind's tab was opened, so this
        /// dictionary is also the "visited" flag that both loading and FormSave check.
        /// </summary>
        private readonly Dictionary<RodzajDokumentu, DodatkowePolaModel> _dodatkowePolaModels = new Dictionary<RodzajDokumentu, DodatkowePolaModel>();

        public FDodatkowePola()
        {
            InitializeComponent();
        }

        private void FDodatkowePola_Load(object sender, EventArgs e)
        {
            tpDodatkowePoladriverPersonel.SelectedPage = tnpKierowca;
        }

        private void tpDodatkowePola_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // Each page maps to one kind. The tab named tnpWidoczneWDostawcach maps to Kontrakt,
            // matching its "kontrakt" caption. A page not listed here loads nothing.
            if (e.Page == tnpKierowca)
            {
                ZaladujDaneKontrahenta(RodzajDokumentu.DriverPersonal);
            }
            else if (e.Page == tnpPracownikFloty)
            {
                ZaladujDaneKontrahenta(RodzajDokumentu.PracownikFloty);
            }
            else if (e.Page == tnpWidoczneWKlientach)
            {
                ZaladujDaneKontrahenta(RodzajDokumentu.Klient);
            }
            else if (e.Page == tnpDostawca)
            {
                ZaladujDaneKontrahenta(RodzajDokumentu.Dostawca);
            }
            else if (e.Page == tnpPracownik)
            {
                ZaladujDaneKontrahenta(RodzajDokumentu.Pracownik);
            }
            else if (e.Page == tnpWidoczneWDostawcach)
            {
                ZaladujDaneKontrahenta(RodzajDokumentu.Kontrakt);
            }
            else if (e.Page == tnpWidoczneWPasazerach)
            {
	            ZaladujDaneKontrahenta(RodzajDokumentu.Passenger);
            }
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // FormSave runs before Close so the cached models are written before the form goes
            // away.
            FormSave();
            Close();
        }

        private void btnAnuluj_Click(object sender, EventArgs e) => 
	        Close();

        protected override void FormSave()
        {
            // This list must hold the same kinds as the panel map in ZaladujDaneKontrahenta. A
            // kind missing here is never saved.
            var rodzaje = new List<RodzajDokumentu>
            {
                RodzajDokumentu.DriverPersonal,
                RodzajDokumentu.PracownikFloty,
                RodzajDokumentu.Klient,
                RodzajDokumentu.Dostawca,
                RodzajDokumentu.Pracownik,
                RodzajDokumentu.Kontrakt,
                RodzajDokumentu.Passenger
            };
            foreach (var rodzaj in rodzaje)
            {
                // Unopened kinds are skipped. Without this check, the indexer below would throw
                // KeyNotFoundException for a kind with no cached model.
                if (!CzyPrzegladnietyKontrahent(rodzaj)) continue;
                // The entity is re-read so FromModel writes onto the current stored record rather
                // than onto the copy loaded when the tab opened.
                var ent = DodatkowePola.Wczytaj(rodzaj);
                DodatkowePolaHelper.FromModel(ent, _dodatkowePolaModels[rodzaj]);
                DodatkowePola.Zapisz(ent);
            }
        }

        public DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved)
        {
            var dialogResult = base.ShowDialog(owner);
            // The callback is invoked with 0 whatever the dialog result is, including Cancel. A
            // null callback throws NullReferenceException.
            afterDocumentSaved.Invoke(0);
            return dialogResult;
        }

        private void ZaladujDaneKontrahenta(RodzajDokumentu rodzajDokumentu)
        {
            // Maps each kind to the panel on its tab and is rebuilt on every call.
            var panels = new Dictionary<RodzajDokumentu, PanelDodatkowePolaDesigner>
            {
                {RodzajDokumentu.DriverPersonal, pDodatkowePolaKierowca},
                {RodzajDokumentu.PracownikFloty, pDodatkowePolaPracownikFloty},
                {RodzajDokumentu.Klient, pDodatkowePolaKlient},
                {RodzajDokumentu.Dostawca, pDodatkowePolaDostawca},
                {RodzajDokumentu.Pracownik, pDodatkowePolaPracownik},
                {RodzajDokumentu.Kontrakt, pDodatkowePolaKontrakt},
                {RodzajDokumentu.Passenger, pDodatkowePolaPassenger}
            };

            // Only the first visit loads from storage. Returning to a tab keeps the cached model,
            // so edits already made there are not overwritten.
            if (!CzyPrzegladnietyKontrahent(rodzajDokumentu))
            {
                ZaladujDaneKontrahenta(rodzajDokumentu, panels[rodzajDokumentu]);
            }
        }

        private bool CzyPrzegladnietyKontrahent(RodzajDokumentu rodzajDokumentu) => 
	        _dodatkowePolaModels.ContainsKey(rodzajDokumentu);

        private void ZaladujDaneKontrahenta(RodzajDokumentu typKontrahenta, PanelDodatkowePolaDesigner pDodatkowePolaDesigner)
        {
            var dodatkowePolaModel = DodatkowePolaHelper.ToModel(DodatkowePola.Wczytaj(typKontrahenta));

            // A definition with a null or empty tab name gets the default caption "Dodatkowe pola
            // płacowe" before it reaches the panel.
            if (string.IsNullOrEmpty(dodatkowePolaModel.NazwaZakladki))
            {
                dodatkowePolaModel.NazwaZakladki = "Dodatkowe pola płacowe";
            }

            // The model is cached before the panel is initialised, so from here on the kind counts
            // as visited and will be saved.
            _dodatkowePolaModels[typKontrahenta] = dodatkowePolaModel;

            pDodatkowePolaDesigner.Inicjalizuj(dodatkowePolaModel);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private CommonControls.TortazoHeader tortazoHeader;
        private TabPane tpDodatkowePoladriverPersonel;
        private TabNavigationPage tnpKierowca;
        private TabNavigationPage tnpPracownikFloty;
        private SimpleButton btnAnuluj;
        private SimpleButton btnZapisz;
        private TabNavigationPage tnpWidoczneWKlientach;
        private TabNavigationPage tnpDostawca;
        private CommonControls.TortazoPanel panel1;
        private PanelDodatkowePolaDesigner pDodatkowePolaKierowca;
        private TabNavigationPage tnpPracownik;
        private TabNavigationPage tnpWidoczneWDostawcach;
        private PanelDodatkowePolaDesigner pDodatkowePolaPracownikFloty;
        private PanelDodatkowePolaDesigner pDodatkowePolaKlient;
        private PanelDodatkowePolaDesigner pDodatkowePolaDostawca;
        private PanelDodatkowePolaDesigner pDodatkowePolaPracownik;
        private PanelDodatkowePolaDesigner pDodatkowePolaPassenger;
        private TabNavigationPage tnpWidoczneWPasazerach;
        private PanelDodatkowePolaDesigner pDodatkowePolaKontrakt;

        private void InitializeComponent()
        {
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.tpDodatkowePoladriverPersonel = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpKierowca = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaKierowca = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.tnpPracownikFloty = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaPracownikFloty = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.tnpWidoczneWKlientach = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaKlient = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.tnpDostawca = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaDostawca = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.tnpPracownik = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaPracownik = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.tnpWidoczneWDostawcach = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaKontrakt = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.tnpWidoczneWPasazerach = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pDodatkowePolaPassenger = new DialogsCommon.Panels.PanelDodatkowePolaDesigner();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new CommonControls.TortazoPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tpDodatkowePoladriverPersonel)).BeginInit();
            this.tpDodatkowePoladriverPersonel.SuspendLayout();
            this.tnpKierowca.SuspendLayout();
            this.tnpPracownikFloty.SuspendLayout();
            this.tnpWidoczneWKlientach.SuspendLayout();
            this.tnpDostawca.SuspendLayout();
            this.tnpPracownik.SuspendLayout();
            this.tnpWidoczneWDostawcach.SuspendLayout();
            this.tnpWidoczneWPasazerach.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(784, 84);
            this.tortazoHeader.TabIndex = 1;
            this.tortazoHeader.Text = "Dodatkowe pola  płacowe";
            // 
            // tpDodatkowePoladriverPersonel
            // 
            this.tpDodatkowePoladriverPersonel.AllowCollapse = DevExpress.Utils.DefaultBoolean.Default;
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpKierowca);
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpPracownikFloty);
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpWidoczneWKlientach);
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpDostawca);
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpPracownik);
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpWidoczneWDostawcach);
            this.tpDodatkowePoladriverPersonel.Controls.Add(this.tnpWidoczneWPasazerach);
            this.tpDodatkowePoladriverPersonel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpDodatkowePoladriverPersonel.Location = new System.Drawing.Point(0, 84);
            this.tpDodatkowePoladriverPersonel.Name = "tpDodatkowePoladriverPersonel";
            this.tpDodatkowePoladriverPersonel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpKierowca,
            this.tnpPracownikFloty,
            this.tnpWidoczneWKlientach,
            this.tnpDostawca,
            this.tnpPracownik,
            this.tnpWidoczneWDostawcach,
            this.tnpWidoczneWPasazerach});
            this.tpDodatkowePoladriverPersonel.RegularSize = new System.Drawing.Size(784, 427);
            this.tpDodatkowePoladriverPersonel.SelectedPage = null;
            this.tpDodatkowePoladriverPersonel.Size = new System.Drawing.Size(784, 427);
            this.tpDodatkowePoladriverPersonel.TabIndex = 2;
            this.tpDodatkowePoladriverPersonel.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tpDodatkowePola_SelectedPageChanged);
            // 
            // tnpKierowca
            // 
            this.tnpKierowca.Caption = "driver personal";
            this.tnpKierowca.Controls.Add(this.pDodatkowePolaKierowca);
            this.tnpKierowca.Name = "tnpKierowca";
            this.tnpKierowca.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaKierowca
            // 
            this.pDodatkowePolaKierowca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaKierowca.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaKierowca.Name = "pDodatkowePolaKierowca";
            this.pDodatkowePolaKierowca.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaKierowca.TabIndex = 0;
            // 
            // tnpPracownikFloty
            // 
            this.tnpPracownikFloty.Caption = "pracownik floty";
            this.tnpPracownikFloty.Controls.Add(this.pDodatkowePolaPracownikFloty);
            this.tnpPracownikFloty.Name = "tnpPracownikFloty";
            this.tnpPracownikFloty.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaPracownikFloty
            // 
            this.pDodatkowePolaPracownikFloty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaPracownikFloty.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaPracownikFloty.Name = "pDodatkowePolaPracownikFloty";
            this.pDodatkowePolaPracownikFloty.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaPracownikFloty.TabIndex = 1;
            // 
            // tnpWidoczneWKlientach
            // 
            this.tnpWidoczneWKlientach.Caption = "klient";
            this.tnpWidoczneWKlientach.Controls.Add(this.pDodatkowePolaKlient);
            this.tnpWidoczneWKlientach.Name = "tnpWidoczneWKlientach";
            this.tnpWidoczneWKlientach.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaKlient
            // 
            this.pDodatkowePolaKlient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaKlient.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaKlient.Name = "pDodatkowePolaKlient";
            this.pDodatkowePolaKlient.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaKlient.TabIndex = 1;
            // 
            // tnpDostawca
            // 
            this.tnpDostawca.Caption = "dostawca";
            this.tnpDostawca.Controls.Add(this.pDodatkowePolaDostawca);
            this.tnpDostawca.Name = "tnpDostawca";
            this.tnpDostawca.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaDostawca
            // 
            this.pDodatkowePolaDostawca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaDostawca.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaDostawca.Name = "pDodatkowePolaDostawca";
            this.pDodatkowePolaDostawca.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaDostawca.TabIndex = 1;
            // 
            // tnpPracownik
            // 
            this.tnpPracownik.Caption = "pracownik";
            this.tnpPracownik.Controls.Add(this.pDodatkowePolaPracownik);
            this.tnpPracownik.Name = "tnpPracownik";
            this.tnpPracownik.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaPracownik
            // 
            this.pDodatkowePolaPracownik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaPracownik.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaPracownik.Name = "pDodatkowePolaPracownik";
            this.pDodatkowePolaPracownik.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaPracownik.TabIndex = 1;
            // 
            // tnpWidoczneWDostawcach
            // 
            this.tnpWidoczneWDostawcach.Caption = "kontrakt";
            this.tnpWidoczneWDostawcach.Controls.Add(this.pDodatkowePolaKontrakt);
            this.tnpWidoczneWDostawcach.Name = "tnpWidoczneWDostawcach";
            this.tnpWidoczneWDostawcach.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaKontrakt
            // 
            this.pDodatkowePolaKontrakt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaKontrakt.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaKontrakt.Name = "pDodatkowePolaKontrakt";
            this.pDodatkowePolaKontrakt.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaKontrakt.TabIndex = 1;
            // 
            // tnpWidoczneWPasazerach
            // 
            this.tnpWidoczneWPasazerach.Caption = "passenger";
            this.tnpWidoczneWPasazerach.Controls.Add(this.pDodatkowePolaPassenger);
            this.tnpWidoczneWPasazerach.Name = "tnpWidoczneWPasazerach";
            this.tnpWidoczneWPasazerach.Size = new System.Drawing.Size(784, 400);
            // 
            // pDodatkowePolaPassenger
            // 
            this.pDodatkowePolaPassenger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDodatkowePolaPassenger.Location = new System.Drawing.Point(0, 0);
            this.pDodatkowePolaPassenger.Name = "pDodatkowePolaPassenger";
            this.pDodatkowePolaPassenger.Size = new System.Drawing.Size(784, 400);
            this.pDodatkowePolaPassenger.TabIndex = 2;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(697, 13);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 47;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZapisz.Location = new System.Drawing.Point(616, 13);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 25);
            this.btnZapisz.TabIndex = 46;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnAnuluj);
            this.panel1.Controls.Add(this.btnZapisz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 511);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 50);
            this.panel1.TabIndex = 48;
            // 
            // FDodatkowePola
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tpDodatkowePoladriverPersonel);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FDodatkowePola";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodatkowe pola  płacowe";
            this.Load += new System.EventHandler(this.FDodatkowePola_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tpDodatkowePoladriverPersonel)).EndInit();
            this.tpDodatkowePoladriverPersonel.ResumeLayout(false);
            this.tnpKierowca.ResumeLayout(false);
            this.tnpPracownikFloty.ResumeLayout(false);
            this.tnpWidoczneWKlientach.ResumeLayout(false);
            this.tnpDostawca.ResumeLayout(false);
            this.tnpPracownik.ResumeLayout(false);
            this.tnpWidoczneWDostawcach.ResumeLayout(false);
            this.tnpWidoczneWPasazerach.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        #region IShowableDialog
        /// <summary>
        /// These explicit interface versions call the base ShowDialog directly, so unlike the
        /// overload above they invoke no after-save callback.
        /// </summary>
        DialogResult IShowableDialog.ShowDialog()
        {
            return base.ShowDialog();
        }
        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }
        #endregion
    }
}
