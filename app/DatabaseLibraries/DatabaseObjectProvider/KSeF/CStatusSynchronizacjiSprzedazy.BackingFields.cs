/*
 * Carries the counters of one sales-synchronisation run and converts them to and from a DataRow.
 * Besides id, id_podmiotu, two timestamps and session_reference_number, it holds twelve int
 * counters in three groups of four, prefixed Wysylanie, Przetwarzanie and Upo, each mapped to a
 * snake_case column of the same name. LoadFromRow creates a new object from a row, and SaveToRow
 * writes all seventeen columns into an existing row. Id is the only nullable value.
 */
using System;
using System.Data;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    public class CStatusSynchronizacjiSprzedazy
    {
        /// <summary>
        /// Nullable, unlike the other fields. A freshly constructed object starts with null here,
        /// while LoadFromRow always gives it a value because it assigns the plain int returned by
        /// DataGettingHelper.ToInt.
        /// </summary>
        private int? _Id;
        private int _IdPodmiotu;
        private DateTime _DataUruchomienia;
        /// <summary>
        /// Both timestamps default to DateTime.MinValue in a new instance. SaveToRow writes them
        /// without a check, so a run whose DataZakonczenia was never set is stored with that
        /// minimum date rather than an empty value.
        /// </summary>
        private DateTime _DataZakonczenia;
        private string _SessionReferenceNumber;
        /// <summary>
        /// First of the twelve counters. The class stores each value independently and enforces no
        /// relation between them: it does not check that WysylanieIleWyslanych,
        /// WysylanieIleDuplikatow and WysylanieIleBledow add up to WysylanieIleOczekujacych, nor
        /// that any counter is non-negative.
        /// </summary>
        private int _WysylanieIleOczekujacych;
        private int _WysylanieIleWyslanych;
        private int _WysylanieIleDuplikatow;
        private int _WysylanieIleBledow;
        private int _PrzetwarzanieIleWTrakcie;
        private int _PrzetwarzanieIleZaakceptowanych;
        private int _PrzetwarzanieIleNadalWTrakcie;
        private int _PrzetwarzanieIleBledow;
        private int _UpoIleOczekujacych;
        private int _UpoIlePobranych;
        private int _UpoIleNadalOczekujacych;
        private int _UpoIleBledow;
        public CStatusSynchronizacjiSprzedazy()
        {
        }
        public int? Id
        { set { _Id = value; } get { return _Id; } }
        public int IdPodmiotu
        { set { _IdPodmiotu = value; } get { return _IdPodmiotu; } }
        public DateTime DataUruchomienia
        { set { _DataUruchomienia = value; } get { return _DataUruchomienia; } }
        public DateTime DataZakonczenia
        { set { _DataZakonczenia = value; } get { return _DataZakonczenia; } }
        public string SessionReferenceNumber
        { set { _SessionReferenceNumber = value; } get { return _SessionReferenceNumber; } }
        public int WysylanieIleOczekujacych
        { set { _WysylanieIleOczekujacych = value; } get { return _WysylanieIleOczekujacych; } }
        public int WysylanieIleWyslanych
        { set { _WysylanieIleWyslanych = value; } get { return _WysylanieIleWyslanych; } }
        public int WysylanieIleDuplikatow
        { set { _WysylanieIleDuplikatow = value; } get { return _WysylanieIleDuplikatow; } }
        public int WysylanieIleBledow
        { set { _WysylanieIleBledow = value; } get { return _WysylanieIleBledow; } }
        public int PrzetwarzanieIleWTrakcie
        { set { _PrzetwarzanieIleWTrakcie = value; } get { return _PrzetwarzanieIleWTrakcie; } }
        public int PrzetwarzanieIleZaakceptowanych
        { set { _PrzetwarzanieIleZaakceptowanych = value; } get { return _PrzetwarzanieIleZaakceptowanych; } }
        public int PrzetwarzanieIleNadalWTrakcie
        { set { _PrzetwarzanieIleNadalWTrakcie = value; } get { return _PrzetwarzanieIleNadalWTrakcie; } }
        public int PrzetwarzanieIleBledow
        { set { _PrzetwarzanieIleBledow = value; } get { return _PrzetwarzanieIleBledow; } }
        public int UpoIleOczekujacych
        { set { _UpoIleOczekujacych = value; } get { return _UpoIleOczekujacych; } }
        public int UpoIlePobranych
        { set { _UpoIlePobranych = value; } get { return _UpoIlePobranych; } }
        public int UpoIleNadalOczekujacych
        { set { _UpoIleNadalOczekujacych = value; } get { return _UpoIleNadalOczekujacych; } }
        public int UpoIleBledow
        { set { _UpoIleBledow = value; } get { return _UpoIleBledow; } }

        /// <summary>
        /// Fills all seventeen properties in one initializer. If any column is missing or cannot be
        /// converted, nothing is returned, and the error surfaces wrapped by
        /// RowConversionException.GetException with the offending row attached.
        /// </summary>
        public static CStatusSynchronizacjiSprzedazy LoadFromRow(DataRow row)
        {
            try
            {
                return new CStatusSynchronizacjiSprzedazy()
                {
                    Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id"]),
                    IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id_podmiotu"]),
                    DataUruchomienia = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["data_uruchomienia"]),
                    DataZakonczenia = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["data_zakonczenia"]),
                    SessionReferenceNumber = BaseClasses.Helpers.DataGettingHelper.ToString(row["session_reference_number"]),
                    WysylanieIleOczekujacych = BaseClasses.Helpers.DataGettingHelper.ToInt(row["wysylanie_ile_oczekujacych"]),
                    WysylanieIleWyslanych = BaseClasses.Helpers.DataGettingHelper.ToInt(row["wysylanie_ile_wyslanych"]),
                    WysylanieIleDuplikatow = BaseClasses.Helpers.DataGettingHelper.ToInt(row["wysylanie_ile_duplikatow"]),
                    WysylanieIleBledow = BaseClasses.Helpers.DataGettingHelper.ToInt(row["wysylanie_ile_bledow"]),
                    PrzetwarzanieIleWTrakcie = BaseClasses.Helpers.DataGettingHelper.ToInt(row["przetwarzanie_ile_w_trakcie"]),
                    PrzetwarzanieIleZaakceptowanych = BaseClasses.Helpers.DataGettingHelper.ToInt(row["przetwarzanie_ile_zaakceptowanych"]),
                    PrzetwarzanieIleNadalWTrakcie = BaseClasses.Helpers.DataGettingHelper.ToInt(row["przetwarzanie_ile_nadal_w_trakcie"]),
                    PrzetwarzanieIleBledow = BaseClasses.Helpers.DataGettingHelper.ToInt(row["przetwarzanie_ile_bledow"]),
                    UpoIleOczekujacych = BaseClasses.Helpers.DataGettingHelper.ToInt(row["upo_ile_oczekujacych"]),
                    UpoIlePobranych = BaseClasses.Helpers.DataGettingHelper.ToInt(row["upo_ile_pobranych"]),
                    UpoIleNadalOczekujacych = BaseClasses.Helpers.DataGettingHelper.ToInt(row["upo_ile_nadal_oczekujacych"]),
                    UpoIleBledow = BaseClasses.Helpers.DataGettingHelper.ToInt(row["upo_ile_bledow"]),
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// Overwrites every mapped column of the caller's row, including id. Calling it on a row
        /// fetched for a different record would therefore replace that record's key too. The row is
        /// not saved by this method.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            // Id is the one value routed through DBNullHelpers.ValueOrDBNull, which comes from the
            // imported SklepPS namespace. Every other property is a non-nullable or reference
            // value assigned directly.
            row["id"] = DBNullHelpers.ValueOrDBNull(Id);
            row["id_podmiotu"] = IdPodmiotu;
            row["data_uruchomienia"] = DataUruchomienia;
            row["data_zakonczenia"] = DataZakonczenia;
            row["session_reference_number"] = SessionReferenceNumber;
            row["wysylanie_ile_oczekujacych"] = WysylanieIleOczekujacych;
            row["wysylanie_ile_wyslanych"] = WysylanieIleWyslanych;
            row["wysylanie_ile_duplikatow"] = WysylanieIleDuplikatow;
            row["wysylanie_ile_bledow"] = WysylanieIleBledow;
            row["przetwarzanie_ile_w_trakcie"] = PrzetwarzanieIleWTrakcie;
            row["przetwarzanie_ile_zaakceptowanych"] = PrzetwarzanieIleZaakceptowanych;
            row["przetwarzanie_ile_nadal_w_trakcie"] = PrzetwarzanieIleNadalWTrakcie;
            row["przetwarzanie_ile_bledow"] = PrzetwarzanieIleBledow;
            row["upo_ile_oczekujacych"] = UpoIleOczekujacych;
            row["upo_ile_pobranych"] = UpoIlePobranych;
            row["upo_ile_nadal_oczekujacych"] = UpoIleNadalOczekujacych;
            row["upo_ile_bledow"] = UpoIleBledow;
        }
    }
}
