using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Counts of documents dated in one month, for the free edition's monthly limits
    /// (CCommonSettings.LimitMiesFaktur, LimitMiesRachunkow, LimitMiesZlecen).
    /// </summary>
    public static class CBDLimits
    {
        public static int LiczbaFakturSprzedazy(int rok, int miesiac)
        {
            return Policz("Faktury", "DataWystawienia", rok, miesiac);
        }

        public static int LiczbaFakturZakupu(int rok, int miesiac)
        {
            return Policz(Names.Tables.BDFakturyZakupu, "DataWystawienia", rok, miesiac);
        }

        public static int LiczbaRachunkow(int rok, int miesiac)
        {
            return Policz("Rachunki", "DataSprzedazy", rok, miesiac);
        }

        public static int LiczbaZlecen(int rok, int miesiac)
        {
            return Policz("Zlecenia", "DataWystawienia", rok, miesiac);
        }

        public static int LiczbaProform(int rok, int miesiac)
        {
            return Policz("BDFakturyProforma", "DataWystawienia", rok, miesiac);
        }

        private static int Policz(string tabela, string kolumnaDaty, int rok, int miesiac)
        {
            using (var polaczenie = new CBDConnectionBase())
                return DataGettingHelper.ToInt(polaczenie.ExecuteScalar(
                    $"SELECT COUNT(*) FROM [{tabela}] WHERE YEAR([{kolumnaDaty}]) = @Rok AND MONTH([{kolumnaDaty}]) = @Miesiac",
                    new SqlParameter("@Rok", rok), new SqlParameter("@Miesiac", miesiac)), 0);
        }
    }
}
