/*
 * Connects a CPanelWycena and a currency TextEdit to a PanelDokumentowKP in both directions, for
 * any document type, because the document argument is never read. Pricing-panel events feed the KP
 * panel: payment changes call SynchronizePayments, total changes reset the document sum, and
 * currency changes refresh the totals. KP panel events flow back and set the paid amount, the
 * link's visibility and the read-only flag from CanEditZaplacono.
 */
using BaseClasses.Models;
using CommonControls;
using DevExpress.XtraEditors;

namespace CommonPanels
{
    public class InicjalizatorKPDoPaneluWyceny : IInicjalizatorPaneluDokumentowKP
    {
        private readonly CPanelWycena panelWycena;
        private readonly TextEdit waluta;

        public InicjalizatorKPDoPaneluWyceny(CPanelWycena panelWycena, TextEdit comboWaluta)
        {
            this.panelWycena = panelWycena;
            this.waluta = comboWaluta;
        }

        public void Inicjalizuj(PanelDokumentowKP panelKP, DokumentKupnaSprzedazyBase dokument)
        {
            if (panelWycena != null)
            {
                // Visibility and read-only are set as opposites from one flag, so an editable
                // amount shows the link and a locked amount hides it.
                panelWycena.WidocznyLinkZaplacono = panelKP.CanEditZaplacono;
                panelWycena.ZaplaconoTylkoDoOdczytu = !panelKP.CanEditZaplacono;

                panelKP.SetDocumentSum(panelWycena.Wycena.SumaBruttoPoRabacie);
                panelWycena.ZaplaconoCalosc += (sender, args) => panelKP.SynchronizePayments();
                panelWycena.WartoscZaplaconaByUserChanged += (sender, args) => panelKP.SynchronizePayments();
                // Takes the new value from the event args, whereas the SumaPrzeliczona handler
                // rereads SumaBruttoPoRabacie from the quote.
                panelWycena.WartoscWycenyChanged += (sender, args) => panelKP.SetDocumentSum(args.NewValue);
                panelWycena.WalutaZmieniona += (sender, args) => panelKP.RefreshCurrencyAndTotals();
                panelWycena.SumaPrzeliczona += (sender, args) => panelKP.SetDocumentSum(panelWycena.Wycena.SumaBruttoPoRabacie);
                panelKP.ZmianaSumyDoWyceny += (sender, args) => panelWycena.Zaplacono = panelKP.SumaKPDoWyceny;
                panelKP.ZmianaDoWyceny += (sender, args) =>
                {
                    panelWycena.WidocznyLinkZaplacono = panelKP.CanEditZaplacono;
                    panelWycena.ZaplaconoTylkoDoOdczytu = !panelKP.CanEditZaplacono;
                };
                panelKP.PrzepisanoPowiazanieZDokumentu += (sender, args) =>
                {
                    panelWycena.WidocznyLinkZaplacono = panelKP.CanEditZaplacono;
                    panelWycena.ZaplaconoTylkoDoOdczytu = !panelKP.CanEditZaplacono;
                };
            }

            if (waluta != null)
            {
                waluta.TextChanged += (sender, args) => 
                {
                    // With the three-character rule, a partial currency code never triggers a
                    // refresh.
                    if (waluta.Text.Length == 3)
                    {
                        panelKP.RefreshCurrencyAndTotals();
                    }
                };
            }
        }
    }
}
