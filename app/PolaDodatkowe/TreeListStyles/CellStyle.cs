/*
 * Describes how one column's cells are drawn and edited within a row style. RowStyle finds it by
 * the column's field name and reads it while painting, choosing an editor and deciding whether an
 * editor may open.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PolaDodatkowe.TreeListStyles
{
    /// <summary>
    /// Stores style information associated with a single cell.
    /// </summary>
    public class CellStyle
    {
        public string FieldName { get; }
        public Color? BackColor { get; set; }
        public ErrorMessage ErrorMessage { get; set; }
        public Warning Warning { get; set; }
        public bool IsReadOnly { get; set; }
        public List<Image> SmallButtonIcons { get; }
        public float SmallButtonIconsOpacity { get; set; }
        public Func<TreeListNode, RepositoryItem> RepositoryItem { get; set; }
        public ContextImage ContextImage { get; set; }

        public CellStyle(string fieldName)
        {
            FieldName = fieldName;
            SmallButtonIcons = new List<Image>();
            // Opacity 1.0 draws the icons fully opaque. RowStyle places this value in the alpha
            // entry of a colour matrix.
            SmallButtonIconsOpacity = 1.0f;

            // Returning null keeps the column's own editor, because RowStyle only swaps the editor
            // when this returns something other than null.
            RepositoryItem = _ => null;
            ContextImage = TreeListStyles.ContextImage.None();
            ErrorMessage = TreeListStyles.ErrorMessage.None();
            Warning = TreeListStyles.Warning.None();
        }

        public bool AppliesTo(TreeListColumn column)
        {
            // This is an exact, case-sensitive match on field name. RowStyle throws if two styles
            // in one row match the same column.
            return column.FieldName == FieldName;
        }

        public override string ToString()
        {
            return FieldName + " cell style";
        }
    }
}
