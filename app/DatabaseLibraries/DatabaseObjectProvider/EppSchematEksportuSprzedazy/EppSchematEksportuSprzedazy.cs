/*
 * Static access to the sales export schemas. It reads every row of the first page of
 * NavBDEppSchematyEksportuSprzedazy into objects, writes a list back over those rows by position,
 * and picks one schema per register for a given date.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuSprzedazy
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class EppSchematEksportuSprzedazy
    {
        public EppSchematEksportuSprzedazy()
        {
        }

        public static List<CEppSchematEksportuSprzedazy> DajSchematyEksportuSprzedazy()
        {
            using (NavBDEppSchematyEksportuSprzedazy napelnij = new NavBDEppSchematyEksportuSprzedazy())
            {
                return napelnij.FirstPage().Rows.Cast<System.Data.DataRow>().Select(CEppSchematEksportuSprzedazy.LoadFromRow).ToList();
            }
        }

        /// <summary>
        /// Matches list items to rows by index, not by ID. Item i overwrites row i, extra rows stay
        /// unchanged, and a list longer than the page throws. UpdateData must come after the writes
        /// to persist them.
        /// </summary>
        public static void ZapiszSchematyEksportuSprzedazy(List<CEppSchematEksportuSprzedazy> schematy)
        {
            using (NavBDEppSchematyEksportuSprzedazy napelnij = new NavBDEppSchematyEksportuSprzedazy())
            {
                var data = napelnij.FirstPage();

                for (int i = 0; i < schematy.Count; i++)
                    CEppSchematEksportuSprzedazy.WriteToRow(data.Rows[i], schematy[i]);

                napelnij.UpdateData();
            }
        }

        /// <summary>
        /// Drops schemas whose DataDo is before the date, then keeps the one with the earliest
        /// DataDo per TransakcjaRejestr. With rows ending on day 10, day 20 and null, a day-15 date
        /// returns the day-20 row, and a day-25 date returns the null one.
        /// </summary>
        public static List<CEppSchematEksportuSprzedazy> DajSchematyEksportuSprzedazy(DateTime data)
        {
            var schematy = DajSchematyEksportuSprzedazy()
                           .Where(a => (a.DataDo ?? DateTime.MaxValue) >= data)
                           .GroupBy(a => a.TransakcjaRejestr)
                           .ToList();

            var schematyRetVal = new List<CEppSchematEksportuSprzedazy>();
            foreach (var schematGr in schematy)
            {
                // OrderBy is stable, so on equal DataDo the row that comes first in the table
                // wins. A register whose rows all end before the date is left out entirely.
                schematyRetVal.Add(schematGr.OrderBy(a => a.DataDo ?? DateTime.MaxValue).First());
            }
            return schematyRetVal;
        }
    }
}
