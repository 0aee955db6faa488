/*
 * Refreshes a DevExpress TreeList whose records are CustomFieldNodeModel objects and restores each
 * node's expanded state from its model. It then focuses the node whose key equals the model's Id
 * and opens its editor. The cell variant also clears the focused row's Description cell before
 * opening the editor, and the row variant leaves it as it is.
 */
using DevExpress.XtraTreeList;
using PolaDodatkowe.Models;

namespace PolaDodatkowe.Extensions
{
    public static class TreeListExtensions
    {
        /// <summary>
        /// Odświeża dane w TreeList i ustawia focus na znalezionym nodzie
        /// </summary>
        public static void RefreshDataAndSetFocusedCell(this TreeList treeList, CustomFieldNodeModel model)
        {
            treeList.RefreshDataSource();

            // Expansion is applied after the refresh, taken from each record's IsExpanded flag.
            ExpandOrCollapseNodes(treeList);

            var node = treeList.FindNodeByKeyID(model.Id);

            // If no node has that key, nothing is focused and no editor opens.
            if (node != null)
            {
                treeList.SetFocusedNode(node);
                treeList.SetFocusedRowCellValue("Description", string.Empty);
                treeList.ShowEditor();
            }
        }

        /// <summary>
        /// Odświeża dane w TreeList i ustawia focus na znalezionym nodzie
        /// </summary>
        public static void RefreshDataAndSetFocusedRow(this TreeList treeList, CustomFieldNodeModel model)
        {
            treeList.RefreshDataSource();

            ExpandOrCollapseNodes(treeList);

            var node = treeList.FindNodeByKeyID(model.Id);

            if (node != null)
            {
                treeList.SetFocusedNode(node);
                treeList.ShowEditor();
            }
        }

        private static void ExpandOrCollapseNodes(TreeList treeList)
        {
            foreach (var node in treeList.GetNodeList())
            {
                // A node whose record is not a CustomFieldNodeModel is collapsed, the same as a
                // model with IsExpanded false.
                if (treeList.GetDataRecordByNode(node) is CustomFieldNodeModel model && model.IsExpanded)
                {
                    node.Expand();
                }
                else
                {
                    node.Collapse();
                }
            }
        }
    }
}
