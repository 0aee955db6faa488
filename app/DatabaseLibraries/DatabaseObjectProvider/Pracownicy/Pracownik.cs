/*
 * Pairs a CPracownik record with its list of extra fields and provides static load and save
 * routines, plus the members the auditor reads. Loading reads the row through NavBDPracownicy,
 * builds the record, and then appends extra fields fetched under the Pracownik descriptor by the
 * record's Guid. Saving writes the row, then the extra fields keyed by Guid, and records audit
 * history. It then returns a freshly loaded object rather than the one passed in.
 */
using System;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Pracownicy
{
    public class Pracownik : IDokumentPolaDodatkowe<CPracownik>, IDokument<CPracownik>, IAuditableDocument, IDokumentPolaDodatkowe
    {
        private CPracownik dokumentPracownika;
        private List<CPoleDodatkowe> listaPoldDodatkowych;

        /// <summary>
        /// Both members are set here, so the load routines can call AddRange on PolaDodatkowe
        /// without a null check.
        /// </summary>
        public Pracownik()
        {
            Dokument = new CPracownik();
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        public CPracownik Dokument
        {
            get { return dokumentPracownika; }
            private set { dokumentPracownika = value; }
        }

        #region IDokumentPolaDodatkowe Members

        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get { return listaPoldDodatkowych; }
            private set { listaPoldDodatkowych = value; }
        }

        #endregion

        /// <summary>
        /// wczytajZdjecie is passed straight to the NavBDPracownicy constructor. Extra fields are
        /// looked up by the loaded record's Guid, not by idPracownika.
        /// </summary>
        public static Pracownik WczytajPracownika(int idPracownika, bool wczytajZdjecie = true)
        {
            var pracownik = new Pracownik();
            using (NavBDPracownicy navBD = new NavBDPracownicy(wczytajZdjecie))
            {
                pracownik.Dokument = CPracownik.UtworzDokument(navBD.DajPracownika(idPracownika));
            }

            pracownik.PolaDodatkowe.AddRange(PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Pracownik, pracownik.Dokument.Guid));

            return pracownik;
        }
        
        public static Pracownik WczytajPracownika(Guid guidPracownika, bool wczytajZdjecie = true)
        {
            var pracownik = new Pracownik();
            using (NavBDPracownicy navBD = new NavBDPracownicy(wczytajZdjecie))
            {
                pracownik.Dokument = CPracownik.UtworzDokument(navBD.DajPracownika(guidPracownika));
            }

            pracownik.PolaDodatkowe.AddRange(PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Pracownik, pracownik.Dokument.Guid));

            return pracownik;
        }
        
        public static Pracownik ZapiszPracownika(Pracownik pracownik)
        {
            // Any Id of zero or more counts as an existing row, so only a negative Id reaches the
            // insert path. Example: Id 0 is updated, Id -1 is inserted.
            if (pracownik.Dokument.Id >= 0)
            {
                // The update path opens NavBDPracownicy with true and the insert path with false.
                using (NavBDPracownicy navBD = new NavBDPracownicy(true))
                {
                    var dataRow = navBD.DajPracownika(pracownik.Dokument.Id);
                    pracownik.Dokument.SaveToRow(dataRow);
                    
                    navBD.UpdateData();
                }
                
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(pracownik.PolaDodatkowe, pracownik.Dokument.Guid);
                
                // Update history is recorded from the caller's object before the reload, while the
                // insert path records it from the reloaded object.
                AuditorHolder.Auditor.SaveHistory(pracownik, HistoryOfChangesOperation.Update);
                
                return WczytajPracownika(pracownik.Dokument.Id);
            }

            Pracownik zmienionyPracownik;
            using (var navBD = new NavBDPracownicy(false))
            {
                // The insert path builds the row from an empty data set's first table and adds it
                // there, so UpdateData has a new row to write.
                var dataSet = navBD.GetEmptyDataSet();
                var dataRow = dataSet.Tables[0].NewRow();

                pracownik.Dokument.SaveToRow(dataRow);
                
                dataSet.Tables[0].Rows.Add(dataRow);
                navBD.UpdateData();
            }

            // The new row is read back by the Guid set in SaveToRow, because the database-assigned
            // Id is not known at this point.
            // The caller's extra fields are saved first, keyed by the Guid, so the reloaded object
            // carries them.
            PolaDodatkoweHelper.ZapiszPolaDodatkowe(pracownik.PolaDodatkowe, pracownik.Dokument.Guid);

            // The reload uses the default wczytajZdjecie of true.
            zmienionyPracownik = WczytajPracownika(pracownik.Dokument.Guid);
            
            // Wyślij do Auditora historię zapisu
            AuditorHolder.Auditor.SaveHistory(zmienionyPracownik, HistoryOfChangesOperation.Create);

            return zmienionyPracownik;
        }
        /// <summary>
        /// For an object that has not been saved yet, this returns its pre-save Id; after an
        /// insert, the returned reloaded object carries the stored value.
        /// </summary>
        public int AuditDocumentId
        {
            get { return Dokument.Id; }
        }

        /// <summary>
        /// The constant "Pracownik" matches the Name of PolaDodatkoweTypDokumentu.Pracownik and the
        /// class name that FromDocument compares against.
        /// </summary>
        public string AuditDocumentName
        {
            get { return nameof(Pracownik); }
        }

        /// <summary>
        /// Both XML forms serialize only Dokument, so the extra fields in PolaDodatkowe do not
        /// appear in audit or preview XML.
        /// </summary>
        public string ToAuditableXml()
        {
            return SerializationHelper.ToXml(Dokument);
        }
        public string ToModelPreviewXml()
        {
            string xml = new UniversalXmlSerializer().Serialize(Dokument);
            
            return xml;
        }
    }
}
