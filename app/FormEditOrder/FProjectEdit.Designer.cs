// The designer part of FProjectEdit, which the first commit lacks: the controls its other parts use,
// each a plain control added to the form.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DialogsCommon.Panels;

namespace FormEditOrder
{
    partial class FProjectEdit
    {
        private Projekt zq;
        private Dictionary<string, int?> zr = new Dictionary<string, int?>();
        private Dictionary<string, CustomField> zs;
        private IContainer zt;
        private XtraTabControl zu;
        private XtraTabPage zv;
        private XtraTabPage tpZadania;
        private XtraTabPage tpPrzychody;
        private XtraTabPage tpKoszty;
        private XtraTabPage tpPowiazane;
        private XtraTabPage tpZalaczniki;
        private MemoEdit zw;
        private TextEdit zy;
        private ButtonEdit aac;
        private ButtonEdit aad;
        private DateEdit aaf;
        private DateEdit aai;
        private PanelZalacznikow aaq;
        private ImageComboBoxEdit aar;
        private ButtonEdit aas;
        private ButtonEdit aav;
        private GridControl abe;
        private GridView gvTaski;
        private GridColumn colPracownik;
        private RepositoryItemButtonEdit riPracownik;
        private CPanelKosztow abo;
        private CPanelKosztow abp;
        private LabelControl abq;
        private LabelControl abr;
        private GridControl abu;
        private GridView gvPowiazane;
        private RepositoryItemImageComboBox abv;
        private BindingSource ack;
        private GridColumn ada;
        private GridColumn colDokumentTyp;
        private TortazoNumerDokumentu ade;

        private void InitializeComponent()
        {
            this.zt = new Container();
            this.zu = new XtraTabControl();
            this.zv = new XtraTabPage();
            this.tpZadania = new XtraTabPage();
            this.tpPrzychody = new XtraTabPage();
            this.tpKoszty = new XtraTabPage();
            this.tpPowiazane = new XtraTabPage();
            this.tpZalaczniki = new XtraTabPage();
            this.zw = new MemoEdit();
            this.zy = new TextEdit();
            this.aac = new ButtonEdit();
            this.aad = new ButtonEdit();
            this.aaf = new DateEdit();
            this.aai = new DateEdit();
            this.aaq = new PanelZalacznikow();
            this.aar = new ImageComboBoxEdit();
            this.aas = new ButtonEdit();
            this.aav = new ButtonEdit();
            this.abe = new GridControl();
            this.gvTaski = new GridView();
            this.colPracownik = new GridColumn();
            this.riPracownik = new RepositoryItemButtonEdit();
            this.abo = new CPanelKosztow();
            this.abp = new CPanelKosztow();
            this.abq = new LabelControl();
            this.abr = new LabelControl();
            this.abu = new GridControl();
            this.gvPowiazane = new GridView();
            this.abv = new RepositoryItemImageComboBox();
            this.ack = new BindingSource(this.zt);
            this.ada = new GridColumn();
            this.colDokumentTyp = new GridColumn();
            this.ade = new TortazoNumerDokumentu();

            this.zv.Text = "Ogólne";
            this.tpZadania.Text = "Zadania";
            this.tpPrzychody.Text = "Przychody";
            this.tpKoszty.Text = "Koszty";
            this.tpPowiazane.Text = "Dokumenty powiązane";
            this.tpZalaczniki.Text = "Załączniki";
            this.zu.Dock = DockStyle.Fill;
            this.zu.TabPages.AddRange(new XtraTabPage[] { this.zv, this.tpZadania, this.tpPrzychody, this.tpKoszty, this.tpPowiazane, this.tpZalaczniki });

            var ogolne = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            foreach (var (opis, kontrolka) in new (string, Control)[]
            {
                ("Numer", this.ade), ("Nazwa", this.zy), ("Data utworzenia", this.aai), ("Termin realizacji", this.aaf),
                ("Firma", this.aav), ("Kontrahent", this.aac), ("Odbiorca", this.aas), ("Kierownik", this.aad),
                ("Flaga", this.aar), ("Opis", this.zw)
            })
            {
                kontrolka.Dock = DockStyle.Fill;
                ogolne.Controls.Add(new LabelControl { Text = opis });
                ogolne.Controls.Add(kontrolka);
            }
            this.zv.Controls.Add(ogolne);

            this.abe.Dock = DockStyle.Fill;
            this.abe.MainView = this.gvTaski;
            this.abe.ViewCollection.Add(this.gvTaski);
            this.riPracownik.ButtonClick += this.WyborPracownikaButtonClick;
            this.colPracownik.FieldName = "Pracownik";
            this.colPracownik.ColumnEdit = this.riPracownik;
            this.colPracownik.Visible = true;
            this.gvTaski.Columns.Add(this.colPracownik);
            foreach (var pole in new[] { "Opis", "TerminWykonania", "Stan" })
                this.gvTaski.Columns.Add(new GridColumn { FieldName = pole, Caption = pole, Visible = true });
            this.gvTaski.GridControl = this.abe;
            this.abe.RepositoryItems.Add(this.riPracownik);
            this.tpZadania.Controls.Add(this.abe);

            this.abo.Dock = DockStyle.Fill;
            this.abo.PozycjePrzeliczone += this.OdswiezHandler;
            this.abp.PozycjePrzeliczone += this.OdswiezHandler;
            this.abq.Dock = DockStyle.Bottom;
            this.tpPrzychody.Controls.Add(this.abo);
            this.tpPrzychody.Controls.Add(this.abq);
            this.abp.Dock = DockStyle.Fill;
            this.abr.Dock = DockStyle.Bottom;
            this.tpKoszty.Controls.Add(this.abp);
            this.tpKoszty.Controls.Add(this.abr);

            this.colDokumentTyp.FieldName = "DokumentTyp";
            this.colDokumentTyp.ColumnEdit = this.abv;
            this.colDokumentTyp.Visible = true;
            this.ada.FieldName = "Flaga";
            this.ada.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.ada.Visible = true;
            this.gvPowiazane.Columns.AddRange(new GridColumn[] { this.colDokumentTyp, this.ada });
            foreach (var pole in new[] { "DokumentNumer", "DokumentData" })
                this.gvPowiazane.Columns.Add(new GridColumn { FieldName = pole, Caption = pole, Visible = true });
            this.gvPowiazane.GridControl = this.abu;
            this.gvPowiazane.CustomUnboundColumnData += this.GridPowiazaneCustomColumnData;
            this.abu.RepositoryItems.Add(this.abv);
            this.abu.DataSource = this.ack;
            this.abu.Dock = DockStyle.Fill;
            this.abu.MainView = this.gvPowiazane;
            this.abu.ViewCollection.Add(this.gvPowiazane);
            this.tpPowiazane.Controls.Add(this.abu);

            this.aaq.Dock = DockStyle.Fill;
            this.tpZalaczniki.Controls.Add(this.aaq);

            this.aac.ButtonClick += this.KontrahentButtonClick;
            this.aav.ButtonClick += this.FirmaWlasnaButtonClick;
            this.aad.ButtonClick += this.PracownikButtonClick;
            this.aas.ButtonClick += this.OdbiorcaButtonClick;

            this.Controls.Add(this.zu);
            this.Name = "FProjectEdit";
            this.FormClosing += this.FProjectEdit_FormClosing;
        }
    }
}
