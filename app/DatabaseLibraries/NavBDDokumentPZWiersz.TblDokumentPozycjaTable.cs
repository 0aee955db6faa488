/*
 * Reads the position rows of receipt documents from tblDokumentPozycja through the paging and
 * filter methods of BaseNavigable. The constructor registers the columns. Each read method first
 * sets PageSize to int.MaxValue, and that value stays on the instance for later calls. DajPozycje
 * wraps DajTabelePozycji, which selects the positions of one document. DajPozycjePZ builds an IN
 * filter for several documents and maps each row through PozycjaPZ.UtworzDokument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Database;
using System.Linq;
using System.Text;

namespace DatabaseLibraries
{
    public class NavBDDokumentPZWiersz : BaseNavigable
    {
        public NavBDDokumentPZWiersz() : base("tblDokumentPozycja", "ROW_ID", string.Empty)
        {
            AddColumn("ROW_ID", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_DOKUMENT", SqlDbType.Int, false, null, null);
            AddColumn("ROW_ID_ARTYKUL", SqlDbType.Int, false, null, null);
            AddColumn("OPKUP_NAZWA_SKROCONA", SqlDbType.VarChar, false, null, null);
            AddColumn("POZAT_NAZWA", SqlDbType.NVarChar, false, null, null);
            AddColumn("POZAT_KODKRESKOWY", SqlDbType.VarChar, false, null, null);
            AddColumn("POZAT_NUMERPARTII", SqlDbType.VarChar, false, null, null);
            AddColumn("POZAT_NUMERSERII", SqlDbType.VarChar, false, null, null);
            AddColumn("POZAT_OPIS_SKROCONY", SqlDbType.NVarChar, false, null, null);
            AddColumn("POZAT_SPOSOB_UDOSTEP", SqlDbType.VarChar, false, null, null);
            AddColumn("POZAT_OPIS_PELNY", SqlDbType.NVarChar, false, null, null);
            AddColumn("POZAT_ILOSC", SqlDbType.Float, false, null, null);
            AddColumn("POZAT_WARTOSC_NETTO", SqlDbType.Float, false, null, null);
            AddColumn("POZAT_WARTOSC_BRUTTO", SqlDbType.Float, false, null, null);
            AddColumn("POZAT_STAWKA_VAT", SqlDbType.SmallInt, false, null, null);
            AddColumn("POZAT_KOSZT_PLAN", SqlDbType.Money, false, null, null);
            AddColumn("POZAT_NR_WIERSZA", SqlDbType.Int, false, null, null);
            AddColumn("DOK_WARTOSC_NETTO", SqlDbType.Float, false, null, null);
            AddColumn("DOK_WARTOSC_BRUTTO", SqlDbType.Float, false, null, null);
            AddColumn("DOK_DOK_TERMIN", SqlDbType.DateTime, false, null, null);
            AddColumn("DOK_CZY_PRZEKAZANY_DO_WMS", SqlDbType.Int, false, null, null);
            AddColumn("DOK_CZY_ZAPLACONY", SqlDbType.Bit, false, null, null);
            AddColumn("DOK_GUID", SqlDbType.VarChar, false, null, null);
        }

        /// <summary>
        /// Daje wszystkie pozycje dla przyjęcia o podanym id.
        /// </summary>
        /// <param name="idPZ">Id przyjęcia zewnętrznego.</param>
        /// <returns>Wiersze dokumentu.</returns>
        public List<DataRow> DajPozycje(int idPZ)
        {
            PageSize = int.MaxValue;
            return DajTabelePozycji(idPZ).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Daje pozycje dla wybranych Id PZ.
        /// </summary>
        /// <param name="idPZ">Id PZ.</param>
        /// <returns>Lista pozycji.</returns>
        public List<PozycjaPZ> DajPozycjePZ(IEnumerable<int> idPZ)
        {
            PageSize = int.MaxValue;
            // An empty sequence returns an empty list without setting a filter or querying,
            // because an IN list with no values would not be valid SQL. idPZ is enumerated here
            // and again in the loop, so a lazy sequence runs twice.
            if (idPZ.Any())
            {
                var sb = new StringBuilder();
                foreach (var id in idPZ)
                {
                    sb.AppendFormat("{0},", id);
                }

                var query = sb.ToString();
                // Each id is written with a trailing comma, and Substring drops the last one: ids
                // 3 and 7 give "3,7," and then the filter "where ROW_ID_DOKUMENT IN (3,7)". This
                // filter stays set on the instance for later FirstPage calls.
                SetFilter(string.Format("where ROW_ID_DOKUMENT IN ({0})", query.Substring(0, query.Length - 1)));
                return FirstPage().Rows.OfType<DataRow>().Select(PozycjaPZ.UtworzDokument).ToList();
            }

            return new List<PozycjaPZ>();
        }

        /// <summary>
        /// Daje tabelę z pozycjami przyjęcia zewnętrznego o podanym id.
        /// </summary>
        /// <param name="idPZ">Id przyjęcia zewnętrznego.</param>
        /// <returns>Tabela z wierszami dokumentu.</returns>
        public DataTable DajTabelePozycji(int idPZ)
        {
            PageSize = int.MaxValue;
            // Rows are selected where ROW_ID_DOKUMENT equals idPZ, and the table is taken from the
            // returned DataSet by TableName.
            return GetRows("ROW_ID_DOKUMENT", idPZ).Tables[TableName];
        }
    }
}
