/*
 * Collects the data for one Rozliczenie record as auto-properties. These are a date, a set of
 * nullable Do* document ids, contractor, entity and cash register ids, and the names of who issued
 * and received the document. The rest are a currency symbol and rate, a title and several amounts.
 * Only the constructor adds behaviour, and it fixes the starting state.
 */
using System;

namespace FormMain.Model
{
    public class Rozliczenie
    {
        /// <summary>
        /// Data starts as DateTime.Today, the local date at midnight. Every Nullable&lt;int&gt; Do*
        /// property starts null, including DoProformy and DoParagonu, which are not assigned here
        /// but default to null.
        /// </summary>
        public Rozliczenie()
        {
            this.Data = DateTime.Today;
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

        #region Public Properties

        public DateTime Data { get; set; }
        public Nullable<int> DoFaktury { get; set; }
        public Nullable<int> DoFakturyKoncowej { get; set; }
        public Nullable<int> DoFakturyMarza { get; set; }
        public Nullable<int> DoFakturyRR { get; set; }
        public Nullable<int> DoFakturyZakupu { get; set; }
        public Nullable<int> DoFakturyZaliczkowej { get; set; }
        public Nullable<int> DoKorekty { get; set; }
        public Nullable<int> DoKorektyZakupu { get; set; }
        public Nullable<int> DoNotyKsiegowej { get; set; }
        public Nullable<int> DoProformy { get; set; }
        public Nullable<int> DoParagonu { get; set; }
        public string DokumentOdebral { get; set; }
        public string DokumentWystawil { get; set; }
        public int DokumentWystawilID { get; set; }
        public Nullable<int> DoRachunku { get; set; }
        public int IDKontrahenta { get; set; }
        public int IDPodmiotu { get; set; }
        public int KasaID { get; set; }
        public string NrWyciagu { get; set; }
        public string SymbolWaluty { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts at 0 like the decimal amounts until a caller
        /// assigns it.
        /// </summary>
        public decimal KursWaluty { get; set; }
        public string Tytul { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscDoZaplaty { get; set; }
        public decimal WartoscZaplacona { get; set; }
        public decimal Wplata { get; set; }
        public string DoDokumentuNumer { get; set; }
        public string CustomData { get; set; }

        #endregion
    }
}
