/*
 * Maps an order status between a DataRow with ZSB_ columns and a plain object. Reading wraps any
 * conversion failure in a RowConversionException built from the row. Writing stores a null ID as
 * DBNull and always clears ZSB_USUNIETY.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    public class CStatusZamowieniaBL
    {
        public CStatusZamowieniaBL() { }

        /// <summary>
        /// After UtworzDokument this is always set, because it wraps a non-nullable ToInt result;
        /// null comes only from code that assigns it directly.
        /// </summary>
        public int? ID { get; set; }
        public int BaseLinkerId { get; set; }
        public string Nazwa { get; set; }
        public string NazwaDlaKlienta { get; set; }


        public static CStatusZamowieniaBL UtworzDokument(DataRow row)
        {
            try
            {
                return new CStatusZamowieniaBL()
                {
                    ID = new int?(DataGettingHelper.ToInt(row["ZSB_ID"])),
                    BaseLinkerId = DataGettingHelper.ToInt(row["ZSB_BL_ID"]),
                    Nazwa = DataGettingHelper.ToString(row["ZSB_NAZWA"]),
                    NazwaDlaKlienta = DataGettingHelper.ToString(row["ZSB_NAZWA_DLA_KLIENTA"])
                };
            }
            catch (Exception ex) { throw RowConversionException.GetException(row, ex); }
        }
        public static void WriteRow(CStatusZamowieniaBL status, DataRow row)
        {
            row["ZSB_ID"] = DBNullHelpers.ValueOrDBNull((object)status.ID);
            row["ZSB_BL_ID"] = (object)status.BaseLinkerId;
            row["ZSB_NAZWA"] = (object)status.Nazwa;
            row["ZSB_NAZWA_DLA_KLIENTA"] = (object)status.NazwaDlaKlienta;
            // Saving a status always marks it as not deleted, even if the row held true before.
            row["ZSB_USUNIETY"] = (object)false;
        }
    }
}
