/*
 * Maps the OFERTY_WIERSZE table onto BaseNavigable by declaring its columns, and reads every line
 * of one offer. DajPozycje turns the table returned by DajTabelePozycji into a list.
 * DajTabelePozycji asks the base class for the rows whose OfertaId matches, ordered by the key
 * column.
 */
using System;
using System.Windows.Forms;
using BaseClasses.Helpers;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeOferty : BaseNavigable
    {
        public NavBDWierszeOferty()
            : base("OFERTY_WIERSZE", "Id", string.Empty)
        {
            // The largest page size makes a single page carry all matching rows.
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("OfertaId", SqlDbType.Int);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("RodzajCenyId", SqlDbType.Int);
            AddColumn("KodTowaru", SqlDbType.NVarChar);
            AddColumn("NumerMagazynu", SqlDbType.NVarChar);
            AddColumn("SymbolRodzajuCeny", SqlDbType.NVarChar);
            AddColumn("NazwaProducenta", SqlDbType.NVarChar);
            AddColumn("OznaczenieJM", SqlDbType.NVarChar);
            AddColumn("NazwaKategorii", SqlDbType.NVarChar);
            AddColumn("OpisPozycji", SqlDbType.NVarChar);
            AddColumn("CenaNetto", SqlDbType.Money);
            AddColumn("IleJmG", SqlDbType.Float);
            AddColumn("StawkaVAT", SqlDbType.TinyInt);
            AddColumn("WartoscPozycjiBrutto", SqlDbType.Money);
            AddColumn("TypPozycji", SqlDbType.Int);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
        }

        public List<DataRow> DajPozycje(int idOferty)
        {
            // An offer with no lines yields an empty list, because the rows are copied out of the
            // table.
            return DajTabelePozycji(idOferty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idOferty)
        {
            // The page size is re-applied here in case it was lowered after construction, so no
            // lines of the offer are left out.
            PageSize = Int32.MaxValue;

            // GetRowsOrdered returns a DataSet, and the table named after this mapping is picked
            // from it.
            return GetRowsOrdered("OfertaId", idOferty, IdColumn).Tables[TableName];
        }
    }
}
