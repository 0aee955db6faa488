/*
 * Static access to the purchase export schemas through NavBDEppSchematyEksportuZakupu. Every read
 * and save works on that source's first page, and the date overload narrows the list to one
 * current schema per register.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuZakupu
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class EppSchematEksportuZakupu
    {
        public EppSchematEksportuZakupu()
        {
        }

        public static List<CEppSchematEksportuZakupu> DajSchematyEksportuZakupu()
        {
            using (NavBDEppSchematyEksportuZakupu napelnij = new NavBDEppSchematyEksportuZakupu())
            {
                return napelnij.FirstPage().Rows.Cast<System.Data.DataRow>().Select(CEppSchematEksportuZakupu.LoadFromRow).ToList();
            }
        }

        /// <summary>
        /// Removes schemas with DataDo before the date and returns, for each TransakcjaRejestr, the
        /// one with the nearest DataDo, where null counts as latest. Ties keep table order.
        /// </summary>
        public static List<CEppSchematEksportuZakupu> DajSchematyEksportuZakupu(DateTime data)
        {
            var schematy = DajSchematyEksportuZakupu()
                .Where(a => (a.DataDo ?? DateTime.MaxValue) >= data)
                .GroupBy(a => a.TransakcjaRejestr)
                .ToList();

            var schematyRetVal = new List<CEppSchematEksportuZakupu>();
            foreach (var schematGr in schematy)
            {
                schematyRetVal.Add(schematGr.OrderBy(a => a.DataDo ?? DateTime.MaxValue).First());
            }

            return schematyRetVal;
        }

        /// <summary>
        /// Item i overwrites row i of the first page. A list longer than the page throws, and rows
        /// beyond the list are left as they were. UpdateData then saves the changes.
        /// </summary>
        public static void ZapiszSchematyEksportuZakupu(List<CEppSchematEksportuZakupu> schematy)
        {
            using (NavBDEppSchematyEksportuZakupu napelnij = new NavBDEppSchematyEksportuZakupu())
            {
                var data = napelnij.FirstPage();

                for (int i = 0; i < schematy.Count; i++)
                    CEppSchematEksportuZakupu.WriteToRow(data.Rows[i], schematy[i]);

                napelnij.UpdateData();
            }
        }
    }
}
