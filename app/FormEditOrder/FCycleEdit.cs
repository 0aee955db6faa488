/*
 * Edits one recurring document: the header and cycle settings sit in the tab pages, and the line
 * items sit in a pricing panel. OnDocumentNew, OnDocumentEdit and DocumentCopy fill the shared
 * document field, then LoadHeader and LoadItems push it into the controls. The change handlers
 * call CollectHeader to pull control values back into the document, then RefreshCyclePreview to
 * rebuild the list of upcoming dates. DocumentSave collects the header and items and stores them
 * through DokumentCykliczny.ZapiszDokument. Almost every handler reads the document field, so it
 * must be assigned before they run, and the base DuringDataLoading flag keeps them quiet while
 * controls are filled.
 */
namespace FormEditOrder {
	using BaseClasses;
	using BaseClasses.Database;
	using BaseClasses.Helpers;
	using BaseClasses.Interfaces.Entities;
	using BaseClasses.PriceComputator;
	using CommonControls;
	using DatabaseLibraries;
	using DatabaseLibraries.DatabaseObjectProvider;
	using DatabaseLibraries.DatabaseObjectProvider.Cache;
	using DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne;
	using DatabaseLibraries.DatabaseObjectProvider.Helpers;
	using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
	using DatabaseLibraries.DatabaseObjectProvider.Towary;
	using DatabaseLibraries.Helpers;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraTab;
	using FormEditCommon;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Media;
	using System.Text;
	using System.Windows.Forms;


	/// <summary>
	/// Edycja dokumentu cyklicznego.
	/// </summary>
	public class FCycleEdit: FBaseEdit, ILicenceValidableForm {

		/// <summary>
		/// Edycja dokumentu cyklicznego.
		/// </summary>
		public FCycleEdit() {

			// Builds the controls and subscribes most change handlers. The document field is still
			// null here; OnDocumentNew or OnDocumentEdit assigns it later.
			this.InitializeComponent();

			// Turns on the price history feature of the panel, whose requests arrive in
			// PricingPanel_HistoriaCen.
			this.pricingPanel.HistoriaCenWidoczna = true;

		} // FCycleEdit

		/// <summary>
		/// Start date as read in OnDocumentEdit. New documents keep the default DateTime value.
		/// DocumentSave compares the current start date with it, and no code in this class updates
		/// it after a save.
		/// </summary>
		private DateTime originalCycleStart = new DateTime();

		/// <summary>
		/// The document being edited: header in Dokument, line items in Pozycje. Each save replaces
		/// this reference with the object ZapiszDokument returns, so code must not keep an older
		/// reference across a save.
		/// </summary>
		private DokumentCykliczny document;

		/// <summary>
		/// Created lazily by GetMaterialsNavigator and used only for barcode lookups.
		/// </summary>
		private NavBDMaterialy materialsNavigator;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private IContainer components;

		private XtraTabControl tabControl;

		private XtraTabPage tabBasic;

		private XtraTabPage tabItems;

		private MemoEdit notesMemo;

		private LabelControl notesLabel;

		private TextEdit nameEdit;

		private LabelControl nameLabel;

		private LabelControl contractorLabel;

		private ButtonEdit contractorEdit;

		/// <summary>
		/// Allows a null value, which CollectHeader stores as a cycle with no end date.
		/// </summary>
		private DateEdit cycleEndDate;

		private CommonPanels.CPanelWycena pricingPanel;

		private TortazoButton templatesButton;

		/// <summary>
		/// Items carry a template id as value. LoadTemplates refills the list and LoadHeader
		/// selects the stored SzablonID.
		/// </summary>
		private ImageComboBoxEdit templateCombo;

		private TortazoLabel templateLabel;

		private Panel optionsPanel;

		private CheckEdit includeBetweenCheck;

		private CheckEdit lockAfterIssueCheck;

		private ImageCollection imageCollection;

		private LabelControl separatorLabel1;

		private LabelControl ownCompanyLabel;

		private ButtonEdit ownCompanyEdit;

		private LabelControl cashRegisterLabel;

		/// <summary>
		/// Filled by WczytajFlagi in Inicjalizacja. CollectHeader reads it as a nullable id.
		/// </summary>
		private ImageComboBoxEdit flagCombo;

		private LabelControl flagLabel;

		/// <summary>
		/// Filled by WczytajKasy. An empty selection is collected as 1.
		/// </summary>
		private ImageComboBoxEdit cashRegisterCombo;

		private SpinEdit paymentDaysSpin;

		private TextEdit placeOfIssueEdit;

		private TortazoLabel receivedByLabel;

		private TortazoLabel issuedByLabel;

		private TortazoLabel placeOfIssueLabel;

		private TortazoLabel paymentMethodLabel;

		private TortazoLabel paymentDaysLabel;

		private ButtonEdit receivedByEdit;

		private ButtonEdit issuedByEdit;

		/// <summary>
		/// Item values 1 to 5 are cast straight to RodzajDokumentuCyklicznego, so they must match
		/// that enum.
		/// </summary>
		private ImageComboBoxEdit documentKindCombo;

		private LabelControl documentKindLabel;

		private LabelControl cycleStartLabel;

		private DateEdit cycleStartDate;

		private LabelControl cyclePeriodLabel;

		private SpinEdit cycleRepeatSpin;

		/// <summary>
		/// Item values 1 to 3 are cast straight to OkresCyklu.
		/// </summary>
		private ImageComboBoxEdit cyclePeriodCombo;

		private LabelControl cycleEndLabel;

		/// <summary>
		/// Read-only list of upcoming dates, rewritten by RefreshCyclePreview.
		/// </summary>
		private MemoEdit occurrencesMemo;

		private LabelControl historyLabel;

		/// <summary>
		/// Read-only; shows the document's Historia text and is never collected back.
		/// </summary>
		private MemoEdit historyMemo;

		private LabelControl basicHeaderLabel;

		private LabelControl nextOccurrenceLabel;

		private CheckEdit activeCheck;

		private XtraTabPage tabDetails;

		private LabelControl detailsHeaderLabel;

		private LabelControl separatorLabel2;

		private LabelControl itemsHeaderLabel;

		/// <summary>
		/// Disabled and read-only; it only displays Zakonczony, which CollectHeader does not write.
		/// </summary>
		private CheckEdit finishedCheck;

		private Panel detailsPanel;

		private LabelControl accountLabel;

		private MemoEdit accountMemo;

		private TortazoButton accountButton;

		private ButtonEdit recipientEdit;

		private LabelControl recipientLabel;

		private CheckEdit keepLastDayCheck;

		/// <summary>
		/// Holds 0 or 1, mapped to and from the WyslijMailem flag.
		/// </summary>
		private ImageComboBoxEdit sendByMailCombo;

		private LabelControl sendByMailLabel;

		private ComboBoxEdit paymentMethodCombo;

		private CheckEdit splitPaymentCheck;

		private TortazoProceduraPodatkowa taxProcedureEdit;

		private TortazoLabel taxProcedureLabel;

		private XtraTabPage tabHistory;

		private MemoEdit errorMemo;

		/// <summary>
		/// Item values are line Guids, matched against GuidLiniiNumeracji on load and save.
		/// </summary>
		private ImageComboBoxEdit numberingLineCombo;

		private LabelControl numberingLineLabel;

		/// <summary>
		/// Nawigator materiałów.
		/// </summary>
		/// <returns></returns>
		private NavBDMaterialy GetMaterialsNavigator() {


			// The navigator is created on first use and reused for later barcode reads.
			if (this.materialsNavigator == null) {

				this.materialsNavigator = new NavBDMaterialy(true, false);

			}


			return this.materialsNavigator;

		} // GetMaterialsNavigator

		/// <summary>
		/// Edycja szablonu wydruku.
		/// </summary>
		private void TemplatesButton_Click(object sender, System.EventArgs e) {



			// The access right is checked again on click, even though Inicjalizacja already
			// disables the button for users without it.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo("FormularzeSzablonyEdycja") == true) {

				// Reads the id of the selected template (the value of the ImageComboBoxItem). With
				// nothing selected, the id comes from whatever ToInt returns for an empty value.
				int templateId = DataGettingHelper.ToInt(this.templateCombo.EditValue);

				// Opens the print schema editor for that template id, owned by this form.
				Wydruki.Drukarnia.EditSchema(this, templateId);

			}




		} // TemplatesButton_Click

		/// <summary>
		/// Wybór konta bankowego ze słownika.
		/// </summary>
		private void AccountButton_Click(object sender, System.EventArgs e) {



			// Opens the bank dictionary. The chosen row comes back through
			// AccountDictionary_RowSelected, which replaces the account memo text.
			DialogsCommon.FDictionaryContentSelector.OpenDictionary(
				new DictionaryDescription {
					Assembly = CAccesses.AssemblyDatabaseLibraries,
					FullTypeName = CAccesses.TypeDictionaryBanki
				},
				this.AccountDictionary_RowSelected);




		} // AccountButton_Click

		/// <summary>
		/// Zmiana utrzymywania końcowego dnia.
		/// </summary>
		private void KeepLastDayCheck_CheckedChanged(object sender, System.EventArgs e) {



			// While controls are being filled, each assignment would fire this handler and collect
			// a half-loaded form, so it is ignored then.
			if (this.DuringDataLoading == false) {

				// The header is collected first so the document holds the new flag before the
				// preview reads the cycle settings from it.
				this.CollectHeader();
				// Rebuilds the date list and header text from the freshly collected settings.
				this.RefreshCyclePreview();

			}




		} // KeepLastDayCheck_CheckedChanged

		/// <summary>
		/// Zmiana daty końca cyklu.
		/// </summary>
		private void CycleEndDate_EditValueChanged(object sender, System.EventArgs e) {



			// Skipped during loading, as in the other cycle handlers.
			if (this.DuringDataLoading == false) {

				// A cleared end date is collected as null, which the preview reports as an endless
				// cycle.
				this.CollectHeader();

				// The preview reads CyklDataDo from the document, so it must follow the collect
				// above.
				this.RefreshCyclePreview();

			}





		} // CycleEndDate_EditValueChanged

		/// <summary>
		/// Zmiana daty początku cyklu.
		/// </summary>
		private void CycleStartDate_EditValueChanged(object sender, System.EventArgs e) {



			// Skipped during loading, when LoadHeader assigns the start date.
			if (this.DuringDataLoading == false) {

				// Writes the new start date into CyklDataOd. DocumentSave later compares that
				// value with originalCycleStart.
				this.CollectHeader();

				// The preview dates are computed from the new start.
				this.RefreshCyclePreview();

			}



		} // CycleStartDate_EditValueChanged

		/// <summary>
		/// Zmiana okresu cyklu.
		/// </summary>
		private void CyclePeriodCombo_EditValueChanged(object sender, System.EventArgs e) {



			// Skipped during loading; in that case keepLastDayCheck keeps its earlier Enabled
			// state.
			if (this.DuringDataLoading == false) {

				// Combo values 1, 2 or 3 become the period enum. An empty value goes through ToInt
				// first.
				CDokumentCykliczny.OkresCyklu okres = (CDokumentCykliczny.OkresCyklu) DataGettingHelper.ToInt(this.cyclePeriodCombo.EditValue);

				// Keeping the final day is offered only for the end-of-month period. The box is
				// not cleared when it becomes disabled.
				this.keepLastDayCheck.Enabled = okres == CDokumentCykliczny.OkresCyklu.Miesiac;

				// Collecting stores the new period and the current state of the keep-last-day box.
				this.CollectHeader();
				// The preview changes with the period, for example from daily to monthly dates.
				this.RefreshCyclePreview();

			}




		} // CyclePeriodCombo_EditValueChanged

		/// <summary>
		/// Zmiana linii numeracji.
		/// </summary>
		private void NumberingLineCombo_SelectedIndexChanged(object sender, System.EventArgs e) {



			// Skipped during loading, when LoadHeader sets the stored line.
			if (this.DuringDataLoading == false) {

				// Only the numbering line Guid changes, so the date preview is not refreshed here.
				this.CollectHeader();

			}



		} // NumberingLineCombo_SelectedIndexChanged

