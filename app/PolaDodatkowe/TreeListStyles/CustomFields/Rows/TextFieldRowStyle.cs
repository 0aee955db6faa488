/*
 * Configures the tree-list row for a FieldEdit custom-field node whose data type is Text. It
 * follows the general field style: a Description error, locked ControlTypeDescription and
 * ResourceDefinitionGuid, a DataType editor with a data-loss warning, and a color image on
 * Properties. Only the Properties editor changes, to the text field one.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class TextFieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// Text is excluded from the general field style, so a FieldEdit text model matches only
        /// this condition.
        /// </summary>
        public TextFieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit && model.DataType == CustomFieldDataType.Text)
        {
            // Yields -1 for models hidden from the grid and 2 otherwise, the same rule as the
            // other FieldEdit styles.
            NodeImageIndex = model => model.VisibleOnGrid ? 2 : -1;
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
                    RepositoryItem = repositoryItems.EditFieldDataType(),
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
                    RepositoryItem = repositoryItems.EditTextFieldProperties,
                    ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color)),
                }
            };
        }
    }
}
