using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.ImportyPrestaShop
{
    /// <summary>
    /// Lista importowanych dokumentów.
    /// </summary>
    public class CImportPrestaShop
    {
        /// <summary>
        /// Typ importu zamówienia z PrestaShop.
        /// </summary>
        public const Int32 TypZamowieniaPrestaShop = 1;

        /// <summary>
        /// Typ importu kontrahenta z PrestaShop.
        /// </summary>
        public const Int32 TypKontrahenci           = 2;

        /// <summary>
        /// Typ importu towaru prostego z PrestaShop.
        /// </summary>
        public const Int32 TypTowaryProste          = 3;

        /// <summary>
        /// Typ importu towaru z kombinacjami z PrestaShop.
        /// </summary>
        public const Int32 TypTowaryKombinacje      = 4;
        #region Private fields...
        /// <summary>
        /// Stored as ints and shown as a comma list through DoPonowienia.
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
        /// Id zamówień, które nie zostały zaimportowane prawidłowo.
        /// </summary>
        public String DoPonowienia
        {
            // Example: IDs 7 and 7 give "7,7", because AddDoPonowienia here does not skip
            // duplicates.
            get => String.Join(",", doPonowienia);
            set
            {
                // Cleared first, so null or whitespace empties the list.
                doPonowienia.Clear();

                if (String.IsNullOrWhiteSpace(value))
                    return;

                // Each part must parse as an int, or a FormatException is thrown. Empty parts
                // throw; duplicates are kept.
                IEnumerable<int> koszykIdZKontrahentPSIDRows = value.Split(',').Select(int.Parse);
                doPonowienia.AddRange(koszykIdZKontrahentPSIDRows);
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Funkcja tworzy instancję klasy na podstawie otrzymanego wiersza danych.
        /// </summary>
        public static CImportPrestaShop UtworzDokument(DataRow row)
        {
            try
            {
                return new CImportPrestaShop
                {
                    Id                      =                                    DataGettingHelper.ToInt(row["Id"]),
                    Typ                     =                                    DataGettingHelper.ToInt(row["Typ"]),
                    DataImportu             =                               DataGettingHelper.ToDateTime(row["DataImportu"]),
                    OstatniaDataModyfikacji =                               DataGettingHelper.ToDateTime(row["OstatniaDataModyfikacji"]),
                    DoPonowienia            =                                 DataGettingHelper.ToString(row["DoPonowienia"]),
                };
            }
            catch (Exception e)
            {
                // Conversion errors are rethrown with the row attached.
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Funkcja zapisuje parametry klasy do podanego w argumencie wiersza danych.
        /// </summary>
        public static void WriteRow(CImportPrestaShop import, DataRow row)
        {
            // A null Id becomes DBNull.
            row["Id"]                                         = import.Id.HasValue ? import.Id : (object)DBNull.Value;
            row["Typ"]                                                                         = import.Typ;
            row["DataImportu"]                                                         = import.DataImportu;
            row["OstatniaDataModyfikacji"]                                 = import.OstatniaDataModyfikacji;
            row["DoPonowienia"]                                                           = import.DoPonowienia;
            // Writing always marks the row as not deleted.
            row["Usuniety"]                                                                             = false;
        }

        /// <summary>
        /// Funkcja dodaje dokument do listy ponownego zaimportowania (list do przodu).
        /// </summary>
        public void AddDoPonowienia(int prestaShopOrderId)
        {
            // No duplicate check: the same ID can appear more than once, and so also in the string
            // that gets saved.
            doPonowienia.Add(prestaShopOrderId);
        }
        #endregion
    }
}
