/*
 * Reads order line items stored for a final invoice from the
 * BD_FakZalFakturaKoncowaPozycjeZamowienia table through BaseNavigable. The constructor registers
 * the table and its columns. DajTabelePozycji runs the query for one final invoice GUID and
 * returns the resulting DataTable. DajPozycje wraps that call and turns the rows into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaKoncowaPozycjeZamowienia : BaseNavigable
    {
        public NavBDFakZalFakturaKoncowaPozycjeZamowienia() : base("BD_FakZalFakturaKoncowaPozycjeZamowienia", "BD_FakZalFakturaKoncowaId", string.Empty)
        {
            // Setting the page size to int.MaxValue keeps queries on this instance from being
            // limited to a smaller page.
            PageSize = int.MaxValue;

            AddColumn("BD_FakZalFakturaKoncowaId", SqlDbType.Int, false, null, null);
            AddColumn("BD_FakZalFakturaKoncowaGuid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("TypCentrali", SqlDbType.Int, false, null, null);
            AddColumn("IdArtykulu", SqlDbType.Int, false, null, null);
            AddColumn("IdUśrednienia", SqlDbType.Int, false, null, null);
            AddColumn("IdIloscTowaroweRodzajKuponu", SqlDbType.Int, false, null, null);
            AddColumn("Lp", SqlDbType.Int, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.NVarChar, false, null, null);
            AddColumn("SymbolWlasny", SqlDbType.NVarChar, false, null, null);
            AddColumn("SymbolWlasnyOgolny", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodProduktuHandlowyKralowejEAN", SqlDbType.VarChar, false, null, null);
            AddColumn("IdsEANStr", SqlDbType.NVarChar, false, null, null);
            AddColumn("StawkaVAT", SqlDbType.NVarChar, false, null, null);
            AddColumn("IloscNaMagazynie", SqlDbType.Decimal, false, null, null);
            AddColumn("IloscPakowania", SqlDbType.Decimal, false, null, null);
            AddColumn("JednostkaMiary", SqlDbType.SmallInt, false, null, null);
            AddColumn("Ilosc", SqlDbType.Decimal, false, null, null);
            AddColumn("PozycjaWZamowieniuId", SqlDbType.Int, false, null, null);
        }

        public List<DataRow> DajPozycje(Guid guidFakturyKoncowej)
        {
            var tabela = DajTabelePozycji(guidFakturyKoncowej);

            // OfType<DataRow> turns the untyped DataRowCollection into a list. A GUID with no
            // stored items gives an empty list.
            var pozycje = tabela.Rows.OfType<DataRow>().ToList();

            return pozycje;
        }

        public DataTable DajTabelePozycji(Guid guidFakturyKoncowej)
        {
            // The page size is set again before each query, which undoes any smaller value
            // assigned to this instance since it was constructed.
            PageSize = int.MaxValue;
            // GetRows filters on BD_FakZalFakturaKoncowaGuid and returns a DataSet. The table is
            // picked from it by this class's own table name.
            return GetRows("BD_FakZalFakturaKoncowaGuid", guidFakturyKoncowej).Tables[TableName];
        }
    }
}
