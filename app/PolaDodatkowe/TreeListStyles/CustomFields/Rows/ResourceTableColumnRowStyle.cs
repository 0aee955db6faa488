/*
 * Configures the tree-list row for a TableColumn custom-field node whose data type is
 * CustomResource. DataType uses the column data type editor rather than the field one, and
 * ResourceDefinitionGuid is editable with resource-driven error and warning. Properties is locked
 * read-only on WhiteSmoke with the None editor, so the column has no properties editor.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class ResourceTableColumnRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// This condition and the plain table column style's condition are exact complements over
        /// TableColumn models: a DataType of CustomResource lands here and any other value lands
        /// there.
        /// </summary>
        public ResourceTableColumnRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.TableColumn && model.DataType == CustomFieldDataType.CustomResource)
        {
            CellStyles = new()
            {
                new("Description")
                {
                    ErrorMessage = ErrorMessage.FromModel(model => model.GetErrorMessageForDescription()),
                },
                new("ControlTypeDescription")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                },
                new("DataType")
                {
                    RepositoryItem = repositoryItems.EditColumnDataType(),
                    Warning = Warning.FromModel(model => model.IsDataLossWarningVisible()),
                },
                new("ResourceDefinitionGuid")
                {
                    RepositoryItem = repositoryItems.EditResource(),
                    ErrorMessage = ErrorMessage.FromModel(model => model.GetErrorMessageForResource()),
                    Warning = Warning.FromModel(model => model.IsResourceDataLossWarningVisible()),
                },
                new("Properties")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.None(),
                }
            };
        }
    }
}
