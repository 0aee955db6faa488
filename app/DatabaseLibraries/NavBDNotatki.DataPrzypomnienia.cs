/*
 * Maps the Notatki table of notes, each with a reminder date, a type and an Odnosnik reference
 * whose kind is given by TypOds. Pages hold 1000 rows.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDNotatki : BaseNavigable
    {
        public NavBDNotatki()
            : base("Notatki", "ID", "")
        {
            PageSize = 1000;
            AddColumn("ID", SqlDbType.Int, false);
            AddColumn("ID#", SqlDbType.Int, false);
            AddColumn("Data_Przypomnienia", SqlDbType.DateTime, false);
            AddColumn("Typ", SqlDbType.VarChar, false);
            AddColumn("Odnosnik", SqlDbType.VarChar, false);
            AddColumn("TypOds", SqlDbType.VarChar, false);
            AddColumn("Usun", SqlDbType.Bit, false);
        }

        public void SetFilter(Int32 idKontrahenta)
        {
            // Narrows the notes to TypOds 'K' with Odnosnik equal to the id, so 42 gives
            // "TypOds='K' AND Odnosnik=42". The cast to object selects the String.Format(string,
            // object) overload.
            SetFilter(String.Format(@"TypOds='K' AND Odnosnik={0}", (object)idKontrahenta));
        }
    }
}
