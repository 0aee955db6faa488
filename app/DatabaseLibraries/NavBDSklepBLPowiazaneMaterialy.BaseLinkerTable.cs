/*
 * Looks up and deletes rows of the BaseLinker_Powiazane_Materialy link table, which ties a
 * material (Id_Materialu, Public_ID_Materialu) to a BaseLinker product and optional variant in a
 * given storage. Each lookup first sets the instance filter, then reads either the whole page with
 * FirstPage or a single match with GetRow. The filter from one call therefore stays set until the
 * next call replaces it. String values placed in filters have their apostrophes doubled, and a
 * null storage id becomes the empty literal ''.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    ///     Tablica przechowująca wszystkie powiązane materiały pomiędzy Wizualizerem, a BaseLinkerem.
    /// </summary>
    public class NavBDSklepBLPowiazaneMaterialy : BaseNavigable
    {
        public NavBDSklepBLPowiazaneMaterialy() : base("BaseLinker_Powiazane_Materialy", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn(ColumnName: "Public_ID_Materialu", SqlDbType: SqlDbType.UniqueIdentifier);
            AddColumn(ColumnName: "Id_Materialu", SqlDbType: SqlDbType.Int);
            AddColumn(ColumnName: "Nazwa_Materialu", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "Skrocona_Nazwa_Materialu", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "BaseLinker_StorageId", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "BaseLinker_ProductId", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "BaseLinker_VariantId", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "BaseLinker_ProductName", SqlDbType: SqlDbType.NVarChar);
            AddColumn(ColumnName: "Hidden", SqlDbType: SqlDbType.Bit);

            AddJoinCondition("BaseLinker_Powiazane_Materialy_Linked_To_Materialy_View", false);
        }

        /// <summary>
        /// Returns every link for the material in the storage, all on one page because PageSize is
        /// int.MaxValue; an empty list means no link.
        /// </summary>
        public List<DataRow> DajPowiazanyMaterial(int idMaterialu, string basLinkerStorageId)
        {
            SetFilter($"(Id_Materialu = {idMaterialu}) And (BaseLinker_StorageId = '{basLinkerStorageId?.Replace("'", "''")}')");
            DataTable table = FirstPage();

            return table.Rows.Cast<DataRow>().ToList();
        }

        public DataRow DajPowiazanyMaterial(string baseLinkerStorageId,
            string baseLinkerProductId, string baseLinkerVariantId)
        {
            // A missing variant is matched with IS NULL, since an = comparison with NULL never
            // holds in SQL; an empty string is treated the same as null here.
            if (string.IsNullOrEmpty(baseLinkerVariantId))
            {
                SetFilter($"(BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}') And (BaseLinker_ProductId = '{baseLinkerProductId?.Replace("'", "''")}') And (BaseLinker_VariantId IS NULL)");
            }
            else
            {
                // The variant id needs no null check here because the branch above handled null
                // and empty.
                SetFilter($"(BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}') And (BaseLinker_ProductId = '{baseLinkerProductId?.Replace("'", "''")}') And (BaseLinker_VariantId = '{baseLinkerVariantId.Replace("'", "''")}')");
            }

            // Returns the first matching row, or null when the filter matches nothing.
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }

        public DataRow DajPowiazanyMaterialDlaNazwyProduktu(string baseLinkerStorageId,
            string baseLinkerProductName)
        {
            SetFilter($"(BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}')");

            // The storage filter is set on the instance first; GetRow then looks up the product
            // name, and the first row of its first table is returned, or null.
            return GetRow("BaseLinker_ProductName", baseLinkerProductName).Tables[0]
                .Rows.Cast<DataRow>().FirstOrDefault();
        }

        public DataRow DajPowiazanyMaterialDlaEan(string baseLinkerStorageId,
            string baseLinkerEan)
        {
            // EAN and SKU lookups also require BaseLinker_VariantId IS NULL, so they only find
            // links made for a product without a variant.
            SetFilter($"(BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}') And (BaseLinker_VariantId IS NULL)");

            return GetRow("BaseLinker_ProductEan", baseLinkerEan).Tables[0]
                .Rows.Cast<DataRow>().FirstOrDefault();
        }

        public DataRow DajPowiazanyMaterialDlaSku(string baseLinkerStorageId,
            string baseLinkerSku)
        {
            SetFilter($"(BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}') And (BaseLinker_VariantId IS NULL)");

            return GetRow("BaseLinker_ProductSku", baseLinkerSku).Tables[0]
                .Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Looks up by material Guid only. Any filter set earlier is cleared first.
        /// </summary>
        public DataRow DajPowiazanyMaterial(System.Guid guid)
        {
            SetFilter(string.Empty);
            return GetRow("Public_ID_Materialu", guid).Tables[0]
                .Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        ///     Zwraca wszystkie powiązania materiałów dla magazynu BaseLinkera.
        /// </summary>
        /// <param name="baseLinkerStorageId">Id magazynu BaseLinkera</param>
        /// <returns></returns>
        public List<DataRow> DajPowiazaneMaterialyDlaStorageId(string baseLinkerStorageId)
        {
            SetFilter($"(BaseLinker_StorageId = '{baseLinkerStorageId?.Replace("'", "''")}')");
            DataTable table = FirstPage();

            return table.Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        ///     Usuwa powiązanie materiału wizualizera z produktem BaseLinkera.
        /// </summary>
        /// <param name="idPowiazania">Id powiązania w tabeli</param>
        public void UsunPowiazanie(int idPowiazania)
        {
            // Deletes by the link's own Id with a direct DELETE statement rather than the base
            // DeleteRow; the int is written into the SQL as a number.
            ExecuteQuery($"DELETE FROM [dbo].[BaseLinker_Powiazane_Materialy] WHERE Id = {idPowiazania}");
        }
    }
}