		/// <summary>
		/// Zmiana rodzaju dokumentu.
		/// </summary>
		private void DocumentKindCombo_EditValueChanged(object sender, System.EventArgs e) {



			// Skipped during loading, so LoadHeader does not reset templates or rewrite VAT rates.
			if (this.DuringDataLoading == false) {

				// The combo value is cast straight to the enum, so items 1 to 5 must match its
				// members.
				CDokumentCykliczny.RodzajDokumentuCyklicznego rodzaj = (CDokumentCykliczny.RodzajDokumentuCyklicznego) DataGettingHelper.ToInt(this.documentKindCombo.EditValue);

				// The kind is written directly to the document instead of through CollectHeader.
				// SetContractor and ApplyDocumentKind read this value.
				this.document.Dokument.RodzajDokumentu = rodzaj;
				// Refilling the templates selects the first one and drops the template chosen
				// earlier.
				this.LoadTemplates(rodzaj);
				// Switches the panel between VAT and VAT-free modes. It throws for a kind outside
				// the five handled ones.
				this.ApplyDocumentKind(rodzaj);

				// Switching to a purchase kind sets every existing line to the VAT-exempt rate.
				// Switching back to a sell kind does not restore the earlier rates.
				if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.PurchaseInvoice ||
					rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.PurchasePrepayment) {




					// Walks every pricing row in the panel, including blank ones.
					foreach(CWierszWycenyFaktury wwf in this.pricingPanel.Wycena) {

						// The VAT property holds an int rate, so the ZW enum goes through
						// StawkiVATHelper.ToInt.
						wwf.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);

					}//foreach






				}

			}



		} // DocumentKindCombo_EditValueChanged

		/// <summary>
		/// Zmiana liczby powtórzeń cyklu.
		/// </summary>
		private void CycleRepeatSpin_EditValueChanged(object sender, System.EventArgs e) {



			// Skipped during loading.
			if (this.DuringDataLoading == false) {

				// Stores the repeat count, which the spin limits to 1 to 400.
				this.CollectHeader();

				// With a count of 2 and a monthly period, the preview lists every second month.
				this.RefreshCyclePreview();

			}



		} // CycleRepeatSpin_EditValueChanged

		/// <summary>
		/// Zamykanie formularza.
		/// </summary>
		private void FCycleEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {



			// Saved under the same registry key that Inicjalizacja restores from.
			this.SaveFormPosition();




		} // FCycleEdit_FormClosing

		/// <summary>
		/// Historia cen.
		/// </summary>
		private void PricingPanel_HistoriaCen(object sender, CommonPanels.HistoriaCenEventArgs e) {



			// Asks for the price history of the current contractor and the row's item name. Sales
			// history is requested for every document kind.
			this.PokazHistorieCen(this.document.Dokument.IDKontrahenta, e.WierszWyceny.NazwaTowaru, DialogsCommon.FHistoriaCen.Historia.Sprzedaz);

		} // PricingPanel_HistoriaCen

		/// <summary>
		/// Zmiana wartości wyceny.
		/// </summary>
		private void PricingPanel_WartoscWycenyChanged(object sender, ValueChangedEventArgs e) {



			this.UpdateTotals();




		} // PricingPanel_WartoscWycenyChanged

		/// <summary>
		/// Zasilenie listy walut.
		/// </summary>
		private void PricingPanel_ZasilenieWalut(object sender, CommonPanels.ZasilenieWalutEventArgs e) {



			// The list is cleared first so that repeated requests do not add the same symbols
			// twice.
			e.SymboleWalut.Clear();

			// The symbols are offered in the order of the cached currency list.
			foreach (IWaluta w in DatabaseCache.Cache.Waluty) {

				e.SymboleWalut.Add(w.Symbol);

			}


		} // PricingPanel_ZasilenieWalut

		/// <summary>
		/// Wybór kontrahenta.
		/// </summary>
		private void ContractorEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {



			// Goes through the overridable selector, so the contractor pricing rules in
			// SetContractor apply.
			this.WybierzKontrahenta();


		} // ContractorEdit_ButtonClick

		/// <summary>
		/// Wybór lub wyczyszczenie odbiorcy.
		/// </summary>
		private void RecipientEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {



			// The button tagged "0" opens a selector. Any other tag clears the recipient name,
			// address, tax number and id.
			if (DataGettingHelper.ToString(e.Button.Tag) == "0") {

				// Depending on the setting, the recipient is either any contractor or a delivery
				// address of the current contractor. A delivery address sets IDOdbiorcy to null.
				if (CCommonSettings.OdbiorcaJestKontrahentem == true) {
					// The handler is attached before ShowDialog so the selection reaches this form
					// while the modal dialog is open. The using block disposes the dialog after it
					// closes.
					using (DialogsCommon.FWyborKontrahenta wk = new DialogsCommon.FWyborKontrahenta()) {

						wk.WyborKontrahenta += new EventHandler<DialogsCommon.WyborKontrahentaEventArgs>(this.RecipientSelector_WyborKontrahenta);
						wk.ShowDialog(this);
					}//using
				} else {

					// Needs the current contractor id. recipientEdit starts disabled and only
					// SetContractor or LoadHeader enable it, so a contractor is normally set by
					// then.
					using (DialogsCommon.FWyborAdresuDostawy wad = new DialogsCommon.FWyborAdresuDostawy(this.document.Dokument.IDKontrahenta)) {

						wad.WyborAdresu += new EventHandler<DialogsCommon.WyborAdresuDostawyEventArgs>(this.DeliveryAddressSelector_WyborAdresu);
						wad.ShowDialog(this);

					}//using

				}



			} else {

				// CollectHeader does not touch the recipient fields, so clearing them here is
				// final until the next selection.
				this.document.Dokument.OdbiorcaNazwa = string.Empty;
				this.document.Dokument.OdbiorcaAdres = string.Empty;
				this.document.Dokument.OdbiorcaNIP = string.Empty;
				this.document.Dokument.IDOdbiorcy = null;

				// Only the visible text is cleared here; the document fields were cleared above.
				this.recipientEdit.Text = string.Empty;


			}


		} // RecipientEdit_ButtonClick

		/// <summary>
		/// Wybór firmy własnej.
		/// </summary>
		private void OwnCompanyEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {



			// Delegates to the overridable selector, which writes IDPodmiotu through
			// CompanySelector_WyborFirmy.
			this.WybierzFirmeWlasna();



		} // OwnCompanyEdit_ButtonClick

		/// <summary>
		/// Copies the document data from the specified document.
		/// </summary>
		/// <param name="id">The identifier of the source document.</param>
		public void DocumentCopy(int id) {

			//wyczyszczenie danych.
			this.DocumentNew();

			
			// Reads the source document with its items from the database.
			var source = DokumentCykliczny.WczytajDokument(id);

			#region Metryczka

			// Header fields are copied one by one. ID, Zakonczony, Historia and the previous and
			// next occurrence dates are not among them, so the copy keeps the values its freshly
			// created document has.
			this.document.Dokument.IDPodmiotu = source.Dokument.IDPodmiotu;
			this.document.Dokument.GuidLiniiNumeracji = source.Dokument.GuidLiniiNumeracji;
			this.document.Dokument.IDKontrahenta = source.Dokument.IDKontrahenta;
			this.document.Dokument.IDOdbiorcy = source.Dokument.IDOdbiorcy;
			this.document.Dokument.IDKasy = source.Dokument.IDKasy;
			this.document.Dokument.IDFlagi = source.Dokument.IDFlagi;
			// A copied document always starts active and not deleted, whatever state the source
			// had.
			this.document.Dokument.Aktywny = true;
			this.document.Dokument.Usuniety = false;
			this.document.Dokument.RodzajDokumentu = source.Dokument.RodzajDokumentu;
			this.document.Dokument.CyklDataOd = source.Dokument.CyklDataOd;
			this.document.Dokument.CyklDataDo = source.Dokument.CyklDataDo;
			this.document.Dokument.CyklOkres = source.Dokument.CyklOkres;
			this.document.Dokument.CyklPowtorzenia = source.Dokument.CyklPowtorzenia;
			this.document.Dokument.CyklUtrzymujKoncowyDzien = source.Dokument.CyklUtrzymujKoncowyDzien;
			this.document.Dokument.MiejsceWystawienia = source.Dokument.MiejsceWystawienia;
			this.document.Dokument.WalutaKurs = source.Dokument.WalutaKurs;
			this.document.Dokument.WalutaSymbol = source.Dokument.WalutaSymbol;
			this.document.Dokument.DokumentOdebral = source.Dokument.DokumentOdebral;
			this.document.Dokument.DokumentWystawil = source.Dokument.DokumentWystawil;
			this.document.Dokument.Informacje = source.Dokument.Informacje;
			this.document.Dokument.LiczOdCenBrutto = source.Dokument.LiczOdCenBrutto;
			this.document.Dokument.Nazwa = source.Dokument.Nazwa;
			this.document.Dokument.NazwaBanku = source.Dokument.NazwaBanku;
			this.document.Dokument.NumerKonta = source.Dokument.NumerKonta;
			this.document.Dokument.OdbiorcaNazwa = source.Dokument.OdbiorcaNazwa;
			this.document.Dokument.OdbiorcaAdres = source.Dokument.OdbiorcaAdres;
			this.document.Dokument.OdbiorcaNIP = source.Dokument.OdbiorcaNIP;
			this.document.Dokument.SzablonID = source.Dokument.SzablonID;
			this.document.Dokument.WartoscNetto = source.Dokument.WartoscNetto;
			this.document.Dokument.WartoscBrutto = source.Dokument.WartoscBrutto;
			this.document.Dokument.ZaplataDni = source.Dokument.ZaplataDni;
			this.document.Dokument.ZaplataSposob = source.Dokument.ZaplataSposob;
			this.document.Dokument.WyslijMailem = source.Dokument.WyslijMailem;

			#endregion

			#region Wiersze

			// Line items are copied field by field into new objects, so the copy shares no item
			// instances with the source document.
			foreach(var pozycja in source.Pozycje) {

				// Each item is appended to Pozycje after whatever DocumentNew left in it.
				this.document.Pozycje.Add(new PozycjaDokumentuCyklicznego() {
					IdMagazynu = pozycja.IdMagazynu,
					IdMaterialu = pozycja.IdMaterialu,
					NazwaTowaru = pozycja.NazwaTowaru,
					Jednostka = pozycja.Jednostka,
					Ilosc = pozycja.Ilosc,
					Rabat = pozycja.Rabat,
					VAT = pozycja.VAT,
					CenaNetto = pozycja.CenaNetto,
					CenaBrutto = pozycja.CenaBrutto,
					KodGTU = pozycja.KodGTU,
					KodPKWiU = pozycja.KodPKWiU,
					KodCN = pozycja.KodCN,
					KodTowaru = pozycja.KodTowaru,
					LiczOdCenBrutto = pozycja.LiczOdCenBrutto,
					CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie,
					CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie,
					WartoscNetto = pozycja.WartoscNetto,
					WartoscBrutto = pozycja.WartoscBrutto,
					WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie,
					WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie

				});

			}//foreach

			// Prices are shown with 2 decimals and quantities with the configured number of
			// places. This is set before the items are loaded into the panel.
			this.pricingPanel.DokladnoscPolCen = 2;
			this.pricingPanel.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			this.pricingPanel.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

			#endregion

			// The header and items are loaded inside a data-loading block, so the change handlers
			// do not collect half-filled controls. ApplyDocumentKind and the preview run after the
			// block ends.
			this.BeginDataLoading();

			// LoadHeader runs before LoadItems; LoadItems then sets the currency and pricing mode
			// again from the same document.
			this.LoadHeader();
			this.LoadItems();
			// Runs while loading is still on.
			this.UpdateTotals();
			// From here on, control changes reach the handlers again.
			this.EndDataLoading();

			#region Reset pól

			// For purchase kinds this overrides the pricing mode that LoadHeader and LoadItems
			// derived from LiczOdCenBrutto.
			this.ApplyDocumentKind(this.document.Dokument.RodzajDokumentu);

			#endregion

			// Shows the dates produced by the copied cycle settings.
			this.RefreshCyclePreview();

		} // DocumentCopy

		/// <summary>
		/// Zapis dokumentu.
		/// </summary>
		protected override void DocumentSave() {



			// A new document is saved once with only its header collected, and then saved again
			// below with both header and items. ID and IsDocumentNew come from the first save.
			if (this.IsDocumentNew == true) {

				// Collects the form before the first save, so the stored header matches the
				// controls.
				this.CollectHeader();
				// The returned object replaces the field. CollectItems below fills the items of
				// this new object.
				this.document = DokumentCykliczny.ZapiszDokument(this.document);
				// The database id is taken from the saved object.
				this.DocumentID = this.document.Dokument.ID;
				// Later saves take the update path, and IsFormValid stops checking for a blocked
				// contractor.
				this.IsDocumentNew = false;

			} else if (this.document.Dokument.CyklNastepneWystapienie.HasValue == true && this.originalCycleStart != this.document.Dokument.CyklDataOd) {

				// At most 1000 dates are generated. They come from the settings collected by the
				// change handlers, because this runs before the CollectHeader call below.
				List<DateTime> cykl = this.document.DajDatyCyklu(1000);

				if (this.document.Dokument.CyklPoprzednieWystapienie.HasValue == true) {

					// For example, if the previous issue was on the 10th and the new dates fall on
					// the 5th of each month, the next occurrence becomes the first 5th after that
					// 10th.
					DateTime previous = this.document.Dokument.CyklPoprzednieWystapienie.Value;

					// When no generated date falls after the previous occurrence, the old next
					// occurrence is left unchanged instead of being cleared.
					if (cykl.Any(d => d > previous) == true) {

						// First picks the earliest generated date later than the previous issue.
						this.document.Dokument.CyklNastepneWystapienie = cykl.First(d => d > previous);

					}


				} else {

					// The next occurrence stays empty if DajDatyCyklu returns an empty list.
					this.document.Dokument.CyklNastepneWystapienie = cykl.Cast<DateTime?>().FirstOrDefault();

				}


			}


			// Both branches end here, so every save collects the header and items again and takes
			// the ID returned by ZapiszDokument.
			this.CollectHeader();
			// Rebuilds Pozycje from the panel rows, replacing the items held by the document.
			this.CollectItems();
			// This second save stores the header together with the items.
			this.document = DokumentCykliczny.ZapiszDokument(this.document);
			// Keeps DocumentID in step with the saved object.
			this.DocumentID = this.document.Dokument.ID;





		} // DocumentSave

		/// <summary>
		/// Inicjalizacja formularza.
		/// </summary>
		protected override void Inicjalizacja() {

			// Hides the exchange-rate feature of the base form; CollectHeader stores a rate of 1
			// anyway.
			this.ExchangeRatesVisible = false;

			// Restores the window position saved by SaveFormPosition under the same key.
			Registry.RegistryHelper.FormPositionRestore(this, "FormWydruki.GenerujeFaktury.Position", null);

			StanyMagazynuHolder.Reset(false);

			// Wired in code rather than in InitializeComponent. The handler only forwards the flag
			// when no data is loading.
			this.splitPaymentCheck.CheckedChanged += this.SplitPaymentCheck_CheckedChanged;

			#region Kody procedur

			// IsDuringDataLoading is passed as a method, not a value, so the editor can ask about
			// the loading state each time it needs to.
			this.taxProcedureEdit.Inicjalizuj(this.IsDuringDataLoading);
			// Keeps the split-payment flag in step with the procedure codes; see
			// TaxProcedureEdit_EditValueChanged.
			this.taxProcedureEdit.EditValueChanged += this.TaxProcedureEdit_EditValueChanged;

			#endregion

			// Fills the cash register combo through the base helper.
			base.WczytajKasy(this.cashRegisterCombo);
			// Only flags for the "CyclicInvoice" kind are offered.
			base.WczytajFlagi(this.flagCombo, "CyclicInvoice");
			// Payment methods are offered as suggestions; CollectHeader stores the typed text.
			base.WczytajFormyPlatnosci(this.paymentMethodCombo);

			// Fills the numbering line list so that LoadHeader can select the stored Guid.
			this.LoadNumberingLines();
			// Disables the templates button for users without template editing rights.
			this.templatesButton.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FormularzeSzablonyEdycja");

		} // Inicjalizacja

		/// <summary>
		/// Sprawdzenie poprawności danych.
		/// </summary>
		/// <returns></returns>
		protected override bool IsFormValid() {

			#region Kontrahent.

			// A contractor is required. Ids of zero or less, including the -1 used for new
			// documents, are rejected.
			if (this.document.Dokument.IDKontrahenta <= 0) {

				// Switches to the tab that holds the contractor field so the user sees it.
				this.tabControl.SelectedTabPage = this.tabBasic;
				DH.ShowInfo("Podaj kontrahenta.");
				return false;

			}

			// Only new documents are checked for a blocked contractor. An existing cyclic document
			// may keep a contractor blocked later.
			if (this.IsDocumentNew == true) {

				// Reads the contractor record to check its blocked flag.
				if (KontrahenciHelper.Kontrahent(this.document.Dokument.IDKontrahenta, false).Zablokowany == true) {

					this.tabControl.SelectedTabPage = this.tabBasic;
					DH.ShowWarning("Nie można wystawić dokumentu na zablokowanego kontrahenta.");
					return false;

				}

			}

			#endregion

			#region Maksymalna wartość faktury

			// The gross total after discount is limited by the configured maximum invoice value.
			if (this.pricingPanel.Wycena.SumaBruttoPoRabacie > (decimal) CCommonSettings.MaxWartoscFaktury) {

				// Both amounts are shown with two decimals, so 12345.678 appears as 12345.68, with
				// the decimal separator of the current culture.
				DH.ShowWarning($"Wartość faktury ({this.pricingPanel.Wycena.SumaBruttoPoRabacie.ToString("f2")}) przekracza maksymalną wartość ({CCommonSettings.MaxWartoscFaktury.ToString("f2")}).");
				return false;

			}

			#endregion

			// Reached only when the contractor and value checks pass. An empty item list is not
			// rejected here.
			return true;

		} // IsFormValid

		/// <summary>
		/// Odczyt kodu kreskowego.
		/// </summary>
		/// <param name="barCode"></param>
		protected override void OnBarCodeRead(string barCode) {



			// Plays an audible signal for every barcode read.
			SystemSounds.Beep.Play();

			// Shows the items tab, where the found item will appear.
			this.tabControl.SelectedTabPage = this.tabItems;


			// A known barcode with exactly one match is added directly. Several matches open a
			// picker. An unknown barcode opens a new-item editor pre-filled with the code.
			if (this.GetMaterialsNavigator().Exists("KodKreskowy", barCode) == true) {

				// Reads every material row that carries this barcode.
				DataTable dt = this.GetMaterialsNavigator().DajMaterialyWedlugEAN(barCode);

				if (dt.Rows.Count == 1) {

					// Loads the full item by the row's Id column.
					Towar towar = Towar.WczytajTowar(DataGettingHelper.ToInt(dt.Rows[0]["Id"]));

					// AddMaterial may reuse a single blank row instead of adding one.
					this.AddMaterial(towar.Dokument);

				} else {
					// Several rows open a picker. A table with no rows also reaches this branch.
					using (DialogsCommon.FWyborTowarow wt = new DialogsCommon.FWyborTowarow(dt)) {

						wt.WyborMaterialow += new EventHandler<DialogsCommon.WyborMaterialowEventArgs>(this.MaterialSelector_WyborMaterialow);
						wt.ShowDialog(this);
					}//using
				}



			} else {

				using (FEdycjaTowaru edycjaTowaru = new FEdycjaTowaru()) {

					// Pre-fills the new item editor with the scanned code.
					edycjaTowaru.NowyIndeksTowaru(barCode);

					// The item is added only when the editor closes with OK.
					if (edycjaTowaru.ShowDialog() == DialogResult.OK) {

						this.AddMaterial(edycjaTowaru.Material);

					}

				}//using

			}



			// Returns focus to the items tab after any dialog.
			this.tabControl.SelectedTabPage.Focus();

		} // OnBarCodeRead

		/// <summary>
		/// Wczytanie dokumentu do edycji.
		/// </summary>
		/// <param name="documentId"></param>
		protected override void OnDocumentEdit(int documentId) {

			#region Ustawienia dla panelu do wybierania towaru.

			// Sets the default VAT rate before the document is read.
			this.pricingPanel.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

			#endregion

			#region Wczytanie danych.

			// Reads by the DocumentID property.
			this.document = DokumentCykliczny.WczytajDokument(this.DocumentID);

			// This remembers the start date as loaded. DocumentSave compares against it to decide
			// whether the next occurrence must be recomputed.
			this.originalCycleStart = this.document.Dokument.CyklDataOd;

			#endregion

			// Runs before LoadHeader, so the template list exists when LoadHeader selects the
			// stored SzablonID.
			this.LoadTemplates(this.document.Dokument.RodzajDokumentu);

			this.LoadHeader();
			this.LoadItems();
			// Runs after LoadItems.
			this.UpdateTotals();

			#region Reset pól

			// Sets the VAT-free mode for purchase kinds after the items are loaded.
			this.ApplyDocumentKind(this.document.Dokument.RodzajDokumentu);

			#endregion

			// Fills the date list and the basic header text, which the finished branch below may
			// overwrite.
			this.RefreshCyclePreview();

			// A finished document is opened read-only, and the cycle controls are also disabled
			// explicitly.
			if (this.document.Dokument.Zakonczony == true) {

				// Uses the base read-only mode.
				this.IsDocumentReadOnly = true;

				// Replaces the cycle summary with the finished message on all three tab headers.
				this.basicHeaderLabel.Text = "Dokument cykliczny jest zakończony i nie może być edytowany.";
				this.detailsHeaderLabel.Text = "Dokument cykliczny jest zakończony i nie może być edytowany.";
				this.itemsHeaderLabel.Text = "Dokument cykliczny jest zakończony i nie może być edytowany.";
				this.cycleStartDate.Enabled = false;
				this.cycleEndDate.Enabled = false;
				this.cycleRepeatSpin.Enabled = false;
				this.cyclePeriodCombo.Enabled = false;

			}



		} // OnDocumentEdit

		/// <summary>
		/// Nowy dokument.
		/// </summary>
		protected override void OnDocumentNew() {

			#region Ustawienia podstawowe

			// A blank document with no items yet.
			this.document = new DokumentCykliczny();
			// The -1 marks a document that has not been saved yet.
			this.document.Dokument.ID = -1;
			this.document.Dokument.IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
			// No contractor yet; IsFormValid rejects ids of zero or less and LoadHeader skips
			// contractor pricing.
			this.document.Dokument.IDKontrahenta = -1;
			// The same value CollectHeader uses when the cash register combo is empty.
			this.document.Dokument.IDKasy = 1;
			this.document.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;
			this.document.Dokument.Aktywny = true;
			this.document.Dokument.Usuniety = false;
			this.document.Dokument.RodzajDokumentu = CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaSprzedazy;
			// Minutes are rounded down to a multiple of five and seconds dropped, so 14:37:52
			// becomes 14:35:00. The day and hour of the current moment are kept as they are.
			this.document.Dokument.CyklDataOd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute / 5 * 5, 0);
			// With a repeat count of 1, this gives one issue per month.
			this.document.Dokument.CyklOkres = CDokumentCykliczny.OkresCyklu.Miesiac;
			this.document.Dokument.CyklPowtorzenia = 1;
			// The place of issue defaults to the main entity's town.
			this.document.Dokument.MiejsceWystawienia = CDatabaseObjectProvider.PodmiotGlowny.Miejscowosc;
			// Starts in PLN at a rate of 1.
			this.document.Dokument.WalutaKurs = 1m;
			this.document.Dokument.WalutaSymbol = "PLN";
			this.document.Dokument.LiczOdCenBrutto = false;
			// Starts with the default numbering line from the cache.
			this.document.Dokument.GuidLiniiNumeracji = LinieNumeracjiCache.Cache.Domyslna.Guid;

			#endregion

			#region Ustawienia panelu do wybierania towaru.

			this.pricingPanel.DokladnoscPolCen = 2;
			this.pricingPanel.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			this.pricingPanel.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

			#endregion

			// Fills the controls from the defaults above.
			this.LoadHeader();
			// Runs after LoadHeader, so the first template in the list replaces whatever SzablonID
			// LoadHeader selected.
			this.LoadTemplates(this.document.Dokument.RodzajDokumentu);

			#region Reset pól

			// The default sales kind gives VAT mode with the configured default rate.
			this.ApplyDocumentKind(this.document.Dokument.RodzajDokumentu);

			#endregion

		} // OnDocumentNew

		/// <summary>
		/// Dodanie pozycji.
		/// </summary>
		protected override void PozycjaDodaj() {


			// The tab is shown and the panel focused before adding, so the new row is visible and
			// editable.
			this.tabControl.SelectedTabPage = this.tabItems;

			this.pricingPanel.Focus();
			this.pricingPanel.DodajNowaPozycje();


		} // PozycjaDodaj

		/// <summary>
		/// Dodanie towaru.
		/// </summary>
		protected override void PozycjaDodajTowar() {


			this.tabControl.SelectedTabPage = this.tabItems;

			this.pricingPanel.Focus();
			// Adds a goods row. The true argument is passed to the panel unchanged.
			this.pricingPanel.DodajNowaPozycjeTowaru(true);


		} // PozycjaDodajTowar

		/// <summary>
		/// Dodanie usługi.
		/// </summary>
		protected override void PozycjaDodajUsluge() {


			this.tabControl.SelectedTabPage = this.tabItems;

			this.pricingPanel.Focus();
			// Adds a service row.
			this.pricingPanel.DodajNowaPozycjeUslugi(true);


		} // PozycjaDodajUsluge

		/// <summary>
		/// Usunięcie pozycji.
		/// </summary>
		protected override void PozycjaUsun() {


			this.tabControl.SelectedTabPage = this.tabItems;

			this.pricingPanel.Focus();
			// Removes the current row through the panel; the false argument is passed unchanged.
			this.pricingPanel.UsunWiersz(false);


		} // PozycjaUsun

		/// <summary>
		/// Wybór firmy własnej.
		/// </summary>
		protected override void WybierzFirmeWlasna() {



			// The modal company picker reports the choice through CompanySelector_WyborFirmy; the
			// dialog is disposed on leaving the using block.
			using (DialogsCommon.FWyborFirmy wf = new DialogsCommon.FWyborFirmy()) {

				wf.WyborFirmy += new EventHandler<DialogsCommon.WyborFirmyEventArgs>(this.CompanySelector_WyborFirmy);
				wf.ShowDialog(this);

			}//using


		} // WybierzFirmeWlasna

		/// <summary>
		/// Wybór kontrahenta.
		/// </summary>
		protected override void WybierzKontrahenta() {



			// The modal picker reports the choice through ContractorSelector_WyborKontrahenta.
			using (DialogsCommon.FWyborKontrahenta wk = new DialogsCommon.FWyborKontrahenta()) {

				wk.WyborKontrahenta += new EventHandler<DialogsCommon.WyborKontrahentaEventArgs>(this.ContractorSelector_WyborKontrahenta);
				wk.ShowDialog(this);
			}//using




		} // WybierzKontrahenta

		/// <summary>
		/// Dokument audytowany.
		/// </summary>
		/// <returns></returns>
		protected override IAuditableDocument GetAuditableDocument() {


			// After a save this is the object returned by ZapiszDokument.
			return this.document;


		} // GetAuditableDocument

		/// <summary>
		/// Ustawienie kontrahenta.
		/// </summary>
		/// <param name="kontrahent"></param>
		private void SetContractor(CKontrahent kontrahent) {



			// Writes the id directly; CollectHeader does not touch IDKontrahenta. The recipient
			// already set is kept.
			this.document.Dokument.IDKontrahenta = kontrahent.Id;
			// Shows the company name in the read-only box.
			this.contractorEdit.Text = kontrahent.NazwaFirmy;
			// Delivery addresses are looked up by contractor id, so the recipient box opens only
			// now.
			this.recipientEdit.Enabled = true;

			// Pricing context and discount follow the contractor only for sell and revealed
			// invoices. Purchase kinds keep the VAT-free panel settings.
			if (this.document.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.SellPrepayment ||
				this.document.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaSprzedazy ||
				this.document.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.RevealedInvoice) {




				// Unlike LoadHeader, this does not set the contractor's default VAT rate or price
				// level.
				this.pricingPanel.SposobLiczenia = this.PobierzSposobLiczenia(kontrahent);
				this.pricingPanel.KontekstKontrahentGUID = kontrahent.Guid;
				this.pricingPanel.Rabat = kontrahent.Rabat;



			}





		} // SetContractor

		/// <summary>
		/// Dodanie materiału do wyceny.
		/// </summary>
		/// <param name="material"></param>
		private void AddMaterial(CMaterial material) {



			// Stays true unless the only row is blank.
			bool addNew = true;

			#region Czy dodawany towar na pusty?.

			// A single untouched row is reused instead of adding a new one. Untouched means no
			// name, no codes, no unit, quantity 0 or 1 and a net price of 0.
			if (this.pricingPanel.LiczbaWierszy == 1) {

				// Row 0 is the only row at this point.
				CWierszWycenyFaktury wwf = this.pricingPanel[0];


				if (String.IsNullOrWhiteSpace(wwf.NazwaTowaru) == true &&
					string.IsNullOrWhiteSpace(wwf.KodTowaru) == true &&
					string.IsNullOrWhiteSpace(wwf.KodGTU) == true &&
					string.IsNullOrWhiteSpace(wwf.KodPKWiU) == true &&
					string.IsNullOrWhiteSpace(wwf.KodCN) == true &&
					string.IsNullOrWhiteSpace(wwf.Jednostka) == true) {

					// A quantity of 0 or 1 still counts as untouched.
					if (wwf.Ilosc == 0m || wwf.Ilosc == 1m) {

						// Together with the checks above, this proves the row is blank.
						if (wwf.CenaNetto == 0m) {

							addNew = false;

						}

					}

				}

			}

			#endregion


			if (addNew == true) {

				// The new row goes at the end, so the last index below points to it.
				this.pricingPanel.DodajNowaPozycje();

			}



			// The material always goes into the last row, which is either the reused blank row or
			// the one just added.
			int i = this.pricingPanel.LiczbaWierszy - 1;

			this.pricingPanel[i].NumeryId.IdMaterialu = material.Id;
			this.pricingPanel[i].NazwaTowaru = material.Nazwa;
			this.pricingPanel[i].KodTowaru = material.OznaczenieKodowe;
			this.pricingPanel[i].KodGTU = material.KodGTU;
			this.pricingPanel[i].KodPKWiU = material.KodPKWiU;
			this.pricingPanel[i].KodCN = material.KodCN;
			this.pricingPanel[i].Jednostka = material.Jednostka;
			// Every added material starts with a quantity of 1.
			this.pricingPanel[i].Ilosc = 1m;
			// The line takes the material's sale VAT rate, even for purchase kinds.
			this.pricingPanel[i].VAT = material.CenaSprzedazyVat;

			// Both net and gross sale prices are copied; the recalculation below derives the rest
			// from them.
			this.pricingPanel[i].CenaNetto = material.CenaSprzedazyNetto;
			this.pricingPanel[i].CenaBrutto = material.CenaSprzedazyBrutto;

			// For example, a blank single row with quantity 1 and price 0 is reused, so the panel
			// still has one row; with two filled rows, the material goes into the new row at index
			// 2.
			this.pricingPanel.PrzeliczWszystko();


		} // AddMaterial

		/// <summary>
		/// Ustawienia panelu wyceny zależne od rodzaju dokumentu.
		/// </summary>
		/// <param name="rodzaj"></param>
		private void ApplyDocumentKind(CDokumentCykliczny.RodzajDokumentuCyklicznego rodzaj) {



			if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaSprzedazy ||
				rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.SellPrepayment ||
				rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.RevealedInvoice) {


				// Turns off the VAT-free mode.
				this.pricingPanel.PanelBezVAT = false;
				// Sell kinds keep the gross or net mode saved on the document. Purchase kinds
				// below are always forced to PoCenachBrutto with a VAT-exempt default rate.
				this.pricingPanel.SposobLiczenia = this.document.Dokument.LiczOdCenBrutto == false ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto;
				// Restores the configured default rate after a possible purchase kind.
				this.pricingPanel.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);
				// Shows the VAT rate column again.
				this.pricingPanel.WidoczneStawki = true;



			} else if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.PurchaseInvoice ||
				rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.PurchasePrepayment) {


				// The VAT-free panel mode is used for purchase kinds.
				this.pricingPanel.PanelBezVAT = true;
				// Purchase kinds always calculate from gross prices.
				this.pricingPanel.SposobLiczenia = SposobLiczenia.PoCenachBrutto;
				// New rows default to the exempt rate.
				this.pricingPanel.UstawDomyslnaStawkeVAT(BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW));



			} else {



				// Any kind outside the five handled values throws. LoadTemplates has the same
				// guard, so a new kind needs a branch in both methods.
				throw new ArgumentException($"Zabroniona wartość {rodzaj}");


			}




		} // ApplyDocumentKind

		/// <summary>
		/// Podgląd kolejnych wystąpień cyklu.
		/// </summary>
		private void RefreshCyclePreview() {


			// The preview lists at most 10 dates. The header message therefore reports at most 10
			// issues, even when the cycle has an end date.
			List<DateTime> lista = this.document.DajDatyCyklu(10);

			// A text form of the interval, used in the sentences below.
			string interwal = this.document.DajInterwalSlownie();

			StringBuilder sb = new StringBuilder();

			foreach (DateTime teraz in lista) {

				// Each date is written in day.month.year form, one per line, with the time
				// dropped.
				sb.AppendLine(teraz.ToString("dd.MM.yyyy"));

			}//foreach

			// Replaces the whole list on every refresh.
			this.occurrencesMemo.Text = sb.ToString();

			// With an end date, the count in the message is the length of the list, so 3 dates
			// give "3 wystawień".
			if (this.document.Dokument.CyklDataDo.HasValue == true) {

				this.basicHeaderLabel.Text = $"Dokumenty będą wystawiane {interwal} aż do uzyskania {lista.Count} wystawień.";

			} else {

				// Without an end date the cycle is described as endless.
				this.basicHeaderLabel.Text = $"Dokumenty będą wystawiane {interwal} bez końca.";

			}



		} // RefreshCyclePreview

		/// <summary>
		/// Wczytanie szablonów wydruku.
		/// </summary>
		/// <param name="rodzaj"></param>
		private void LoadTemplates(CDokumentCykliczny.RodzajDokumentuCyklicznego rodzaj) {

			// This text is assigned for every kind but not used afterwards. The switch acts only
			// to reject unknown kinds.
			String teskst;

			if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaSprzedazy) {

				teskst = "wystawienia faktury sprzedaży";

			} else if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.SellPrepayment) {

				teskst = "wystawienia faktury zaliczkowej sprzedaży";

			} else if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.PurchaseInvoice) {

				teskst = "wystawienia faktury zakupu";

			} else if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.PurchasePrepayment) {

				teskst = "wystawienia faktury zaliczkowej zakupu";

			} else if (rodzaj == CDokumentCykliczny.RodzajDokumentuCyklicznego.RevealedInvoice) {

				teskst = "wystawienia faktury ujawnienia";

			} else {

				throw new ArgumentException($"Zabroniona wartość {rodzaj}");
			}

			// Cleared before refilling, so changing the kind does not duplicate entries.
			this.templateCombo.Properties.Items.Clear();

			// The same invoice templates are listed for every document kind.
			foreach (ISzablonWydruku sw in from sw in DatabaseCache.Cache.SzablonyWydrukow where sw.Typ == "FAKTURA" select sw) {

				// Each item shows the name, carries the template id as its value and uses image 0
				// of imageCollection.
				this.templateCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(sw.Nazwa, sw.Id, 0));

			}//foreach

			// Selecting index 0 replaces any previously chosen template. During a load, LoadHeader
			// sets the stored SzablonID only after this runs.
			this.templateCombo.SelectedIndex = 0;




		} // LoadTemplates

		/// <summary>
		/// Ustawienie konta bankowego.
		/// </summary>
		/// <param name="konto"></param>
		private void SetBankAccount(IKontoBankowe konto) {



			// Only the account's Opis text goes into the memo; CollectHeader later stores that
			// text, trimmed, as NumerKonta.
			this.accountMemo.Text = konto.Opis;


		} // SetBankAccount

		/// <summary>
		/// Wczytanie linii numeracji.
		/// </summary>
		private void LoadNumberingLines() {



			// Cleared first so that repeated calls do not duplicate entries.
			this.numberingLineCombo.Properties.Items.Clear();

			// The false argument is passed to DajWszystkie unchanged.
			foreach (CLiniaNumeracji linia in LinieNumeracji.DajWszystkie(false)) {

				// The Guid is the item value, with no image.
				this.numberingLineCombo.Properties.Items.Add(new ImageComboBoxItem(linia.Nazwa, linia.Guid, -1));

			}


		} // LoadNumberingLines

		/// <summary>
		/// Wczytanie nagłówka dokumentu do kontrolek.
		/// </summary>
		private void LoadHeader() {


			#region Wczytanie danych.

			// Sets the form caption.
			this.Text = "Edycja dokumentu cyklicznego";

			// Shows the active flag; CollectHeader writes it back.
			this.activeCheck.Checked = this.document.Dokument.Aktywny;
			this.finishedCheck.Checked = this.document.Dokument.Zakonczony;

			// The control allows at most 100 characters.
			this.nameEdit.Text = this.document.Dokument.Nazwa;
			// In OnDocumentNew, LoadHeader runs outside BeginDataLoading. The edit-value handlers
			// may then fire and write the half-loaded controls back through CollectHeader.
			this.cycleStartDate.EditValue = this.document.Dokument.CyklDataOd;
			this.cycleEndDate.EditValue = this.document.Dokument.CyklDataDo;
			// Enum values go in as ints to match the combo item values.
			this.documentKindCombo.EditValue = (int) this.document.Dokument.RodzajDokumentu;
			this.cyclePeriodCombo.EditValue = (int) this.document.Dokument.CyklOkres;
			// The spin limits the stored count to 1 to 400 when edited.
			this.cycleRepeatSpin.EditValue = this.document.Dokument.CyklPowtorzenia;
			this.keepLastDayCheck.Checked = this.document.Dokument.CyklUtrzymujKoncowyDzien;
			// true becomes 1 ("Tak") and false becomes 0 ("Nie").
			this.sendByMailCombo.EditValue = this.document.Dokument.WyslijMailem ? 1 : 0;
			this.recipientEdit.Text = this.document.Dokument.OdbiorcaNazwa;
			this.notesMemo.Text = this.document.Dokument.Informacje;
			// Runs after LoadTemplates in OnDocumentEdit, so the stored id can be found in the
			// list.
			this.templateCombo.EditValue = this.document.Dokument.SzablonID;
			// Selects the line whose Guid equals the stored one.
			this.numberingLineCombo.EditValue = this.document.Dokument.GuidLiniiNumeracji;

			// The contractor's pricing context, discount, VAT rate and price level apply only when
			// a contractor is already set. New documents start at -1 and skip this.
			if (this.document.Dokument.IDKontrahenta > 0) {

				// Reads the contractor record with the false flag, as IsFormValid does.
				CKontrahent k = KontrahenciHelper.Kontrahent(this.document.Dokument.IDKontrahenta, false);

				this.pricingPanel.KontekstKontrahentGUID = k.Guid;
				this.pricingPanel.Rabat = k.Rabat;
				this.pricingPanel.UstawDomyslnaStawkeVAT(k.StawkaVAT);
				// The contractor's default price level applies to new rows.
				this.pricingPanel.UstawDomyslnyPoziomCen(k.CenaDomyslna);

				this.contractorEdit.Text = k.NazwaFirmy;
				// A known contractor allows the recipient to be chosen.
				this.recipientEdit.Enabled = true;

			}


			// The own company name is looked up only for a positive id.
			if (this.document.Dokument.IDPodmiotu > 0) {

				this.ownCompanyEdit.Text = PodmiotyHelper.DajPodmiot(this.document.Dokument.IDPodmiotu).NazwaFirmy;

			}


			if (this.document.Dokument.IDKasy > 0) {

				// With an id of zero or less the combo keeps its earlier selection.
				this.cashRegisterCombo.EditValue = this.document.Dokument.IDKasy;

			}


			if (this.document.Dokument.IDFlagi.HasValue == true) {

				// A null flag leaves the combo as it was.
				this.flagCombo.EditValue = this.document.Dokument.IDFlagi.Value;

			}



			this.paymentMethodCombo.Text = this.document.Dokument.ZaplataSposob;
			this.placeOfIssueEdit.Text = this.document.Dokument.MiejsceWystawienia;
			this.issuedByEdit.Text = this.document.Dokument.DokumentWystawil;
			this.receivedByEdit.Text = this.document.Dokument.DokumentOdebral;
			// Shows the stored account text; SetBankAccount can replace it.
			this.accountMemo.Text = this.document.Dokument.NumerKonta;
			this.paymentDaysSpin.EditValue = this.document.Dokument.ZaplataDni;

			// SplitPaymentCheck_CheckedChanged ignores this while loading.
			this.splitPaymentCheck.Checked = this.document.Dokument.SplitPayment;


			#region Edycja historii.

			this.historyMemo.Text = this.document.Dokument.Historia;

			#endregion

			#region Procedura JPK

			// TaxProcedureEdit_EditValueChanged has no loading check. If the editor raises its
			// event here, the editor's split-payment flag is copied to the document and the
			// checkbox.
			this.taxProcedureEdit.EditValue = this.document.Dokument.JpkKodyProcedur;

			#endregion

			#region Komunikat o błędzie

			// Shows the stored error description, read-only.
			this.errorMemo.EditValue = this.document.Dokument.ErrorDescription;

			#endregion

			#endregion

			#region Ustawienia panelu do wybierania towaru.

			// false selects net pricing and true selects gross pricing.
			this.pricingPanel.SposobLiczenia = this.document.Dokument.LiczOdCenBrutto == false ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto;

			#endregion



		} // LoadHeader

		/// <summary>
		/// Wczytanie pozycji dokumentu do panelu wyceny.
		/// </summary>
		private void LoadItems() {


			#region Ustawienia panelu do wybierania towaru.

			// The panel currency comes from the document.
			this.pricingPanel.Waluta = this.document.Dokument.WalutaSymbol;
			// The pricing mode is set before the rows, so values are read in the right mode.
			this.pricingPanel.SposobLiczenia = this.document.Dokument.LiczOdCenBrutto == false ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto;

			// Resizing the panel to the item count comes first, so that the indexer below can
			// address every row.
			this.pricingPanel.LiczbaWierszy = this.document.Pozycje.Count;

			// Rows and items share the same index.
			for (int i = 0; i < this.document.Pozycje.Count; i++) {

				this.pricingPanel[i].NumeryId.IdMagazynu = this.document.Pozycje[i].IdMagazynu;
				// A null material id becomes -1; CollectItems turns any id of zero or less back
				// into null.
				this.pricingPanel[i].NumeryId.IdMaterialu = this.document.Pozycje[i].IdMaterialu ?? -1;
				// Rows from a cyclic document are not tied to an order or WZ document, so these
				// ids are set to -1.
				this.pricingPanel[i].NumeryId.IdZlecenia = -1;
				this.pricingPanel[i].NumeryId.IdWZ = -1;
				this.pricingPanel[i].NumeryId.IdWWZ = -1;
				this.pricingPanel[i].NazwaTowaru = this.document.Pozycje[i].NazwaTowaru;
				this.pricingPanel[i].OpisTowaru = this.document.Pozycje[i].OpisTowaru;
				this.pricingPanel[i].KodTowaru = this.document.Pozycje[i].KodTowaru;
				this.pricingPanel[i].CenaBrutto = this.document.Pozycje[i].CenaBrutto;
				this.pricingPanel[i].CenaNetto = this.document.Pozycje[i].CenaNetto;
				this.pricingPanel[i].Ilosc = this.document.Pozycje[i].Ilosc;
				this.pricingPanel[i].VAT = this.document.Pozycje[i].VAT;
				this.pricingPanel[i].Rabat = this.document.Pozycje[i].Rabat;
				this.pricingPanel[i].KodGTU = this.document.Pozycje[i].KodGTU;
				this.pricingPanel[i].KodPKWiU = this.document.Pozycje[i].KodPKWiU;
				this.pricingPanel[i].KodCN = this.document.Pozycje[i].KodCN;
				this.pricingPanel[i].Jednostka = this.document.Pozycje[i].Jednostka;

			}//foreach

			// Recalculates the derived values once, after all rows are filled.
			this.pricingPanel.PrzeliczWszystko();

			#endregion

		} // LoadItems


		/// <summary>
		/// Aktualizacja sum.
		/// </summary>
		private void UpdateTotals() {




		} // UpdateTotals

		/// <summary>
		/// Zebranie danych nagłówka z kontrolek.
		/// </summary>
		private void CollectHeader() {


			#region Zebranie danych.

			// IDKontrahenta, IDPodmiotu, the recipient fields, Zakonczony and Historia are not
			// collected here; the selection handlers set them directly.
			this.document.Dokument.Aktywny = this.activeCheck.Checked;

			this.document.Dokument.Nazwa = this.nameEdit.Text;
			// The start date does not allow null input, so its DateTime is always used.
			this.document.Dokument.CyklDataOd = this.cycleStartDate.DateTime;
			// An empty end date gives null.
			this.document.Dokument.CyklDataDo = DataGettingHelper.ToNullableDateTime(this.cycleEndDate.EditValue);
			// Overwrites the kind that DocumentKindCombo_EditValueChanged already wrote, with the
			// same value.
			this.document.Dokument.RodzajDokumentu = (CDokumentCykliczny.RodzajDokumentuCyklicznego) DataGettingHelper.ToInt(this.documentKindCombo.EditValue);
			this.document.Dokument.CyklOkres = (CDokumentCykliczny.OkresCyklu) DataGettingHelper.ToInt(this.cyclePeriodCombo.EditValue);
			// The spin allows 1 to 400.
			this.document.Dokument.CyklPowtorzenia = DataGettingHelper.ToInt(this.cycleRepeatSpin.EditValue);
			this.document.Dokument.CyklUtrzymujKoncowyDzien = this.keepLastDayCheck.Checked;
			this.document.Dokument.Informacje = this.notesMemo.Text;
			// The template id of the selected item.
			this.document.Dokument.SzablonID = DataGettingHelper.ToInt(this.templateCombo.EditValue);
			// An empty cash register combo falls back to 1, the same value OnDocumentNew starts
			// with.
			this.document.Dokument.IDKasy = DataGettingHelper.ToInt(this.cashRegisterCombo.EditValue, 1);
			// An empty flag combo gives null.
			this.document.Dokument.IDFlagi = DataGettingHelper.ToNullableInt(this.flagCombo.EditValue);
			this.document.Dokument.ZaplataSposob = this.paymentMethodCombo.Text;
			this.document.Dokument.MiejsceWystawienia = this.placeOfIssueEdit.Text;
			this.document.Dokument.DokumentWystawil = this.issuedByEdit.Text;
			this.document.Dokument.DokumentOdebral = this.receivedByEdit.Text;
			// Payment days come from the spin as a whole number.
			this.document.Dokument.ZaplataDni = DataGettingHelper.ToInt(this.paymentDaysSpin.EditValue);
			// A gross-price document is stored when the panel calculates in the PoCenachBrutto mode.
			// LoadHeader and LoadItems map the flag back the same way: false gives PoCenachNetto and true
			// gives PoCenachBrutto.
			this.document.Dokument.LiczOdCenBrutto = this.pricingPanel.SposobLiczenia == SposobLiczenia.PoCenachBrutto;
			// Totals are stored after discount.
			this.document.Dokument.WartoscNetto = this.pricingPanel.Wycena.SumaNettoPoRabacie;
			this.document.Dokument.WartoscBrutto = this.pricingPanel.Wycena.SumaBruttoPoRabacie;
			// The currency is taken from the panel.
			this.document.Dokument.WalutaSymbol = this.pricingPanel.Waluta;
			// The exchange rate is always stored as 1, whatever currency is chosen in the panel.
			this.document.Dokument.WalutaKurs = 1m;
			// Whitespace is trimmed from the account text before it is stored.
			this.document.Dokument.NumerKonta = this.accountMemo.Text.Trim();
			// Only the value 1 means true; an empty combo falls back to 0 and gives false.
			this.document.Dokument.WyslijMailem = DataGettingHelper.ToInt(this.sendByMailCombo.EditValue, 0) == 1;
			// Taken from the checkbox, which TaxProcedureEdit_EditValueChanged keeps in step.
			this.document.Dokument.SplitPayment = this.splitPaymentCheck.Checked;
			// Stores the procedure codes as the editor holds them.
			this.document.Dokument.JpkKodyProcedur = this.taxProcedureEdit.EditValue;
			// The GTU codes are taken from the lines with blanks removed, then made distinct,
			// sorted ordinally and joined with ";". For example, lines with "GTU_12", "", "GTU_01"
			// and "GTU_12" give "GTU_01;GTU_12".
			this.document.Dokument.JpkKodyGTU = string.Join(";", this.pricingPanel.Pozycje.Select(l => l.KodGTU).Where(l => !string.IsNullOrWhiteSpace(l)).Distinct().OrderBy(l => l));
			// An empty selection gives a null Guid.
			this.document.Dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(this.numberingLineCombo.EditValue, null);

			#endregion

		} // CollectHeader


		/// <summary>
		/// Zebranie pozycji z panelu wyceny.
		/// </summary>
		private void CollectItems() {


			// The old items are dropped and rebuilt from the panel, so rows removed in the panel
			// disappear from the document.
			this.document.Pozycje.Clear();

			// The row count is read once, before the loop.
			for (int i = 0, m = this.pricingPanel.LiczbaWierszy; i < m; i++) {

				// New item objects are built, so the document shares no item objects with the
				// panel.
				PozycjaDokumentuCyklicznego pozycja = new PozycjaDokumentuCyklicznego() {

					LiczOdCenBrutto = this.pricingPanel.SposobLiczenia == SposobLiczenia.PoCenachBrutto,
					IdMagazynu = this.pricingPanel[i].NumeryId.IdMagazynu,
					IdMaterialu = this.pricingPanel[i].NumeryId.IdMaterialu <= 0 ? (int?) null : this.pricingPanel[i].NumeryId.IdMaterialu,
					NazwaTowaru = this.pricingPanel[i].NazwaTowaru,
					OpisTowaru = this.pricingPanel[i].OpisTowaru,
					KodTowaru = this.pricingPanel[i].KodTowaru,
					KodGTU = this.pricingPanel[i].KodGTU,
					KodPKWiU = this.pricingPanel[i].KodPKWiU,
					KodCN = this.pricingPanel[i].KodCN,
					Jednostka = this.pricingPanel[i].Jednostka,
					Ilosc = this.pricingPanel[i].Ilosc,
					Rabat = this.pricingPanel[i].Rabat,
					VAT = this.pricingPanel[i].VAT,
					CenaNetto = this.pricingPanel[i].CenaNetto,
					CenaBrutto = this.pricingPanel[i].CenaBrutto,
					CenaNettoPoRabacie = this.pricingPanel[i].CenaNettoPoRabacie,
					CenaBruttoPoRabacie = this.pricingPanel[i].CenaBruttoPoRabacie
				};

				// Items keep the panel's row order.
				this.document.Pozycje.Add(pozycja);

			}//foreach



		} // CollectItems

		/// <summary>
		/// Zapis pozycji formularza.
		/// </summary>
		private void SaveFormPosition() {


			// Uses the same key as the restore in Inicjalizacja.
			Registry.RegistryHelper.FormPositionSave(this, "FormWydruki.GenerujeFaktury.Position");


		} // SaveFormPosition

		/// <summary>
		/// Identyfikator podmiotu.
		/// </summary>
		public int IDPodmiotu {

			get {

				// Reads through the document field, so a document must be loaded.
				return this.document.Dokument.IDPodmiotu;

			}

		} // IDPodmiotu

		/// <summary>
		/// Zwolnienie zasobów.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {



			// Components are released only on an explicit dispose.
			if (disposing && (this.components != null)) {

				this.components.Dispose();

			}

			// The base form releases its own resources.
			base.Dispose(disposing);


		} // Dispose

		/// <summary>
		/// Inicjalizacja kontrolek.
		/// </summary>
		private void InitializeComponent() {

			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FCycleEdit));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabBasic = new DevExpress.XtraTab.XtraTabPage();
			this.keepLastDayCheck = new DevExpress.XtraEditors.CheckEdit();
			this.finishedCheck = new DevExpress.XtraEditors.CheckEdit();
			this.historyLabel = new DevExpress.XtraEditors.LabelControl();
			this.historyMemo = new DevExpress.XtraEditors.MemoEdit();
			this.basicHeaderLabel = new DevExpress.XtraEditors.LabelControl();
			this.nextOccurrenceLabel = new DevExpress.XtraEditors.LabelControl();
			this.activeCheck = new DevExpress.XtraEditors.CheckEdit();
			this.occurrencesMemo = new DevExpress.XtraEditors.MemoEdit();
			this.cyclePeriodLabel = new DevExpress.XtraEditors.LabelControl();
			this.cycleRepeatSpin = new DevExpress.XtraEditors.SpinEdit();
			this.cyclePeriodCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.cycleEndLabel = new DevExpress.XtraEditors.LabelControl();
			this.cycleStartLabel = new DevExpress.XtraEditors.LabelControl();
			this.cycleStartDate = new DevExpress.XtraEditors.DateEdit();
			this.cycleEndDate = new DevExpress.XtraEditors.DateEdit();
			this.nameEdit = new DevExpress.XtraEditors.TextEdit();
			this.nameLabel = new DevExpress.XtraEditors.LabelControl();
			this.tabDetails = new DevExpress.XtraTab.XtraTabPage();
			this.detailsPanel = new System.Windows.Forms.Panel();
			this.numberingLineCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.numberingLineLabel = new DevExpress.XtraEditors.LabelControl();
			this.taxProcedureEdit = new CommonControls.TortazoProceduraPodatkowa();
			this.taxProcedureLabel = new TortazoLabel();
			this.splitPaymentCheck = new DevExpress.XtraEditors.CheckEdit();
			this.sendByMailCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.sendByMailLabel = new DevExpress.XtraEditors.LabelControl();
			this.recipientEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.recipientLabel = new DevExpress.XtraEditors.LabelControl();
			this.accountButton = new CommonControls.TortazoButton();
			this.accountMemo = new DevExpress.XtraEditors.MemoEdit();
			this.accountLabel = new DevExpress.XtraEditors.LabelControl();
			this.documentKindCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.documentKindLabel = new DevExpress.XtraEditors.LabelControl();
			this.cashRegisterLabel = new DevExpress.XtraEditors.LabelControl();
			this.templatesButton = new CommonControls.TortazoButton();
			this.ownCompanyEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.flagCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.templateCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageCollection = new DevExpress.Utils.ImageCollection();
			this.templateLabel = new TortazoLabel();
			this.cashRegisterCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.flagLabel = new DevExpress.XtraEditors.LabelControl();
			this.contractorLabel = new DevExpress.XtraEditors.LabelControl();
			this.notesLabel = new DevExpress.XtraEditors.LabelControl();
			this.contractorEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.paymentDaysLabel = new TortazoLabel();
			this.notesMemo = new DevExpress.XtraEditors.MemoEdit();
			this.paymentDaysSpin = new DevExpress.XtraEditors.SpinEdit();
			this.ownCompanyLabel = new DevExpress.XtraEditors.LabelControl();
			this.issuedByLabel = new TortazoLabel();
			this.receivedByLabel = new TortazoLabel();
			this.placeOfIssueLabel = new TortazoLabel();
			this.placeOfIssueEdit = new DevExpress.XtraEditors.TextEdit();
			this.issuedByEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.paymentMethodLabel = new TortazoLabel();
			this.receivedByEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.paymentMethodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.detailsHeaderLabel = new DevExpress.XtraEditors.LabelControl();
			this.tabItems = new DevExpress.XtraTab.XtraTabPage();
			this.pricingPanel = new CommonPanels.CPanelWycena();
			this.separatorLabel2 = new DevExpress.XtraEditors.LabelControl();
			this.separatorLabel1 = new DevExpress.XtraEditors.LabelControl();
			this.itemsHeaderLabel = new DevExpress.XtraEditors.LabelControl();
			this.tabHistory = new DevExpress.XtraTab.XtraTabPage();
			this.errorMemo = new DevExpress.XtraEditors.MemoEdit();
			this.optionsPanel = new System.Windows.Forms.Panel();
			this.includeBetweenCheck = new DevExpress.XtraEditors.CheckEdit();
			this.lockAfterIssueCheck = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize) (this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabBasic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.keepLastDayCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.finishedCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.historyMemo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.activeCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.occurrencesMemo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleRepeatSpin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cyclePeriodCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleStartDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleStartDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleEndDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleEndDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.nameEdit.Properties)).BeginInit();
			this.tabDetails.SuspendLayout();
			this.detailsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.numberingLineCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.taxProcedureEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.splitPaymentCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.sendByMailCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.recipientEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.accountMemo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.documentKindCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.ownCompanyEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.flagCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.templateCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.cashRegisterCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.contractorEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.notesMemo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.paymentDaysSpin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.placeOfIssueEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.issuedByEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.receivedByEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.paymentMethodCombo.Properties)).BeginInit();
			this.tabItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pricingPanel)).BeginInit();
			this.tabHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.errorMemo.Properties)).BeginInit();
			this.optionsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.includeBetweenCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.lockAfterIssueCheck.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(6, 36);
			this.tabControl.Name = "cr";
			this.tabControl.SelectedTabPage = this.tabBasic;
			this.tabControl.Size = new System.Drawing.Size(1072, 569);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabPages.AddRange(new XtraTabPage[] {
            this.tabBasic,
            this.tabDetails,
            this.tabItems,
            this.tabHistory});
			// 
			// tabBasic
			// 
			this.tabBasic.Controls.Add(this.keepLastDayCheck);
			this.tabBasic.Controls.Add(this.finishedCheck);
			this.tabBasic.Controls.Add(this.historyLabel);
			this.tabBasic.Controls.Add(this.historyMemo);
			this.tabBasic.Controls.Add(this.basicHeaderLabel);
			this.tabBasic.Controls.Add(this.nextOccurrenceLabel);
			this.tabBasic.Controls.Add(this.activeCheck);
			this.tabBasic.Controls.Add(this.occurrencesMemo);
			this.tabBasic.Controls.Add(this.cyclePeriodLabel);
			this.tabBasic.Controls.Add(this.cycleRepeatSpin);
			this.tabBasic.Controls.Add(this.cyclePeriodCombo);
			this.tabBasic.Controls.Add(this.cycleEndLabel);
			this.tabBasic.Controls.Add(this.cycleStartLabel);
			this.tabBasic.Controls.Add(this.cycleStartDate);
			this.tabBasic.Controls.Add(this.cycleEndDate);
			this.tabBasic.Controls.Add(this.nameEdit);
			this.tabBasic.Controls.Add(this.nameLabel);
			this.tabBasic.Name = "cs";
			this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
			this.tabBasic.Size = new System.Drawing.Size(1066, 541);
			this.tabBasic.Text = "Dane podstawowe";
			// 
			// keepLastDayCheck
			// 
			this.keepLastDayCheck.Location = new System.Drawing.Point(272, 102);
			this.keepLastDayCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.keepLastDayCheck.Name = "ez";
			this.keepLastDayCheck.Properties.Caption = "Utrzymuj koncowe dni";
			this.keepLastDayCheck.Size = new System.Drawing.Size(237, 19);
			this.keepLastDayCheck.TabIndex = 16;
			this.keepLastDayCheck.CheckedChanged += new System.EventHandler(this.KeepLastDayCheck_CheckedChanged);
			// 
			// finishedCheck
			// 
			this.finishedCheck.Enabled = false;
			this.finishedCheck.Location = new System.Drawing.Point(119, 79);
			this.finishedCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.finishedCheck.Name = "es";
			this.finishedCheck.Properties.Caption = "Zakończony";
			this.finishedCheck.Properties.ReadOnly = true;
			this.finishedCheck.Size = new System.Drawing.Size(147, 19);
			this.finishedCheck.TabIndex = 4;
			// 
			// historyLabel
			// 
			this.historyLabel.Location = new System.Drawing.Point(272, 173);
			this.historyLabel.Name = "ej";
			this.historyLabel.Size = new System.Drawing.Size(158, 13);
			this.historyLabel.TabIndex = 14;
			this.historyLabel.Text = "Wystąpienia dostępne w okresie:";
			// 
			// historyMemo
			// 
			this.historyMemo.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.historyMemo.Location = new System.Drawing.Point(272, 192);
			this.historyMemo.Name = "ek";
			this.historyMemo.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
			this.historyMemo.Properties.Appearance.Options.UseFont = true;
			this.historyMemo.Properties.ReadOnly = true;
			this.historyMemo.Size = new System.Drawing.Size(784, 298);
			this.historyMemo.TabIndex = 15;
			// 
			// basicHeaderLabel
			// 
			this.basicHeaderLabel.Appearance.BackColor = System.Drawing.Color.PowderBlue;
			this.basicHeaderLabel.Appearance.Options.UseBackColor = true;
			this.basicHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.basicHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.basicHeaderLabel.Location = new System.Drawing.Point(3, 3);
			this.basicHeaderLabel.Name = "el";
			this.basicHeaderLabel.Padding = new System.Windows.Forms.Padding(5);
			this.basicHeaderLabel.Size = new System.Drawing.Size(1060, 23);
			this.basicHeaderLabel.TabIndex = 0;
			this.basicHeaderLabel.Text = "text";
			// 
			// nextOccurrenceLabel
			// 
			this.nextOccurrenceLabel.Location = new System.Drawing.Point(12, 173);
			this.nextOccurrenceLabel.Name = "em";
			this.nextOccurrenceLabel.Size = new System.Drawing.Size(210, 13);
			this.nextOccurrenceLabel.TabIndex = 12;
			this.nextOccurrenceLabel.Text = "Następne wystąpienie wystawione zostanie:";
			// 
			// activeCheck
			// 
			this.activeCheck.Location = new System.Drawing.Point(119, 57);
			this.activeCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.activeCheck.Name = "en";
			this.activeCheck.Properties.Caption = "Aktywny";
			this.activeCheck.Size = new System.Drawing.Size(147, 19);
			this.activeCheck.TabIndex = 3;
			// 
			// occurrencesMemo
			// 
			this.occurrencesMemo.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.occurrencesMemo.Location = new System.Drawing.Point(11, 192);
			this.occurrencesMemo.Name = "ei";
			this.occurrencesMemo.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
			this.occurrencesMemo.Properties.Appearance.Options.UseFont = true;
			this.occurrencesMemo.Properties.ReadOnly = true;
			this.occurrencesMemo.Size = new System.Drawing.Size(255, 298);
			this.occurrencesMemo.TabIndex = 13;
			// 
			// cyclePeriodLabel
			// 
			this.cyclePeriodLabel.Location = new System.Drawing.Point(12, 150);
			this.cyclePeriodLabel.Name = "ee";
			this.cyclePeriodLabel.Size = new System.Drawing.Size(41, 13);
			this.cyclePeriodLabel.TabIndex = 9;
			this.cyclePeriodLabel.Text = "Okres cyklu:";
			// 
			// cycleRepeatSpin
			// 
			this.cycleRepeatSpin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.cycleRepeatSpin.Location = new System.Drawing.Point(119, 147);
			this.cycleRepeatSpin.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.cycleRepeatSpin.Name = "ef";
			this.cycleRepeatSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cycleRepeatSpin.Properties.Mask.EditMask = "\\d+";
			this.cycleRepeatSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.cycleRepeatSpin.Properties.MaxValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
			this.cycleRepeatSpin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.cycleRepeatSpin.Size = new System.Drawing.Size(44, 20);
			this.cycleRepeatSpin.TabIndex = 10;
			this.cycleRepeatSpin.EditValueChanged += new System.EventHandler(this.CycleRepeatSpin_EditValueChanged);
			// 
			// cyclePeriodCombo
			// 
			this.cyclePeriodCombo.EditValue = 3;
			this.cyclePeriodCombo.Location = new System.Drawing.Point(166, 147);
			this.cyclePeriodCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cyclePeriodCombo.Name = "eg";
			this.cyclePeriodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cyclePeriodCombo.Properties.DropDownItemHeight = 20;
			this.cyclePeriodCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("dzień", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("miesiąc", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("koniec miesiąca", 3, -1)});
			this.cyclePeriodCombo.Size = new System.Drawing.Size(100, 20);
			this.cyclePeriodCombo.TabIndex = 11;
			this.cyclePeriodCombo.EditValueChanged += new System.EventHandler(this.CyclePeriodCombo_EditValueChanged);
			// 
			// cycleEndLabel
			// 
			this.cycleEndLabel.Location = new System.Drawing.Point(12, 127);
			this.cycleEndLabel.Name = "eh";
			this.cycleEndLabel.Size = new System.Drawing.Size(84, 13);
			this.cycleEndLabel.TabIndex = 7;
			this.cycleEndLabel.Text = "Wystąpienie do:";
			// 
			// cycleStartLabel
			// 
			this.cycleStartLabel.Location = new System.Drawing.Point(12, 104);
			this.cycleStartLabel.Name = "ec";
			this.cycleStartLabel.Size = new System.Drawing.Size(82, 13);
			this.cycleStartLabel.TabIndex = 5;
			this.cycleStartLabel.Text = "Wystąpienie od:";
			// 
			// cycleStartDate
			// 
			this.cycleStartDate.EditValue = null;
			this.cycleStartDate.Location = new System.Drawing.Point(119, 101);
			this.cycleStartDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cycleStartDate.Name = "ed";
			this.cycleStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cycleStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cycleStartDate.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cycleStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cycleStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
			this.cycleStartDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.cycleStartDate.Size = new System.Drawing.Size(147, 20);
			this.cycleStartDate.TabIndex = 6;
			this.cycleStartDate.EditValueChanged += new System.EventHandler(this.CycleStartDate_EditValueChanged);
			// 
			// cycleEndDate
			// 
			this.cycleEndDate.EditValue = null;
			this.cycleEndDate.Location = new System.Drawing.Point(119, 124);
			this.cycleEndDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cycleEndDate.Name = "da";
			this.cycleEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cycleEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cycleEndDate.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cycleEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cycleEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.cycleEndDate.Size = new System.Drawing.Size(147, 20);
			this.cycleEndDate.TabIndex = 8;
			this.cycleEndDate.EditValueChanged += new System.EventHandler(this.CycleEndDate_EditValueChanged);
			// 
			// nameEdit
			// 
			this.nameEdit.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.nameEdit.Location = new System.Drawing.Point(119, 33);
			this.nameEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.nameEdit.Name = "cw";
			this.nameEdit.Properties.MaxLength = 100;
			this.nameEdit.Size = new System.Drawing.Size(944, 20);
			this.nameEdit.TabIndex = 2;
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(12, 36);
			this.nameLabel.Name = "cx";
			this.nameLabel.Size = new System.Drawing.Size(32, 13);
			this.nameLabel.TabIndex = 1;
			this.nameLabel.Text = "Nazwa:";
			// 
			// tabDetails
			// 
			this.tabDetails.Controls.Add(this.detailsPanel);
			this.tabDetails.Controls.Add(this.detailsHeaderLabel);
			this.tabDetails.Name = "eo";
			this.tabDetails.Padding = new System.Windows.Forms.Padding(3);
			this.tabDetails.Size = new System.Drawing.Size(1066, 541);
			this.tabDetails.Text = "Szczegóły dokumentu";
			// 
			// detailsPanel
			// 
			this.detailsPanel.Controls.Add(this.numberingLineCombo);
			this.detailsPanel.Controls.Add(this.numberingLineLabel);
			this.detailsPanel.Controls.Add(this.taxProcedureEdit);
			this.detailsPanel.Controls.Add(this.taxProcedureLabel);
			this.detailsPanel.Controls.Add(this.splitPaymentCheck);
			this.detailsPanel.Controls.Add(this.sendByMailCombo);
			this.detailsPanel.Controls.Add(this.sendByMailLabel);
			this.detailsPanel.Controls.Add(this.recipientEdit);
			this.detailsPanel.Controls.Add(this.recipientLabel);
			this.detailsPanel.Controls.Add(this.accountButton);
			this.detailsPanel.Controls.Add(this.accountMemo);
			this.detailsPanel.Controls.Add(this.accountLabel);
			this.detailsPanel.Controls.Add(this.documentKindCombo);
			this.detailsPanel.Controls.Add(this.documentKindLabel);
			this.detailsPanel.Controls.Add(this.cashRegisterLabel);
			this.detailsPanel.Controls.Add(this.templatesButton);
			this.detailsPanel.Controls.Add(this.ownCompanyEdit);
			this.detailsPanel.Controls.Add(this.flagCombo);
			this.detailsPanel.Controls.Add(this.templateCombo);
			this.detailsPanel.Controls.Add(this.templateLabel);
			this.detailsPanel.Controls.Add(this.cashRegisterCombo);
			this.detailsPanel.Controls.Add(this.flagLabel);
			this.detailsPanel.Controls.Add(this.contractorLabel);
			this.detailsPanel.Controls.Add(this.notesLabel);
			this.detailsPanel.Controls.Add(this.contractorEdit);
			this.detailsPanel.Controls.Add(this.paymentDaysLabel);
			this.detailsPanel.Controls.Add(this.notesMemo);
			this.detailsPanel.Controls.Add(this.paymentDaysSpin);
			this.detailsPanel.Controls.Add(this.ownCompanyLabel);
			this.detailsPanel.Controls.Add(this.issuedByLabel);
			this.detailsPanel.Controls.Add(this.receivedByLabel);
			this.detailsPanel.Controls.Add(this.placeOfIssueLabel);
			this.detailsPanel.Controls.Add(this.placeOfIssueEdit);
			this.detailsPanel.Controls.Add(this.issuedByEdit);
			this.detailsPanel.Controls.Add(this.paymentMethodLabel);
			this.detailsPanel.Controls.Add(this.receivedByEdit);
			this.detailsPanel.Controls.Add(this.paymentMethodCombo);
			this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailsPanel.Location = new System.Drawing.Point(3, 39);
			this.detailsPanel.Name = "et";
			this.detailsPanel.Size = new System.Drawing.Size(1060, 499);
			this.detailsPanel.TabIndex = 1;
			// 
			// numberingLineCombo
			// 
			this.numberingLineCombo.Location = new System.Drawing.Point(119, 29);
			this.numberingLineCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.numberingLineCombo.Name = "fi";
			this.numberingLineCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.numberingLineCombo.Size = new System.Drawing.Size(330, 20);
			this.numberingLineCombo.TabIndex = 36;
			this.numberingLineCombo.SelectedIndexChanged += new System.EventHandler(this.NumberingLineCombo_SelectedIndexChanged);
			// 
			// numberingLineLabel
			// 
			this.numberingLineLabel.Location = new System.Drawing.Point(7, 32);
			this.numberingLineLabel.Name = "fj";
			this.numberingLineLabel.Size = new System.Drawing.Size(70, 13);
			this.numberingLineLabel.TabIndex = 37;
			this.numberingLineLabel.Text = "Linia numeracji";
			// 
			// taxProcedureEdit
			// 
			this.taxProcedureEdit.Dokument = null;
			this.taxProcedureEdit.Location = new System.Drawing.Point(119, 242);
			this.taxProcedureEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.taxProcedureEdit.Name = "fe";
			this.taxProcedureEdit.Size = new System.Drawing.Size(330, 22);
			this.taxProcedureEdit.TabIndex = 20;
			// 
			// taxProcedureLabel
			// 
			this.taxProcedureLabel.Location = new System.Drawing.Point(7, 246);
			this.taxProcedureLabel.Name = "ff";
			this.taxProcedureLabel.Size = new System.Drawing.Size(107, 13);
			this.taxProcedureLabel.TabIndex = 19;
			this.taxProcedureLabel.Text = "Kody procedur JPK";
			// 
			// splitPaymentCheck
			// 
			this.splitPaymentCheck.Location = new System.Drawing.Point(118, 414);
			this.splitPaymentCheck.Name = "fd";
			this.splitPaymentCheck.Properties.Caption = "Mechanizm podzielonej płatności";
			this.splitPaymentCheck.Size = new System.Drawing.Size(236, 19);
			this.splitPaymentCheck.TabIndex = 32;
			// 
			// sendByMailCombo
			// 
			this.sendByMailCombo.EditValue = 1;
			this.sendByMailCombo.Location = new System.Drawing.Point(119, 52);
			this.sendByMailCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.sendByMailCombo.Name = "fa";
			this.sendByMailCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.sendByMailCombo.Properties.DropDownItemHeight = 20;
			this.sendByMailCombo.Properties.DropDownRows = 10;
			this.sendByMailCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tak", 1, -1)});
			this.sendByMailCombo.Size = new System.Drawing.Size(330, 20);
			this.sendByMailCombo.TabIndex = 3;
			// 
			// sendByMailLabel
			// 
			this.sendByMailLabel.Location = new System.Drawing.Point(7, 55);
			this.sendByMailLabel.Name = "fb";
			this.sendByMailLabel.Size = new System.Drawing.Size(76, 13);
			this.sendByMailLabel.TabIndex = 2;
			this.sendByMailLabel.Text = "Wysłanie mailem";
			// 
			// recipientEdit
			// 
			this.recipientEdit.Enabled = false;
			this.recipientEdit.Location = new System.Drawing.Point(119, 148);
			this.recipientEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.recipientEdit.Name = "ex";
			editorButtonImageOptions1.Image = ((System.Drawing.Image) (resources.GetObject("editorButtonImageOptions1.Image")));
			editorButtonImageOptions2.Image = ((System.Drawing.Image) (resources.GetObject("editorButtonImageOptions2.Image")));
			this.recipientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Zmień odbiorcę faktury", "0", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Ustaw odbiorcę taki jak kontrahent", "1", null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.recipientEdit.Properties.ReadOnly = true;
			this.recipientEdit.Size = new System.Drawing.Size(330, 22);
			this.recipientEdit.TabIndex = 12;
			this.recipientEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RecipientEdit_ButtonClick);
			// 
			// recipientLabel
			// 
			this.recipientLabel.Location = new System.Drawing.Point(7, 152);
			this.recipientLabel.Name = "ey";
			this.recipientLabel.Size = new System.Drawing.Size(43, 13);
			this.recipientLabel.TabIndex = 11;
			this.recipientLabel.Text = "Odbiorca:";
			// 
			// accountButton
			// 
			this.accountButton.ImageOptions.Image = global::FormEditOrder.Properties.Resources.Slownik;
			this.accountButton.Location = new System.Drawing.Point(455, 361);
			this.accountButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.accountButton.Name = "ew";
			this.accountButton.Size = new System.Drawing.Size(24, 24);
			this.accountButton.TabIndex = 31;
			this.accountButton.Click += new System.EventHandler(this.AccountButton_Click);
			// 
			// accountMemo
			// 
			this.accountMemo.Location = new System.Drawing.Point(119, 361);
			this.accountMemo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.accountMemo.Name = "ev";
			this.accountMemo.Properties.MaxLength = 1000;
			this.accountMemo.Size = new System.Drawing.Size(330, 50);
			this.accountMemo.TabIndex = 30;
			// 
			// accountLabel
			// 
			this.accountLabel.Location = new System.Drawing.Point(7, 364);
			this.accountLabel.Name = "eu";
			this.accountLabel.Size = new System.Drawing.Size(28, 13);
			this.accountLabel.TabIndex = 29;
			this.accountLabel.Text = "Konto:";
			// 
			// documentKindCombo
			// 
			this.documentKindCombo.EditValue = 1;
			this.documentKindCombo.Location = new System.Drawing.Point(119, 6);
			this.documentKindCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.documentKindCombo.Name = "ea";
			this.documentKindCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.documentKindCombo.Properties.DropDownItemHeight = 20;
			this.documentKindCombo.Properties.DropDownRows = 10;
			this.documentKindCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura sprzedaży", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura zaliczkowa sprzedaży", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura zakupu", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura zaliczkowa zakupu", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura ujawnienia sprzedaży", 5, -1)});
			this.documentKindCombo.Size = new System.Drawing.Size(330, 20);
			this.documentKindCombo.TabIndex = 1;
			this.documentKindCombo.EditValueChanged += new System.EventHandler(this.DocumentKindCombo_EditValueChanged);
			// 
			// documentKindLabel
			// 
			this.documentKindLabel.Location = new System.Drawing.Point(7, 9);
			this.documentKindLabel.Name = "eb";
			this.documentKindLabel.Size = new System.Drawing.Size(89, 13);
			this.documentKindLabel.TabIndex = 0;
			this.documentKindLabel.Text = "Rodzaj dokumentu";
			// 
			// cashRegisterLabel
			// 
			this.cashRegisterLabel.Location = new System.Drawing.Point(7, 316);
			this.cashRegisterLabel.Name = "dm";
			this.cashRegisterLabel.Size = new System.Drawing.Size(23, 13);
			this.cashRegisterLabel.TabIndex = 25;
			this.cashRegisterLabel.Text = "Szablon";
			// 
			// templatesButton
			// 
			this.templatesButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("dc.ImageOptions.Image")));
			this.templatesButton.Location = new System.Drawing.Point(455, 73);
			this.templatesButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.templatesButton.Name = "dc";
			this.templatesButton.Size = new System.Drawing.Size(158, 24);
			this.templatesButton.TabIndex = 6;
			this.templatesButton.Text = "Szablony...";
			this.templatesButton.Click += new System.EventHandler(this.TemplatesButton_Click);
			// 
			// ownCompanyEdit
			// 
			this.ownCompanyEdit.Location = new System.Drawing.Point(119, 98);
			this.ownCompanyEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.ownCompanyEdit.Name = "dl";
			editorButtonImageOptions3.Image = ((System.Drawing.Image) (resources.GetObject("editorButtonImageOptions3.Image")));
			this.ownCompanyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Wybierz firmę własną", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.ownCompanyEdit.Properties.ReadOnly = true;
			this.ownCompanyEdit.Size = new System.Drawing.Size(330, 22);
			this.ownCompanyEdit.TabIndex = 8;
			this.ownCompanyEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OwnCompanyEdit_ButtonClick);
			// 
			// flagCombo
			// 
			this.flagCombo.Location = new System.Drawing.Point(119, 338);
			this.flagCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.flagCombo.Name = "dn";
			this.flagCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.flagCombo.Properties.DropDownItemHeight = 20;
			this.flagCombo.Properties.DropDownRows = 10;
			this.flagCombo.Size = new System.Drawing.Size(330, 20);
			this.flagCombo.TabIndex = 28;
			// 
			// templateCombo
			// 
			this.templateCombo.EditValue = 6;
			this.templateCombo.Location = new System.Drawing.Point(119, 75);
			this.templateCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.templateCombo.Name = "dd";
			this.templateCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.templateCombo.Properties.DropDownItemHeight = 20;
			this.templateCombo.Properties.DropDownRows = 20;
			this.templateCombo.Properties.SmallImages = this.imageCollection;
			this.templateCombo.Size = new System.Drawing.Size(330, 20);
			this.templateCombo.TabIndex = 5;
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer) (resources.GetObject("di.ImageStream")));
			this.imageCollection.InsertGalleryImage("pin_16x16.png", "images/pins/pin_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/pins/pin_16x16.png"), 0);
			this.imageCollection.Images.SetKeyName(0, "pin_16x16.png");
			this.imageCollection.InsertGalleryImage("pencil_16x16.png", "images/edit/pencil_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/pencil_16x16.png"), 1);
			this.imageCollection.Images.SetKeyName(1, "pencil_16x16.png");
			// 
			// templateLabel
			// 
			this.templateLabel.Location = new System.Drawing.Point(7, 78);
			this.templateLabel.Name = "de";
			this.templateLabel.Size = new System.Drawing.Size(81, 13);
			this.templateLabel.TabIndex = 4;
			this.templateLabel.Text = "Szablon wydruku";
			// 
			// cashRegisterCombo
			// 
			this.cashRegisterCombo.Location = new System.Drawing.Point(119, 315);
			this.cashRegisterCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cashRegisterCombo.Name = "dq";
			this.cashRegisterCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cashRegisterCombo.Properties.DropDownItemHeight = 20;
			this.cashRegisterCombo.Size = new System.Drawing.Size(330, 20);
			this.cashRegisterCombo.TabIndex = 26;
			// 
			// flagLabel
			// 
			this.flagLabel.Location = new System.Drawing.Point(7, 341);
			this.flagLabel.Name = "dp";
			this.flagLabel.Size = new System.Drawing.Size(26, 13);
			this.flagLabel.TabIndex = 27;
			this.flagLabel.Text = "Kasa:";
			// 
			// contractorLabel
			// 
			this.contractorLabel.Location = new System.Drawing.Point(7, 127);
			this.contractorLabel.Name = "cy";
			this.contractorLabel.Size = new System.Drawing.Size(26, 13);
			this.contractorLabel.TabIndex = 9;
			this.contractorLabel.Text = "Firma:";
			// 
			// notesLabel
			// 
			this.notesLabel.Location = new System.Drawing.Point(7, 441);
			this.notesLabel.Name = "cv";
			this.notesLabel.Size = new System.Drawing.Size(29, 13);
			this.notesLabel.TabIndex = 33;
			this.notesLabel.Text = "Uwagi";
			// 
			// contractorEdit
			// 
			this.contractorEdit.Location = new System.Drawing.Point(119, 123);
			this.contractorEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.contractorEdit.Name = "cz";
			editorButtonImageOptions4.Image = ((System.Drawing.Image) (resources.GetObject("editorButtonImageOptions4.Image")));
			this.contractorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Wybierz kontrahenta", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.contractorEdit.Properties.ReadOnly = true;
			this.contractorEdit.Size = new System.Drawing.Size(330, 22);
			this.contractorEdit.TabIndex = 10;
			this.contractorEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ContractorEdit_ButtonClick);
			// 
			// paymentDaysLabel
			// 
			this.paymentDaysLabel.Location = new System.Drawing.Point(7, 295);
			this.paymentDaysLabel.Name = "dx";
			this.paymentDaysLabel.Size = new System.Drawing.Size(100, 13);
			this.paymentDaysLabel.TabIndex = 23;
			this.paymentDaysLabel.Text = "Dni płatności faktury";
			// 
			// notesMemo
			// 
			this.notesMemo.Location = new System.Drawing.Point(119, 439);
			this.notesMemo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.notesMemo.Name = "cu";
			this.notesMemo.Properties.MaxLength = 1000;
			this.notesMemo.Size = new System.Drawing.Size(330, 57);
			this.notesMemo.TabIndex = 34;
			// 
			// paymentDaysSpin
			// 
			this.paymentDaysSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.paymentDaysSpin.Location = new System.Drawing.Point(119, 292);
			this.paymentDaysSpin.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.paymentDaysSpin.Name = "dr";
			this.paymentDaysSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.paymentDaysSpin.Properties.Mask.EditMask = "\\d+";
			this.paymentDaysSpin.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.paymentDaysSpin.Size = new System.Drawing.Size(59, 20);
			this.paymentDaysSpin.TabIndex = 24;
			// 
			// ownCompanyLabel
			// 
			this.ownCompanyLabel.Location = new System.Drawing.Point(7, 102);
			this.ownCompanyLabel.Name = "dk";
			this.ownCompanyLabel.Size = new System.Drawing.Size(58, 13);
			this.ownCompanyLabel.TabIndex = 7;
			this.ownCompanyLabel.Text = "Odbiorca:";
			// 
			// issuedByLabel
			// 
			this.issuedByLabel.Location = new System.Drawing.Point(7, 199);
			this.issuedByLabel.Name = "du";
			this.issuedByLabel.Size = new System.Drawing.Size(93, 13);
			this.issuedByLabel.TabIndex = 15;
			this.issuedByLabel.Text = "Wystawił(a) Imię";
			// 
			// receivedByLabel
			// 
			this.receivedByLabel.Location = new System.Drawing.Point(7, 222);
			this.receivedByLabel.Name = "dt";
			this.receivedByLabel.Size = new System.Drawing.Size(88, 13);
			this.receivedByLabel.TabIndex = 17;
			this.receivedByLabel.Text = "Odebrał(a) Imię";
			// 
			// placeOfIssueLabel
			// 
			this.placeOfIssueLabel.Location = new System.Drawing.Point(7, 176);
			this.placeOfIssueLabel.Name = "dv";
			this.placeOfIssueLabel.Size = new System.Drawing.Size(97, 13);
			this.placeOfIssueLabel.TabIndex = 13;
			this.placeOfIssueLabel.Text = "Miejsce wystawienia";
			// 
			// placeOfIssueEdit
			// 
			this.placeOfIssueEdit.Location = new System.Drawing.Point(119, 173);
			this.placeOfIssueEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.placeOfIssueEdit.Name = "ds";
			this.placeOfIssueEdit.Properties.MaxLength = 50;
			this.placeOfIssueEdit.Size = new System.Drawing.Size(330, 20);
			this.placeOfIssueEdit.TabIndex = 14;
			// 
			// issuedByEdit
			// 
			this.issuedByEdit.Location = new System.Drawing.Point(119, 196);
			this.issuedByEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.issuedByEdit.Name = "dz";
			this.issuedByEdit.Properties.MaxLength = 50;
			this.issuedByEdit.Size = new System.Drawing.Size(330, 20);
			this.issuedByEdit.TabIndex = 16;
			// 
			// paymentMethodLabel
			// 
			this.paymentMethodLabel.Location = new System.Drawing.Point(7, 271);
			this.paymentMethodLabel.Name = "dw";
			this.paymentMethodLabel.Size = new System.Drawing.Size(76, 13);
			this.paymentMethodLabel.TabIndex = 21;
			this.paymentMethodLabel.Text = "Forma płatności";
			// 
			// receivedByEdit
			// 
			this.receivedByEdit.Location = new System.Drawing.Point(119, 219);
			this.receivedByEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.receivedByEdit.Name = "dy";
			this.receivedByEdit.Properties.MaxLength = 50;
			this.receivedByEdit.Size = new System.Drawing.Size(330, 20);
			this.receivedByEdit.TabIndex = 18;
			// 
			// paymentMethodCombo
			// 
			this.paymentMethodCombo.Location = new System.Drawing.Point(119, 267);
			this.paymentMethodCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.paymentMethodCombo.Name = "fc";
			editorButtonImageOptions5.Image = global::FormEditOrder.Properties.Resources.Slownik;
			this.paymentMethodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.paymentMethodCombo.Properties.DropDownItemHeight = 20;
			this.paymentMethodCombo.Properties.DropDownRows = 20;
			this.paymentMethodCombo.Properties.MaxLength = 100;
			this.paymentMethodCombo.Size = new System.Drawing.Size(330, 22);
			this.paymentMethodCombo.TabIndex = 22;
			// 
			// detailsHeaderLabel
			// 
			this.detailsHeaderLabel.Appearance.BackColor = System.Drawing.Color.PowderBlue;
			this.detailsHeaderLabel.Appearance.Options.UseBackColor = true;
			this.detailsHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.detailsHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.detailsHeaderLabel.Location = new System.Drawing.Point(3, 3);
			this.detailsHeaderLabel.Name = "ep";
			this.detailsHeaderLabel.Padding = new System.Windows.Forms.Padding(5);
			this.detailsHeaderLabel.Size = new System.Drawing.Size(1060, 36);
			this.detailsHeaderLabel.TabIndex = 0;
			this.detailsHeaderLabel.Text = resources.GetString("ep.Text");
			// 
			// tabItems
			// 
			this.tabItems.Controls.Add(this.pricingPanel);
			this.tabItems.Controls.Add(this.separatorLabel2);
			this.tabItems.Controls.Add(this.separatorLabel1);
			this.tabItems.Controls.Add(this.itemsHeaderLabel);
			this.tabItems.Name = "ct";
			this.tabItems.Padding = new System.Windows.Forms.Padding(4);
			this.tabItems.Size = new System.Drawing.Size(1066, 541);
			this.tabItems.Text = "Towary i usługi";
			// 
			// pricingPanel
			// 
			this.pricingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pricingPanel.LiczbaWierszy = 0;
			this.pricingPanel.Location = new System.Drawing.Point(4, 44);
			this.pricingPanel.MinimumWierszy = 0;
			this.pricingPanel.Name = "db";
			this.pricingPanel.NazwaTylkoDoOdczytu = false;
			this.pricingPanel.Size = new System.Drawing.Size(1058, 493);
			this.pricingPanel.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			this.pricingPanel.SposobLiczeniaWidoczny = true;
			this.pricingPanel.TabIndex = 0;
			this.pricingPanel.WidocznePoleDoZaplaty = false;
			this.pricingPanel.WidocznePoleZaplacono = false;
			this.pricingPanel.WidoczneSumy = false;
			this.pricingPanel.WidoczneSumyTabeli = true;
			this.pricingPanel.WidocznyLinkZaplacono = false;
			this.pricingPanel.WidocznyWyborWaluty = true;
			this.pricingPanel.HistoriaCen += new System.EventHandler<CommonPanels.HistoriaCenEventArgs>(this.PricingPanel_HistoriaCen);
			this.pricingPanel.WartoscWycenyChanged += new System.EventHandler<CommonControls.ValueChangedEventArgs>(this.PricingPanel_WartoscWycenyChanged);
			this.pricingPanel.ZasilenieWalut += new System.EventHandler<CommonPanels.ZasilenieWalutEventArgs>(this.PricingPanel_ZasilenieWalut);
			// 
			// separatorLabel2
			// 
			this.separatorLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.separatorLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.separatorLabel2.Location = new System.Drawing.Point(4, 42);
			this.separatorLabel2.Name = "eq";
			this.separatorLabel2.Size = new System.Drawing.Size(1058, 2);
			this.separatorLabel2.TabIndex = 53;
			// 
			// separatorLabel1
			// 
			this.separatorLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.separatorLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.separatorLabel1.Location = new System.Drawing.Point(4, 40);
			this.separatorLabel1.Name = "dj";
			this.separatorLabel1.Size = new System.Drawing.Size(1058, 2);
			this.separatorLabel1.TabIndex = 4;
			// 
			// itemsHeaderLabel
			// 
			this.itemsHeaderLabel.Appearance.BackColor = System.Drawing.Color.PowderBlue;
			this.itemsHeaderLabel.Appearance.Options.UseBackColor = true;
			this.itemsHeaderLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.itemsHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.itemsHeaderLabel.Location = new System.Drawing.Point(4, 4);
			this.itemsHeaderLabel.Name = "er";
			this.itemsHeaderLabel.Padding = new System.Windows.Forms.Padding(5);
			this.itemsHeaderLabel.Size = new System.Drawing.Size(1058, 36);
			this.itemsHeaderLabel.TabIndex = 52;
			this.itemsHeaderLabel.Text = resources.GetString("er.Text");
			// 
			// tabHistory
			// 
			this.tabHistory.Controls.Add(this.errorMemo);
			this.tabHistory.Name = "fg";
			this.tabHistory.Size = new System.Drawing.Size(1066, 541);
			this.tabHistory.Text = "Historia dokumentu";
			// 
			// errorMemo
			// 
			this.errorMemo.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.errorMemo.Location = new System.Drawing.Point(3, 3);
			this.errorMemo.Name = "fh";
			this.errorMemo.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
			this.errorMemo.Properties.Appearance.Options.UseFont = true;
			this.errorMemo.Properties.ReadOnly = true;
			this.errorMemo.Size = new System.Drawing.Size(1060, 535);
			this.errorMemo.TabIndex = 16;
			// 
			// optionsPanel
			// 
			this.optionsPanel.Controls.Add(this.includeBetweenCheck);
			this.optionsPanel.Controls.Add(this.lockAfterIssueCheck);
			this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.optionsPanel.Location = new System.Drawing.Point(4, 432);
			this.optionsPanel.Name = "df";
			this.optionsPanel.Size = new System.Drawing.Size(858, 50);
			this.optionsPanel.TabIndex = 20;
			// 
			// includeBetweenCheck
			// 
			this.includeBetweenCheck.Location = new System.Drawing.Point(2, 6);
			this.includeBetweenCheck.Name = "dg";
			this.includeBetweenCheck.Properties.Caption = "Uwzględnij między datami powtórzeń";
			this.includeBetweenCheck.Size = new System.Drawing.Size(342, 19);
			this.includeBetweenCheck.TabIndex = 14;
			// 
			// lockAfterIssueCheck
			// 
			this.lockAfterIssueCheck.Location = new System.Drawing.Point(2, 28);
			this.lockAfterIssueCheck.Name = "dh";
			this.lockAfterIssueCheck.Properties.Caption = "Po wystawiniu blokuj zaplanowany dokument";
			this.lockAfterIssueCheck.Size = new System.Drawing.Size(342, 19);
			this.lockAfterIssueCheck.TabIndex = 15;
			// 
			// FCycleEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1084, 651);
			this.Controls.Add(this.tabControl);
			this.MinimumSize = new System.Drawing.Size(900, 650);
			this.Name = "FCycleEdit";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dokument cykliczny";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCycleEdit_FormClosing);
			this.Controls.SetChildIndex(this.tabControl, 0);
			((System.ComponentModel.ISupportInitialize) (this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabBasic.ResumeLayout(false);
			this.tabBasic.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.keepLastDayCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.finishedCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.historyMemo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.activeCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.occurrencesMemo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleRepeatSpin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cyclePeriodCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleStartDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleStartDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleEndDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cycleEndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.nameEdit.Properties)).EndInit();
			this.tabDetails.ResumeLayout(false);
			this.detailsPanel.ResumeLayout(false);
			this.detailsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.numberingLineCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.taxProcedureEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.splitPaymentCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.sendByMailCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.recipientEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.accountMemo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.documentKindCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.ownCompanyEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.flagCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.templateCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.cashRegisterCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.contractorEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.notesMemo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.paymentDaysSpin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.placeOfIssueEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.issuedByEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.receivedByEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.paymentMethodCombo.Properties)).EndInit();
			this.tabItems.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pricingPanel)).EndInit();
			this.tabHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.errorMemo.Properties)).EndInit();
			this.optionsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.includeBetweenCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.lockAfterIssueCheck.Properties)).EndInit();
			this.ResumeLayout(false);

		} // InitializeComponent

		/// <summary>
		/// Wybrano konto bankowe ze słownika.
		/// </summary>
		private void AccountDictionary_RowSelected(object sender, DialogsCommon.DictionaryRowSelectedEventArgs e) {

			// The bank dictionary's row (table Banki) gives the bank's name, SWIFT code and account number.
			this.SetBankAccount(new DatabaseLibraries.DatabaseObjectProvider.KontaBankowe.CKontoBankowe {
				NazwaBanku = DataGettingHelper.ToString(e.SelectedRow["NazwaBanku"]),
				KodSWIFT = DataGettingHelper.ToString(e.SelectedRow["Swift"]),
				NrKonta = DataGettingHelper.ToString(e.SelectedRow["NumerKonta"])
			});

		} // AccountDictionary_RowSelected

		/// <summary>
		/// Wybrano kontrahenta jako odbiorcę.
		/// </summary>
		private void RecipientSelector_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e) {


			// Name, address and tax number come from the contractor's print fields.
			this.document.Dokument.OdbiorcaNazwa = e.Kontrahent.DoDrukuNazwa;
			this.document.Dokument.OdbiorcaAdres = e.Kontrahent.DoDrukuAdres;
			this.document.Dokument.OdbiorcaNIP = e.Kontrahent.DoDrukuNip;
			// Keeps the contractor id, unlike a delivery-address choice.
			this.document.Dokument.IDOdbiorcy = e.Kontrahent.Id;
			// The box shows the company name, which may differ from the printed name stored above.
			this.recipientEdit.Text = e.Kontrahent.NazwaFirmy;

		} // RecipientSelector_WyborKontrahenta

		/// <summary>
		/// Wybrano adres dostawy jako odbiorcę.
		/// </summary>
		private void DeliveryAddressSelector_WyborAdresu(object sender, DialogsCommon.WyborAdresuDostawyEventArgs e) {

			// Copies the delivery address data as given by the dialog.
			this.document.Dokument.OdbiorcaNazwa = e.Nazwa;
			this.document.Dokument.OdbiorcaAdres = e.Adres;
			this.document.Dokument.OdbiorcaNIP = e.Nip;
			this.document.Dokument.IDOdbiorcy = null;
			// The box shows the same name that is stored.
			this.recipientEdit.Text = e.Nazwa;

		} // DeliveryAddressSelector_WyborAdresu

		/// <summary>
		/// Zmiana mechanizmu podzielonej płatności.
		/// </summary>
		private void SplitPaymentCheck_CheckedChanged(object sender, System.EventArgs e) {



			// Skipped during loading, when LoadHeader sets the checkbox.
			if (this.DuringDataLoading == false) {

				// The split-payment box and the procedure-code editor update each other. Skipping
				// this during loading avoids writing back values that are only being displayed.
				this.taxProcedureEdit.SplitPayment = this.splitPaymentCheck.Checked;

			}


		} // SplitPaymentCheck_CheckedChanged

		/// <summary>
		/// Czy trwa wczytywanie danych.
		/// </summary>
		/// <returns></returns>
		private bool IsDuringDataLoading() {

			// Passed as a method to taxProcedureEdit in Inicjalizacja.
			return this.DuringDataLoading;

		} // IsDuringDataLoading

		/// <summary>
		/// Zmiana kodów procedur.
		/// </summary>
		private void TaxProcedureEdit_EditValueChanged(object sender, System.EventArgs e) {



			// The document's split-payment flag follows the procedure codes, and the checkbox is
			// then synced to it.
			this.document.Dokument.SplitPayment = this.taxProcedureEdit.SplitPayment;
			// Setting Checked can raise SplitPaymentCheck_CheckedChanged, which writes the same
			// value back to the editor when no data is loading.
			this.splitPaymentCheck.Checked = this.document.Dokument.SplitPayment;


		} // TaxProcedureEdit_EditValueChanged

		/// <summary>
		/// Wybrano materiały.
		/// </summary>
		private void MaterialSelector_WyborMaterialow(object sender, DialogsCommon.WyborMaterialowEventArgs e) {



			// Each material goes through AddMaterial, so the first one may fill a blank single
			// row.
			foreach (CMaterial material in e.Materialy) {

				this.AddMaterial(material);

			}


			// The grid is refreshed once, after all materials are added.
			this.pricingPanel.RefreshData();

		} // MaterialSelector_WyborMaterialow

		/// <summary>
		/// Wybrano firmę własną.
		/// </summary>
		private void CompanySelector_WyborFirmy(object sender, DialogsCommon.WyborFirmyEventArgs e) {



			// Writes the id directly; CollectHeader does not collect IDPodmiotu.
			this.document.Dokument.IDPodmiotu = e.Podmiot.ID;
			// Shows the chosen company name.
			this.ownCompanyEdit.Text = e.Podmiot.NazwaFirmy;

		} // CompanySelector_WyborFirmy

		/// <summary>
		/// Wybrano kontrahenta.
		/// </summary>
		private void ContractorSelector_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e) {



			// SetContractor applies the contractor's pricing for sales kinds.
			this.SetContractor(e.Kontrahent);

		} // ContractorSelector_WyborKontrahenta

	} // FCycleEdit

} // FormEditOrder
