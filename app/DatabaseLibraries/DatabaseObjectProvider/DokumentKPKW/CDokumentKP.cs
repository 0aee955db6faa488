/*
 * Holds the column values of one KP cash document as settable properties, which DokumentKP reads
 * from and writes back to a data row through Mapper. Kontrahent and Pracownik have private setters
 * and are attached only through the internal Ustaw methods after loading, so code outside the
 * assembly can read them but not replace them. DajOpcjeNumeracji passes the document's IDPodmiotu,
 * IDKasy and GuidLiniiNumeracji, together with the KP kind, to
 * OpcjeNumeracji.UtworzDlaDokumentuKasowego.
 */
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    public class CDokumentKP : IdentifiableEntity, IDokumentNumerowany, INrDokumentu
    {
        public CDokumentKP()
        {
        }

        public System.DateTime DataUtworzenia { get; set; }

        public System.DateTime DataWplaty { get; set; }

        public string DCUserName { get; set; }

        public Nullable<int> DoFaktury { get; set; }

        public Nullable<int> DoFakturyMarza { get; set; }

        public Nullable<int> DoFakturyRR { get; set; }

        public Nullable<int> DoFakturyZakupu { get; set; }

        public Nullable<int> DoKoncowej { get; set; }

        public Nullable<int> DoKorekty { get; set; }

        public Nullable<int> DoKorektyZakupu { get; set; }

        public Nullable<int> DoParagonu { get; set; }

        public Nullable<int> DoRachunku { get; set; }

        public Nullable<int> DoZaliczki { get; set; }

        public Nullable<int> DoProformy { get; set; }

        /// <summary>
        /// Stays -1 until the document is saved; DokumentKP.Zapisz updates an existing row for any
        /// ID of 0 or more and inserts a new one for a negative ID.
        /// </summary>
        public int ID { get; set; }

        public int IDKasy { get; set; }

        public int IDPodmiotu { get; set; }

        public Nullable<int> IDFlagi { get; set; }

        /// <summary>
        /// Assigned through UstawKontrahenta, which DokumentKP.WczytajDokument calls only when
        /// KtoWplacilID is greater than zero; otherwise that method leaves it unassigned.
        /// </summary>
        public CKontrahent Kontrahent { get; private set; }

        public string KtoWplacil { get; set; }

        public int KtoWplacilID { get; set; }

        public string KtoWystawil { get; set; }

        public int KtoWystawilID { get; set; }

        public string NazwaFirmy { get; set; }

        public string NrDokumentu { get; set; }

        /// <summary>
        /// Assigned through UstawPracownika, which DokumentKP.WczytajDokument calls only when
        /// KtoWystawilID is greater than zero.
        /// </summary>
        public CPracownik Pracownik { get; private set; }

        public string SymbolWaluty { get; set; }

        public decimal KursWaluty { get; set; }

        public int SzablonWydruku { get; set; }

        public int Typ { get; set; }

        public string TytulWplaty { get; set; }

        public bool Usuniety { get; set; }

        public string Uwagi { get; set; }

        public decimal Wartosc { get; set; }

        public bool WliczDoWycenyRachunku { get; set; }
        public bool WliczDoWycenyParagonu { get; set; }
        public bool WliczDoWycenyFaktury { get; set; }
        public bool WliczDoWycenyFakturyMarza { get; set; }
        public bool WliczDoWycenyZaliczki { get; set; }
        public bool WliczDoWycenyKoncowej { get; set; }
        public bool WliczDoWycenyProformy { get; set; }

        public bool Wydrukowany { get; set; }

        public bool ZaplaconoTylkoDoOdczytu { get; set; }

        public System.DateTime DCDate { get; set; }

        public int DCUserID { get; set; }

        public System.DateTime DMDate { get; set; }

        public int DMUserID { get; set; }

        public string DMUserName { get; set; }

        /// <summary>
        /// Used both when building numbering options and when DajNowyKP creates the row for a new
        /// document.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Reads IDPodmiotu, IDKasy and GuidLiniiNumeracji at the moment of the call, so these must
        /// be set before calling; ustawienia is passed on as given.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentuKasowego(
                DokumentNumerowanyKasowy.KP,
                IDPodmiotu, 
                IDKasy,
                GuidLiniiNumeracji,
                ustawienia);
        }

        /// <summary>
        /// Internal so that only this assembly's loading code can attach the related object.
        /// </summary>
        internal void UstawKontrahenta(CKontrahent kontrahent)
        {
            Kontrahent = kontrahent;
        }

        internal void UstawPracownika(CPracownik pracownik)
        {
            Pracownik = pracownik;
        }
    }
}
