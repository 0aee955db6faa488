/*
 * Describes the obi_KontaBankowe columns to the navigable base, with ID_KontaBankowe as key and no
 * delete-flag column. Unlike the other tables here, its page size is a fixed limit.
 */
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Navigable Class for table which contains bank accounts.
    /// </summary>
    public class NavBDKontaBankowe : BaseNavigable
    {
        #region Constructors
        public NavBDKontaBankowe() : base("obi_KontaBankowe", "ID_KontaBankowe", string.Empty)
        {
            // With a page size of 2000, one page holds at most 2000 accounts; larger tables need
            // further pages.
            PageSize = 2000;
            AddColumn("ID_KontaBankowe", SqlDbType.Int);
            AddColumn("Symbol", SqlDbType.VarChar);
            AddColumn("ID_Waluta", SqlDbType.VarChar);
            AddColumn("NazwaBanku", SqlDbType.VarChar);
            AddColumn("Ulica", SqlDbType.VarChar);
            AddColumn("Miasto", SqlDbType.VarChar);
            AddColumn("KodPocztowy", SqlDbType.VarChar);
            AddColumn("NumerKontaWewnetrzny", SqlDbType.VarChar);
            AddColumn("NumerKontaBankowego", SqlDbType.VarChar);
            AddColumn("IloscWydrukow", SqlDbType.VarChar);
            HasDeleteFlagColumn = false;
        }
        #endregion
    }
}
