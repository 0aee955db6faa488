/*
 * Builds an order-correction print row from a database correction position. It fills the inherited
 * PozycjaWyceny fields with text made through the three format strings for prices, quantities and
 * totals. The mapping matches the database constructor of PozycjaKorekty field for field, and like
 * it leaves Lp unassigned.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyZamowienia : PozycjaWyceny
    {
        public string IdentyfikatorTowaru { get; set; }

        public Guid Guid { get; set; }

        public PozycjaKorektyZamowienia()
        {
        }

        public PozycjaKorektyZamowienia(DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyZamowienia pozycjaKorekty, string formatCena, string formatIlosc, string formatSuma)
        {
            Guid = pozycjaKorekty.Guid;
            // Gives text only when IdMaterialu is present and above zero, using a format string
            // from ResourceStrings.a; null or 0 gives an empty string.
            IdentyfikatorTowaru = (pozycjaKorekty.IdMaterialu != null && pozycjaKorekty.IdMaterialu.HasValue && pozycjaKorekty.IdMaterialu.Value > 0) ? pozycjaKorekty.IdMaterialu.Value.ToString(global::ResourceStrings.a(1740381231)) : string.Empty;
            NazwaTowaru = pozycjaKorekty.NazwaTowaru;
            KodGTU = pozycjaKorekty.KodGTU;
            KodPKWiU = pozycjaKorekty.KodPKWiU;
            KodCN = pozycjaKorekty.KodCN;
            KodTowaru = pozycjaKorekty.KodTowaru;
            Ilosc = pozycjaKorekty.Ilosc.ToString(formatIlosc);
            Jednostka = pozycjaKorekty.Jednostka;
            // VAT and discount go through the shared helpers, not the format arguments.
            Vat = BaseClasses.StawkiVATHelper.ToActualString(pozycjaKorekty.VAT);
            Rabat = BaseClasses.RabatHelper.ToActualString(pozycjaKorekty.Rabat);
            CenaBrutto = pozycjaKorekty.CenaBrutto.ToString(formatCena);
            CenaBruttoPoRabacie = pozycjaKorekty.CenaBruttoPoRabacie.ToString(formatCena);
            CenaNetto = pozycjaKorekty.CenaNetto.ToString(formatCena);
            CenaNettoPoRabacie = pozycjaKorekty.CenaNettoPoRabacie.ToString(formatCena);
            WartoscBrutto = pozycjaKorekty.WartoscBrutto.ToString(formatSuma);
            WartoscBruttoPoRabacie = pozycjaKorekty.WartoscBruttoPoRabacie.ToString(formatSuma);
            WartoscNetto = pozycjaKorekty.WartoscNetto.ToString(formatSuma);
            WartoscNettoPoRabacie = pozycjaKorekty.WartoscNettoPoRabacie.ToString(formatSuma);
        }
    }
}
