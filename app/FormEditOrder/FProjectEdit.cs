/*
 * Edits a project (projekt) and the documents and tasks attached to it. Each menu item opens a
 * document picker whose selection event writes the link to the database through
 * ProjektRepository.SetRelatedDocumentInProject at once, appends a CProjektDokumentPowiazany built
 * from the returned ID to projekt.DokumentyPowiazane, and rebinds gccPowiazane. Tasks and link
 * removals change only the in-memory lists and refresh their grids. The delivery-address button
 * copies recipient data onto projekt.Dokument. The show-document action opens the editor that
 * matches a row's type string and then drops that row's entry from cachedLinia. Every handler
 * dereferences projekt, so the field must be set before the user can trigger any of them.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DialogsCommon;
using DialogsCommon.Panels;
using FormEditCommon;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FormEditOrder
{
    public partial class FProjectEdit : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaProjektu, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Fields

        /// <summary>
        /// The project being edited; the shared state that every handler, IDPodmiotu and the grids
        /// read and change.
        /// </summary>
        private Projekt projekt;

        private Dictionary<string, CustomField> mapaPol;

        /// <summary>
        /// Per-row cache keyed by document type string followed by document ID, for example type
        /// text plus 42 giving "&lt;type&gt;42"; riBtnShowDocument_Click removes a row's entry
        /// after its editor closes so the value is no longer served from the cache.
        /// </summary>
        private Dictionary<string, int?> cachedLinia = new Dictionary<string, int?>();

        /// <summary>
        /// Designer container for components that need disposal.
        /// </summary>
        private IContainer components;
        private XtraTabControl tabControl;
        private XtraTabPage tpOgolne;
        private MemoEdit memoOpis;
        private LabelControl lblOpis;
        private TextEdit teNazwa;
        private LabelControl lblNazwa;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private ButtonEdit beKontrahent;
        private ButtonEdit beAdresDostawy;
        private LabelControl labelControl3;
        private DateEdit dateEdit1;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private DateEdit dateEdit2;
        private LabelControl labelControl6;
        private ImageCollection imageCollection1;
        private Panel panel1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private ImageCollection imageCollection2;
        private XtraTabPage tpZalaczniki;
        private PanelZalacznikow panelZalacznikow;
        private ImageComboBoxEdit icbStan;
        private ButtonEdit buttonEdit1;
        private LabelControl labelControl7;
        private TortazoLabel tortazoLabel1;
        private ButtonEdit buttonEdit2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private TortazoButton obroRel1;
        private TortazoButton obroRel2;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        /// <summary>
        /// Grid listing projekt.Zadania; BiDodajZadanie and BiUsunZadanie change that list and call
        /// RefreshDataSource on this control.
        /// </summary>
        private GridControl gccZadania;
        private GridView gvZadania;
        private BindingSource zadaniaBindingSource;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private CPanelKosztow panelKosztow1;
        private CPanelKosztow panelKosztow2;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private TortazoButton obroRel3;
        private TortazoButton obroRel4;
        /// <summary>
        /// Grid listing projekt.DokumentyPowiazane; every picker callback reassigns its DataSource
        /// to that list and refreshes it.
        /// </summary>
        private GridControl gccPowiazane;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarCheckItem barCheckItem1;
        /// <summary>
        /// Popup menu holding the document-type items; riSelectDetails_Click shows it.
        /// </summary>
        private PopupMenu pmPowiazane;
        private SimpleButton btnDodajPowiazanie;
        private BarButtonItem barButtonItem1;
        private BindingSource projektDokumentPowiazanyBindingSource;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private GridView gvPowiazane;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private TortazoNumerDokumentu numerDokumentu;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer controls and then turns off the ExchangeRatesVisible property
        /// inherited from the base form.
        /// </summary>
        public FProjectEdit()
        {
            InitializeComponent();

            this.ExchangeRatesVisible = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reads the subject ID through projekt.Dokument, so it only works once projekt and its
        /// Dokument are set.
        /// </summary>
        public int IDPodmiotu => projekt.Dokument.IDPodmiotu;
        #endregion

        #region Menu popup

        /// <summary>
        /// Links a PZ document. Every inline picker handler in this region follows the same
        /// pattern: configure the picker, subscribe to WyborDokumentu, show it modally. The
        /// subscription has to exist before ShowDialog because the selection is reported while the
        /// dialog is open.
        /// </summary>
        private void zi_SprzedazPZ_ItemClick(object aD, ItemClickEventArgs aE)
        {
            var dlgWyborPz = new DialogsCommon.FWyborDokumentuPZ();
            // Shows the add-mode option on the picker and starts it in the dcWlaczony mode.
            dlgWyborPz.TrybDodawaniaWidoczny = true;
            dlgWyborPz.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborPz.WyborDokumentu += delegate (object aSender0, WyborDokumentuDoProjektuEventArgs aE0)
            {
                // A null selection leaves both the database and the list unchanged.
                if (aE0.WybranyDokument != null)
                {
                    // The link is stored in the database at once, not when the form is saved, and
                    // the returned ID becomes the new row's ID, so the row matches the stored
                    // record from the start.
                    var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                    aE0.WybranyDokument.ID, aE0.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                    // Builds the in-memory row from the selection. The number shown comes from
                    // NumerWybranegoDokumentu and the type from ObjectName. DataDodania and DCDate
                    // each read DateTime.Now separately and can differ by a few ticks.
                    var dok = new CProjektDokumentPowiazany
                    {
                        ID = noweID,
                        DokumentId = aE0.WybranyDokument.ID,
                        DokumentNumer = aE0.NumerWybranegoDokumentu,
                        DokumentTyp = aE0.WybranyDokument.ObjectName,
                        DataDodania = DateTime.Now,
                        DCDate = DateTime.Now,
                        DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                        DCUserID = CCommonSettings.CurrentUserProfile.Id
                    };

                    // Appending alone does not update the grid, so the DataSource is reassigned
                    // and RefreshDataSource is called to show the new row.
                    projekt.DokumentyPowiazane.Add(dok);
                    gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                    gccPowiazane.RefreshDataSource();
                }
            };
            // Shown with this form as owner, so the project form stays blocked until the picker
            // closes.
            dlgWyborPz.ShowDialog(this);
        }

        /// <summary>
        /// Links a WZ document through FWyborDokumentuWZ. It uses the same write-then-append flow
        /// as the PZ handler, with add mode visible and enabled.
        /// </summary>
        private void zi_SprzedazMenu_ItemClick(object aD, ItemClickEventArgs aE)
        {
            var dlgWyborWz = new DialogsCommon.FWyborDokumentuWZ();
            dlgWyborWz.TrybDodawaniaWidoczny = true;
            dlgWyborWz.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborWz.WyborDokumentu += delegate (object aSender1, WyborDokumentuDoProjektuEventArgs aE1)
            {
                if (aE1.WybranyDokument != null)
                {
                    // Stores the link before adding the row, so a failing repository call leaves
                    // projekt.DokumentyPowiazane unchanged.
                    var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                    aE1.WybranyDokument.ID, aE1.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                    var dok = new CProjektDokumentPowiazany
                    {
                        ID = noweID,
                        DokumentId = aE1.WybranyDokument.ID,
                        DokumentNumer = aE1.NumerWybranegoDokumentu,
                        DokumentTyp = aE1.WybranyDokument.ObjectName,
                        DataDodania = DateTime.Now,
                        DCDate = DateTime.Now,
                        DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                        DCUserID = CCommonSettings.CurrentUserProfile.Id
                    };

                    projekt.DokumentyPowiazane.Add(dok);
                    gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                    gccPowiazane.RefreshDataSource();
                }
            };
            dlgWyborWz.ShowDialog(this);
        }

        /// <summary>
        /// Links a PW document through FWyborDokumentuPW. The flow is the same: a null selection is
        /// ignored, otherwise the link is saved, a row is appended and the grid is rebound.
        /// </summary>
        private void zi_SprzedazPW_ItemClick(object aD, ItemClickEventArgs aE)
        {
            var dlgWyborPw = new DialogsCommon.FWyborDokumentuPW();
            dlgWyborPw.TrybDodawaniaWidoczny = true;
            dlgWyborPw.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborPw.WyborDokumentu += delegate (object aSender2, WyborDokumentuDoProjektuEventArgs aE2)
            {
                if (aE2.WybranyDokument != null)
                {
                    var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                    aE2.WybranyDokument.ID, aE2.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                    var dok = new CProjektDokumentPowiazany
                    {
                        ID = noweID,
                        DokumentId = aE2.WybranyDokument.ID,
                        DokumentNumer = aE2.NumerWybranegoDokumentu,
                        DokumentTyp = aE2.WybranyDokument.ObjectName,
                        DataDodania = DateTime.Now,
                        DCDate = DateTime.Now,
                        DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                        DCUserID = CCommonSettings.CurrentUserProfile.Id
                    };

                    projekt.DokumentyPowiazane.Add(dok);
                    gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                    gccPowiazane.RefreshDataSource();
                }
            };
            dlgWyborPw.ShowDialog(this);
        }

        /// <summary>
        /// Links an RW document through FWyborDokumentuRW, with the same database write, in-memory
        /// row and grid refresh as the other pickers.
        /// </summary>
        private void zi_SprzedazRW_ItemClick(object aD, ItemClickEventArgs aE)
        {
            var dlgWyborRw = new DialogsCommon.FWyborDokumentuRW();
            dlgWyborRw.TrybDodawaniaWidoczny = true;
            dlgWyborRw.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborRw.WyborDokumentu += delegate (object aSender3, WyborDokumentuDoProjektuEventArgs aE3)
              {
                  if (aE3.WybranyDokument != null)
                  {
                      var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                      aE3.WybranyDokument.ID, aE3.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                      var dok = new CProjektDokumentPowiazany
                      {
                          ID = noweID,
                          DokumentId = aE3.WybranyDokument.ID,
                          DokumentNumer = aE3.NumerWybranegoDokumentu,
                          DokumentTyp = aE3.WybranyDokument.ObjectName,
                          DataDodania = DateTime.Now,
                          DCDate = DateTime.Now,
                          DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                          DCUserID = CCommonSettings.CurrentUserProfile.Id
                      };

                      projekt.DokumentyPowiazane.Add(dok);
                      gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                      gccPowiazane.RefreshDataSource();
                  }
              };
            dlgWyborRw.ShowDialog(this);
        }

        /// <summary>
        /// Links a final invoice chosen in FWyborDokumentuFakturaKoncowa. The stored type is the
        /// document's ObjectName, which riBtnShowDocument_Click later compares against
        /// RodzajDokumentu.stFakturaKoncowa to pick the editor.
        /// </summary>
        private void biFakturaKoncowa_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborFkK = new DialogsCommon.FWyborDokumentuFakturaKoncowa();
            dlgWyborFkK.TrybDodawaniaWidoczny = true;
            dlgWyborFkK.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborFkK.WyborDokumentu += delegate (object aSender4, WyborDokumentuDoProjektuEventArgs aE4)
              {
                  if (aE4.WybranyDokument != null)
                  {
                      var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                      aE4.WybranyDokument.ID, aE4.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                      var dok = new CProjektDokumentPowiazany
                      {
                          ID = noweID,
                          DokumentId = aE4.WybranyDokument.ID,
                          DokumentNumer = aE4.NumerWybranegoDokumentu,
                          DokumentTyp = aE4.WybranyDokument.ObjectName,
                          DataDodania = DateTime.Now,
                          DCDate = DateTime.Now,
                          DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                          DCUserID = CCommonSettings.CurrentUserProfile.Id
                      };

                      projekt.DokumentyPowiazane.Add(dok);
                      gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                      gccPowiazane.RefreshDataSource();
                  }
              };
            dlgWyborFkK.ShowDialog(this);
        }

        /// <summary>
        /// Links a sales invoice. The picker here is FWyborDokumentuFakturaSprzedazy, although the
        /// local variable has the same name as in the final-invoice handler.
        /// </summary>
        private void biFakturaSprzedazy_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborFkK = new DialogsCommon.FWyborDokumentuFakturaSprzedazy();
            dlgWyborFkK.TrybDodawaniaWidoczny = true;
            dlgWyborFkK.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborFkK.WyborDokumentu += delegate (object aSender5, WyborDokumentuDoProjektuEventArgs aE5)
            {
                if (aE5.WybranyDokument != null)
                {
                    var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                    aE5.WybranyDokument.ID, aE5.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                    var dok = new CProjektDokumentPowiazany
                    {
                        ID = noweID,
                        DokumentId = aE5.WybranyDokument.ID,
                        DokumentNumer = aE5.NumerWybranegoDokumentu,
                        DokumentTyp = aE5.WybranyDokument.ObjectName,
                        DataDodania = DateTime.Now,
                        DCDate = DateTime.Now,
                        DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                        DCUserID = CCommonSettings.CurrentUserProfile.Id
                    };

                    projekt.DokumentyPowiazane.Add(dok);
                    gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                    gccPowiazane.RefreshDataSource();
                }
            };
            dlgWyborFkK.ShowDialog(this);
        }

        /// <summary>
        /// Links a purchase invoice through FWyborDokumentuFakturaZakupu, using the same save,
        /// append and refresh steps.
        /// </summary>
        private void biFakturaZakupu_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborFkZ = new DialogsCommon.FWyborDokumentuFakturaZakupu();
            dlgWyborFkZ.TrybDodawaniaWidoczny = true;
            dlgWyborFkZ.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborFkZ.WyborDokumentu += delegate (object aSender6, WyborDokumentuDoProjektuEventArgs aE6)
             {
                 if (aE6.WybranyDokument != null)
                 {
                     var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                     aE6.WybranyDokument.ID, aE6.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                     var dok = new CProjektDokumentPowiazany
                     {
                         ID = noweID,
                         DokumentId = aE6.WybranyDokument.ID,
                         DokumentNumer = aE6.NumerWybranegoDokumentu,
                         DokumentTyp = aE6.WybranyDokument.ObjectName,
                         DataDodania = DateTime.Now,
                         DCDate = DateTime.Now,
                         DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                         DCUserID = CCommonSettings.CurrentUserProfile.Id
                     };

                     projekt.DokumentyPowiazane.Add(dok);
                     gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                     gccPowiazane.RefreshDataSource();
                 }
             };
            dlgWyborFkZ.ShowDialog(this);
        }

        /// <summary>
        /// Links an advance invoice through FWyborDokumentuFakturaZaliczkowa. After the repository
        /// returns the new link ID, the row is appended and gccPowiazane is rebound.
        /// </summary>
        private void biFakturaZaliczkowa_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborFkZ = new DialogsCommon.FWyborDokumentuFakturaZaliczkowa();
            dlgWyborFkZ.TrybDodawaniaWidoczny = true;
            dlgWyborFkZ.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborFkZ.WyborDokumentu += delegate (object aSender7, WyborDokumentuDoProjektuEventArgs aE7)
             {
                 if (aE7.WybranyDokument != null)
                 {
                     var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                     aE7.WybranyDokument.ID, aE7.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                     var dok = new CProjektDokumentPowiazany
                     {
                         ID = noweID,
                         DokumentId = aE7.WybranyDokument.ID,
                         DokumentNumer = aE7.NumerWybranegoDokumentu,
                         DokumentTyp = aE7.WybranyDokument.ObjectName,
                         DataDodania = DateTime.Now,
                         DCDate = DateTime.Now,
                         DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                         DCUserID = CCommonSettings.CurrentUserProfile.Id
                     };

                     projekt.DokumentyPowiazane.Add(dok);
                     gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                     gccPowiazane.RefreshDataSource();
                 }
             };
            dlgWyborFkZ.ShowDialog(this);
        }

        /// <summary>
        /// Offers use a different setup: the add-mode option is hidden, and the selection goes to
        /// the named handler dlgWybor_WyborOferty instead of an inline delegate.
        /// </summary>
        private void biOferty_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWybor = new DialogsCommon.FWyborDokumentuOferta();
            dlgWybor.TrybDodawaniaWidoczny = false;
            dlgWybor.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWybor.WyborDokumentu += dlgWybor_WyborOferty;
            dlgWybor.ShowDialog(this);
        }

        /// <summary>
        /// Links a receipt through FWyborDokumentuParagon, with add mode shown and the usual inline
        /// save-and-append delegate.
        /// </summary>
        private void biParagon_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborParagon = new DialogsCommon.FWyborDokumentuParagon();
            dlgWyborParagon.TrybDodawaniaWidoczny = true;
            dlgWyborParagon.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborParagon.WyborDokumentu += delegate (object aSender8, WyborDokumentuDoProjektuEventArgs aE8)
             {
                 if (aE8.WybranyDokument != null)
                 {
                     var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                     aE8.WybranyDokument.ID, aE8.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                     var dok = new CProjektDokumentPowiazany
                     {
                         ID = noweID,
                         DokumentId = aE8.WybranyDokument.ID,
                         DokumentNumer = aE8.NumerWybranegoDokumentu,
                         DokumentTyp = aE8.WybranyDokument.ObjectName,
                         DataDodania = DateTime.Now,
                         DCDate = DateTime.Now,
                         DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                         DCUserID = CCommonSettings.CurrentUserProfile.Id
                     };

                     projekt.DokumentyPowiazane.Add(dok);
                     gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                     gccPowiazane.RefreshDataSource();
                 }
             };
            dlgWyborParagon.ShowDialog(this);
        }

        /// <summary>
        /// Links a proforma invoice through FWyborDokumentuFakturaProforma, following the same
        /// flow.
        /// </summary>
        private void biProformy_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborProforma = new DialogsCommon.FWyborDokumentuFakturaProforma();
            dlgWyborProforma.TrybDodawaniaWidoczny = true;
            dlgWyborProforma.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborProforma.WyborDokumentu += delegate (object aSender9, WyborDokumentuDoProjektuEventArgs aE9)
              {
                  if (aE9.WybranyDokument != null)
                  {
                      var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                      aE9.WybranyDokument.ID, aE9.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                      var dok = new CProjektDokumentPowiazany
                      {
                          ID = noweID,
                          DokumentId = aE9.WybranyDokument.ID,
                          DokumentNumer = aE9.NumerWybranegoDokumentu,
                          DokumentTyp = aE9.WybranyDokument.ObjectName,
                          DataDodania = DateTime.Now,
                          DCDate = DateTime.Now,
                          DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                          DCUserID = CCommonSettings.CurrentUserProfile.Id
                      };

                      projekt.DokumentyPowiazane.Add(dok);
                      gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                      gccPowiazane.RefreshDataSource();
                  }
              };
            dlgWyborProforma.ShowDialog(this);
        }

        /// <summary>
        /// Links a bill through FWyborDokumentuRachunek. A non-null selection is saved, added as a
        /// row stamped with the current user, and shown.
        /// </summary>
        private void biRachunki_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWyborRachunek = new DialogsCommon.FWyborDokumentuRachunek();
            dlgWyborRachunek.TrybDodawaniaWidoczny = true;
            dlgWyborRachunek.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWyborRachunek.WyborDokumentu += delegate (object aSender10, WyborDokumentuDoProjektuEventArgs aE10)
            {
                if (aE10.WybranyDokument != null)
                {
                    var noweID = Ctx.DatabaseFacade.ProjektRepository.SetRelatedDocumentInProject(projekt.ID,
                                                                    aE10.WybranyDokument.ID, aE10.WybranyDokument.ObjectName, Ctx.DatabaseFacade.ConnectionProvider);

                    var dok = new CProjektDokumentPowiazany
                    {
                        ID = noweID,
                        DokumentId = aE10.WybranyDokument.ID,
                        DokumentNumer = aE10.NumerWybranegoDokumentu,
                        DokumentTyp = aE10.WybranyDokument.ObjectName,
                        DataDodania = DateTime.Now,
                        DCDate = DateTime.Now,
                        DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                        DCUserID = CCommonSettings.CurrentUserProfile.Id
                    };

                    projekt.DokumentyPowiazane.Add(dok);
                    gccPowiazane.DataSource = projekt.DokumentyPowiazane;
                    gccPowiazane.RefreshDataSource();
                }
            };
            dlgWyborRachunek.ShowDialog(this);
        }

        /// <summary>
        /// Goods orders, like offers, hide the add-mode option and pass the selection to the named
        /// handler dlgWybor_WyborZamowienia.
        /// </summary>
        private void biZamowienieTowaru_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWybor = new DialogsCommon.FWyborDokumentuZamowienieTowaru();
            dlgWybor.TrybDodawaniaWidoczny = false;
            dlgWybor.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWybor.WyborDokumentu += dlgWybor_WyborZamowienia;
            dlgWybor.ShowDialog(this);
        }

        /// <summary>
        /// Orders chosen in FWyborDokumentuZlecenie also hide add mode and go to
        /// dlgWybor_WyborZlecenia.
        /// </summary>
        private void biZlecenie_ItemClick(object aS, ItemClickEventArgs aE)
        {
            var dlgWybor = new DialogsCommon.FWyborDokumentuZlecenie();
            dlgWybor.TrybDodawaniaWidoczny = false;
            dlgWybor.TrybDodawaniaDokumentu = DialogsCommon.FBaseWyborDokumentu.TrybDodaniaDokumentu.dcWlaczony;
            dlgWybor.WyborDokumentu += dlgWybor_WyborZlecenia;
            dlgWybor.ShowDialog(this);
        }

        /// <summary>
        /// Adds an empty task with Stan 0, stamped with the current user and time, to the in-memory
        /// list only; no repository call is made here.
        /// </summary>
        private void BiDodajZadanie_ItemClick(object sender, EventArgs e)
        {
            projekt.Zadania.Add(new CProjektZadanie { DCDate = DateTime.Now, DCUserID = CCommonSettings.CurrentUserProfile.Id, DCUserName = CCommonSettings.CurrentUserProfile.Nazwa, DataDodania = DateTime.Now, Stan = 0 });
            gccZadania.RefreshDataSource();
        }

        private void BiUsunZadanie_ItemClick(object sender, EventArgs e)
        {
            // The pattern match fails when no row is focused or the focused row is not a
            // CProjektZadanie, and in that case nothing is removed.
            if (gvZadania.GetFocusedRow() is CProjektZadanie zadanie)
            {
                projekt.Zadania.Remove(zadanie);
                gccZadania.RefreshDataSource();
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The setting decides the picker. When the recipient is a contractor, the contractor
        /// picker's selection goes to wybierzOdbiorce. Otherwise, the delivery-address picker is
        /// limited to projekt.Kontrahent's addresses.
        /// </summary>
        private void DeliveryAddress_ButtonPressed(object aSender, ButtonPressedEventArgs aE)
        {
            if (CCommonSettings.OdbiorcaJestKontrahentem)
            {
                // The using block disposes the picker once ShowDialog returns, after any selection
                // event has already been handled.
                using (var dlgNow = new DialogsCommon.FWyborKontrahenta())
                {
                    dlgNow.WyborKontrahenta += wybierzOdbiorce;
                    dlgNow.ShowDialog(this);
                }
            }
            else
            {
                using (var dlg = new DialogsCommon.FWyborAdresuDostawy(this.projekt.Kontrahent.Id))
                {
                    dlg.WyborAdresu += delegate (object aSender11, WyborAdresuDostawyEventArgs aE1)
                    {
                        // Closing without choosing an address leaves the recipient fields on
                        // projekt.Dokument as they were.
                        if (aE1.WybranyAdres != null)
                        {
                            // Copies the chosen address field by field onto the document. The
                            // country is stored three ways (ID, name only, code), so all three
                            // stay consistent with the chosen Kraj.
                            projekt.Dokument.OdbiorcaNazwa = aE1.WybranyAdres.Nazwa;
                            projekt.Dokument.OdbiorcaPostID = aE1.WybranyAdres.PlaceId;
                            projekt.Dokument.OdbiorcaUlicaID = aE1.WybranyAdres.StreetId;
                            projekt.Dokument.OdbiorcaUlica = aE1.WybranyAdres.Ulica;
                            projekt.Dokument.OdbiorcaNrDomu = aE1.WybranyAdres.NrDomu;
                            projekt.Dokument.OdbiorcaNrLokalu = aE1.WybranyAdres.NrLokalu;
                            projekt.Dokument.OdbiorcaPoczta = aE1.WybranyAdres.Poczta;
                            projekt.Dokument.OdbiorcaIDKraju = aE1.WybranyAdres.Kraj.Id;
                            projekt.Dokument.OdbiorcaKraj = aE1.WybranyAdres.Kraj.OnlyName;
                            projekt.Dokument.OdbiorcaKodKraju = aE1.WybranyAdres.Kraj.Kod;
                        }
                    };
                    dlg.ShowDialog(this);
                }
            }
        }

        private void riSelectDetails_Click(object aSender, EventArgs aE)
        {
            // Places the popup relative to the form's own edges. For example, Left 100 and Bottom
            // 800 give the point (115, 405).
            pmPowiazane.ShowPopup(barManager, new Point(this.Left + 15, this.Bottom - 395));
        }
        #endregion

        /// <summary>
        /// Opens the editor for the focused linked document, matched by its type string, and then
        /// clears that row's cached value so the refreshed row reflects any edits.
        /// </summary>
        private void riBtnShowDocument_Click(object aSender, EventArgs aE)
        {
            var pr = gvPowiazane.GetFocusedRow() as CProjektDokumentPowiazany;
            // Rows with no selection or a DokumentId of zero or less are skipped, so nothing opens
            // for them.
            if (pr != null && pr.DokumentId > 0)
            {
                // Builds the cache key before any editor opens, in the same type-plus-ID form used
                // by cachedLinia.
                var _documentKey = pr.DokumentTyp + pr.DokumentId.ToString();

                // Each branch compares the stored type with RodzajToString of one RodzajDokumentu
                // value. A type that matches no branch opens nothing, but the cache step below
                // still runs.
                if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stPZ))
                {
                    // The editor is resolved from DependencyContainer and wrapped in using, so it
                    // is disposed after the modal editor closes. DocumentEdit loads the document
                    // by ID before ShowDialog displays it.
                    using (var pz = DependencyContainer.Resolve<IEdycjaPZ>())
                    {
                        pz.Instance.DocumentEdit(pr.DokumentId);
                        pz.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stWZ))
                {
                    using (var wz = DependencyContainer.Resolve<IEdycjaWZ>())
                    {
                        wz.Instance.DocumentEdit(pr.DokumentId);
                        wz.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stFakturaSprzedazy))
                {
                    using (var fa = DependencyContainer.Resolve<IEdycjaFakturySprzedazy>())
                    {
                        fa.Instance.DocumentEdit(pr.DokumentId);
                        fa.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stFakturaZakupu))
                {
                    using (var fz = DependencyContainer.Resolve<IEdycjaFakturyZakupu>())
                    {
                        fz.Instance.DocumentEdit(pr.DokumentId);
                        fz.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stFakturaProformy))
                {
                    using (var fp = DependencyContainer.Resolve<IEdycjaFakturyProforma>())
                    {
                        fp.Instance.DocumentEdit(pr.DokumentId);
                        fp.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stRachunek))
                {
                    using (var ra = DependencyContainer.Resolve<IEdycjaRachunku>())
                    {
                        ra.Instance.DocumentEdit(pr.DokumentId);
                        ra.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stParagon))
                {
                    using (var pa = DependencyContainer.Resolve<IEdycjaParagonu>())
                    {
                        pa.Instance.DocumentEdit(pr.DokumentId);
                        pa.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stOferta))
                {
                    using (var of = DependencyContainer.Resolve<IEdycjaOferty>())
                    {
                        of.Instance.DocumentEdit(pr.DokumentId);
                        of.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stZlecenie))
                {
                    using (var zp = DependencyContainer.Resolve<IEdycjaZlecenia>())
                    {
                        zp.Instance.DocumentEdit(pr.DokumentId);
                        zp.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stZamowienieTowaru))
                {
                    using (var ztk = DependencyContainer.Resolve<IEdycjaZamowieniaTowaru>())
                    {
                        ztk.Instance.DocumentEdit(pr.DokumentId);
                        ztk.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stFakturaZaliczkowa))
                {
                    using (var faz = DependencyContainer.Resolve<IEdycjaFakturyZaliczkowej>())
                    {
                        faz.Instance.DocumentEdit(pr.DokumentId);
                        faz.Instance.ShowDialog();
                    }
                }
                else if (pr.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.stFakturaKoncowa))
                {
                    using (var fkk = DependencyContainer.Resolve<IEdycjaFakturyKoncowej>())
                    {
                        fkk.Instance.DocumentEdit(pr.DokumentId);
                        fkk.Instance.ShowDialog();
                    }
                }

                // Runs only after the editor has closed, because ShowDialog blocks. The entry is
                // removed and just the focused row is redrawn, which is the same row as pr as long
                // as focus did not move while the editor was open.
                if (this.cachedLinia.ContainsKey(_documentKey))
                {
                    this.cachedLinia.Remove(_documentKey);
                    gvPowiazane.RefreshRow(gvPowiazane.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Removes the focused link from the in-memory list and rebinds the grid; this handler
        /// makes no repository call. When no CProjektDokumentPowiazany row is focused, the list
        /// stays unchanged.
        /// </summary>
        private void BiUsunPowiazanie_ItemClick(object sender, EventArgs e)
        {
            if (gvPowiazane.GetFocusedRow() is CProjektDokumentPowiazany powiazaneDocument)
            {
                projekt.DokumentyPowiazane.Remove(powiazaneDocument);
                this.gccPowiazane.RefreshDataSource();
            }
        }
    }
}
