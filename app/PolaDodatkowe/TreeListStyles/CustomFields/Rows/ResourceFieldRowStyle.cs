/*
 * Configures tree-list rows for FieldEdit custom-field nodes whose data type is Zalacznik or
 * CustomResource, one style per type. The two constructors build identical cell settings and
 * differ only in the data type their condition tests. Unlike the other field styles,
 * ResourceDefinitionGuid is editable here: it gets a resource editor plus an error message and a
 * data-loss warning computed from the model's resource methods, while DataType keeps the usual
 * field editor and warning.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class AttachmentFieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// Matches FieldEdit with Zalacznik, a data type the general field style excludes.
        /// </summary>
        public AttachmentFieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit && model.DataType == CustomFieldDataType.Zalacznik)
        {
            NodeImageIndex = model => model.VisibleOnGrid ? 2 : -1;
            // The resource error and warning sit on ResourceDefinitionGuid, apart from the
            // description error and the data-type warning, so one row can flag the field and its
            // resource separately.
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
                    RepositoryItem = repositoryItems.EditResource(),
                    ErrorMessage = ErrorMessage.FromModel(model => model.GetErrorMessageForResource()),
                    Warning = Warning.FromModel(model => model.IsResourceDataLossWarningVisible()),
                },
                new("Properties")
                {
                    RepositoryItem = repositoryItems.EditFieldProperties,
                    ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color)),
                }
            };
        }
    }

    public class ResourceFieldRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// Matches FieldEdit with CustomResource; a TableColumn with the same data type falls under
        /// the resource table column style instead.
        /// </summary>
        public ResourceFieldRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.FieldEdit && model.DataType == CustomFieldDataType.CustomResource)
        {
            NodeImageIndex = model => model.VisibleOnGrid ? 2 : -1;
            // These settings are the same as the attachment style's, so keeping the two in step
            // means editing both.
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
                    RepositoryItem = repositoryItems.EditResource(),
                    ErrorMessage = ErrorMessage.FromModel(model => model.GetErrorMessageForResource()),
                    Warning = Warning.FromModel(model => model.IsResourceDataLossWarningVisible()),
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
