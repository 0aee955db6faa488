/*
 * Maps BD_WierszeKorektZaliczki onto BaseNavigable and fetches every row of one correction,
 * filtered on IdKorekty and sorted by Id. Each row describes another invoice by its number, type,
 * issuer, dates, amounts and currency. DajPozycje copies the rows of the table that
 * DajTabelePozycji returns into a list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektZaliczki : BaseNavigable
    {
        public NavBDWierszeKorektZaliczki()
            : base("BD_WierszeKorektZaliczki", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            // Wersja and NrOryginalnejPozycji are UniqueIdentifier, so they read as Guid values.
            AddColumn("Wersja", SqlDbType.UniqueIdentifier, false);
            AddColumn("NrOryginalnejPozycji", SqlDbType.UniqueIdentifier, false);
            AddColumn("IdKorekty", SqlDbType.Int, false);
            // IdKorygowanej is a separate column from IdKorekty, and only IdKorekty is used to
            // filter rows.
            AddColumn("IdKorygowanej", SqlDbType.Int, false);
            AddColumn("KodSystemowy", SqlDbType.NVarChar, false);
            AddColumn("DataSprzedazyRozliczonejZaliczki", SqlDbType.DateTime, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("IdTypuFaktury", SqlDbType.Int, false);
            AddColumn("IdWystawcy", SqlDbType.Int, false);
            AddColumn("KwotaBrutto", SqlDbType.Money, false);
            AddColumn("KwotaNetto", SqlDbType.Money, false);
            AddColumn("NumerFaktury", SqlDbType.NVarChar, false);
            // WalutaFaktury is declared Decimal.
            AddColumn("WalutaFaktury", SqlDbType.Decimal, false);
            AddColumn("Pozycja", SqlDbType.NVarChar, false);
        }

        /// <summary>
        /// This returns an empty list when the correction has no rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idKorekty) => DajTabelePozycji(idKorekty).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is reset on every read because it can be changed after construction.
            PageSize = int.MaxValue;
            var ds = GetRowsOrdered("IdKorekty", idKorekty, IdColumn);
            // If the DataSet has no table with this name, the indexer returns null.
            return ds.Tables[TableName];
        }
    }
}
