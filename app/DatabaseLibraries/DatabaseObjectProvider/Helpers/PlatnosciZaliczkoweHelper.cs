/*
 * Fills advance-payment records (IPlatnoscZaliczkowa) from another payment, a proforma invoice
 * line, a sales-correction VAT row or an earlier advance. It also splits an earlier advance across
 * the VAT rates of a price counter. The LoadDataFrom extension overloads overwrite fields on an
 * existing target. DajPlatnosciZaliczkoweWgStawek builds new records and gives the rounding
 * remainder to the last rate, so the gross parts add up to the advance.
 */
using BaseClasses.PriceComputator;
using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using BaseClasses.Helpers;
using BaseClasses;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public static class PlatnosciZaliczkoweHelper
    {
        /// <summary>
        /// Copies every listed property one to one, with no rounding or derivation.
        /// </summary>
        public static void LoadDataFrom(this IPlatnoscZaliczkowa target, IPlatnoscZaliczkowa source)
        {
            target.DataPlatnosci = source.DataPlatnosci;
            target.DataWystawienia = source.DataWystawienia;
            target.GuidDokumentuZaliczki = source.GuidDokumentuZaliczki;
            target.GuidKorekty = source.GuidKorekty;
            target.Tytul = source.Tytul;
            target.NrKSeF = source.NrKSeF;
            target.NrDokumentu = source.NrDokumentu;
            target.StawkaVAT = source.StawkaVAT;
            target.WalutaKurs = source.WalutaKurs;
            target.WalutaSymbol = source.WalutaSymbol;
            target.WartoscBrutto = source.WartoscBrutto;
            target.WartoscNetto = source.WartoscNetto;

        }
        /// <summary>
        /// Dates, numbers and currency come from the proforma document, and its GUID is stored as
        /// GuidDokumentuZaliczki. Rate and amounts come from the single line, rounded to two
        /// decimals. GuidKorekty is left as it was.
        /// </summary>
        public static void LoadDataFrom(this IPlatnoscZaliczkowa target, CFakturaPozycja source ,CFakturaZaliczkowa sourceDoc)
        {
            target.GuidDokumentuZaliczki = sourceDoc.Guid;
            target.DataPlatnosci = sourceDoc.DataZaliczki;
            target.DataWystawienia = sourceDoc.DataWystawienia;
            target.Tytul = "FAKTURA ROZLICZENIOWA NA PODSTAWIE FAKTURY PROFORMY ZA: " + sourceDoc.NrDokumentu;
            target.NrDokumentu = sourceDoc.NrDokumentu;
            target.NrKSeF = sourceDoc.KSeFDisplayNumber();
            target.WalutaKurs = sourceDoc.WalutaKurs;
            target.WalutaSymbol = sourceDoc.WalutaSymbol;
            target.StawkaVAT = source.VAT;
            target.WartoscBrutto = source.WartoscBrutto.ToDecimalRounded(2);
            target.WartoscNetto = source.WartoscNetto.ToDecimalRounded(2);

        }
        /// <summary>
        /// Works like the invoice overload for a sales correction. The correction GUID goes to
        /// GuidKorekty, currency comes from the correction-side fields, and rate and amounts come
        /// from one VAT-rate row.
        /// </summary>
        public static void LoadDataFrom(this IPlatnoscZaliczkowa target, PozycjaStawkiVAT source, CKorektaSprzedazy sourceDoc)
        {
            target.GuidKorekty = sourceDoc.Guid;
            target.DataPlatnosci = sourceDoc.DataZaliczki;
            target.DataWystawienia = sourceDoc.DataWystawienia;
            target.Tytul = "KORETA FAKTURY PROFORMY ZA: " + sourceDoc.NrDokumentu;
            target.NrDokumentu = sourceDoc.NrDokumentu;
            target.NrKSeF = sourceDoc.KSeFDisplayNumber();
            target.WalutaKurs = sourceDoc.WalutaKursKorekta;
            target.WalutaSymbol = sourceDoc.WalutaSymbolKorekta;
            target.StawkaVAT = source.StopaProcentowa;
            target.WartoscBrutto = source.KwotaBrutto.ToDecimalRounded(2);
            target.WartoscNetto = source.KwotaNetto.ToDecimalRounded(2);

        }

        /// <summary>
        /// Copies header data only. Rate, amounts and both GUIDs keep their previous values on the
        /// target.
        /// </summary>
        public static void LoadDataFrom(this IPlatnoscZaliczkowa target, CPoprzedniaZaliczka source)
        {
          
            target.DataPlatnosci = source.DataZaliczki;
            target.DataWystawienia = source.DataWystawienia;
            // A present GuidKorekty marks the earlier advance as a correction, which selects the
            // correction title.
            if(source.GuidKorekty.HasValue) target.Tytul = "KORETA FAKTURY PROFORMY ZA: " + source.NrDokumentu;
            else target.Tytul = "FAKTURA ROZLICZENIOWA NA PODSTAWIE FAKTURY PROFORMY ZA: " + source.NrDokumentu;
            target.NrDokumentu = source.NrDokumentu;
            target.NrKSeF = source.NrKSeF;
            target.WalutaKurs = source.WalutaKurs;
            target.WalutaSymbol = source.WalutaSymbol;

        }
        /// <summary>
        /// Splits the advance's gross value in proportion to each rate's share of the counter's
        /// discounted gross total. It returns one record per rate, in StawkiVAT order.
        /// </summary>
        public static CZaliczkaPlatnoscZaliczkowa[] DajPlatnosciZaliczkoweWgStawek(this CPoprzedniaZaliczka zaliczka, LicznikCen licznik)
        {
            List<CZaliczkaPlatnoscZaliczkowa> lstPlatnosciZaliczkowe = new List<CZaliczkaPlatnoscZaliczkowa>();
            COpisStawki[] stawki = licznik.StawkiVAT.ToArray();
            // This running remainder has each proportional share subtracted from it; what is left
            // goes to the last rate.
            decimal pozostalejRozliczyc = zaliczka.WartoscBrutto;
            foreach (var stawka in stawki.SkipLast(1)) //pomijamy ostatnią pozycję aby ewentualny błąd zaokrągleń wyrównać najwyższą stawką VAT
            {
                // Example: rate gross values are 100 and 50, the total is 150 and the advance is
                // 100. The first share is 100/150*100 = 66.666…, rounded to 66.67. The remaining
                // 33.33 goes to the last rate, so the parts sum exactly to 100.
                decimal kwotaDoRozliczenia = (stawka.WartoscBrutto / licznik.SumaBruttoPoRabacie * zaliczka.WartoscBrutto).DecimalRound(2);
                pozostalejRozliczyc -= kwotaDoRozliczenia;
                // Net is recomputed from the rounded gross at this rate with PrzeliczCeny in
                // gross-based mode.
                lstPlatnosciZaliczkowe.Add(new CZaliczkaPlatnoscZaliczkowa()
                {
                    Tytul = "FAKTURA ROZLICZENIOWA NA PODSTAWIE FAKTURY PROFORMY ZA: " + zaliczka.NrDokumentu,
                    DataWystawienia = zaliczka.DataWystawienia,
                    DataPlatnosci = zaliczka.DataZaliczki,
                    WalutaSymbol = zaliczka.WalutaSymbol,
                    WalutaKurs = zaliczka.WalutaKurs,
                    StawkaVAT = stawka.StawkaVat,
                    WartoscBrutto = kwotaDoRozliczenia,
                    WartoscNetto = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachBrutto, 0, kwotaDoRozliczenia, stawka.StawkaVat, 0).Netto
                });
            }
            // The last rate takes the remainder instead of its own share. With a single rate the
            // loop adds nothing and the whole advance lands here. With no rates, Last() throws
            // InvalidOperationException.
            lstPlatnosciZaliczkowe.Add(new CZaliczkaPlatnoscZaliczkowa()
            {
                Tytul = "FAKTURA ROZLICZENIOWA NA PODSTAWIE FAKTURY PROFORMY ZA: " + zaliczka.NrDokumentu,
                DataWystawienia = zaliczka.DataWystawienia,
                DataPlatnosci = zaliczka.DataZaliczki,
                WalutaSymbol = zaliczka.WalutaSymbol,
                WalutaKurs = zaliczka.WalutaKurs,
                StawkaVAT = stawki.Last().StawkaVat,
                WartoscBrutto = pozostalejRozliczyc,
                WartoscNetto = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachBrutto, 0, pozostalejRozliczyc, stawki.Last().StawkaVat, 0).Netto

            });

            return lstPlatnosciZaliczkowe.ToArray();
        }

    }
}
