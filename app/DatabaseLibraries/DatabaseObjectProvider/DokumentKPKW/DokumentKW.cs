/*
 * Loads, creates and saves a cash document record held in a CDokumentKW and exposes it for audit
 * history. Zapisz picks the path from the record's ID. A value of zero or more updates the
 * existing row, and a negative value asks NavBDDokumentyKW for a new row, which supplies the ID
 * and document number. Either way the document is then reloaded through WczytajDokument, which
 * also resolves the issuer and recipient, and that reloaded copy is what gets audited and
 * returned.
 */
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    public class DokumentKW : BaseClasses.Interfaces.Entities.IAuditableDocument
    {
        private CDokumentKW _kw;
        public DokumentKW()
        {
            SetKW(new CDokumentKW());
            // An ID of -1 marks the record as unsaved, so Zapisz takes its create branch for it.
            this.Dokument.ID = -1;
            this.Dokument.DCDate = DateTime.Now;
            this.Dokument.DMDate = DateTime.Now;
            this.Dokument.DCUserID = 1;
            this.Dokument.DMUserID = 1;
            this.Dokument.DCUserName = "DALBENO";
            this.Dokument.DMUserName = "DALBENO";
        }

        public CDokumentKW Dokument
        {
            get { return _kw; }
        }

        private void SetKW(CDokumentKW value)
        {
            _kw = value;
        }

        public bool IsReadOnly
        {
            get
            {
                // Only Typ values 0 and 20 lock the document, and every other value leaves it
                // editable.
                return Dokument.Typ == 0 || Dokument.Typ == 20;
            }
        }

        public static CDokumentKW ReadRow(DataRow row)
        {
            CDokumentKW p = new CDokumentKW();
            Mapper.ReadRow(p, row, -1);
            return p;
        }

        public static DokumentKW UtworzNowy()
        {
            return new DokumentKW();
        }

        public static DokumentKW WczytajDokument(int idKW)
        {
            DokumentKW doc = new DokumentKW();
            using (NavBDDokumentyKW pragma = new NavBDDokumentyKW())
            {

                DataRow row_kw = pragma.DajKW(idKW);
                doc.SetKW(ReadRow(row_kw));
            }

            // Only positive IDs are resolved, and an ID of zero or below leaves the related
            // employee reference unset.
            if (doc.Dokument.KtoWystawilID > 0)
            {
                doc.Dokument.SetKtoWystawil(Helpers.PracownicyHelper.Pracownik(doc.Dokument.KtoWystawilID));
            }
            if (doc.Dokument.KtoOtrzymalID > 0)
            {
                doc.Dokument.SetKtoOtrzymal(Helpers.KontrahenciHelper.Kontrahent(doc.Dokument.KtoOtrzymalID, false));
            }
            return doc;
        }

        public static DokumentKW Zapisz(DokumentKW kw)
        {
            DokumentKW doc;
            // A zero ID counts as an existing row, while a new document carries -1 and goes to the
            // else branch.
            if (kw.Dokument.ID >= 0)
            {
                using (NavBDDokumentyKW pragma = new NavBDDokumentyKW())
                {
                    DataRow row = pragma.DajKW(kw.Dokument.ID);
                    Mapper.WriteRow(kw.Dokument, row);
                    pragma.UpdateData();
                }
                // The document is reloaded after the write so the audit entry and the caller see
                // the stored values with their references resolved.
                doc = WczytajDokument(kw.Dokument.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(doc, BaseClasses.Enums.HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDDokumentyKW pragma = new NavBDDokumentyKW())
                {
                    // The new row comes from the first row of the first table that DajNowyKW
                    // returns.
                    DataRow row = pragma.DajNowyKW(kw.Dokument.KtoOtrzymalID, kw.Dokument.IDKasy, kw.Dokument.IDPodmiotu, kw.Dokument.GuidLiniiNumeracji).Tables[0].Rows[0];
                    // The ID is set on the record before the mapper runs, so the written row and
                    // the later reload both use the generated ID.
                    kw.Dokument.ID = BaseClasses.Helpers.DataGettingHelper.ToInt(row[ColumnNames.Id()]);
                    kw.Dokument.NrDokumentu = BaseClasses.Helpers.DataGettingHelper.ToString(row[ColumnNames.NrDokumentu()]);
                    Mapper.WriteRow(kw.Dokument, row);
                    pragma.UpdateData();
                }
                doc = WczytajDokument(kw.Dokument.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(doc, BaseClasses.Enums.HistoryOfChangesOperation.Create);
            }
            return doc;
        }

        public int AuditDocumentId
        {
            get
            {
                return this.Dokument.ID;
            }
        }


        public string AuditDocumentName
        {
            get
            {
                return "KW";
            }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }
        public string ToModelPreviewXml()
        {
            // The preview serializes only the inner record, without this wrapper.
            return new BaseClasses.Helpers.UniversalXmlSerializer().Serialize(this.Dokument);
        }
    }
}
