/*
 * Configures the tree-list row for a Table node. Description gets a table description editor with
 * a half-transparent small button icon and the model's error message, and Properties gets the
 * table properties editor. DataType, ResourceDefinitionGuid and VisibleOnGrid are locked read-only
 * on WhiteSmoke with the None editor, and no node image is set.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class TableRowStyle : RowStyle<CustomFieldNodeModel>
    {
        public TableRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.Table)
        {
            // Locking VisibleOnGrid matches the pricing panel style, whereas the field styles
            // leave that column out of their list and use its value to pick the node image.
            CellStyles = new()
            {
                new("Description")
                {
                    SmallButtonIcons = { Properties.Resources.ButAddMin },
                    SmallButtonIconsOpacity = 0.5f,
                    RepositoryItem = repositoryItems.EditTableDescription(),
                    ErrorMessage = ErrorMessage.FromModel(model => model.GetErrorMessageForDescription())
                },
                new("ControlTypeDescription")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                },
                new("DataType")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.None(),
                },
                new("ResourceDefinitionGuid")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.None(),
                },
                new("VisibleOnGrid")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.None(),
                },
                new("Properties")
                {
                    RepositoryItem = repositoryItems.EditTableProperties,
                }
            };
        }
    }
}
