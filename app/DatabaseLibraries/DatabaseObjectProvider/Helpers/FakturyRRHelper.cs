/*
 * Reports whether a non-deleted FakturyRR invoice of the given entity already has a number that
 * matches after normalisation.
 */
using BaseClasses.Helpers;
using System.Data.SqlClient;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
	public class FakturyRRHelper
	{
		public static bool IstniejeNumer(int idPodmiotu, string numer)
		{
			using (var bdConnection = new CBDConnectionBase())
			{
				var arguments = new SqlParameter[]
				{
					new SqlParameter("@PODMIOT_ID", idPodmiotu),
					new SqlParameter("@NUMER", numer)
				};

				// Both the stored number and @NUMER go through dbo.fnuPlainText, UPPER, and
				// removal of '-', ' ', '.' and '/'. The UPPER and REPLACE steps alone turn both
				// 'ab/12' and 'AB-1 2' into 'AB12'. A null scalar falls back to 0.
				var count = DataGettingHelper.ToInt(bdConnection.ExecuteScalar(@"SELECT Count(FRR_ID) FROM FakturyRR WHERE FRR_DELETED = 0 AND FRR_PODMIOT_ID = @PODMIOT_ID AND REPLACE(REPLACE(REPLACE(REPLACE(UPPER(dbo.fnuPlainText(FRR_NUMER,'1234567890/-.,ãéäçroï')), '-', ''), ' ',''), '.', ''), '/', '') = REPLACE(REPLACE(REPLACE(REPLACE(UPPER(dbo.fnuPlainText(@NUMER,'1234567890/-.,ãéäçroï')), '-', ''), ' ',''), '.', ''), '/', '')", arguments), 0);
				return count > 0;
			}
		}
	}
}
