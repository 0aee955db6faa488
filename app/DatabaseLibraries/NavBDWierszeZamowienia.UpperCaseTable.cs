/*
 * Maps the ZAMOWIENIE_WIERSZE table onto BaseNavigable and reads every line of one order, found by
 * ZamowienieId. The table is marked as having a delete-flag column for the base class. DajPozycje
 * returns the rows that DajTabelePozycji fetched, copied into a list.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseLibraries
{
    public class NavBDWierszeZamowienia : BaseNavigable
    {
        public NavBDWierszeZamowienia()
            : base("ZAMOWIENIE_WIERSZE", "Id", string.Empty)
        {
            // The largest page size puts all rows of a read on one page.
            PageSize = Int32.MaxValue;
            // This tells the base class that the table carries a delete flag. How that flag shapes
            // reads is decided there.
            HasDeleteFlagColumn = true;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("ZamowienieId", SqlDbType.Int);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int);
            AddColumn("KodTowaru", SqlDbType.NVarChar);
            AddColumn("NumerMagazynu", SqlDbType.NVarChar);
            AddColumn("SymbolRodzajuCeny", SqlDbType.NVarChar);
            AddColumn("NazwaProducenta", SqlDbType.NVarChar);
            AddColumn("OznaczenieJM", SqlDbType.NVarChar);
            AddColumn("NazwaKategorii", SqlDbType.NVarChar);
            AddColumn("OpisPozycji", SqlDbType.NVarChar);
            AddColumn("IleJmG", SqlDbType.Float);
            AddColumn("ZrealizowanaIleJmG", SqlDbType.Float);
            AddColumn("CenaNetto", SqlDbType.Money);
            AddColumn("Wartosc", SqlDbType.Money);
            AddColumn("StawkaVAT", SqlDbType.TinyInt);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
            AddColumn("TypPozycji", SqlDbType.Int);     
        }

        public List<DataRow> DajPozycje(int idZamowienia)
        {
            // An order without lines produces an empty list.
            return DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idZamowienia)
        {
            // The page size is set again before the fetch, in case it was changed on this
            // instance, so the whole order is returned.
            PageSize = Int32.MaxValue;

            return GetRowsOrdered("ZamowienieId", idZamowienia, IdColumn).Tables[TableName];
        }
    }
}
