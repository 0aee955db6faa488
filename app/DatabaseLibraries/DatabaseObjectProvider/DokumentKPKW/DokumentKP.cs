/*
 * Loads, creates and saves a KP document held in a CDokumentKP, moving its values to and from a
 * DataRow through Mapper. WczytajDokument reads the row by ID and fills the issuer and payer
 * fields through helpers. Zapisz either writes into the existing row or into a new row from
 * DajNowyKP, then reloads the document and records an audit entry. The class also exposes the
 * document to the auditing framework.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using BaseClasses;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    public class DokumentKP : IAuditableDocument
    {
        private CDokumentKP aux;

        public DokumentKP()
        {
            this.Dokument = new CDokumentKP();
            // An ID of -1 marks an unsaved document, which sends Zapisz down its insert branch.
            Dokument.ID = -1;
            Dokument.DCDate = DateTime.Now;
            Dokument.DMDate = DateTime.Now;
            Dokument.DCUserID = 1;
            Dokument.DMUserID = 1;
            Dokument.DCUserName = ulTrans.UserElements.CurrentUserName;
            Dokument.DMUserName = ulTrans.UserElements.CurrentUserName;
        }

        public CDokumentKP Dokument
        {
            get { return aux; }
            private set { aux = value; }
        }

        public bool IsReadOnly
        {
            get
            {
                // Only these two document types are read-only; every other Typ value is editable.
                return (Dokument.Typ == (int)ulConfig.TypeOfDocument.KP_PromessaPlatnosci) ||
                    (Dokument.Typ == (int)ulConfig.TypeOfDocument.KP_Nieodplatny);
            }
        }

        public static CDokumentKP ReadRow(DataRow row)
        {
            var doc = new CDokumentKP();
            Mapper.ReadRow(doc, row);
            return doc;
        }

        public static DokumentKP UtworzNowy()
        {
            return new DokumentKP();
        }

        public static DokumentKP WczytajDokument(int idKP)
        {
            var dokument = new DokumentKP();
            using (var nav = new NavBDDokumentyKP())
            {
                var kp = nav.DajKP(idKP);
                dokument.Dokument = ReadRow(kp);
            }

            // IDs of 0 or less count as unset, so the issuer and payer fields are then left as
            // Mapper read them.
            if (dokument.Dokument.KtoWystawilID > 0)
            {
                dokument.Dokument.PoleDokumentuWystawca = PracownicyHelper.Pracownik(dokument.Dokument.KtoWystawilID);
            }
            if (dokument.Dokument.KtoWplacilID > 0)
            {
                dokument.Dokument.PoleDokumentuDlaOd = KontrahenciHelper.Kontrahent(dokument.Dokument.KtoWplacilID, false);
            }
            return dokument;
        }

        public static DokumentKP Zapisz(DokumentKP kp)
        {
            DokumentKP kpNew;

            // Any ID of 0 or more is treated as an existing row, so 0 updates rather than inserts.
            if (kp.Dokument.ID >= 0)
            {
                using (var nav = new NavBDDokumentyKP())
                {
                    var kpRow = nav.DajKP(kp.Dokument.ID);
                    Mapper.WriteRow(kp.Dokument, kpRow);
                    nav.UpdateData();
                }
                // Reloading makes the returned object and the audit entry show the stored state,
                // including the helper-filled issuer and payer fields.
                kpNew = WczytajDokument(kp.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(kpNew, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (var nav = new NavBDDokumentyKP())
                {
                    var ds = nav.DajNowyKP(kp.Dokument.KtoWplacilID, kp.Dokument.IDKasy, kp.Dokument.IDPodmiotu, kp.Dokument.GuidLiniiNumeracji);
                    var kpRow = ds.Tables[0].Rows[0];

                    // A template of 0 or less is replaced by the default before the row is
                    // written.
                    if (kp.Dokument.SzablonWydruku <= 0)
                    {
                        kp.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;
                    }

                    // The new ID and number are copied into the caller's kp object, so it carries
                    // them after saving and the reload below finds the new row.
                    kp.Dokument.ID = DataGettingHelper.ToInt(kpRow["ID"]);
                    kp.Dokument.NrDokumentu = DataGettingHelper.ToString(kpRow["NrDokumentu"]);
                    Mapper.WriteRow(kp.Dokument, kpRow);
                    nav.UpdateData();
                }
                kpNew = WczytajDokument(kp.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(kpNew, HistoryOfChangesOperation.Create);
            }

            return kpNew;
        }

        #region IAuditableDocument
        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "KP"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            // The preview serializes the whole CDokumentKP.
            return new UniversalXmlSerializer().Serialize(Dokument);
        }
        #endregion
    }

}
