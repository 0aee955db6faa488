/*
 * Abstract header shared by warehouse documents: date, numbering, title, issuer and receiver,
 * totals, currency, printed and deleted flags, plus user ids, names and dates under DC and DM
 * prefixes. The constructor fills every field with a default so a new document starts unsaved with
 * no id or global number, empty texts, zero totals, PLN at a rate of 1, and user 1 under a fixed
 * name.
 */
using System;

namespace BaseClasses.Database
{
    public abstract class BazowyDokumentMagazynowy
    {
        /// <summary>
        /// Data
        /// </summary>
        public DateTime Data { get; set; }
        public DateTime DCDate { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public DateTime DMDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }
        public string DokumentOdebral { get; set; }
        public string DokumentWystawil { get; set; }
        /// <summary>
        /// ID dokumentu
        /// </summary>
        public int? Id { get; set; }
        public Guid GuidLiniiNumeracji { get; set; }
        public int? IDFlagi { get; set; }
        /// <summary>
        /// ID globalnej numeracji
        /// </summary>
        public long? NumerGMR { get; set; }
        public string NumerWlasny { get; set; } 
        /// <summary>
        /// Tytuł dokumentu
        /// </summary>
        public string Tytul { get; set; }
        public bool Usuniety { get; set; }
        public string Uwagi { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }
        public bool Wydrukowany { get; set; }

        protected BazowyDokumentMagazynowy()
        {
            Id = null;
            IDFlagi = null;
            // Data, DCDate and DMDate each call DateTime.Now separately, so they can differ by a
            // few ticks.
            Data = DateTime.Now;
            NumerGMR = null;
            NumerWlasny = string.Empty;
            Tytul = string.Empty;
            DokumentWystawil = string.Empty;
            DokumentOdebral = string.Empty;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            Wydrukowany = false;
            Usuniety = false;
            WalutaSymbol = "PLN";
            // A rate of 1 matches the PLN default; a caller that changes WalutaSymbol must set the
            // rate too.
            WalutaKurs = 1;
            DCDate = DateTime.Now;
            // User id 1 and the fixed name below stay in place unless the caller overwrites them
            // after construction.
            DCUserID = 1;            
            DCUserName = "KSEF-ADMIN";
            DMDate = DateTime.Now;
            DMUserID = 1;
            DMUserName = "KSEF-ADMIN";
        }
    }
}
