/*
 * Maps the WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU table, which links bank-statement items to
 * documents, onto BaseNavigable. It offers two checks on a pair of item id and document Guid.
 * DajPozycjeDoDokumentu sets a filter with parameters on the base class and reads the first row.
 * IstniejePozycjaDoDokumentu sends its own query to ExecuteScalar and converts the answer to a
 * bool.
 */
using BaseClasses.Helpers;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWyciagiBankowePozycjeDoDokumentu : BaseNavigable
    {
        public NavBDWyciagiBankowePozycjeDoDokumentu()
            : base("WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU", "Id", string.Empty)
        {
            // Unlike the other mappings, this constructor leaves PageSize at its base-class value.
            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdWyciaguBankowego", SqlDbType.Int);
            AddColumn("IdWyciaguBankowegoPozycji", SqlDbType.Int);
            AddColumn("DokumentRodzaj", SqlDbType.VarChar);
            AddColumn("DokumentGuid", SqlDbType.UniqueIdentifier);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
        }

        public DataRow DajPozycjeDoDokumentu(int pozycjaId, System.Guid dokumentGuid)
        {
            // The filter refers to @PozycjaId and @DokumentGuid, so both values are bound below
            // before FirstPage runs the query.
            SetFilter($@"
WHERE [WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU].[IdWyciaguBankowegoPozycji] = @PozycjaId
  AND [WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU].[DokumentGuid] = @DokumentGuid
");
            SetUserParameter("PozycjaId", pozycjaId);
            SetUserParameter("DokumentGuid", dokumentGuid);
            // The first matching row is returned, or null when the item is not linked to the
            // document.
            return FirstPage().Rows.OfType<DataRow>().FirstOrDefault();
        }

        public bool IstniejePozycjaDoDokumentu(int pozycjaId, System.Guid dokumentGuid)
        {
            var parameters = new SqlParameter[]
            {
                new SqlParameter("PozycjaId", pozycjaId),
                new SqlParameter("DokumentGuid", dokumentGuid)
            };
            // The query selects the link Id, with ISNULL turning a NULL Id into 0. SafeToBool
            // converts the result, and false is passed as its fallback.
            return DataGettingHelper.SafeToBool(ExecuteScalar($@"
SELECT
	ISNULL([WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU].[Id], 0) AS [Id]
	FROM [WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU]
	WHERE [WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU].[IdWyciaguBankowegoPozycji] = @PozycjaId
		AND [WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU].[DokumentGuid] = @DokumentGuid
", parameters), false);
        }
    }
}
