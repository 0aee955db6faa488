using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
    /// <summary>
    /// Bank accounts to pick for a document (table Banki): the purchase correction and the payment
    /// summons fill their bank name and account number from the row picked.
    /// </summary>
    [DictionaryDescription("Banki")]
    public class DBanki : BaseDictionaryDefinition
    {
        public override CBDDictionary DataSourceLibrary
        {
            get
            {
                if (m_DataSourceLibrary == null)
                {
                    m_DataSourceLibrary = new CBDDictionary("Banki", new string[] { "ID", "NazwaBanku", "Adres1", "Adres2", "NumerKonta", "Swift", "Uwagi" }, "NazwaBanku", false);
                }
                return m_DataSourceLibrary;
            }
        }

        public override string SearchableColumn => "NazwaBanku";

        public override string Title => "Banki";

        public override List<DataGridViewColumn> GetColumnsForEdit()
        {
            return new List<DataGridViewColumn>
            {
                new DataGridViewTextBoxColumn() { HeaderText = "Nazwa banku", Name = "NazwaBanku", DataPropertyName = "NazwaBanku", Width = 200 },
                new DataGridViewTextBoxColumn() { HeaderText = "Adres", Name = "Adres1", DataPropertyName = "Adres1", Width = 150 },
                new DataGridViewTextBoxColumn() { HeaderText = "Adres cd.", Name = "Adres2", DataPropertyName = "Adres2", Width = 150 },
                new DataGridViewTextBoxColumn() { HeaderText = "Numer konta", Name = "NumerKonta", DataPropertyName = "NumerKonta", Width = 220 },
                new DataGridViewTextBoxColumn() { HeaderText = "SWIFT", Name = "Swift", DataPropertyName = "Swift", Width = 90 },
                new DataGridViewTextBoxColumn() { HeaderText = "Uwagi", Name = "Uwagi", DataPropertyName = "Uwagi", Width = 150 }
            };
        }

        public override List<GridColumn> GetColumnsForView()
        {
            return new[]
            {
                new GridColumn() { Caption = "Nazwa banku", FieldName = "NazwaBanku", Name = "NazwaBanku", Width = 200 },
                new GridColumn() { Caption = "Numer konta", FieldName = "NumerKonta", Name = "NumerKonta", Width = 220 }
            }.ToList();
        }
    }
}
