/*
 * Maps PozycjeDokumentuCyklicznego, the lines of a cyclic document. It can return every line of
 * one document ordered by Id, either as a DataTable or as a list of rows. It can also return a
 * chosen set of lines by their Ids, leaving out lines flagged as deleted. Each read first sets an
 * unlimited page size, so a single page holds the whole result.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDWierszeDokumentuCyklicznego : BaseNavigable
    {
        public NavBDWierszeDokumentuCyklicznego()
            : base("PozycjeDokumentuCyklicznego", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("IdDokumentu", SqlDbType.Int, false, null, null);
            AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            AddColumn("IdMaterialu", SqlDbType.Int, false, null, null);
            AddColumn("NazwaTowaru", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodTowaru", SqlDbType.NVarChar, false, null, null);
            AddColumn("KodPKWiU", SqlDbType.NVarChar, false, null, null);
            AddColumn("NazwaMaterialu", SqlDbType.NVarChar, false, null, null);
            AddColumn("Kody", SqlDbType.NVarChar, false, null, null);
            AddColumn("Symbol", SqlDbType.NVarChar, false, null, null);
            AddColumn("Jednostka", SqlDbType.NVarChar, false, null, null);
            AddColumn("Cena", SqlDbType.Money, false, null, null);
            AddColumn("Ilosc", SqlDbType.Money, false, null, null);
            AddColumn("RodzajRabatu", SqlDbType.TinyInt, false, null, null);
            AddColumn("Rabat", SqlDbType.Money, false, null, null);
            AddColumn("CzyCenaBrutto", SqlDbType.Bit, false, null, null);
            AddColumn("Vat", SqlDbType.Int, false, null, null);
        }

        public List<DataRow> DajPozycje(int idDokumentu)
        {
            // This only turns the table from DajTabelePozycji into a list of DataRow; the rows and
            // their order are the same.
            return DajTabelePozycji(idDokumentu).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idDokumentu)
        {
            PageSize = Int32.MaxValue;
            // Rows are matched on IdDokumentu and ordered by IdColumn, so lines come back in
            // ascending Id order.
            return GetRowsOrdered("IdDokumentu", idDokumentu, IdColumn).Tables[TableName];
        }

        internal List<DataRow> DajPozycjeWgId(List<int> idPozycji)
        {
            // An empty list returns early, which keeps the filter from being built with an empty
            // "in ()" list.
            if (idPozycji.Count == 0)
            {
                return new List<DataRow>();
            }

            StringBuilder stringBuilder = new StringBuilder();
            foreach (int value in idPozycji)
            {
                stringBuilder.AppendFormat("{0},", value);
            }

            // This drops the trailing comma. For example, Ids [4, 9] build "4,9," and become
            // "4,9".
            string filterValue = stringBuilder.ToString(0, stringBuilder.Length - 1);
            PageSize = int.MaxValue;
            // Lines flagged with Usunieto are left out.
            SetFilter(string.Format("PozycjeDokumentuCyklicznego.Id in ({0}) AND PozycjeDokumentuCyklicznego.Usunieto = 0 ", filterValue));
            // Requested Ids with no matching line are simply missing from the result, and no error
            // is raised.
            return FirstPage().Rows.OfType<DataRow>().ToList();
        }
    }
}
