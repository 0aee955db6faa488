/*
 * Defines the DICPLATNOSCI dictionary on CBDDictionary with ID, NAZWAPLATNOSCI and WIDOCZNE,
 * created on first read and cached in the base-class field. The edit grid pairs a text column for
 * NAZWAPLATNOSCI with a checkbox for WIDOCZNE, and the view shows NAZWAPLATNOSCI only. Both the
 * ProvideDefaultValuesForNewRow hook and AddNewRow set WIDOCZNE to 1, and AddNewRow saves right
 * after.
 */
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
    [DictionaryDescription("Formy płatności")]
    public class DPlatnosci : BaseDictionaryDefinition, INewRowSaver
    {
        public DPlatnosci()
        {

        }

        public override CBDDictionary DataSourceLibrary
        {
            get
            {
                if (m_DataSourceLibrary == null)
                {
                    // NAZWAPLATNOSCI is in the column list and is also the named column, and it
                    // serves as the search column below.
                    m_DataSourceLibrary = new CBDDictionary("DICPLATNOSCI", new string[] { "ID", "NAZWAPLATNOSCI", "WIDOCZNE" }, "NAZWAPLATNOSCI", true);
                }
                return m_DataSourceLibrary;
            }
        }

        public override string SearchableColumn => "NAZWAPLATNOSCI";

        public override string Title => "Formy płatności";

        public override List<DataGridViewColumn> GetColumnsForEdit()
        {
            var mColumns = new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Nazwa płatności",
                    Name = "NAZWAPLATNOSCI",
                    DataPropertyName =  "NAZWAPLATNOSCI",
                    Width = 300
                },
                new DataGridViewCheckBoxColumn()
                {
                    HeaderText = "Widoczny",
                    Name = "WIDOCZNE",
                    DataPropertyName =  "WIDOCZNE",
                    Width = 60
                }
            };
            // Each call builds new column objects, so callers may change the returned list without
            // affecting other grids.
            return new List<DataGridViewColumn>(mColumns);
        }

        public override List<GridColumn> GetColumnsForView()
        {
            var mColumns = new GridColumn[]
            {
                new GridColumn()
                {
                    Caption = "Nazwa płatności",
                    FieldName =  "NAZWAPLATNOSCI",
                    Name = "NAZWAPLATNOSCI",
                    Width = 300
                }
            };
            return mColumns.ToList();
        }

        public override void ProvideDefaultValuesForNewRow(DataRow row)
        {
            // This default and the one in AddNewRow are kept separately, so changing one leaves
            // the other at 1.
            row["WIDOCZNE"] = 1;
        }

        /// <summary>
        /// Uses DataSourceLibrary, which builds the dictionary on the first read. The name is
        /// saved as given, including empty or repeated names.
        /// </summary>
        public void AddNewRow(string name)
        {
            var row = DataSourceLibrary.GetNew();
            row["NAZWAPLATNOSCI"] = name;
            row["WIDOCZNE"] = 1;
            // Saves right after the single row is filled, giving one save per added name.
            DataSourceLibrary.SaveChanges();
        }
    }
}
