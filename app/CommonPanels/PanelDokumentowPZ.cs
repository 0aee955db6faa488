/*
 * Shows goods-receipt documents for one invoice in two grids: the upper grid is bound to the
 * provider's assigned documents and the lower one to its unassigned documents. Inicjuj must run
 * before any button or double-click, because it supplies the panel, the loaded documents and the
 * access delegates that those handlers call first. Add and remove move the focused row's document
 * through the provider and raise AfterAssign or AfterUnassign with the result. Preview and
 * double-click open an edit dialog and refresh both grids on OK, and printing resolves the same
 * service. ZapiszDokumentyPZ then passes the invoice id and the stored panel to the persistence
 * manager.
 */
namespace CommonPanels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DatabaseLibraries;
    using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DatabaseLibraries.Helpers;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Layout;
    using BaseClasses;
    using BaseClasses.Models;
    using BaseClasses.Database;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Functional;

    public partial class PanelDokumentowPZ : UserControl
    {
        /// <summary>
        /// Set by Inicjuj and reused by ZapiszDokumentyPZ when synchronizing, so saving depends on
        /// Inicjuj having run.
        /// </summary>
        private CNowaWycenaFaktury panel;

        /// <summary>
        /// Supplies both grid data sources and performs every assign, unassign and refresh.
        /// </summary>
        private readonly PzDocumentCollection provider = new PzDocumentCollection();

        /// <summary>
        /// Loaded for the invoice in Inicjuj and later asked to synchronize the assignments in
        /// ZapiszDokumentyPZ.
        /// </summary>
        private readonly PZPersistentManager persistentManager = new PZPersistentManager();

        /// <summary>
        /// Null until Inicjuj; the add, remove, preview and double-click handlers call it first and
        /// do nothing when it returns false.
        /// </summary>
        private Func<bool> hasAccessToEdit;

        private Func<bool> hasAccessToPrint;

        /// <summary>
        /// Carries the DokumentPZ returned by the provider after a document moves into the assigned
        /// list.
        /// </summary>
        public event EventHandler<DocumentPZAssignmentEventArgs> AfterAssign;

        public event EventHandler<DocumentPZAssignmentEventArgs> AfterUnassign;

        public PanelDokumentowPZ()
        {
            InitializeComponent();
            // The flag editors are built only at run time, so the designer never calls
            // RepositoryHelper. Each column bound to "Flagi" gets its own item, registered with
            // the grid that owns that column.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.gridColumnDokondzialnosciMag.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(Captions.Edycja);
                this.gridColumnBlokadaZmian.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(Captions.Edycja);
                this.gridControlDokWezyOrg.RepositoryItems.Add(this.gridColumnDokondzialnosciMag.ColumnEdit);
                this.gridControlLista.RepositoryItems.Add(this.gridColumnBlokadaZmian.ColumnEdit);
            }

            // Upper grid shows assigned documents and lower grid unassigned ones; both are bound
            // once here, before Inicjuj loads anything.
            this.gridControlDokWezyOrg.DataSource = this.provider.GetAssignedDocuments();
            this.gridControlLista.DataSource = this.provider.GetUnassignedDocuments();
        }

        protected virtual void OnAfterAssign(DokumentPZ addedPZ)
        {
            DocumentPZAssignmentEventArgs args = new(addedPZ);
            // The local copy makes the null check and the call use the same delegate list.
            EventHandler<DocumentPZAssignmentEventArgs> handler = this.AfterAssign;
            handler?.Invoke(this, args);
        }

        protected virtual void OnAfterUnassign(DokumentPZ removedPZ)
        {
            DocumentPZAssignmentEventArgs args = new(removedPZ);
            EventHandler<DocumentPZAssignmentEventArgs> handler = this.AfterUnassign;
            handler?.Invoke(this, args);
        }

        private void ButtonPZDodaj_Click(object sender, EventArgs e)
        {
            // Enabled state is set only once in Inicjuj, so access is checked again at click time.
            if (!this.hasAccessToEdit())
            {
                return;
            }

            // A missing focused row, or one of another type, yields null and the click does
            // nothing.
            CDokumentPZWZ doc = this.gridViewDostepneDokumentyPZ.GetFocusedRow() as CDokumentPZWZ;
            if (doc != null)
            {
                DokumentPZ addedPZ = this.provider.AssignDocument(doc.Id!.Value);
                this.OnAfterAssign(addedPZ);
            }
        }

        private void ButtonPzUsun_Click(object sender, EventArgs e)
        {
            if (!this.hasAccessToEdit())
            {
                return;
            }

            // Removal reads the upper grid, the mirror of Add.
            CDokumentPZWZ doc = this.gridViewDokWezyOrg.GetFocusedRow() as CDokumentPZWZ;
            if (doc != null)
            {
                DokumentPZ removedPZ = this.provider.UnassignDocument(doc.Id!.Value);
                this.OnAfterUnassign(removedPZ);
            }
        }

        private void ButtonPZPreview_Click(object sender, EventArgs e)
        {
            // Gated by edit access rather than print access because PreviewDocument opens the
            // document through DocumentEdit.
            if (!this.hasAccessToEdit())
            {
                return;
            }

            CDokumentPZWZ doc = this.gridViewDokWezyOrg.GetFocusedRow() as CDokumentPZWZ;
            if (doc != null)
            {
                if (doc.Id.HasValue)
                {
                    this.PreviewDocument(doc.Id.Value);
                }
            }
        }

        private void ButtonPZPrint_Click(object sender, EventArgs e)
        {
            if (!this.hasAccessToPrint())
            {
                return;
            }

            CDokumentPZWZ doc = this.gridViewDokWezyOrg.GetFocusedRow() as CDokumentPZWZ;
            if (doc != null)
            {
                if (doc.Id.HasValue)
                {
                    using Resolvable<IEdycjaPZ> edycjaPZ = DependencyContainer.Resolve<IEdycjaPZ>();
                    // The resolved service is disposed when the method ends, through the using
                    // declaration above.
                    edycjaPZ.Instance.PrintDocument(doc.Id.Value);
                }
            }
        }

        private void GridViewDostepneDokumentyPZ_DoubleClick(object sender, EventArgs e)
        {
            if (!this.hasAccessToEdit())
            {
                return;
            }

            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                // The cursor is converted to grid coordinates so CalcHitInfo can tell a data cell
                // from a header or empty area; only cell hits open the focused row.
                Point p = gridView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = gridView.CalcHitInfo(new Point(p.X, p.Y));
                if (info.InRowCell)
                {
                    CDokumentPZWZ doc = gridView.GetFocusedRow() as CDokumentPZWZ;
                    if (doc != null)
                    {
                        if (doc.Id.HasValue)
                        {
                            this.PreviewDocument(doc.Id.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// idFaktury may be null and is passed unchanged to both loaders. WZ and RW get the same
        /// captions; other kinds keep the designer captions. Buttons take their enabled state from
        /// the delegates once, here.
        /// </summary>
        public void Inicjuj(CNowaWycenaFaktury panel, int? idFaktury, RodzajDokumentu rodzajDokumentu, Func<bool> hasAccessToEdit, Func<bool> hasAccessToPrint)
        {
            this.panel = panel;
            this.provider.LoadDocuments(panel, idFaktury, rodzajDokumentu);
            this.persistentManager.LoadPzForInvoice(idFaktury, rodzajDokumentu);

            this.hasAccessToEdit = hasAccessToEdit;
            this.hasAccessToPrint = hasAccessToPrint;

            if (rodzajDokumentu == RodzajDokumentu.DokumentWZ)
            {
                this.groupControlPZDostepneDokumenty.Text = "Wyd. zewnętrzne";

                this.groupControl1.Text = Captions.WydaniaZewnetrzneDokumentu;
            }
            else if (rodzajDokumentu == RodzajDokumentu.DokumentRW)
            {
                this.groupControlPZDostepneDokumenty.Text = "Wyd. zewnętrzne";

                this.groupControl1.Text = Captions.WydaniaZewnetrzneDokumentu;
            }

            this.btnPrint.Enabled = hasAccessToPrint();
            this.btnPreview.Enabled = hasAccessToEdit();
            this.buttonPZDodaj.Enabled = hasAccessToEdit();
            this.buttonPZUsun.Enabled = hasAccessToEdit();
        }

        public void ZapiszDokumentyPZ(int idFaktury, DokumentKupnaSprzedazyBase dokumentSprzedazy)
        {
            // Uses the panel stored by Inicjuj, so this must follow a call to Inicjuj.
            this.persistentManager.SynchronizePzWithInvoice(idFaktury, this.panel, dokumentSprzedazy);
        }

        private void PreviewDocument(int idDokumentu)
        {
            using Resolvable<IEdycjaPZ> preview = DependencyContainer.Resolve<IEdycjaPZ>();
            preview.Instance.DocumentEdit(idDokumentu);
            // Only OK triggers the refresh; a cancelled dialog leaves the provider and both grids
            // as they were.
            if (preview.Instance.ShowDialog() == DialogResult.OK)
            {
                this.provider.RefreshDocument(idDokumentu);
                this.gridViewDokWezyOrg.RefreshData();
                this.gridViewDostepneDokumentyPZ.RefreshData();
            }
        }
    }
}
