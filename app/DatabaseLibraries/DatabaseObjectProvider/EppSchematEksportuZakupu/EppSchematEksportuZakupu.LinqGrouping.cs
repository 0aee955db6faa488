/*
 * Reads and saves the purchase export schemas through NavBDEppSchematyEksportuZakupu, limited to
 * its FirstPage table. The dated overload reuses the full list and keeps one schema per register
 * transaction. Saving writes the list into the same page's rows by position and then calls
 * UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.EppSchematEksportuZakupu
{
    public class EppSchematEksportuZakupu
    {
        public EppSchematEksportuZakupu()
        {
        }

        public static List<CEppSchematEksportuZakupu> DajSchematyEksportuZakupu()
        {
            using (NavBDEppSchematyEksportuZakupu schematyEksportuZakupu = new NavBDEppSchematyEksportuZakupu())
                return schematyEksportuZakupu.FirstPage().Rows.Cast<DataRow>().Select<DataRow, CEppSchematEksportuZakupu>(new Func<DataRow, CEppSchematEksportuZakupu>(CEppSchematEksportuZakupu.LoadFromRow)).ToList<CEppSchematEksportuZakupu>();
        }

        public static List<CEppSchematEksportuZakupu> DajSchematyEksportuZakupu(
          DateTime data)
        {
            // Schemas ending before data are removed, with a null DataDo treated as
            // DateTime.MaxValue. Each TransakcjaRejestr then yields the one with the earliest
            // remaining end date. For example, with ends d1 < d2 and data after d2, only a
            // null-ended schema survives and is returned. Ties go to the earlier row, since
            // OrderBy is stable.
            return DajSchematyEksportuZakupu().Where<CEppSchematEksportuZakupu>((Func<CEppSchematEksportuZakupu, bool>)(x => { DateTime? dataDo = x.DataDo; return (dataDo.HasValue ? dataDo.GetValueOrDefault() : DateTime.MaxValue) >= data; })).GroupBy<CEppSchematEksportuZakupu, string>((Func<CEppSchematEksportuZakupu, string>)(x => x.TransakcjaRejestr)).Select<IGrouping<string, CEppSchematEksportuZakupu>, CEppSchematEksportuZakupu>((Func<IGrouping<string, CEppSchematEksportuZakupu>, CEppSchematEksportuZakupu>)(x => x.OrderBy<CEppSchematEksportuZakupu, DateTime>((Func<CEppSchematEksportuZakupu, DateTime>)(y => { DateTime? dataDo = y.DataDo; if (!dataDo.HasValue) return DateTime.MaxValue; return dataDo.GetValueOrDefault(); })).First<CEppSchematEksportuZakupu>())).ToList<CEppSchematEksportuZakupu>();
        }

        public static void ZapiszSchematyEksportuZakupu(List<CEppSchematEksportuZakupu> schematy)
        {
            using (NavBDEppSchematyEksportuZakupu schematyEksportuZakupu = new NavBDEppSchematyEksportuZakupu())
            {
                DataTable dt = schematyEksportuZakupu.FirstPage();
                // Writes positionally: row i receives item i, regardless of ID. Extra rows are
                // left as they are, and too long a list throws before anything is saved.
                for (int index = 0; index < schematy.Count; ++index)
                    CEppSchematEksportuZakupu.WriteToRow(dt.Rows[index], schematy[index]);
                schematyEksportuZakupu.UpdateData();
            }
        }
    }
}
