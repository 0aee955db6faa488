/*
 * Wraps a CDokumentKP and gives it loading, saving and audit support. WczytajDokument fetches the
 * row by ID through NavBDDokumentyKP and maps it with Mapper.ReadRow. It then attaches the issuing
 * employee and the payer when their IDs are positive. Zapisz updates the existing row when the ID
 * is non-negative and otherwise asks DajNowyKP for a new row. It writes the entity into that row
 * and, in both cases, reloads the document before recording history through AuditorHolder.Auditor,
 * so callers get back a fresh instance rather than the one they passed in.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{

    public class DokumentKP : IAuditableDocument
    {
        CDokumentKP _dokument;

        /// <summary>
        /// Starts unsaved with ID -1, and both the creation and modification stamps are set to now
        /// under user 1 named admin; Zapisz relies on the negative ID to take the insert path.
        /// </summary>
        public DokumentKP()
        {
            Dokument = new CDokumentKP();

            Dokument.ID = -1;
            Dokument.DCDate = DateTime.Now;
            Dokument.DMDate = DateTime.Now;
            Dokument.DCUserID = 1;
            Dokument.DMUserID = 1;
            Dokument.DCUserName = "admin";
            Dokument.DMUserName = "admin";
        }

        public CDokumentKP Dokument
        {
            get { return _dokument; }
            private set { _dokument = value; }
        }

        /// <summary>
        /// Produces a bare entity: Kontrahent and Pracownik are not attached here, only in
        /// WczytajDokument.
        /// </summary>
        public static CDokumentKP ReadRow(System.Data.DataRow row)
        {
            var dkp = new CDokumentKP();

            Mapper.ReadRow(dkp, row, -1);

            return dkp;
        }

        public static DokumentKP UtworzNowy()
        {
            return new DokumentKP();
        }

        public static DokumentKP WczytajDokument(int idKP)
        {
            var dokument = new DokumentKP();

            // The data object is disposed before the related-object lookups below run.
            using (var bdKP = new NavBDDokumentyKP())
            {
                var row = bdKP.DajKP(idKP);

                dokument.Dokument = DokumentKP.ReadRow(row);
            }

            // An ID of zero or less triggers no lookup, so the matching reference property is left
            // unassigned.
            if (dokument.Dokument.KtoWystawilID > 0)
            {
                dokument.Dokument.UstawPracownika(PracownicyHelper.Pracownik(dokument.Dokument.KtoWystawilID));
            }

            if (dokument.Dokument.KtoWplacilID > 0)
            {
                dokument.Dokument.UstawKontrahenta(KontrahenciHelper.Kontrahent(dokument.Dokument.KtoWplacilID, false));
            }

            return dokument;
        }

        public static DokumentKP Zapisz(DokumentKP kp)
        {
            // Example: a document from UtworzNowy has ID -1 and goes to the else branch, while one
            // loaded with ID 42 has its existing row rewritten.
            if (kp.Dokument.ID >= 0)
            {
                using (var bdKP = new NavBDDokumentyKP())
                {
                    System.Data.DataRow row = bdKP.DajKP(kp.Dokument.ID);

                    Mapper.WriteRow(kp.Dokument, row);

                    bdKP.UpdateData();
                }

                // Reloading after the write means the returned object and the audit entry reflect
                // the stored row, with related objects attached.
                var dokument = DokumentKP.WczytajDokument(kp.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(dokument, HistoryOfChangesOperation.Update);

                return dokument;
            }
            else 
            {
                using (var bdKP = new NavBDDokumentyKP())
                {
                    var row = bdKP.DajNowyKP(
                        kp.Dokument.KtoWplacilID,
                        kp.Dokument.IDKasy,
                        kp.Dokument.IDPodmiotu,
                        kp.Dokument.GuidLiniiNumeracji)
                        .Tables[0].Rows[0];

                    // A template value of zero or below is replaced by the default KP template
                    // before the row is written.
                    if (kp.Dokument.SzablonWydruku <= 0)
                        kp.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;

                    // ID and NrDokumentu are taken from the newly created row and written onto kp
                    // itself, so the caller's object changes as a side effect; the WriteRow below
                    // then carries them back into the row.
                    kp.Dokument.ID = DataGettingHelper.ToInt(row["ID"]);
                    kp.Dokument.NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]);

                    Mapper.WriteRow(kp.Dokument, row);
                    
                    bdKP.UpdateData();
                }

                var dokument = DokumentKP.WczytajDokument(kp.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(dokument, HistoryOfChangesOperation.Create);

                return dokument;
            }
        }

        /// <summary>
        /// True only when Typ is exactly 0 or 20; every other value returns false.
        /// </summary>
        public bool IsReadOnly
        {
            get { return Dokument.Typ == 0
                    || Dokument.Typ == 20; }
        }

        #region IAuditableDocument Members

        public int AuditDocumentId
        {
            get
            {
                return Dokument.ID;
            }
        }

        public string AuditDocumentName
        {
            get { return "Docelowe miejsce ustawione w kalsie dokumentu HKP"; }
        }

        public string ToAuditableXml()
        {
            return String.Empty;
        }

        /// <summary>
        /// Serializes the wrapped entity as it currently is, for preview.
        /// </summary>
        public string ToModelPreviewXml()
        {
            return new BaseClasses.Helpers.UniversalXmlSerializer().Serialize(Dokument);
        }

        #endregion
    }
}
