/*
 * Gives access to the order lines in SklepPSWierszeZamowienia, keyed by Id, with one join
 * condition on SklepPSPozycje. The lines of one order can be fetched as a DataTable, a list of
 * rows or a DataSet. Each of these methods first sets PageSize to int.MaxValue, so a page size
 * changed by another caller cannot cut an order short. DajWierszeDoZamowienia also replaces the
 * instance's current filter.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSklepPSWierszeZamowienia : BaseNavigable
    {
        public NavBDSklepPSWierszeZamowienia()
            : base("SklepPSWierszeZamowienia", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = true;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdZamowienia", SqlDbType.Int);
            AddColumn("IdPozycji", SqlDbType.Int);
            AddColumn("IdPracownikaDodajacego", SqlDbType.Int);
            AddColumn("IdStatusu", SqlDbType.Int);
            AddColumn("IdTypuWiersza", SqlDbType.Int);
            AddColumn("IdTowaru", SqlDbType.Int);
            AddColumn("IdProdukcji", SqlDbType.Int);
            AddColumn("Kod", SqlDbType.NVarChar);
            AddColumn("KodKreskowy", SqlDbType.NVarChar);
            AddColumn("ZwyklyOpis", SqlDbType.NVarChar);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("IdNumeraKatalogowego", SqlDbType.NVarChar);
            AddColumn("Jednostka", SqlDbType.NVarChar);
            AddColumn("CenaNetto", SqlDbType.Money);
            AddColumn("Ilosc", SqlDbType.Money);
            AddColumn("Rabat", SqlDbType.TinyInt);
            AddColumn("Vat", SqlDbType.Money);
            AddColumn("ZmianaCeny", SqlDbType.Int);
            AddColumn("DeleteFlag", SqlDbType.Bit);
            AddColumn("IdWewnetrzny2", "IdTowaru", SqlDbType.Int, false, null, null, false);

            AddJoinCondition("SklepPSPozycje", false);
        }

        /// <summary>
        /// Returns the same rows as DajTabelePozycji, copied into a List.
        /// </summary>
        public List<DataRow> DajPozycje(int idZamowienia)
        {
            return DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Takes the rows where IdZamowienia equals the given id. It then selects, from the
        /// returned DataSet, the table named after this instance's TableName.
        /// </summary>
        public DataTable DajTabelePozycji(int idZamowienia)
        {
            PageSize = int.MaxValue;
            return GetRows("IdZamowienia", idZamowienia).Tables[TableName];
        }

        /// <summary>
        /// Loads the order's lines as the first page of this instance's own filter. Because
        /// PageSize is int.MaxValue, that page holds every matching row. Any filter set earlier on
        /// this instance is overwritten.
        /// </summary>
        public DataSet DajWierszeDoZamowienia(int idZamowienia)
        {
            PageSize = int.MaxValue;
            SetFilter(string.Format("IdZamowienia = {0}", idZamowienia));
            return FirstPage().DataSet;
        }
    }
}
