/*
 * Maps SklepBLKategorieTowarow rows to goods categories and resolves them by Guid or by a pair of
 * BaseLinker ids. The constructor left-joins KategorieTowarow twice to add the names of the parent
 * category and of that parent's own parent. DajId turns a Guid into the integer key.
 * FindByBaseLinkerId returns the first matching category as a CKategoriaTowaru, or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using Newtonsoft.Json.Linq;

namespace DatabaseLibraries
{
    public class NavBDSklepBLKategorieTowarow : BaseNavigable
    {

        public NavBDSklepBLKategorieTowarow()
            : base("SklepBLKategorieTowarow", "IdAutoInc", string.Empty)
        {
            HasDeleteFlagColumn = false;

            AddColumn("IdAutoInc", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("IdKategoriiNadrzednej", SqlDbType.UniqueIdentifier);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("Kategoria", "Nazwa", SqlDbType.NVarChar);
            AddColumn("NadrzednaKategoria", "Nazwa",  SqlDbType.NVarChar);
            AddColumn("NadrzednaKategoria", "Kategoria",  SqlDbType.NVarChar);
            AddJoinCondition("LEFT JOIN KategorieTowarow as Kategoria ON SklepBLKategorieTowarow.IdKategoriiNadrzednej = Kategoria.Guid", false);
            // The second join hangs off the first alias, so it adds the grandparent level; the
            // LEFT JOIN leaves these names null wherever a level is missing.
            AddJoinCondition("LEFT JOIN KategorieTowarow as NadrzednaKategoria ON Kategoria.IdKategoriiNadrzednej = NadrzednaKategoria.Guid", false);
        }

        public int DajId(System.Guid guid)
        {
            object result = ExecuteScalar("SELECT IdAutoInc FROM " + TableName + " WHERE Guid = @GUID", "@GUID",
                SqlDbType.UniqueIdentifier, guid);

            // When the lookup yields DBNull, an ApplicationException naming the Guid is thrown
            // instead of a key being returned.
            if (result == DBNull.Value)
                throw new ApplicationException(string.Format("Nie znaleziono kategorii o GUID: '{0}'", guid));

            return DataGettingHelper.ToInt(result);
        }

        public CKategoriaTowaru FindByBaseLinkerId(string baseLinkerStorageId, string baseLinkerId)
        {
            // Null ids become empty strings, so the filter compares against '' rather than NULL.
            SetUserParameter("@BaseLinkerStorageId", baseLinkerStorageId ?? string.Empty);
            SetUserParameter("@BaseLinkerId", baseLinkerId ?? string.Empty);
            this.SetFilter("SklepBLKategorieTowarow.BaseLinkerInventoryCategoriesInventoryId = @BaseLinkerStorageId and SklepBLKategorieTowarow.BaseLinkerInventoryCategoriesId = @BaseLinkerId");
            // Only the first row of the first page is used, so when several rows share the pair,
            // the row order decides which one is returned.
            var row = this.FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
            return row == null ? null : CKategoriaTowaru.UtworzDokument(row);
        }

    }
}
