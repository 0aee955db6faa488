/*
 * Gives access to the [Sklep].[BaseLinkerPowiazaneKategorieTowarow] table, which ties product
 * category GUIDs to BaseLinker category ids per storage, on top of BaseNavigable. The lookup
 * methods set a filter on the shared navigable state and then read FirstPage, so each lookup
 * replaces the filter left by the previous call. Bulk changes run as raw SQL through ExecuteQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDSklepBLPowiazaneKategorieTowarow : BaseNavigable
    {
        public NavBDSklepBLPowiazaneKategorieTowarow() : base("[Sklep].[BaseLinkerPowiazaneKategorieTowarow]", "[Id]")
        {
            // Set to int.MaxValue so that a single page can hold every matching row, which the
            // lookups read through FirstPage.
            PageSize = int.MaxValue;

            AddColumn("[Id]", SqlDbType.Int, false);
            AddColumn("[KategoriaTowaruGuid]", SqlDbType.UniqueIdentifier, false);
            AddColumn("[BaseLinkerStorageId]", SqlDbType.NVarChar, false);
            AddColumn("[BaseLinkerCategoryId]", SqlDbType.NVarChar, false);
            AddColumn("[WartoscZmienna]", SqlDbType.NVarChar, false);
            AddColumn("[JestParentem]", SqlDbType.Bit, false);
            AddJoinCondition("");
        }

        public void SetParents()
        {
            // Sets JestParentem to 1 on every row whose BaseLinkerCategoryId appears as a non-null
            // ParentId in the same table. Rows that are no longer parents are not reset here.
            string sql = @"
update [Sklep].[BaseLinkerPowiazaneKategorieTowarow] set JestParentem = 1 where BaseLinkerCategoryId in 
(select distinct ParentId from [Sklep].[BaseLinkerPowiazaneKategorieTowarow]
where ParentId is not null)";
            ExecuteQuery(sql);
        }

        public void UsunPowiazanie(int id)
        {
            DeleteRow(id);
            UpdateData();
        }

        public List<DataRow> DajPowiazaniaSpozaListy(List<string> baseLinkerCategoryIds, string baseLinkerStorageId)
        {
            // Without ids every link of the given storage lies outside the list.
            if (baseLinkerCategoryIds?.Any() == true)
            {
                // Each id is quoted and its single quotes are doubled. For example, ["a", "b'c"]
                // becomes 'a', 'b''c'.
                string joined = string.Join(", ", baseLinkerCategoryIds.Select(a => $"'{a?.Replace("'", "''")}'"));

                SetFilter($"BaseLinkerStorageId = '{baseLinkerStorageId?.Replace("'", "''")}' and BaseLinkerCategoryId not in ({joined})");
            }
            else
            {
                SetFilter($"BaseLinkerStorageId = '{baseLinkerStorageId?.Replace("'", "''")}'");
            }

            return FirstPage().Rows.Cast<DataRow>().ToList();
        }

        public DataRow DajPowiazanieDlaKategoriiTowaru(Guid kategoriaTowaruGuid, string storageId)
        {
            SetFilter(string.Format("KategoriaTowaruGuid = '{0}' AND BaseLinkerStorageId = '{1}'", kategoriaTowaruGuid, storageId?.Replace("'", "''")));
            // Returns the first matching row, or null when no link exists for that category and
            // storage.
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }

        public void UsunOsieroconePowiazania()
        {
            // The left join keeps links whose KategoriaTowaruGuid has no matching Guid in
            // [Pages].[Categories], and these are deleted. Links with a null KategoriaTowaruGuid
            // are left in place.
            string sql = @"WITH CTE AS
(
select [Sklep].[BaseLinkerPowiazaneKategorieTowarow].Id, [Sklep].[BaseLinkerPowiazaneKategorieTowarow].KategoriaTowaruGuid from [Sklep].[BaseLinkerPowiazaneKategorieTowarow]
left join [Pages].[Categories]
on [Sklep].[BaseLinkerPowiazaneKategorieTowarow].KategoriaTowaruGuid = [Pages].[Categories].Guid	
where [Sklep].[BaseLinkerPowiazaneKategorieTowarow].KategoriaTowaruGuid is not null 
and [Pages].[Categories].GUID is null 
)

delete from [Sklep].[BaseLinkerPowiazaneKategorieTowarow] where ID in (select Id from CTE)";
            ExecuteQuery(sql);
        }
    }
}
