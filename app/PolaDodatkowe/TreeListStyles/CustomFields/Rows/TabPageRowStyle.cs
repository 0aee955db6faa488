/*
 * Configures the tree-list row for a TabPage node that is not predefined. The node image comes
 * from the model's own StateImageIndex, not from grid visibility. Description gets a tab-page
 * description editor with a small half-transparent button icon, DataType and
 * ResourceDefinitionGuid are locked, and Properties gets the tab page editor with a color image.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class TabPageRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// Predefined tab pages fail this condition; IsPredefined is the only test separating them
        /// from the tab pages styled here.
        /// </summary>
        public TabPageRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.TabPage && !model.IsPredefined)
        {
            NodeImageIndex = model => model.StateImageIndex;
            CellStyles = new()
            {
                new("Description")
                {
                    // The icon is drawn at 0.5 opacity; the table style uses the same icon,
                    // opacity and description editor pattern.
                    SmallButtonIcons = { Properties.Resources.ButAddMin },
                    SmallButtonIconsOpacity = 0.5f,
                    RepositoryItem = repositoryItems.EditTabPageDescription(),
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
                new("Properties")
                {
                    RepositoryItem = repositoryItems.EditTabPageProperties,
                    ContextImage = ContextImage.FromModel(model => ColorImages.For(model.Color)),
                }
            };
        }
    }
}
