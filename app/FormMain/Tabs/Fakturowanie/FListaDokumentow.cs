using System;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using DatabaseLibraries;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// A register of one kind of document nested in FFakturowanie: the document list over its
    /// navigable, with links for a new document, editing and deleting the selected one.
    /// </summary>
    public abstract class FListaDokumentow : BaseNestedableForm, INestedableForm, INewDocument, ISearchable
    {
        private bool settingsLoading;
        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoNavigableDataGridControl grid;
        private CommonControls.FinePanel finePanel1;

        /// <param name="kolumny">Caption and column name pairs, in display order.</param>
        protected FListaDokumentow(BaseNavigable zrodlo, string tytul, Guid guid, string opisDokumentu, params string[] kolumny)
        {
            InitializeComponent(opisDokumentu);

            Text = tytul;
            Guid = guid;

            grid.NavigableSource = zrodlo;
            grid.RowNew += (s, e) => NewDocument();
            grid.RowEdit += (s, e) => EditDocument();
            grid.RowDelete += (s, e) => DeleteDocument();
            grid.DisableGrouping();

            grid.GridView.Columns.Clear();
            for (int i = 0; i + 1 < kolumny.Length; i += 2)
            {
                var kolumna = grid.GridView.Columns.AddVisible(kolumny[i + 1]);
                kolumna.Caption = kolumny[i];
                kolumna.Name = kolumny[i + 1];
            }
        }

        /// <summary>Opens the editor for a new document.</summary>
        protected abstract void Nowy();

        /// <summary>Opens the editor with the document of the given id.</summary>
        protected abstract void Edytuj(int id);

        /// <summary>Deletes the document of the given id.</summary>
        protected abstract void Usun(int id);

        private void NewDocument()
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            Nowy();
        }

        private void EditDocument()
        {
            if (grid.CurrentRowIndex < 0)
                return;

            Edytuj(grid.CurrentRowId);
        }

        /// <summary>
        /// Resolves the editor FakturyMain registers for T, lets przygotuj set it up, shows it and
        /// reloads the list when it is confirmed.
        /// </summary>
        protected void PokazEdytor<T>(Action<T> przygotuj) where T : class, BaseClasses.Interfaces.Functional.IShowableDialog
        {
            try
            {
                using (var edytor = BaseClasses.DependencyResolver.DependencyContainer.Resolve<T>())
                {
                    przygotuj(edytor.Instance);
                    if (edytor.Instance.ShowDialog(this) == DialogResult.OK)
                        grid.RefreshData();
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        private void DeleteDocument()
        {
            if (grid.CurrentRowIndex < 0)
                return;

            try
            {
                if ("Czy na pewno chcesz usunąć zaznaczony dokument?".ShowQuestion() == DialogResult.Yes)
                {
                    Usun(grid.CurrentRowId);
                    grid.RefreshData();
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh || settingsLoading)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                var currentId = grid.CurrentRowId;
                grid.FirstPortion();
                grid.FindRow(currentId);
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

        public void LoadSettings()
        {
            settingsLoading = true;
            grid.LoadSettings();
            settingsLoading = false;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent(string opisDokumentu)
        {
            components = new System.ComponentModel.Container();
            finePanel1 = new CommonControls.FinePanel();
            grid = new CommonControls.TortazoNavigableDataGridControl();
            var linkNew = new CommonControls.TortazoLinkLabelIcon();
            var linkEdit = new CommonControls.TortazoLinkLabelIcon();
            var linkDelete = new CommonControls.TortazoLinkLabelIcon();
            finePanel1.SuspendLayout();
            SuspendLayout();

            linkNew.Dock = DockStyle.Top;
            linkNew.LinkText = "Dodaj " + opisDokumentu;
            linkNew.Size = new Size(202, 23);
            linkNew.LinkClicked += (s, e) => NewDocument();
            linkEdit.Dock = DockStyle.Top;
            linkEdit.LinkText = "Edytuj " + opisDokumentu;
            linkEdit.Size = new Size(202, 23);
            linkEdit.LinkClicked += (s, e) => EditDocument();
            linkDelete.Dock = DockStyle.Top;
            linkDelete.LinkText = "Usuń " + opisDokumentu;
            linkDelete.Size = new Size(202, 23);
            linkDelete.LinkClicked += (s, e) => DeleteDocument();

            finePanel1.Controls.Add(linkDelete);
            finePanel1.Controls.Add(linkEdit);
            finePanel1.Controls.Add(linkNew);
            finePanel1.Dock = DockStyle.Left;
            finePanel1.HeaderVisible = false;
            finePanel1.ButtonVisible = false;
            finePanel1.Padding = new Padding(8, 8, 0, 0);
            finePanel1.PanelType = CommonControls.EFinePanelType.Transparent;
            finePanel1.Size = new Size(210, 480);

            grid.Dock = DockStyle.Fill;
            grid.Name = "grid";

            ClientSize = new Size(640, 480);
            Controls.Add(grid);
            Controls.Add(finePanel1);
            finePanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
