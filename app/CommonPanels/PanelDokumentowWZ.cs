/*
 * Links warehouse documents to an invoice through two grids: the upper grid lists documents
 * already assigned and the lower grid lists those still free, both read from one
 * WzDocumentCollection. The assign and unassign buttons act on the focused row of the lower or
 * upper grid, call the collection, rebind the lower grid and then raise AfterAssign or
 * AfterUnassign for the hosting form. Inicjuj must run before any button or double-click, because
 * it loads both the collection and the WZPersistentManager and supplies the access delegates the
 * handlers call. ZapiszDokumentyWZ later hands the stored pricing panel and the sales document to
 * the persistent manager to save the links.
 */
namespace CommonPanels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Enums;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Models;
    using CommonControls;
    using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
    using DatabaseLibraries.Helpers;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class PanelDokumentowWZ : UserControl
    {
        /// <summary>
        /// Kept from Inicjuj only so that ZapiszDokumentyWZ can pass it to SynchronizeWzLinks.
        /// </summary>
        private CNowaWycenaFaktury cNowaWycenaFaktury;
        /// <summary>
        /// Null until Inicjuj sets it, and every edit handler calls it unguarded, so a click before
        /// Inicjuj throws a NullReferenceException.
        /// </summary>
        private Func<bool> hasAccessToEdit = null;
        private Func<bool> hasAccessToPrint = null;
        private bool isReadOnly = false;
        /// <summary>
        /// Single in-memory model behind both grids; assign, unassign, order loading and the
        /// counterparty filter all change it and then rebind only the lower grid.
        /// </summary>
        private WzDocumentCollection dokumentPrzypisanyWZModel = new WzDocumentCollection();
        /// <summary>
        /// Loaded in Inicjuj with the same invoice id and document kind as the collection, and used
        /// only when saving.
        /// </summary>
        private WZPersistentManager persistentManager = new WZPersistentManager();

        public event EventHandler<DocumentWZAssignmentEventArgs> AfterAssign;
        public event EventHandler<DocumentWZAssignmentEventArgs> AfterUnassign;

        public PanelDokumentowWZ()
        {
            InitializeComponent();
            // The flags editors are built only at run time, so the designer never runs
            // RepositoryHelper; adding each editor to its grid's RepositoryItems lets that grid
            // manage it.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                gridColDokPrzypisaneId.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem("NrZamówienia");
                gridColDokId.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem("NrZamówienia");
                gridControlDokumentyPrzypisane.RepositoryItems.Add(gridColDokPrzypisaneId.ColumnEdit);
                gridControlDokumenty.RepositoryItems.Add(gridColDokId.ColumnEdit);
            }

            // The upper grid is bound once here and never rebound by the handlers below, which
            // only call RefreshData on its view.
            gridControlDokumentyPrzypisane.DataSource = dokumentPrzypisanyWZModel.GetAssignedDocuments();
            gridControlDokumenty.DataSource = dokumentPrzypisanyWZModel.GetUnassignedDocuments();
            ReadOnlyHelper.IgnoreMakeReadOnly(this.simpleButtonDodajDokument);
        }

        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                // Only the assign and unassign buttons follow this flag; Inicjuj sets the same
                // buttons from the edit delegate, so whichever of the two runs last decides
                // whether they are enabled.
                isReadOnly = value;
                this.simpleButtonPrzypiszDokumentWZ.Enabled = !value;
                this.simpleButtonOdepnijDokumentWZ.Enabled = !value;
            }
        }

        protected virtual void OnAfterAssign(DokumentWZ addedWZ)
        {
            DocumentWZAssignmentEventArgs e = new DocumentWZAssignmentEventArgs(addedWZ);
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot turn the call into a null invocation.
            EventHandler<DocumentWZAssignmentEventArgs> afterAssign = this.AfterAssign;
            if (afterAssign != null)
            {
                afterAssign(this, e);
            }
        }

        protected virtual void OnAfterUnassign(DokumentWZ removedWZ)
        {
            DocumentWZAssignmentEventArgs e = new DocumentWZAssignmentEventArgs(removedWZ);
            EventHandler<DocumentWZAssignmentEventArgs> afterUnassign = this.AfterUnassign;
            if (afterUnassign != null)
            {
                afterUnassign(this, e);
            }
        }

        private void buttonPrzypiszDokumentWZ_Click(object sender, EventArgs e)
        {
            if (!hasAccessToEdit()) return;

            // GetFocusedRow returns null when the grid has no focused row, and the type pattern
            // then fails, so the click does nothing.
            if (gridViewDokumenty.GetFocusedRow() is CDokumentPZWZ dokumentPZWZ)
            {
                DokumentWZ documentWZ = dokumentPrzypisanyWZModel.AssignDocument(dokumentPZWZ.Id.Value);
                // A fresh list from the model replaces the old data source, so the assigned row
                // disappears from the free list before listeners are told.
                gridControlDokumenty.DataSource = dokumentPrzypisanyWZModel.GetUnassignedDocuments();
                gridControlDokumenty.RefreshDataSource();
                OnAfterAssign(documentWZ);
            }
        }

        private void buttonOdepnijDokumentWZ_Click(object sender, EventArgs e)
        {
            if (!hasAccessToEdit()) return;

            if (gridViewDokumentyPrzypisane.GetFocusedRow() is CDokumentPZWZ dokumentPZWZ)
            {
                DokumentWZ documentWZ = dokumentPrzypisanyWZModel.UnassignDocument(dokumentPZWZ.Id.Value);
                // Unassigning rebinds the free list so the released document shows up there again;
                // the upper grid is left as bound in the constructor.
                gridControlDokumenty.DataSource = dokumentPrzypisanyWZModel.GetUnassignedDocuments();
                gridControlDokumenty.RefreshDataSource();
                OnAfterUnassign(documentWZ);
            }
        }

        private void buttonUsunDokument_Click(object sender, EventArgs e)
        {
            if (!hasAccessToEdit()) return;

            if (gridViewDokumentyPrzypisane.GetFocusedRow() is CDokumentPZWZ dokumentPZWZ)
            {
                if (dokumentPZWZ.Id.HasValue)
                {
                    UsunDokument(dokumentPZWZ.Id.Value);
                }
            }
        }
        /// <summary>
        /// Wired to the button captioned "Dodaj"; it prints the focused document of the upper grid
        /// through an IEdycjaWZ resolved from the container, and the using block disposes the
        /// Resolvable after printing.
        /// </summary>
        private void buttonDrukujDokument_Click(object sender, EventArgs e)
        {
            if (!hasAccessToPrint()) return;

            if (gridViewDokumentyPrzypisane.GetFocusedRow() is CDokumentPZWZ dokumentPZWZ)
            {
                if (dokumentPZWZ.Id.HasValue)
                {
                    using (Resolvable<IEdycjaWZ> automatResolvable = DependencyContainer.Resolve<IEdycjaWZ>())
                    {
                        automatResolvable.Instance.PrintDocument(dokumentPZWZ.Id.Value);
                    }
                }
            }
        }

        private void gridViewDokumentyPrzypisane_DoubleClick(object sender, EventArgs e)
        {
            if (!hasAccessToEdit()) return;

            GridView view = sender as GridView;
            // PointToClient converts the screen mouse position to grid coordinates, and InRowCell
            // keeps double-clicks on headers or empty space from opening the editor.
            if (view != null && view.OptionsBehavior.Editable)
            {
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                if (view.CalcHitInfo(new Point(pt.X, pt.Y)).InRowCell)
                {
                    if (view.GetFocusedRow() is CDokumentPZWZ dokumentPZWZ)
                    {
                        if (dokumentPZWZ.Id.HasValue)
                        {
                            UsunDokument(dokumentPZWZ.Id.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog for one document; only an OK result reloads that document in the
        /// model and redraws both grids, so a cancelled edit leaves the lists as they were.
        /// </summary>
        private void UsunDokument(int idWydania)
        {
            using (Resolvable<IEdycjaWZ> automatResolvable = DependencyContainer.Resolve<IEdycjaWZ>())
            {
                automatResolvable.Instance.DocumentEdit(idWydania);
                if (automatResolvable.Instance.ShowDialog() == DialogResult.OK)
                {
                    dokumentPrzypisanyWZModel.RefreshDocument(idWydania);
                    gridViewDokumentyPrzypisane.RefreshData();
                    gridViewDokumenty.RefreshData();
                }
            }
        }

        public void Inicjuj(CNowaWycenaFaktury panel, int? idFaktury, RodzajDokumentu rodzajDokumentu,
            Func<bool> hasAccessToEdit, Func<bool> hasAccessToPrint)
        {
            cNowaWycenaFaktury = panel;
            dokumentPrzypisanyWZModel.LoadDocuments(panel, idFaktury, rodzajDokumentu);
            persistentManager.LoadDocuments(idFaktury, rodzajDokumentu);
            this.hasAccessToEdit = hasAccessToEdit;
            this.hasAccessToPrint = hasAccessToPrint;

            // Each document kind gets its own pair of group captions; a kind not listed here keeps
            // the captions set in the designer.
            if (rodzajDokumentu == RodzajDokumentu.FakturaSprzedazyEksport)
            {
                this.groupControl2.Text = "Przypisane dokumenty WZ";
                this.groupControl1.Text = "Dostępne dokumenty WZ";
            }
            else if (rodzajDokumentu == RodzajDokumentu.KorektaFakturySprzedazy)
            {
                this.groupControl2.Text = "Przypisane korekty WZ";
                this.groupControl1.Text = "Dostępne korekty WZ";
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaSprzedazyWewnetrzna)
            {
                this.groupControl2.Text = "Przypisane dokumenty FZ wewn.";
                this.groupControl1.Text = "Dostępne dokumenty FZ wewn.";
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaUsluga)
            {
                this.groupControl2.Text = "Przypisane dokumenty FZ usługa";
                this.groupControl1.Text = "Dostępne dokumenty FZ usługa";
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaSprzedazyWeksportCIS || rodzajDokumentu == RodzajDokumentu.FakturaSprzedazyWeksportNieCIS)
            {
                this.groupControl2.Text = "Przypisane dokumenty WZ";
                this.groupControl1.Text = "Dostępne dokumenty WZ";
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaZakupu)
            {
                this.groupControl2.Text = "Przypisane dokumenty PZ";
                this.groupControl1.Text = "Dostępne dokumenty PZ";
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaCydroZakupow)
            {
                this.groupControl2.Text = "Przypisane dokumenty PZ";
                this.groupControl1.Text = "Dostępne dokumenty PZ";
            }

            // The delegates are evaluated once here, so a change of rights afterwards does not
            // re-enable or disable the buttons; it is only checked again when a button is clicked.
            simpleButtonDodajDokument.Enabled = hasAccessToPrint();
            simpleButtonUsunDokument.Enabled = hasAccessToEdit();
            simpleButtonPrzypiszDokumentWZ.Enabled = hasAccessToEdit();
            simpleButtonOdepnijDokumentWZ.Enabled = hasAccessToEdit();            
        }

        public void PrzypiszZeZlecenia(int idZlecenia)
        {
            // The model is updated and the free list is rebound.
            dokumentPrzypisanyWZModel.LoadWzForOrder(idZlecenia);
            gridControlDokumenty.DataSource = dokumentPrzypisanyWZModel.GetUnassignedDocuments();
            gridControlDokumenty.RefreshDataSource();
        }

        /// <summary>
        /// Same rebind sequence as PrzypiszZeZlecenia, but the model loads documents by a
        /// PrestaShop order id.
        /// </summary>
        public void PrzypiszZZamowieniaPrestaShop(int idZamowienia)
        {
            dokumentPrzypisanyWZModel.LoadWzForPrestaShopOrder(idZamowienia);
            gridControlDokumenty.DataSource = dokumentPrzypisanyWZModel.GetUnassignedDocuments();
            gridControlDokumenty.RefreshDataSource();
        }

        /// <summary>
        /// Relies on cNowaWycenaFaktury and on the persistent manager loaded in Inicjuj, so it must
        /// not be called before Inicjuj.
        /// </summary>
        public void ZapiszDokumentyWZ(int idFaktury, DokumentKupnaSprzedazyBase dokumentSprzedazy)
        {
            persistentManager.SynchronizeWzLinks(idFaktury, cNowaWycenaFaktury, dokumentSprzedazy);
        }

        public void UstawFiltrKontrahenta(int? idKontrahenta)
        {
            // The id, including null, goes to the model unchanged, and the free list is rebound so
            // the new filter shows at once.
            dokumentPrzypisanyWZModel.SetCounterpartyId(idKontrahenta);
            gridControlDokumenty.DataSource = dokumentPrzypisanyWZModel.GetUnassignedDocuments();
            gridControlDokumenty.RefreshDataSource();
        }
    }
}
