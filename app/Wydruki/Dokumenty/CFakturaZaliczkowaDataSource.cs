/*
 * Collects the rate descriptions from a CFakturaZaliczkowa's Licznik in counter order and hands
 * them the invoice currency when a symbol is present.
 */
namespace Wydruki.Dokumenty
{
    using BaseClasses;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
    using System.Collections.Generic;

    public class CFakturaZaliczkowaDataSource : List<COpisStawki>
    {
        public CFakturaZaliczkowaDataSource(CFakturaZaliczkowa faktura)
        {
            for (int i = 0; i < faktura.Licznik.LiczbaStawek; i++)
            {
                COpisStawki cOpisStawki = faktura.Licznik.OpisyStawek[i];
                // Any non-empty symbol triggers the call, PLN included, and gross mode is always
                // passed as true. WalutaSymbol must not be null, since ToUpper is called on it.
                if (faktura.WalutaSymbol.ToUpper() != "")
                {
                    cOpisStawki.UstawKursWaluty(faktura.WalutaSymbol, DataGettingHelper.ToDecimalRounded(faktura.WalutaKurs, 6), true);
                }
                Add(cOpisStawki);
            }
        }
    }
}
