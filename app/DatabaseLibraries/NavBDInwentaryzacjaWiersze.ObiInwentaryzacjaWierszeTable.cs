/*
 * Maps inventory lines in obi_InwentaryzacjaWiersze. DajWierszeDoInwentaryzacji reads all
 * unconfirmed lines of one inventory by setting a parameterized filter and fetching the first page
 * as a DataTable.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDInwentaryzacjaWiersze : BaseNavigable
    {
        #region Konstruktor

        public NavBDInwentaryzacjaWiersze() : base("obi_InwentaryzacjaWiersze", "ID_InwentaryzacjaWiersze", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("ID_InwentaryzacjaWiersze", SqlDbType.Int);
            AddColumn("ID_Inwentaryzacji", SqlDbType.Int);
            AddColumn("ID_Towar", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("Kod", SqlDbType.NVarChar);
            AddColumn("KodKreskowy", SqlDbType.NVarChar);
            AddColumn("KodKreskowySzukanie", SqlDbType.NVarChar);
            AddColumn("NumerKatalogowy", SqlDbType.NVarChar);
            AddColumn("StanMagazyn", SqlDbType.Float);
            AddColumn("StanRzeczywisty", SqlDbType.Float);
            AddColumn("CenaMagazynowa", SqlDbType.Money);
            AddColumn("Zatwierdzony", SqlDbType.Bit);
        }

        #endregion Konstruktor

        #region Metody publiczne.

        public DataTable DajWierszeDoInwentaryzacji(int idInwentaryzacji)
        {
            // The page size is set again here so FirstPage returns every matching line in one
            // table.
            PageSize = int.MaxValue;
            // The filter names @ID_Inwentaryzacji, so the parameter is set before FirstPage runs.
            // Confirmed lines are left out.
            SetPermanentUserFilter("Zatwierdzony = 0 AND ID_Inwentaryzacji = @ID_Inwentaryzacji");
            SetUserParameter("ID_Inwentaryzacji", idInwentaryzacji);

            return FirstPage();
        }

        #endregion Metody publiczne.
    }
}
