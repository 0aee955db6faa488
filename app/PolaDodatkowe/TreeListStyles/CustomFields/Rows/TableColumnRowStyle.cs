/*
 * Configures the tree-list row for a TableColumn node whose data type is anything but
 * CustomResource. Description carries the model's error message, and DataType uses the column data
 * type editor with a data-loss warning. ControlTypeDescription, ResourceDefinitionGuid and
 * Properties are all locked read-only on WhiteSmoke.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class TableColumnRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// For example, a TableColumn with DataType Text matches here, while one with
        /// CustomResource goes to the resource table column style.
        /// </summary>
        public TableColumnRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.TableColumn && model.DataType != CustomFieldDataType.CustomResource)
        {
            CellStyles = new()
            {
                new("Description")
                {
                    ErrorMessage = ErrorMessage.FromModel(model => model.GetErrorMessageForDescription())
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
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.None(),
                },
                new("Properties")
                {
                    BackColor = System.Drawing.Color.WhiteSmoke,
                    IsReadOnly = true,
                    RepositoryItem = repositoryItems.None(),
                },
            };
        }
    }
}
