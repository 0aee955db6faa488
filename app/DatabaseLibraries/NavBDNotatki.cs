/*
 * Reads notes attached to contractors from the Notatki source, up to 1000 per page. A contractor
 * overload of SetFilter narrows the notes to one contractor.
 */
using System;
using System.Data;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDNotatki : BaseNavigable
    {
        public NavBDNotatki()
            : base("Notatki", "IdNotatki", string.Empty)
        {
            // Unlike most navigators here, the page size is capped, so FirstPage returns at most
            // 1000 notes.
            PageSize = 1000;
            AddColumn("IdNotatki", SqlDbType.Int, false, null, null);
            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("Data", SqlDbType.DateTime, false, null, null);
            AddColumn("Tytul", SqlDbType.VarChar, false, null, null);
            AddColumn("Tresc", SqlDbType.VarChar, false, null, null);
            AddColumn("Uzytkownik", SqlDbType.VarChar, false, null, null);
            AddColumn("Usuniety", SqlDbType.Bit, false, null, null);
        }

        public void SetFilter(int idKontrahenta)
        {
            // Because the id is an int, the filter text holds only digits and an optional minus
            // sign. For example, 42 gives "IdKontrahenta = 42".
            SetFilter(String.Format("IdKontrahenta = {0}", idKontrahenta));
        }

    }
}
