/*
 * Maps the bank description table for reading: a description name, account numbers, bank
 * descriptions and payment annotations, each with a Polish and an _EN column, plus two
 * communication-channel columns. The table has no filter method of its own.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses;

    /// <summary>
    /// NavBDOpisyBankow - dostęp do tabeli opisów banków
    /// </summary>
    public class NavBDOpisyBankow : BaseNavigable
    {
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public NavBDOpisyBankow() : base(GlobalClassNames.TBL_OPISY_BANKOW, GlobalFieldNames.ID, string.Empty)
        {
            // PageSize is set to the largest int value and HasDeleteFlagColumn to false, both
            // before any column is registered.
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn(GlobalFieldNames.ID_OPIS, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.NAZWA_OPISU, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.NR_RACHUNKI, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.NR_RACHUNKI_EN, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.OPIS_BANKU, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.OPIS_BANKU_EN, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.ADNOTACJA_FAKTURY_WYMAGAJCA_ZAPLATY, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.ADNOTACJA_FAKTURY_WYMAGAJCA_ZAPLATY_EN, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.ID_KANALU_KOM, SqlDbType.NVarChar, false);
            this.AddColumn(GlobalFieldNames.PLIK_ID_KANALU_KOM, SqlDbType.NVarChar, false);
        }
    }
}
