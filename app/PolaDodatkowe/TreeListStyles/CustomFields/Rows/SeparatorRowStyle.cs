/*
 * Configures the tree-list row for a Separator node, locking every cell read-only on WhiteSmoke
 * with the None editor through the default cell style.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class SeparatorRowStyle : RowStyle<CustomFieldNodeModel>
    {
        public SeparatorRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.Separator)
        {
            DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            DefaultCellStyle.IsReadOnly = true;
            DefaultCellStyle.RepositoryItem = repositoryItems.None();
            // ControlTypeDescription repeats the locked settings and differs from the default only
            // by using repositoryItems.Default() as its editor.
            CellStyles = new()
            {
                new("ControlTypeDescription")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.Default()
                }
            };
        }
    }
}
