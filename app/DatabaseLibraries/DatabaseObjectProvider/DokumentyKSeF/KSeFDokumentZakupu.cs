/*
 * Wraps a CKSeFDokumentZakupu record for loading, saving and auditing. WczytajDokument builds the
 * record from a row fetched by NavBDKSeFDokumentyZakupu. ZapiszDokument writes the record into the
 * existing row when ID is above zero, or into a newly created row otherwise. It then reloads that
 * row and records an Update or Create history entry with the reloaded copy.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.Enums;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    public class KSeFDokumentZakupu : IAuditableDocument, IDokumentKSeF
    {
        /// <summary>
        /// The constructor sets this to an empty record and WczytajDokument replaces it, so
        /// Dokument is non-null for instances made either way.
        /// </summary>
        private CKSeFDokumentZakupu _dokument { get; set; }
        public CKSeFDokumentZakupu Dokument { get => _dokument; }

        public KSeFDokumentZakupu()
        {
            InitializeObject();
        }

        private void InitializeObject()
        {
            this._dokument = new CKSeFDokumentZakupu();
        }

        public string DokumentTyp => Dokument?.DokumentTyp;

        public string DokumentNumer => Dokument?.DokumentNumer;

        public string WersjaXML => Dokument?.WersjaXML;

        /// <summary>
        /// Reference number first, custom number when the reference is null or empty. For example,
        /// reference null with custom "X1" yields "X1".
        /// </summary>
        public string KSeFDisplayNumber
        {
            get
            {
                if (!string.IsNullOrEmpty(Dokument?.KSeFReferenceNumber))
                {
                    return Dokument?.KSeFReferenceNumber;
                }
                else
                {
                    return Dokument?.KSeFCustomReferenceNumber;
                }
            }
        }

        /// <summary>
        /// Always true, whatever the record's state or status.
        /// </summary>
        public bool IsCustomNumberAllowed => true;

        public string KSeFCustomReferenceNumber
        {
            get
            {
                return Dokument?.KSeFCustomReferenceNumber;
            }
            set
            {
                Dokument.KSeFCustomReferenceNumber = value;
            }
        }

        /// <summary>
        /// Always null; this type reports no KSeF status.
        /// </summary>
        public string KSeFStatus => null;

        public static KSeFDokumentZakupu WczytajDokument(int idDokumentu)
        {
            KSeFDokumentZakupu Dokument = new KSeFDokumentZakupu();
            using (NavBDKSeFDokumentyZakupu NavDokumenty = new NavBDKSeFDokumentyZakupu())
            {
                System.Data.DataRow RowData = NavDokumenty.DajDokument(idDokumentu);
                Dokument._dokument = CKSeFDokumentZakupu.UtworzDokument(RowData);
            }
            return Dokument;
        }

        /// <summary>
        /// The update path writes the in-memory record over the stored row as it stands. The create
        /// path only takes ID and Guid from the new row before writing. In both cases the navigator
        /// is disposed first, then the stored row is reloaded, and that copy is audited and
        /// returned.
        /// </summary>
        public static KSeFDokumentZakupu ZapiszDokument(KSeFDokumentZakupu dokument)
        {
            if (dokument.Dokument.ID > 0)
            {
                using (NavBDKSeFDokumentyZakupu NavDokumenty = new NavBDKSeFDokumentyZakupu())
                {
                    System.Data.DataRow RowData = NavDokumenty.DajDokument(dokument.Dokument.ID);
                    CKSeFDokumentZakupu.WriteRow(dokument.Dokument, RowData);
                    NavDokumenty.UpdateData();
                }
                KSeFDokumentZakupu dokumentPrzedEdycja = KSeFDokumentZakupu.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(dokumentPrzedEdycja, HistoryOfChangesOperation.Update);
                return dokumentPrzedEdycja;
            }
            else
            {
                using (NavBDKSeFDokumentyZakupu NavDokumenty = new NavBDKSeFDokumentyZakupu())
                {
                    System.Data.DataRow RowData = NavDokumenty.UtworzNowyDokument();
                    dokument.Dokument.ID = DataGettingHelper.ToInt(RowData["ID"]);
                    dokument.Dokument.Guid = DataGettingHelper.ToGuid(RowData["Guid"], null);

                    CKSeFDokumentZakupu.WriteRow(dokument.Dokument, RowData);
                    NavDokumenty.UpdateData();
                }
                KSeFDokumentZakupu dokumentPoEdycji = KSeFDokumentZakupu.WczytajDokument(dokument.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(dokumentPoEdycji, HistoryOfChangesOperation.Create);
                return dokumentPoEdycji;
            }
        }

        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => "Dokument KSeF";

        /// <summary>
        /// Returns an empty string; the record's content is reached through ToModelPreviewXml
        /// instead.
        /// </summary>
        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }
    }
}
