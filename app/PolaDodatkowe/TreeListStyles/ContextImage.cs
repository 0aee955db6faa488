/*
 * Wraps a per-node function that supplies a small image drawn at the left of a cell. Instances
 * come only from None, which yields no image, or from FromModel, which reads the node's data
 * record.
 */
using DevExpress.XtraTreeList.Nodes;
using PolaDodatkowe.Models;
using System;
using System.Drawing;

namespace PolaDodatkowe.TreeListStyles
{
    public class ContextImage
    {
        private readonly Func<TreeListNode, Image> m_GetImage;

        private ContextImage(Func<TreeListNode, Image> getImage)
        {
            m_GetImage = getImage;
        }

        public static ContextImage None()
        {
            return new ContextImage(_ => null);
        }

        public static ContextImage FromModel(Func<CustomFieldNodeModel, Image> getImage)
        {
            return new ContextImage(node =>
            {
                // Records that are not CustomFieldNodeModel get no image and never reach the
                // callback.
                if (node.TreeList.GetDataRecordByNode(node) is CustomFieldNodeModel model)
                    return getImage(model);
                else
                    return null;
            });
        }

        public Image GetContextImage(TreeListNode node)
        {
            return m_GetImage(node);
        }
    }
}
