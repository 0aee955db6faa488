/*
 * Passes a tab page and the index it is dragged to. Both properties have public setters, so a
 * handler may change them after construction.
 */
using System;
using DevExpress.XtraTab;

namespace CommonControls
{
    public class TabDragEventArgs : EventArgs
    {
        private int _newIndex;
        private XtraTabPage _tabPage;

        public TabDragEventArgs(XtraTabPage tabPage, int newIndex)
        {
            TabPage = tabPage;
            NewIndex = newIndex;
        }

        public int NewIndex
        {
            get => _newIndex;
            set => _newIndex = value;
        }

        public XtraTabPage TabPage
        {
            get => _tabPage;
            set => _tabPage = value;
        }
    }
}
