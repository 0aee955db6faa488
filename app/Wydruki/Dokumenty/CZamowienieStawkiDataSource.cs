/*
 * Lists the first Licznik.LiczbaStawek rate descriptions of the given order. For any currency
 * other than PLN, compared case-insensitively, it first sets each description's exchange rate,
 * rounded to six places, together with the order's gross-pricing flag.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System.Collections.Generic;

namespace Wydruki.Dokumenty
{
    public class CZamowienieStawkiDataSource : List<COpisStawki>
    {
        public CZamowienieStawkiDataSource(DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie zamowienie) : base()
        {
            for (int i = 0; i < zamowienie.Licznik.LiczbaStawek; i++)
            {
                COpisStawki actual = zamowienie.Licznik.OpisyStawek[i];
                if (zamowienie.WalutaSymbol.ToUpper() != "PLN")
                    actual.UstawKursWaluty(zamowienie.WalutaSymbol, DataGettingHelper.ToDecimalRounded(zamowienie.WalutaKurs, 6), zamowienie.LiczOdCenBrutto);
                
                this.Add(actual);
            }
        }
    }
}
