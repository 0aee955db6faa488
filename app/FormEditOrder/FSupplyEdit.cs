/*
 * A Windows Forms editor for a goods order to a supplier, built around one ZamowienieTowaru held
 * in _faktura. The header is shown in editors on the general tab and the rows in the cpanelWycena1
 * panel on the positions tab. Data flows one way at a time: WypelnijDaneFormatki and
 * WypelnijPozycjeObiektZamowienia copy the object into the controls, and
 * PrzeliczDokumentObiektFaktury and PrzeliczPozycjeObiektZamowienia copy the controls back before
 * a save or print. The public copy methods call DocumentNew first and then overwrite the header
 * and rows from an offer, job, shop order, earlier order or product list. Pickers report back
 * through events that update both _faktura and the matching editor, and window and panel settings
 * go to the registry on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.DatabaseObjectProvider.Zamowienia;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.Helpers;
using DialogsCommon;
using DialogsCommon.Panels;
using FormEditCommon;
using PolaDodatkowe.Forms;
using Registry;
using Wydruki;

namespace FormEditOrder
{
	public partial class FSupplyEdit : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaZamowieniaTowaru, IShowableDialog, IRefreshCustomFieldsForm
	{
		#region Fields

		/// <summary>
		/// Navigator used for EAN lookups. It is only touched by OnBarCodeRead through Nav(), so it
		/// stays null until the first scan.
		/// </summary>
		private NavBDMaterialy _nav;
		/// <summary>
		/// The order being edited. It is null until OnDocumentNew or OnDocumentEdit has run, and
		/// DocumentSave replaces it with the object that the save returns. Every handler that reads
		/// _faktura.Dokument therefore depends on one of those two having run first.
		/// </summary>
		private ZamowienieTowaru _faktura;
		/// <summary>
		/// Set only by UtworzZamowienieDoZlecenia. It tells DocumentSave to write this order's ID
		/// into the job after the first insert.
		/// </summary>
		private bool _jestZlecenie;
		/// <summary>
		/// Job whose order number DocumentSave sets. It is read only while _jestZlecenie is true.
		/// </summary>
		private int _idZlecenia;
		/// <summary>
		/// Own-company ID used by the duplicate-number check in IsFormValid. It is -1 from
		/// construction until OnDocumentNew, WypelnijDaneFormatki, FWyborFirmy_WyborFirmy,
		/// UtworzZamowienieNaTowar or a header-copy method sets it from the document's company.
		/// </summary>
		private int _idPodmiotu;
		/// <summary>
		/// Custom field values keyed by field name. OdczytajPolaDodatkowe builds a new dictionary,
		/// the copy methods refill it, and DocumentSave writes it to the document through
		/// ZapiszPolaDodatkowe.
		/// </summary>
		private Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> _customFields;

		#endregion

		#region Construction

		/// <summary>
		/// Builds the controls and fills the two template lists. _idPodmiotu is set to -1 first, so
		/// IDPodmiotu reads -1 until a document is started or loaded.
		/// </summary>
		public FSupplyEdit()
		{
			_idPodmiotu = -1;
			InitializeComponent();
			// The template lists come from DatabaseCache, so they are only filled outside the
			// designer.
			if (DesignMode == false)
			{
				HurtoweDodawanieSzablonówWydruków();
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Read-only view of _idPodmiotu, -1 before any document is set up.
		/// </summary>
		public int IDPodmiotu
		{
			get { return _idPodmiotu; }
		}

		#endregion

		#region Commands

		/// <summary>
		/// The navigator is created on first use and then reused for later scans.
		/// </summary>
		private NavBDMaterialy Nav()
		{
			if (_nav == null)
			{
				_nav = new NavBDMaterialy(true, false);
			}
			return _nav;
		}

		/// <summary>
		/// Opens the print schema editor for the template selected in the order list. The right is
		/// checked again on click, even though Inicjalizacja already disables the button without
		/// it. Without the right nothing happens.
		/// </summary>
		private void btnEdytorSzablonu1_Click(object sender, EventArgs e)
		{
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(Names.AccessToOptionEditPrintSchemas))
			{
				int id = DataGettingHelper.ToInt(cbeSzablon.EditValue);
				Drukarnia.EditSchema(this, id);
			}
		}

		/// <summary>
		/// Same as the order-template editor, but for the template selected in the label list.
		/// Inicjalizacja does not disable this button, so the check here is the only gate.
		/// </summary>
		private void btnEdytorSzablonu2_Click(object sender, EventArgs e)
		{
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(Names.AccessToOptionEditPrintSchemas))
			{
				int id = DataGettingHelper.ToInt(cbeSzablonEtykiety.EditValue);
				Drukarnia.EditSchema(this, id);
			}
		}

		/// <summary>
		/// Previews labels for _faktura with the selected label template. Unlike the order print,
		/// it does not copy the controls into _faktura first, so the labels reflect the object as
		/// it currently stands.
		/// </summary>
		private void btnWydrukujEtykietê_Click(object sender, EventArgs e)
		{
			// The printer object is disposed by the using block once the preview call returns.
			using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
			{
				int id = DataGettingHelper.ToInt(cbeSzablonEtykiety.EditValue);
				drukarnia.WydrukEtykiet(_faktura, Drukarnia.PrintAction.Preview, id);
			}
		}

		/// <summary>
		/// Totals are recomputed from the controls before printing, so the preview shows unsaved
		/// edits without saving them.
		/// </summary>
		private void btnWydrukujZamówienie_Click(object sender, EventArgs e)
		{
			// Header first, then positions, then Przelicz on the object, so the object's own
			// totals are computed from the freshly copied rows.
			PrzeliczDokumentObiektFaktury();
			PrzeliczPozycjeObiektZamowienia();
			_faktura.Przelicz();
			using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
			{
				drukarnia.Print(_faktura, Drukarnia.PrintAction.Preview);
			}
		}

		/// <summary>
		/// Runs once the window is visible. WypelnijDaneFormatki makes a closed order read-only, so
		/// opening a closed order shows this warning.
		/// </summary>
		private void FAdvOrderEdit_Shown(object sender, EventArgs e)
		{
			if (IsDocumentReadOnly)
			{
				InfoAdd(Messages.MsgSupplyOrderClosed, InfoType.Warning);
			}
		}

		/// <summary>
		/// Position and panel layout are stored on every close, whether or not the order was saved.
		/// </summary>
		private void FAdvOrderEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveFlagsInDictionary();
		}

		/// <summary>
		/// The panel asks for price history. The purchase history is shown for the current supplier
		/// and the product name of the row that raised the event.
		/// </summary>
		private void cpanelWycena1_HistoriaCen(object sender, HistoriaCenEventArgs e)
		{
			PokazHistorieCen(_faktura.Dokument.IDKontrahenta, e.WierszWyceny.NazwaTowaru, FHistoriaCen.Historia.Zakup);
		}

		/// <summary>
		/// The panel asks for stock of some products in one warehouse. The rows found are appended
		/// to e.StanyTowaru, which the panel then reads.
		/// </summary>
		private void cpanelWycena1_ZasilenieStanow(object sender, ZasilenieStanowEventArgs e)
		{
			// Stock is read as of the order date, not today.
			List<DatabaseLibraries.Model.PozycjaStanuTowaru> stany = StanyMagazynuHolder.DajStanWybranychTowarow(dateData.DateTime, e.IdMagazynu, e.IdTowarow);
			e.StanyTowaru.AddRange(stany);
		}

		private void cpanelWycena1_ZasilenieWalut(object sender, ZasilenieWalutEventArgs e)
		{
			// The list is cleared first, so repeated requests do not duplicate currency symbols.
			e.SymboleWalut.Clear();
			// One symbol per currency in the cache, in cache order.
			foreach (IWaluta waluta in DatabaseCache.Cache.Waluty)
			{
				e.SymboleWalut.Add(waluta.Symbol);
			}
		}

		/// <summary>
		/// Every item of the order-template list is drawn in royal blue. The label-template list
		/// keeps its default colour.
		/// </summary>
		private void cbeSzablon_DrawItem(object sender, ListBoxDrawItemEventArgs e)
		{
			e.Appearance.ForeColor = Color.RoyalBlue;
		}

		/// <summary>
		/// The email button opens a new mail prefilled with the contact person's name and address.
		/// If the mail configuration check returns false, no window opens.
		/// </summary>
		private void btnWyklEMail_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (CommonClasses.Mail.MailHelper.CheckMailConfiguration(true))
			{
				using (Mail.FMailEdit frm = new Mail.FMailEdit())
				{
					frm.Nowy(edtNazwaPrzedstawiciela.Text, edtEmailPrzedstawiciela.Text);
					frm.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Both this and the next two handlers only forward to the matching Wybierz override, which
		/// opens a picker dialog.
		/// </summary>
		private void btnWybierzKontrahenta_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			WybierzKontrahenta();
		}

		private void btnWybierzFirmê_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			WybierzFirmeWlasna();
		}

		private void btnWybierzPracownika_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			WybierzPracownika();
		}

		/// <summary>
		/// A contact person belongs to a supplier, so a supplier must be chosen first.
		/// </summary>
		private void btnWybierzPrzedstawiciela_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (_faktura.Dokument.IDKontrahenta <= 0)
			{
				DH.ShowInfo(Messages.MsgKontrahentNieWybrany);
				return;
			}

			// The picker is limited to the chosen supplier. The handler is attached before
			// ShowDialog, so a choice made while the modal dialog is open reaches this form.
			using (FWyborPrzedstawiciela frm = new FWyborPrzedstawiciela(_faktura.Dokument.IDKontrahenta))
			{
				frm.WyborOsoby += FWyborPrzedstawiciela_WyborOsoby;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Writes the contact person to both the editors and the document.
		/// PrzeliczDokumentObiektFaktury later overwrites the document values with the editors'
		/// text anyway.
		/// </summary>
		private void FWyborPrzedstawiciela_WyborOsoby(object sender, WyborPrzedstawicielaEventArgs e)
		{
			edtNazwaPrzedstawiciela.Text = e.Nazwa;
			edtEmailPrzedstawiciela.Text = e.Email;
			edtTelefonPrzedstawiciela.Text = e.Telefon;
			_faktura.Dokument.PrzedstawicielNazwa = e.Nazwa;
			_faktura.Dokument.PrzedstawicielEmail = e.Email;
			_faktura.Dokument.PrzedstawicielTelefon = e.Telefon;
		}

		/// <summary>
		/// Each material picked from the EAN matches goes through DodajMaterial, which recalculates
		/// after every row. RefreshData runs once after the loop.
		/// </summary>
		private void FWyborTowarow_WyborMaterialow(object sender, WyborMaterialowEventArgs e)
		{
			foreach (CMaterial material in e.Materialy)
			{
				DodajMaterial(material);
			}
			cpanelWycena1.RefreshData();
		}

		/// <summary>
		/// Changing the own company also changes numbering. WczytajNumerPrzedZapisem reloads the
		/// number, but only while the order is new.
		/// </summary>
		private void FWyborFirmy_WyborFirmy(object sender, WyborFirmyEventArgs e)
		{
			_idPodmiotu = e.Podmiot.ID;
			_faktura.Dokument.IDPodmiotu = e.Podmiot.ID;
			edtNazwaFirmaWlasna.Text = e.Podmiot.NazwaFirmy;
			WczytajNumerPrzedZapisem();
		}

		/// <summary>
		/// The supplier's print name, address and tax number are copied as the seller data. Its
		/// price mode is applied to the positions panel.
		/// </summary>
		private void FWyborKontrahenta_WyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
		{
			_faktura.Dokument.SprzedawcaAdres = e.Kontrahent.DoDrukuAdres;
			_faktura.Dokument.SprzedawcaNazwa = e.Kontrahent.DoDrukuNazwa;
			_faktura.Dokument.SprzedawcaNIP = e.Kontrahent.DoDrukuNip;
			_faktura.Dokument.IDKontrahenta = e.Kontrahent.Id;
			edtNazwaKontrahenta.Text = e.Kontrahent.NazwaFirmy;
			// PobierzSposobLiczenia turns the supplier's setting into net or gross price mode for
			// all rows in the panel.
			cpanelWycena1.SposobLiczenia = PobierzSposobLiczenia(e.Kontrahent);
		}

		/// <summary>
		/// The employee's name is stored as the person who issued the document and shown in the
		/// read-only editor.
		/// </summary>
		private void FWyborPracownika_WyborPracownika(object sender, WyborPracownikaEventArgs e)
		{
			_faktura.Dokument.IDPracownika = e.Pracownik.Id;
			_faktura.Dokument.DokumentWystawil = e.Pracownik.ImieNazwisko;
			edtNazwaPracownika.Text = e.Pracownik.ImieNazwisko;
		}

		#endregion

		/// <summary>
		/// Saves the order. New materials typed into rows that are not linked to a material are
		/// created first, so the rows can refer to them when the order is stored.
		/// </summary>
		protected override void DocumentSave()
		{
			MagazynHelper.MagazynUtworzNoweTowary(cpanelWycena1.Wycena.Where(x => !x.ZawieraMaterial));

			// This runs before the first insert, so for a new order _faktura still has ID -1 when
			// the custom fields are written.
			PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(_faktura, _customFields);

			// A new order is saved twice: first to obtain its database ID, then again with the
			// recalculated header, positions and attachments. The job link below needs that ID, so
			// it is set between the two saves.
			if (IsDocumentNew == true)
			{
				// Before the first insert only the header is copied from the controls. The
				// positions are copied before the second save below.
				PrzeliczDokumentObiektFaktury();
				_faktura = ZamowienieTowaru.ZapiszZamowienie(_faktura);
				// DocumentID and IsDocumentNew are updated at once, so a second call to
				// DocumentSave takes the edit path and does not insert the order again.
				DocumentID = _faktura.Dokument.ID;
				IsDocumentNew = false;

				// Only orders made by UtworzZamowienieDoZlecenia set _jestZlecenie. The job then
				// gets this order's number through its own navigator.
				if (_jestZlecenie == true)
				{
					using (NavBDZlecenia nav = new NavBDZlecenia(true))
					{
						nav.UstawNumerZamowieniaTowaru(_idZlecenia, DocumentID);
					}
				}
			}

			// The header and positions are rebuilt from the controls on every save. The object
			// that was loaded or saved earlier is not trusted to hold the current edits.
			PrzeliczDokumentObiektFaktury();
			PrzeliczPozycjeObiektZamowienia();

			// Attachments are keyed by the document Guid, not by ID, so they can be written before
			// the final save.
			panelZalacznikow.ZapiszZalaczniki(_faktura.Dokument.Guid);

			// The saved object replaces _faktura, so IDs and values assigned during the save are
			// what later saves and prints use.
			_faktura = ZamowienieTowaru.ZapiszZamowienie(_faktura);
			// The final ID is taken from the object returned by the save.
			DocumentID = _faktura.Dokument.ID;
		}

		/// <summary>
		/// The user's profile decides whether printing and template editing are available. The
		/// registry restores the window position, flags and panel layout that SaveFlagsInDictionary
		/// stores on closing.
		/// </summary>
		protected override void Inicjalizacja()
		{
			btnWydrukujZamówienie.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Names.AccessToOptionCreatePrintSchemas);
			btnEdytorSzablonu1.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(Names.AccessToOptionEditPrintSchemas);
			// The panel is set to purchase prices, without service picking or price history, and
			// shows minimum stock levels.
			cpanelWycena1.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);
			cpanelWycena1.UzywaneCeny = CommonPanels.CPanelWycena.UzyjCen.CenyZakupu;
			cpanelWycena1.UsunWyborUslugi();
			cpanelWycena1.HistoriaCenWidoczna = false;
			cpanelWycena1.PokazujStanyMinimalneTowarow = true;
			// Cached stock is cleared so quantities are read again for this form.
			StanyMagazynuHolder.Reset(false);

			RegistryHelper.FormPositionRestore(this, RegkeySupplyEditFormPosition);
			WczytajFlagi(cbeFlaga, RegflagKeySupplyEditWyborFlagiKom);
			// The default flag from settings is selected once the flag list has been loaded into
			// the combo.
			cbeFlaga.EditValue = CCommonSettings.DomyslnaFlaga;
			cpanelWycena1.LoadSettings(RegpanelkeySupplyEdit);
		}

		protected override bool IsFormValid()
		{
			// A supplier is required. The general tab is brought forward so the user sees the
			// empty supplier field with the message.
			if (_faktura.Dokument.IDKontrahenta <= 0)
			{
				xtraTabControl.SelectedTabPage = xtraTabPage1;
				DH.ShowInfo(Messages.MsgKontrahentNieWybrany);
				return false;
			}

			// Only new orders are blocked for a blocked supplier. Existing orders can still be
			// saved.
			if (IsDocumentNew && KontrahenciHelper.Kontrahent(_faktura.Dokument.IDKontrahenta, false).Zablokowany)
			{
				xtraTabControl.SelectedTabPage = xtraTabPage1;
				DH.ShowWarning(Messages.MsgKontrahentZablokowany);
				return false;
			}

			// Any row without a name blocks saving, including a single blank row.
			if (cpanelWycena1.Wycena.Any(x => string.IsNullOrEmpty(x.NazwaTowaru)) == true)
			{
				DH.ShowInfo(Messages.MsgBrakPozycji);
				return false;
			}

			// A duplicate number is checked only for new documents, within the current own company
			// (_idPodmiotu). The user may confirm and save it anyway.
			if (IsDocumentNew)
			{
				// The number is read from the numerator's text, whether it was generated or typed
				// by hand.
				bool numerIstnieje = CDatabaseObjectProvider.ZamowienieIstniejeNumer(_idPodmiotu, numerator1.Text);
				if (numerIstnieje == true)
				{
					xtraTabControl.SelectedTabPage = xtraTabPage1;
					// Answering Yes lets the method fall through to true, so a duplicate number is
					// saved.
					if (DH.ShowYesNoQuestion(Messages.MsgDebtNumberExist) == DialogResult.No)
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Handles a scanned code. One EAN match adds that product directly. Several matches open a
		/// picker. An unknown code opens a new product card with the code filled in, and the
		/// product is added only if that card closes with OK.
		/// </summary>
		protected override void OnBarCodeRead(string barCode)
		{
			// A beep confirms the scan, and the positions tab is shown so the added row is
			// visible.
			SystemSounds.Beep.Play();
			xtraTabControl.SelectedTabPage = xtraTabPage2;
			// Two lookups are made: one to test whether the code exists, and one to fetch the
			// matching materials.
			if (Nav().Exists("EAN", barCode))
			{
				DataTable source = Nav().DajMaterialyWedlugEAN(barCode);
				// Exactly one row adds the product at once. Any other count, including an empty
				// table, opens the picker with all rows found.
				if (source.Rows.Count == 1)
				{
					// The idDokumentu column is converted to an int and the full product is
					// loaded, so DodajMaterial gets its material with prices and codes.
					Towar towar = Towar.WczytajTowar(DataGettingHelper.ToInt(source.Rows[0]["idDokumentu"]));
					DodajMaterial(towar.Dokument);
				}
				else
				{
					using (FWyborTowarow frm = new FWyborTowarow(source))
					{
						frm.WyborMaterialow += FWyborTowarow_WyborMaterialow;
						frm.ShowDialog(this);
					}
				}
			}
			else
			{
				using (FormEditCommon.FEdycjaTowaru frm = new FormEditCommon.FEdycjaTowaru())
				{
					// The new product card starts with the scanned code filled in. Cancelling the
					// card adds nothing.
					frm.NowyIndeksTowaru(barCode);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						DodajMaterial(frm.Material);
					}
				}
			}
			// Focus is returned to the selected tab page because the dialogs above may have taken
			// it.
			xtraTabControl.SelectedTabPage.Focus();
		}

		/// <summary>
		/// Precision and VAT must be set before rows are loaded, so the loaded values are shown
		/// with the right settings.
		/// </summary>
		protected override void OnDocumentEdit(int documentId)
		{
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

			OdczytajZamowienie(DocumentID);
			// Custom fields are built after the order is loaded, because they read
			// _faktura.PolaDodatkowe.
			OdczytajPolaDodatkowe();
		}

		/// <summary>
		/// Starts an order with ID -1, owned by the main company, with today's date and a delivery
		/// term from the configured number of days. The main company's print data becomes the
		/// buyer.
		/// </summary>
		protected override void OnDocumentNew()
		{
			_faktura = new ZamowienieTowaru();
			_faktura.Dokument.ID = -1;
			_faktura.Dokument.IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
			_faktura.Dokument.DataUtworzenia = DateTime.Today;
			// For example, with ZamowienieDniRealizacji set to 14, the delivery term is today plus
			// 14 days. The editor below gets the same value.
			_faktura.Dokument.TerminDostawy = DateTime.Today.AddDays(CCommonSettings.ZamowienieDniRealizacji);
			_faktura.Dokument.NabywcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
			_faktura.Dokument.NabywcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
			_faktura.Dokument.NabywcaNIP = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
			_idPodmiotu = _faktura.Dokument.IDPodmiotu;

			dateData.EditValue = DateTime.Today;
			dateTerminDostawy.EditValue = DateTime.Today.AddDays(CCommonSettings.ZamowienieDniRealizacji);
			// Price fields use 2 decimal places. Quantity precision comes from settings.
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

			// The filter compares with _faktura.Dokument.IDPodmiotu, so _faktura must be assigned
			// before this line. With no match the name is null.
			edtNazwaFirmaWlasna.Text = DatabaseCache.Cache.Podmioty.FirstOrDefault(PodmiotDomyslnyFilter)?.NazwaFirmy;

			// Numbering needs the company and document set above, so it is loaded last.
			WczytajNumerPrzedZapisem();
			OdczytajPolaDodatkowe();
		}

		/// <summary>
		/// Each position command switches to the positions tab and focuses the panel before acting,
		/// so the added or removed row is in view.
		/// </summary>
		protected override void PozycjaDodaj()
		{
			xtraTabControl.SelectedTabPage = xtraTabPage2;
			cpanelWycena1.Focus();
			cpanelWycena1.DodajNowaPozycje();
		}

		protected override void PozycjaDodajTowar()
		{
			xtraTabControl.SelectedTabPage = xtraTabPage2;
			cpanelWycena1.Focus();
			cpanelWycena1.DodajNowaPozycjeTowaru(true);
		}

		protected override void PozycjaDodajUsluge()
		{
			xtraTabControl.SelectedTabPage = xtraTabPage2;
			cpanelWycena1.Focus();
			cpanelWycena1.DodajNowaPozycjeUslugi(true);
		}

		protected override void PozycjaUsun()
		{
			xtraTabControl.SelectedTabPage = xtraTabPage2;
			cpanelWycena1.Focus();
			cpanelWycena1.UsunWiersz(false);
		}

		#region Metody Wyber

		/// <summary>
		/// The picker's WyborFirmy event updates the company, name and numbering through
		/// FWyborFirmy_WyborFirmy.
		/// </summary>
		protected override void WybierzFirmeWlasna()
		{
			using (FWyborFirmy frm = new FWyborFirmy())
			{
				frm.WyborFirmy += FWyborFirmy_WyborFirmy;
				frm.ShowDialog(this);
			}
		}

		/// <summary>
		/// A pick goes through FWyborKontrahenta_WyborKontrahenta, which copies the seller data and
		/// sets the price mode.
		/// </summary>
		protected override void WybierzKontrahenta()
		{
			using (FWyborKontrahenta frm = new FWyborKontrahenta())
			{
				frm.WyborKontrahenta += FWyborKontrahenta_WyborKontrahenta;
				frm.ShowDialog(this);
			}
		}

		/// <summary>
		/// A pick goes through FWyborPracownika_WyborPracownika.
		/// </summary>
		protected override void WybierzPracownika()
		{
			using (FWyborPracownika frm = new FWyborPracownika())
			{
				frm.WyborPracownika += FWyborPracownika_WyborPracownika;
				frm.ShowDialog(this);
			}
		}

		#endregion

		#region Obs³uga formularza

		/// <summary>
		/// Returns the current _faktura. After a save this is the object returned by
		/// ZapiszZamowienie.
		/// </summary>
		protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
		{
			return _faktura;
		}

		#endregion

		/// <summary>
		/// Explicit interface members forward to the base form's DocumentEdit and DocumentNew.
		/// </summary>
		void IEdycjaZamowieniaTowaru.DocumentEdit(int zamowienieId)
		{
			DocumentEdit(zamowienieId);
		}

		void IEdycjaZamowieniaTowaru.DocumentNew()
		{
			DocumentNew();
		}

		/// <summary>
		/// Every copy method starts with DocumentNew, so a copy always becomes a new document and
		/// never overwrites the form's current order.
		/// </summary>
		public void UtworzZamowienieDoOferty(int idOferty, ParametryZamowieniaTowarow parametryCen)
		{
			DocumentNew();
			Oferta oferta = Oferta.WczytajOferte(idOferty);
			// The header comes first because it sets currency and price mode, and
			// UzupelnijPozycjamiOferty does not set them itself.
			UzupelnijNaglowekOferty(oferta);
			UzupelnijPozycjamiOferty(oferta, parametryCen);
			UzupelnijPolaDodatkowe<COferta>(oferta);
		}

		/// <summary>
		/// Builds a new order from a job: header from the job with no supplier, rows filtered and
		/// priced by parametryCen, then the job's custom fields.
		/// </summary>
		public void UtworzZamowienieDoZlecenia(int idZlecenia, ParametryZamowieniaTowarow parametryCen)
		{
			DocumentNew();
			Zlecenie zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
			UzupelnijNaglowekZlecenia(zlecenie);
			UzupelnijPozycjamiZlecenia(zlecenie, parametryCen);
			UzupelnijPolaDodatkowe<CZlecenie>(zlecenie);

			// These are set after the copy, so DocumentSave links the job only after the first
			// save has produced an ID.
			_jestZlecenie = true;
			_idZlecenia = idZlecenia;
		}

		/// <summary>
		/// Builds a new order from a PrestaShop order. Unlike the offer and job copies, custom
		/// fields are not copied.
		/// </summary>
		public void UtworzZamowienieDoZamowieniaPrestaShop(int idZamowienia, ParametryZamowieniaTowarow parametryCen)
		{
			DocumentNew();

			ZamowieniePS zamowienie = ZamowieniePS.WczytajZamowienie(idZamowienia);
			UzupelnijNaglowekZamowieniaPS(zamowienie);
			UzupelnijPozycjamiZamowieniaPS(zamowienie, parametryCen);
		}

		/// <summary>
		/// Builds a new order from a BaseLinker order. As with PrestaShop, custom fields are not
		/// copied.
		/// </summary>
		public void UtworzZamowienieDoZamowieniaBaseLinker(int idZamowienia, ParametryZamowieniaTowarow parametryCen)
		{
			DocumentNew();

			ZamowienieBL zamowienie = ZamowienieBL.WczytajZamowienie(idZamowienia);
			UzupelnijNaglowekZamowieniaBL(zamowienie);
			UzupelnijPozycjamiZamowieniaBL(zamowienie, parametryCen);
		}

		/// <summary>
		/// Both ShowDialog overloads forward to the form's own ShowDialog.
		/// </summary>
		DialogResult IShowableDialog.ShowDialog()
		{
			return ShowDialog();
		}

		DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
		{
			return ShowDialog(owner);
		}

		/// <summary>
		/// Builds a new order with one row per product, for the main company, using the default
		/// warehouse and the products' purchase prices. The supplier is filled in only when all
		/// products share one.
		/// </summary>
		public void UtworzZamowienieNaTowar(List<Towar> towary)
		{
			DocumentNew();

			Text = "Formularz zamówienia/zapotrzebowania";

			_idPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
			_faktura.Dokument.IDPodmiotu = _idPodmiotu;
			// The supplier is taken over only when every product has the same IdDostawcy. With
			// mixed suppliers it stays -1, and IsFormValid makes the user pick one before saving.
			// The method reads towary[0], so the list must not be empty.
			_faktura.Dokument.IDKontrahenta = towary.All(x => x.Dokument.IdDostawcy == towary[0].Dokument.IdDostawcy) ? towary[0].Dokument.IdDostawcy : -1;
			// The employee is set to -1, so the name branch further down does not fill the
			// employee editor here.
			_faktura.Dokument.IDPracownika = -1;
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.Zaplacono = 0;
			// The net or gross mode comes from the first product only, even when the products
			// differ.
			cpanelWycena1.SposobLiczenia = towary[0].Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			// The currency symbol is fixed to this literal and not taken from the products.
			cpanelWycena1.Waluta = "z³";
			// The row count is set before the loop, so the indexer below can address rows
			// 0..Count-1.
			cpanelWycena1.LiczbaWierszy = towary.Count;

			// The supplier's name is shown only when a common supplier was found, that is when
			// IDKontrahenta is above 0.
			if (_faktura.Dokument.IDKontrahenta > 0)
			{
				edtNazwaKontrahenta.Text = KontrahenciHelper.Kontrahent(_faktura.Dokument.IDKontrahenta, false).NazwaFirmy;
			}

			if (_faktura.Dokument.IDPracownika.Value > 0)
			{
				edtNazwaPracownika.Text = PracownicyHelper.Pracownik(_faktura.Dokument.IDPracownika.Value).ImieNazwisko;
			}

			var magazyny = DatabaseCache.Cache.Magazyny;
			// SingleOrDefault throws if more than one warehouse is marked default. With no
			// default, the active warehouse that sorts first by name is used. First throws when
			// there are no active warehouses.
			var magazyn = magazyny.SingleOrDefault(x => x.Domyslny);
			var idMagazynu = magazyn == null ? magazyny.Where(x => x.Aktywny).OrderBy(x => x.Nazwa).First().ID : magazyn.ID;

			for (int i = 0; i < towary.Count; i++)
			{
				// Each copied row gets a fresh braced, upper-case Guid, so positions never share
				// identity with their source document.
				cpanelWycena1[i].Guid = Guid.NewGuid().ToString("B").ToUpper();
				cpanelWycena1[i].NumeryId.IdMagazynu = idMagazynu;
				cpanelWycena1[i].NumeryId.IdMaterialu = towary[i].Dokument.Id;
				cpanelWycena1[i].NazwaTowaru = towary[i].Dokument.Nazwa;
				cpanelWycena1[i].KodTowaru = towary[i].Dokument.OznaczenieKodowe;
				cpanelWycena1[i].KodGTU = towary[i].Dokument.KodGTU;
				cpanelWycena1[i].KodPKWiU = towary[i].Dokument.KodPKWiU;
				cpanelWycena1[i].KodCN = towary[i].Dokument.KodCN;
				cpanelWycena1[i].Jednostka = towary[i].Dokument.Jednostka;
				cpanelWycena1[i].CenaNetto = towary[i].Dokument.CenaZakupuNetto;
				cpanelWycena1[i].CenaBrutto = towary[i].Dokument.CenaZakupuBrutto;
				// Products start with quantity 1 and no discount. The purchase prices and VAT are
				// copied from the product card.
				cpanelWycena1[i].Ilosc = 1.00m;
				cpanelWycena1[i].Rabat = 0.00m;
				cpanelWycena1[i].VAT = towary[i].Dokument.CenaZakupuVat;
			}
			// One recalculation after all rows are filled keeps row and table totals consistent.
			cpanelWycena1.PrzeliczWszystko();

			// The new order is editable even if the form previously showed a closed order.
			IsDocumentReadOnly = false;
		}

		/// <summary>
		/// Builds a new order from an earlier one: header, all rows with their discounts, then
		/// custom fields copied from the source.
		/// </summary>
		public void UtworzZamowienieZZamowienia(int idZamowienia)
		{
			DocumentNew();

			ZamowienieTowaru zamowienie = ZamowienieTowaru.WczytajZamowienie(idZamowienia);
			UzupelnijNaglowekZamowienia(zamowienie);
			UzupelnijPozycjamiZamowienia(zamowienie);
			UzupelnijPolaDodatkoweZamowienia(zamowienie);
		}

		/// <summary>
		/// Called on a form whose order already exists. It replaces company and numbering with the
		/// project's values and imports its custom fields.
		/// </summary>
		public void CopyFromProjekt(int idProjektu)
		{
			Projekt projekt = Projekt.WczytajProjekt(idProjektu);
			_faktura.Dokument.IDPodmiotu = projekt.Dokument.IDPodmiotu;
			_faktura.Dokument.GuidLiniiNumeracji = projekt.Dokument.GuidLiniiNumeracji;
			// Numbering is reloaded after both the company and the numbering line have been
			// replaced, so the number follows the project's line.
			numerator1.WczytajNumeracje(_faktura.Dokument);
			PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(_faktura, PolaDodatkoweTypDokumentu.Projekt, projekt.Dokument.Guid);
			// The dictionary is refilled after the import, so the editors show the imported
			// values.
			PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(_faktura, _customFields);
		}

		/// <summary>
		/// Rebuilds the custom field editors on the tab control from the definition.
		/// OdczytajPolaDodatkowe calls it, and it is also reachable through
		/// IRefreshCustomFieldsForm.
		/// </summary>
		public void RefreshCustomFields(CommonClasses.PolaDodatkowe.Definitions.CustomFieldsDefinition definition, Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> customFields)
		{
			PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields(definition, xtraTabControl, _faktura, customFields);
		}

		#region Metody prywatne

		/// <summary>
		/// Dodaje do tabeli wycena materia³ wraz z ustawieniem odpowiedniej iloœci i ceny zakupu
		/// wpisuj¹c go w jedyny wiersz tabeli, jeœli jest pusty, albo dodaj¹c go na koniec listy towarów
		/// </summary>
		private void DodajMaterial(CMaterial material)
		{
			// A new row is added unless the panel holds exactly one row that still looks
			// untouched. Such a row has no name, codes or unit, a quantity of 0 or 1 and a net
			// price of 0. For example, a single blank row with quantity 1 is filled in place,
			// while a blank row with quantity 2 or a net price of 5 causes a new row to be
			// appended.
			bool dodajNowyWiersz = true;
			if (cpanelWycena1.LiczbaWierszy == 1)
			{
				// Only row 0 is inspected, because this branch runs only when the panel has
				// exactly one row.
				CWierszWycenyFaktury wiersz = cpanelWycena1[0];
				string s = wiersz.NazwaTowaru;
				if (string.IsNullOrWhiteSpace(s))
				{
					s = wiersz.KodTowaru;
					if (string.IsNullOrWhiteSpace(s))
					{
						s = wiersz.KodGTU;
						if (string.IsNullOrWhiteSpace(s))
						{
							s = wiersz.KodPKWiU;
							if (string.IsNullOrWhiteSpace(s))
							{
								s = wiersz.KodCN;
								if (string.IsNullOrWhiteSpace(s))
								{
									s = wiersz.Jednostka;
									if (string.IsNullOrWhiteSpace(s))
									{
										if (wiersz.Ilosc == 0 || wiersz.Ilosc == 1)
										{
											if (wiersz.CenaNetto == 0)
											{
												dodajNowyWiersz = false;
											}
										}
									}
								}
							}
						}
					}
				}
			}

			if (dodajNowyWiersz)
			{
				cpanelWycena1.DodajNowaPozycje();
			}
			// The material always goes into the last row: either the row just appended or the
			// only, empty row.
			int i = cpanelWycena1.LiczbaWierszy - 1;
			cpanelWycena1[i].NumeryId.IdMaterialu = material.Id;
			cpanelWycena1[i].NazwaTowaru = material.Nazwa;
			cpanelWycena1[i].KodTowaru = material.OznaczenieKodowe;
			cpanelWycena1[i].KodGTU = material.KodGTU;
			cpanelWycena1[i].KodPKWiU = material.KodPKWiU;
			cpanelWycena1[i].KodCN = material.KodCN;
			cpanelWycena1[i].Jednostka = material.Jednostka;
			// Quantity starts at 1 even when the same material is already in another row. Each
			// call adds or fills a separate row.
			cpanelWycena1[i].Ilosc = 1.00m;
			cpanelWycena1[i].VAT = material.CenaZakupuVat;
			cpanelWycena1[i].CenaNetto = material.CenaZakupuNetto;
			cpanelWycena1[i].CenaBrutto = material.CenaZakupuBrutto;
			// Prices are set above without recalculation, so totals are recalculated once here
			// after all fields are in place.
			cpanelWycena1.PrzeliczWszystko();
		}

		/// <summary>
		/// Numbering is loaded only while the order is new. A saved order keeps its number even
		/// when the company changes.
		/// </summary>
		private void WczytajNumerPrzedZapisem()
		{
			if (IsDocumentNew == true)
			{
				// The numerator reads the company and numbering line from the document it is
				// given.
				numerator1.WczytajNumeracje(_faktura.Dokument);
			}
		}

		/// <summary>
		/// Fills both template lists from the cache. It is called from the constructor, so only
		/// cached data may be used here.
		/// </summary>
		private void HurtoweDodawanieSzablonówWydruków()
		{
			// Do pierwszej listy trafiaj¹ wszystkie szablony faktur, a do drugiej wszystkie etykiety
			foreach (ISzablonWydruku szablonWydruku in DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == TypeNames.TypDokumentuZamówienieTowarów))
			{
				// Each item shows the template name, stores the template Id as its value and uses
				// image 0.
				cbeSzablon.Properties.Items.Add(new ImageComboBoxItem(szablonWydruku.Nazwa, szablonWydruku.Id, 0));
			}

			// Label templates are sorted by name descending and each one is inserted at index 0.
			// The final list is therefore ascending, for example C, B, A inserted in that order
			// give A, B, C.
			foreach (ISzablonWydruku szablonWydruku in DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == TypeNames.TypDokumentuEtykieta).OrderByDescending(x => x.Nazwa))
			{
				cbeSzablonEtykiety.Properties.Items.Insert(0, new ImageComboBoxItem(szablonWydruku.Nazwa, szablonWydruku.Id, 0));
			}

			// Index 0 preselects the first template of each list. This overrides the EditValue set
			// by the designer.
			cbeSzablon.SelectedIndex = 0;
			cbeSzablonEtykiety.SelectedIndex = 0;
		}

		/// <summary>
		/// The supplier is cleared (-1), because a job has no supplier for this order. The
		/// employee, company and numbering come from the job.
		/// </summary>
		private void UzupelnijNaglowekZlecenia(Zlecenie zlecenie)
		{
			// Title and description carry the job number. Later edits to the description editor
			// replace the text saved.
			Text = "Zamówienie do zlecenia nr " + zlecenie.Dokument.NrDokumentu;
			edtOpis.Text = string.Format("Zamówienie towarów do zlecenia nr {0}", zlecenie.Dokument.NrDokumentu);
			_faktura.Dokument.IDPodmiotu = zlecenie.Dokument.IDPodmiotu;
			// The supplier is cleared here and edtNazwaKontrahenta is emptied below, so
			// IsFormValid will ask for a supplier before saving.
			_faktura.Dokument.IDKontrahenta = -1;
			_faktura.Dokument.IDPracownika = zlecenie.Dokument.IDPracownika;
			_faktura.Dokument.GuidLiniiNumeracji = zlecenie.Dokument.GuidLiniiNumeracji;
			// Numbering is loaded after the company and numbering line are copied, because the
			// numerator reads them from the document.
			numerator1.WczytajNumeracje(_faktura.Dokument);
			_idPodmiotu = zlecenie.Dokument.IDPodmiotu;
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			// The paid amount starts at 0 for a copied order.
			cpanelWycena1.Zaplacono = 0;
			cpanelWycena1.SposobLiczenia = zlecenie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			cpanelWycena1.Waluta = zlecenie.Dokument.WalutaSymbol;
			edtNazwaKontrahenta.Text = string.Empty;
			// IDPracownika.Value throws when the source employee is null.
			if (_faktura.Dokument.IDPracownika.Value > 0)
			{
				edtNazwaPracownika.Text = PracownicyHelper.Pracownik(_faktura.Dokument.IDPracownika.Value).ImieNazwisko;
			}
			IsDocumentReadOnly = false;
		}

		/// <summary>
		/// Same header rules as for a job: company, employee and numbering from the source,
		/// supplier cleared. IDPracownika.Value is read directly, so a null employee in the source
		/// throws.
		/// </summary>
		private void UzupelnijNaglowekZamowieniaPS(ZamowieniePS zamowienie)
		{
			Text = "Zamówienie do zamówienia PrestaShop nr " + zamowienie.Dokument.NrDokumentu;
			edtOpis.Text = string.Format("Zamówienie towarów do zamówienia PrestaShop nr {0}", zamowienie.Dokument.NrDokumentu);
			_faktura.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
			_faktura.Dokument.IDKontrahenta = -1;
			_faktura.Dokument.IDPracownika = zamowienie.Dokument.IDPracownika;
			_faktura.Dokument.GuidLiniiNumeracji = zamowienie.Dokument.GuidLiniiNumeracji;
			numerator1.WczytajNumeracje(_faktura.Dokument);
			_idPodmiotu = zamowienie.Dokument.IDPodmiotu;
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.Zaplacono = 0;
			cpanelWycena1.SposobLiczenia = zamowienie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			cpanelWycena1.Waluta = zamowienie.Dokument.WalutaSymbol;
			edtNazwaKontrahenta.Text = string.Empty;
			if (_faktura.Dokument.IDPracownika.Value > 0)
			{
				edtNazwaPracownika.Text = PracownicyHelper.Pracownik(_faktura.Dokument.IDPracownika.Value).ImieNazwisko;
			}
			IsDocumentReadOnly = false;
		}

		/// <summary>
		/// Same header rules as for PrestaShop, taken from the BaseLinker order. IDPracownika.Value
		/// is read directly here too.
		/// </summary>
		private void UzupelnijNaglowekZamowieniaBL(ZamowienieBL zamowienie)
		{
			Text = "Zamówienie do zamówienia BaseLinker nr " + zamowienie.Dokument.NrDokumentu;
			edtOpis.Text = string.Format("Zamówienie towarów do zamówienia BaseLinker nr {0}", zamowienie.Dokument.NrDokumentu);
			_faktura.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
			_faktura.Dokument.IDKontrahenta = -1;
			_faktura.Dokument.IDPracownika = zamowienie.Dokument.IDPracownika;
			_faktura.Dokument.GuidLiniiNumeracji = zamowienie.Dokument.GuidLiniiNumeracji;
			numerator1.WczytajNumeracje(_faktura.Dokument);
			_idPodmiotu = zamowienie.Dokument.IDPodmiotu;
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.Zaplacono = 0;
			cpanelWycena1.SposobLiczenia = zamowienie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			cpanelWycena1.Waluta = zamowienie.Dokument.WalutaSymbol;
			edtNazwaKontrahenta.Text = string.Empty;
			if (_faktura.Dokument.IDPracownika.Value > 0)
			{
				edtNazwaPracownika.Text = PracownicyHelper.Pracownik(_faktura.Dokument.IDPracownika.Value).ImieNazwisko;
			}
			IsDocumentReadOnly = false;
		}

		/// <summary>
		/// An offer may have no employee. -1 is used then, and the name is left empty.
		/// </summary>
		private void UzupelnijNaglowekOferty(Oferta oferta)
		{
			Text = "Zamówienie do oferty nr " + oferta.Dokument.NrDokumentu;
			edtOpis.Text = string.Format("Zamówienie towarów do oferty nr {0}", oferta.Dokument.NrDokumentu);
			_faktura.Dokument.IDPodmiotu = oferta.Dokument.IDPodmiotu;
			_faktura.Dokument.IDKontrahenta = -1;
			_faktura.Dokument.IDPracownika = oferta.Dokument.IDPracownika ?? -1;
			_faktura.Dokument.GuidLiniiNumeracji = oferta.Dokument.GuidLiniiNumeracji;
			// Numbering is loaded after the company and line are set, as in the other header
			// copies.
			numerator1.WczytajNumeracje(_faktura.Dokument);
			_idPodmiotu = oferta.Dokument.IDPodmiotu;
			edtNazwaKontrahenta.Text = string.Empty;
			// The name comes from the offer's Pracownik object. When that is null the editor is
			// empty.
			edtNazwaPracownika.Text = oferta.Pracownik != null ? oferta.Pracownik.ImieNazwisko : string.Empty;
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.Zaplacono = 0;
			cpanelWycena1.SposobLiczenia = oferta.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			cpanelWycena1.Waluta = oferta.Dokument.WalutaSymbol;
			IsDocumentReadOnly = false;
		}

		/// <summary>
		/// Copying an order keeps its supplier, employee, templates and remarks. The number still
		/// comes from the numbering line, not from the source.
		/// </summary>
		private void UzupelnijNaglowekZamowienia(ZamowienieTowaru zamowienie)
		{
			Text = "Zamówienie na podstawie zamówienia nr " + zamowienie.Dokument.NrDokumentu;
			_faktura.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
			_faktura.Dokument.GuidLiniiNumeracji = zamowienie.Dokument.GuidLiniiNumeracji;
			// Numbering is loaded before the supplier and employee are copied, since it needs only
			// the company and line.
			numerator1.WczytajNumeracje(_faktura.Dokument);
			_faktura.Dokument.IDKontrahenta = zamowienie.Dokument.IDKontrahenta;
			_faktura.Dokument.IDPracownika = zamowienie.Dokument.IDPracownika;
			_faktura.Dokument.SzablonID = zamowienie.Dokument.SzablonID;
			_idPodmiotu = zamowienie.Dokument.IDPodmiotu;
			edtUwagi.Text = zamowienie.Dokument.Uwagi;
			// The order-template combo takes the source's template ID.
			cbeSzablon.EditValue = _faktura.Dokument.SzablonID;
			cbeSzablonEtykiety.EditValue = _faktura.Dokument.SzablonEtykietID;
			cpanelWycena1.DokladnoscPolCen = 2;
			cpanelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanelWycena1.Zaplacono = 0;
			cpanelWycena1.SposobLiczenia = zamowienie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			cpanelWycena1.Waluta = zamowienie.Dokument.WalutaSymbol;
			if (_faktura.Dokument.IDKontrahenta > 0)
			{
				edtNazwaKontrahenta.Text = KontrahenciHelper.Kontrahent(_faktura.Dokument.IDKontrahenta, false).NazwaFirmy;
			}
			// HasValue is checked first here, so a null employee in the source leaves the name
			// empty instead of throwing.
			if (_faktura.Dokument.IDPracownika.HasValue && _faktura.Dokument.IDPracownika.Value > 0)
			{
				edtNazwaPracownika.Text = PracownicyHelper.Pracownik(_faktura.Dokument.IDPracownika.Value).ImieNazwisko;
			}
			IsDocumentReadOnly = false;
		}

		private void UzupelnijPozycjamiZlecenia(Zlecenie zlecenie, ParametryZamowieniaTowarow parametryCen)
		{
			cpanelWycena1.Waluta = zlecenie.Dokument.WalutaSymbol;
			cpanelWycena1.SposobLiczenia = zlecenie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			List<PozycjaZlecenia> pozycje;
			// When PozycjeUslug is PozycjePomin, only rows linked to a material
			// (IdMaterialu > 0) are copied. Otherwise all rows are copied.
			if (parametryCen.PozycjeUslug == ZamowieniePozycjeUslug.PozycjePomin)
			{
				// Example: a job with 5 rows, of which 3 are linked to materials, gives 3 rows
				// here with PozycjePomin and 5 rows otherwise.
				pozycje = zlecenie.Pozycje.Where(x => x.IdMaterialu.HasValue && x.IdMaterialu.Value > 0).ToList();
			}
			else
			{
				pozycje = zlecenie.Pozycje;
			}
			// The panel is resized to the filtered count before the loop, so indexes 0..Count-1
			// exist. With PozycjePomin and no linked rows, the panel ends up empty.
			cpanelWycena1.LiczbaWierszy = pozycje.Count;
			for (int i = 0; i < pozycje.Count; i++)
			{
				cpanelWycena1[i].Guid = Guid.NewGuid().ToString("B").ToUpper();
				// On save, PrzeliczPozycjeObiektZamowienia writes the panel's single warehouse
				// into every row, so this per-row value is not what gets stored.
				cpanelWycena1[i].NumeryId.IdMagazynu = pozycje[i].IdMagazynu;
				// Rows without a material get -1, the same marker that
				// WypelnijPozycjeObiektZamowienia uses.
				cpanelWycena1[i].NumeryId.IdMaterialu = pozycje[i].IdMaterialu.HasValue ? pozycje[i].IdMaterialu.Value : -1;
				cpanelWycena1[i].NazwaTowaru = pozycje[i].NazwaTowaru;
				cpanelWycena1[i].KodTowaru = pozycje[i].KodTowaru;
				cpanelWycena1[i].KodGTU = pozycje[i].KodGTU;
				cpanelWycena1[i].KodPKWiU = pozycje[i].KodPKWiU;
				cpanelWycena1[i].KodCN = pozycje[i].KodCN;
				// With PozycjeTowarow set to CenyDokumentu, the source prices are
				// used. Otherwise linked materials take their current purchase prices, and
				// unlinked rows keep the source prices.
				if (parametryCen.PozycjeTowarow == ZamowieniePozycjeTowarow.CenyDokumentu)
				{
					cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
					cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
					cpanelWycena1[i].VAT = pozycje[i].VAT;
				}
				else
				{
					if (pozycje[i].IdMaterialu.HasValue && pozycje[i].IdMaterialu.Value > 0)
					{
						// One DajMaterial call is made for each linked row, so a long job means as
						// many lookups.
						CMaterial material = Provider.DajMaterial(pozycje[i].IdMaterialu.Value);
						cpanelWycena1[i].CenaNetto = material.CenaZakupuNetto;
						cpanelWycena1[i].CenaBrutto = material.CenaZakupuBrutto;
						cpanelWycena1[i].VAT = material.CenaZakupuVat;
					}
					else
					{
						cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
						cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
						cpanelWycena1[i].VAT = pozycje[i].VAT;
					}
				}
				// Quantities come from the source, and the discount is reset to 0.
				cpanelWycena1[i].Ilosc = pozycje[i].Ilosc;
				cpanelWycena1[i].Rabat = 0.00m;
				cpanelWycena1[i].Jednostka = pozycje[i].Jednostka;
			}
			// Totals are recalculated once, after all rows are filled.
			cpanelWycena1.PrzeliczWszystko();
		}

		/// <summary>
		/// Same rules as UzupelnijPozycjamiZlecenia, for PrestaShop order rows.
		/// </summary>
		private void UzupelnijPozycjamiZamowieniaPS(ZamowieniePS zamowienie, ParametryZamowieniaTowarow parametryCen)
		{
			cpanelWycena1.Waluta = zamowienie.Dokument.WalutaSymbol;
			cpanelWycena1.SposobLiczenia = zamowienie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			List<CPozycjaZamowieniaPS> pozycje;
			if (parametryCen.PozycjeUslug == ZamowieniePozycjeUslug.PozycjePomin)
			{
				pozycje = zamowienie.Pozycje.Where(x => x.IdMaterialu.HasValue && x.IdMaterialu.Value > 0).ToList();
			}
			else
			{
				pozycje = zamowienie.Pozycje;
			}
			// As with jobs, the row count follows the filtered list, and an empty list leaves no
			// rows.
			cpanelWycena1.LiczbaWierszy = pozycje.Count;
			for (int i = 0; i < pozycje.Count; i++)
			{
				cpanelWycena1[i].Guid = Guid.NewGuid().ToString("B").ToUpper();
				cpanelWycena1[i].NumeryId.IdMagazynu = pozycje[i].IdMagazynu;
				cpanelWycena1[i].NumeryId.IdMaterialu = pozycje[i].IdMaterialu.HasValue ? pozycje[i].IdMaterialu.Value : -1;
				cpanelWycena1[i].NazwaTowaru = pozycje[i].NazwaTowaru;
				cpanelWycena1[i].KodTowaru = pozycje[i].KodTowaru;
				cpanelWycena1[i].KodGTU = pozycje[i].KodGTU;
				cpanelWycena1[i].KodPKWiU = pozycje[i].KodPKWiU;
				cpanelWycena1[i].KodCN = pozycje[i].KodCN;
				if (parametryCen.PozycjeTowarow == ZamowieniePozycjeTowarow.CenyDokumentu)
				{
					cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
					cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
					cpanelWycena1[i].VAT = pozycje[i].VAT;
				}
				else
				{
					if (pozycje[i].IdMaterialu.HasValue && pozycje[i].IdMaterialu.Value > 0)
					{
						// Current purchase prices from the material card replace the PrestaShop
						// prices for linked rows.
						CMaterial material = Provider.DajMaterial(pozycje[i].IdMaterialu.Value);
						cpanelWycena1[i].CenaNetto = material.CenaZakupuNetto;
						cpanelWycena1[i].CenaBrutto = material.CenaZakupuBrutto;
						cpanelWycena1[i].VAT = material.CenaZakupuVat;
					}
					else
					{
						cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
						cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
						cpanelWycena1[i].VAT = pozycje[i].VAT;
					}
				}
				cpanelWycena1[i].Ilosc = pozycje[i].Ilosc;
				cpanelWycena1[i].Rabat = 0.00m;
				cpanelWycena1[i].Jednostka = pozycje[i].Jednostka;
			}
			cpanelWycena1.PrzeliczWszystko();
		}

		/// <summary>
		/// Same rules as UzupelnijPozycjamiZlecenia, for BaseLinker order rows.
		/// </summary>
		private void UzupelnijPozycjamiZamowieniaBL(ZamowienieBL zamowienie, ParametryZamowieniaTowarow parametryCen)
		{
			cpanelWycena1.Waluta = zamowienie.Dokument.WalutaSymbol;
			cpanelWycena1.SposobLiczenia = zamowienie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			List<CPozycjaZamowieniaBL> pozycje;
			if (parametryCen.PozycjeUslug == ZamowieniePozycjeUslug.PozycjePomin)
			{
				pozycje = zamowienie.Pozycje.Where(x => x.IdMaterialu.HasValue && x.IdMaterialu.Value > 0).ToList();
			}
			else
			{
				pozycje = zamowienie.Pozycje;
			}
			// As with jobs, the row count follows the filtered list.
			cpanelWycena1.LiczbaWierszy = pozycje.Count;
			for (int i = 0; i < pozycje.Count; i++)
			{
				cpanelWycena1[i].Guid = Guid.NewGuid().ToString("B").ToUpper();
				cpanelWycena1[i].NumeryId.IdMagazynu = pozycje[i].IdMagazynu;
				cpanelWycena1[i].NumeryId.IdMaterialu = pozycje[i].IdMaterialu.HasValue ? pozycje[i].IdMaterialu.Value : -1;
				cpanelWycena1[i].NazwaTowaru = pozycje[i].NazwaTowaru;
				cpanelWycena1[i].KodTowaru = pozycje[i].KodTowaru;
				cpanelWycena1[i].KodGTU = pozycje[i].KodGTU;
				cpanelWycena1[i].KodPKWiU = pozycje[i].KodPKWiU;
				cpanelWycena1[i].KodCN = pozycje[i].KodCN;
				if (parametryCen.PozycjeTowarow == ZamowieniePozycjeTowarow.CenyDokumentu)
				{
					cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
					cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
					cpanelWycena1[i].VAT = pozycje[i].VAT;
				}
				else
				{
					if (pozycje[i].IdMaterialu.HasValue && pozycje[i].IdMaterialu.Value > 0)
					{
						// Current purchase prices from the material card replace the BaseLinker
						// prices for linked rows.
						CMaterial material = Provider.DajMaterial(pozycje[i].IdMaterialu.Value);
						cpanelWycena1[i].CenaNetto = material.CenaZakupuNetto;
						cpanelWycena1[i].CenaBrutto = material.CenaZakupuBrutto;
						cpanelWycena1[i].VAT = material.CenaZakupuVat;
					}
					else
					{
						cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
						cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
						cpanelWycena1[i].VAT = pozycje[i].VAT;
					}
				}
				cpanelWycena1[i].Ilosc = pozycje[i].Ilosc;
				cpanelWycena1[i].Rabat = 0.00m;
				cpanelWycena1[i].Jednostka = pozycje[i].Jednostka;
			}
			cpanelWycena1.PrzeliczWszystko();
		}

		/// <summary>
		/// Same filtering and price rules as for jobs. Currency and price mode are set in
		/// UzupelnijNaglowekOferty.
		/// </summary>
		private void UzupelnijPozycjamiOferty(Oferta oferta, ParametryZamowieniaTowarow parametryCen)
		{
			List<PozycjaOferty> pozycje;
			if (parametryCen.PozycjeUslug == ZamowieniePozycjeUslug.PozycjePomin)
			{
				pozycje = oferta.Pozycje.Where(x => x.IdMaterialu.HasValue && x.IdMaterialu.Value > 0).ToList();
			}
			else
			{
				pozycje = oferta.Pozycje;
			}

			// The row count follows the filtered list, and an empty list leaves the panel with no
			// rows.
			cpanelWycena1.LiczbaWierszy = pozycje.Count;
			for (int i = 0; i < pozycje.Count; i++)
			{
				cpanelWycena1[i].Guid = Guid.NewGuid().ToString("B").ToUpper();
				cpanelWycena1[i].NumeryId.IdMagazynu = pozycje[i].IDMagazynu;
				cpanelWycena1[i].NumeryId.IdMaterialu = pozycje[i].IdMaterialu.HasValue ? pozycje[i].IdMaterialu.Value : -1;
				cpanelWycena1[i].NazwaTowaru = pozycje[i].NazwaTowaru;
				cpanelWycena1[i].KodTowaru = pozycje[i].KodTowaru;
				cpanelWycena1[i].KodGTU = pozycje[i].KodGTU;
				cpanelWycena1[i].KodPKWiU = pozycje[i].KodPKWiU;
				cpanelWycena1[i].KodCN = pozycje[i].KodCN;
				if (parametryCen.PozycjeTowarow == ZamowieniePozycjeTowarow.CenyDokumentu)
				{
					cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
					cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
					cpanelWycena1[i].VAT = pozycje[i].VAT;
				}
				else
				{
					if (pozycje[i].IdMaterialu.HasValue && pozycje[i].IdMaterialu.Value > 0)
					{
						// Current purchase prices from the material card replace the offer prices
						// for linked rows.
						CMaterial material = Provider.DajMaterial(pozycje[i].IdMaterialu.Value);
						cpanelWycena1[i].CenaNetto = material.CenaZakupuNetto;
						cpanelWycena1[i].CenaBrutto = material.CenaZakupuBrutto;
						cpanelWycena1[i].VAT = material.CenaZakupuVat;
					}
					else
					{
						cpanelWycena1[i].CenaNetto = pozycje[i].CenaNetto;
						cpanelWycena1[i].CenaBrutto = pozycje[i].CenaBrutto;
						cpanelWycena1[i].VAT = pozycje[i].VAT;
					}
				}
				cpanelWycena1[i].Ilosc = pozycje[i].Ilosc;
				cpanelWycena1[i].Rabat = 0.00m;
				cpanelWycena1[i].Jednostka = pozycje[i].Jednostka;
			}
			cpanelWycena1.PrzeliczWszystko();
		}

		/// <summary>
		/// Copies every row unfiltered, including the discounts. Only the row Guids are new.
		/// </summary>
		private void UzupelnijPozycjamiZamowienia(ZamowienieTowaru zamowienie)
		{
			cpanelWycena1.Waluta = zamowienie.Dokument.WalutaSymbol;
			cpanelWycena1.SposobLiczenia = zamowienie.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			// No filtering here: every source row becomes a panel row.
			cpanelWycena1.LiczbaWierszy = zamowienie.Pozycje.Count;
			for (int i = 0; i < zamowienie.Pozycje.Count; i++)
			{
				cpanelWycena1[i].Guid = Guid.NewGuid().ToString("B").ToUpper();
				cpanelWycena1[i].NumeryId.IdMagazynu = zamowienie.Pozycje[i].IdMagazynu;
				cpanelWycena1[i].NumeryId.IdMaterialu = zamowienie.Pozycje[i].IdMaterialu.HasValue ? zamowienie.Pozycje[i].IdMaterialu.Value : -1;
				cpanelWycena1[i].NazwaTowaru = zamowienie.Pozycje[i].NazwaTowaru;
				cpanelWycena1[i].KodTowaru = zamowienie.Pozycje[i].KodTowaru;
				cpanelWycena1[i].KodGTU = zamowienie.Pozycje[i].KodGTU;
				cpanelWycena1[i].KodPKWiU = zamowienie.Pozycje[i].KodPKWiU;
				cpanelWycena1[i].KodCN = zamowienie.Pozycje[i].KodCN;
				cpanelWycena1[i].CenaNetto = zamowienie.Pozycje[i].CenaNetto;
				cpanelWycena1[i].CenaBrutto = zamowienie.Pozycje[i].CenaBrutto;
				cpanelWycena1[i].Ilosc = zamowienie.Pozycje[i].Ilosc;
				cpanelWycena1[i].VAT = zamowienie.Pozycje[i].VAT;
				// Unlike the other copies, the discount is kept from the source row and not reset
				// to 0.
				cpanelWycena1[i].Rabat = zamowienie.Pozycje[i].Rabat;
				cpanelWycena1[i].Jednostka = zamowienie.Pozycje[i].Jednostka;
			}
			cpanelWycena1.PrzeliczWszystko();
		}

		private void UzupelnijPolaDodatkoweZamowienia(ZamowienieTowaru zamowienie)
		{
			// Values are copied into _faktura first. The dictionary is then refilled, so the
			// editors built from it show the copied values.
			PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom(_faktura, zamowienie);
			PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(_faktura, _customFields);
		}

		/// <summary>
		/// Custom fields are built from the stored values and the order-type definition, and the
		/// editors are rebuilt on the tab control.
		/// </summary>
		private void OdczytajPolaDodatkowe()
		{
			CommonClasses.PolaDodatkowe.Definitions.CustomFieldsDefinition definition = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.ZamowienieTowaru];
			// A new dictionary replaces _customFields on each call, built from the values stored
			// on _faktura and the order-type definition.
			_customFields = PolaDodatkowe.CustomFieldDictionaryFactory.Instance.CreateCustomFields(_faktura.PolaDodatkowe, definition);
			RefreshCustomFields(definition, _customFields);
		}

		/// <summary>
		/// Copies every header editor into _faktura.Dokument, without validating anything. It runs
		/// before each save and before printing the order.
		/// </summary>
		private void PrzeliczDokumentObiektFaktury()
		{
			// The stored number is replaced only when the user typed it by hand. Otherwise it is
			// kept.
			_faktura.Dokument.NrDokumentu = numerator1.NumerReczny ? numerator1.NumerDokumentu : _faktura.Dokument.NrDokumentu;
			_faktura.Dokument.GuidLiniiNumeracji = numerator1.GuidLiniiNumeracji;
			_faktura.Dokument.DataUtworzenia = dateData.DateTime;
			_faktura.Dokument.TerminDostawy = dateTerminDostawy.DateTime;
			_faktura.Dokument.Opis = edtOpis.Text;
			// Details are stored as the rich-text editor's content encoded as a Base64 string.
			// WypelnijDaneFormatki restores them the same way.
			_faktura.Dokument.Szczegoly = edtSzczegoly.GetDocumentAsBase64String();
			_faktura.Dokument.Uwagi = edtUwagi.Text;
			_faktura.Dokument.SzablonID = DataGettingHelper.ToInt(cbeSzablon.EditValue);
			_faktura.Dokument.SzablonEtykietID = DataGettingHelper.ToInt(cbeSzablonEtykiety.EditValue);
			// The flag is true only for gross mode. Any other mode is stored as net.
			_faktura.Dokument.LiczOdCenBrutto = cpanelWycena1.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
			// Totals after discount are taken from the panel, so the panel must have been
			// recalculated for them to match the rows.
			_faktura.Dokument.WartoscNetto = cpanelWycena1.Wycena.SumaNettoPoRabacie;
			_faktura.Dokument.WartoscBrutto = cpanelWycena1.Wycena.SumaBruttoPoRabacie;
			_faktura.Dokument.WalutaSymbol = cpanelWycena1.Waluta;
			// The exchange rate is always stored as 1, whatever currency is chosen.
			_faktura.Dokument.WalutaKurs = 1.00m;
			_faktura.Dokument.PrzedstawicielEmail = edtEmailPrzedstawiciela.Text;
			_faktura.Dokument.PrzedstawicielNazwa = edtNazwaPrzedstawiciela.Text;
			_faktura.Dokument.PrzedstawicielTelefon = edtTelefonPrzedstawiciela.Text;
			_faktura.Dokument.IDFlagi = DataGettingHelper.ToInt(cbeFlaga.EditValue);
			// The warehouse comes from the panel. PrzeliczPozycjeObiektZamowienia sets the same
			// value again.
			_faktura.Dokument.IDMagazynu = cpanelWycena1.IdMagazynu;
			_faktura.Dokument.StanRealizacji = DataGettingHelper.ToInt(cbeStanRealizacji.EditValue);
			_faktura.Dokument.Wydrukowany = (chkWydrukowany.Checked == true);
			_faktura.Dokument.WyslanyMailem = (chkWyslanyMailem.Checked == true);
			_faktura.Dokument.WyslanyPoczta = (chkWyslanyPoczta.Checked == true);
			_faktura.Dokument.Zamkniety = (chkZamkniete.Checked == true);
		}

		/// <summary>
		/// Positions are rebuilt from scratch with the panel's single warehouse. Delivered
		/// quantities are reset to 0 on every save.
		/// </summary>
		private void PrzeliczPozycjeObiektZamowienia()
		{
			int idMagazynu = cpanelWycena1.IdMagazynu;
			_faktura.Dokument.IDMagazynu = idMagazynu;
			// The list is cleared first, so rows removed in the panel also disappear from the
			// object.
			_faktura.Pozycje.Clear();
			for (int i = 0; i < cpanelWycena1.LiczbaWierszy; i++)
			{
				PozycjaZamowienia pozycja = new PozycjaZamowienia();
				// The panel holds the Guid as a braced upper-case string. ToGuid turns it back, so
				// a loaded row keeps its identity across saves.
				pozycja.Guid = DataGettingHelper.ToGuid(cpanelWycena1[i].Guid);
				pozycja.LiczOdCenBrutto = cpanelWycena1.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
				pozycja.IdMagazynu = idMagazynu;
				pozycja.IdMaterialu = cpanelWycena1[i].NumeryId.IdMaterialu;
				pozycja.NazwaTowaru = cpanelWycena1[i].NazwaTowaru;
				pozycja.KodTowaru = cpanelWycena1[i].KodTowaru;
				pozycja.KodGTU = cpanelWycena1[i].KodGTU;
				pozycja.KodPKWiU = cpanelWycena1[i].KodPKWiU;
				pozycja.KodCN = cpanelWycena1[i].KodCN;
				pozycja.Jednostka = cpanelWycena1[i].Jednostka;
				pozycja.Ilosc = cpanelWycena1[i].Ilosc;
				pozycja.IloscDostarczona = 0.00m;
				pozycja.Rabat = cpanelWycena1[i].Rabat;
				pozycja.VAT = cpanelWycena1[i].VAT;
				pozycja.CenaNetto = cpanelWycena1[i].CenaNetto;
				pozycja.CenaBrutto = cpanelWycena1[i].CenaBrutto;
				// Prices after discount are read from the panel as it calculated them, not
				// recomputed here.
				pozycja.CenaNettoPoRabacie = cpanelWycena1[i].CenaNettoPoRabacie;
				pozycja.CenaBruttoPoRabacie = cpanelWycena1[i].CenaBruttoPoRabacie;

				_faktura.Pozycje.Add(pozycja);
			}
		}

		/// <summary>
		/// Order matters: the header sets the warehouse and read-only state before rows are loaded,
		/// and attachments need the loaded Guid.
		/// </summary>
		private void OdczytajZamowienie(int zamowienieId)
		{
			// The loaded object replaces _faktura before any control is filled.
			_faktura = ZamowienieTowaru.WczytajZamowienie(zamowienieId);
			WypelnijDaneFormatki();
			WypelnijPozycjeObiektZamowienia();
			panelZalacznikow.WczytajZalaczniki(_faktura.Dokument.Guid);
		}

		/// <summary>
		/// The reverse of PrzeliczDokumentObiektFaktury: header fields of _faktura go into the
		/// editors, then names are resolved for the supplier, employee and company.
		/// </summary>
		private void WypelnijDaneFormatki()
		{
			// The title is a message prefix followed by the stored document number.
			Text = Messages.MsgZapotrzebowanieNrZat + _faktura.Dokument.NrDokumentu;
			dateData.EditValue = _faktura.Dokument.DataUtworzenia;
			dateTerminDostawy.EditValue = _faktura.Dokument.TerminDostawy;
			edtOpis.Text = _faktura.Dokument.Opis;
			edtSzczegoly.RestoreDocumentFromBase64String(DataGettingHelper.ToString(_faktura.Dokument.Szczegoly));
			edtUwagi.Text = _faktura.Dokument.Uwagi;
			cbeFlaga.EditValue = _faktura.Dokument.IDFlagi;
			cbeSzablon.EditValue = _faktura.Dokument.SzablonID;
			cbeSzablonEtykiety.EditValue = _faktura.Dokument.SzablonEtykietID;
			edtNazwaPrzedstawiciela.Text = _faktura.Dokument.PrzedstawicielNazwa;
			edtEmailPrzedstawiciela.Text = _faktura.Dokument.PrzedstawicielEmail;
			edtTelefonPrzedstawiciela.Text = _faktura.Dokument.PrzedstawicielTelefon;
			_idPodmiotu = _faktura.Dokument.IDPodmiotu;
			// PodmiotFilter compares with _faktura.Dokument.IDPodmiotu. With no matching company,
			// the name is null.
			edtNazwaFirmaWlasna.Text = DatabaseCache.Cache.Podmioty.FirstOrDefault(PodmiotFilter)?.NazwaFirmy;

			// Status items are recreated on every load, so they are not duplicated when a document
			// is opened again.
			RepositoryItemImageComboBox repositoryItem = RepositoryHelper.CreateSupplyStatusRepositoryItem() as RepositoryItemImageComboBox;
			cbeStanRealizacji.Properties.SmallImages = repositoryItem.SmallImages;
			cbeStanRealizacji.Properties.Items.Clear();
			cbeStanRealizacji.Properties.Items.AddRange(repositoryItem.Items);
			cbeStanRealizacji.EditValue = _faktura.Dokument.StanRealizacji;
			chkWydrukowany.Checked = _faktura.Dokument.Wydrukowany;
			chkWyslanyMailem.Checked = _faktura.Dokument.WyslanyMailem;
			chkWyslanyPoczta.Checked = _faktura.Dokument.WyslanyPoczta;
			chkZamkniete.Checked = _faktura.Dokument.Zamkniety;

			// Names are looked up only for IDs above 0, so an order without a supplier or employee
			// leaves those editors as they were.
			if (_faktura.Dokument.IDKontrahenta > 0)
			{
				edtNazwaKontrahenta.Text = KontrahenciHelper.Kontrahent(_faktura.Dokument.IDKontrahenta, false).NazwaFirmy;
			}

			if (_faktura.Dokument.IDPracownika.HasValue)
			{
				if (_faktura.Dokument.IDPracownika.Value > 0)
				{
					edtNazwaPracownika.Text = PracownicyHelper.Pracownik(_faktura.Dokument.IDPracownika.Value).ImieNazwisko;
				}
			}
			// A closed order opens read-only. The Shown handler then reports this.
			IsDocumentReadOnly = _faktura.Dokument.Zamkniety;
			cpanelWycena1.IdMagazynu = _faktura.Dokument.IDMagazynu;
			// Numbering is loaded last, after the header is in place.
			numerator1.WczytajNumeracje(_faktura.Dokument);
		}

		/// <summary>
		/// Fills the panel from _faktura.Pozycje. Every row gets the document's warehouse, whatever
		/// the stored row held.
		/// </summary>
		private void WypelnijPozycjeObiektZamowienia()
		{
			int idMagazynu = _faktura.Dokument.IDMagazynu;
			cpanelWycena1.IdMagazynu = idMagazynu;
			cpanelWycena1.Waluta = _faktura.Dokument.WalutaSymbol;
			cpanelWycena1.SposobLiczenia = _faktura.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			// The panel is resized to the stored count before rows are addressed by index.
			cpanelWycena1.LiczbaWierszy = _faktura.Pozycje.Count;
			for (int i = 0; i < _faktura.Pozycje.Count; i++)
			{
				// Existing rows keep their stored Guid, so saving updates them and does not create
				// new ones.
				cpanelWycena1[i].Guid = _faktura.Pozycje[i].Guid.ToString("B").ToUpper();
				cpanelWycena1[i].NumeryId.IdMagazynu = idMagazynu;
				cpanelWycena1[i].NumeryId.IdMaterialu = _faktura.Pozycje[i].IdMaterialu.HasValue ? _faktura.Pozycje[i].IdMaterialu.Value : -1;
				cpanelWycena1[i].NazwaTowaru = _faktura.Pozycje[i].NazwaTowaru;
				cpanelWycena1[i].KodTowaru = _faktura.Pozycje[i].KodTowaru;
				cpanelWycena1[i].CenaBrutto = _faktura.Pozycje[i].CenaBrutto;
				cpanelWycena1[i].CenaNetto = _faktura.Pozycje[i].CenaNetto;
				cpanelWycena1[i].Ilosc = _faktura.Pozycje[i].Ilosc;
				cpanelWycena1[i].VAT = _faktura.Pozycje[i].VAT;
				cpanelWycena1[i].Rabat = _faktura.Pozycje[i].Rabat;
				cpanelWycena1[i].KodGTU = _faktura.Pozycje[i].KodGTU;
				cpanelWycena1[i].KodPKWiU = _faktura.Pozycje[i].KodPKWiU;
				cpanelWycena1[i].KodCN = _faktura.Pozycje[i].KodCN;
				cpanelWycena1[i].Jednostka = _faktura.Pozycje[i].Jednostka;
			}
			// One recalculation after loading makes the row and table totals match the loaded
			// prices.
			cpanelWycena1.PrzeliczWszystko();
		}

		/// <summary>
		/// Stores the window position and panel layout under the same keys that Inicjalizacja
		/// restores from.
		/// </summary>
		private void SaveFlagsInDictionary()
		{
			RegistryHelper.FormPositionSave(this, RegkeySupplyEditFormPosition);
			cpanelWycena1.SaveSettings(RegpanelkeySupplyEdit);
		}

		/// <summary>
		/// Both filters match on the document's company. _faktura must be set when they are used.
		/// </summary>
		private bool PodmiotDomyslnyFilter(IPodmiot podmiot)
		{
			return podmiot.ID == _faktura.Dokument.IDPodmiotu;
		}

		/// <summary>
		/// Same test as PodmiotDomyslnyFilter. WypelnijDaneFormatki uses it when loading an
		/// existing order.
		/// </summary>
		private bool PodmiotFilter(IPodmiot podmiot)
		{
			return podmiot.ID == _faktura.Dokument.IDPodmiotu;
		}

		#endregion Metody prywatne

		#region Designer

		/// <summary>
		/// Designer component container. Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Five pages, in order: general, positions, attachments, status and print. Code switches
		/// to xtraTabPage1 for header errors and to xtraTabPage2 for row actions.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.MemoEdit edtUwagi;
		private DevExpress.XtraEditors.LabelControl lblUwagi;
		private DevExpress.XtraEditors.LabelControl lblSzczegoly;
		private CommonControls.TortazoRichTextBox edtSzczegoly;
		private DevExpress.XtraEditors.LabelControl lblNumer;
		private DevExpress.XtraEditors.LabelControl lblKontrahent;
		private DevExpress.XtraEditors.ButtonEdit edtNazwaKontrahenta;
		private DevExpress.XtraEditors.ButtonEdit edtNazwaPracownika;
		private DevExpress.XtraEditors.LabelControl lblPracownik;
		private DevExpress.XtraEditors.DateEdit dateTerminDostawy;
		private DevExpress.XtraEditors.LabelControl lblTerminDostawy;
		private DevExpress.XtraEditors.LabelControl lblData;
		private DevExpress.XtraEditors.DateEdit dateData;
		private DevExpress.Utils.ImageCollection imageCollection1;
		/// <summary>
		/// The rows panel. Until PrzeliczPozycjeObiektZamowienia runs, the edited rows exist only
		/// here and not in _faktura.
		/// </summary>
		private CommonPanels.CPanelWycena cpanelWycena1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageWydruk;
		private CommonControls.TortazoButton btnWydrukujZamówienie;
		private CommonControls.TortazoButton btnEdytorSzablonu1;
		private DevExpress.XtraEditors.ImageComboBoxEdit cbeSzablon;
		private CommonControls.TortazoLabel lblSzablon;
		private System.Windows.Forms.Panel panelOpcji;
		private DevExpress.XtraEditors.CheckEdit chkOpcja1;
		private DevExpress.XtraEditors.CheckEdit chkOpcja2;
		private DevExpress.Utils.ImageCollection imageCollectionSzablony;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
		private DialogsCommon.Panels.PanelZalacznikow panelZalacznikow;
		private DevExpress.XtraEditors.ButtonEdit edtNazwaPrzedstawiciela;
		private DevExpress.XtraEditors.LabelControl lblPrzedstawiciel;
		private DevExpress.XtraEditors.TextEdit edtTelefonPrzedstawiciela;
		private DevExpress.XtraEditors.LabelControl lblTelefon;
		private DevExpress.XtraEditors.LabelControl lblEmail;
		private DevExpress.XtraEditors.ImageComboBoxEdit cbeFlaga;
		private DevExpress.XtraEditors.LabelControl lblFlaga;
		private DevExpress.XtraEditors.ButtonEdit edtEmailPrzedstawiciela;
		private DevExpress.XtraEditors.LabelControl lblOpis;
		private DevExpress.XtraEditors.TextEdit edtOpis;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageStatus;
		private DevExpress.XtraEditors.CheckEdit chkZamkniete;
		private DevExpress.XtraEditors.CheckEdit chkWyslanyMailem;
		private DevExpress.XtraEditors.CheckEdit chkWydrukowany;
		private CommonControls.TortazoLabel lblStanRealizacji;
		private DevExpress.XtraEditors.ImageComboBoxEdit cbeStanRealizacji;
		private CommonControls.TortazoButton btnWydrukujEtykietê;
		private CommonControls.TortazoButton btnEdytorSzablonu2;
		private DevExpress.XtraEditors.ImageComboBoxEdit cbeSzablonEtykiety;
		private CommonControls.TortazoLabel lblSzablonEtykiety;
		private DevExpress.XtraEditors.CheckEdit chkWyslanyPoczta;
		private CommonControls.TortazoLabel lblFirmaWlasna;
		private DevExpress.XtraEditors.ButtonEdit edtNazwaFirmaWlasna;
		/// <summary>
		/// Supplies the document number and numbering line. PrzeliczDokumentObiektFaktury uses
		/// NumerDokumentu only when NumerReczny is true.
		/// </summary>
		private CommonControls.TortazoNumerDokumentu numerator1;

		/// <summary>
		/// Disposes the designer components when disposing is true, then lets the base form release
		/// the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the five tab pages and their editors, and wires the events handled above. These
		/// are the company, supplier, employee, contact and email buttons, the panel's history,
		/// stock and currency requests, the print and template buttons, and the form's Shown and
		/// FormClosing events. The supplier, employee and company editors are read-only, so they
		/// change only through their pickers.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSupplyEdit));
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
			this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.lblFirmaWlasna = new CommonControls.TortazoLabel();
			this.edtNazwaFirmaWlasna = new DevExpress.XtraEditors.ButtonEdit();
			this.lblStanRealizacji = new CommonControls.TortazoLabel();
			this.cbeStanRealizacji = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblOpis = new DevExpress.XtraEditors.LabelControl();
			this.edtOpis = new DevExpress.XtraEditors.TextEdit();
			this.cbeFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblFlaga = new DevExpress.XtraEditors.LabelControl();
			this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
			this.lblEmail = new DevExpress.XtraEditors.LabelControl();
			this.edtTelefonPrzedstawiciela = new DevExpress.XtraEditors.TextEdit();
			this.edtNazwaPrzedstawiciela = new DevExpress.XtraEditors.ButtonEdit();
			this.lblPrzedstawiciel = new DevExpress.XtraEditors.LabelControl();
			this.dateTerminDostawy = new DevExpress.XtraEditors.DateEdit();
			this.lblTerminDostawy = new DevExpress.XtraEditors.LabelControl();
			this.lblData = new DevExpress.XtraEditors.LabelControl();
			this.dateData = new DevExpress.XtraEditors.DateEdit();
			this.edtNazwaPracownika = new DevExpress.XtraEditors.ButtonEdit();
			this.lblPracownik = new DevExpress.XtraEditors.LabelControl();
			this.edtNazwaKontrahenta = new DevExpress.XtraEditors.ButtonEdit();
			this.lblKontrahent = new DevExpress.XtraEditors.LabelControl();
			this.edtUwagi = new DevExpress.XtraEditors.MemoEdit();
			this.lblUwagi = new DevExpress.XtraEditors.LabelControl();
			this.lblSzczegoly = new DevExpress.XtraEditors.LabelControl();
			this.edtSzczegoly = new CommonControls.TortazoRichTextBox();
			this.lblNumer = new DevExpress.XtraEditors.LabelControl();
			this.edtEmailPrzedstawiciela = new DevExpress.XtraEditors.ButtonEdit();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.cpanelWycena1 = new CommonPanels.CPanelWycena();
			this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
			this.panelZalacznikow = new DialogsCommon.Panels.PanelZalacznikow();
			this.xtraTabPageStatus = new DevExpress.XtraTab.XtraTabPage();
			this.chkWyslanyPoczta = new DevExpress.XtraEditors.CheckEdit();
			this.chkZamkniete = new DevExpress.XtraEditors.CheckEdit();
			this.chkWyslanyMailem = new DevExpress.XtraEditors.CheckEdit();
			this.chkWydrukowany = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabPageWydruk = new DevExpress.XtraTab.XtraTabPage();
			this.btnWydrukujEtykietê = new CommonControls.TortazoButton();
			this.btnEdytorSzablonu2 = new CommonControls.TortazoButton();
			this.cbeSzablonEtykiety = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageCollectionSzablony = new DevExpress.Utils.ImageCollection();
			this.lblSzablonEtykiety = new CommonControls.TortazoLabel();
			this.btnWydrukujZamówienie = new CommonControls.TortazoButton();
			this.btnEdytorSzablonu1 = new CommonControls.TortazoButton();
			this.cbeSzablon = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblSzablon = new CommonControls.TortazoLabel();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection();
			this.panelOpcji = new System.Windows.Forms.Panel();
			this.chkOpcja1 = new DevExpress.XtraEditors.CheckEdit();
			this.chkOpcja2 = new DevExpress.XtraEditors.CheckEdit();
			this.numerator1 = new CommonControls.TortazoNumerDokumentu();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaFirmaWlasna.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeStanRealizacji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtOpis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeFlaga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTelefonPrzedstawiciela.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaPrzedstawiciela.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTerminDostawy.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTerminDostawy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateData.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaPracownika.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaKontrahenta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtUwagi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtEmailPrzedstawiciela.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cpanelWycena1)).BeginInit();
			this.xtraTabPageZalaczniki.SuspendLayout();
			this.xtraTabPageStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkWyslanyPoczta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZamkniete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWyslanyMailem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWydrukowany.Properties)).BeginInit();
			this.xtraTabPageWydruk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeSzablonEtykiety.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionSzablony)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeSzablon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.panelOpcji.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkOpcja1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpcja2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// xtraTabControl
			// 
			this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl.Location = new System.Drawing.Point(6, 36);
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl.Size = new System.Drawing.Size(1072, 509);
			this.xtraTabControl.TabIndex = 0;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPage1,
				this.xtraTabPage2,
				this.xtraTabPageZalaczniki,
				this.xtraTabPageStatus,
				this.xtraTabPageWydruk});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.numerator1);
			this.xtraTabPage1.Controls.Add(this.lblFirmaWlasna);
			this.xtraTabPage1.Controls.Add(this.edtNazwaFirmaWlasna);
			this.xtraTabPage1.Controls.Add(this.lblStanRealizacji);
			this.xtraTabPage1.Controls.Add(this.cbeStanRealizacji);
			this.xtraTabPage1.Controls.Add(this.lblOpis);
			this.xtraTabPage1.Controls.Add(this.edtOpis);
			this.xtraTabPage1.Controls.Add(this.cbeFlaga);
			this.xtraTabPage1.Controls.Add(this.lblFlaga);
			this.xtraTabPage1.Controls.Add(this.lblTelefon);
			this.xtraTabPage1.Controls.Add(this.lblEmail);
			this.xtraTabPage1.Controls.Add(this.edtTelefonPrzedstawiciela);
			this.xtraTabPage1.Controls.Add(this.edtNazwaPrzedstawiciela);
			this.xtraTabPage1.Controls.Add(this.lblPrzedstawiciel);
			this.xtraTabPage1.Controls.Add(this.dateTerminDostawy);
			this.xtraTabPage1.Controls.Add(this.lblTerminDostawy);
			this.xtraTabPage1.Controls.Add(this.lblData);
			this.xtraTabPage1.Controls.Add(this.dateData);
			this.xtraTabPage1.Controls.Add(this.edtNazwaPracownika);
			this.xtraTabPage1.Controls.Add(this.lblPracownik);
			this.xtraTabPage1.Controls.Add(this.edtNazwaKontrahenta);
			this.xtraTabPage1.Controls.Add(this.lblKontrahent);
			this.xtraTabPage1.Controls.Add(this.edtUwagi);
			this.xtraTabPage1.Controls.Add(this.lblUwagi);
			this.xtraTabPage1.Controls.Add(this.lblSzczegoly);
			this.xtraTabPage1.Controls.Add(this.edtSzczegoly);
			this.xtraTabPage1.Controls.Add(this.lblNumer);
			this.xtraTabPage1.Controls.Add(this.edtEmailPrzedstawiciela);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1066, 481);
			this.xtraTabPage1.Text = "Ogólne";
			// 
			// lblFirmaWlasna
			// 
			this.lblFirmaWlasna.Location = new System.Drawing.Point(12, 36);
			this.lblFirmaWlasna.Name = "lblFirmaWlasna";
			this.lblFirmaWlasna.Size = new System.Drawing.Size(63, 13);
			this.lblFirmaWlasna.TabIndex = 3;
			this.lblFirmaWlasna.Text = "Firma:";
			// 
			// edtNazwaFirmaWlasna
			// 
			this.edtNazwaFirmaWlasna.Location = new System.Drawing.Point(101, 32);
			this.edtNazwaFirmaWlasna.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtNazwaFirmaWlasna.Name = "edtNazwaFirmaWlasna";
			editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
			this.edtNazwaFirmaWlasna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtNazwaFirmaWlasna.Properties.MaxLength = 50;
			this.edtNazwaFirmaWlasna.Properties.ReadOnly = true;
			this.edtNazwaFirmaWlasna.Size = new System.Drawing.Size(359, 22);
			this.edtNazwaFirmaWlasna.TabIndex = 4;
			this.edtNazwaFirmaWlasna.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWybierzFirmê_ButtonClick);
			// 
			// lblStanRealizacji
			// 
			this.lblStanRealizacji.Location = new System.Drawing.Point(251, 156);
			this.lblStanRealizacji.Name = "lblStanRealizacji";
			this.lblStanRealizacji.Size = new System.Drawing.Size(66, 13);
			this.lblStanRealizacji.TabIndex = 15;
			this.lblStanRealizacji.Text = "Stan realizacji:";
			// 
			// cbeStanRealizacji
			// 
			this.cbeStanRealizacji.Location = new System.Drawing.Point(332, 153);
			this.cbeStanRealizacji.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cbeStanRealizacji.Name = "cbeStanRealizacji";
			this.cbeStanRealizacji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeStanRealizacji.Properties.DropDownItemHeight = 20;
			this.cbeStanRealizacji.Properties.DropDownRows = 10;
			this.cbeStanRealizacji.Size = new System.Drawing.Size(128, 20);
			this.cbeStanRealizacji.TabIndex = 16;
			// 
			// lblOpis
			// 
			this.lblOpis.Location = new System.Drawing.Point(12, 179);
			this.lblOpis.Name = "lblOpis";
			this.lblOpis.Size = new System.Drawing.Size(21, 13);
			this.lblOpis.TabIndex = 23;
			this.lblOpis.Text = "Opis:";
			// 
			// edtOpis
			// 
			this.edtOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtOpis.Location = new System.Drawing.Point(101, 176);
			this.edtOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtOpis.Name = "edtOpis";
			this.edtOpis.Properties.MaxLength = 100;
			this.edtOpis.Size = new System.Drawing.Size(962, 20);
			this.edtOpis.TabIndex = 24;
			// 
			// cbeFlaga
			// 
			this.cbeFlaga.Location = new System.Drawing.Point(101, 153);
			this.cbeFlaga.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cbeFlaga.Name = "cbeFlaga";
			this.cbeFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeFlaga.Properties.DropDownItemHeight = 20;
			this.cbeFlaga.Properties.DropDownRows = 10;
			this.cbeFlaga.Size = new System.Drawing.Size(128, 20);
			this.cbeFlaga.TabIndex = 14;
			// 
			// lblFlaga
			// 
			this.lblFlaga.Location = new System.Drawing.Point(12, 156);
			this.lblFlaga.Name = "lblFlaga";
			this.lblFlaga.Size = new System.Drawing.Size(26, 13);
			this.lblFlaga.TabIndex = 13;
			this.lblFlaga.Text = "Flaga:";
			// 
			// lblTelefon
			// 
			this.lblTelefon.Location = new System.Drawing.Point(539, 135);
			this.lblTelefon.Name = "lblTelefon";
			this.lblTelefon.Size = new System.Drawing.Size(36, 13);
			this.lblTelefon.TabIndex = 21;
			this.lblTelefon.Text = "Telefon:";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(539, 110);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(24, 13);
			this.lblEmail.TabIndex = 19;
			this.lblEmail.Text = "E-mail:";
			// 
			// edtTelefonPrzedstawiciela
			// 
			this.edtTelefonPrzedstawiciela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtTelefonPrzedstawiciela.Location = new System.Drawing.Point(594, 132);
			this.edtTelefonPrzedstawiciela.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtTelefonPrzedstawiciela.Name = "edtTelefonPrzedstawiciela";
			this.edtTelefonPrzedstawiciela.Properties.MaxLength = 50;
			this.edtTelefonPrzedstawiciela.Size = new System.Drawing.Size(469, 20);
			this.edtTelefonPrzedstawiciela.TabIndex = 22;
			// 
			// edtNazwaPrzedstawiciela
			// 
			this.edtNazwaPrzedstawiciela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtNazwaPrzedstawiciela.Location = new System.Drawing.Point(539, 82);
			this.edtNazwaPrzedstawiciela.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtNazwaPrzedstawiciela.Name = "edtNazwaPrzedstawiciela";
			editorButtonImageOptions2.Image = global::FormEditOrder.Properties.Resources.Przedstawiciel;
			this.edtNazwaPrzedstawiciela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Wybierz przedstawiciela", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtNazwaPrzedstawiciela.Properties.MaxLength = 100;
			this.edtNazwaPrzedstawiciela.Size = new System.Drawing.Size(524, 22);
			this.edtNazwaPrzedstawiciela.TabIndex = 18;
			this.edtNazwaPrzedstawiciela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWybierzPrzedstawiciela_ButtonClick);
			// 
			// lblPrzedstawiciel
			// 
			this.lblPrzedstawiciel.Location = new System.Drawing.Point(466, 86);
			this.lblPrzedstawiciel.Name = "lblPrzedstawiciel";
			this.lblPrzedstawiciel.Size = new System.Drawing.Size(67, 13);
			this.lblPrzedstawiciel.TabIndex = 17;
			this.lblPrzedstawiciel.Text = "Przedstawiciel:";
			// 
			// dateTerminDostawy
			// 
			this.dateTerminDostawy.EditValue = null;
			this.dateTerminDostawy.Location = new System.Drawing.Point(101, 130);
			this.dateTerminDostawy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.dateTerminDostawy.Name = "dateTerminDostawy";
			this.dateTerminDostawy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateTerminDostawy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateTerminDostawy.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateTerminDostawy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateTerminDostawy.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dateTerminDostawy.Size = new System.Drawing.Size(128, 20);
			this.dateTerminDostawy.TabIndex = 12;
			// 
			// lblTerminDostawy
			// 
			this.lblTerminDostawy.Location = new System.Drawing.Point(12, 133);
			this.lblTerminDostawy.Name = "lblTerminDostawy";
			this.lblTerminDostawy.Size = new System.Drawing.Size(76, 13);
			this.lblTerminDostawy.TabIndex = 11;
			this.lblTerminDostawy.Text = "Termin dostawy:";
			// 
			// lblData
			// 
			this.lblData.Location = new System.Drawing.Point(12, 110);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(79, 13);
			this.lblData.TabIndex = 9;
			this.lblData.Text = "Data utworzenia:";
			// 
			// dateData
			// 
			this.dateData.EditValue = null;
			this.dateData.Location = new System.Drawing.Point(101, 107);
			this.dateData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.dateData.Name = "dateData";
			this.dateData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateData.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateData.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dateData.Size = new System.Drawing.Size(128, 20);
			this.dateData.TabIndex = 10;
			// 
			// edtNazwaPracownika
			// 
			this.edtNazwaPracownika.Location = new System.Drawing.Point(101, 82);
			this.edtNazwaPracownika.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtNazwaPracownika.Name = "edtNazwaPracownika";
			editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
			this.edtNazwaPracownika.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Wybierz pracownika", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtNazwaPracownika.Properties.MaxLength = 120;
			this.edtNazwaPracownika.Properties.ReadOnly = true;
			this.edtNazwaPracownika.Size = new System.Drawing.Size(359, 22);
			this.edtNazwaPracownika.TabIndex = 8;
			this.edtNazwaPracownika.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWybierzPracownika_ButtonClick);
			// 
			// lblPracownik
			// 
			this.lblPracownik.Location = new System.Drawing.Point(12, 86);
			this.lblPracownik.Name = "lblPracownik";
			this.lblPracownik.Size = new System.Drawing.Size(48, 13);
			this.lblPracownik.TabIndex = 7;
			this.lblPracownik.Text = "Pracownik:";
			// 
			// edtNazwaKontrahenta
			// 
			this.edtNazwaKontrahenta.Location = new System.Drawing.Point(101, 57);
			this.edtNazwaKontrahenta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtNazwaKontrahenta.Name = "edtNazwaKontrahenta";
			editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
			this.edtNazwaKontrahenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Wybierz dostawcę", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtNazwaKontrahenta.Properties.MaxLength = 120;
			this.edtNazwaKontrahenta.Properties.ReadOnly = true;
			this.edtNazwaKontrahenta.Size = new System.Drawing.Size(359, 22);
			this.edtNazwaKontrahenta.TabIndex = 6;
			this.edtNazwaKontrahenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWybierzKontrahenta_ButtonClick);
			// 
			// lblKontrahent
			// 
			this.lblKontrahent.Location = new System.Drawing.Point(12, 61);
			this.lblKontrahent.Name = "lblKontrahent";
			this.lblKontrahent.Size = new System.Drawing.Size(47, 13);
			this.lblKontrahent.TabIndex = 5;
			this.lblKontrahent.Text = "Dostawca:";
			// 
			// edtUwagi
			// 
			this.edtUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtUwagi.Location = new System.Drawing.Point(101, 391);
			this.edtUwagi.Name = "edtUwagi";
			this.edtUwagi.Properties.MaxLength = 1000;
			this.edtUwagi.Size = new System.Drawing.Size(962, 87);
			this.edtUwagi.TabIndex = 28;
			// 
			// lblUwagi
			// 
			this.lblUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblUwagi.Location = new System.Drawing.Point(12, 393);
			this.lblUwagi.Name = "lblUwagi";
			this.lblUwagi.Size = new System.Drawing.Size(29, 13);
			this.lblUwagi.TabIndex = 27;
			this.lblUwagi.Text = "Uwagi:";
			// 
			// lblSzczegoly
			// 
			this.lblSzczegoly.Location = new System.Drawing.Point(12, 201);
			this.lblSzczegoly.Name = "lblSzczegoly";
			this.lblSzczegoly.Size = new System.Drawing.Size(48, 13);
			this.lblSzczegoly.TabIndex = 25;
			this.lblSzczegoly.Text = "Szczegóły:";
			// 
			// edtSzczegoly
			// 
			this.edtSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtSzczegoly.Location = new System.Drawing.Point(101, 199);
			this.edtSzczegoly.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtSzczegoly.Name = "edtSzczegoly";
			this.edtSzczegoly.Size = new System.Drawing.Size(962, 189);
			this.edtSzczegoly.TabIndex = 26;
			// 
			// lblNumer
			// 
			this.lblNumer.Location = new System.Drawing.Point(12, 12);
			this.lblNumer.Name = "lblNumer";
			this.lblNumer.Size = new System.Drawing.Size(31, 13);
			this.lblNumer.TabIndex = 0;
			this.lblNumer.Text = "Numer:";
			// 
			// edtEmailPrzedstawiciela
			// 
			this.edtEmailPrzedstawiciela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtEmailPrzedstawiciela.Location = new System.Drawing.Point(594, 107);
			this.edtEmailPrzedstawiciela.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.edtEmailPrzedstawiciela.Name = "edtEmailPrzedstawiciela";
			editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
			serializableAppearanceObject17.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject17.Image")));
			serializableAppearanceObject17.Options.UseImage = true;
			serializableAppearanceObject18.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject18.Image")));
			serializableAppearanceObject18.Options.UseImage = true;
			serializableAppearanceObject19.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject19.Image")));
			serializableAppearanceObject19.Options.UseImage = true;
			serializableAppearanceObject20.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject20.Image")));
			serializableAppearanceObject20.Options.UseImage = true;
			this.edtEmailPrzedstawiciela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Wyślij wiadomość e-mail", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtEmailPrzedstawiciela.Properties.Mask.BeepOnError = true;
			this.edtEmailPrzedstawiciela.Properties.Mask.EditMask = "([\\w\\.\\-]+@[\\w\\-]+(\\.[\\w\\-]+)+)?";
			this.edtEmailPrzedstawiciela.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.edtEmailPrzedstawiciela.Properties.MaxLength = 50;
			this.edtEmailPrzedstawiciela.Size = new System.Drawing.Size(469, 22);
			this.edtEmailPrzedstawiciela.TabIndex = 20;
			this.edtEmailPrzedstawiciela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWyklEMail_ButtonClick);
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.cpanelWycena1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(4);
			this.xtraTabPage2.Size = new System.Drawing.Size(1066, 481);
			this.xtraTabPage2.Text = "Pozycje";
			// 
			// cpanelWycena1
			// 
			this.cpanelWycena1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cpanelWycena1.LiczbaWierszy = 0;
			this.cpanelWycena1.Location = new System.Drawing.Point(4, 4);
			this.cpanelWycena1.MinimumWierszy = 0;
			this.cpanelWycena1.Name = "cpanelWycena1";
			this.cpanelWycena1.NazwaTylkoDoOdczytu = false;
			this.cpanelWycena1.PanelZakupu = true;
			this.cpanelWycena1.Size = new System.Drawing.Size(1058, 473);
			this.cpanelWycena1.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
			this.cpanelWycena1.SposobLiczeniaWidoczny = true;
			this.cpanelWycena1.TabIndex = 0;
			this.cpanelWycena1.WidocznaKolumnaPKWiU = false;
			this.cpanelWycena1.WidocznePoleDoZaplaty = false;
			this.cpanelWycena1.WidocznePoleZaplacono = false;
			this.cpanelWycena1.WidoczneSumy = false;
			this.cpanelWycena1.WidoczneSumyTabeli = true;
			this.cpanelWycena1.WidocznyLinkZaplacono = false;
			this.cpanelWycena1.WidocznyWyborWaluty = true;
			this.cpanelWycena1.HistoriaCen += new System.EventHandler<CommonPanels.HistoriaCenEventArgs>(this.cpanelWycena1_HistoriaCen);
			this.cpanelWycena1.ZasilenieStanow += new System.EventHandler<CommonPanels.ZasilenieStanowEventArgs>(this.cpanelWycena1_ZasilenieStanow);
			this.cpanelWycena1.ZasilenieWalut += new System.EventHandler<CommonPanels.ZasilenieWalutEventArgs>(this.cpanelWycena1_ZasilenieWalut);
			// 
			// xtraTabPageZalaczniki
			// 
			this.xtraTabPageZalaczniki.Controls.Add(this.panelZalacznikow);
			this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
			this.xtraTabPageZalaczniki.Padding = new System.Windows.Forms.Padding(6);
			this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(1066, 481);
			this.xtraTabPageZalaczniki.Text = "Załączniki";
			// 
			// panelZalacznikow
			// 
			this.panelZalacznikow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelZalacznikow.Location = new System.Drawing.Point(6, 6);
			this.panelZalacznikow.Name = "panelZalacznikow";
			this.panelZalacznikow.Size = new System.Drawing.Size(1054, 469);
			this.panelZalacznikow.TabIndex = 0;
			// 
			// xtraTabPageStatus
			// 
			this.xtraTabPageStatus.Controls.Add(this.chkWyslanyPoczta);
			this.xtraTabPageStatus.Controls.Add(this.chkZamkniete);
			this.xtraTabPageStatus.Controls.Add(this.chkWyslanyMailem);
			this.xtraTabPageStatus.Controls.Add(this.chkWydrukowany);
			this.xtraTabPageStatus.Name = "xtraTabPageStatus";
			this.xtraTabPageStatus.Size = new System.Drawing.Size(1066, 481);
			this.xtraTabPageStatus.Text = "Status";
			// 
			// chkWyslanyPoczta
			// 
			this.chkWyslanyPoczta.Location = new System.Drawing.Point(14, 65);
			this.chkWyslanyPoczta.Name = "chkWyslanyPoczta";
			this.chkWyslanyPoczta.Properties.Caption = "Wysłane pocztą";
			this.chkWyslanyPoczta.Size = new System.Drawing.Size(181, 19);
			this.chkWyslanyPoczta.TabIndex = 16;
			// 
			// chkZamkniete
			// 
			this.chkZamkniete.Location = new System.Drawing.Point(14, 90);
			this.chkZamkniete.Name = "chkZamkniete";
			this.chkZamkniete.Properties.Caption = "Zamknięte";
			this.chkZamkniete.Size = new System.Drawing.Size(181, 19);
			this.chkZamkniete.TabIndex = 15;
			// 
			// chkWyslanyMailem
			// 
			this.chkWyslanyMailem.Location = new System.Drawing.Point(14, 40);
			this.chkWyslanyMailem.Name = "chkWyslanyMailem";
			this.chkWyslanyMailem.Properties.Caption = "Wysłane e-mailem";
			this.chkWyslanyMailem.Size = new System.Drawing.Size(181, 19);
			this.chkWyslanyMailem.TabIndex = 14;
			// 
			// chkWydrukowany
			// 
			this.chkWydrukowany.Location = new System.Drawing.Point(14, 15);
			this.chkWydrukowany.Name = "chkWydrukowany";
			this.chkWydrukowany.Properties.Caption = "Wydrukowane";
			this.chkWydrukowany.Size = new System.Drawing.Size(181, 19);
			this.chkWydrukowany.TabIndex = 13;
			// 
			// xtraTabPageWydruk
			// 
			this.xtraTabPageWydruk.Controls.Add(this.btnWydrukujEtykietê);
			this.xtraTabPageWydruk.Controls.Add(this.btnEdytorSzablonu2);
			this.xtraTabPageWydruk.Controls.Add(this.cbeSzablonEtykiety);
			this.xtraTabPageWydruk.Controls.Add(this.lblSzablonEtykiety);
			this.xtraTabPageWydruk.Controls.Add(this.btnWydrukujZamówienie);
			this.xtraTabPageWydruk.Controls.Add(this.btnEdytorSzablonu1);
			this.xtraTabPageWydruk.Controls.Add(this.cbeSzablon);
			this.xtraTabPageWydruk.Controls.Add(this.lblSzablon);
			this.xtraTabPageWydruk.Name = "xtraTabPageWydruk";
			this.xtraTabPageWydruk.Size = new System.Drawing.Size(1066, 481);
			this.xtraTabPageWydruk.Text = "Wydruk";
			// 
			// btnWydrukujEtykietê
			// 
			this.btnWydrukujEtykietê.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWydrukujEtykietê.ImageOptions.Image")));
			this.btnWydrukujEtykietê.Location = new System.Drawing.Point(16, 187);
			this.btnWydrukujEtykietê.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWydrukujEtykietê.Name = "btnWydrukujEtykietê";
			this.btnWydrukujEtykietê.Size = new System.Drawing.Size(158, 24);
			this.btnWydrukujEtykietê.TabIndex = 27;
			this.btnWydrukujEtykietê.Text = "Drukuj";
			this.btnWydrukujEtykietê.Click += new System.EventHandler(this.btnWydrukujEtykietê_Click);
			// 
			// btnEdytorSzablonu2
			// 
			this.btnEdytorSzablonu2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdytorSzablonu2.ImageOptions.Image")));
			this.btnEdytorSzablonu2.Location = new System.Drawing.Point(16, 160);
			this.btnEdytorSzablonu2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnEdytorSzablonu2.Name = "btnEdytorSzablonu2";
			this.btnEdytorSzablonu2.Size = new System.Drawing.Size(158, 24);
			this.btnEdytorSzablonu2.TabIndex = 26;
			this.btnEdytorSzablonu2.Text = "Edytor szablonu";
			this.btnEdytorSzablonu2.Click += new System.EventHandler(this.btnEdytorSzablonu2_Click);
			// 
			// cbeSzablonEtykiety
			// 
			this.cbeSzablonEtykiety.Location = new System.Drawing.Point(16, 137);
			this.cbeSzablonEtykiety.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cbeSzablonEtykiety.Name = "cbeSzablonEtykiety";
			this.cbeSzablonEtykiety.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeSzablonEtykiety.Properties.DropDownItemHeight = 20;
			this.cbeSzablonEtykiety.Properties.DropDownRows = 20;
			this.cbeSzablonEtykiety.Properties.SmallImages = this.imageCollectionSzablony;
			this.cbeSzablonEtykiety.Size = new System.Drawing.Size(322, 20);
			this.cbeSzablonEtykiety.TabIndex = 25;
			// 
			// imageCollectionSzablony
			// 
			this.imageCollectionSzablony.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSzablony.ImageStream")));
			this.imageCollectionSzablony.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 0);
			this.imageCollectionSzablony.Images.SetKeyName(0, "print_16x16.png");
			this.imageCollectionSzablony.InsertGalleryImage("printlayoutview_16x16.png", "images/print/printlayoutview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/printlayoutview_16x16.png"), 1);
			this.imageCollectionSzablony.Images.SetKeyName(1, "printlayoutview_16x16.png");
			// 
			// lblSzablonEtykiety
			// 
			this.lblSzablonEtykiety.Location = new System.Drawing.Point(16, 118);
			this.lblSzablonEtykiety.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.lblSzablonEtykiety.Name = "lblSzablonEtykiety";
			this.lblSzablonEtykiety.Size = new System.Drawing.Size(174, 13);
			this.lblSzablonEtykiety.TabIndex = 24;
			this.lblSzablonEtykiety.Text = "Szablon wydruku etykiety:";
			// 
			// btnWydrukujZamówienie
			// 
			this.btnWydrukujZamówienie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWydrukujZamówienie.ImageOptions.Image")));
			this.btnWydrukujZamówienie.Location = new System.Drawing.Point(16, 85);
			this.btnWydrukujZamówienie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWydrukujZamówienie.Name = "btnWydrukujZamówienie";
			this.btnWydrukujZamówienie.Size = new System.Drawing.Size(158, 24);
			this.btnWydrukujZamówienie.TabIndex = 11;
			this.btnWydrukujZamówienie.Text = "Drukuj";
			this.btnWydrukujZamówienie.Click += new System.EventHandler(this.btnWydrukujZamówienie_Click);
			// 
			// btnEdytorSzablonu1
			// 
			this.btnEdytorSzablonu1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdytorSzablonu1.ImageOptions.Image")));
			this.btnEdytorSzablonu1.Location = new System.Drawing.Point(16, 58);
			this.btnEdytorSzablonu1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnEdytorSzablonu1.Name = "btnEdytorSzablonu1";
			this.btnEdytorSzablonu1.Size = new System.Drawing.Size(158, 24);
			this.btnEdytorSzablonu1.TabIndex = 10;
			this.btnEdytorSzablonu1.Text = "Edytor szablonu";
			this.btnEdytorSzablonu1.Click += new System.EventHandler(this.btnEdytorSzablonu1_Click);
			// 
			// cbeSzablon
			// 
			this.cbeSzablon.EditValue = 6;
			this.cbeSzablon.Location = new System.Drawing.Point(16, 35);
			this.cbeSzablon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cbeSzablon.Name = "cbeSzablon";
			this.cbeSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeSzablon.Properties.DropDownItemHeight = 20;
			this.cbeSzablon.Properties.DropDownRows = 20;
			this.cbeSzablon.Properties.SmallImages = this.imageCollectionSzablony;
			this.cbeSzablon.Size = new System.Drawing.Size(322, 20);
			this.cbeSzablon.TabIndex = 9;
			this.cbeSzablon.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cbeSzablon_DrawItem);
			// 
			// lblSzablon
			// 
			this.lblSzablon.Location = new System.Drawing.Point(16, 16);
			this.lblSzablon.Name = "lblSzablon";
			this.lblSzablon.Size = new System.Drawing.Size(139, 13);
			this.lblSzablon.TabIndex = 8;
			this.lblSzablon.Text = "Szablon wydruku zamówienia:";
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "image0.png");
			this.imageCollection1.Images.SetKeyName(1, "image1.png");
			this.imageCollection1.Images.SetKeyName(2, "image2.png");
			this.imageCollection1.Images.SetKeyName(3, "image3.png");
			this.imageCollection1.Images.SetKeyName(4, "image4.png");
			this.imageCollection1.Images.SetKeyName(5, "image5.png");
			// 
			// panelOpcji
			// 
			this.panelOpcji.Controls.Add(this.chkOpcja1);
			this.panelOpcji.Controls.Add(this.chkOpcja2);
			this.panelOpcji.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelOpcji.Location = new System.Drawing.Point(4, 432);
			this.panelOpcji.Name = "panelOpcji";
			this.panelOpcji.Size = new System.Drawing.Size(858, 50);
			this.panelOpcji.TabIndex = 20;
			// 
			// chkOpcja1
			// 
			this.chkOpcja1.Location = new System.Drawing.Point(2, 6);
			this.chkOpcja1.Name = "chkOpcja1";
			this.chkOpcja1.Properties.Caption = "Opcja 1";
			this.chkOpcja1.Size = new System.Drawing.Size(342, 19);
			this.chkOpcja1.TabIndex = 14;
			// 
			// chkOpcja2
			// 
			this.chkOpcja2.Location = new System.Drawing.Point(2, 28);
			this.chkOpcja2.Name = "chkOpcja2";
			this.chkOpcja2.Properties.Caption = "Opcja 2";
			this.chkOpcja2.Size = new System.Drawing.Size(342, 19);
			this.chkOpcja2.TabIndex = 15;
			// 
			// numerator1
			// 
			this.numerator1.Location = new System.Drawing.Point(101, 7);
			this.numerator1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.numerator1.Name = "numerator1";
			this.numerator1.Size = new System.Drawing.Size(359, 22);
			this.numerator1.TabIndex = 39;
			// 
			// FSupplyEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1084, 591);
			this.Controls.Add(this.xtraTabControl);
			this.MinimumSize = new System.Drawing.Size(810, 500);
			this.Name = "FSupplyEdit";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zamówienie towarów";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FAdvOrderEdit_FormClosing);
			this.Shown += new System.EventHandler(this.FAdvOrderEdit_Shown);
			this.Controls.SetChildIndex(this.xtraTabControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaFirmaWlasna.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeStanRealizacji.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtOpis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeFlaga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTelefonPrzedstawiciela.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaPrzedstawiciela.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTerminDostawy.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTerminDostawy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateData.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaPracownika.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNazwaKontrahenta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtUwagi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtEmailPrzedstawiciela.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cpanelWycena1)).EndInit();
			this.xtraTabPageZalaczniki.ResumeLayout(false);
			this.xtraTabPageStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkWyslanyPoczta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZamkniete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWyslanyMailem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWydrukowany.Properties)).EndInit();
			this.xtraTabPageWydruk.ResumeLayout(false);
			this.xtraTabPageWydruk.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeSzablonEtykiety.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionSzablony)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeSzablon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.panelOpcji.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkOpcja1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOpcja2.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
