/*
 * Holds a document's data as plain settable properties and implements a set of document interfaces
 * on one object, so code written against any of those interfaces reads and writes the same values.
 * No setter checks its input; the only logic is the constructor, which gives each new instance a
 * fresh Guid. Every other property starts at its type default until a caller sets it.
 */
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using System;

namespace BaseClasses.Models
{
    public class DokumentKupnaSprzedazyBase : IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentOdbiorca, IDokumentSprzedawca, IIdentifiableDocument, INrDokumentu, IPodpisDokumentu, IDokumentKasa, IDokumentKontoNowe, IDokumentKontoStare, IDokumentKupnaSprzedazy, IDokumentRachunekBankowy
    {
        public DokumentKupnaSprzedazyBase()
        {
            // Each new instance gets a random Guid here; because the setter is public, a caller
            // that assigns Guid later replaces this value.
            Guid = Guid.NewGuid();
        }
        /// <summary>
        /// An unset DateTime property such as this one stays at DateTime.MinValue, since the
        /// constructor assigns none.
        /// </summary>
        public DateTime DCDate { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public DateTime DMDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }
        public bool DokumentWydrukowany { get; set; }
        public bool DokumentWyslanyMailem { get; set; }
        public bool DokumentWyslanyPoczta { get; set; }
        public bool DokumentZamkniety { get; set; }
        public bool DokumentZaplacony { get; set; }
        public string FormatNumeru { get; set; }
        /// <summary>
        /// Nullable, unlike IDKasy and IDKontrahenta, so no value can be stored here at all; the
        /// non-nullable ids default to 0 instead.
        /// </summary>
        public int? IDFaktury { get; set; }
        public int? IDFlagi { get; set; }
        public int IDKasy { get; set; }
        public int IDKontrahenta { get; set; }
        public string Informacje { get; set; }
        public int LiczbaMiejscPP { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string NazwaBanku { get; set; }
        public string NrWyciaguBankowego { get; set; }
        public string NumerKonta { get; set; }
        public string RachunekNazwaBanku { get; set; }
        public string RachunekNumerKonta { get; set; }
        public string RachunekNumerKontaVAT { get; set; }
        public string RachunekSWIFT { get; set; }
        public bool SplitPayment { get; set; }
        public string SposobZaplaty { get; set; }
        /// <summary>
        /// The only virtual member, so a derived class may override how this amount is read or
        /// stored, while every other property keeps this plain behaviour.
        /// </summary>
        public virtual decimal WartoscZaplacona { get; set; }
        public Guid GuidLiniiNumeracji { get; set; }
        public DateTime DataSprzedazy { get; set; }
        public DateTime DataWystawienia { get; set; }
        public int ID { get; set; }
        public int IDPodmiotu { get; set; }
        public string NrDokumentu { get; set; }
        public long NrOstatniGMR { get; set; }
        public string WalutaInfo { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaSymbol { get; set; }
        public Guid Guid { get; set; }
        public RodzajDokumentu RodzajDokumentu { get; set; }
        public string RodzajDokumentuSkrot { get; set; }
        public string NabywcaAdres { get; set; }
        public string NabywcaNazwa { get; set; }
        public string NabywcaNIP { get; set; }
        public string SprzedawcaAdres { get; set; }
        public string SprzedawcaNazwa { get; set; }
        public string SprzedawcaNIP { get; set; }
        /// <summary>
        /// Nullable like IDFaktury, so a document can carry no value here while the OdbiorcaNazwa,
        /// OdbiorcaAdres and OdbiorcaNIP strings stay null.
        /// </summary>
        public int? IDOdbiorcy { get; set; }
        public string OdbiorcaAdres { get; set; }
        public string OdbiorcaNazwa { get; set; }
        public string OdbiorcaNIP { get; set; }
        public string DokumentOdebral { get; set; }
        public string DokumentWystawil { get; set; }
    }
}
