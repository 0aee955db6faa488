/*
 * Abstract base for receipt and issue documents, adding warehouse id, creation date, document
 * kind, print template and gross-price flag to the warehouse header. Explicit interface members
 * translate between representations: the string Guid to and from System.Guid, the nullable Id to
 * and from an int where 0 means none, and NrDokumentu onto NumerWlasny.
 */
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using System;

namespace BaseClasses.Database
{
    public abstract class BazowyDokumentPrzyjeciaWydania: 
        BazowyDokumentMagazynowy, IdentifiableEntity, IDokument, IIdentifiableDocument, INrDokumentu, ISzablonEtykiet
    {
        public DateTime DataUtworzenia { get; set; }
        public string Guid { get; set; }
        public RodzajDokumentu RodzajDokumentu { get; set; }
        public string RodzajDokumentuSkrot { get; set; }
        public int IDMagazynu { get; set; }
        public bool LiczOdCenBrutto { get; set; }
        public int SzablonWydruku { get; set; }
        /// <summary>
        /// Typ dokumentu wewnętrznego RW
        /// </summary>
        public int Typ { get; set; }

        System.Guid IDokument.Guid
        {
            get
            {
                // Guid.Parse throws on null or malformed text, and the constructor sets Guid to
                // null, so a Guid must be assigned before this getter is read.
                return System.Guid.Parse(this.Guid);
            }
            set
            {
                // Stored in upper case, so a value written here and compared as a string elsewhere
                // matches only upper-case text.
                this.Guid = value.ToString().ToUpper();
            }
        }

        int IdentifiableEntity.ID
        {
            get
            {
                return this.Id ?? 0;
            }
            set
            {
                // 0 is stored as null and the getter turns null back into 0, so both sides agree
                // that 0 means no id.
                Id = value == 0 ? default(int?) : value;
            }
        }

        string INrDokumentu.NrDokumentu
        {
            get
            {
                return NumerWlasny;
            }
            set
            {
                NumerWlasny = value;
            }
        }

        protected BazowyDokumentPrzyjeciaWydania()
        {
            this.Guid = null;
            IDFlagi = default(int?);
            // -1 marks that no warehouse has been chosen yet.
            IDMagazynu = -1;
            DataUtworzenia = DateTime.Now;
            LiczOdCenBrutto = false;
        }

        public int SzablonEtykietID { get; set; }
    }
}
