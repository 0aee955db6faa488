/*
 * Copies price, quantity, tax and product fields from an IWierszPrzeliczalny row onto a stock
 * position entity and returns the same entity, so the call can be chained.
 */
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Helpers
{
    public static class KonwerterPozycjiWycen
    {
        /// <summary>
        /// Overwrites each listed field as stored, recalculating nothing, and entity fields outside
        /// this list keep their values.
        /// </summary>
        public static PozycjaMagazynowaBase LoadFrom(this PozycjaMagazynowaBase wiersz, IWierszPrzeliczalny zrodlo)
        {
            wiersz.CenaBrutto = zrodlo.CenaBrutto;
            wiersz.CenaBruttoPoRabacie = zrodlo.CenaBruttoPoRabacie;
            wiersz.CenaNetto = zrodlo.CenaNetto;
            wiersz.CenaNettoPoRabacie = zrodlo.CenaNettoPoRabacie;
            wiersz.IdMaterialu = zrodlo.IdMaterialu;
            wiersz.Ilosc = zrodlo.Ilosc;
            wiersz.Jednostka = zrodlo.Jednostka;
            wiersz.KodGTU = zrodlo.KodGTU;
            wiersz.KodPKWiU = zrodlo.KodPKWiU;
            wiersz.KodCN = zrodlo.KodCN;
            wiersz.KodTowaru = zrodlo.KodTowaru;
            wiersz.NazwaTowaru = zrodlo.NazwaTowaru;
            wiersz.OpisTowaru = zrodlo.OpisTowaru;
            wiersz.Rabat = zrodlo.Rabat;
            wiersz.VAT = zrodlo.VAT;
            wiersz.WartoscBrutto = zrodlo.WartoscBrutto;
            wiersz.WartoscBruttoPoRabacie = zrodlo.WartoscBruttoPoRabacie;
            wiersz.WartoscNetto = zrodlo.WartoscNetto;
            wiersz.WartoscNettoPoRabacie = zrodlo.WartoscNettoPoRabacie;
            return wiersz;
        }
    }
}
