/*
 * Gathers the purchase invoices and purchase corrections that match a filter into two lists, along
 * with the filter's date range and the two ids it was given. The constructor does all the work. It
 * copies the filter's dates with the time of day removed and copies both ids. Then, for each row
 * of each supplied table, it reads only the id column and loads the full document by that id. A
 * table is skipped when its filter flag is off, when it is null, or when it has no rows, and the
 * matching list then stays empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using BaseClasses.Filters;
using BaseClasses.Helpers;
namespace DatabaseLibraries.Model
{
    public class CDokumentyZakupu
    {
        private DateTime dataDo;
        private DateTime dataOd;
        private int idKontrahenta;
        private int idPodmiotu;
        private List<FakturaZakupu> faktury = new List<FakturaZakupu>();
        private List<KorektaZakupu> korekty = new List<KorektaZakupu>();
        public CDokumentyZakupu(DataTable faktury, DataTable korekty, CFiltrDokumentowZakupu filtr)
        {
            // The .Date call drops the time of day, so the stored bounds are always at midnight,
            // whatever time the filter carried.
            DataOd_set(filtr.DateFrom.Date);
            DataDo_set(filtr.DateTo.Date);
            IDPodmiotu = filtr.PodmiotID;
            IDKontrahenta = filtr.KontrahentID;

            if (filtr.UwzglednijFaktury && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var faktura in faktury.Rows.OfType<DataRow>())
                {
                    // Only the id is taken from each row, and the complete invoice is loaded again
                    // with one WczytajFakture call per row, so a table of N rows makes N separate
                    // loads.
                    var fakturaID = DataGettingHelper.ToInt(faktura[FakturaZakupu.COL_ID]);
                    this.faktury.Add(FakturaZakupu.WczytajFakture(fakturaID));
                }
            }

            if (filtr.UwzglednijKorekty && korekty != null && korekty.Rows.Count > 0)
            {
                foreach (var korekta in korekty.Rows.OfType<DataRow>())
                {
                    var korektaID = DataGettingHelper.ToInt(korekta[KorektaZakupu.COL_ID]);
                    this.korekty.Add(KorektaZakupu.WczytajKorekte(korektaID));
                }
            }
        }
        /// <summary>
        /// This returns the live list, not a copy, so a caller that adds or removes items changes
        /// what this object holds.
        /// </summary>
        public List<FakturaZakupu> FakturyZakupu => faktury;
        public List<KorektaZakupu> KorektyZakupu => korekty;
        public DateTime DataDo => dataDo;
        private void DataDo_set(DateTime value)
        {
            this.dataDo = value;
        }
        public DateTime DataOd => dataOd;
        private void DataOd_set(DateTime value)
        {
            this.dataOd = value;
        }
        public int IDKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int IDPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
    }
}
