/*
 * Maps BD_WierszeKorektPoprzedniejZaliczki onto BaseNavigable and reads all rows of one
 * correction, selected by IdKorekty and ordered by Id. Each row carries data about another
 * invoice, such as its number, type, issuer, dates, net and gross amounts and currency, along with
 * identifier columns. The constructor only declares columns, and reads go through
 * DajTabelePozycji. This column list equals the one in NavBDWierszeKorektZaliczki plus KSeFUUIDFK,
 * KSeFUUIDPF, JPKNumerFaktury and JPKNumerFakturyKorekty.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektPoprzedniejZaliczki : BaseNavigable
    {
        public NavBDWierszeKorektPoprzedniejZaliczki()
            : base("BD_WierszeKorektPoprzedniejZaliczki", "Id", string.Empty)
        {
            // int.MaxValue is the same constant as the Int32.MaxValue used by the other row
            // classes.
            PageSize = int.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            // Wersja and NrOryginalnejPozycji are UniqueIdentifier here, so they read as Guid
            // values, unlike the VarChar columns of the same name in the invoice-correction rows.
            AddColumn("Wersja", SqlDbType.UniqueIdentifier, false);
            AddColumn("NrOryginalnejPozycji", SqlDbType.UniqueIdentifier, false);
            AddColumn("IdKorekty", SqlDbType.Int, false);
            AddColumn("IdKorygowanej", SqlDbType.Int, false);
            AddColumn("KodSystemowy", SqlDbType.NVarChar, false);
            AddColumn("DataSprzedazyRozliczonejZaliczki", SqlDbType.DateTime, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("IdTypuFaktury", SqlDbType.Int, false);
            AddColumn("IdWystawcy", SqlDbType.Int, false);
            AddColumn("KwotaBrutto", SqlDbType.Money, false);
            AddColumn("KwotaNetto", SqlDbType.Money, false);
            AddColumn("NumerFaktury", SqlDbType.NVarChar, false);
            // WalutaFaktury is declared Decimal, not a text type.
            AddColumn("WalutaFaktury", SqlDbType.Decimal, false);
            AddColumn("KSeFUUIDFK", SqlDbType.UniqueIdentifier, false);
            AddColumn("KSeFUUIDPF", SqlDbType.UniqueIdentifier, false);
            AddColumn("JPKNumerFaktury", SqlDbType.NVarChar, false);
            AddColumn("JPKNumerFakturyKorekty", SqlDbType.NVarChar, false);
            AddColumn("Pozycja", SqlDbType.NVarChar, false);
        }

        /// <summary>
        /// The list is built anew on each call and is empty when the correction has no rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idKorekty) => DajTabelePozycji(idKorekty).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is restored before each query, since it may have changed after
            // construction.
            PageSize = int.MaxValue;
            var ds = GetRowsOrdered("IdKorekty", idKorekty, IdColumn);
            // The result is null when the DataSet has no table named TableName.
            return ds.Tables[TableName];
        }
    }
}
