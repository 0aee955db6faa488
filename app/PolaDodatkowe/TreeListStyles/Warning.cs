/*
 * Wraps a per-node flag that marks a cell for a warning; RowStyle paints flagged cells with a pale
 * red background. None never flags. FromModel asks the given function only for
 * CustomFieldNodeModel records and returns false otherwise.
 */
using DevExpress.XtraTreeList.Nodes;
using PolaDodatkowe.Models;
using System;

namespace PolaDodatkowe.TreeListStyles
{
    public class Warning
    {
        private readonly Func<TreeListNode, bool> m_HasWarning;

        /// <summary>
        /// Private, so only the factory methods build instances.
        /// </summary>
        private Warning(Func<TreeListNode, bool> hasWarning)
        {
            m_HasWarning = hasWarning;
        }

        public static Warning None()
        {
            return new Warning(_ => false);
        }

        public static Warning FromModel(Func<CustomFieldNodeModel, bool> getErrorMessage)
        {
            return new Warning(node =>
            {
                if (node.TreeList.GetDataRecordByNode(node) is CustomFieldNodeModel model)
                    return getErrorMessage(model);

                return false;
            });
        }

        public bool HasWarning(TreeListNode node)
        {
            return m_HasWarning(node);
        }
    }
}
