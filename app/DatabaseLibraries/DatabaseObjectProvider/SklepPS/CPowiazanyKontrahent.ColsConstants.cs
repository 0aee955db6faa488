/*
 * Maps a link between a contractor ID and an external customer ID to and from a DataRow.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    public class CPowiazanyKontrahent
    {
        public CPowiazanyKontrahent()
        {
        }        

        /// <summary>
        /// ID powiązania
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// ID kontrahenta w GT
        /// </summary>
        public int IDKontrahenta { get; set; }

        /// <summary>
        /// ID klienta w Prestashop
        /// </summary>
        public int IDCustomer { get; set; }

        /// <summary>
        /// Any failure while reading columns is rethrown as the exception from
        /// RowConversionException.GetException, built from the row and the original error. ID is
        /// read with ToInt, like the required fields.
        /// </summary>
        public static CPowiazanyKontrahent UtworzDokument(DataRow row)
        {
            try
            {
                CPowiazanyKontrahent powiazanie = new CPowiazanyKontrahent()
                {
                    ID = row[Cols.ID].ToInt(),
                    IDKontrahenta = row[Cols.Mf3.IDKontrahenta].ToInt(),
                    IDCustomer = row[Cols.Mf3.IDCustomer].ToInt()
                };
                return powiazanie;
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// The nullable ID goes through ValueOrDBNull, while both linked IDs are written as they
        /// are. NewInsertedRow is cleared on every write.
        /// </summary>
        public static void WriteRow(CPowiazanyKontrahent powiazanie, DataRow row)
        {
            row[Cols.ID] = powiazanie.ID.ValueOrDBNull();
            row[Cols.Mf3.IDKontrahenta] = powiazanie.IDKontrahenta;
            row[Cols.Mf3.IDCustomer] = powiazanie.IDCustomer;
            row[Cols.NewInsertedRow] = false;
        }
    }
}
