/*
 * Drives the edit form for a proforma invoice, built on FCustomFieldsTabEdit, which calls the
 * overrides in this class. OnDocumentEdit loads an existing invoice into _fakturaProforma and
 * fills the header, pricing grid, payments and KP panel. Inicjalizacja sets defaults and wires
 * events. IsFormValid gates saving, and DocumentSave writes the invoice, replaces _fakturaProforma
 * with the saved object and back-links source orders. UI handlers keep the issue, sale and payment
 * dates, the day count, the currency and the totals in step. Most of them do nothing while
 * DuringDataLoading is set, so loading values into controls does not start recalculations.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using CommonClasses;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wydruki;

namespace FormEditInvoice
{
	public partial class FEdycjaFakturyProforma: FormEditCommon.FCustomFieldsTabEdit,
				ILicenceValidableForm, 
				IEdycjaFakturyProforma, 
				IShowableDialog,
				IRefreshCustomFieldsForm
	{

		/// <summary>
		/// Set when the owner was filled in automatically; edProform_KeyDown then ignores exactly
		/// one key press and clears it.
		/// </summary>
		private bool _przypisanoAutomatycznieWlascicielaBD;
		/// <summary>
		/// The document being edited. DocumentSave replaces it with the object returned by
		/// ZapiszFakture, so other holders of its Dokument must be re-pointed after a save.
		/// </summary>
		private FakturaProforma _fakturaProforma;
		private int _idZlecZewn;
		/// <summary>
		/// This ID and the two next to it identify the source order whose proforma number
		/// DocumentSave sets after the first save; each is used only when its matching _wyceniac*
		/// flag is true.
		/// </summary>
		private int _idSklepPSZam;
		private int idSklepBLZam;
		private NavBDMaterialy _materialy;
		private bool _wyceniacZlecOrAllegroPoWyborze;
		/// <summary>
		/// These flags choose, independently, which source-order back-link DocumentSave writes;
		/// more than one can run on the same save.
		/// </summary>
		private bool _wyceniacZlecenieWykonania;
		private bool _wyceniacPZamowieniePS;
		private bool _wyceniacPZamowienieBL;
		/// <summary>
		/// True while chkZaplacono_CheckedChanged sets the payment date from the day count, so
		/// CalculatePaymentDays does not recompute the count from that date.
		/// </summary>
		private bool _changingDates;

		/// <summary>
		/// IDs returned by AddActionButton in Inicjalizacja for the two extra action buttons.
		/// </summary>
		private int idNotyfikacji;
		private int idMsgBoxNotyfikacji;

		private Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> customFieldsCacheRQ;

		private XtraTabControl tcEdycjaFaktury;
		private XtraTabPage tpEdycja;
		private XtraTabPage tpWycena;
		private ToolTip toolTip;
		private ErrorProvider errorProvider;
		private IContainer components;
		private XtraTabPage tpInne;
		private TortazoLabel lblKomSpecjalny;
		private TextEdit txtKomSpecjalny;
		private TortazoLabel lblKomWewnetrzny;
		private TextEdit txtKomWewnetrzny;
		private DateEdit dateWyczerpWyp;
		private DateEdit dateWystZwrotu;
		private TortazoLabel lblWystZwrotu;
		private TortazoLabel lblWyczerpWyp;
		private CheckEdit chkNieOplacaProformyPoterminie;
		private CheckEdit chkWystawiajProformeZPlatnosciaPoterminie;
		private CheckEdit rbtnFlagaProformyPS;
		private CheckEdit rbtnFlagaProformy;
		private CheckEdit chkZaplacono;
		private CPanelWycena wycena;
		private GroupControl gcRachunek;
		private TextEdit edInvoiceAccountNumber;
		private CheckEdit chkIdenticalDate;
		private TortazoLabel lblNumer;
		private TortazoLabel lblDataWystawienia;
		private TortazoLabel lblDataSprzedazy;
		private TortazoLabel lblTerminZaplaty;
		private TortazoLabel lblPlatnoscDni;
		private TortazoLabel lblFormaPlatnosci;
		private TortazoLabel lblWaluta;
		private TortazoLabel lblKurs;
		private GroupControl gcDaty;
		private GroupControl gcUwagi;
		private TortazoLabel lblUwagi;
		private MemoEdit memoUwagi;
		private TortazoLabel lblTytul;
		private TortazoLabel lblKursWaluty;
		private TextEdit txtKurs;
		private GroupControl gcFirmaWlasna;
		private MemoEdit memoFirmaWlasna;
		private TortazoLabel lblFirmaWlasna;
		private GroupControl gcNabywca;
		private TortazoButton btnEdytujTowar;
		private TortazoButton btnZmienKontrahenta;
		private MemoEdit memoNabywca;
		private GroupControl gcSprzedawca;
		private TortazoButton btnFirmaWlasna;
		private MemoEdit memoSprzedawca;
		private DateEdit dateZaplaty;
		private DateEdit dateWystawienia;
		private DateEdit dateSprzedaz;
		private SpinEdit spnPlatnoscDni;
		private ComboBoxEdit txtWaluta;
		private DateEdit dateKursu;
		private TortazoLabel lblDataKursu;
		private TortazoLabel lblSplitPaymentYear;
		private ComboBoxEdit txtSplitPaymentYear;
		private XtraTabPage tpUstawienia;
		private CheckEdit chkDrukujSplitPayment;
		private TextEdit memoTytul;
		private TortazoLabel lblTytulDokumentu;
		private TortazoLabel lblPrzedstawiciel;
		private TextEdit txtPrzedstawiciel;
		private ImageComboBoxEdit cbeDrukarniaForm;
		private TortazoLabel lblDrukarniaForm;
		private CheckEdit chkOpcjaDruku1;
		private CheckEdit chkOpcjaDruku2;
		private TortazoButton btnEdytujKontrahenta;
		private TortazoButton btnEdytujWydruk;
		private ButtonEdit btnNumerFakturKoszt;
		private ButtonEdit edProform;
		private TortazoLabel lblProform;
		private ImageComboBoxEdit cbeFlags;
		private TortazoLabel lblFlaga;
		private DevExpress.Utils.ImageCollection imageCollection;
		private LabelControl lbNrKo;
		private LabelControl lbAktualnyNrKo;
		private TortazoButton btnDrukarniaEtykiet;
		private TortazoButton btnDrukarniaForm;
		private ImageComboBoxEdit cbeDrukarnieEtykiet;
		private TortazoLabel lblDrukarnieEtykiet;
		private GroupControl gcOdbiorca;
		private TortazoButton linkWyczyscPrzedstawiciela;
		private TortazoButton linkPrzedstawiciel;
		private MemoEdit memoOdbiorca;
		private GroupControl gcPlatnosc;
		private CheckEdit rgNieOplacaProformyEnum;
		private CheckEdit chkDrukUwagiOpcje;
		private ComboBoxEdit cbePlatnoscOpis;
		private TableLayoutPanel tableLayoutPanel;
		private MemoEdit memoUwagiWewnetrzne;
		private TortazoPanelKontoKasa inicjalizatorKontaKasa;
		private TortazoProceduraPodatkowa edJpkKodProcedury;
		private TortazoLabel lblJpkKodProcedury;
		private XtraTabPage tpDokumentyKP;
		private PanelDokumentowKP panelDokumentowKP;
		private TortazoNumerDokumentu ucNumerFaktury;

		public FEdycjaFakturyProforma()
		{
			InitializeComponent();

			// The current-number label starts hidden.
			lbAktualnyNrKo.Visible = false;

			// Lets the KP documents panel change the pricing's payment status.
			panelDokumentowKP.AllowChangePricingStatus = true;
		}

		/// <summary>
		/// Read through the document, so _fakturaProforma must already be assigned.
		/// </summary>
		public int IDPodmiotu
		{
			get
			{
				return _fakturaProforma.Dokument.IDPodmiotu;
			}
		}

		#region Procedury prywatne

		/// <summary>
		/// Creates the NavBDMaterialy instance on first use and returns the same instance
		/// afterwards; OnBarCodeRead calls it twice per scan and gets one object.
		/// </summary>
		private NavBDMaterialy Materialy()
		{
			if (_materialy == null)
			{
				_materialy = new NavBDMaterialy(true, false);
			}

			return _materialy;
		}

		private void linkFirmaWlasna_LinkClicked(object sender, EventArgs e)
		{
			WybierzFirmeWlasna();
		}

		private void linkDrukarniaEtykiet_LinkClicked(object sender, EventArgs e)
		{
			// The schema editor opens only for users with print-edit access; otherwise the click
			// does nothing.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo("Wydruki.Edycja"))
			{
				// The combo's EditValue is converted with DataGettingHelper.ToInt to get the
				// schema ID to open.
				int schemaId = DataGettingHelper.ToInt(cbeDrukarnieEtykiet.EditValue);
				Drukarnia.EditSchema(this, schemaId);
			}
		}

		private void linkDrukarniaDokumentow_LinkClicked(object sender, EventArgs e)
		{
			if (CCommonSettings.CurrentUserProfile.HasAccessTo("Wydruki.Edycja"))
			{
				int schemaId = DataGettingHelper.ToInt(cbeDrukarniaForm.EditValue);
				Drukarnia.EditSchema(this, schemaId);
			}
		}

		private void linkZmienKontrahenta_LinkClicked(object sender, EventArgs e)
		{
			WybierzKontrahenta();
		}

		private void linkWyczyscNabywce_LinkClicked(object sender, EventArgs e)
		{
			// Clearing the buyer needs the same column-edit permission that enables
			// btnEdytujTowar.
			if (CCommonSettings.CurrentUserProfile.HasAccessTo("Zlecenia.EdycjaKolumn"))
			{
				WyczyscNabywce();
			}
		}

		private void linkWyczyscOdbiorce_LinkClicked(object sender, EventArgs e)
		{
			// Clears the recipient both in the document and in the memo, with IDOdbiorcy set to
			// null rather than zero, so the saved invoice and the screen stay consistent.
			_fakturaProforma.Dokument.OdbiorcaNazwa = string.Empty;
			_fakturaProforma.Dokument.OdbiorcaAdres = string.Empty;
			_fakturaProforma.Dokument.OdbiorcaNIP = string.Empty;
			_fakturaProforma.Dokument.IDOdbiorcy = null;
			memoOdbiorca.Text = string.Empty;
		}

		private void linkWystawWEtykieteZewnetrzna_LinkClicked(object sender, EventArgs e)
		{
			WystawWEtykiete(string.Empty);
		}

		private void linkWydrukujEtykiete_Click(object sender, EventArgs e)
		{
			// Preview prints from the in-memory _fakturaProforma, so it works before the first
			// save, unlike document printing below.
			using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
			{
				int schemaId = DataGettingHelper.ToInt(cbeDrukarnieEtykiet.EditValue);
				drukarnia.WydrukEtykiet(_fakturaProforma, Drukarnia.PrintAction.Wyswietl, schemaId);
			}
		}


		private void linkWydrukuj_LinkClicked(object sender, EventArgs e)
		{
			// Document printing looks the invoice up by DocumentID, which exists only after the
			// first save, so new documents are stopped here.
			if (IsDocumentNew)
			{
				DH.ShowInfo("Najpierw zapisz i ponownie wczytaj fakturę");
				return;
			}

			using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
			{
				int schemaId = DataGettingHelper.ToInt(cbeDrukarniaForm.EditValue);
				drukarnia.WydrukFakturaProforma(DocumentID, Drukarnia.PrintAction.Wyswietl, schemaId);
			}
		}

		private void chkIdenticalDate_CheckedChanged(object sender, System.EventArgs e)
		{
			// While checked, the sale date follows the date part of the issue date and cannot be
			// edited; dateWystawienia_EditValueChanged keeps copying it.
			if (chkIdenticalDate.Checked)
			{
				dateSprzedaz.DateTime = dateWystawienia.DateTime.Date;
				((RepositoryItemDateEdit)dateSprzedaz.Properties).ReadOnly = true;
			}
			else
			{
				((RepositoryItemDateEdit)dateSprzedaz.Properties).ReadOnly = false;
			}
		}

		private void txtWaluta_TextChanged(object sender, System.EventArgs e)
		{
			if (DuringDataLoading)
			{
				return;
			}

			// Recalculation starts only when the text is exactly three characters long, so partial
			// input such as "EU" is ignored. A failure to get the rate is caught and reported
			// instead of being thrown.
			if (txtWaluta.Text.Length == 3)
			{
				try
				{
					PrzeliczWalute();
				}
				catch (Exception)
				{
					DH.ShowInfo("Nie można pobrać kursu waluty");
				}
			}
		}

		private void txtKurs_TextChanged(object sender, System.EventArgs e)
		{
			if (DuringDataLoading)
			{
				return;
			}

			// Recalculation needs a rate date; with dateKursu empty, rate edits are only kept.
			if (dateKursu.EditValue != null)
			{
				PrzeliczWalute();
			}
		}

		private void radioGrupaRodzajKursu_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (DuringDataLoading)
			{
				return;
			}

			PrzeliczWalute();
		}

		/// <summary>
		/// After a user edit of the issue date, either the sale date follows it or the currency is
		/// recalculated. The payment date is then moved to issue date plus the day count, and the
		/// count is recomputed from the two dates.
		/// </summary>
		private void dateWystawienia_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!DuringDataLoading)
			{
				if (chkIdenticalDate.Checked)
				{
					dateSprzedaz.DateTime = dateWystawienia.DateTime.Date;
				}
				else
				{
					PrzeliczWalute();
				}

				// Example: with 14 days in spnPlatnoscDni, the payment date becomes the issue date
				// plus 14 days, and CalculatePaymentDays normally gives 14 back.
				int payDays = DataGettingHelper.ToInt((object)spnPlatnoscDni.EditValue);

				// The earliest allowed payment date is what GlobalHelper.MinDate returns for the
				// sale and issue dates.
				dateZaplaty.Properties.MinValue = GlobalHelper.MinDate(dateSprzedaz.DateTime.Date, dateWystawienia.DateTime.Date);
				dateZaplaty.DateTime = dateWystawienia.DateTime.Date.AddDays(payDays);

				CalculatePaymentDays(null, null);
			}

			// Runs even during data loading, so a loaded document also gets the right enabled
			// state.
			txtSplitPaymentYear.Enabled = dateWystawienia.DateTime.Year >= 2013;
		}

		/// <summary>
		/// Derives the day count as the whole-day difference between payment and issue dates,
		/// ignoring times of day. A payment date before the issue date gives a negative count. It
		/// is skipped while loading and while _changingDates is set.
		/// </summary>
		private void CalculatePaymentDays(object sender, EventArgs e)
		{
			if (!DuringDataLoading && !_changingDates)
			{
				var dateZaplaty = this.dateZaplaty.DateTime.Date;
				var dateWystawienia = this.dateWystawienia.DateTime.Date;

				spnPlatnoscDni.EditValue = (dateZaplaty - dateWystawienia).Days;
			}
		}
		
		private void frmEdycjaFakturyProforma_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing the form calls Zapisz.
			Zapisz();
		}

		private void tcEdycjaFaktury_Click(object sender, System.EventArgs e)
		{
			// The click shows the message only when the document is read-only; edits are not
			// blocked here.
			if (IsDocumentReadOnly)
			{
				DH.ShowInfo("Uwaga, ta faktura jest zaksięgowana!");
			}
		}

		private void chkZaplacono_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!DuringDataLoading)
			{
				// The flag makes the day count drive the date: without it, a handler calling
				// CalculatePaymentDays would recompute the count from the new date.
				_changingDates = true;
				dateZaplaty.DateTime = dateWystawienia.DateTime.Date.AddDays(DataGettingHelper.ToInt(spnPlatnoscDni.EditValue));
				_changingDates = false;
			}
		}

		private void _wycena_HistoriaCenKlikniete(object sender, HistoriaCenEventArgs e)
		{
			// Price history is looked up for the invoice's customer and the product name on the
			// clicked row.
			PokazHistorieCen(_fakturaProforma.Dokument.IDKontrahenta, e.WierszWyceny.NazwaTowaru, FHistoriaCen.Historia.Sprzedaz);
		}

		private void wycena_RowValueChanged(object sender, RowValueChangedEventArgs e)
		{
			PrzeliczWartoscFaktur();
		}

		private void wycena_NazwaTowaruZmieniona(object sender, ValueChangedEventArgs e)
		{
			if (DuringDataLoading) return;

			ZmianaZawartosciWyceny();
		}

		private void _wycena_WartoscZaplaconaByUserChanged(object sender, ValueChangedEventArgs e)
		{
			if (DuringDataLoading)
			{
				return;
			}

			PrzeliczWartoscFaktur();
		}

		private void wycena_RabatZmieniony(object sender, System.EventArgs e)
		{
			if (DuringDataLoading) return;

			PrzeliczWartoscFaktur();
		}

		/// <summary>
		/// The paid link is shown, and the paid value editable, only when the KP panel allows it;
		/// the two settings are always opposite.
		/// </summary>
		private void _wycena_WidocznyLinkZaplacono_SprawdzajPotrzebe(object sender, System.EventArgs e)
		{
			wycena.WidocznyLinkZaplacono = panelDokumentowKP.CanEditZaplacono;
			wycena.ZaplaconoTylkoDoOdczytu = !panelDokumentowKP.CanEditZaplacono;
		}

		private void wycena_ZaplaconoCalosc(object sender, System.EventArgs e)
		{
			// Sets the paid amount to the total of the linked KP documents.
			wycena.Zaplacono = panelDokumentowKP.SumaKPDoWyceny;
		}

		private void cbeFlags_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			ImageComboBoxItem item = (ImageComboBoxItem)e.Item;

			// Items whose description starts with "((p))" are drawn dim gray; the others keep the
			// default color.
			if (item.Description.StartsWith("((p))"))
			{
				e.Appearance.ForeColor = System.Drawing.Color.DimGray;
			}
		}

		private void cbeFlags_LinkClicked(object sender, EventArgs e)
		{
			OpenFlagsEditor();
		}

		private void textEdit2_KeyDown(object sender, KeyEventArgs e)
		{
			KeysHandlerHelper.HandleKey(e, ObsluzKlawiszWyceny);
		}

		private void txtNazwaNabywcy_KeyDown(object sender, KeyEventArgs e)
		{
			KeysHandlerHelper.HandleKey(e, WystawWEtykiete);
		}

		private void btnWybierzPrzedstawiciela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The representative picker is limited to the current customer; the choice comes back
			// through the WyborOsoby event while the dialog is open.
			using (FWyborPrzedstawiciela frmPrzedstawiciel = new FWyborPrzedstawiciela(_fakturaProforma.Dokument.IDKontrahenta))
			{
				frmPrzedstawiciel.WyborOsoby += frmPrzedstawiciel_WyborOsoby;
				frmPrzedstawiciel.ShowDialog();
			}
		}

		private void edProform_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			WybierzPracownika();
		}

		private void edProform_KeyDown(object sender, KeyEventArgs e)
		{
			// Consumes one key press after an automatic owner assignment, then clears the flag so
			// the next key opens the picker.
			if (_przypisanoAutomatycznieWlascicielaBD)
			{
				_przypisanoAutomatycznieWlascicielaBD = false;
				return;
			}

			// Tab and Escape pass through so the user can leave the field without opening the
			// employee picker; any other key opens it.
			if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Escape)
			{
				return;
			}

			WybierzPracownika();
		}


		private void frmListaKlientow_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
		{
			// Copies the chosen customer's print name, address and NIP into the document and the
			// buyer memo, then moves the pricing defaults (discount, VAT rate, price level,
			// calculation mode) and the JPK codes to that customer.
			_fakturaProforma.Dokument.IDKontrahenta = e.Kontrahent.Id;
			_fakturaProforma.Dokument.NabywcaNazwa = e.Kontrahent.DoDrukuNazwa;
			_fakturaProforma.Dokument.NabywcaAdres = e.Kontrahent.DoDrukuAdres;
			_fakturaProforma.Dokument.NabywcaNIP = e.Kontrahent.DoDrukuNip;
			memoNabywca.Text = Dokument_DaneDoDruku(_fakturaProforma.Dokument.NabywcaNazwa, _fakturaProforma.Dokument.NabywcaAdres, _fakturaProforma.Dokument.NabywcaNIP);
			wycena.Rabat = e.Kontrahent.Rabat;
			wycena.KontekstKontrahentGUID = e.Kontrahent.Guid;
			wycena.UstawDomyslnaStawkeVAT(e.Kontrahent.StawkaVAT);
			wycena.UstawDomyslnyPoziomCen(e.Kontrahent.CenaDomyslna);
			wycena.SposobLiczenia = PobierzSposobLiczenia(e.Kontrahent);
			edJpkKodProcedury.EditValue = e.Kontrahent.JpkKodyProcedur;

			linkPrzedstawiciel.Enabled = true;
			linkWyczyscPrzedstawiciela.Enabled = true;

			// Payment days and description come from the customer only for new documents, so
			// reassigning the customer on a saved invoice keeps its agreed terms.
			if (IsDocumentNew)
			{
				spnPlatnoscDni.EditValue = e.Kontrahent.PlatnoscDni;
				cbePlatnoscOpis.Text = e.Kontrahent.PlatnoscOpis;
			}

			// The customer's default bank account and cash desk are applied only when they are
			// found in the cache; if not, the current selection stays.
			IKontoBankowe newBankAccount = DatabaseCache.Cache.Konta.FirstOrDefault((konto) => konto.ID == e.Kontrahent.KontoDomyslne);

			if (newBankAccount != null)
			{
				this.WybierzKontoBankowe(newBankAccount);
			}

			IKasa cashDesk = DatabaseCache.Cache.Kasy.FirstOrDefault((kasa) => kasa.Id == e.Kontrahent.KasaDomyslna);

			if (cashDesk != null)
			{
				this.WybierzKase(cashDesk.Id);
			}

			this.PokazKomunikatFormyPlatnosci(e.Kontrahent);
			this.SprawdzRzetelnoscKontrahenta(e.Kontrahent);
		}

		#endregion

		protected override void DocumentSave()
		{
			// Totals are recalculated first so that the values written by ZapiszFakture match the
			// grid.
			PrzeliczWartoscFaktur();
			ZapiszFormyPlatnosci();
			ZapiszKontaObsoletKolumny();
			_fakturaProforma = FakturaProforma.ZapiszFakture(_fakturaProforma);

			// ZapiszFakture returned a new object, so the account and cash panel is pointed at the
			// saved Dokument.
			inicjalizatorKontaKasa.Dokument = _fakturaProforma.Dokument;

			if (IsDocumentNew)
			{
				// The database ID exists only after the first save; it is needed below for the
				// registry and for the back-links to the source orders.
				DocumentID = _fakturaProforma.Dokument.ID;
				IsDocumentNew = false;

				VirtualRegistry oRejestr = new VirtualRegistry(RegistryLocation.CurrentUser);

				try
				{
					// Remembers the number and account used for the user's next new invoice; the
					// registry object is disposed even if a write fails.
					oRejestr.SetBool(KluczParzystosc, true);
					oRejestr.SetString(KluczNumerFaktur, btnNumerFakturKoszt.Text.Trim());
					oRejestr.SetString(KluczNrRachunku, edInvoiceAccountNumber.Text);
				}
				finally
				{
					oRejestr.Dispose();
				}

				// Writes this proforma's ID into the external order it was priced from, using the
				// matching _id* field.
				if (_wyceniacZlecenieWykonania)
				{
					var navb = new NavBDZlecenia(true);

					try
					{
						navb.UstawNumerProformy(_idZlecZewn, DocumentID);
					}
					finally
					{
						navb.Dispose();
					}
				}
				if (_wyceniacPZamowieniePS)
				{
					var navb = new NavBDSklepPSZamowienia();
					try
					{
						navb.UstawNumerProformy(_idSklepPSZam, DocumentID);
					}
					finally
					{
						navb.Dispose();
					}
				}
				if (_wyceniacPZamowienieBL)
				{
					var navb = new NavBDSklepBLZamowienia();
					try
					{
						navb.UstawNumerProformy(idSklepBLZam, DocumentID);
					}
					finally
					{
						navb.Dispose();
					}
				}
			}

			// KP links are saved after the block above so that a new document already has its
			// DocumentID.
			panelDokumentowKP.ZapiszPowiazanieKP();

			// The stored payment state is updated only when the document is not already marked as
			// paid.
			if (!_fakturaProforma.Dokument.DokumentZaplacony)
			{
				FakturaProforma.UstawStanZaplaty(DocumentID);
			}
		}

		protected override void Inicjalizacja()
		{
			// The account and cash panel and the JPK procedure editor get callbacks that decide
			// what they show; a JPK change raises CustomFieldsRQChanged.
			inicjalizatorKontaKasa.Inicjalizuj(() => PokazKontaBezAutomatycznieDodawanych());
			inicjalizatorKontaKasa.SplitPaymentChanged += InicjalizatorKontaKasa_SplitPaymentChanged; 

			edJpkKodProcedury.Inicjalizuj(() => PokazProcedureSprzedazy());
			edJpkKodProcedury.EditValueChanged += CustomFieldsRQChanged;

			WczytajFlagi(cbeFlags, FStartup.FlagsUserSettings);
			WczytajWaluty(txtWaluta);
			WczytajFormyPlatnosci(cbePlatnoscOpis);
			WczytajKontaObsolet();
			
			txtKurs.EditValue = decimal.One;
			// The handler is attached before the dates are set, so setting the default issue date
			// below can raise it.
			dateWystawienia.EditValueChanged += DataWystawieniaZmieniona;
			dateWystawienia.DateTime = DateTime.Today;
			dateSprzedaz.DateTime = DateTime.Today;
			// The payment date defaults to the issue date plus 7 days, so the day count starts at
			// 7.
			dateZaplaty.DateTime = dateWystawienia.DateTime.Date.AddDays(7);
			spnPlatnoscDni.EditValue = (dateZaplaty.DateTime - dateWystawienia.DateTime).Days;
			chkIdenticalDate.Checked = true;

			chkDrukUwagiOpcje.Checked = CCommonSettings.DrukQR;

			chkDrukujSplitPayment.Checked = DataGettingHelper.ToBool(UstawieniaHelper.GetValue(KluczDrukSplitPayment, 0));

			memoTytul.Text = CCommonSettings.TytulDokumentuProforma;

			txtPrzedstawiciel.Text = UstawieniaHelper.GetString("EstymacjaKalkulacja.Przedstawiciel", "<Rejestr>");

			wycena.WartoscZaplaconaByUserChanged += _wycena_WartoscZaplaconaByUserChanged;
			// A full payment on the pricing grid goes through the discount handler, which
			// recalculates the totals.
			wycena.ZaplaconoCalosc += wycena_RabatZmieniony;

			wycena.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);
			wycena.SprawdzajBrakiMaterialu = false;
			wycena.HistoriaCenWidoczna = true;
			// A new invoice opens with one empty pricing row.
			wycena.DodajNowaPozycje();

			txtWaluta.Text = "PLN";
			txtWaluta.Enabled = true;

			rbtnFlagaProformy.Checked = false;
			rbtnFlagaProformyPS.Checked = false;
			rgNieOplacaProformyEnum.Checked = false;
			chkNieOplacaProformyPoterminie.Checked = false;
			chkWystawiajProformeZPlatnosciaPoterminie.Checked = false;

			txtKomWewnetrzny.Text = string.Empty;
			txtKomSpecjalny.Text = string.Empty;

			dateWystZwrotu.DateTime = DateTime.Now;
			dateWyczerpWyp.DateTime = DateTime.Now;

			cbeFlags.EditValue = CCommonSettings.DomyslnaFlaga;

			// Restores the saved window position before the grid loads its column settings.
			RegistryHelper.FormPositionRestore(this, "FEdycjaFakturyProforma", null);

			wycena.LoadSettings(WycenaSettingsName);

			// These buttons are disabled rather than hidden when the user lacks access.
			btnEdytujTowar.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Zlecenia.EdycjaKolumn");
			btnEdytujKontrahenta.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("KartaKontrahenta");
			btnEdytujWydruk.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Wydruki.Edycja");

			tcEdycjaFaktury.SelectedPageChanged += tcEdycjaFaktury_SelectedPageChanged;

			idNotyfikacji = AddActionButton("Notyfikacja", WyslijNotyfikacje, new System.Drawing.Size(95, 25), true);
			idMsgBoxNotyfikacji = AddActionButton("Komunikat", PokazKomunikatNotyfikacji, new System.Drawing.Size(95, 25), true);
		}

		protected override bool IsFormValid()
		{
			// Checks run in order and stop at the first failure; the customer checks switch to the
			// main tab first so the problem is in view.
			if (_fakturaProforma.Dokument.IDKontrahenta <= 0)
			{
				tcEdycjaFaktury.SelectedTabPage = tpEdycja;
				DH.ShowWarning("Najpierw wybierz kontrahenta");
				return false;
			}

			if (IsDocumentNew && KontrahenciHelper.Kontrahent(_fakturaProforma.Dokument.IDKontrahenta, false).Zablokowany)
			{
				tcEdycjaFaktury.SelectedTabPage = tpEdycja;
				DH.ShowWarning("Wybrany kontrahent jest zablokowany. Odblokuj go najpierw w karcie lub wybierz innego");
				return false;
			}
			else if ((decimal)CCommonSettings.MaxWartoscFaktury < wycena.Wycena.SumaBruttoPoRabacie)
			{
				DH.ShowWarning(String.Format("Wartość faktury przekracza {0} zł.\n" +
					"Możesz ustawić inną maksymalną wartość w ustawieniach dokumentów.\nAktualnie wynosi {1} zł.", (wycena.Wycena.SumaBruttoPoRabacie).ToString(FormatStrings.decimal2), CCommonSettings.MaxWartoscFaktury.ToString(FormatStrings.decimal2)));
				return false;
			}

			// A duplicate manual number for the same company is only a question; answering yes
			// lets the duplicate be saved.
			if (IsDocumentNew && ucNumerFaktury.NumerReczny && ProformyHelper.IstniejeNumer(_fakturaProforma.Dokument.IDPodmiotu, ucNumerFaktury.NumerDokumentu))
			{
				if (DH.ShowYesNoQuestion("Podany numer proformy już istnieje. Kontynuować i zezwolić na powtórzenie numeru?") == DialogResult.No)
				{
					return false;
				}
			}

			// Without KNF access, saving is refused while the pricing would update new products.
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo("KNF") && wycena.AktualizujNoweTowary)
			{
				DH.ShowWarning("Nie masz upranień do zmiany kontrahenta na wycenie.");
				return false;
			}

			return true;
		}

		protected override void OnBarCodeRead(string barCode)
		{
			System.Media.SystemSounds.Beep.Play();
			tcEdycjaFaktury.SelectedTabPage = tpWycena;

			// A known EAN with exactly one match adds that product directly. Any other row count,
			// including zero, opens the selection dialog, and an unknown EAN opens a new product
			// editor prefilled with the code.
			if (Materialy().Exists("EAN", barCode))
			{
				DataTable materialy = Materialy().DajMaterialyWedlugEAN(barCode);

				if (materialy.Rows.Count == 1)
				{
					Towar towar = Towar.WczytajTowar(DataGettingHelper.ToInt(materialy.Rows[0]["ID"]));
					DodajTowar(towar.Dokument);
				}
				else
				{
					using (FWyborTowarow frmWyborTowarow = new FWyborTowarow(materialy))
					{
						frmWyborTowarow.WyborMaterialow += frmWyborTowarow_WyborMaterialow;
						frmWyborTowarow.ShowDialog(this);
					}
				}
			}
			else
			{
				using (FEdycjaTowaru frmEdycjaTowaru = new FEdycjaTowaru())
				{
					frmEdycjaTowaru.NowyIndeksTowaru(barCode);

					if (frmEdycjaTowaru.ShowDialog() == DialogResult.OK)
					{
						DodajTowar(frmEdycjaTowaru.Material);
					}
				}
			}

			// Focus goes back to the selected page, which is the pricing tab unless a dialog
			// changed it.
			tcEdycjaFaktury.SelectedTabPage.Focus();
		}

		protected override void OnDocumentEdit(int documentId)
		{
			DocumentID = documentId;
			// The panel must get the loaded Dokument before the header and pricing are filled.
			_fakturaProforma = FakturaProforma.WczytajFakture(documentId);
			inicjalizatorKontaKasa.Dokument = _fakturaProforma.Dokument;

			WczytajNaglowek();
			WczytajWycene();
			WczytajPlatnosci();
			ZmianaZawartosciWyceny();
			OpenFlagsEditor();

			// The KP panel is set up last, after the pricing and currency controls hold the loaded
			// values it reads.
			panelDokumentowKP.Inicjalizuj(PobierzDokument, new InicjalizatorKPDoPaneluWyceny(wycena, txtWaluta));

			linkWyczyscPrzedstawiciela.Enabled = true;
			linkPrzedstawiciel.Enabled = true;
		}
	}
}
