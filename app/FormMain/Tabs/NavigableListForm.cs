using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using DocumentManager;
using DocumentManager.Interfaces;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs
{
    /// <summary>
    /// A module tab holding one list over a navigable (FKontrahenci, FProjekty, FOferty), in the
    /// pattern of FPracownicy: a side panel of links, the grid, and new/edit through the module's
    /// editor. Data is loaded on the first activation.
    /// </summary>
    public abstract class NavigableListForm : BaseNestedableForm, INestedableForm, INewDocument, ISearchable, INestedableDocument
    {
        bool wasActivated;
        bool hasDataChanged;
        bool loadingSettings;
        readonly Color tint;
        readonly IRefreshNeededNotifier refreshNeededNotifier;

        /// <param name="notifier">Told of each change (null for a page nested in a module).</param>
        /// <param name="columns">Pairs of field name and caption, in the order shown.</param>
        protected NavigableListForm(IRefreshNeededNotifier notifier, INavigable source, string guid, string text, Color tint, string[][] columns)
        {
            refreshNeededNotifier = notifier;
            this.tint = tint;
            InitializeComponent();
            Guid = new Guid(guid);
            Text = text;

            grid.NavigableSource = source;
            grid.RowNew += (s, e) => NewDocument();
            grid.RowEdit += (s, e) => EditDocument();
            grid.DisablePortioning();
            grid.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            var gridColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                gridColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn
                {
                    FieldName = columns[i][0], Name = columns[i][0], Caption = columns[i][1], Visible = true, VisibleIndex = i
                };
            }
            ((System.Collections.CollectionBase)grid.GridView.Columns).Clear();
            grid.GridView.Columns.AddRange(gridColumns);
        }

        protected CommonControls.TortazoNavigableDataGridControl Grid => grid;

        /// <summary>
        /// Shows the module's editor for a new document (id null) or the given one; true when the
        /// user saved.
        /// </summary>
        protected abstract bool ShowEditor(int? id);

        /// <summary>
        /// Adds a link below the ones added before (image 0: add, 1: edit, 2: delete).
        /// </summary>
        protected void AddLink(string text, int imageIndex, Action action)
        {
            var link = new CommonControls.TortazoLinkLabelIcon
            {
                Dock = DockStyle.Top, IconMargin = 0, ImageCollection = imageCollection1, ImageIndex = imageIndex,
                LinkMargin = 6, LinkText = text, Size = new Size(202, 23)
            };
            link.LinkClicked += (s, e) => action();
            finePanel1.Controls.Add(link);
            link.BringToFront();
        }

        protected void NewDocument()
        {
            try
            {
                if (ShowEditor(null))
                    hasDataChanged = true;
                refreshNeededNotifier?.RefreshNeeded();
                RefreshForm();
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        protected void EditDocument()
        {
            try
            {
                // A negative index means no row is selected, so there is nothing to edit.
                if (grid.CurrentRowIndex < 0)
                    return;
                if (ShowEditor(grid.CurrentRowId))
                    hasDataChanged = true;
                refreshNeededNotifier?.RefreshNeeded();
                RefreshForm();
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        protected void DeleteDocument(string question)
        {
            try
            {
                if (grid.CurrentRowIndex < 0)
                    return;
                if (DH.ShowQuestion(question) == DialogResult.Yes)
                {
                    grid.DeleteCurrentRow();
                    hasDataChanged = true;
                }
                refreshNeededNotifier?.RefreshNeeded();
                RefreshForm();
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        private void RefreshForm()
        {
            if (CCommonSettings.DisableDataRefresh || loadingSettings)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                if (hasDataChanged)
                {
                    hasDataChanged = false;
                    grid.RefreshData();
                }
                else
                {
                    // The same row stays selected after the first portion is read again.
                    var currentId = grid.CurrentRowId;
                    grid.FirstPortion();
                    grid.FindRow(currentId);
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region INestedableDocument

        public Color Tint => tint;

        public DocumentTextAlignment TextAlignment => DocumentTextAlignment.PageTitle;

        public void DocumentInitialized()
        {
            LoadSettings();
        }

        public void DocumentActivated()
        {
            if (!wasActivated)
            {
                RefreshData();
                wasActivated = true;
            }
        }

        public void DocumentDeactivated()
        {
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }

        #endregion INestedableDocument

        public void RefreshData(object parameters = null)
        {
            RefreshForm();
        }

        public void LoadSettings()
        {
            loadingSettings = true;
            grid.LoadSettings();
            grid.DisablePortioning();
            grid.EnableExportToXlsx();
            loadingSettings = false;
        }

        public void SaveSettings()
        {
            grid.SaveSettings();
        }

        public void Search()
        {
            grid.ToggleSearchPanel();
        }

        public void CallNewDocument()
        {
            NewDocument();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private CommonControls.FinePanel finePanel1;
        private CommonControls.TortazoNavigableDataGridControl grid;
        private DevExpress.Utils.ImageCollection imageCollection1;

        private void InitializeComponent()
        {
            components = new Container();
            finePanel1 = new CommonControls.FinePanel();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            grid = new CommonControls.TortazoNavigableDataGridControl();
            finePanel1.SuspendLayout();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)grid).BeginInit();
            SuspendLayout();
            // 
            // imageCollection1
            // 
            imageCollection1.AddImage(Resources.Dodaj);
            imageCollection1.AddImage(Resources.Details);
            imageCollection1.AddImage(Resources.Usun);
            // 
            // finePanel1
            // 
            finePanel1.BorderColor = Color.FromArgb(127, 157, 185);
            finePanel1.BorderMargin = 8;
            finePanel1.ButtonVisible = false;
            finePanel1.Dock = DockStyle.Left;
            finePanel1.HeaderText = string.Empty;
            finePanel1.HeaderVisible = false;
            finePanel1.Name = "finePanel1";
            finePanel1.Padding = new Padding(8, 8, 0, 0);
            finePanel1.PanelType = CommonControls.EFinePanelType.Transparent;
            finePanel1.Size = new Size(210, 480);
            finePanel1.TabIndex = 18;
            // 
            // grid
            // 
            grid.Dock = DockStyle.Fill;
            grid.Name = "grid";
            grid.Size = new Size(430, 480);
            grid.TabIndex = 30;
            // 
            // NavigableListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 480);
            Controls.Add(grid);
            Controls.Add(finePanel1);
            Name = GetType().Name;
            finePanel1.ResumeLayout(false);
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)grid).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
