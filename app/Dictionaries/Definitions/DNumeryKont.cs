/*
 * Defines the dictionary titled Numery kontrolne over PNUMERYKONTSEG as a CBDUniversalDictionary
 * with ten columns, created on first read and cached. It shows three of those columns in a
 * DevExpress view and offers none for editing. It has no AddNewRow, unlike the INewRowSaver
 * definitions.
 */
using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
    /// <summary>
    /// The attribute text is the class name itself rather than the Title string.
    /// </summary>
    [DictionaryDescription("DNumeryKont")]
    public class DNumeryKont : BaseUneditableDictionaryDefinition
    {
        public DNumeryKont()
        {

        }

        public override CBDUniversalDictionary DataSourceLibrary
        {
            get
            {
                if (m_DataSourceLibrary == null)
                {
                    var mClmns = new List<string>();
                    mClmns.Add("NRKSEG");
                    mClmns.Add("OPER_OPIS");
                    mClmns.Add("NRKLAST");
                    mClmns.Add("OPER_ID");
                    mClmns.Add("NRKMIN");
                    mClmns.Add("NRKMAX");
                    mClmns.Add("NRKTHELAST");
                    mClmns.Add("RODZAJ");
                    mClmns.Add("TYP");
                    mClmns.Add("OPER_SYMBOL");
                    // Unlike DMaterialy, NRKSEG and OPER_SYMBOL are the two named columns and the
                    // final flag is true.
                    m_DataSourceLibrary = new CBDUniversalDictionary("PNUMERYKONTSEG", mClmns, "NRKSEG", "OPER_SYMBOL", true);
                }
                return m_DataSourceLibrary;
            }
        }

        /// <summary>
        /// Searching uses OPER_OPIS, not NRKSEG, which is the column named in the constructor.
        /// </summary>
        public override string SearchableColumn => "OPER_OPIS";

        public override string Title => "Numery kontrolne";

        public override List<DataGridViewColumn> GetColumnsForEdit()
        {
            // Returns a new empty list on every call, so no column is offered for editing.
            return new List<DataGridViewColumn>();
        }

        public override List<GridColumn> GetColumnsForView()
        {
            // Only NRKSEG, OPER_OPIS and NRKLAST are shown; the other seven listed columns are
            // not.
            var mColumns = new GridColumn[]
            {
                new GridColumn()
                {
                    Caption = "Numer kont.",
                    FieldName =  "NRKSEG",
                    Name = "NRKSEG",
                    Width = 150
                },
                new GridColumn()
                {
                    Caption = "Oper. opis",
                    FieldName =  "OPER_OPIS",
                    Name = "OPER_OPIS",
                    Width = 200
                },
                new GridColumn()
                {
                    Caption = "Nr ost. kontr.",
                    FieldName =  "NRKLAST",
                    Name = "NRKLAST",
                    Width = 300
                },
            };

            return mColumns.ToList();
        }
    }
}
