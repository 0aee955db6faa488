/*
 * Attaches styling to a TreeList by subscribing to its drawing, state image and editor events and
 * forwarding each one to the row style chosen for the node's data record. At most one RowStyle may
 * match a record. Records of another type, or with no match, use a catch-all default. It also
 * makes edits post to the data source as each value changes, not only when the editor closes.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PolaDodatkowe.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PolaDodatkowe.TreeListStyles
{
    /// <summary>
    /// Base class that applies styling to a TreeList control.
    /// </summary>
    /// <typeparam name="TRowModel">The specific model in the TreeList</typeparam>
    public abstract class TreeListStyle<TRowModel> : ITreeListStyle where TRowModel : class
    {
        protected List<RowStyle<TRowModel>> RowStyles { get; } = new List<RowStyle<TRowModel>>();
        protected RowStyle<TRowModel> DefaultRowStyle { get; } = new RowStyle<TRowModel>(_ => true);
        protected ImageCollection StateImageList { get; } = new ImageCollection();

        /// <summary>
        /// Each call adds another set of handlers, so apply a style once per TreeList.
        /// </summary>
        public void ApplyTo(TreeList treeList)
        {
            treeList.StateImageList = StateImageList;

            treeList.GetStateImage += (_, e) => OnGetStateImage(treeList, e);
            treeList.CustomDrawNodeCell += (_, e) => OnCustomDrawNodeCell(treeList, e);
            treeList.CustomNodeCellEdit += (_, e) => OnCustomNodeCellEdit(treeList, e);
            treeList.ShowingEditor += (_, e) => OnShowingEditor(treeList, e);
            // The editor hook is rebuilt on every ShownEditor, because each opened editor is
            // hooked separately.
            treeList.ShownEditor += (_, e) => EnsureEditValuePostedImmediately(treeList);
        }

        private void EnsureEditValuePostedImmediately(TreeList treeList)
        {
            var editor = treeList.ActiveEditor;
            // Declared before assignment so each lambda can unsubscribe the other, and itself,
            // once the editor hides. Without that, handlers would accumulate across edits.
            EventHandler onEditValueChanged = null;
            EventHandler onHiddenEditor = null;
            onHiddenEditor = (o, e) =>
            {
                editor.EditValueChanged -= onEditValueChanged;
                treeList.HiddenEditor -= onHiddenEditor;
            };
            onEditValueChanged = (o, e) =>
            {
                // Posting at once pushes each change to the record. Image combo editors then
                // close, and refreshing the node redraws cells whose style depends on the new
                // value.
                treeList.PostEditor();

                if (treeList.ActiveEditor?.Properties is DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
                    treeList.CloseEditor();

                treeList.RefreshNode(treeList.FocusedNode);
            };
            editor.EditValueChanged += onEditValueChanged;
            treeList.HiddenEditor += onHiddenEditor;
        }

        private void OnShowingEditor(TreeList treeList, CancelEventArgs e)
        {
            GetRowStyleFor(treeList.FocusedNode).OnShowingEditor(treeList, e);
        }

        private void OnCustomNodeCellEdit(TreeList treeList, GetCustomNodeCellEditEventArgs e)
        {
            GetRowStyleFor(e.Node).HandleGetCustomNodeCellEdit(treeList, e);
        }

        private void OnGetStateImage(TreeList treeList, GetStateImageEventArgs e)
        {
            GetRowStyleFor(e.Node).HandleGetStateImage(treeList, e);
        }

        private void OnCustomDrawNodeCell(TreeList treeList, CustomDrawNodeCellEventArgs e)
        {
            GetRowStyleFor(e.Node).HandleCustomDrawNodeCell(treeList, e);
        }

        private RowStyle<TRowModel> GetRowStyleFor(TreeListNode node)
        {
            // A record of another type becomes null here, which matches no style and yields
            // DefaultRowStyle.
            return GetRowStyleFor(node.TreeList.GetDataRecordByNode(node) as TRowModel);
        }

        private RowStyle<TRowModel> GetRowStyleFor(TRowModel model)
        {
            // Every style is tested, so two overlapping predicates throw rather than letting list
            // order decide.
            var appliedStyles = RowStyles.Where(style => model != null && style.AppliesTo(model)).ToList();
            if (appliedStyles.Count > 1)
                throw new InvalidOperationException("Found multiple styles to apply to a row.");

            return appliedStyles.SingleOrDefault() ?? DefaultRowStyle;
        }
    }
}
