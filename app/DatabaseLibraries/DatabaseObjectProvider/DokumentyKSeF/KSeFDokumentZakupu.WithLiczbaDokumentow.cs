/*
 * Wraps a KSeF purchase document data object and persists it through NavBDKSeFDokumentyZakupu,
 * using the same load, save, reload and audit sequence as the sales wrapper. Its update path
 * writes the row without comparing modification dates. Its insert path copies only the new ID and
 * Guid into the data object before writing. Custom KSeF numbers are always allowed, and no KSeF
 * status is reported. The file also holds LiczbaDokumentowSprzedazyKSeF, the per-type count record
 * built by the sales document count query.
 */
using System;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Klasa implementująca operacje na dokumentach zakupu KSeF
    /// </summary>
    public class KSeFDokumentZakupu : IAuditableDocument, IDokumentKSeF
    {

        #region Dokument

        /// <summary>
        /// Bieżący dokument KSeF na którym pracujemy
        /// </summary>
        private CKSeFDokumentZakupu dokument;

        /// <summary>
        /// Starts with an empty data object so a new wrapper can be filled and saved without
        /// loading.
        /// </summary>
        public KSeFDokumentZakupu()
        {
            this.Dokument_Vaste(new CKSeFDokumentZakupu());
        }

        public CKSeFDokumentZakupu Dokument
        {
            get { return dokument; }
        }

        private void Dokument_Vaste(CKSeFDokumentZakupu value)
        {
            dokument = value;
        }

        #region IDokumentKSeF

        public string DokumentTyp
        {
            get { return Dokument?.DokumentTyp; }
        }

        public string DokumentNumer
        {
            get { return Dokument?.DokumentNumer; }
        }

        public string WersjaXML
        {
            get { return Dokument?.WersjaXML; }
        }

        public string KSeFDisplayNumber
        {
            get { return !string.IsNullOrEmpty(Dokument?.KSeFReferenceNumber) ? Dokument?.KSeFReferenceNumber : Dokument?.KSeFCustomReferenceNumber; }
        }
        /// <summary>
        /// Always true, whatever the reference number or send status.
        /// </summary>
        public bool IsCustomNumberAllowed
        {
            get
            {
                // Numery niestandardowe dodajemy zawsze. 
                return true;
            }
        }

        public string KSeFCustomReferenceNumber
        {
            get { return Dokument?.KSeFCustomReferenceNumber; }
            set { Dokument.KSeFCustomReferenceNumber = value; }
        }

        /// <summary>
        /// Always null; no status is read from the data object.
        /// </summary>
        public string KSeFStatus
        {
            get { return null; }
        }

        #endregion

        /// <summary>
        /// Metoda wczytuje dokument zakupu.
        /// </summary>
        /// <param name="idDokumentu">ID dokumentu</param>
        /// <returns>Obiekt z dokumentem</returns>
        public static KSeFDokumentZakupu WczytajDokument(int idDokumentu)
        {
            // The constructor's empty object is replaced by one built from the row for this ID,
            // and the connection is disposed before returning.
            var dokument = new KSeFDokumentZakupu();

            using (var dbKSeFDokumentyZakupu = new NavBDKSeFDokumentyZakupu())
            {
                var row = dbKSeFDokumentyZakupu.DajDokument(idDokumentu);
                dokument.Dokument_Vaste(CKSeFDokumentZakupu.UtworzDokument(row));
            }
            return dokument;
        }

        /// <summary>
        /// Metoda zapisujaca dokument zakupu KSeF.
        /// </summary>
        /// <param name="dokument">Dokument zakupu KSeF</param>
        /// <returns>Dokument zakupu KSeF</returns>
        public static KSeFDokumentZakupu ZapiszDokument(KSeFDokumentZakupu dokument)
        {
            KSeFDokumentZakupu zwrotka;
            // An ID above zero updates the existing row; otherwise a new row is created.
            if (dokument.Dokument.ID > 0)
            {
                using (var dbKSeFDokumentyZakupu = new NavBDKSeFDokumentyZakupu())
                {
                    var row = dbKSeFDokumentyZakupu.DajDokument(dokument.Dokument.ID);

                    // The row is overwritten with the object's values as they stand. There is no
                    // check against a newer stored modification date, and this method does not
                    // change the modification stamps.
                    CKSeFDokumentZakupu.WriteRow(dokument.Dokument, row);
                    dbKSeFDokumentyZakupu.UpdateData();
                }

                // Reloaded from the database, so both the returned wrapper and the audit entry
                // reflect the stored row rather than the argument.
                zwrotka = KSeFDokumentZakupu.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Update);
                return zwrotka;
            }

            using (var dbKSeFDokumentyZakupu = new NavBDKSeFDokumentyZakupu())
            {
                var rowNewDokument = dbKSeFDokumentyZakupu.UtworzNowyDokument();

                // Only ID and Guid come from the new row. Every other field, including creation
                // and modification stamps, is written exactly as the caller set it.
                dokument.Dokument.ID = DataGettingHelper.ToInt(rowNewDokument[Kd.Id_tekst]);
                dokument.Dokument.Guid = DataGettingHelper.ToGuid(rowNewDokument[Kd.Guid_tekst]);

                CKSeFDokumentZakupu.WriteRow(dokument.Dokument, rowNewDokument);
                dbKSeFDokumentyZakupu.UpdateData();
            }

            zwrotka = KSeFDokumentZakupu.WczytajDokument(dokument.Dokument.ID);
            AuditorHolder.Auditor.SaveHistory(zwrotka, HistoryOfChangesOperation.Create);
            return zwrotka;
        }

        #endregion

        #region IAuditableDocument

        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "Dokument zakupu KSeF"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            var xmlSerializer = new UniversalXmlSerializer();
            return xmlSerializer.Serialize(Dokument);
        }

        #endregion

    }

    /// <summary>
    /// Holds the count of sales documents of one type, as built by
    /// KSeFDokumentSprzedazy.DajLiczbeDokumentow from the query's Typ and Liczba columns.
    /// </summary>
    public class LiczbaDokumentowSprzedazyKSeF
    {
        private RodzajDokumentu c_Rodzaj;
        private int c_Liczba;

        /// <summary>
        /// Maps the type code to a RodzajDokumentu; for example, "FV_KOREK" gives
        /// FakturaKorygujacaSprzedazy. A code not listed, or null, matches no case and leaves
        /// RodzajDokumentu at the enum's default value, while Liczba is still set.
        /// </summary>
        public LiczbaDokumentowSprzedazyKSeF(string rodzaj, int liczba)
        {
            switch (rodzaj)
            {
                case "FV": RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy; break;
                case "FV_KOREK": RodzajDokumentu = RodzajDokumentu.FakturaKorygujacaSprzedazy; break;
                case "WZ": RodzajDokumentu = RodzajDokumentu.Wz; break;
                case "DR": RodzajDokumentu = RodzajDokumentu.Dr; break;
                case "RW": RodzajDokumentu = RodzajDokumentu.Rw; break;
                case "PA": RodzajDokumentu = RodzajDokumentu.Paragon; break;
            }

            Liczba = liczba;
        }

        public RodzajDokumentu RodzajDokumentu
        {
            get {  return c_Rodzaj; }
            set {  c_Rodzaj = value; }
        }

        public int Liczba
        {
            get { return c_Liczba; }
            set { c_Liczba = value; }
        }
    }
}
