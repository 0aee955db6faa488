/*
 * Defines the products lookup over table SLOWNIKU. A lazily built CBDUniversalDictionary supplies
 * the rows, and NAZWA is the search column. Two methods describe how those rows appear: one builds
 * a WinForms edit grid and the other a DevExpress view grid, both binding by name to columns the
 * dictionary loads. The edit grid sets number formats directly in DefaultCellStyle. The view grid
 * has its formats applied afterwards through GridColumnHelper, by array position.
 */
using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using FormEditCommon.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
    /// <summary>
    /// Lookup of products from table SLOWNIKU. It does not implement INewRowSaver, so entries
    /// cannot be added by name.
    /// </summary>
    [DictionaryDescription("Produkty")]
    public class DProdukty : BaseUneditableDictionaryDefinition
    {
        /// <summary>
        /// Holds no state of its own. The dictionary is only created when DataSourceLibrary is
        /// first read, not here.
        /// </summary>
        public DProdukty()
        {

        }

        /// <summary>
        /// No field is declared in this class, so the cached instance lives in m_DataSourceLibrary,
        /// which is inherited from the base class.
        /// </summary>
        public override CBDUniversalDictionary DataSourceLibrary
        {
            get
            {
                // The dictionary is created on first read and cached. CENA2_S, CENA3_S and CENA4_S
                // are loaded but appear in neither grid.
                if (m_DataSourceLibrary == null)
                {

                    // Every column bound by either grid (NAZWA, ILOSC, CECHA, PNC, CENA_S, IP,
                    // VATIP, CECHA2) must appear in this list. NAZWA and ID, which are passed
                    // again after the list, are in it too.
                    var mClmns = new List<string>();
                    mClmns.Add("ID");
                    mClmns.Add("NAZWA");
                    mClmns.Add("ILOSC");
                    mClmns.Add("IP");
                    mClmns.Add("CENA_S");
                    mClmns.Add("CENA2_S");
                    mClmns.Add("CENA3_S");
                    mClmns.Add("CENA4_S");
                    mClmns.Add("PNC");
                    mClmns.Add("VATIP");
                    mClmns.Add("CECHA");
                    mClmns.Add("CECHA2");

                    // The arguments follow the same shape as the materials lookup: table name,
                    // column list, NAZWA, ID and false.
                    m_DataSourceLibrary = new CBDUniversalDictionary("SLOWNIKU", mClmns, "NAZWA", "ID", false);
                }
                return m_DataSourceLibrary;
            }
        }

        /// <summary>
        /// Search uses NAZWA, the same column given to the dictionary constructor as its third
        /// argument.
        /// </summary>
        public override string SearchableColumn => "NAZWA";

        public override string Title => "Produkty";

        /// <summary>
        /// The edit grid has one more column than the view: CECHA2, shown as the sale type, is
        /// editable but not listed in GetColumnsForView.
        /// </summary>
        public override List<DataGridViewColumn> GetColumnsForEdit()
        {
            // Only CENA_S and VATIP get the N2 format. PNC is a price too, but here it has no
            // format or alignment.
            List<DataGridViewColumn> mColumns = new List<DataGridViewColumn>
            {
                new DataGridViewTextBoxColumn()
                {
                    // Each width here matches the width of the same field in GetColumnsForView.
                    HeaderText = "Nazwa",
                    DataPropertyName =  "NAZWA",
                    Name = "NAZWA",
                    Width = 160
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Ilość",
                    DataPropertyName =  "ILOSC",
                    Name = "ILOSC",
                    Width = 50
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
                    HeaderText = "Cena PN",
                    DataPropertyName =  "PNC",
                    Name = "PNC",
                    Width = 80
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Cena",
                    DataPropertyName =  "CENA_S",
                    Name = "CENA_S",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2"}
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Stawka VAT",
                    DataPropertyName =  "IP",
                    Name = "IP",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleCenter}
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Opcje VAT",
                    DataPropertyName =  "VATIP",
                    Name = "VATIP",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2"}
                },
                new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Typ sprzedazy",
                    DataPropertyName =  "CECHA2",
                    Name = "CECHA2",
                    Width = 80,
                    DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleCenter}
                }
            };
            // Each call builds new column objects, so no instance is shared between callers.
            return new List<DataGridViewColumn>(mColumns);
        }

        public override List<GridColumn> GetColumnsForView()
        {
            // Keeps the edit grid's order minus CECHA2. The index-based styling below relies on
            // this order.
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
                    Caption = "Ilość",
                    FieldName =  "ILOSC",
                    Name = "ILOSC",
                    Width = 50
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
                    Caption = "Cena PN",
                    FieldName =  "PNC",
                    Name = "PNC",
                    Width = 80
                },
                new GridColumn()
                {
                    Caption = "Cena",
                    FieldName =  "CENA_S",
                    Name = "CENA_S",
                    Width = 80,
                },
                new GridColumn()
                {
                    Caption = "Stawka VAT",
                    FieldName =  "IP",
                    Name = "IP",
                    Width = 80,
                },
                new GridColumn()
                {
                    Caption = "Opcje VAT",
                    FieldName =  "VATIP",
                    Name = "VATIP",
                    Width = 80,
                }
            };

            // The indices follow the array order: 4 is CENA_S with two decimals, 5 is IP centred,
            // and 6 is VATIP with two decimals. Moving a column changes which field gets which
            // style.
            GridColumnHelper.SetColumnStyleNumeric(mColumns[4], 2);
            GridColumnHelper.SetColumnAlignCenter(mColumns[5]);
            GridColumnHelper.SetColumnStyleNumeric(mColumns[6], 2);

            // PNC at index 3 gets no numeric style, which matches the edit grid, where it also has
            // no N2 format.
            return mColumns.ToList();
        }
    }
}
