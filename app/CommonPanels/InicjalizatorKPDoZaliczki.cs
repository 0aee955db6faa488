/*
 * Binds an advance-value box, a paid-amount box and a currency box to a PanelDokumentowKP,
 * whatever the document type. The panel's document sum comes from the advance value rounded to two
 * decimals and is recomputed whenever that box changes. Edits to the paid box synchronize
 * payments. Panel events write the KP sums back into the paid and advance boxes and refresh the
 * paid box's read-only state. Each box is optional, and a null one is skipped.
 */
using BaseClasses.Helpers;
using BaseClasses.Models;
using DevExpress.XtraEditors;

namespace CommonPanels
{
    public class InicjalizatorKPDoZaliczki : IInicjalizatorPaneluDokumentowKP
    {
        private readonly TextEdit tbWartoscZaliczki;
        private readonly TextEdit tbZaplacono;
        private readonly TextEdit waluta;

        public InicjalizatorKPDoZaliczki(TextEdit tbWartoscZaliczki, TextEdit tbZaplacono, TextEdit comboWaluta)
        {
            this.tbWartoscZaliczki = tbWartoscZaliczki;
            this.tbZaplacono = tbZaplacono;
            this.waluta = comboWaluta;
        }

        public void Inicjalizuj(
            PanelDokumentowKP panelKP,
            DokumentKupnaSprzedazyBase dokument
        )
        {
            if (tbZaplacono != null)
            {
                // The box is locked or unlocked before any panel event fires, so it starts out
                // matching CanEditZaplacono.
                tbZaplacono.ReadOnly = !panelKP.CanEditZaplacono;

                panelKP.SetDocumentSum(WartoscZaliczki());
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

            if (tbWartoscZaliczki != null)
            {
                // When the advance value changes, the paid amount is set again.
                tbWartoscZaliczki.EditValueChanged += (sender, args) => panelKP.SetDocumentSum(WartoscZaliczki());
                // After a link is copied from a document, the panel's total KP sum becomes the
                // advance value.
                panelKP.PrzepisanoPowiazanieZDokumentu += (sender, args) => tbWartoscZaliczki.EditValue = panelKP.SumaKPCalkowita;
            }

            if (waluta != null)
            {
                waluta.TextChanged += (sender, args) =>
                {
                    // The three-character check keeps partial currency codes from refreshing
                    // totals.
                    if (waluta.Text.Length == 3)
                    {
                        panelKP.RefreshCurrencyAndTotals();
                    }
                };
            }
        }

        private decimal WartoscZaliczki()
        {
            // Rounds to two decimal places; for example, 123.456 becomes 123.46 if the helper
            // rounds half up. Without an amount box the advance value is 0.
            return DataGettingHelper.ToDecimalRounded(tbWartoscZaliczki?.EditValue, 2);
        }
    }
}
