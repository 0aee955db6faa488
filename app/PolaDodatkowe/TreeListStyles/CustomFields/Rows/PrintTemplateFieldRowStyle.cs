/*
 * Configures the tree-list row for a FieldEdit custom-field node whose data type is
 * SzablonWydruku. The cells match the general field style: Description error, locked
 * ControlTypeDescription and ResourceDefinitionGuid, and a DataType editor with a data-loss
 * warning. The one exception is Properties, which gets the print template editor, still with a
 * color image.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class PrintTemplateFieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// SzablonWydruku is one of the data types the general field style excludes, so a FieldEdit
        /// model with it matches only this condition.
        /// </summary>
        public PrintTemplateFieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit && model.DataType == CustomFieldDataType.SzablonWydruku)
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
                    RepositoryItem = repositoryItems.None(),
                },
                new("Properties")
                {
                    RepositoryItem = repositoryItems.EditPrintTemplateFieldProperties,
                    ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color)),
                }
            };
        }
    }
}
