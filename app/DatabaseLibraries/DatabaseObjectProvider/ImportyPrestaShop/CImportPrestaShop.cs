/*
 * Holds the state of one PrestaShop import run, typed by one of four Typ constants. UtworzDokument
 * reads it from a DataRow and WriteRow writes it back. The ids to retry are kept as a list of ints
 * and are stored in the row as the comma-joined DoPonowienia string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.ImportyPrestaShop
{
    public class CImportPrestaShop
    {
        /// <summary>
        /// Distinct values for Typ, one for each kind of import run.
        /// </summary>
        public const int TypZamowieniaPrestaShop = 1;

        public const int TypKontrahenci = 2;

        public const int TypTowaryProste = 3;

        public const int TypTowaryKombinacje = 4;

        public int? Id { get; set; }
        public int Typ { get; set; }
        public DateTime DataImportu { get; set; }
        public DateTime OstatniaDataModyfikacji { get; set; }
        private readonly List<int> doPonowienia = new List<int>();

        public string DoPonowienia
        {
            get => string.Join(",", doPonowienia);

            set
            {
                // Clearing first makes an assignment replace the list, and null or blank text
                // leaves it empty. Example: "12,40" gives [12, 40].
                doPonowienia.Clear();
                if (string.IsNullOrWhiteSpace(value)) return;
                var Ids = value.Split(',').Select(int.Parse);
                doPonowienia.AddRange(Ids);
            }
        }

        public static CImportPrestaShop UtworzDokument(DataRow row)
        {
            try
            {
                return new CImportPrestaShop
                {
                    Id = DataGettingHelper.ToInt(row["Id"]),
                    Typ = DataGettingHelper.ToInt(row["Typ"]),
                    DataImportu = DataGettingHelper.ToDateTime(row["DataImportu"]),
                    OstatniaDataModyfikacji = DataGettingHelper.ToDateTime(row["OstatniaDataModyfikacji"]),
                    DoPonowienia = DataGettingHelper.ToString(row["DoPonowienia"])
                };
            }
            catch (Exception ex)
            {
                // Conversion failures, including non-numeric DoPonowienia entries, reach the
                // caller as a RowConversionException built from the row.
                throw RowConversionException.GetException(row, ex);
            }
        }

        public static void WriteRow(CImportPrestaShop import, DataRow row)
        {
            // A null Id becomes DBNull.Value. The cast to object gives both branches of the
            // conditional one type.
            row["Id"] = import.Id.HasValue
                ? (object)import.Id
                : DBNull.Value;
            row["Typ"] = import.Typ;
            row["DataImportu"] = import.DataImportu;
            row["OstatniaDataModyfikacji"] = import.OstatniaDataModyfikacji;
            row["DoPonowienia"] = import.DoPonowienia;
            // WymaganaAkcjaUzytkownika is written as false on each save and is not loaded by
            // UtworzDokument.
            row["WymaganaAkcjaUzytkownika"] = false;
        }

        /// <summary>
        /// Appends without checking for an existing entry, so adding 5 twice makes DoPonowienia
        /// read "5,5".
        /// </summary>
        public void AddDoPonowienia(int prestaShopOrderId)
        {
            doPonowienia.Add(prestaShopOrderId);
        }
    }
}
