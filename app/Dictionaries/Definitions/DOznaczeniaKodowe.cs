/*
 * Defines the PNCODES dictionary on CBDDictionary with ID, CODE and VISIBLE, created on first read
 * and cached. CODE is edited as text and VISIBLE as a checkbox, while the view shows CODE alone.
 * New rows get VISIBLE set to 1 either through the ProvideDefaultValuesForNewRow hook or through
 * AddNewRow, which saves at once.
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
    [DictionaryDescription("Oznaczenia kodowe")]
    public class DOznaczeniaKodowe : BaseDictionaryDefinition, INewRowSaver
    {
        public DOznaczeniaKodowe()
        {

        }

        public override CBDDictionary DataSourceLibrary
        {
            get
            {
                if (m_DataSourceLibrary == null)
                {
                    // CODE appears in the column list and again as the named column, and it is
                    // also the SearchableColumn.
                    m_DataSourceLibrary = new CBDDictionary("PNCODES", new string[] { "ID", "CODE", "VISIBLE" }, "CODE", true);
                }
                return m_DataSourceLibrary;
            }
        }

        public override string SearchableColumn => "CODE";

        public override string Title => "Oznaczenia kodowe";

        public override List<DataGridViewColumn> GetColumnsForEdit()
        {
            var mColumns = new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Kod",
                    Name = "CODE",
                    DataPropertyName =  "CODE",
                    Width = 300
                },
                new DataGridViewCheckBoxColumn()
                {
                    HeaderText = "Widoczny",
                    Name = "VISIBLE",
                    DataPropertyName =  "VISIBLE",
                    Width = 60
                }
            };
            return new List<DataGridViewColumn>(mColumns);
        }

        public override List<GridColumn> GetColumnsForView()
        {
            var mColumns = new GridColumn[]
            {
                new GridColumn()
                {
                    Caption = "Kod",
                    FieldName =  "CODE",
                    Name = "NAZWA",
                    Width = 300
                }
            };
            return mColumns.ToList();
        }

        public override void ProvideDefaultValuesForNewRow(DataRow row)
        {
            // This is the same value AddNewRow writes, so a change to the default has to be made
            // in both places.
            row["VISIBLE"] = 1;
        }

        /// <summary>
        /// Reads through DataSourceLibrary, which creates the dictionary on first use. The
        /// name is stored as CODE without checks for empty or duplicate values.
        /// </summary>
        public void AddNewRow(string name)
        {
            // AddNewRow sets VISIBLE itself instead of calling ProvideDefaultValuesForNewRow.
            var row = DataSourceLibrary.GetNew();
            row["CODE"] = name;
            row["VISIBLE"] = 1;
            DataSourceLibrary.SaveChanges();
        }
    }
}
