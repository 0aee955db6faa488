/*
 * Configures the tree-list row for a custom-field node whose control type is PricingPanel. No node
 * image is set, and every listed column except Description and Properties is locked read-only on
 * WhiteSmoke, including VisibleOnGrid, a column the field styles do not list; Properties gets the
 * pricing panel editor.
 */
using PolaDodatkowe.Models;

namespace PolaDodatkowe.TreeListStyles.CustomFields.Rows
{
    public class PricingPanelRowStyle : RowStyle<CustomFieldNodeModel>
    {
        /// <summary>
        /// Only ControlType is tested, so a PricingPanel model matches whatever its DataType holds.
        /// </summary>
        public PricingPanelRowStyle(RepositoryItems repositoryItems)
            : base(model => model.ControlType == CustomFieldControlType.PricingPanel)
        {
            // DataType gets repositoryItems.None() and IsReadOnly instead of a data type editor
            // with a warning, so unlike the field and column styles this row offers no data type
            // choice.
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
                    RepositoryItem = repositoryItems.EditPricingPanelProperties,
                },
            };
        }
    }
}
