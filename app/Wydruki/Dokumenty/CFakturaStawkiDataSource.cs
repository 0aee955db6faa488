/*
 * Collects the VAT rate descriptions from a CFaktura's LicznikFaktury in counter order. For
 * foreign-currency invoices, it first calls UstawKursWaluty on each one with the invoice's symbol,
 * rate and gross flag.
 */
namespace Wydruki.Dokumenty
{
    using BaseClasses;
    using System.Collections.Generic;

    public class CFakturaStawkiDataSource : List<COpisStawki>
    {
        public CFakturaStawkiDataSource(CFaktura faktura)
        {
            for (int i = 0; i < faktura.LicznikFaktury.LiczbaStawek; i++)
            {
                COpisStawki cOpisStawki = faktura.LicznikFaktury.OpisyStawek[i];
                if (faktura.FakturaWWalucieObcej)
                {
                    cOpisStawki.UstawKursWaluty(faktura.SymbolWaluty, faktura.KursWaluty, faktura.LiczOdCenBrutto);
                }
                Add(cOpisStawki);
            }
        }
    }
}
