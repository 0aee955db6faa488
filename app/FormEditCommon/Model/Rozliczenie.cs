/*
 * Plain record with a date, contractor and entity ids, numbering line, cash register, currency,
 * amounts and title, plus nullable ids of linked documents. The constructor dates it today and
 * leaves every Do* id null, so by default it links to no document.
 */
using System;

namespace FormEditCommon.Model
{
    public class Rozliczenie
    {
        public Rozliczenie()
        {
            // DateTime.Today is the current local date with the time at midnight, so the record
            // carries no time of day.
            this.Data = DateTime.Today;
            // Nullable ints already start as null, so these assignments change nothing; DoProformy
            // and DoParagonu, left unassigned, are null as well.
            this.DoFaktury = null;
            this.DoKorekty = null;
            this.DoFakturyZakupu = null;
            this.DoKorektyZakupu = null;
            this.DoFakturyMarza = null;
            this.DoFakturyKoncowej = null;
            this.DoFakturyZaliczkowej = null;
            this.DoRachunku = null;
            this.DoFakturyRR = null;
            this.DoNotyKsiegowej = null;
        }

        public DateTime Data { get; set; }
        public int? DoFaktury { get; set; }
        public int? DoFakturyKoncowej { get; set; }
        public int? DoFakturyMarza { get; set; }
        public int? DoFakturyRR { get; set; }
        public int? DoFakturyZakupu { get; set; }
        public int? DoFakturyZaliczkowej { get; set; }
        public int? DoKorekty { get; set; }
        public int? DoKorektyZakupu { get; set; }
        public int? DoNotyKsiegowej { get; set; }
        public int? DoProformy { get; set; }
        public int? DoParagonu { get; set; }
        public string DokumentOdebral { get; set; }
        public string DokumentWystawil { get; set; }
        public int DokumentWystawilID { get; set; }
        public int? DoRachunku { get; set; }
        public int IDKontrahenta { get; set; }
        public int IDPodmiotu { get; set; }
        public Guid GuidLiniiNumeracji { get; set; }
        public int KasaID { get; set; }
        public string NrWyciagu { get; set; }
        public string SymbolWaluty { get; set; }
        public decimal KursWaluty { get; set; }
        public string Tytul { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscDoZaplaty { get; set; }
        public decimal WartoscZaplacona { get; set; }
        public decimal Wplata { get; set; }
        public string DoDokumentuNumer { get; set; }
        public string CustomData { get; set; }
    }
}
