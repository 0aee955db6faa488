/*
 * Wraps a per-node function that returns error text for a cell. RowStyle shows an error icon with
 * that text whenever it is non-empty. None always yields null, and FromModel calls the given
 * function only for CustomFieldNodeModel records.
 */
using DevExpress.XtraTreeList.Nodes;
using PolaDodatkowe.Models;
using System;

namespace PolaDodatkowe.TreeListStyles
{
    public class ErrorMessage
    {
        private readonly Func<TreeListNode, string> m_GetErrorMessage;

        /// <summary>
        /// Private, so instances come only from the two factory methods.
        /// </summary>
        private ErrorMessage(Func<TreeListNode, string> getErrorMessage)
        {
            m_GetErrorMessage = getErrorMessage;
        }

        public static ErrorMessage None()
        {
            return new ErrorMessage(_ => null);
        }

        public static ErrorMessage FromModel(Func<CustomFieldNodeModel, string> getErrorMessage)
        {
            return new ErrorMessage(node =>
            {
                if (node.TreeList.GetDataRecordByNode(node) is CustomFieldNodeModel model)
                    return getErrorMessage(model);
                else
                    return null;
            });
        }

        public string GetErrorMessage(TreeListNode node)
        {
            return m_GetErrorMessage(node);
        }
    }
}
