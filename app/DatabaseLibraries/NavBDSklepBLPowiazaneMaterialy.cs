/*
 * Maps BL_PowiazaneMaterialy, whose rows tie a Material_ID to a BaseLinkerStorageId, a
 * BaseLinkerProductId and an optional BaseLinkerVariantId, and looks those rows up. Most lookups
 * set a filter string, passing text values through EscapeSql, then read rows through FirstPage or
 * GetRow. They return either all matching rows or the first one, and null when none match.
 * UsunPowiazanie deletes a link row by ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


// ReSharper disable once CheckNamespace

namespace DatabaseLibraries
{
    // ReSharper disable once InconsistentNaming
    public class NavBDSklepBLPowiazaneMaterialy : BaseNavigable
    {
        public NavBDSklepBLPowiazaneMaterialy() : base("BL_PowiazaneMaterialy", "ID", string.Empty)
        {
            // PageSize is the largest int; the lookups below read only FirstPage.
            PageSize = int.MaxValue;
            AddColumn("ID", System.Data.SqlDbType.Int);
            AddColumn("BaseLinkerProductAndStorageId", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("Material_ID", System.Data.SqlDbType.Int);

            AddColumn("BaseLinkerStorageId", System.Data.SqlDbType.NVarChar);
            AddColumn("BaseLinkerProductId", System.Data.SqlDbType.NVarChar);
            AddColumn("BaseLinkerVariantId", System.Data.SqlDbType.NVarChar);
            AddColumn("BaseLinkerProductName", System.Data.SqlDbType.NVarChar);
            AddColumn("BaseLinkerProductEan", System.Data.SqlDbType.NVarChar);
            AddColumn("BaseLinkerProductSku", System.Data.SqlDbType.NVarChar);
            AddColumn("Deleted", System.Data.SqlDbType.Bit);

            AddJoinCondition("Material_ID");
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL literal: O'Neil becomes
        /// O''Neil. Null stays null, and formatting or concatenating null yields an empty string,
        /// so a null id is compared with ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The material id is formatted as a number and the storage id as a quoted string. Every
        /// undeleted match is returned as a list.
        /// </summary>
        public List<System.Data.DataRow> DajPowiazanyMaterial(int idMaterialu, string basLinkerStorageId)
        {
            SetFilter(string.Format("material_id = {0} AND BaseLinkerStorageId = '{1}' AND Deleted = 0", idMaterialu, EscapeSql(basLinkerStorageId)));
            var r = from DataRow row in FirstPage().Rows select row;
            return r.ToList();
        }
        public System.Data.DataRow DajPowiazanyMaterial(string baseLinkerStorageId, string baseLinkerProductId, string baseLinkerVariantId)
        {
            // A null or empty variant id looks for BaseLinkerVariantId IS NULL, so a row holding
            // an empty string there is not matched. FirstOrDefault returns null when nothing
            // matches.
            if (string.IsNullOrEmpty(baseLinkerVariantId))
            {
                SetFilter("Deleted = 0 AND BaseLinkerStorageId = '" + EscapeSql(baseLinkerStorageId) + "' AND BaseLinkerProductId = '" + EscapeSql(baseLinkerProductId) + "' AND BaseLinkerVariantId IS NULL");
            }
            else
            {
                SetFilter("Deleted = 0 AND BaseLinkerStorageId = '" + EscapeSql(baseLinkerStorageId) + "' AND BaseLinkerProductId = '" + EscapeSql(baseLinkerProductId) + "' AND BaseLinkerVariantId = '" + EscapeSql(baseLinkerVariantId) + "'"); 
            }
            return FirstPage().Rows.Cast<System.Data.DataRow>().FirstOrDefault();
        }

        public System.Data.DataRow DajPowiazanyMaterialDlaNazwyProduktu(string baseLinkerStorageId, string baseLinkerProductName)
        {
            // Filters to undeleted rows with that BaseLinkerStorageId and a name set. It then
            // passes the column and value to GetRow and returns the first row of its first table,
            // or null. The EAN and SKU lookups follow the same steps.
            SetFilter("Deleted = 0 AND BaseLinkerStorageId = '" + EscapeSql(baseLinkerStorageId) + "' AND BaseLinkerProductName IS NOT NULL");
            return GetRow("BaseLinkerProductName", baseLinkerProductName).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();
        }
        public System.Data.DataRow DajPowiazanyMaterialDlaEan(string baseLinkerStorageId, string baseLinkerEan)
        {
            SetFilter("Deleted = 0 AND BaseLinkerStorageId = '" + EscapeSql(baseLinkerStorageId) + "' AND BaseLinkerProductEan IS NOT NULL");
            return GetRow("BaseLinkerProductEan", baseLinkerEan).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();
        }
        public System.Data.DataRow DajPowiazanyMaterialDlaSku(string baseLinkerStorageId, string baseLinkerSku)
        {
            SetFilter("Deleted = 0 AND BaseLinkerStorageId = '" + EscapeSql(baseLinkerStorageId) + "' AND BaseLinkerProductSku IS NOT NULL");
            return GetRow("BaseLinkerProductSku", baseLinkerSku).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Unlike the other single-row lookups, this sets no filter before calling GetRow.
        /// </summary>
        public System.Data.DataRow DajPowiazanyMaterial(Guid guid)
        {
            return GetRow("BaseLinkerProductAndStorageId", guid).Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault();
        }
        public List<System.Data.DataRow> DajPowiazaneMaterialyDlaStorageId(string baseLinkerStorageId)
        {
            SetFilter("Deleted = 0 AND BaseLinkerStorageId = '" + EscapeSql(baseLinkerStorageId) + "'");
            var r = from DataRow row in FirstPage().Rows select row;
            return r.ToList();
        }
        public void UsunPowiazanie(int idPowiazania)
        {
            // Removes the row with a DELETE statement rather than setting the Deleted column that
            // the lookups filter on.
            ExecuteQuery(string.Format("DELETE FROM BL_PowiazaneMaterialy WHERE ID = {0}", idPowiazania));
        }
    }
}
