/*
 * Configures the tree-list row for a TableGroup node, locking every cell read-only on WhiteSmoke
 * with the None editor through the default cell style.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class TableGroupRowStyle : RowStyle<CustomFieldNodeModel>
    {
        public TableGroupRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.TableGroup)
        {
            DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            DefaultCellStyle.IsReadOnly = true;
            DefaultCellStyle.RepositoryItem = repositoryItems.None();
            // Description and ControlTypeDescription stay locked but swap the None editor for
            // repositoryItems.Default(); that swap is their only difference from the default cell
            // style.
            CellStyles = new()
            {
                new("Description")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.Default()
                },
                new("ControlTypeDescription")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.Default()
                },
            };
        }
    }
}
