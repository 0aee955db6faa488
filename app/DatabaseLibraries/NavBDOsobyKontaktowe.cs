/*
 * Maps the contact-person table: ID, subject number, contractor ID, name parts, phone and email.
 * SetFilter(int) narrows the list to the contacts of one contractor.
 */
namespace DatabaseLibraries
{
    using System.Data;

    /// <summary>
    /// NavBDOsobyKontaktowe - dostęp do tabeli osób kontaktowych
    /// </summary>
    public class NavBDOsobyKontaktowe : BaseNavigable
    {
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public NavBDOsobyKontaktowe() : base(GlobalClassNames.TBL_OS_KONT, GlobalFieldNames.ID, string.Empty)
        {
            this.AddColumn(GlobalFieldNames.ID, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.NR_PODMIOTU, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_KONTRAHENTA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.NAZWA, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.IMIE, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.NAZWISKO, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.NUMER_TELEFONU, SqlDbType.VarChar, false);
            this.AddColumn(GlobalFieldNames.E_EMAIL, SqlDbType.VarChar, false);
            this.HasDeleteFlagColumn = false;
        }

        /// <summary>
        /// Ustawia filtry dla selecta
        /// </summary>
        /// <param name="idKontrahenta">Kontrahent</param>
        public void SetFilter(int idKontrahenta)
        {
            // Only rows for the given contractor with DELETED = 0 and WLASNA = 0 pass. The string
            // argument cannot bind to SetFilter(int), so the next call reaches the inherited
            // string overload instead of recursing.
            string filterCondition = string.Format("ID_KONTRAHENTA={0} and DELETED = 0 and WLASNA=0", idKontrahenta);
            this.SetFilter(filterCondition);
        }
    }
}
