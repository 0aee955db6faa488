using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.ImportyBaseLinker
{
    /// <summary>
    /// Lista importowanych dokumentów.
    /// </summary>
    public class CImportBaseLinker
    {
        /// <summary>
        /// Typ importu zamówienia z BaseLinker.
        /// </summary>
        public const Int32 TypZamowieniaBaseLinker = 1;

        #region Private fields...
        /// <summary>
        /// Stored as ints and shown as a comma list through DoPonowienia; this list is the only
        /// state behind that property.
        /// </summary>
        private readonly List<int> doPonowienia = new List<int>();
        #endregion

        #region Public properties...
        /// <summary>
        /// Id dokumentu.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Typ importu.
        /// </summary>
        public int Typ { get; set; }

        /// <summary>
        /// Data importu.
        /// </summary>
        public DateTime DataImportu { get; set; }

        /// <summary>
        /// Data ostatniej modyfikacji elementu list.
        /// </summary>
        public DateTime OstatniaDataModyfikacji { get; set; } // ostatnio dodany lub skorygowany obiekt przez Sprzedawcę

        /// <summary>
        /// Id ostatniego modyfikacji elementu listy.
        /// </summary>
        public Int64 OstatniLogId { get; set; }

        /// <summary>
        /// Id zamówień, które nie zostały zaimportowane prawidłowo.
        /// </summary>
        public String DoPonowienia
        {
            // Example: IDs 12 and 40 give "12,40"; an empty list gives "".
            get => String.Join(",", doPonowienia);
            set
            {
                // Cleared first, so assigning null or whitespace empties the retry list rather
                // than keeping old IDs.
                doPonowienia.Clear();

                if (String.IsNullOrWhiteSpace(value))
                    return;

                // Each comma-separated part must parse as an int; spaces around parts are allowed,
                // but an empty part such as in "1,,2" throws a FormatException. Duplicates in the
                // text are kept.
                IEnumerable<int> koszykIdZKontrahentPSIDRows = value.Split(',').Select(int.Parse);
                doPonowienia.AddRange(koszykIdZKontrahentPSIDRows);
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Funkcja tworzy instancję klasy na podstawie otrzymanego wiersza danych.
        /// </summary>
        public static CImportBaseLinker UtworzDokument(DataRow row)
        {
            // Any conversion failure, including a bad DoPonowienia value, is rethrown with the
            // offending row attached.
            try
            {
                return new CImportBaseLinker
                {
                    Id                      =                                    DataGettingHelper.ToInt(row["Id"]),
                    Typ                     =                                    DataGettingHelper.ToInt(row["Typ"]),
                    DataImportu             =                               DataGettingHelper.ToDateTime(row["DataImportu"]),
                    OstatniaDataModyfikacji =                               DataGettingHelper.ToDateTime(row["OstatniaDataModyfikacji"]),
                    OstatniLogId            =                                   DataGettingHelper.ToLong(row["OstatniLogId"]),
                    DoPonowienia            =                                 DataGettingHelper.ToString(row["DoPonowienia"]),
                };
            }
            catch (Exception e)
            {
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Funkcja zapisuje parametry klasy do podanego w argumencie wiersza danych.
        /// </summary>
        public static void WriteRow(CImportBaseLinker import, DataRow row)
        {
            // A null Id is written as DBNull so the database can assign the key.
            row["Id"]                                         = import.Id.HasValue ? import.Id : (object)DBNull.Value;
            row["Typ"]                                                                         = import.Typ;
            row["DataImportu"]                                                         = import.DataImportu;
            row["OstatniaDataModyfikacji"]                                 = import.OstatniaDataModyfikacji;
            row["OstatniLogId"]                                                       = import.OstatniLogId;
            row["DoPonowienia"]                                                           = import.DoPonowienia;
            // Writing always marks the row as not deleted.
            row["Usuniety"]                                                                             = false;
        }

        /// <summary>
        /// Funkcja dodaje dokument do listy ponownego zaimportowania (list do przodu).
        /// </summary>
        public void AddDoPonowienia(int baseLinkerId)
        {
            // Skipping IDs already present keeps each order listed once for retry.
            if (doPonowienia.Contains(baseLinkerId)) return;

            doPonowienia.Add(baseLinkerId);
        }
        #endregion
    }
}
