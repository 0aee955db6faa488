/*
 * Maps the table BDInwentaryzacja, keyed by BDIN_ID with a delete flag column, and adds columns
 * read through join conditions. DajId looks a row's id up by BDIN_Guid and throws when none is
 * found. UstawPWRW writes two ids into one row. Usun removes a row's BDInwentaryzacjaWiersze rows
 * first and then the row itself.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using BaseClasses.Helpers;

    /// <summary>
    /// Nawigator odpowiedzialny za obsługę tabeli BDInwentaryzacja
    /// </summary>
    public class NavBDInwentaryzacja : BaseNavigable
    {
        public NavBDInwentaryzacja()
            : base("BDInwentaryzacja", "BDIN_ID", string.Empty)
        {
            this.HasDeleteFlagColumn = true;

            this.AddColumn("BDIN_ID", SqlDbType.Int, false);
            this.AddColumn("BDIN_IDPodmiotu", SqlDbType.Int, false);
            this.AddColumn("BDIN_IDMagazynu", SqlDbType.Int, false);
            this.AddColumn("BDIN_IDPracownika", SqlDbType.Int, false);
            this.AddColumn("BDIN_Nazwa", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_Numer", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_NumerDokumentu", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_Data", SqlDbType.DateTime, false);
            this.AddColumn("BDIN_StatusMagazyn", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_Towary", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_ZatwierdzonaMagazynowo", SqlDbType.Bit, false);
            this.AddColumn("BDIN_Usuniete", SqlDbType.Bit, false);
            this.AddColumn("BDIN_Guid", SqlDbType.VarChar, false);
            this.AddColumn("BDIN_IDPW", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_IDRW", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_Opis", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_Wystawil", SqlDbType.NVarChar, false);
            this.AddColumn("BDIN_Odebral", SqlDbType.NVarChar, false);
            // These two columns name BDMG_Kod and BDMG_Nazwa as their source. The join conditions
            // below match BDIN_IDMagazynu to BDMG_ID and require the same BDIN_IDPodmiotu on both
            // sides.
            this.AddColumn("BDIN_KodMagazynu", "BDMG_Kod", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("BDIN_NazwaMagazynu", "BDMG_Nazwa", SqlDbType.VarChar, false, null, null, false);
            this.AddJoinCondition("BDIN_IDMagazynu = BDMG_ID", false);
            this.AddJoinCondition("BDMG_IDPodmiotu = BDIN_IDPodmiotu", false);
            // BDIN_Pracownik is sourced from COMPanstwa_NazwaPanstwa, joined on BDIN_IDPracownika
            // = COMPanstwa_IdPanstwa.
            this.AddColumn("BDIN_Pracownik", "COMPanstwa_NazwaPanstwa", SqlDbType.VarChar, false, null, null, false);
            this.AddJoinCondition("BDIN_IDPracownika = COMPanstwa_IdPanstwa", false);
        }

        public int DajId(string guid)
        {
            // A null guid is sent as an empty string, so the query always gets a VarChar value.
            var wynik = this.ExecuteScalar(
                "SELECT BDIN_ID FROM BDInwentaryzacja WHERE BDIN_Guid = @BDIN_Guid",
                "@BDIN_Guid",
                SqlDbType.VarChar,
                guid ?? string.Empty);

            // A DBNull.Value result becomes an ApplicationException. Any other result is converted
            // by DataGettingHelper.ToInt.
            if (wynik == DBNull.Value)
            {
                throw new ApplicationException("Nie znaleziono inwentaryzacji w bazie danych");
            }

            return DataGettingHelper.ToInt(wynik);
        }

        public void UstawPWRW(int idInwentaryzacji, int? idPW, int? idRW)
        {
            // A null id is written as 0, and both ids go in quoted because the columns are
            // NVarChar. For example, idPW null, idRW 7 and idInwentaryzacji 3 give "SET BDIN_IDPW
            // = '0', BDIN_IDRW = '7' WHERE BDIN_ID = 3".
            this.ExecuteQuery(
                string.Format(
                    "UPDATE BDInwentaryzacja SET BDIN_IDPW = '{0}', BDIN_IDRW = '{1}' WHERE BDIN_ID = {2}", idPW ?? 0, idRW ?? 0, idInwentaryzacji));
        }

        public void Usun(int id)
        {
            // The rows in BDInwentaryzacjaWiersze that point at this id are deleted before
            // DeleteRow handles the header row. This order means no row referring to the id
            // remains after the header goes.
            this.ExecuteQuery(string.Format("DELETE FROM BDInwentaryzacjaWiersze WHERE BDIW_IDInwentaryzacji = {0}", id));

            this.DeleteRow(id);
        }
    }
}
