/*
 * Reads the line items of one order together with the joined discount table. The constructor
 * declares the columns and the LEFT JOIN through BaseNavigable. Each of the three readers then
 * sets the page size to int.MaxValue so that a single page holds every line. It returns the lines
 * of one IdZamowienia as a row list, a table or a whole data set.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDSklepBLWierszeZamowienia : BaseNavigable
    {
        public NavBDSklepBLWierszeZamowienia()
            : base("NavBDSklepBLWierszeZamowienia", "IdWierszaZamowienia", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = true;
            this.AddColumn("IdWierszaZamowienia", SqlDbType.Int, false, null, null);
            this.AddColumn("IdZamowienia", SqlDbType.Int, false, null, null);
            this.AddColumn("IdSklepu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdKategorii", SqlDbType.Int, false, null, null);
            this.AddColumn("IdCechy", SqlDbType.Int, false, null, null);
            this.AddColumn("IdRabatu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdTowaru", SqlDbType.Int, false, null, null);
            this.AddColumn("NazwaTowaru", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("SymbolKategorii", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Kod", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("SymbolCechy", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Uwagi", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("NrTransakcjiKarty", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Cena", SqlDbType.Money, false, null, null);
            this.AddColumn("WysylkaKoszt", SqlDbType.Money, false, null, null);
            this.AddColumn("WysylkaIdRodzaj", SqlDbType.TinyInt, false, null, null);
            this.AddColumn("WysylkaKosztJedn", SqlDbType.Money, false, null, null);
            this.AddColumn("IdsTextIdy", SqlDbType.Int, false, null, null);
            this.AddColumn("CzyTowarOdlozony", SqlDbType.Bit, false, null, null);
            // Taken from the joined Rabat table under the same name as the line's own IdRabatu;
            // because the join below is a LEFT JOIN, lines with no matching discount are still
            // returned, with this value null.
            this.AddColumn("Rabat", "IdRabatu", SqlDbType.Int, false, null, null, false);
            this.AddJoinCondition("LEFT JOIN Rabat ON Rabat.IdRabatu = NavBDSklepBLWierszeZamowienia.IdRabatu", false);
        }

        public List<DataRow> DajPozycje(int idZamowienia)
        {
            // Built from the same table DajTabelePozycji returns, copied into a list of its rows.
            return DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idZamowienia)
        {
            // Set again on every call because PageSize is a settable property that may have
            // changed since construction; a smaller value would return only part of the order's
            // lines.
            PageSize = int.MaxValue;
            return this.GetRows("IdZamowienia", idZamowienia).Tables[TableName];
        }

        public DataSet DajWierszeDoZamowienia(int idZamowienia)
        {
            this.PageSize = int.MaxValue;
            // The column carries its table name so that it means the line-item column and not a
            // column of the joined discount table.
            this.SetFilter(string.Format("[{0}].[IdZamowienia] = {1} ", this.TableName, idZamowienia));
            // With the page size at its maximum, the first page already contains every line of the
            // order.
            var dataSet = this.FirstPage();
            return dataSet.DataSet;
        }
    }
}
