/*
 * Holds one outgoing cash payout record as a property bag: nullable Do* links to the settled
 * document, creation and modification audit fields, and the amount with its currency. Numbering
 * passes the KW document kind with IDPodmiotu, IDKasy and GuidLiniiNumeracji to OpcjeNumeracji, so
 * those three must be set before numbering options are requested. Kontrahent and Pracownik have
 * private setters and are assigned only through the internal Ustaw methods, so code outside this
 * assembly sees them null unless a loader inside it filled them.
 */
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    /// <summary>
    /// Outgoing cash document row, mirroring CDokumentKP but with payout fields and no proforma
    /// link or WliczDoWyceny flags.
    /// </summary>
    public class CDokumentKW : IdentifiableEntity, IDokumentNumerowany, INrDokumentu
    {
        public CDokumentKW()
        {
        }

        public System.DateTime DataUtworzenia { get; set; }

        public System.DateTime DataWyplaty { get; set; }

        public string DCUserName { get; set; }

        /// <summary>
        /// Each Do* property holds the ID of a linked document of that kind, and null means no link
        /// of that kind.
        /// </summary>
        public Nullable<int> DoFaktury { get; set; }

        public Nullable<int> DoFakturyMarza { get; set; }

        public Nullable<int> DoFakturyZakupu { get; set; }

        public Nullable<int> DoFakturyRR { get; set; }

        public Nullable<int> DoKoncowej { get; set; }

        public Nullable<int> DoKorekty { get; set; }

        public Nullable<int> DoKorektyZakupu { get; set; }

        public Nullable<int> DoParagonu { get; set; }

        public Nullable<int> DoRachunku { get; set; }

        public Nullable<int> DoZaliczki { get; set; }

        public int ID { get; set; }

        public int IDKasy { get; set; }

        public int IDPodmiotu { get; set; }

        public Nullable<int> IDFlagi { get; set; }

        /// <summary>
        /// Filled only by UstawKontrahenta within this assembly; null until then.
        /// </summary>
        public CKontrahent Kontrahent { get; private set; }

        public string KtoOtrzymal { get; set; }

        public int KtoOtrzymalID { get; set; }

        public string KtoWystawil { get; set; }

        public int KtoWystawilID { get; set; }

        public string NazwaFirmy { get; set; }

        public string NrDokumentu { get; set; }

        /// <summary>
        /// Like Kontrahent, this is assigned only by UstawPracownika, so it stays null until that
        /// runs.
        /// </summary>
        public CPracownik Pracownik { get; private set; }

        public string SymbolWaluty { get; set; }

        /// <summary>
        /// Stored next to SymbolWaluty as given; nothing in this class converts Wartosc with it.
        /// </summary>
        public decimal KursWaluty { get; set; }

        public int SzablonWydruku { get; set; }

        public int Typ { get; set; }

        public string TytulWyplaty { get; set; }

        public bool Usuniety { get; set; }

        public string Uwagi { get; set; }

        public decimal Wartosc { get; set; }

        public bool Wydrukowany { get; set; }

        public System.DateTime DCDate { get; set; }

        public int DCUserID { get; set; }

        public System.DateTime DMDate { get; set; }

        public int DMUserID { get; set; }

        public string DMUserName { get; set; }

        /// <summary>
        /// Selects the numbering sequence together with IDPodmiotu and IDKasy.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Same as the incoming version but with KasaWyplatowa, so outgoing documents are numbered
        /// apart from incoming ones.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // The options are built anew on each call, so they reflect the property values at the
            // moment of the call.
            return OpcjeNumeracji.UtworzDlaDokumentuKasowego(
                DokumentNumerowanyKasowy.KW,
                IDPodmiotu,
                IDKasy,
                GuidLiniiNumeracji,
                ustawienia);
        }

        internal void UstawKontrahenta(CKontrahent kontrahent)
        {
            // There is no null check, so passing null clears a contractor that was set before.
            Kontrahent = kontrahent;
        }

        internal void UstawPracownika(CPracownik pracownik)
        {
            Pracownik = pracownik;
        }
    }
}
