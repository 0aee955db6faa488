/*
 * Renames columns to upper case with the invariant culture, in one DataTable, in every table of a
 * DataSet, or in the table behind a DataView.
 */
using System.Data;

namespace BaseClasses.Helpers
{
    public static class DataSetHelper
    {
        public static void MakeAllUpperColumnNames(DataView dataView)
        {
            // Changes the underlying table itself, so every other view of it sees the new names.
            MakeAllUpperColumnNames(dataView.Table);
        }

        public static void MakeAllUpperColumnNames(DataSet dataSet)
        {
            foreach (var dataTable in dataSet.Tables)
            {
                MakeAllUpperColumnNames((DataTable)dataTable);
            }
        }

        public static void MakeAllUpperColumnNames(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                column.ColumnName = column.ColumnName.ToUpperInvariant();
            }
        }
    }
}
