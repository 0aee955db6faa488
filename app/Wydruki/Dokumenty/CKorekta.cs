/*
 * Builds the figures for printing a correction document from one header row and a table of
 * position rows. The constructor splits the positions into original-invoice rows and correction
 * rows by a type column. It runs each group through its own price counter to get per-rate totals,
 * then merges the two rate lists into signed per-rate differences with running sums. After
 * construction, callers read those results and fetch priced lines one at a time, either by index
 * (NumerWiersza) or, for invoice lines, by GUID.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Wydruki.Dokumenty
{
    public class CKorekta : CDokument
    {
        /// <summary>
        /// Header row of the correction; the constructor reads the gross/net flags, currency symbol
        /// and exchange rate from it.
        /// </summary>
        public DataRow OpisKorekty { get; private set; }
        public DataTable Positions { get; private set; }
        
        /// <summary>
        /// Rows whose type column matches the correction value; filled once in the constructor, but
        /// a caller may replace the list through the public setter.
        /// </summary>
        public List<DataRow> CorrectionRows { get; set; }
        public List<DataRow> PozycjeOryginal { get; set; }

        public int LiczbaMiejscPPCena
        {
            get
            {
                return miejscPoPrzecinkuCena;
            }
            private set
            {
                miejscPoPrzecinkuCena = value;
            }
        }

        public int LiczbaMiejscPPIlosc
        {
            get
            {
                return miejscPoPrzecinkuIlosc;
            }
            private set
            {
                miejscPoPrzecinkuIlosc = value;
            }
        }

        /// <summary>
        /// Reads CorrectionRows.Count, so it throws if a caller has set CorrectionRows to null.
        /// </summary>
        public int LiczbaWierszyKorekty
        {
            get
            {
                return CorrectionRows.Count;
            }
        }

        /// <summary>
        /// Number of filled slots in Stawki; slots at or beyond this index stay null.
        /// </summary>
        public int LiczbaStawekRoznicy
        {
            get
            {
                return RateDifferenceCount;
            }
        }

        public int NumerStawki { get; set; }
        /// <summary>
        /// Index used by the parameterless DajWierszWycenyKorekty overload.
        /// </summary>
        public int NumerWiersza { get; set; }

        /// <summary>
        /// Counters that accumulate the invoice and correction totals in the constructor and feed
        /// wypelnijStawkiVat.
        /// </summary>
        public LicznikCen LicznikFaktury { get; private set; }
        public LicznikCen LicznikKorekty { get; private set; }

        public bool FakturaWWalucieObcej { get; set; }
        public decimal KursWaluty { get; set; }
        public string SymbolWaluty { get; set; }

        public int RateDifferenceCount;
        /// <summary>
        /// Per-rate differences (correction minus invoice). Length is the sum of both rate counts,
        /// but only the first RateDifferenceCount entries are set.
        /// </summary>
        public COpisStawki[] Stawki;
        public decimal sumaVatBrutto;
        public decimal sumaVatKwota;
        public decimal sumaVatNetto;
        public decimal sumaVatKwotaWPLN;

        /// <summary>
        /// Separate counters built with the same settings as the public ones, but no rows are ever
        /// added to them; they serve only as row calculators in DajWierszWyceny.
        /// </summary>
        private readonly LicznikCen licznikFaktury;
        private readonly LicznikCen licznikKorekty;
        private readonly bool WartoscFakturyBrutto;
        private readonly bool WartoscKorektyBrutto;
        private int miejscPoPrzecinkuCena;
        private int miejscPoPrzecinkuIlosc;

        public CKorekta(DataRow opisKorekty, DataTable wierszeKorekty)
        {
            TypDokumentu = ETypDokumentu.Korekta;
            OpisKorekty = opisKorekty;
            Positions = wierszeKorekty;
            NumerWiersza = 0;
            NumerStawki = 0;
            // The cast to int throws InvalidCastException unless the column holds a boxed int, so
            // DBNull or other numeric types fail here; 1 means gross pricing and any other value
            // means net.
            WartoscKorektyBrutto = (int)opisKorekty[ResourceStrings.a(1740409628)] == 1;
            WartoscFakturyBrutto = (int)opisKorekty[ResourceStrings.a(1740409658)] == 1;
            // Price precision is fixed at 2 places, while quantity precision comes from the shared
            // settings.
            this.LiczbaMiejscPPCena = 2;
            this.LiczbaMiejscPPIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;

            // Each counter is built in gross mode when its side's flag is 1, and in the counter's
            // default mode otherwise.
            if (WartoscKorektyBrutto == true)
            {
                licznikKorekty = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
                LicznikKorekty = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
            }
            else
            {
                licznikKorekty = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc);
                LicznikKorekty = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc);
            }
            if (WartoscFakturyBrutto == true)
            {
                licznikFaktury = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
                LicznikFaktury = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachBrutto);
            }
            else
            {
                licznikFaktury = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc);
                LicznikFaktury = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc);
            }

            // Rows matching neither type value land in neither list, so they take no part in
            // totals or lookups.
            PozycjeOryginal = Positions.Rows.OfType<DataRow>().Where(a => a[ResourceStrings.a(1740409809)].ToString() == ResourceStrings.a(1740409838)).ToList();
            CorrectionRows = Positions.Rows.OfType<DataRow>().Where(a => a[ResourceStrings.a(1740409809)].ToString() == ResourceStrings.a(1740409853)).ToList();

            // The counter is reset before the totals are built, so it only ever holds this
            // document's rows.
            LicznikFaktury.Wyzeruj();
            for (int i = 0; i < PozycjeOryginal.Count; i++)
            {
                var ilosc = DataGettingHelper.ToDecimal(PozycjeOryginal[i][ResourceStrings.a(1740409398)]);
                decimal cenaNetto = 0, cenaBrutto = 0;
                
                // One price column is read as gross or as net, depending on the flag, and the
                // other price is passed as 0, so the counter derives it.
                if (WartoscFakturyBrutto)
                {
                    cenaBrutto = DataGettingHelper.ToDecimal(PozycjeOryginal[i][ResourceStrings.a(1740409410)]);
                }
                else
                {
                    cenaNetto = DataGettingHelper.ToDecimal(PozycjeOryginal[i][ResourceStrings.a(1740409410)]);
                }
                
                var rabat = DataGettingHelper.ToDecimal(PozycjeOryginal[i][ResourceStrings.a(1740409431)]);
                var vat = DataGettingHelper.ToInt(PozycjeOryginal[i][ResourceStrings.a(1740409444)]);
                LicznikFaktury.DodajWierszDoSumy(cenaNetto, cenaBrutto, vat, ilosc, rabat);
            }
            // Paid amount is zeroed before ObliczStawkiVAT builds the per-rate descriptions that
            // wypelnijStawkiVat reads.
            LicznikFaktury.Zaplacono = 0;
            LicznikFaktury.ObliczStawkiVAT();

            LicznikKorekty.Wyzeruj();
            for (int i = 0; i < CorrectionRows.Count; i++)
            {
                var ilosc = DataGettingHelper.ToDecimal(CorrectionRows[i][ResourceStrings.a(1740409398)]);
                decimal cenaNetto = 0, cenaBrutto = 0;

                if (WartoscKorektyBrutto)
                {
                    cenaBrutto = DataGettingHelper.ToDecimal(CorrectionRows[i][ResourceStrings.a(1740409410)]);
                }
                else
                {
                    cenaNetto = DataGettingHelper.ToDecimal(CorrectionRows[i][ResourceStrings.a(1740409410)]);
                }
                
                var rabat = DataGettingHelper.ToDecimal(CorrectionRows[i][ResourceStrings.a(1740409431)]);
                var vat = DataGettingHelper.ToInt(CorrectionRows[i][ResourceStrings.a(1740409444)]);
                LicznikKorekty.DodajWierszDoSumy(cenaNetto, cenaBrutto, vat, ilosc, rabat);
            }
            LicznikKorekty.Zaplacono = 0;
            LicznikKorekty.ObliczStawkiVAT();

            SymbolWaluty = DataGettingHelper.ToUpperString(OpisKorekty[ResourceStrings.a(1740409689)], string.Empty);
            // This rate is also the multiplier for sumaVatKwotaWPLN in wypelnijStawkiVat.
            KursWaluty = DataGettingHelper.ToDecimalRounded(OpisKorekty[ResourceStrings.a(1740409701)], 1, 6);
            
            // Foreign-currency mode needs both a currency that Waluty reports as foreign and a
            // positive rate; a zero or negative rate keeps it false.
            if (Waluty.WalutaObca(SymbolWaluty) && KursWaluty > 0)
                FakturaWWalucieObcej = true;
            else
                FakturaWWalucieObcej = false;

            // Must run after both counters have computed their rates and after KursWaluty is set,
            // because it reads both.
            wypelnijStawkiVat();
        }

        /// <summary>
        /// Looks up an invoice position by a GUID column and prices it with the invoice-side
        /// settings; if nothing matches, it returns a fresh empty CWierszWyceny.
        /// </summary>
        public CWierszWyceny DajWierszWycenyFaktury(Guid guidPozycjiKorekty)
        {
            CWierszWyceny wiersz;
            // Guid.Parse throws if any row checked before a match holds a non-GUID value in this
            // column, which is a different column from the one DajWierszWyceny copies into
            // wiersz.Guid.
            DataRow pozycjaFaktury = PozycjeOryginal.FirstOrDefault(a => Guid.Parse(a[ResourceStrings.a(1740409611)].ToString()) == guidPozycjiKorekty);

            if (pozycjaFaktury != null)
            {
                wiersz = DajWierszWyceny(pozycjaFaktury, WartoscFakturyBrutto, licznikFaktury);
            }
            else
            {
                wiersz = new CWierszWyceny();
            }

            return wiersz;
        }

        public CWierszWyceny DajWierszWycenyKorekty()
        {
            return DajWierszWycenyKorekty(NumerWiersza);
        }

        /// <summary>
        /// Indexes CorrectionRows directly, so an index below 0 or at least LiczbaWierszyKorekty
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public CWierszWyceny DajWierszWycenyKorekty(int numer)
        {
            return DajWierszWyceny(CorrectionRows[numer], WartoscKorektyBrutto, licznikKorekty);
        }

        /// <summary>
        /// Copies the descriptive columns, sets only the price the flag selects, then lets the
        /// counter fill in every net/gross unit price and value before and after discount; the
        /// counter's running totals are not used.
        /// </summary>
        private static CWierszWyceny DajWierszWyceny(DataRow pozycja, bool wartoscBrutto, LicznikCen licznik)
        {
            decimal cenaNetto, cenaBrutto, cenaNettoRab, cenaBruttoRab, wartoscNetto, wartoscBruttoWiersza, wartoscNettoRab, wartoscBruttoRab;

            CWierszWyceny wiersz = new CWierszWyceny();
            wiersz.Guid = Guid.Parse(pozycja[ResourceStrings.a(1740408975)].ToString());
            wiersz.NazwaTowaru = DataGettingHelper.ToString(pozycja[ResourceStrings.a(1740409733)]);
            wiersz.KodTowaru = DataGettingHelper.ToString(pozycja[ResourceStrings.a(1740409751)]);
            wiersz.KodPKWiU = DataGettingHelper.ToString(pozycja[ResourceStrings.a(1740409767)]);
            wiersz.Jednostka = DataGettingHelper.ToString(pozycja[ResourceStrings.a(1740409782)]);
            wiersz.Ilosc = DataGettingHelper.ToDecimal(pozycja[ResourceStrings.a(1740409398)]);
            if (wartoscBrutto)
            {
                wiersz.CenaBrutto = DataGettingHelper.ToDecimal(pozycja[ResourceStrings.a(1740409410)]);
            }
            else
            {
                wiersz.CenaNetto = DataGettingHelper.ToDecimal(pozycja[ResourceStrings.a(1740409410)]);
            }
            wiersz.Rabat = DataGettingHelper.ToDecimal(pozycja[ResourceStrings.a(1740409431)]);
            wiersz.Vat = DataGettingHelper.ToInt(pozycja[ResourceStrings.a(1740409444)]);
            // Both CenaNetto and CenaBrutto are passed, but only the one set above came from the
            // row, so the counter computes the other. The out values then overwrite both prices.
            licznik.PrzeliczWierszCenowy(wiersz.CenaNetto, wiersz.CenaBrutto, wiersz.Vat, wiersz.Ilosc, wiersz.Rabat, out cenaNetto, out cenaBrutto, out cenaNettoRab, out cenaBruttoRab, out wartoscNetto, out wartoscBruttoWiersza, out wartoscNettoRab, out wartoscBruttoRab);
            wiersz.CenaNetto = cenaNetto;
            wiersz.CenaBrutto = cenaBrutto;
            wiersz.CenaNettoPoRabacie = cenaNettoRab;
            wiersz.CenaBruttoPoRabacie = cenaBruttoRab;
            wiersz.WartoscNetto = wartoscNetto;
            wiersz.WartoscBrutto = wartoscBruttoWiersza;
            wiersz.WartoscNettoRab = wartoscNettoRab;
            wiersz.WartoscBruttoRab = wartoscBruttoRab;

            return wiersz;
        }

        /// <summary>
        /// Merges the invoice and correction rate lists like a sorted-list merge, producing one
        /// signed entry per distinct VAT rate. It pairs rates correctly only if both OpisyStawek
        /// lists are in ascending StawkaVat order.
        /// </summary>
        private void wypelnijStawkiVat()
        {
            // All totals are reset first, so repeated calls do not stack.
            RateDifferenceCount = 0;
            sumaVatBrutto = 0;
            sumaVatKwota = 0;
            sumaVatNetto = 0;
            sumaVatKwotaWPLN = 0;
            Stawki = new COpisStawki[LicznikFaktury.LiczbaStawek + LicznikKorekty.LiczbaStawek];

            int s = 0, k = 0;
            // Example: invoice rates {8, 23} and correction rates {5, 23}. Step 1: 5 goes in as a
            // correction-only positive entry. Step 2: 8 goes in as an invoice-only negated entry.
            // Step 3: 23 becomes the difference. RateDifferenceCount ends at 3 of 4 slots.
            while (s < LicznikFaktury.LiczbaStawek && k < LicznikKorekty.LiczbaStawek)
            {
                int vatS = LicznikFaktury.OpisyStawek[s].StawkaVat;
                int vatK = LicznikKorekty.OpisyStawek[k].StawkaVat;
                // An invoice rate absent from the correction means the whole invoice amount is
                // reversed, hence the negated values.
                if (vatS < vatK)
                {
                    Stawki[RateDifferenceCount] = new COpisStawki { StawkaVat = vatS, WartoscNetto = -LicznikFaktury.OpisyStawek[s].WartoscNetto, WartoscBrutto = -LicznikFaktury.OpisyStawek[s].WartoscBrutto };
                    s++;
                }
                else if (vatS == vatK)
                {
                    Stawki[RateDifferenceCount] = new COpisStawki() { StawkaVat = vatS, WartoscNetto = LicznikKorekty.OpisyStawek[k].WartoscNetto - LicznikFaktury.OpisyStawek[s].WartoscNetto, WartoscBrutto = LicznikKorekty.OpisyStawek[k].WartoscBrutto - LicznikFaktury.OpisyStawek[s].WartoscBrutto };
                    s++; k++;
                }
                else
                {
                    // A rate only on the correction contributes its full positive amounts.
                    Stawki[RateDifferenceCount] = new COpisStawki() { StawkaVat = vatK, WartoscNetto = LicznikKorekty.OpisyStawek[k].WartoscNetto, WartoscBrutto = LicznikKorekty.OpisyStawek[k].WartoscBrutto };
                    k++;
                }
                sumaVatNetto += Stawki[RateDifferenceCount].WartoscNetto;
                sumaVatKwota += Stawki[RateDifferenceCount].KwotaVat;
                sumaVatBrutto += Stawki[RateDifferenceCount].WartoscBrutto;
                // Per rate, the VAT amount is rounded to 2 places and the exchange rate to 4. The
                // product is then rounded to 2 before it is added. For example, 12.34 × 4.3124 =
                // 53.215016 adds 53.22, so the total is a sum of rounded parts rather than a
                // rounded product. This runs even when FakturaWWalucieObcej is false.
                sumaVatKwotaWPLN = Zaokraglanie.DecimalRound(sumaVatKwotaWPLN + Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(Stawki[RateDifferenceCount].KwotaVat, 2) * Zaokraglanie.DecimalRound(KursWaluty, 4), 2), 2);
                RateDifferenceCount++;
            }

            // Invoice rates left over once the correction list is used up are all reversed, with
            // the same summing as in the main loop.
            while (s < LicznikFaktury.LiczbaStawek)
            {
                int vat = LicznikFaktury.OpisyStawek[s].StawkaVat;
                Stawki[RateDifferenceCount] = new COpisStawki();
                Stawki[RateDifferenceCount].StawkaVat = vat;
                Stawki[RateDifferenceCount].WartoscNetto = -LicznikFaktury.OpisyStawek[s].WartoscNetto;
                Stawki[RateDifferenceCount].WartoscBrutto = -LicznikFaktury.OpisyStawek[s].WartoscBrutto;
                sumaVatNetto += Stawki[RateDifferenceCount].WartoscNetto;
                sumaVatKwota += Stawki[RateDifferenceCount].KwotaVat;
                sumaVatBrutto += Stawki[RateDifferenceCount].WartoscBrutto;
                sumaVatKwotaWPLN = Zaokraglanie.DecimalRound(sumaVatKwotaWPLN + Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(Stawki[RateDifferenceCount].KwotaVat, 2) * Zaokraglanie.DecimalRound(KursWaluty, 4), 2), 2);
                s++;
                RateDifferenceCount++;
            }

            // Correction rates left over once the invoice list is used up are added as positive
            // entries; only one of these two tail loops can run.
            while (k < LicznikKorekty.LiczbaStawek)
            {
                int vat = LicznikKorekty.OpisyStawek[k].StawkaVat;
                Stawki[RateDifferenceCount] = new COpisStawki() { StawkaVat = vat, WartoscNetto = LicznikKorekty.OpisyStawek[k].WartoscNetto, WartoscBrutto = LicznikKorekty.OpisyStawek[k].WartoscBrutto };
                sumaVatNetto += Stawki[RateDifferenceCount].WartoscNetto;
                sumaVatKwota += Stawki[RateDifferenceCount].KwotaVat;
                sumaVatBrutto += Stawki[RateDifferenceCount].WartoscBrutto;
                sumaVatKwotaWPLN = Zaokraglanie.DecimalRound(sumaVatKwotaWPLN + Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(Stawki[RateDifferenceCount].KwotaVat, 2) * Zaokraglanie.DecimalRound(KursWaluty, 4), 2), 2);
                k++;
                RateDifferenceCount++;
            }
        }
    }
}
