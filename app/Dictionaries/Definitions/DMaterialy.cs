/*
 * Describes the SLOWNIKM dictionary as a CBDUniversalDictionary over nineteen columns, created on
 * first read, with WinForms edit columns and DevExpress view columns that show the same six
 * fields. AddNewRow, from INewRowSaver, goes through the same cached data source, gives every
 * listed column except ID a default and saves at once. Column names are plain strings shared by
 * the data source, both grids and AddNewRow, so a rename has to be made in each place.
 */
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using FormEditCommon.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
    [DictionaryDescription("Materiały")]
    public class DMaterialy : BaseUneditableDictionaryDefinition, INewRowSaver
    {
        public DMaterialy()
        {

        }

        public override CBDUniversalDictionary DataSourceLibrary
        {
            get
            {
                // The dictionary is built only on the first read and kept in the base-class field,
                // so every later read, including those from AddNewRow, gets the same instance.
                if (m_DataSourceLibrary == null)
                {
                    // AddNewRow writes to each of these names except ID, and the grids bind to six
                    // of them, so those names must stay spelled the same way here.
                    var mClmns = new List<string>();
                    mClmns.Add("ID");
                    mClmns.Add("NAZWA");
                    mClmns.Add("GRUPA");
                    mClmns.Add("CECHA");
                    mClmns.Add("PNC");
                    mClmns.Add("RABAT");
                    mClmns.Add("PODATEK");
                    mClmns.Add("PNRABAT");
                    mClmns.Add("RABATI");
                    mClmns.Add("PNPODATEK");
                    mClmns.Add("PNRABATI");
                    mClmns.Add("VATIP");
                    mClmns.Add("CECHA2");
                    mClmns.Add("CECHA3");
                    mClmns.Add("CECHA4");
                    mClmns.Add("DATA_CECHA4");
                    mClmns.Add("CECHA5");
                    mClmns.Add("IP");
                    mClmns.Add("PIERWOTNE");

                    // NAZWA and ID are passed by name here, and ID is the one listed column that
                    // AddNewRow never assigns.
                    m_DataSourceLibrary = new CBDUniversalDictionary("SLOWNIKM", mClmns, "NAZWA", "ID", false);
                }
                return m_DataSourceLibrary;
            }
        }

        public override string SearchableColumn => "NAZWA";

        public override string Title => "Materiały";

        public override List<DataGridViewColumn> GetColumnsForEdit()
        {
            // The three price-like columns are right-aligned with the N2 format, so a value of
            // 12.5 is shown with two decimal places.
            List<DataGridViewColumn> mColumns = new List<DataGridViewColumn>
            {
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Nazwa",
                    DataPropertyName =  "NAZWA",
                    Name = "NAZWA",
                    Width = 160
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Grupa",
                    DataPropertyName =  "GRUPA",
                    Name = "GRUPA",
                    Width = 80
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Cecha",
                    DataPropertyName =  "CECHA",
                    Name = "CECHA",
                    Width = 80
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Cena",
                    DataPropertyName =  "PNC",
                    Name = "PNC",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2"}
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Rabat",
                    DataPropertyName =  "PNRABAT",
                    Name = "PNRABAT",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2"}
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Rabat i",
                    DataPropertyName =  "PNRABATI",
                    Name = "PNRABATI",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2"}
                },
            };
            // Copies the already built list into a fresh List; each call also creates new column
            // objects, so callers can change the result freely.
            return new List<DataGridViewColumn>(mColumns);
        }

        public override List<GridColumn> GetColumnsForView()
        {
            // The order of this array matters, because the numeric styling below picks entries by
            // position.
            var mColumns = new GridColumn[]
            {
                new GridColumn()
                {
                    Caption = "Nazwa",
                    FieldName =  "NAZWA",
                    Name = "NAZWA",
                    Width = 160
                },
                new GridColumn()
                {
                    Caption = "Grupa",
                    FieldName =  "GRUPA",
                    Name = "GRUPA",
                    Width = 80
                },
                new GridColumn()
                {
                    Caption = "Cecha",
                    FieldName =  "CECHA",
                    Name = "CECHA",
                    Width = 80
                },
                new GridColumn()
                {
                    Caption = "Cena",
                    FieldName =  "PNC",
                    Name = "PNC",
                    Width = 80,
                },
                new GridColumn()
                {
                    Caption = "Rabat",
                    FieldName =  "PNRABAT",
                    Name = "PNRABAT",
                    Width = 80,
                },
                new GridColumn()
                {
                    Caption = "Rabat i",
                    FieldName =  "PNRABATI",
                    Name = "PNRABATI",
                    Width = 80,
                }
            };

            // Positions 3, 4 and 5 are PNC, PNRABAT and PNRABATI; inserting a column before them
            // would move the numeric style onto the wrong columns. The argument 2 mirrors the N2
            // format of the edit grid.
            GridColumnHelper.SetColumnStyleNumeric(mColumns[3], 2);
            GridColumnHelper.SetColumnStyleNumeric(mColumns[4], 2);
            GridColumnHelper.SetColumnStyleNumeric(mColumns[5], 2);

            return mColumns.ToList();
        }

        /// <summary>
        /// Reads the property, so the dictionary is built on first use if it has not been already.
        /// Every listed column except ID gets a value here, and name is
        /// stored as given.
        /// </summary>
        public void AddNewRow(string name)
        {
            // The row comes from the cached dictionary, and the save at the end of this method is
            // its only save call.
            var newRow = DataSourceLibrary.GetNew();
            newRow["NAZWA"] = name;
            newRow["GRUPA"] = string.Empty;
            newRow["CECHA"] = string.Empty;
            // PODATEK and PNPODATEK both start at 23, while every other numeric column starts at
            // 0.
            newRow["IP"] = 0;
            newRow["PODATEK"] = 23;

            newRow["RABAT"] = 0;
            newRow["RABATI"] = 0;

            newRow["PNC"] = 0;
            newRow["PNPODATEK"] = 23;
            newRow["PNRABAT"] = 0;
            newRow["PNRABATI"] = 0;

            newRow["CECHA2"] = string.Empty;
            newRow["CECHA3"] = string.Empty;
            newRow["CECHA4"] = 0;
            // DATA_CECHA4 is the only column left empty, as a database null, while CECHA4 itself
            // gets 0.
            newRow["DATA_CECHA4"] = System.DBNull.Value;
            newRow["CECHA5"] = 0;
            newRow["PIERWOTNE"] = 0;
            newRow["VATIP"] = 0;

            // Each call saves once, so adding several names this way means one save per name.
            DataSourceLibrary.SaveChanges();
        }
    }
}
