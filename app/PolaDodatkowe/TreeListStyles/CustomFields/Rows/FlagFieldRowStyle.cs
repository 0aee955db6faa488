/*
 * Configures the tree-list row for a FieldEdit custom-field node whose data type is Flaga, a case
 * the general field style excludes. Cell settings mirror the general field style column for
 * column: Description and DataType show model-driven error and warning, and ControlTypeDescription
 * and ResourceDefinitionGuid stay read-only on WhiteSmoke.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class FlagFieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        public FlagFieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit && model.DataType == CustomFieldDataType.Flaga)
        {
            // Yields -1 for models hidden from the grid and 2 otherwise, read from VisibleOnGrid
            // for each model.
            NodeImageIndex = model => model.VisibleOnGrid ? 2 : -1;
            // The flag properties editor on Properties is the only cell setting that differs from
            // the general field style, so a change to a shared column here must be repeated in the
            // sibling field styles to keep them aligned.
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
                    RepositoryItem = repositoryItems.EditFlagFieldProperties,
                    ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color)),
                }
            };
        }
    }
}
