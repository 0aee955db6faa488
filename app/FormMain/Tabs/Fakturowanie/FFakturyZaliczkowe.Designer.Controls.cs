using System;
using System.Windows.Forms;
using BaseClasses.Filters;
using CommonControls;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The controls, data sources and state of the advance invoices list that its pieces use under
    /// their obfuscated names and no piece declares (the designer beside them is another version's
    /// and stays out). The three lists sit on three tab pages (orders, advance invoices, final
    /// invoices); the filter boxes, date and name fields are plain controls the pieces set and read.
    /// </summary>
    public partial class FFakturyZaliczkowe
    {
        private System.ComponentModel.IContainer bdy = new System.ComponentModel.Container();

        // The three lists and their data sources: orders (Va), advance invoices (bex), final invoices (la).
        private TortazoNavigableDataGridControl Va = new TortazoNavigableDataGridControl();
        private TortazoNavigableDataGridControl bex = new TortazoNavigableDataGridControl();
        private TortazoNavigableDataGridControl la = new TortazoNavigableDataGridControl();
        private readonly DatabaseLibraries.NavBDFakZalZamowienie bdq = new DatabaseLibraries.NavBDFakZalZamowienie();
        private readonly DatabaseLibraries.NavBDFakZalFakturaZaliczkowa bdh = new DatabaseLibraries.NavBDFakZalFakturaZaliczkowa();
        private readonly DatabaseLibraries.NavBDFakZalFakturaKoncowa bdg = new DatabaseLibraries.NavBDFakZalFakturaKoncowa();

        private XtraTabControl ga = new XtraTabControl();
        private XtraTabPage ja = new XtraTabPage();
        private XtraTabPage ha = new XtraTabPage();
        private XtraTabPage ka = new XtraTabPage();

        // The filter boxes of the right-hand column, stacked by UstawPozycjeKontrolekPrawejKolumny.
        private BorderedFilter mb = new BorderedFilter(), zb = new BorderedFilter(), xb = new BorderedFilter();
        private BorderedFilter ber = new BorderedFilter(), bet = new BorderedFilter(), Y = new BorderedFilter(), bes = new BorderedFilter();
        private BorderedFilter na = new BorderedFilter(), gb = new BorderedFilter(), Fa = new BorderedFilter();
        private BorderedFilter Da = new BorderedFilter(), ya = new BorderedFilter(), Aa = new BorderedFilter();
        private TortazoLinkLabel Ka = new TortazoLinkLabel(), Ja = new TortazoLinkLabel(), Ia = new TortazoLinkLabel();
        private DateEdit nb = new DateEdit(), ob = new DateEdit(), da = new DateEdit(), ea = new DateEdit(), oa = new DateEdit(), pa = new DateEdit();
        private CheckBox ib = new CheckBox(), hb = new CheckBox(), Ha = new CheckBox(), Ga = new CheckBox(), Ba = new CheckBox(), Ca = new CheckBox(), beh = new CheckBox(), bei = new CheckBox();
        // The chosen contractor's and company's names, one field on each page.
        private ButtonEdit Ab = new ButtonEdit(), ba = new ButtonEdit(), Ea = new ButtonEdit();
        private ButtonEdit yb = new ButtonEdit(), ca = new ButtonEdit(), za = new ButtonEdit();

        /// <summary>The refresh timer StartujTimer restarts; its tick loads the lists.</summary>
        private Timer beu = new Timer();

        // Which lists the next load refreshes, and the state of the load.
        private bool OdswiezZamowienia = true;
        private bool OdswiezZaliczki = true;
        private bool OdswiezKoncowe = true;
        /// <summary>Set once the form has loaded: RefreshData works only then.</summary>
        private bool bdp;
        /// <summary>Set while LoadSettings fills the controls: no load starts meanwhile.</summary>
        private bool bdi;
        /// <summary>The edit right of paid documents.</summary>
        private bool bdj;
        /// <summary>The next load reloads in place.</summary>
        private bool bdr;
        /// <summary>A new or edited document's id, and whether the next load jumps to it (advance, final, order).</summary>
        private int bdt, bds, bdu;
        private bool bdn, bdm, bdo;
        /// <summary>The chosen contractor's and company's ids; -1 when none is chosen.</summary>
        private int bdk = -1;
        private int bdl = -1;

        public FFakturyZaliczkowe()
        {
            SuspendLayout();
            Va.NavigableSource = bdq;
            bex.NavigableSource = bdh;
            la.NavigableSource = bdg;
            Va.Dock = bex.Dock = la.Dock = DockStyle.Fill;
            ja.Controls.Add(Va);
            ha.Controls.Add(bex);
            ka.Controls.Add(la);
            ja.Text = "Zamówienia";
            ha.Text = "Faktury zaliczkowe";
            ka.Text = "Faktury końcowe";
            ga.TabPages.AddRange(new[] { ja, ha, ka });
            ga.Dock = DockStyle.Fill;
            Controls.Add(ga);
            beu.Interval = 250;
            beu.Tick += (s, e) => { beu.Enabled = false; PobierzDaneZFiltrow(); };
            IniciujGridyFaktur();
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            bdp = true;
        }

        private void OnBaseDocumentPerson_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            UstawKontrahenta(e.Kontrahent);
        }

        private void OnBaseDocumentPerson_WyborPodmiotu(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            UstawPodmiot(e.Podmiot);
        }

        private void OnOrderReminderSaved(int id)
        {
            CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage(string.Empty);
        }

        private void OnAdvanceInvoiceReminderSaved(int id)
        {
            CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage(string.Empty);
        }

        private void OnFinalInvoiceReminderSaved(int id)
        {
            CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage(string.Empty);
        }

        /// <summary>The overdue view asked from outside: the final invoices' page, loaded at once.</summary>
        private void dds()
        {
            ga.SelectedTabPage = ka;
            PobierzDaneZFiltrow();
        }

        /// <summary>The settlement view asked from outside: the final invoices' page (the caller loads).</summary>
        private void ddr()
        {
            ga.SelectedTabPage = ka;
        }

        // The filters of the three lists. The contractor and the company chosen are shared by the
        // pages (UstawKontrahenta and UstawPodmiot fill all three); the orders' date box (zb) gives
        // its range.
        private CFiltrFaktur FaktFilter()
        {
            return WspolnyFiltr();
        }

        private CFiltrFaktur FinalFilter()
        {
            return WspolnyFiltr();
        }

        private CFiltrFaktur orderFilter()
        {
            var filtr = WspolnyFiltr();
            if (zb.FilterOn)
            {
                filtr.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Aktywny;
                filtr.DataOd = nb.DateTime.Date;
                filtr.DataDo = ob.DateTime.Date;
            }
            return filtr;
        }

        private CFiltrFaktur WspolnyFiltr()
        {
            var filtr = new CFiltrFaktur();
            if (bdk > 0)
            {
                filtr.StatusKontrahent = BaseClasses.Enums.Filtr.Status.Aktywny;
                filtr.IdKontrahenta = bdk;
            }
            if (bdl > 0)
            {
                filtr.StatusPodmiot = BaseClasses.Enums.Filtr.Status.Aktywny;
                filtr.IdPodmiotu = bdl;
            }
            return filtr;
        }
    }
}
