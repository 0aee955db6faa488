/*
 * Configures the tree-list row for a FieldEdit custom-field node whose data type has no dedicated
 * style among these row styles. The constructor hands the base a condition on the model, picks the
 * node image from grid visibility, and lists cell settings keyed by column name. Description and
 * DataType carry model-driven error and warning, ControlTypeDescription and ResourceDefinitionGuid
 * are locked read-only on WhiteSmoke, and Properties gets the field properties editor with a color
 * image.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class FieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// The six excluded data types are exactly the ones tested by the Text, Image,
        /// CustomResource, Flaga, Zalacznik and SzablonWydruku field styles, so a FieldEdit model
        /// satisfies only one of these conditions; for example a FieldEdit model with DataType
        /// Flaga fails here and passes the flag style.
        /// </summary>
        public FieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit
            && model.DataType != CustomFieldDataType.Text
            && model.DataType != CustomFieldDataType.Image
            && model.DataType != CustomFieldDataType.CustomResource
            && model.DataType != CustomFieldDataType.Flaga
            && model.DataType != CustomFieldDataType.Zalacznik
            && model.DataType != CustomFieldDataType.SzablonWydruku)
        {
            // Yields -1 for models hidden from the grid and 2 otherwise; every FieldEdit style
            // uses this same rule.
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
                    RepositoryItem = repositoryItems.EditFieldProperties,
                    ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color)),
                }
            };
        }
    }
}
