/*
 * Builds the set of sales documents for a filter. The constructor takes one DataTable per document
 * kind plus the filter. For each kind the filter includes, it reads each row's ID column and loads
 * the full document by that ID into the matching list. The filter's dates, cut to the calendar
 * day, and its entity, contractor and contractor-group IDs are copied into properties alongside
 * the lists. All loading happens in the constructor.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FormEditCommon.JPK
{
    public class CDokumentySprzedazy
    {
        public CDokumentySprzedazy(DataTable faktury, DataTable korekty, DataTable zaliczki, DataTable koncowe, DataTable paragony, DataTable rachunki, BaseClasses.Filters.CFiltrDokumentowSprzedazy filtr)
        {
            // Date keeps only the calendar day, so a DateTo of 15:30 is stored as 00:00 of that
            // same day.
            DataOd = filtr.DateFrom.Date;
            DataDo = filtr.DateTo.Date;
            IDPodmiotu = filtr.PodmiotID;
            IDKontrahenta = filtr.KontrahentID;
            GrupaKontrahenta = filtr.KontrahentGrupa;

            // The three branches split the invoice table on two flags. With both set, every row is
            // loaded. With only UwzglednijFaktury set, only rows whose FV_Rodzaj is null are
            // loaded. With only UwzglednijFakturyDetaliczne set, only rows where FV_Rodzaj is not
            // null are loaded. With neither set, or with a null or empty table, no invoice is
            // loaded.
            if (filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var faktura in faktury.Rows.OfType<DataRow>())
                {
                    int idfaktury = DataGettingHelper.ToInt(faktura["FV_ID"]);
                    // Each row costs one WczytajFakture call, and a table that lists the same
                    // FV_ID twice yields two entries.
                    Faktury.Add(Faktura.WczytajFakture(idfaktury));
                }
            }
            else if (filtr.UwzglednijFaktury && !filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var faktura in faktury.Rows.OfType<DataRow>().Where(e => DataGettingHelper.IsNull(e["FV_Rodzaj"])))
                {
                    int idfaktury = DataGettingHelper.ToInt(faktura["FV_ID"]);
                    Faktury.Add(Faktura.WczytajFakture(idfaktury));
                }
            }
            else if (!filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var faktura in faktury.Rows.OfType<DataRow>().Where(e => !DataGettingHelper.IsNull(e["FV_Rodzaj"])))
                {
                    int idfaktury = DataGettingHelper.ToInt(faktura["FV_ID"]);
                    Faktury.Add(Faktura.WczytajFakture(idfaktury));
                }
            }

            // Correction rows are loaded by KK_ID, in table order.
            if (filtr.UwzglednijKorekty && korekty != null && korekty.Rows.Count > 0)
            {
                foreach (var korekta in korekty.Rows.OfType<DataRow>())
                {
                    int idkorekty = DataGettingHelper.ToInt(korekta["KK_ID"]);
                    Korekty.Add(KorektaSprzedazy.WczytajKorekte(idkorekty));
                }
            }

            if (filtr.UwzglednijZaliczki && zaliczki != null && zaliczki.Rows.Count > 0)
            {
                foreach (var zaliczka in zaliczki.Rows.OfType<DataRow>())
                {
                    int idzaliczki = DataGettingHelper.ToInt(zaliczka["FVZ_ID"]);
                    AdvanceInvoices.Add(FakturaZaliczkowa.WczytajFakture(idzaliczki));
                }
            }

            // Final invoices, like the receipts and bills below and the advance invoices above,
            // take their ID from the FVZ_ID column. Each of those tables must carry that column,
            // or the DataRow indexer throws.
            if (filtr.UwzglednijKoncowe && koncowe != null && koncowe.Rows.Count > 0)
            {
                foreach (var koncowa in koncowe.Rows.OfType<DataRow>())
                {
                    int idkoncowej = DataGettingHelper.ToInt(koncowa["FVZ_ID"]);
                    Koncowe.Add(FakturaKoncowa.WczytajFakture(idkoncowej));
                }
            }

            if (filtr.UwzglednijParagony && paragony != null && paragony.Rows.Count > 0)
            {
                foreach (var paragon in paragony.Rows.OfType<DataRow>())
                {
                    int idparagonu = DataGettingHelper.ToInt(paragon["FVZ_ID"]);
                    Paragony.Add(Paragon.WczytajParagon(idparagonu));
                }
            }
            if (filtr.UwzglednijRachunki && rachunki != null && rachunki.Rows.Count > 0)
            {
                foreach (var rachunek in rachunki.Rows.OfType<DataRow>())
                {
                    int idrachunku = DataGettingHelper.ToInt(rachunek["FVZ_ID"]);
                    Rachunki.Add(Rachunek.WczytajRachunek(idrachunku));
                }
            }
        }

        /// <summary>
        /// The list initializers run before the constructor body, which lets the loops above call
        /// Add. Each getter returns the same list every time, so callers can still change its
        /// contents.
        /// </summary>
        public List<Faktura> Faktury { get; } = new List<Faktura>();

        public List<FakturaKoncowa> Koncowe { get; } = new List<FakturaKoncowa>();

        public List<KorektaSprzedazy> Korekty { get; } = new List<KorektaSprzedazy>();

        public List<Paragon> Paragony { get; } = new List<Paragon>();

        public List<Rachunek> Rachunki { get; } = new List<Rachunek>();

        public List<FakturaZaliczkowa> AdvanceInvoices { get; } = new List<FakturaZaliczkowa>();

        /// <summary>
        /// DataOd and DataDo have no setter and are fixed once the constructor has run. The three
        /// ID properties can be reassigned later without reloading any document.
        /// </summary>
        public DateTime DataDo { get; }

        public DateTime DataOd { get; }

        public int IDKontrahenta { get; set; }

        public int GrupaKontrahenta { get; set; }

        public int IDPodmiotu { get; set; }
    }
}
