/*
 * Hosts a horizontal strip of document tabs with a fixed settings button at the left edge and an
 * overflow menu button at the right. Tabs are created, activated, renamed, removed and re-laid-out
 * through the public methods, each keyed by a document Guid. Clicks and close requests are passed
 * on as events carrying that Guid. Tabs are ordered by their Left position, not by list order.
 * Tabs whose right edge reaches the overflow zone are not painted; they are offered in a popup
 * menu opened from the overflow button instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Controls;
using BaseClasses.TabManager;
using DevExpress.XtraBars;
using DocumentManager.Interfaces;

namespace DocumentManager
{
    public class DocumentButtonContainer : Panel
    {
        #region fields

        /// <summary>
        /// Every document tab except the settings and overflow buttons; also added to Controls.
        /// Code that needs visual order sorts by Left each time.
        /// </summary>
        private List<DocumentButton> _documentButtons;

        private SolidBrush _brush;

        private Pen _pen;

        private DocumentRightMenuButton _menuButton;
        
        private DocumentSettingsButton _settingsButton;

        /// <summary>
        /// X offset where the first document tab starts, so tabs begin to the right of the settings
        /// button.
        /// </summary>
        private int _tabShift;

        /// <summary>
        /// Designer fields; only popupMenu1 and barManager1 are used outside InitializeComponent,
        /// to build the overflow popup.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private CustomPopupMenu popupMenu1;

        private BarCheckItem barCheckItem1;

        private BarManager barManager1;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        private BarSubItem barButtonItem1;
        #endregion

        #region con/destructor

        public DocumentButtonContainer()
        {
            // Starts at 12 and gets 30 more once the settings button is added below, so the first
            // tab sits at x = 42.
            TabShift = 12;

            _brush = new SolidBrush(Color.FromArgb(235, 236, 239));
            _pen = new Pen(Color.LightGray);
            _documentButtons = new List<DocumentButton>();
            _menuButton = new DocumentRightMenuButton();
            _menuButton.DocumentIcon = ImageResources.GetImageDh();
            _menuButton.DocumentButtonClick += _menuButton_DocumentButtonClick;
            _menuButton.Visible = false;
            InitializeComponent();
            Controls.Add(_menuButton);
            //设置不闪烁
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            
            // Fixed 34x30 button at (3,3); it is not in _documentButtons, so layout, overflow and
            // Count ignore it.
            _settingsButton = new DocumentSettingsButton();
            _settingsButton.DocumentIcon = ImageResources.GetImageK();
            _settingsButton.DocumentButtonClick += _settingsButton_DocumentButtonClick;
            _settingsButton.Visible = true;
            _settingsButton.Width = 34;
            _settingsButton.Height = 30;
            _settingsButton.Left = 3;
            _settingsButton.Top = 3;
            _settingsButton.SetShowIcon(true);
            TabShift += 30;
            Controls.Add(_settingsButton);
        }

        #endregion

        #region declarations

        /// <summary>
        /// Counts document tabs only, not the settings or overflow buttons.
        /// </summary>
        public int Count => _documentButtons.Count;

        protected override CreateParams CreateParams
        {
            get
            {
                var result = base.CreateParams;
                // Adds one extended window style bit to the base parameters, read when the window
                // handle is created.
                result.ExStyle |= 0x02000000;
                return result;
            }
        }

        public int TabShift
        {
            get
            {
                return _tabShift;
            }
            set
            {
                _tabShift = value;
            }
        }

        #endregion

        #region events

        public event EventHandler<DocumentButtonClickedEventArgs> DocumentButtonClicked;
        public event EventHandler<DocumentButtonClosedEventArgs> DocumentButtonClosed;

        public event EventHandler<DocumentButtonClickedEventArgs> SettingsClicked;

        #endregion
        #region override

        /// <summary>
        /// Disposes every tab and sets the list to null; OnResize checks for that null because a
        /// resize can still arrive during teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            _brush?.Dispose();
            _pen?.Dispose();

            if (_documentButtons != null)
            {
                foreach (var documentButton in _documentButtons)
                    documentButton.Dispose();

                _documentButtons = null;
            }

            base.Dispose(disposing);
        }
        #endregion
        #region event implementation
        /// <summary>
        /// Passes on the clicked tab's Guid. The tab itself is not activated here; that happens
        /// only when DocumentButtonActivate is called.
        /// </summary>
        private void DocumentButton_DocumentButtonClick(object sender, EventArgs e)
        {
            var documentButton = (DocumentButton)sender;
            if (DocumentButtonClicked != null)
            {
                DocumentButtonClicked(this, new DocumentButtonClickedEventArgs { DocumentGuid = documentButton.DocumentGuid });
            }
        }

        /// <summary>
        /// Raises only the event; the tab stays in place until DocumentButtonRemove is called for
        /// that Guid.
        /// </summary>
        private void DocumentButton_Close(object sender, EventArgs e)
        {
            var documentButton = (DocumentButton)sender;
            if (DocumentButtonClosed != null)
            {
                DocumentButtonClosed(this, new DocumentButtonClosedEventArgs { DocumentGuid = documentButton.DocumentGuid });
            }
        }

        /// <summary>
        /// Lists every tab whose Right is at or past Width - Consts.RightMenuButtonWidth, the ones
        /// OnPaint skips, in left-to-right order. Each menu item raises DocumentButtonClicked with
        /// that tab's Guid, just like a direct click.
        /// </summary>
        private void _menuButton_DocumentButtonClick(object sender, EventArgs e)
        {
            var leftButons = _documentButtons.Where(i => i.Right >= Width - Consts.RightMenuButtonWidth)
                .OrderBy(i => i.Left).ToList();

            popupMenu1.ItemLinks.Clear();
            foreach (var docButton in leftButons)
            {
                var barButtonItem = new BarButtonItem(barManager1, docButton.Text, -1);
                barButtonItem.Glyph = docButton.DocumentIcon;
                barButtonItem.ItemClick += (a, b) =>
                {
                    if (DocumentButtonClicked != null)
                    {
                        DocumentButtonClicked(
                            this, new DocumentButtonClickedEventArgs { DocumentGuid = docButton.DocumentGuid });
                    }
                };
                popupMenu1.ItemLinks.Add(barButtonItem);
            }

            // The popup is placed after the last tab that still fits, level with this control's
            // Bottom.
            var button = _documentButtons.Where(i => i.Right < Width - Consts.RightMenuButtonWidth).OrderBy(i => i.Left)
                .Last();

            popupMenu1.ShowPopup(barManager1, PointToScreen(new Point(button.Right + Consts.RightMenuButtonWidth + 2, Bottom)));
        }

        private void _settingsButton_DocumentButtonClick(object sender, EventArgs e)
        {
            if (this.SettingsClicked != null)
            {
                this.SettingsClicked(this, new DocumentButtonClickedEventArgs { DocumentGuid = this._settingsButton.DocumentGuid });
            }
        }
        #endregion
        #region event operators

        /// <summary>
        /// Paints background, bottom border, settings button, the tabs that fit, then the overflow
        /// button if shown, so later items draw over earlier ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(_brush, 0, 0, Width, Height);
            e.Graphics.DrawLine(_pen, 0, Height - 1, Width, Height - 1);
            // A tab fits only if its Right is strictly less than Width -
            // Consts.RightMenuButtonWidth; OnResize and the popup use the same cut-off.
            var sortedButtons = _documentButtons.Where(i => i.Right < Width - Consts.RightMenuButtonWidth).OrderBy(i => i.Left).ToList();
            _settingsButton.Draw(e.Graphics);
            foreach (var documentButton in sortedButtons)
            {
                documentButton.Draw(e.Graphics);
            }

            if (_menuButton.Visible)
            {
                _menuButton.Draw(e.Graphics);
            }
        }
        /// <summary>
        /// Moves the overflow button to sit one pixel after the last tab that fits, at full control
        /// height. If no tab fits, the button keeps its previous position and visibility.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_documentButtons != null && _documentButtons.Any())
            {
                var lastLeftButton = _documentButtons.Where(i => i.Right < Width - Consts.RightMenuButtonWidth)
                    .OrderBy(i => i.Left).LastOrDefault();
                if (lastLeftButton != null)
                {
                    _menuButton.Top = 0;
                    _menuButton.Left = lastLeftButton.Right + 1;
                    _menuButton.MinimumSize = new Size(0, 0);
                    _menuButton.Width = Consts.RightMenuButtonWidth;
                    _menuButton.Height = Height;
                    // Shown only while at least one tab reaches the overflow zone; otherwise it
                    // stays hidden even though it has been repositioned.
                    _menuButton.Visible = _documentButtons.Any(i => i.Right >= Width - Consts.RightMenuButtonWidth);
                    _menuButton.SetShowIcon(true);
                }
            }
            Invalidate();
        }
        #endregion
        #region interface implementation

        /// <summary>
        /// Marks every tab inactive, then marks the one with the document's Guid active. A Guid
        /// with no tab makes First throw.
        /// </summary>
        public void DocumentButtonActivate(NestedableDocumentDescription document)
        {
            _documentButtons.ForEach(i => i.State = DocumentButtonState.Inactive);
            _documentButtons.First(i => i.DocumentGuid == document.Guid).State = DocumentButtonState.Active;
            Invalidate(true);
        }

        /// <summary>
        /// Builds a tab for the document and appends it to the right of the current rightmost tab.
        /// Main-menu documents get the icon-only DocumentMainMenuButton at width 45; others get
        /// Consts.ButtonWidth.
        /// </summary>
        public void DocumentButtonCreate(NestedableDocumentDescription document)
        {
            var documentButton = new DocumentButton();
            if (document.IsMainMenu)
                documentButton = new DocumentMainMenuButton();
            else
                documentButton = new DocumentButton();

            documentButton.TextAlignment = document.TextAlignment;
            documentButton.Tint = document.Tint;
            documentButton.Text = document.Name;
            documentButton.DocumentGuid = document.Guid;
            documentButton.DocumentIcon = document.Image;
            documentButton.CanClose = document.CanClose;
            documentButton.HideButton = document.HideButton;
            // A width of 0 takes up no space, so the next tab is placed at the same x.
            if (document.HideButton)
            {
                //如果按钮是隐藏的，就把宽度设置为0
                documentButton.MinimumSize = new Size(0, 0);
                documentButton.Width = 0;
            }
            else if (document.IsMainMenu)
                documentButton.Width = 45;
            else
                documentButton.Width = this.GetTabWidth(documentButton.Text);
            documentButton.Height = Height;

            documentButton.DocumentButtonClick += DocumentButton_DocumentButtonClick;
            documentButton.Close += DocumentButton_Close;
            // The first tab starts at TabShift; later ones start exactly at the rightmost tab's
            // Right, with no gap.
            var lastDocButton = _documentButtons.OrderBy(i => i.Left).LastOrDefault();
            if (lastDocButton == null)
                documentButton.Location = new Point(TabShift, 0);
            else
                documentButton.Location = new Point(lastDocButton.Right, 0);

            _documentButtons.Add(documentButton);
            Controls.Add(documentButton);
        }

        /// <summary>
        /// Detaches, removes and disposes the tab, then packs the remaining tabs edge to edge from
        /// TabShift. The group gaps and 1-pixel spacing that Reorder applies are not rebuilt here.
        /// </summary>
        public void DocumentButtonRemove(NestedableDocumentDescription document)
        {
            var documentButton = _documentButtons.Find(i => i.DocumentGuid == document.Guid);

            Controls.Remove(documentButton); //从容器中移除document
            _documentButtons.Remove(documentButton); //从列表中删除
            documentButton.Dispose(); //显式释放资源

            var lst = _documentButtons.OrderBy(i => i.Left).ToArray();
            if (lst.Length != 0)
            {
                //为了对齐
                lst[0].Left = TabShift;
                for (var i = 1; i < lst.Length; i++) //重新定位
                {
                    lst[i].Left = lst[i - 1].Right;
                }
            }
        }

        /// <summary>
        /// Picks the tab to the right of the given one, or failing that the nearest one to its
        /// left. Example: tabs at x 42, 162, 282; for 162 it returns the tab at 282, for 282 the
        /// one at 162, and for a lone tab Guid.Empty.
        /// </summary>
        public Guid GetNextDocumentGuid(NestedableDocumentDescription document)
        {
            var documentButton = _documentButtons.Find(i => i.DocumentGuid == document.Guid);
            var documentButtonPos = _documentButtons.OrderBy(i => i.Left);
            var documentButton2 = documentButtonPos.FirstOrDefault(i => i.Left > documentButton.Left) ??
                                  documentButtonPos.LastOrDefault(i => i.Left < documentButton.Left);
            return documentButton2?.DocumentGuid ?? Guid.Empty;
        }

        /// <summary>
        /// Lays tabs out again in the main menu's tab order, copying name, tint, icon and title
        /// visibility from each matching menu tab into both the description and the button. Each
        /// document Guid must exist in the tab order, the menu tabs and the current tabs.
        /// </summary>
        public void Reorder(List<NestedableDocumentDescription> documents)
        {
            Dictionary<Guid, int> tabOrder;
            List<TabDescription> menuTabs;

            // The order and menu list are read inside the using block, before the resolved service
            // is disposed.
            using (var service = DependencyContainer.Resolve<IMainMenuManager>())
            {
                var menuInterface = service.Instance;
                tabOrder = menuInterface.GetMenuTabOrder();
                menuTabs = menuInterface.Menu;
            }

            // Indexing tabOrder throws if a document has no entry; documents are sorted by the
            // order value, ascending.
            var pairs = documents.Select(i => new Tuple<NestedableDocumentDescription, int>(i, tabOrder[i.Guid]))
                .OrderBy(j => j.Item2);
            var xPos = TabShift;
            var prevTabGroup = false;
            foreach (var doc in pairs.Select(i => i.Item1).ToList())
            {
                var docButton = _documentButtons.Find(i => i.DocumentGuid == doc.Guid);
                var tabDescription = menuTabs.First(i => i.Guid == doc.Guid);

                doc.Name = tabDescription.Name;
                doc.Tint = tabDescription.Tint;
                doc.SetShowIcon(tabDescription.IsIconVisible);
                doc.SetShowText(tabDescription.IsTitleVisible);
                docButton.SetShowIcon(tabDescription.IsIconVisible);
                docButton.SetShowText(tabDescription.IsTitleVisible);
                docButton.Text = tabDescription.Name;
                docButton.Tint = tabDescription.Tint;
                docButton.TextAlignment = tabDescription.TextAlignment == enTextAlignment.Default
                    ? DocumentTextAlignment.Default
                    : DocumentTextAlignment.Center;

                // Titled tabs get Consts.ButtonWidth; icon-only tabs a fixed 41.
                if (tabDescription.IsTitleVisible)
                    docButton.Width = GetTabWidth(docButton.Text);
                else
                    docButton.Width = 41;

                // A 10-pixel gap goes before a tab marked BeginGroupBeforeTab unless the previous
                // tab already left one after itself, so two gaps never stack. Example: xPos 42 and
                // a group-start tab give Left 52; a 41-wide tab then ends at 93, and xPos becomes
                // 94, or 104 with BeginGroupAfterTab.
                docButton.Left = xPos + (!prevTabGroup && tabDescription.BeginGroupBeforeTab ? 10 : 0);

                xPos = docButton.Right + 1 + (tabDescription.BeginGroupAfterTab ? 10 : 0);

                prevTabGroup = tabDescription.BeginGroupAfterTab;
            }

            Invalidate(true);
        }

        public void UpdateTitleAndIcon(NestedableDocumentDescription document)
        {
            var documentButton = _documentButtons.First(i => i.DocumentGuid == document.Guid);
            documentButton.Text = document.Name;
            documentButton.DocumentIcon = document.Image;
            Invalidate(true);
        }

        /// <summary>
        /// Every titled tab gets the same width, Consts.ButtonWidth; the text argument does not
        /// affect it.
        /// </summary>
        private int GetTabWidth(string s)
        {
            return Consts.ButtonWidth;
        }

        #endregion

        /// <summary>
        /// Designer setup. barManager1 is bound to this control so the popup menu and the items
        /// built in the overflow handler belong to it; the initial size is 320x30.
        /// </summary>
        private void InitializeComponent()
        {
            popupMenu1 = new CustomPopupMenu();
            barManager1 = new BarManager();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonItem1 = new BarSubItem();
            barCheckItem1 = new BarCheckItem();
            ((System.ComponentModel.ISupportInitialize) popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) barManager1).BeginInit();
            SuspendLayout();
            // 
            // popupMenu1
            // 
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] {barButtonItem1, barCheckItem1});
            barManager1.MaxItemId = 39;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(320, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 30);
            barDockControlBottom.Size = new Size(320, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Size = new Size(0, 30);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(320, 0);
            barDockControlRight.Size = new Size(0, 30);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Alignment = BarItemLinkAlignment.Right;
            barButtonItem1.Caption = "  Dummy     ";
            barButtonItem1.Id = 7;
            barButtonItem1.ImageIndex = 10;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            // 
            // barCheckItem1
            // 
            barCheckItem1.Caption = "Custom Design";
            barCheckItem1.Id = 36;
            barCheckItem1.Name = "barCheckItem1";
            // 
            // DocumentButtonContainer
            // 
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Size = new Size(320, 30);
            ((System.ComponentModel.ISupportInitialize) popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize) barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
