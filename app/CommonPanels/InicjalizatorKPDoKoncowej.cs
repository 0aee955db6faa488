/*
 * Wires a paid-amount TextEdit and a currency ComboBoxEdit to a PanelDokumentowKP, but only when
 * the document is a CFakturaKoncowa. The panel's document sum starts from the invoice's gross
 * value. Edits to the paid box ask the panel to synchronize payments, and panel events push the KP
 * sum back into the box and reset its read-only state from CanEditZaplacono. Each call adds new
 * handlers, so calling Inicjalizuj twice on the same controls makes every handler run twice.
 */
using BaseClasses.Helpers;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DevExpress.XtraEditors;

namespace CommonPanels
{
    public class InicjalizatorKPDoKoncowej : IInicjalizatorPaneluDokumentowKP
    {
        private readonly TextEdit tbZaplacono;
        private readonly ComboBoxEdit waluta;

        public InicjalizatorKPDoKoncowej(TextEdit tbZaplacono, ComboBoxEdit comboWaluta)
        {
            this.tbZaplacono = tbZaplacono;
            this.waluta = comboWaluta;
        }

        public void Inicjalizuj(PanelDokumentowKP panelKP, DokumentKupnaSprzedazyBase dokument)
        {
            CFakturaKoncowa faktura = dokument as CFakturaKoncowa;
            // Any other document type leaves the controls and the panel untouched, with no
            // handlers attached.
            if (faktura == null)
            {
                return;
            }

            if (tbZaplacono != null)
            {
                tbZaplacono.ReadOnly = !panelKP.CanEditZaplacono;

                panelKP.SetDocumentSum(faktura.WartoscBrutto);
                tbZaplacono.EditValueChanged += (sender, args) => panelKP.SynchronizePayments();
                panelKP.ZmianaSumyDoWyceny += (sender, args) =>
                {
                    tbZaplacono.EditValue = panelKP.SumaKPDoWyceny;
                    tbZaplacono.ReadOnly = !panelKP.CanEditZaplacono;
                };
                panelKP.ZmianaDoWyceny += (sender, args) =>
                {
                    tbZaplacono.ReadOnly = !panelKP.CanEditZaplacono;
                };
                panelKP.PrzepisanoPowiazanieZDokumentu += (sender, args) =>
                {
                    tbZaplacono.ReadOnly = !panelKP.CanEditZaplacono;
                };
            }

            if (waluta != null)
            {
                waluta.TextChanged += (sender, args) =>
                {
                    // Refreshes only once exactly three characters are present, so typing a
                    // partial code such as two letters does not recalculate totals.
                    if (waluta.Text.Length == 3)
                    {
                        panelKP.RefreshCurrencyAndTotals();
                    }
                };
            }
        }
    }
}
