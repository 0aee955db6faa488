/*
 * Wraps one contractor record (CKontrahent) and its list of extra fields, and loads, saves and
 * deletes it through NavBDKontrahenci and PolaDodatkoweHelper while exposing it to the auditor.
 * Loading creates an empty wrapper, replaces its record with one built from a database row, then
 * appends the extra fields stored under that record's Guid. Saving branches on Id: a positive Id
 * updates the existing row, otherwise a new row is added and the record is reloaded by Guid. In
 * both branches the extra fields and the history entry are written after the row update, and a
 * freshly reloaded wrapper is returned instead of the one passed in.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Kontrahenci
{
    /// <summary>
    /// Obiekt dostępu do bazy danych jednego dokumentu <see cref="CKontrahent"/>.
    /// </summary>
    public class Kontrahent : IDokumentPolaDodatkowe<CKontrahent>, IAuditableDocument
    {
        #region Konstruktory

        /// <summary>
        /// Gives the new record a fresh Guid and an empty extra-field list, so PolaDodatkowe is not
        /// null for objects built here; the loaders rely on this when they call AddRange.
        /// </summary>
        public Kontrahent()
        {
            WczytajDokument(new CKontrahent());
            // The insert branch of ZapiszKontrahenta reloads the new row by this Guid and not by
            // Id.
            Dokument.Guid = System.Guid.NewGuid();
            WczytajDokumentPolaDodatkowe(new List<CPoleDodatkowe>());
        }

        #endregion

        #region Pola

        private CKontrahent _dokument;

        #endregion

        #region Właściwości

        /// <summary>
        /// Zwraca obiekt <see cref="CKontrahent"/> związany z <see cref="Kontrahent"/>.
        /// </summary>
        public CKontrahent Dokument
        {
            get { return _dokument; }
        }

        private void WczytajDokument(CKontrahent dokument)
        {
            this._dokument = dokument;
        }

        /// <summary>
        /// Zwraca listę pól dodatkowych.
        /// </summary>
        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

        /// <summary>
        /// Przypisuje wartość do pola <see cref="PolaDodatkowe"/>.
        /// </summary>
        private void WczytajDokumentPolaDodatkowe(List<CPoleDodatkowe> polaDodatkowe)
        {
            this.PolaDodatkowe = polaDodatkowe;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Usuwa dokument kontrahenta o podanym id.
        /// </summary>
        public static void UsunKontrahenta(int idKontrahenta)
        {
            using (NavBDKontrahenci provider = new NavBDKontrahenci(string.Empty))
            {
                provider.DeleteRow(idKontrahenta);
            }
        }

        /// <summary>
        /// Wczytuje dokument <see cref="CKontrahent"/> o id z bazy danych.
        /// </summary>
        public static Kontrahent WczytajKontrahenta(int idKontrahenta)
        {
            Kontrahent kontrahent = new Kontrahent();

            using (NavBDKontrahenci provider = new NavBDKontrahenci(string.Empty))
            {
                var row = provider.DajKontrahenta(idKontrahenta);
                // Replaces the placeholder record made by the constructor, along with its
                // generated Guid, with the record read from the database row.
                kontrahent.WczytajDokument(CKontrahent.UtworzDokument(row));
            }

            // Runs after the provider is disposed and uses the Guid taken from the database row,
            // so the extra fields belong to the loaded contractor.
            kontrahent.PolaDodatkowe.AddRange(PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(
                PolaDodatkoweTypDokumentu.Kontrahent, kontrahent.Dokument.Guid));

            return kontrahent;
        }

        /// <summary>
        /// Wczytuje dokument <see cref="CKontrahent"/> o guid z bazy danych.
        /// </summary>
        public static Kontrahent WczytajKontrahenta(System.Guid guidKontrahenta)
        {
            Kontrahent kontrahent = new Kontrahent();

            using (NavBDKontrahenci provider = new NavBDKontrahenci(string.Empty))
            {
                var row = provider.DajKontrahenta(guidKontrahenta);
                kontrahent.WczytajDokument(CKontrahent.UtworzDokument(row));
            }

            kontrahent.PolaDodatkowe.AddRange(PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(
                PolaDodatkoweTypDokumentu.Kontrahent, kontrahent.Dokument.Guid));

            return kontrahent;
        }

        /// <summary>
        /// Wraps an existing record without touching the database, so PolaDodatkowe stays the empty
        /// list from the constructor and no extra fields are loaded.
        /// </summary>
        public static Kontrahent WczytajKontrahenta(CKontrahent kontrahent)
        {
            Kontrahent kontrahent1 = new Kontrahent();
            kontrahent1.WczytajDokument(kontrahent);
            return kontrahent1;
        }

        public static Kontrahent WczytajOdbiorce(int? idOdbiorcy)
        {
            // Null, zero or negative ids return null without a query, for example idOdbiorcy = 0
            // gives null.
            if (idOdbiorcy != null && idOdbiorcy > 0)
            {
                return WczytajKontrahenta(idOdbiorcy.Value);
            }

            return null;
        }

        /// <summary>
        /// Zapisuje dokument <see cref="CKontrahent"/> w bazie i zwraca go, gdy operacja powiodła się,
        /// w przeciwnym razie wyrzuca błąd.
        /// </summary>
        public static Kontrahent ZapiszKontrahenta(Kontrahent kontrahent)
        {
            // A positive Id marks a record that is already stored and leads to an update; any
            // other Id leads to an insert.
            if (kontrahent.Dokument.Id > 0)
            {
                using (NavBDKontrahenci provider = new NavBDKontrahenci(string.Empty))
                {
                    // The current row is fetched, overwritten with the document's values, and only
                    // then written back by UpdateData.
                    var row = provider.DajKontrahenta(kontrahent.Dokument.Id);
                    kontrahent.Dokument.SaveToRow(row);
                    provider.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(kontrahent.PolaDodatkowe, kontrahent.Dokument.Guid);

                AuditorHolder.Auditor.SaveHistory(kontrahent, HistoryOfChangesOperation.Update);

                // The caller gets a new wrapper reloaded from the database, not the instance that
                // was passed in.
                return WczytajKontrahenta(kontrahent.Dokument.Id);
            }

            Kontrahent kontrahent1;
            using (NavBDKontrahenci provider = new NavBDKontrahenci(string.Empty))
            {
                // The new row comes from an empty data set, so after Rows.Add the UpdateData call
                // has this one added row to write.
                var dataSet = provider.GetEmptyDataSet();
                var row = dataSet.Tables[0].NewRow();
                kontrahent.Dokument.SaveToRow(row);
                dataSet.Tables[0].Rows.Add(row);
                provider.UpdateData();
            }

            // Reloaded by the Guid the passed document carries, and the reloaded record's Guid is
            // then used to store the extra fields.
            kontrahent1 = WczytajKontrahenta(kontrahent.Dokument.Guid);

            PolaDodatkoweHelper.ZapiszPolaDodatkowe(kontrahent.PolaDodatkowe, kontrahent1.Dokument.Guid);

            // History is recorded for the reloaded object and not for the passed one.
            AuditorHolder.Auditor.SaveHistory(kontrahent1, HistoryOfChangesOperation.Create);

            return kontrahent1;
        }

        public int AuditDocumentId
        {
            get { return Dokument.Id; }
        }

        public string AuditDocumentName
        {
            get { return Dokument.NazwaFirmy; }
        }

        /// <summary>
        /// The audit snapshot uses SerializationHelper, while the preview below uses
        /// UniversalXmlSerializer, so the two XML forms can differ.
        /// </summary>
        public string ToAuditableXml()
        {
            return SerializationHelper.ToXml(Dokument);
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        #endregion
    }
}
