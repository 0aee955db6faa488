/*
 * Edits one project: the Projekt kept in zq is either created in OnDocumentNew or loaded in
 * WczytajDokument, and WypelnijKontrolki then copies it into the editors and binds the grids to
 * its collections. Inicjalizacja sets up the revenue list abo, the cost list abp and the type
 * combo abv with the same type strings that the flag lookup for linked documents compares against.
 * Picker dialogs raise selection events whose handlers add revenues, costs or links to zq and
 * refresh the grid. IsFormValid guards saving. DocumentSave then writes custom fields, editor
 * values, the project and its attachments in that order, replacing zq with the saved result.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DatabaseLibraries.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using System;
using System.Windows.Forms;
using Mapowanie=BaseClasses.Properties.Resources;
using Mapowanie2=FormEditOrder.Properties.Resources;

namespace FormEditOrder
{
    public partial class FProjectEdit : FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaProjektu, BaseClasses.Interfaces.Functional.IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Builds only the designer controls; no project is loaded or created here.
        /// </summary>
        public FProjectEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads straight through to the current project, so it gives whatever zq holds when
        /// called, including the main entity's id set in OnDocumentNew.
        /// </summary>
        public int IDPodmiotu => zq.Dokument.IDPodmiotu;

        /// <summary>
        /// Supplies the cell value of the unbound ada column in the linked-documents grid: the flag
        /// of the linked document, read once from the database and then served from zr.
        /// </summary>
        private void GridPowiazaneCustomColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only value requests for ada are answered; set requests and other columns are
            // ignored, so a value typed into ada is not written back by this handler.
            if (e.IsGetData && e.Column == ada)
            {
                // The as cast yields null for rows of any other type; those rows, and rows with
                // DokumentId of zero or less, get no value and the cell stays empty.
                var cREM = e.Row as CProjektDokumentPowiazany;

                if (cREM != null && cREM.DokumentId > 0)
                {
                    // The key is the type text with the id appended, so id 15 of a given type
                    // becomes that type's text followed by 15, and each type gets its own set of
                    // ids.
                    string klucz = cREM.DokumentTyp + cREM.DokumentId;
                    // Each branch matches the stored type text against one kind's RodzajToString
                    // text and calls that kind's own PobierzFlage loader; kinds with no branch,
                    // such as ProtokółZaliczki, RentalIn, RentalOut, Transaction or
                    // DokumentZamiaru, leave e.Value unset.
                    if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentPZ))
                    {
                        // Only the first request for a key queries the database; later repaints of
                        // the same row read the flag already stored under that key.
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDDokumentPZ.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentWZ))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDDokumentWZ.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaSprzedazy))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDFakturySprzedazy.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZakupu))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDFakturyZakupu.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaProForma))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDFakturyProforma.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Rachunek))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDRachunki.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Paragon))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDParagony.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Oferta))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDOferty.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ZleceniaProdukcji))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, NavBDZlecenia.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ZamowieniaOdbiorców))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, DatabaseLibraries.NavBDZamowienia.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZaliczkowa))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, NavBDFakZalFakturaZaliczkowa.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }
                    else if (cREM.DokumentTyp == RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaKoncowa))
                    {
                        if (!zr.ContainsKey(klucz))
                            zr.Add(klucz, NavBDFakZalFakturaKoncowa.PobierzFlage(cREM.DokumentId));
                        e.Value = zr[klucz];
                    }


                }
            }
        }

        /// <summary>
        /// Counterpart of FormPositionRestore at the end of Inicjalizacja; it runs on every close,
        /// whatever the dialog result.
        /// </summary>
        private void FProjectEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFormPosition();
        }

        /// <summary>
        /// Recomputes the labels with the same call that WczytajDokument makes after loading a
        /// project.
        /// </summary>
        private void OdswiezHandler(object sender, EventArgs e)
        {
            UpdateLabels(this, null);
        }

        /// <summary>
        /// Opens the same employee picker as WybierzPracownika, but the choice goes to
        /// btPracownikZadaniaSelect_Event instead of btPracownikSelect_Event.
        /// </summary>
        private void WyborPracownikaButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FWyborPracownika f = new FWyborPracownika())
            {
                // The handler is attached before ShowDialog so any selection raised while the
                // dialog is open reaches this form; the using block disposes the dialog once it
                // closes.
                f.WyborPracownika += btPracownikZadaniaSelect_Event;
                f.ShowDialog(this);
            }
        }

        private void KontrahentButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WybierzKontrahenta();
        }

        private void FirmaWlasnaButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WybierzFirmeWlasna();
        }

        private void PracownikButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WybierzPracownika();
        }

        /// <summary>
        /// Copies the chosen contractor into the buyer fields using its print-ready name, address
        /// and NIP, so the document stores the text that will be printed.
        /// </summary>
        private void WyborKontrahentaHandler(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            zq.Dokument.IDKontrahenta = e.Kontrahent.Id;
            zq.Dokument.NabywcaNazwa = e.Kontrahent.DoDrukuNazwa;
            zq.Dokument.NabywcaAdres = e.Kontrahent.DoDrukuAdres;
            zq.Dokument.NabywcaNIP = e.Kontrahent.DoDrukuNip;

            // The recipient is cleared on every contractor change, so a recipient chosen for an
            // earlier contractor is not kept with the new one.
            zq.Dokument.OdbiorcaNazwa = null;
            zq.Dokument.OdbiorcaAdres = null;
            zq.Dokument.OdbiorcaNIP = null;
            // aas is emptied and enabled to match the cleared recipient fields.
            aas.Text = null;
            aas.Enabled = true;

            // aac shows NazwaFirmy while NabywcaNazwa stores DoDrukuNazwa; after a reload
            // WypelnijKontrolki fills aac from NabywcaNazwa instead.
            aac.Text = e.Kontrahent.NazwaFirmy;
        }

        /// <summary>
        /// Persists the project: custom fields first, then editor values and the project itself,
        /// and finally the attachments under the project's Guid.
        /// </summary>
        protected override void DocumentSave()
        {
            SaveCustomFields();

            // Only a new project is stamped with the current user's id, name and time as its
            // creator.
            if (IsDocumentNew)
            {
                zq.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                zq.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                zq.Dokument.DCDate = DateTime.Now;

                ApplyEditorValuesToDocument();

                // ZapiszProjekt returns a project that replaces zq, so the ID read next and the
                // Guid used for attachments come from the saved result.
                zq = Projekt.ZapiszProjekt(zq);
                DocumentID = zq.Dokument.ID;
                // Clearing IsDocumentNew sends later saves through the update branch and turns off
                // UstawNumeracje and the new-only checks in IsFormValid.
                IsDocumentNew = false;
            }
            else
            {
                ApplyEditorValuesToDocument();

                zq = Projekt.ZapiszProjekt(zq);
            }

            // Attachments are keyed by the project Guid, the same key WczytajDokument uses to load
            // them.
            aaq.ZapiszZalaczniki(zq.Dokument.Guid);
        }

        /// <summary>
        /// Prepares the position lists, the type combo, the flag editors and the stored window
        /// position before any project is shown.
        /// </summary>
        protected override void Inicjalizacja()
        {
            
            // WypelnijKontrolki binds abo to the revenue positions and abp to the cost positions;
            // both are initialised before any type is added to them.
            abo.Inicjalizacja();
            abp.Inicjalizacja();
            // Each AddDocumentType pairs a display text with the type string from RodzajToString,
            // the same string form the linked-documents flag lookup compares against.
            abo.AddDocumentType(Mapowanie.VariousItemsSale, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaSprzedazy));
            abo.AddDocumentType(Mapowanie.AdvancePayment, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZaliczkowa));
            abo.AddDocumentType(Mapowanie.FinalInvoice, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaKoncowa));
            abo.AddDocumentType(Mapowanie.AdvanceProtocol, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ProtokółZaliczki));
            abo.AddDocumentType(Mapowanie.DocumentTicket, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Paragon));
            abo.AddDocumentType(Mapowanie.DocumentBill, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Rachunek));
            abo.AddDocumentType(Mapowanie.DocumentROW, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaProForma));
            abo.AddDocumentType(Mapowanie.DocumentPZ, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentPZ));
            abo.AddDocumentType(Mapowanie.DocumentWZ, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentWZ));
            abo.AddDocumentType(Mapowanie.RentalIn, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.RentalIn));
            abo.AddDocumentType(Mapowanie.RentalOut, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.RentalOut));
            abo.AddDocumentType(Mapowanie.CostOrder, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ZleceniaProdukcji));
            abo.AddDocumentType(Mapowanie.Transaction, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Transaction));

            // The cost side accepts its own set of kinds, starting with purchase invoices and
            // intent documents instead of sales invoices and advance protocols.
            abp.AddDocumentType(Mapowanie.VariousItemsBuy, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZakupu));
            abp.AddDocumentType(Mapowanie.AdvancePayment, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZaliczkowa));
            abp.AddDocumentType(Mapowanie.FinalInvoice, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaKoncowa));
            abp.AddDocumentType(Mapowanie.IntentDocument, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentZamiaru));
            abp.AddDocumentType(Mapowanie.DocumentTicket, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Paragon));
            abp.AddDocumentType(Mapowanie.DocumentBill, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Rachunek));
            abp.AddDocumentType(Mapowanie.DocumentROW, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaProForma));
            abp.AddDocumentType(Mapowanie.DocumentPZ, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentPZ));
            abp.AddDocumentType(Mapowanie.DocumentWZ, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentWZ));
            abp.AddDocumentType(Mapowanie.RentalIn, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.RentalIn));
            abp.AddDocumentType(Mapowanie.RentalOut, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.RentalOut));
            abp.AddDocumentType(Mapowanie.CostOrder, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ZleceniaProdukcji));
            abp.AddDocumentType(Mapowanie.Transaction, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Transaction));


            // Each context-menu entry maps a display text to the picker it opens; all revenue-side
            // pickers below run their dialog in Przychod mode.
            abo.RegisterContextMenuLink(Mapowanie.VariousItemsSale, () => { adv(); });
            abo.RegisterContextMenuLink(Mapowanie.AdvancePayment, () => { adw(); });
            abo.RegisterContextMenuLink(Mapowanie.FinalInvoice, () => { adx(); });
            abo.RegisterContextMenuLink(Mapowanie.AdvanceProtocol, () => { ady(); });
            abo.RegisterContextMenuLink(Mapowanie.DocumentTicket, () => { ads(); });
            abo.RegisterContextMenuLink(Mapowanie.DocumentROW, () => { adu(); });
            abo.RegisterContextMenuLink(Mapowanie.DocumentBill, () => { adt(); });
            abo.RegisterContextMenuLink(Mapowanie.DocumentPZ, () => { ado(); });
            abo.RegisterContextMenuLink(Mapowanie.DocumentWZ, () => { adp(); });
            abo.RegisterContextMenuLink(Mapowanie.RentalIn, () => { adq(); });
            abo.RegisterContextMenuLink(Mapowanie.RentalOut, () => { adr(); });
            abo.RegisterContextMenuLink(Mapowanie.CostOrder, () => { adz(); });

            // Cost-side entries use the Wybierz* pickers in Allow mode, except CostOrder, whose
            // adn picker runs in Koszt mode.
            abp.RegisterContextMenuLink(Mapowanie.VariousItemsBuy, () => { WybierzFaktureZakupu(); });
            abp.RegisterContextMenuLink(Mapowanie.IntentDocument, () => { WybierzKorekteZakupu(); });
            abp.RegisterContextMenuLink(Mapowanie.DocumentPZ, () => { WybierzDokumentPZ(); });
            abp.RegisterContextMenuLink(Mapowanie.DocumentWZ, () => { WybierzDokumentWZ(); });
            abp.RegisterContextMenuLink(Mapowanie.RentalIn, () => { WybierzDokumentPW(); });
            abp.RegisterContextMenuLink(Mapowanie.RentalOut, () => { WybierzDokumentRW(); });
            abp.RegisterContextMenuLink(Mapowanie.CostOrder, () => { adn(); });

            // The list is cleared before filling so items are not repeated; each item's value is a
            // type string, and -1 gives the item no image.
            abv.Items.Clear();
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.VariousItemsSale, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaSprzedazy), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.VariousItemsBuy, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZakupu), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.AdvancePayment, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaZaliczkowa), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.FinalInvoice, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaKoncowa), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.AdvanceProtocol, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ProtokółZaliczki), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.IntentDocument, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentZamiaru), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.DocumentTicket, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Paragon), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.DocumentBill, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Rachunek), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.DocumentROW, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.FakturaProForma), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.DocumentPZ, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentPZ), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.DocumentWZ, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.DokumentWZ), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.RentalIn, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.RentalIn), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.RentalOut, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.RentalOut), -1));
            abv.Items.Add(new ImageComboBoxItem("Oferta", RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.Oferta), -1));
            abv.Items.Add(new ImageComboBoxItem(Mapowanie.CostOrder, RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ZleceniaProdukcji), -1));
            abv.Items.Add(new ImageComboBoxItem("Zamówienie", RodzajDokumentuHelper.RodzajToString(RodzajDokumentu.ZamowieniaOdbiorców), -1));
            // Fills aar with the flags defined for projects, so the project flag editor offers
            // only those.
            WczytajFlagi(this.aar, BaseClasses.Consts.Flagi.Projekt);

            
            // The flags editor is added to abu's RepositoryItems so the grid control holds it
            // alongside its other in-place editors.
            ada.ColumnEdit = DatabaseLibraries.Helpers.RepositoryHelper.CreateFlagsRepositoryItem(String.Empty);
            this.abu.RepositoryItems.Add(ada.ColumnEdit);
            
            // Restores the size and position saved by SaveFormPosition when the form last closed.
            Registry.RegistryHelper.FormPositionRestore(this, Mapowanie2.FormEditOrderLayoutConfigFile);
        }

        /// <summary>
        /// Runs three checks in order and stops at the first failure; each failure first switches
        /// the tab control to page zv.
        /// </summary>
        protected override bool IsFormValid()
        {
            // A contractor id of zero or less means none was chosen, and no project, new or
            // existing, can be saved that way.
            if (zq.Dokument.IDKontrahenta <= 0)
            {
                zu.SelectedTabPage = zv;
                DH.ShowInfo(Mapowanie.Contractor256);
                return false;
            }

            // Only new projects are stopped by a locked contractor; an existing project whose
            // contractor is locked still passes.
            if (IsDocumentNew && zq.Dokument.IDKontrahenta > 0 &&
                KontrahenciHelper.Kontrahent(zq.Dokument.IDKontrahenta, false).Zablokowany)
            {
                zu.SelectedTabPage = zv;
                DH.ShowWarning(Mapowanie.DocumentBlocked);
                return false;
            }

            // Applies only to new projects with a hand-typed number that already exists for the
            // same entity; answering Yes keeps the duplicate and lets the save go on.
            if (IsDocumentNew && (this.ade.NumerReczny && ProjektyHelper.IstniejeNumer(zq.Dokument.IDPodmiotu, this.ade.NumerDokumentu)))
            {
                zu.SelectedTabPage = zv;
                if (DH.ShowYesNoQuestion(Mapowanie.QuestionProjectDuplicate) == System.Windows.Forms.DialogResult.No)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the project whose id is held in DocumentID.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            WczytajDokument(DocumentID);
        }

        /// <summary>
        /// Builds an empty project with defaults, shows it and prepares numbering and custom fields
        /// for it.
        /// </summary>
        protected override void OnDocumentNew()
        {
            zq = new Projekt();
            // The ID stays -1 until DocumentSave takes the stored project's id from ZapiszProjekt.
            zq.Dokument.ID = -1;
            zq.Dokument.IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            zq.Dokument.DataUtworzenia = DateTime.Now;
            // The deadline is midnight 14 days ahead: a project created on the 3rd is due on the
            // 17th of the same month.
            zq.Dokument.TerminRealizacji = DateTime.Today.AddDays(14);
            zq.Dokument.Usuniety = false;
            zq.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;

            // Controls are filled before numbering and custom fields; WypelnijKontrolki already
            // calls WczytajNumeracje, and UstawNumeracje calls it once more because the project is
            // new.
            WypelnijKontrolki();
            UstawNumeracje();
            LoadCustomFields();

            // Replaces the title set by WypelnijKontrolki, which would show the number of a
            // project not yet saved.
            Text = Mapowanie.ProjectNew;
        }

        /// <summary>
        /// Opens the own-company picker; its selection reaches btFirmaSelect_Event while the dialog
        /// is open, and the dialog is disposed after it closes.
        /// </summary>
        protected override void WybierzFirmeWlasna()
        {
            using (FWyborFirmy f = new FWyborFirmy())
            {
                f.WyborFirmy += btFirmaSelect_Event;
                f.ShowDialog(this);
            }
        }

        protected override void WybierzKontrahenta()
        {
            using (FWyborKontrahenta f = new FWyborKontrahenta())
            {
                f.WyborKontrahenta += WyborKontrahentaHandler;
                f.ShowDialog(this);
            }
        }

        protected override void WybierzPracownika()
        {
            using (FWyborPracownika f = new FWyborPracownika())
            {
                f.WyborPracownika += btPracownikSelect_Event;
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// The audit data comes from the current zq, so after a save it describes the project
        /// returned by ZapiszProjekt.
        /// </summary>
        protected override IAuditableDocument GetAuditableDocument()
        {
            return zq;
        }

        /// <summary>
        /// Rebuilds the custom-field controls inside zu from the given definition; the direct cast
        /// throws InvalidCastException if zq does not implement IDokumentPolaDodatkowe of CProjekt.
        /// </summary>
        public void RefreshCustomFields(CustomFieldsDefinition definition, System.Collections.Generic.Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> customFields)
        {
            PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields(definition, zu, (IDokumentPolaDodatkowe<CProjekt>)zq, customFields);
        }

        /// <summary>
        /// Adds the link to zq and then refreshes abu so the grid rereads its source and shows the
        /// new row.
        /// </summary>
        private void DodajPowiazanieDokumentu(RodzajDokumentu rodzaj, int id, string numer, DateTime data)
        {
            Projekt.DodajPowiazanie(zq, new Projekt.WiazanieDokumentu() { DokumentTyp = rodzaj, DokumentId = id, DokumentNumer = numer, DokumentData = data });
            this.abu.RefreshDataSource();
        }
        
        /// <summary>
        /// Numbering is loaded only while the project is new; a saved project keeps the number
        /// already stored in it.
        /// </summary>
        private void UstawNumeracje()
        {
            if (IsDocumentNew)
                ade.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.Projekty.CProjekt>(zq.Dokument);
        }

        /// <summary>
        /// Copies the project fields into the editors and binds the grids and lists to the
        /// project's own collections, so edits in them go to zq's collections.
        /// </summary>
        private void WypelnijKontrolki()
        {
            this.Text = Mapowanie.DocTypesProject_Sing + ": " + zq.Dokument.NrDokumentu;
            this.aai.EditValue = zq.Dokument.DataUtworzenia;
            this.aaf.EditValue = zq.Dokument.TerminRealizacji;
            this.aav.Text = zq.Dokument.SprzedawcaNazwa;
            this.aac.Text = zq.Dokument.NabywcaNazwa;
            this.aas.Text = zq.Dokument.OdbiorcaNazwa;
            this.aad.Text = zq.Dokument.Kierownik;
            this.zy.Text = zq.Dokument.Nazwa;
            this.zw.Text = zq.Dokument.Opis;
            this.aar.EditValue = zq.Dokument.IDFlagi;
            // These bindings point at the collections of the zq current at this call and are set
            // only here.
            this.abe.DataSource = zq.Zadania;
            ack.DataSource = this.zq.DokumentyPowiazane;
            abo.DataSource = zq.PozycjePrzychodow;
            abp.DataSource = zq.PozycjeKosztow;
            ade.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.Projekty.CProjekt>(zq.Dokument);
        }

        /// <summary>
        /// Loads the project by id, then fills controls, labels, custom fields and finally the
        /// attachments under its Guid.
        /// </summary>
        private void WczytajDokument(int id)
        {
            zq = Projekt.WczytajProjekt(id);

            WypelnijKontrolki();
            UpdateLabels(this, null);
            LoadCustomFields();
            
            this.aaq.WczytajZalaczniki(zq.Dokument.Guid);
        }

        /// <summary>
        /// Cost-side pickers like this one run in Allow mode with the mode choice hidden, and their
        /// handlers receive the selected document.
        /// </summary>
        private void WybierzDokumentPZ()
        {

            var k = new FWyborDokumentuPZ();
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Allow;
            k.WyborDokumentu += btPZidselect_Event;
            k.ShowDialog(this);
        }

        private void WybierzDokumentWZ()
        {

            var k = new FWyborDokumentuWZ();
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Allow;
            k.WyborDokumentu += btWZidselect_Event;
            k.ShowDialog(this);
        }


        private void WybierzDokumentPW()
        {
            var k = new FWyborDokumentuPW();
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Allow;
            k.WyborDokumentu += btPWidselect_Event;
            k.ShowDialog(this);
        }

        private void WybierzDokumentRW()
        {
            var k = new FWyborDokumentuRW();
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Allow;
            k.WyborDokumentu += btRWidselect_Event;
            k.ShowDialog(this);
        }

        private void WybierzFaktureZakupu()
        {

            var k = new FWyborDokumentuFakturaZakupu();
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Allow;
            k.WyborDokumentu += btFZidselect_Event;
            k.ShowDialog(this);
        }

        private void WybierzKorekteZakupu()
        {

            var k = new FWyborDokumentuKorektaZakupu();
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = FBaseWyborDokumentu.TrybDodaniaDokumentu.Allow;
            k.WyborDokumentu += btKorektaZakupuWidselect_Event;
            k.ShowDialog(this);
        }

        // The revenue side's pickers (and the cost side's order picker): each opens its list and
        // hands the chosen document to its handler. Warehouse documents go through the
        // Dodawanie* handlers, which add a cost or a revenue as the dialog's mode says.
        private void WybierzDokument(FBaseWyborDokumentu k, EventHandler<WyborDokumentuDoProjektuEventArgs> handler, FBaseWyborDokumentu.TrybDodaniaDokumentu tryb)
        {
            // The mode is fixed before ShowDialog, and the user cannot change it because the
            // choice is hidden.
            k.TrybDodawaniaWidoczny = false;
            k.TrybDodawaniaDokumentu = tryb;
            k.WyborDokumentu += handler;
            k.ShowDialog(this);
        }

        /// <summary>
        /// The dialog is created first because the Dodawanie object keeps a reference to it in
        /// Dialog as well as to this form in Form.
        /// </summary>
        private void ado() { var k = new FWyborDokumentuPZ(); WybierzDokument(k, new DodawanieDokumentuPZ { Form = this, Dialog = k }.OnDocumentSelected, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod); }
        private void adp() { var k = new FWyborDokumentuWZ(); WybierzDokument(k, new DodawanieDokumentuWZ { Form = this, Dialog = k }.OnDocumentSelected, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod); }
        private void adq() { var k = new FWyborDokumentuPW(); WybierzDokument(k, new DodawanieDokumentuPW { Form = this, Dialog = k }.OnDocumentSelected, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod); }
        private void adr() { var k = new FWyborDokumentuRW(); WybierzDokument(k, new DodawanieDokumentuRW { Form = this, Dialog = k }.OnDocumentSelected, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod); }
        /// <summary>
        /// Non-warehouse revenue pickers pass a method of this form directly as their handler.
        /// </summary>
        private void ads() => WybierzDokument(new FWyborDokumentuParagon(), btParagonPrzychod_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void adt() => WybierzDokument(new FWyborDokumentuRachunek(), btRachunekPrzychod_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void adu() => WybierzDokument(new FWyborDokumentuFakturaProforma(), btFakturaOUPrzychod_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void adv() => WybierzDokument(new FWyborDokumentuFakturaSprzedazy(), btFakturaPFPrzychod_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void adw() => WybierzDokument(new FWyborDokumentuFakturaZaliczkowa(), btFakturaZaliczkowaPrzychod_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void adx() => WybierzDokument(new FWyborDokumentuFakturaKoncowa(), btFakturaKoncowaPrzychod_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void ady() => WybierzDokument(new FWyborDokumentuZamowienieTowaru(), btZamowienieWybierz_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        private void adz() => WybierzDokument(new FWyborDokumentuZlecenie(), btZlecenieWydanie_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Przychod);
        /// <summary>
        /// The one short-named picker that runs in Koszt mode; Inicjalizacja registers it as the
        /// CostOrder entry on the cost side.
        /// </summary>
        private void adn() => WybierzDokument(new FWyborDokumentuZlecenie(), btRachunekWidselect_Event, FBaseWyborDokumentu.TrybDodaniaDokumentu.Koszt);

        /// <summary>
        /// Adds a chosen bill as revenue and also records it as a linked document.
        /// </summary>
        private void btRachunekPrzychod_Event(object sender, WyborDokumentuDoProjektuEventArgs wartosc)
        {
            // The bill is loaded by the id carried in the event, so its totals and number reflect
            // what is stored in the database.
            var rachunek = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek.WczytajRachunek(wartosc.IdDokumentu);
            // The revenue row takes its totals from the bill's Licznik and its type from the event
            // rather than a fixed bill type.
            Projekt.DodajPrzychod(zq, new Projekt.WiazanieKosztu
            {
                SumyDokumentu = rachunek.Licznik,
                DokumentTyp = wartosc.RodzajDokumentu,
                DokumentId = rachunek.Dokument.ID,
                DokumentNumer = rachunek.Dokument.NrDokumentu
            });

            // The link reuses the bill's number and issue date, and DodajPowiazanieDokumentu
            // refreshes the grid so it shows at once.
            DodajPowiazanieDokumentu(wartosc.RodzajDokumentu, wartosc.IdDokumentu,
                rachunek.Dokument.NrDokumentu, rachunek.Dokument.DataWystawienia);
        }
    }
}
