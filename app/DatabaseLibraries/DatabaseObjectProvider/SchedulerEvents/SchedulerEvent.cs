/*
 * Wraps a CSchedulerEvent so that scheduler entries can be deleted, loaded, saved and listed
 * through NavBDSchedulerEvents, and records each delete, update and create in change history. The
 * delete and save overloads that take an id or a raw CSchedulerEvent lead into the versions that
 * take a SchedulerEvent. Saves reload the stored record before auditing. Both deletes and saves
 * then call StateHolderHelper.SetTimeStampFor with ID_Podmiotu and ID_Uzytkownika joined by a
 * hyphen. Two list queries return plain CSchedulerEvent objects: one filters by date range,
 * ID_Podmiotu and user, and the other by the owning document's kind and id.
 */
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Filters;

namespace DatabaseLibraries.DatabaseObjectProvider.SchedulerEvents
{
    public class SchedulerEvent : IAuditableDocument
    {
        private CSchedulerEvent _dokument;

        public SchedulerEvent()
        {
            // No ID is set here, so it stays as CSchedulerEvent leaves it. ZapiszEvent inserts
            // whenever ID is zero or less.
            Inicjuj(new CSchedulerEvent());
        }

        public CSchedulerEvent Dokument => _dokument;

        private void Inicjuj(CSchedulerEvent schedulerEvent)
        {
            _dokument = schedulerEvent;
        }

        public static void UsunEvent(int id)
        {
            // The event is loaded first, so the audit entry and the timestamp key use its stored
            // values.
            UsunEvent(WczytajEvent(id));
        }

        public static void UsunEvent(CSchedulerEvent schedulerEvent)
        {
            var schedula = new SchedulerEvent();
            // Wraps the given document without reloading it, so the audit entry and the timestamp
            // key use the caller's values.
            schedula.Inicjuj(schedulerEvent);
            UsunEvent(schedula);
        }

        public static void UsunEvent(SchedulerEvent schedulerEvent)
        {
            using (var bdSchedulerEvents = new NavBDSchedulerEvents())
            {
                // Only the ID is used for the delete. The other fields serve the audit entry and
                // the timestamp key that follow.
                bdSchedulerEvents.UsunEvent(schedulerEvent.Dokument.ID);
            }
            AuditorHolder.Auditor.SaveHistory(schedulerEvent, HistoryOfChangesOperation.Delete);
            // Key example: ID_Podmiotu 5 and ID_Uzytkownika 12 give "5-12".
            StateHolderHelper.SetTimeStampFor($"{schedulerEvent.Dokument.ID_Podmiotu}-{schedulerEvent.Dokument.ID_Uzytkownika}");
        }

        /// <summary>
        ///     Wzorzec metody przeciażonej WczytajEvent(int id), zwracającej obiekt dokumentu
        /// </summary>
        /// <param name="id">Id wczytywanego eventu</param>
        /// <returns>Zawiera wczytanego eventu</returns>
        public static SchedulerEvent WczytajEvent(int id)
        {
            var doku = new SchedulerEvent();
            using (var bdSchedulerEvents = new NavBDSchedulerEvents())
            {
                var eventTabela = bdSchedulerEvents.DajEvent(id);
                // ReadRow receives whatever DajEvent returns, and ZapiszEvent passes that same
                // kind of result to WriteRow.
                doku.Inicjuj(CSchedulerEvent.ReadRow(eventTabela));
            }

            return doku;
        }

        /// <summary>
        ///     Wzorzec metody przeciażonej WczytajEvent(Guid guid), zwracającej obiekt dokumentu
        /// </summary>
        /// <param name="guid">Guid wczytywanego eventu</param>
        /// <returns>Zawiera wczytanego eventu</returns>
        public static SchedulerEvent WczytajEvent(Guid guid)
        {
            var doku = new SchedulerEvent();
            using (var bdSchedulerEvents = new NavBDSchedulerEvents())
            {
                var eventTabela = bdSchedulerEvents.DajEvent(guid);
                doku.Inicjuj(CSchedulerEvent.ReadRow(eventTabela));
            }

            return doku;
        }

