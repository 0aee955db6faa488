/*
 * Maps bd_Osoby_Kontaktowe, which holds contact people with name, position, email and tags, and
 * narrows the rows by ok_id_ksiazki through SetFilter.
 */
using BaseClasses.Consts;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDOsobyKontaktowe : BaseNavigable
    {
        public NavBDOsobyKontaktowe(
                    ) : base("bd_Osoby_Kontaktowe", "ok_id", string.Empty)
        {

            AddColumn("ok_id", SqlDbType.Int, false, null, null);
            AddColumn("ok_id_ksiazki", SqlDbType.Int, false, null, null);
            AddColumn("ok_id_podmiotu", SqlDbType.Int, false, null, null);
            AddColumn("ok_imie", SqlDbType.VarChar, false, null, null);
            AddColumn("ok_nazwisko", SqlDbType.VarChar, false, null, null);
            AddColumn("ok_stanowisko", SqlDbType.VarChar, false, null, null);
            AddColumn("ok_email", SqlDbType.VarChar, false, null, null);
            AddColumn("ok_tags", SqlDbType.VarChar, false, null, null);
            HasDeleteFlagColumn = false;
        }
        public void SetFilter(int idKontrahenta)
        {
            // Unlike the offer filters, this text starts with WHERE and matches ok_id_ksiazki, not
            // ok_id_podmiotu. For example, 12 gives "WHERE (ok_id_ksiazki = 12)".
            string filtrStr = string.Format("WHERE (ok_id_ksiazki = {0})", idKontrahenta);
            SetFilter(filtrStr);
        }
    }
}
