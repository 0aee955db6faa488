/*
 * Loads and saves the sales export schemas through NavBDEppSchematyEksportuSprzedazy, working only
 * on the rows of its FirstPage table. Each row is mapped with
 * CEppSchematEksportuSprzedazy.LoadFromRow. The dated overload narrows that list to one schema per
 * register transaction, and the save method writes objects back into the page by position before
 * calling UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuSprzedazy
{
    public class EppSchematEksportuSprzedazy
    {
        public EppSchematEksportuSprzedazy()
        {
        }

        public static List<CEppSchematEksportuSprzedazy> DajSchematyEksportuSprzedazy()
        {
            using (NavBDEppSchematyEksportuSprzedazy schematyEksportuSprzedazy = new NavBDEppSchematyEksportuSprzedazy())
                return schematyEksportuSprzedazy.FirstPage().Rows.Cast<DataRow>().Select<DataRow, CEppSchematEksportuSprzedazy>(new Func<DataRow, CEppSchematEksportuSprzedazy>(CEppSchematEksportuSprzedazy.LoadFromRow)).ToList<CEppSchematEksportuSprzedazy>();
        }

        public static void ZapiszSchematyEksportuSprzedazy(List<CEppSchematEksportuSprzedazy> schematy)
        {
            using (NavBDEppSchematyEksportuSprzedazy schematyEksportuSprzedazy = new NavBDEppSchematyEksportuSprzedazy())
            {
                DataTable dt = schematyEksportuSprzedazy.FirstPage();
                // Items are matched to rows by index, not by ID. Item i overwrites row i, rows
                // past the list's end stay unchanged, and a list longer than the page throws here
                // before UpdateData runs.
                for (int index = 0; index < schematy.Count; ++index)
                    CEppSchematEksportuSprzedazy.WriteToRow(dt.Rows[index], schematy[index]);
                schematyEksportuSprzedazy.UpdateData();
            }
        }

        public static List<CEppSchematEksportuSprzedazy> DajSchematyEksportuSprzedazy(
          DateTime data)
        {
            // A null DataDo counts as DateTime.MaxValue, so it never expires and sorts last in
            // each group. For example, with end dates d1 < d2 plus one null and data between d1
            // and d2, d1 is dropped and d2 is returned. Groups keep the order in which their keys
            // first appear.
            return DajSchematyEksportuSprzedazy().Where<CEppSchematEksportuSprzedazy>((Func<CEppSchematEksportuSprzedazy, bool>)(x => { DateTime? dataDo = x.DataDo; return (dataDo.HasValue ? dataDo.GetValueOrDefault() : DateTime.MaxValue) >= data; })).GroupBy<CEppSchematEksportuSprzedazy, string>((Func<CEppSchematEksportuSprzedazy, string>)(x => x.TransakcjaRejestr)).Select<IGrouping<string, CEppSchematEksportuSprzedazy>, CEppSchematEksportuSprzedazy>((Func<IGrouping<string, CEppSchematEksportuSprzedazy>, CEppSchematEksportuSprzedazy>)(x => x.OrderBy<CEppSchematEksportuSprzedazy, DateTime>((Func<CEppSchematEksportuSprzedazy, DateTime>)(y => { DateTime? dataDo = y.DataDo; if (!dataDo.HasValue) return DateTime.MaxValue; return dataDo.GetValueOrDefault(); })).First<CEppSchematEksportuSprzedazy>())).ToList<CEppSchematEksportuSprzedazy>();
        }
    }
}
