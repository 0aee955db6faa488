/*
 * Configures the tree-list row for a FieldEdit custom-field node whose data type is Image.
 * Description, ControlTypeDescription and DataType follow the general field style,
 * ResourceDefinitionGuid stays read-only on WhiteSmoke, and Properties gets the image properties
 * editor without a color image.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class ImageFieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// The condition pairs FieldEdit with Image, a data type the general field style rejects,
        /// so image fields fall only under this style.
        /// </summary>
        public ImageFieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit && model.DataType == CustomFieldDataType.Image)
        {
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
                },
                new("Properties")
                {
                    RepositoryItem = repositoryItems.EditImageProperties,
                }
            };
        }
    }
}
