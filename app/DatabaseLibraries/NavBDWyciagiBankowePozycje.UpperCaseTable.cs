/*
 * Maps the WYCIAGI_BANKOWE_POZYCJE table onto BaseNavigable and looks up a bank-statement item by
 * its MD5 column. DajIDPozycji asks the base class for rows with that MD5 value and returns the Id
 * of the first row, or null when nothing matches.
 */
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseLibraries
{
    public class NavBDWyciagiBankowePozycje : BaseNavigable
    {
        public NavBDWyciagiBankowePozycje()
            : base("WYCIAGI_BANKOWE_POZYCJE", "Id", string.Empty)
        {
            // An unlimited page size lets one page carry every row of a read.
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("MD5", SqlDbType.VarChar);
            AddColumn("DataTransakcji", SqlDbType.DateTime);
            AddColumn("DataKsiegowania", SqlDbType.DateTime);
            AddColumn("NazwaKontrahenta", SqlDbType.NVarChar);
            AddColumn("Kwota", SqlDbType.Decimal);
            AddColumn("NumerKontrahenta", SqlDbType.NVarChar);
            AddColumn("Tytul", SqlDbType.NVarChar);
            AddColumn("IdRachunku", SqlDbType.NVarChar);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
        }

        public int? DajIDPozycji(string md5)
        {
            // Only the first row of the first table is used, so further rows with the same MD5 are
            // ignored. FirstOrDefault gives null when there are none.
            DataRow pozycja = GetRow("MD5", md5).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
            if (pozycja != null)
            {
                // ToNullableInt converts the Id column value into an int?.
                return DataGettingHelper.ToNullableInt(pozycja["Id"]);
            }
            else
            {
                return null;
            }
        }
    }
}
