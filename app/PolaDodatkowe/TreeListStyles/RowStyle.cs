/*
 * Holds the cell styles for one kind of tree list row and handles the TreeList events forwarded to
 * it: custom cell drawing, state image choice, per-cell editor choice and whether an editor may
 * open. Each handler first looks up the CellStyle whose field name matches the column. If none
 * matches, it uses an empty default style, so an unstyled column draws and edits as the grid
 * would. AppliesTo is the predicate TreeListStyle uses to route a node's model to this row style.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace PolaDodatkowe.TreeListStyles
{
    /// <summary>
    /// Stores styling information for all cells of a specific TreeList row.
    /// </summary>
    /// <typeparam name="TRowModel">The specific model associated with this row's nodes.</typeparam>
    public class RowStyle<TRowModel> where TRowModel : class
    {
        public Func<TRowModel, bool> AppliesTo { get; }

        protected List<CellStyle> CellStyles { get; set; } = new List<CellStyle>();
        protected CellStyle DefaultCellStyle { get; } = new CellStyle(null);
        /// <summary>
        /// The default of -1 keeps the tree list's own state image, because HandleGetStateImage
        /// only assigns non-negative indices.
        /// </summary>
        protected Func<CustomFieldNodeModel, int> NodeImageIndex { get; set; } = _ => -1;

        public RowStyle(Func<TRowModel, bool> appliesTo)
        {
            AppliesTo = appliesTo;
        }

        public void HandleCustomDrawNodeCell(TreeList treeList, CustomDrawNodeCellEventArgs e)
        {
            // Rows whose data record is not a CustomFieldNodeModel are left to default drawing.
            if (treeList.GetDataRecordByNode(e.Node) is CustomFieldNodeModel == false)
                return;

            var cellStyle = GetCellStyle(e.Column);
            if (cellStyle == null)
                return;

            var errorMessage = cellStyle.ErrorMessage.GetErrorMessage(e.Node);
            if (string.IsNullOrEmpty(errorMessage) == false)
            {
                e.EditViewInfo.ErrorIconText = errorMessage;
                e.EditViewInfo.ShowErrorIcon = true;
                e.EditViewInfo.FillBackground = false;
                // Recalculating the view info after changing the error icon settings makes the new
                // icon and text layout take effect in this paint.
                e.EditViewInfo.CalcViewInfo(e.Graphics);
            }
            else
            {
                e.EditViewInfo.ErrorIconText = string.Empty;
                e.EditViewInfo.ShowErrorIcon = false;
                e.EditViewInfo.FillBackground = false;
                e.EditViewInfo.CalcViewInfo(e.Graphics);
            }

            if(cellStyle.BackColor.HasValue)
                (e as CustomDrawEventArgs).Appearance.BackColor = cellStyle.BackColor.Value;

            // This check runs after BackColor, so a warning's pale red background replaces any
            // configured back colour.
            if (cellStyle.Warning.HasWarning(e.Node))
                (e as CustomDrawEventArgs).Appearance.BackColor = Color.FromArgb(255, 194, 186);

            var contextImage = cellStyle.ContextImage.GetContextImage(e.Node);
            if (contextImage != null)
            {
                using (var g = new GraphicsCache((e as CustomDrawEventArgs).Graphics))
                {
                    g.DrawImage(contextImage, (e as CustomDrawEventArgs).Bounds.Left + 4, (e as CustomDrawEventArgs).Bounds.Top + 5);
                }

                // While the cell is focused, the image is also set on the text editor's repository
                // item so the open editor shows it too.
                if (e.Focused)
                    if (cellStyle.RepositoryItem(e.Node) is RepositoryItemTextEdit repositoryItemTextEdit)
                        repositoryItemTextEdit.ContextImage = contextImage;

                if (e.EditViewInfo is TextEditViewInfo textEditViewInfo)
                    textEditViewInfo.ContextImage = contextImage;
            }

            // When a cell has small icons, it is painted entirely here: the icons, the optional
            // error icon and the trimmed text. Setting Handled then stops the default painting.
            if (cellStyle.SmallButtonIcons.Any())
            {
                var graphics = (e as CustomDrawEventArgs).Graphics;
                using (var g = new GraphicsCache(graphics))
                {
                    // Matrix33 scales alpha, so an opacity of 0.5 draws the icons half
                    // transparent.
                    var colorMatrix = new ColorMatrix() { Matrix33 = cellStyle.SmallButtonIconsOpacity };

                    for (var i = 0; i < cellStyle.SmallButtonIcons.Count; i++)
                    {
                        var icon = cellStyle.SmallButtonIcons[i];

                        // Icons line up from the right edge in 16-pixel steps. With Bounds.Right
                        // at 200, icon 0 starts at 184 and icon 1 at 168, each centred vertically.
                        g.DrawImage(icon,
                            new Rectangle(e.Bounds.Right - 16 * (i + 1),
                                e.Bounds.Top + (e.Bounds.Height - icon.Height) / 2,
                                icon.Width,
                                icon.Height),
                            0, 0, icon.Width, icon.Height,
                            colorMatrix);
                    }

                    var textBounds = e.EditViewInfo.GetTextBounds();
                    var x = textBounds.Left;
                    var y = textBounds.Top;
                    // Reserves 20 pixels per icon plus 5. A 200-pixel cell with two icons leaves
                    // 155 pixels for text, minus the error icon width plus 4 when that icon is
                    // shown.
                    var width = e.Bounds.Width - 20 * cellStyle.SmallButtonIcons.Count - 5;
                    var height = textBounds.Height;

                    if (e.EditViewInfo.ShowErrorIcon)
                    {
                        var errorIconSize = e.EditViewInfo.GetErrorIconSize();
                        var spacing = errorIconSize.Width + 4;

                        width -= spacing;

                        g.DrawImage(e.EditViewInfo.GetErrorIcon(),
                            e.Bounds.Left + 3,
                            e.Bounds.Top + (e.Bounds.Height - errorIconSize.Height) / 2);
                    }

                    // Ellipsis trimming and no wrapping keep long text on one line within the
                    // reserved width.
                    g.DrawString(e.CellText,
                        (e as CustomDrawEventArgs).Appearance.Font,
                        (e as CustomDrawEventArgs).Appearance.GetForeBrush(g),
                        new Rectangle(x, y, width, height),
                        new StringFormat()
                        {
                            Trimming = StringTrimming.EllipsisCharacter,
                            FormatFlags = StringFormatFlags.NoWrap,
                            LineAlignment = StringAlignment.Center
                        });

                    (e as CustomDrawEventArgs).Handled = true;
                }
            }
        }

        public void HandleGetStateImage(TreeList treeList, GetStateImageEventArgs e)
        {
            if (treeList.GetDataRecordByNode(e.Node) is CustomFieldNodeModel model)
            {
                var imageIndex = NodeImageIndex(model);
                // A negative index leaves the event's image unchanged.
                if (imageIndex >= 0)
                    e.NodeImageIndex = imageIndex;
            }
        }

        public void HandleGetCustomNodeCellEdit(TreeList treeList, GetCustomNodeCellEditEventArgs e)
        {
            var cellStyle = GetCellStyle(e.Column);
            // Only a non-null editor replaces the column's own, and the default cell style returns
            // null.
            if(cellStyle?.RepositoryItem(e.Node) is RepositoryItem repositoryItem)
                e.RepositoryItem = repositoryItem;
        }

        public void OnShowingEditor(TreeList treeList, CancelEventArgs e)
        {
            var cellStyle = GetCellStyle(treeList.FocusedColumn);
            // Columns without a matching cell style get the default style, which is not read-only,
            // so editing is allowed.
            e.Cancel = cellStyle.IsReadOnly;
        }

        private CellStyle GetCellStyle(DevExpress.XtraTreeList.Columns.TreeListColumn column)
        {
            var cellStyles = CellStyles.Where(x => x.AppliesTo(column)).ToList();
            // Two cell styles with the same field name in one row throw the first time that column
            // is styled.
            if (cellStyles.Count > 1)
                throw new InvalidOperationException("Found multiple cell styles to apply to column [" + column.Caption + "]");

            return cellStyles.SingleOrDefault() ?? DefaultCellStyle;
        }

        public override string ToString()
        {
            return GetType().Name;
        }
    }
}
