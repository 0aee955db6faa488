/*
 * Sets up the custom fields tree list by registering three state icons and one row style per kind
 * of custom field node, all sharing the same RepositoryItems editors. When the style is applied to
 * a TreeList, the base class picks the row style whose AppliesTo matches each node's model. Nodes
 * that no style claims use a default style.
 */
using DevExpress.XtraTreeList;
using PolaDodatkowe.Models;
using PolaDodatkowe.Properties;

namespace PolaDodatkowe.TreeListStyles.CustomFields
{
    /// <summary>
    /// Applies style to the Custom fields TreeList.
    /// </summary>
    public class CustomFieldsTreeListStyle : TreeListStyle<CustomFieldNodeModel>
    {
        protected RepositoryItems RepositoryItems { get; }

        public CustomFieldsTreeListStyle(RepositoryItems repositoryItems)
        {
            RepositoryItems = repositoryItems;

            // Positions 0, 1 and 2 are the state image indices a row style's NodeImageIndex can
            // return. Reordering these inserts changes which icon each row shows.
            StateImageList.InsertImage(Resources.show_16x16, "show_16x16", typeof(Resources), 0);
            StateImageList.InsertImage(Resources.hide_16x16, "hide_16x16", typeof(Resources), 1);
            StateImageList.InsertImage(Resources.selecttablecolumn_16x16, "selecttablecolumn_16x16", typeof(Resources), 2);

            // Each model must match at most one of these styles, because the base class throws
            // when several apply. The order in which they are added does not decide precedence.
            RowStyles.Add(new Rows.PredefinedTabPageRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.TabPageRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.TableRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.TableColumnRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.ResourceTableColumnRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.PricingPanelRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.TableGroupRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.SeparatorRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.ResourceFieldRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.AttachmentFieldRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.ImageFieldRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.FieldRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.TextFieldRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.FlagFieldRowStyle(RepositoryItems));
            RowStyles.Add(new Rows.PrintTemplateFieldRowStyle(RepositoryItems));
        }
    }
}
