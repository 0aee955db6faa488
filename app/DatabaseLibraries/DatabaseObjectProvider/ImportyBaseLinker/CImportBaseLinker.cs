/*
 * Holds the state of one BaseLinker import run and moves it between an object and a DataRow.
 * UtworzDokument reads a row and WriteRow writes one back. The list of ids to retry is kept as a
 * list of ints and goes to and from the row as the comma-joined DoPonowienia string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.ImportyBaseLinker
{
    public class CImportBaseLinker
    {
        public const int TypZamowieniaBaseLinker = 1;

        public int? Id { get; set; }
        public int Typ { get; set; }
        public DateTime DataImportu { get; set; }
        public DateTime OstatniaDataModyfikacji { get; set; }
        public long OstatniLogId { get; set; }
        /// <summary>
        /// AddDoPonowienia adds an id only if it is not already present. The DoPonowienia setter
        /// replaces the whole list with whatever the string holds.
        /// </summary>
        private readonly List<int> doPonowienia = new List<int>();

        public string DoPonowienia
        {
            get => string.Join(",", doPonowienia);

            // The list is cleared first, so an assignment replaces it, and null or blank text
            // leaves it empty. Example: "3,7" gives [3, 7], and the getter then returns "3,7"
            // again.
            set
            {
                doPonowienia.Clear();
                if (string.IsNullOrWhiteSpace(value)) return;
                var Ids = value.Split(',').Select(int.Parse);
                doPonowienia.AddRange(Ids);
            }
        }

        public static CImportBaseLinker UtworzDokument(DataRow row)
        {
            try
            {
                return new CImportBaseLinker
                {
                    Id = DataGettingHelper.ToInt(row["Id"]),
                    Typ = DataGettingHelper.ToInt(row["Typ"]),
                    DataImportu = DataGettingHelper.ToDateTime(row["DataImportu"]),
                    OstatniaDataModyfikacji = DataGettingHelper.ToDateTime(row["OstatniaDataModyfikacji"]),
                    OstatniLogId = DataGettingHelper.ToLong(row["OstatniLogId"]),
                    DoPonowienia = DataGettingHelper.ToString(row["DoPonowienia"])
                };
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or an unparsable DoPonowienia entry, is
                // rethrown as a RowConversionException built from the row.
                throw RowConversionException.GetException(row, ex);
            }
        }

        public static void WriteRow(CImportBaseLinker import, DataRow row)
        {
            // A null Id is stored as DBNull.Value. The cast to object lets both branches of the
            // conditional share one type.
            row["Id"] = import.Id.HasValue
                ? (object)import.Id
                : DBNull.Value;
            row["Typ"] = import.Typ;
            row["DataImportu"] = import.DataImportu;
            row["OstatniaDataModyfikacji"] = import.OstatniaDataModyfikacji;
            row["OstatniLogId"] = import.OstatniLogId;
            row["DoPonowienia"] = import.DoPonowienia;
            // WymaganaAkcjaUzytkownika is set to false on every write, and UtworzDokument does not
            // read it back.
            row["WymaganaAkcjaUzytkownika"] = false;
        }

        public void AddDoPonowienia(int baseLinkerId)
        {
            if (doPonowienia.Contains(baseLinkerId)) return;
            doPonowienia.Add(baseLinkerId);
        }
    }
} 
