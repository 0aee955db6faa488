/*
 * Builds a printable correction row from one of two sources: a pricing row of type CWierszWyceny,
 * or a correction position read through DatabaseObjectProvider. Every numeric value becomes text
 * through the three caller-supplied format strings for prices, quantities and totals. Both
 * constructors fill the same inherited PozycjaWyceny fields, so printouts can treat rows from
 * either source alike. Only the database constructor fills IdentyfikatorTowaru, and only the
 * pricing-row constructor sets Lp.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorekty : PozycjaWyceny
    {
        /// <summary>
        /// Stays null unless the database constructor sets it; there an empty string means the row
        /// has no positive material id.
        /// </summary>
        public string IdentyfikatorTowaru { get; set; }

        public Guid Guid { get; set; }

        public PozycjaKorekty()
        {
        }

        /// <summary>
        /// Discount and VAT arrive as ready-made strings from the pricing row, so the format
        /// arguments apply only to prices, quantity and values.
        /// </summary>
        public PozycjaKorekty(Wydruki.Dokumenty.CWierszWyceny w, string formatCena, string formatIlosc, string formatSuma)
        {
            Guid = w.Guid;
            Lp = w.NumerWiersza;
            NazwaTowaru = w.NazwaTowaru;
            KodTowaru = w.KodTowaru;
            KodPKWiU = w.KodPKWiU;
            KodCN = w.KodCN;
            KodGTU = w.KodGTU;
            Jednostka = w.Jednostka;
            CenaNetto = w.CenaNetto.ToString(formatCena);
            CenaNettoPoRabacie = w.CenaNettoPoRabacie.ToString(formatCena);
            CenaBrutto = w.CenaBrutto.ToString(formatCena);
            CenaBruttoPoRabacie = w.CenaBruttoPoRabacie.ToString(formatCena);
            Ilosc = w.Ilosc.ToString(formatIlosc);
            Rabat = w.RabatActualString;
            Vat = w.VatActualString;
            WartoscBrutto = w.WartoscBrutto.ToString(formatSuma);
            WartoscBruttoPoRabacie = w.WartoscBruttoRab.ToString(formatSuma);
            WartoscNetto = w.WartoscNetto.ToString(formatSuma);
            WartoscNettoPoRabacie = w.WartoscNettoRab.ToString(formatSuma);
        }

        public PozycjaKorekty(DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorekty pozycjaKorekty, string formatCena, string formatIlosc, string formatSuma)
        {
            Guid = pozycjaKorekty.Guid;
            // Produces text only when IdMaterialu is present and positive, using a format string
            // from ResourceStrings.a; for example, null or 0 gives an empty string, while 15 gives
            // its formatted text.
            IdentyfikatorTowaru = (pozycjaKorekty.IdMaterialu != null && pozycjaKorekty.IdMaterialu.HasValue && pozycjaKorekty.IdMaterialu.Value > 0) ? pozycjaKorekty.IdMaterialu.Value.ToString(global::ResourceStrings.a(1740381231)) : string.Empty;
            NazwaTowaru = pozycjaKorekty.NazwaTowaru;
            KodGTU = pozycjaKorekty.KodGTU;
            KodPKWiU = pozycjaKorekty.KodPKWiU;
            KodCN = pozycjaKorekty.KodCN;
            KodTowaru = pozycjaKorekty.KodTowaru;
            Ilosc = pozycjaKorekty.Ilosc.ToString(formatIlosc);
            Jednostka = pozycjaKorekty.Jednostka;
            // VAT and discount are turned into text by the shared helpers, not by the format
            // arguments.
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