        /// <summary>
        /// Wraps the caller's document without reloading it, then takes the common save path.
        /// </summary>
        public static SchedulerEvent ZapiszEvent(CSchedulerEvent schedulerEvent)
        {
            var schedula = new SchedulerEvent();
            schedula.Inicjuj(schedulerEvent);
            return ZapiszEvent(schedula);
        }

        public static SchedulerEvent ZapiszEvent(SchedulerEvent schedulerEvent)
        {
            SchedulerEvent doc;
            // ID is compared directly, so an ID of zero or less means a new event.
            if (schedulerEvent.Dokument.ID > 0)
            {
                using (var bdSchedulerEvents = new NavBDSchedulerEvents())
                {
                    var eventTabela = bdSchedulerEvents.DajEvent(schedulerEvent.Dokument.ID);
                    // The stored row is overwritten from the document and then committed by
                    // UpdateData.
                    CSchedulerEvent.WriteRow(schedulerEvent.Dokument, eventTabela);
                    bdSchedulerEvents.UpdateData();
                }
                // The update branch reloads by ID, which is already known, and audits that
                // reloaded copy.
                doc = WczytajEvent(schedulerEvent.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(doc, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (var bdSchedulerEvents = new NavBDSchedulerEvents())
                {
                    var eventTabela = bdSchedulerEvents.GetEmptyDataSet();
                    // The new row comes from the first table of an empty data set. It must be
                    // added to Rows before UpdateData, because a detached row is not committed.
                    var row = eventTabela.Tables[0].NewRow();
                    CSchedulerEvent.WriteRow(schedulerEvent.Dokument, row);
                    eventTabela.Tables[0].Rows.Add(row);
                    bdSchedulerEvents.UpdateData();
                }
                // The insert branch reloads by Guid, because the document still carries its
                // pre-insert ID.
                doc = WczytajEvent(schedulerEvent.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(doc, HistoryOfChangesOperation.Create);
            }
            // This runs after both branches and builds the key from the caller's ids, not the
            // reloaded ones.
            StateHolderHelper.SetTimeStampFor($"{schedulerEvent.Dokument.ID_Podmiotu}-{schedulerEvent.Dokument.ID_Uzytkownika}");

            return doc;
        }

        /// <summary>
        /// Only the Date parts of startTime and endTime enter the filter, so any time of day is
        /// dropped. The date, ID_Podmiotu and user statuses are all set to Aktywny. Only the rows
        /// of the first page from FirstPage are mapped and returned.
        /// </summary>
        public static List<CSchedulerEvent> WczytajEventy(DateTime startTime, DateTime endTime, int idPodmiotu, int idUzytkownika)
        {
            using (var bdSchedulerEvents = new NavBDSchedulerEvents())
            {
                bdSchedulerEvents.SetFilter(new CFiltrEventow
                {
                    DataOd = startTime.Date,
                    DataDo = endTime.Date,
                    IdPodmiotu = idPodmiotu,
                    IdUzytkownika = idUzytkownika,
                    StatusDatyOdDo = Status.Aktywny,
                    StatusPodmiot = Status.Aktywny,
                    StatusUzytkownik = Status.Aktywny
                });
                var rows = from DataRow row in bdSchedulerEvents.FirstPage().Rows
                    select
                        CSchedulerEvent.ReadRow(row);
                return rows.ToList();
            }
        }

        /// <summary>
        /// Lists the events tied to one owning document, which is identified by a table name and
        /// its id. idUzytkownika defaults to 0.
        /// </summary>
        public static List<CSchedulerEvent> WczytajEventy(RodzajDokumentu rodzajDokumentu, int parentDocumentId,
            int idPodmiotu, int idUzytkownika = 0)
        {
            // A parent id of zero or less returns an empty list without opening a connection.
            if (parentDocumentId <= 0)
                return new List<CSchedulerEvent>();
            using (var bdSchedulerEvents = new NavBDSchedulerEvents())
            {
                // The date status is Off and no dates are given. The user status is Aktywny only
                // when idUzytkownika is above zero, so with the default 0 it is Off.
                bdSchedulerEvents.SetFilter(new CFiltrEventow
                {
                    IdPodmiotu = idPodmiotu,
                    IdUzytkownika = idUzytkownika,
                    StatusDatyOdDo = Status.Off,
                    StatusPodmiot = Status.Aktywny,
                    StatusUzytkownik = idUzytkownika > 0 ? Status.Aktywny : Status.Off
                });
                string tabelaSkladowa;
                // Maps each supported document kind to the TableName value used in the filter. Any
                // other kind throws ArgumentException before a query runs.
                switch (rodzajDokumentu)
                {
                    case RodzajDokumentu.RodoWniosekABI:
                        tabelaSkladowa = "RodoEwidencjaAbi";
                        break;
                    case RodzajDokumentu.Faktura:
                        tabelaSkladowa = "Faktura";
                        break;
                    case RodzajDokumentu.KorektaWPZ:
                        tabelaSkladowa = "KorektaWPZ";
                        break;
                    case RodzajDokumentu.KorektaZEW:
                        tabelaSkladowa = "KorektaZEW";
                        break;
                    case RodzajDokumentu.PozycjaKasowa:
                        tabelaSkladowa = "PozycjaKasowa";
                        break;
                    case RodzajDokumentu.DokumentKasowy_KP:
                        tabelaSkladowa = "Dokument_KP";
                        break;
                    case RodzajDokumentu.DokumentKasowy_KW:
                        tabelaSkladowa = "Dokument_KW";
                        break;
                    case RodzajDokumentu.Rachunek:
                        tabelaSkladowa = "Rachunek";
                        break;
                    case RodzajDokumentu.ZamowienieProformaWPZ:
                        tabelaSkladowa = "ZamowienieProformaWPZ";
                        break;
                    case RodzajDokumentu.WniosekOWydanieTowaru:
                        tabelaSkladowa = "WniosekOWydanieTowaru";
                        break;
                    case RodzajDokumentu.PrzepustkaDostawcy:
                        tabelaSkladowa = "PrzepustkaDostawcy";
                        break;
                    case RodzajDokumentu.PrzepustkaKlienta:
                        tabelaSkladowa = "PrzepustkaKlienta";
                        break;
                    case RodzajDokumentu.KalkulacjeWZ:
                        tabelaSkladowa = "KalkulacjeWZ";
                        break;
                    case RodzajDokumentu.KalkulacjeMM:
                        tabelaSkladowa = "KalkulacjeMM";
                        break;
                    case RodzajDokumentu.KorektaFaktury:
                        tabelaSkladowa = "KorektaFaktury";
                        break;
                    case RodzajDokumentu.KorektaRachunku:
                        tabelaSkladowa = "KorektaRachunku";
                        break;
                    case RodzajDokumentu.Paragon:
                        tabelaSkladowa = "Paragon";
                        break;
                    default:
                        throw new ArgumentException(
                            $"Nie sprecyzowano relacji dokumentu o rodzaju{rodzajDokumentu} ze schedulerem.");
                }
                // The table name and parent id are written straight into the filter text. For
                // Faktura and id 42 it reads: 'Faktura' = TableName AND 42 = [ParentDocumentID].
                bdSchedulerEvents.SetPermanentUserFilter($" '{tabelaSkladowa}' = TableName AND {parentDocumentId} = [ParentDocumentID] ");
                // As in the date-range query, only the first page of rows is mapped.
                var rows = from DataRow row in bdSchedulerEvents.FirstPage().Rows
                           select CSchedulerEvent.ReadRow(row);
                return rows.ToList();
            }
        }

        #region IAuditableDocument members

        /// <summary>
        /// ID is returned as is, with no fallback value.
        /// </summary>
        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => "SchedulerEvents";

        public string ToAuditableXml()
        {
            // Returns a one-line bracketed text with the start time, end time and subject instead
            // of serialized XML.
            return $"[SCHEDULER EVENT: Termin wykonania: {Dokument.StartTime} - {Dokument.EndTime}; Temat: {Dokument.Subject}]";
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        #endregion
    }
}
