using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    ///     Tablica przechowująca wszystkie powiązane kategorie pomiędzy Wizualizerem, a BaseLinkerem.
    /// </summary>
    public class NavBDSklepBLPowiazaneKategorieTowarow : BaseNavigable
    {
        public NavBDSklepBLPowiazaneKategorieTowarow() : base("BaseLinker_Powiazane_Kategorie_Towarow", "Id", string.Empty)
        {
            // int.MaxValue as PageSize makes FirstPage return every matching link in one page.
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn(ColumnName: "Public_ID_KategoriiTowaru", SqlDbType: SqlDbType.UniqueIdentifier);
            AddColumn(ColumnName: "Category_Name", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "ParentCategory_Name", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "BaseLinker_CategoryId", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "Hidden", SqlDbType: SqlDbType.Bit);

            // BaseLinker_StorageId, used in the filters below, is not declared as a column here.
            AddJoinCondition("Base_Linker_Powiazane_Towary_Linked_To_Category_View", false);
        }

        /// <summary>
        ///     Powiązuje kategorię towarów z parentem kategorii towarów.
        /// </summary>
        public void SetParents()
        {
            string query = "EXEC [dbo].[BLWizualizer_Set_Kategoria_Nadrzedna]";

            // The category parent links are set by this stored procedure on the server, not by
            // anything in this class.
            ExecuteQuery(query);
        }

        /// <summary>
        ///     Usuwa powiązanie pomiędzy kategorią w BaseLinkerze, a kategorią w wizualizerze.
        /// </summary>
        /// <param name="id"></param>
        public void UsunPowiazanie(int id)
        {
            DeleteRow(id);
            // Reloads the data so the deleted link no longer shows.
            UpdateData();
        }

        /// <summary>
        ///     Pobiera wszystkie powiązania spoza listy kategorii BaseLinkera.
        /// </summary>
        /// <param name="baseLinkerCategoryIds"></param>
        /// <param name="baseLinkerStorageId"></param>
        /// <returns></returns>
        public List<DataRow> DajPowiazaniaSpozaListy(List<string> baseLinkerCategoryIds,
            string baseLinkerStorageId)
        {
            // With an empty id list the filter keeps every real category link for the storage.
            if (baseLinkerCategoryIds.Any())
            {
                // Each id has its quotes doubled and is wrapped in quotes. Example: ids 12 and 3'4
                // become '12','3''4'.
                string baseLinkerCategoryIdsStringJoin =
                    string.Join(",", baseLinkerCategoryIds.Select(id => "'" + id?.Replace("'", "''") + "'"));
                // Links with a null or zero category id are left out, so only real BaseLinker
                // categories that are missing from the given list are returned.
                SetFilter($"(BaseLinker_CategoryId Is Not Null) And (BaseLinker_CategoryId <> 0) And (BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}') And (BaseLinker_CategoryId NOT IN ({baseLinkerCategoryIdsStringJoin}))");
            }
            else
            {
                SetFilter($"(BaseLinker_CategoryId Is Not Null) And (BaseLinker_CategoryId <> 0) And (BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}')");
            }

            DataTable table = FirstPage();
            return table.Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        ///     Pobiera powiązanie dla kategorii towaru.
        /// </summary>
        /// <param name="kategoriaTowaruGuid"></param>
        /// <param name="storageId"></param>
        /// <returns></returns>
        public DataRow DajPowiazanieDlaKategoriiTowaru(System.Guid kategoriaTowaruGuid, string storageId)
        {
            // The Guid string is cast so SQL compares it as a uniqueidentifier. If several rows
            // match, only the first is returned; null means no link.
            SetFilter($"BaseLinker_StorageId = '{storageId?.Replace("'", "''")}' And Public_ID_KategoriiTowaru = CAST('{kategoriaTowaruGuid}' as uniqueidentifier)");
            DataTable table = FirstPage();

            return table.Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        ///     Usuwa osierocone powiązania kategorii towarów.
        /// </summary>
        public void UsunOsieroconePowiazania()
        {
            string query = "EXEC [dbo].[BLWizualizer_Cleanup_Kategorie_Towarow]";
            ExecuteQuery(query);
        }
    }
}
