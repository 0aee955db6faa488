/*
 * Edits one WZ issue document. A DokumentWZ is loaded, copied, created or passed in, its header
 * values are pushed into the controls, and its Pozycje list is bound to the grid. Rows come from
 * the material selection dialog or from scanned barcodes, and every edit recomputes totals through
 * PrzeliczWartosci. Shared state is the Dokument, the m_AllOk flag, the m_Wczytywanie load guard
 * and a cache of stock-check results keyed by date, warehouse, material and quantity. One of
 * OnDocumentEdit, OnDocumentNew, Kopiuj or Nowy must run first: each sets m_FormReady and
 * Dokument, and most handlers read Dokument without a null check. On save,
 * UaktualnijWartosciDokumentu copies the control values back before DokumentWZ.Zapisz runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries;
using static DatabaseLibraries.CBDStanyMagazynowe;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DialogsCommon;
using FormEditCommon.Helpers;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;
using Wydruki;

namespace FormEditCommon
{
	public partial class FDocWZ : FDokumentWydania, IEdycjaWZ, IShowableDialog, IRefreshCustomFieldsForm
	{
		#region fields

		/// <summary>
		/// Value of ISzablonWydruku.Typ that selects label templates for F_SzablonEtykiet in
		/// WypelnijSzablonyWydruku.
		/// </summary>
		private const string TYP_SZABLONU_ETYKIET = "ETYKIETY";
		/// <summary>
		/// Column name handed to NavMaterialy.Exists when a scanned code is looked up in
		/// DodajTowarWedlugKodu.
		/// </summary>
		private const string KOLUMNA_KOD_EAN = "EAN";
		/// <summary>
		/// Put before the receiver's tax id by FormatujNip, and only when that id is non-empty.
		/// </summary>
		private const string PREFIKS_NIP = "NIP: ";
		/// <summary>
		/// The window title is this prefix followed by the document's NumerWlasny, set in
		/// WypelnijFormularz.
		/// </summary>
		private const string PREFIKS_TYTULU = "Dokument WZ ";

		/// <summary>
		/// Form_KeyDown feeds it every key press. Only the code types enabled in settings are
		/// registered, and each one routes to DodajTowarWedlugKodu.
		/// </summary>
		private readonly BarCodeResolver m_BarCodeResolver;
		/// <summary>
		/// Set to true by each of the four entry points. Until then WybierzProdukty and UsunPozycje
		/// return at once, so keyboard shortcuts pressed before a document is loaded do nothing.
		/// </summary>
		private bool m_FormReady;
		private NavBDMaterialy m_NavBDMaterialy;
		/// <summary>
		/// Recomputed from scratch by ZakresWartosci. It is false when some material group lacks
		/// stock and is not a production item, and IsFormValid then asks the user to confirm before
		/// saving.
		/// </summary>
		private bool m_AllOk;
		/// <summary>
		/// True only while WypelnijFormularz pushes document values into controls.
		/// F_LiczOdCenBrutto_SelectedIndexChanged checks it so that loading does not write back to
		/// every row and recalculate halfway through.
		/// </summary>
		private bool m_Wczytywanie;
		/// <summary>
		/// Stock results per date, warehouse, material and quantity. Entries are added or
		/// overwritten but never removed. Lookups build a new DataIdIlosc each time, so they depend
		/// on the key type comparing by those four values.
		/// </summary>
		private Dictionary<DataIdIlosc, bool> m_ProductsOnStockCheckDictionary;
		/// <summary>
		/// Set only in WybranyKontrahent and passed to the material selection dialog in
		/// WybierzProdukty.
		/// </summary>
		private Guid? m_WybranyKontrahentGuid;
		/// <summary>
		/// Built by WczytajPolaDodatkowe. It is read on save by UaktualnijWartosciDokumentu and
		/// refilled after imports and copies.
		/// </summary>
		private Dictionary<string, CustomField> m_CustomFields;
		private DokumentWZ m_Dokument;
		/// <summary>
		/// Background for quantity cells whose cached stock check came out false.
		/// </summary>
		private readonly Color m_ErrorColor = Color.FromArgb(255, 194, 186);

		#endregion fields

		public FDocWZ()
		{
			// The order matters: controls must exist before the mask and the combos are set.
			// KeyPreview lets the form see keys before the focused control does, which barcode
			// scanning and the shortcuts need.
			InitializeComponent();
			KeyPreview = true;
			KeyDown += Form_KeyDown;
			// The quantity editor uses the configured number of decimals; for example, a setting
			// of 3 gives the mask "n3".
			repIlosc.Mask.EditMask = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);

			if (!DesignMode)
			{
				// The combos are filled from the database cache only at run time, not in the
				// designer.
				WypelnijSzablonyWydruku();
				PopulateMagazyny(F_Magazyn);
				WczytajKodyGTU();
				PopulateWaluty(F_Waluta);
				WczytajFlagi(f_Flaga, CDokument.CDOKUMENT_PZWZ);
			}

			// Each code type is registered only when its setting is on. With all four off,
			// scanning never adds rows.
			m_BarCodeResolver = new BarCodeResolver((IMainForm)null);

			if (CCommonSettings.BarCodeEnabledUPC)
				m_BarCodeResolver.RegisterForCode(BarCodeType.UPC, DodajTowarWedlugKodu, null);

			if (CCommonSettings.BarCodeEnabledEAN8)
				m_BarCodeResolver.RegisterForCode(BarCodeType.EAN8, DodajTowarWedlugKodu, null);

			if (CCommonSettings.BarCodeEnabledEAN13)
				m_BarCodeResolver.RegisterForCode(BarCodeType.EAN13, DodajTowarWedlugKodu, null);

			if (CCommonSettings.BarCodeEnabledCode128)
				m_BarCodeResolver.RegisterForCode(BarCodeType.CODE128, DodajTowarWedlugKodu, null);

			if (!DesignMode)
			{
				// These buttons are enabled by access keys from the user profile. UstawUprawnienia
				// sets btnDrukujWZ again when a document is opened.
				btnHistoriaCen.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(IPlikiWydrukowKeys.WIDOK_CEN);
				btnDrukujWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("wydrukietykiet");
			}
		}

		private NavBDMaterialy NavMaterialy
		{
			// Created lazily on the first barcode lookup, so forms that never scan do not build
			// it.
			get
			{
				if (m_NavBDMaterialy == null)
					m_NavBDMaterialy = new NavBDMaterialy(true, false);

				return m_NavBDMaterialy;
			}
		}

		/// <summary>
		/// The base class reads the picker rather than the stored document date, so unsaved edits
		/// are included in its checks.
		/// </summary>
		protected override DateTime DataWydania
		{
			get { return dtPicker1.DateTime; }
		}

		public DokumentWZ Dokument
		{
			get { return m_Dokument; }
			set { m_Dokument = value; }
		}

		protected override int IdMagazynu
		{
			// The value 1 is passed as the fallback, which matches the designer's only default
			// warehouse item.
			get { return F_Magazyn.EditValue.ToInt(1); }
		}

		protected override IEnumerable<IWierszPrzeliczalny> Pozycje
		{
			get { return Dokument.Pozycje; }
		}

		/// <summary>
		/// The base class checks for shortages only on new documents.
		/// </summary>
		protected override bool SprawdzajBrakiTowaru
		{
			get { return IsDocumentNew; }
		}

		/// <summary>
		/// Wyniki sprawdzenia, czy dana ilość towaru jest na stanie
		/// </summary>
		private Dictionary<DataIdIlosc, bool> ProductsOnStockCheckDictionary
		{
			// Created on first use by any of the stock-check methods or by the cell drawing.
			get
			{
				if (m_ProductsOnStockCheckDictionary == null)
					m_ProductsOnStockCheckDictionary = new Dictionary<DataIdIlosc, bool>();

				return m_ProductsOnStockCheckDictionary;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed before the base form is disposed.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void btnWybierzProdukty_Click(object sender, EventArgs e)
		{
			WybierzProdukty();
		}

		private void btnAnuluj_Click(object sender, EventArgs e)
		{
			CommandCancel();
		}

		private void btnUsunPozycje_Click(object sender, EventArgs e)
		{
			UsunPozycje();
		}

		/// <summary>
		/// Without schema access the click does nothing and shows no message.
		/// </summary>
		private void btnUstawSzablonWydrukuEtykiet_Click(object sender, EventArgs e)
		{
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(LoggedUserProfile.ACCESS_TO_SCHEMA))
			{
				int templateId = F_SzablonEtykiet.EditValue.ToInt();
				Drukarnia.EditSchema(this, templateId);
			}
		}

		private void btnUstawSzablonWydruku_Click(object sender, EventArgs e)
		{
			if (CCommonSettings.CurrentUserProfile.HasAccessTo(LoggedUserProfile.ACCESS_TO_SCHEMA))
			{
				int templateId = F_SzablonWydruku.EditValue.ToInt();
				Drukarnia.EditSchema(this, templateId);
			}
		}

		/// <summary>
		/// Shows the general delivery price history, not the history for one row. The access check
		/// is repeated here even though the button is already disabled without it.
		/// </summary>
		private void btnHistoriaCen_Click(object sender, EventArgs e)
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo(IPlikiWydrukowKeys.WIDOK_CEN))
				return;

			using (FHistoriaCen f = new FHistoriaCen())
			{
				f.PokazHistorie(FHistoriaCen.Historia.Dostawa);
				f.ShowDialog(this);
			}
		}

		private void btnWybierzKontrahenta_Click(object sender, EventArgs e)
		{
			WybierzKontrahenta();
		}

		/// <summary>
		/// Clears the receiver with no confirmation. The id and the displayed text are reset
		/// together.
		/// </summary>
		private void btnUsunOdbiorce_Click(object sender, EventArgs e)
		{
			Dokument.Dokument.IDOdbiorcy = null;
			F_KontrahentOdbAdres.Text = string.Empty;
		}

		private void btnWybierzOdbiorce_Click(object sender, EventArgs e)
		{
			WybierzOdbiorce(string.Empty);
		}

		/// <summary>
		/// Undoes the read-only settings applied by WypelnijFormularz. The button then disables
		/// itself, but the read-only banner stays visible.
		/// </summary>
		private void btnOdblokuj_Click(object sender, EventArgs e)
		{
			WidokPozycjiView.OptionsBehavior.ReadOnly = false;
			F_BruttoSuma5.Enabled = true;
			F_NettoSuma5.Enabled = true;
			btnWybierzProdukty.Enabled = true;
			btnUsunPozycje.Enabled = true;
			btnOdblokuj.Enabled = false;
		}

		private void btnWybierzPracownika_Click(object sender, EventArgs e)
		{
			WybierzPracownika();
		}

		/// <summary>
		/// Prints from the in-memory Dokument, so labels can be previewed before saving, unlike
		/// btnDrukujWZ_Click.
		/// </summary>
		private void btnDrukujEtykiety_Click(object sender, EventArgs e)
		{
			using (Drukarnia drukowanie = new Drukarnia(WaitMessage.Show))
			{
				int templateId = F_SzablonEtykiet.EditValue.ToInt();
				drukowanie.WydrukEtykiet(Dokument, Drukarnia.PrintAction.Preview, templateId);
			}
		}

		private void btnDrukujWZ_Click(object sender, EventArgs e)
		{
			// A new document has no Id yet, so Id.Value below would fail. The user is told
			// instead.
			if (IsDocumentNew)
			{
				DH.ShowInfo(CMsgWarning.CW_Nie_mozna_wydrukowac_nieistniejacego_dokumentu);
				return;
			}

			using (Drukarnia drukowanie = new Drukarnia(WaitMessage.Show))
			{
				int templateId = F_SzablonWydruku.EditValue.ToInt();
				drukowanie.WydrukWZ(Dokument.Dokument.Id.Value, Drukarnia.PrintAction.Preview, templateId);
			}
		}

		private void btnZapisz_Click(object sender, EventArgs e)
		{
			CommandSave();
		}

		/// <summary>
		/// Ignored during loading. Otherwise it copies the chosen mode to every row, recalculates,
		/// and mirrors the totals into the read-only boxes, much like PrzeliczWartosci.
		/// </summary>
		private void F_LiczOdCenBrutto_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_Wczytywanie)
			{
				Dokument.Dokument.LiczOdCenBrutto = F_LiczOdCenBrutto.EditValue.ToBool(false);

				foreach (PozycjaWZ pozycja in Dokument.Pozycje)
				{
					pozycja.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
				}

				Dokument.PrzeliczDokument();
				F_NettoSuma5.EditValue = Dokument.Dokument.WartoscNetto;
				F_BruttoSuma5.EditValue = Dokument.Dokument.WartoscBrutto;
				WidokPozycjiView.RefreshData();
			}
		}

		/// <summary>
		/// A new date changes every stock key. OdswiezStany re-queries all material groups first,
		/// so that ZakresWartosci then finds fresh entries.
		/// </summary>
		private void dtPicker1_EditValueChanged(object sender, EventArgs e)
		{
			OdswiezStany();
			ZakresWartosci();
		}

		private void GridViewPozWZ_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Only the product and the quantity affect stock, so the shortage check runs for those
			// two columns alone.
			if (e.Column == colNazwaTowaru || e.Column == col_Obliczenia_Ilosc)
				SprawdzBrakiTowaru();

			if (e.Column == colNazwaTowaru ||
			    e.Column == col_Obliczenia_Ilosc ||
			    e.Column == col_Obliczenia_CenaJednNetto ||
			    e.Column == col_Obliczenia_CenaJednBrutto ||
			    e.Column == col_Obliczenia_VAT ||
			    e.Column == col_Obliczenia_Rabat)
			{
				// Any column that affects prices updates the stock banner first and then the
				// totals.
				ZakresWartosci();
				PrzeliczWartosci();
			}
		}

		/// <summary>
		/// Colours only the quantity column. The cache lookup uses this row's own quantity with the
		/// current date and warehouse, and colours the cell only when an entry exists and is false.
		/// The production colour is applied second, so it wins when both apply.
		/// </summary>
		private void GridViewPozWZ_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column == col_Obliczenia_Ilosc)
			{
				IWierszPrzeliczalny row = WidokPozycjiView.GetRow(e.RowHandle) as IWierszPrzeliczalny;

				if (row != null)
				{
					int idMagazynu = F_Magazyn.EditValue.ToInt();
					DataIdIlosc obiektSprawdzajacy = new DataIdIlosc(dtPicker1.DateTime.Date, idMagazynu,
						row.IdMaterialu.Value, row.Ilosc);

					if (ProductsOnStockCheckDictionary.ContainsKey(obiektSprawdzajacy) &&
					    !ProductsOnStockCheckDictionary[obiektSprawdzajacy])
					{
						e.Appearance.BackColor = m_ErrorColor;
						e.Appearance.Options.UseBackColor = true;
						e.Appearance.Options.UseForeColor = true;
					}

					if (TowarDoProdukcji(row.IdMaterialu))
					{
						e.Appearance.BackColor = m_ProduceColor;
						e.Appearance.Options.UseBackColor = true;
						e.Appearance.Options.UseForeColor = true;
					}
				}
			}
		}

		/// <summary>
		/// VAT is an unbound string column (VATTekst), so the grid asks for its value here, and the
		/// base class fills it.
		/// </summary>
		private void GridViewPozWZ_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column == col_Obliczenia_VAT)
			{
				HandleVATColumnData(e);
			}
		}

		/// <summary>
		/// Saves the grid column layout under the same key that OnLoad restores.
		/// </summary>
		private void FDocWZ_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridLayoutHelper.StoreLayout(WidokPozycjiView, GridLayoutHelper.POZYCJE_WZ);
		}

		private void repHistoriaCen_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Takes the focused row. The history is filtered by contractor when one has been
			// chosen (IDKontrahenta > 0); otherwise only by product name.
			PozycjaMagazynowaBase pozycja = WidokPozycjiView.GetRow(WidokPozycjiView.FocusedRowHandle) as PozycjaMagazynowaBase;

			using (FHistoriaCen f = new FHistoriaCen())
			{
				if (Dokument.Dokument.IDKontrahenta > 0)
					f.PokazHistorie(Dokument.Dokument.IDKontrahenta, pozycja.NazwaTowaru, FHistoriaCen.Historia.Dostawa);
				else
					f.PokazHistorie(pozycja.NazwaTowaru, FHistoriaCen.Historia.Dostawa);

				f.ShowDialog(this);
			}
		}

		/// <summary>
		/// Tag keeps the last chosen address, so that cancelling a later selection in
		/// WybierzKontrahenta can restore it. F_Odebral is set to the contractor's contact name
		/// here.
		/// </summary>
		private void WybranyKontrahent(object sender, WyborKontrahentaEventArgs e)
		{
			Dokument.Dokument.IDKontrahenta = e.Kontrahent.Id;
			m_WybranyKontrahentGuid = e.Kontrahent.Guid;
			F_Odebral.Text = e.Kontrahent.ImieNazwisko;
			F_KontrahentAdres.Text = e.Kontrahent.PelnyAdresFirmy;
			F_KontrahentAdres.Tag = F_KontrahentAdres.Text;
		}

		/// <summary>
		/// Shows the receiver's print name, address and tax id through FormatujOdbiorce.
		/// </summary>
		private void WybranyOdbiorca(object sender, WyborKontrahentaEventArgs e)
		{
			Dokument.Dokument.IDOdbiorcy = e.Kontrahent.Id;
			F_KontrahentOdbAdres.Text = FormatujOdbiorce(e.Kontrahent.DoDrukuNazwa, e.Kontrahent.DoDrukuAdres, e.Kontrahent.DoDrukuNip);
		}

		/// <summary>
		/// Uses the price entry whose price type is the material's default. If there is none, it
		/// falls back to the material's own sales prices, then builds a one-unit row and passes it
		/// to DodajPozycje.
		/// </summary>
		private void WybraneMaterialy(object sender, WyborMaterialuEventArgs e)
		{
			CenaTowaru cena = e.Material.Ceny.FirstOrDefault(c => c.IDRodzajCeny == e.Material.IdDomyslnyRodzajCeny);

			PozycjaMagazynowaBase pozycja = new PozycjaMagazynowaBase()
			{
				IdDostawcy = e.Material.IdDostawcy,
				IdMaterialu = e.Material.Id,
				NazwaTowaru = e.Material.Nazwa,
				Format = e.Material.Format,
				Jednostka = e.Material.Jednostka,
				KodTowaru = e.Material.OznaczenieKodowe,
				KodGTU = e.Material.KodGTU,
				KodPKWiU = e.Material.KodPKWiU,
				KodCN = e.Material.KodCN,
				Ilosc = 1,
				CenaNetto = cena != null ? cena.Netto : e.Material.CenaSprzedazyNetto,
				VAT = cena != null ? cena.StawkaVat : e.Material.CenaSprzedazyVat,
				CenaBrutto = cena != null ? cena.Brutto : e.Material.CenaSprzedazyBrutto,
				LiczOdCenBrutto = e.Material.LiczOdCenBrutto,
			};

			DodajPozycje(pozycja);
		}

		/// <summary>
		/// As with the contractor, Tag stores the accepted name for restoring on cancel.
		/// </summary>
		private void WybranyPracownik(object sender, WyborPracownikaEventArgs e)
		{
			Dokument.Dokument.IDPracownika = e.Pracownik.Id;
			F_Wystawil.Text = e.Pracownik.ImieNazwisko;
			F_Wystawil.Tag = F_Wystawil.Text;
		}

		protected override IAuditableDocument GetAuditableDocument()
		{
			return Dokument;
		}

		/// <summary>
		/// Runs three checks in order. A contractor is required only for new documents. Warehouse
		/// access is checked with the warehouse Guid as 32 uppercase hex digits, and the check is
		/// skipped when the warehouse is not in the cache. Finally, any shortage needs a Yes answer
		/// to go on.
		/// </summary>
		protected override bool IsFormValid()
		{
			if (IsDocumentNew && Dokument.Dokument.IDKontrahenta <= 0)
			{
				tabPages.SelectedTabPage = tpDokument;
				DH.ShowWarning(CMsgInfo.CI_Nie_wybrano_kontrahenta);
				return false;
			}

			int idMagazynu = F_Magazyn.EditValue.ToInt();
			IMagazyn magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == idMagazynu);

			if (magazyn != null)
			{
				if (!CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString("N").ToUpper()))
				{
					DH.ShowInfo(CMsgInfo.CI_Nie_masz_dostepu_do_uprawnienia + magazyn.Nazwa + " .");
					return false;
				}
			}

			if (!m_AllOk && DH.ShowQuestion(CMessage.M_Produkt_nie_ma_na_stanie) != DialogResult.Yes)
				return false;

			return true;
		}

		protected override void DocumentSave()
		{
			// Control values must reach the document before anything else reads it.
			UaktualnijWartosciDokumentu();

			if (IsDocumentNew)
			{
				// Only for new documents, and before saving: ProdukujBrakujaceTowary is called for
				// the rows, warehouse and date.
				ProdukcjaTowarowHelper.ProdukujBrakujaceTowary(Dokument.Pozycje, Dokument.Dokument.IDMagazynu, Dokument.Dokument.Data);
			}

			// Zapisz returns the document, which replaces the current one, and stock levels are
			// then refreshed.
			Dokument = DokumentWZ.Zapisz(Dokument);
			StanyMagazynu.AktualizacjaStanow();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Restored after base.OnLoad, using the key that FDocWZ_FormClosing writes.
			GridLayoutHelper.RestoreLayout(WidokPozycjiView, GridLayoutHelper.POZYCJE_WZ, null);
		}

		protected override void OnDocumentEdit(int documentId)
		{
			// m_FormReady is set before loading so that handlers fired during WypelnijFormularz
			// are not blocked. The read-only banner and the unlock button follow the same document
			// flag.
			UstawUprawnienia();
			m_FormReady = true;
			Dokument = DokumentWZ.WczytajDokument(documentId);
			WypelnijFormularz();
			WczytajPolaDodatkowe();
			lblTylkoDoOdczytu.Visible = Dokument.Dokument.TylkoDoOdczytu;
			btnOdblokuj.Visible = Dokument.Dokument.TylkoDoOdczytu;
		}

		protected override void OnDocumentNew()
		{
			// The warehouse is taken from the combo's current value. Dates and creator are set
			// before WypelnijFormularz pulls them back into the controls.
			UstawUprawnienia();
			m_FormReady = true;
			Dokument = new DokumentWZ();
			Dokument.Dokument.IDMagazynu = F_Magazyn.EditValue.ToInt();
			Dokument.Dokument.Data = DateTime.Today;
			Dokument.Dokument.DataUtworzenia = DateTime.Today;
			Dokument.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
			Dokument.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
			Dokument.Dokument.LiczOdCenBrutto = CCommonSettings.LiczOdCenBrutto;
			Dokument.Dokument.DCDate = DateTime.Now;
			Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			WypelnijFormularz();
			WczytajPolaDodatkowe();
			Text = CMsgInfo.CI_WZ_new_title;
		}

		private void UstawUprawnienia()
		{
			btnDrukujWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("wydrukietykiet");
			btnUstawSzablonWydruku.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(LoggedUserProfile.ACCESS_TO_SCHEMA);
		}

		/// <summary>
		/// Loads the document by id, shows the form modally and disposes it when the dialog closes.
		/// </summary>
		public static DialogResult EditDocument(int idDokumentu)
		{
			using (FDocWZ f = new FDocWZ())
			{
				f.DocumentEdit(idDokumentu);
				return f.ShowDialog();
			}
		}

		/// <summary>
		/// Passes -1 as the template id to WydrukWZ, unlike btnDrukujWZ_Click, which passes the
		/// chosen template.
		/// </summary>
		public static void PrintDocument(int idDokumentu)
		{
			using (Drukarnia doc = new Drukarnia(WaitMessage.Show))
			{
				doc.WydrukWZ(idDokumentu, Drukarnia.PrintAction.Preview, -1);
			}
		}

		/// <summary>
		/// Imports first and then refills m_CustomFields, so the dictionary matches the imported
		/// values.
		/// </summary>
		public void ImportCustomFieldsFromTowar(Towar towar)
		{
			DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom<CDokumentPZWZ>(Dokument, PolaDodatkoweTypDokumentu.Towar, ((IDokument)towar.Dokument).Guid);
			DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CDokumentPZWZ>(Dokument, m_CustomFields);
		}

		public void ImportCustomFieldsFromZamowienie(ZamowienieTowaru zamowienie)
		{
			DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom<CDokumentPZWZ>(Dokument, PolaDodatkoweTypDokumentu.ZamowienieTowaru, zamowienie.Dokument.Guid);
			DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CDokumentPZWZ>(Dokument, m_CustomFields);
		}

		/// <summary>
		/// Loads an existing WZ and turns it into a new one. Custom fields are copied while the
		/// original Guid is still in place. A new Guid and a null Id then make saving and printing
		/// treat it as new, links to other documents are cleared, dates, number and creator are
		/// reset, and every row gets a new Guid.
		/// </summary>
		public void Kopiuj(int idWZ)
		{
			UstawUprawnienia();
			IsDocumentNew = true;
			m_FormReady = true;
			Dokument = DokumentWZ.WczytajDokument(idWZ);
			WczytajPolaDodatkowe();
			KopiujPolaDodatkowe(Dokument);
			Dokument.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
			Dokument.Dokument.Id = null;

			// Ukrycie powiązanych dokumentów
			Dokument.Dokument.DoFaktury = null;
			Dokument.Dokument.DoFakturyKoncowej = null;
			Dokument.Dokument.DoFakturyMarza = null;
			Dokument.Dokument.DoFakturyRR = null;
			Dokument.Dokument.DoFakturyZakupu = null;
			Dokument.Dokument.DoKorektyFakturySprzedazy = null;
			Dokument.Dokument.DoKorektyFakturyZakupu = null;
			Dokument.Dokument.DoParagonu = null;
			Dokument.Dokument.DoRachunku = null;
			Dokument.Dokument.DoZlecenia = null;

			// Resetowanie dat
			Dokument.Dokument.Data = DateTime.Today;
			Dokument.Dokument.DataUtworzenia = DateTime.Today;
			Dokument.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
			Dokument.Dokument.NumerWlasny = string.Empty;

			// Dane utworzenia
			Dokument.Dokument.DCDate = DateTime.Now;
			Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;

			foreach (PozycjaWZ position in Dokument.Pozycje)
			{
				position.Guid = Guid.NewGuid().ToString("N").ToUpper();
			}

			WypelnijFormularz();
			Text = CMsgInfo.CI_WZ_new_title;
		}

		/// <summary>
		/// Takes a document the caller has prepared and overwrites only its template, flag and
		/// creation fields. ZakresWartosci runs again at the end, so the banner is refreshed even
		/// for a document marked read-only.
		/// </summary>
		public void Nowy(DokumentWZ dokument)
		{
			UstawUprawnienia();
			IsDocumentNew = true;
			m_FormReady = true;
			Dokument = dokument;
			Dokument.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
			Dokument.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;
			Dokument.Dokument.DCDate = DateTime.Now;
			Dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			Dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			WypelnijFormularz();
			WczytajPolaDodatkowe();
			Text = CMsgInfo.CI_WZ_new_title;
			ZakresWartosci();
		}

		public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
		{
			// Builds the custom field controls into tabPages for this document.
			PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields<CDokumentPZWZ>(definition, tabPages, Dokument, customFields);
		}

		/// <summary>
		/// A known EAN loads the product and adds one row. An unknown code opens the product editor
		/// pre-filled with it, and a row is added only when the editor returns OK.
		/// </summary>
		private void DodajTowarWedlugKodu(string kod)
		{
			if (NavMaterialy.Exists(KOLUMNA_KOD_EAN, kod))
			{
				Towar towar = Towar.WczytajTowar(NavMaterialy.DajMaterialWedlugEAN(kod).Id);
				DodajPozycje(towar.Dokument);
				return;
			}

			using (FEdycjaTowaru f = new FEdycjaTowaru())
			{
				f.NowyIndeksTowaru(kod);

				if (f.ShowDialog() == DialogResult.OK)
				{
					DodajPozycje(f.Material);
				}
			}
		}

		private void WybierzProdukty()
		{
			// The warehouse access check is the same as in IsFormValid. Each selection the dialog
			// raises adds one row through WybraneMaterialy.
			if (!m_FormReady)
				return;

			int idMagazynu = F_Magazyn.EditValue.ToInt();
			IMagazyn magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == idMagazynu);

			if (magazyn != null)
			{
				if (!CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString("N").ToUpper()))
				{
					DH.ShowInfo(CMsgInfo.CI_Nie_masz_dostepu_do_uprawnienia + magazyn.Nazwa + " .");
					return;
				}
			}

			using (FWyborWieleMaterialow drugi = new FWyborWieleMaterialow(idMagazynu, (IRodzajCeny)null, m_WybranyKontrahentGuid))
			{
				drugi.WyborMaterialu += WybraneMaterialy;
				drugi.ShowDialog();
			}
		}

		private void UsunPozycje()
		{
			if (!m_FormReady)
				return;

			// FocusedRowHandle is negative when no data row is focused, and then nothing is
			// deleted. Totals are recalculated either way.
			if (WidokPozycjiView.FocusedRowHandle >= 0)
			{
				WidokPozycjiView.DeleteRow(WidokPozycjiView.FocusedRowHandle);
			}

			PrzeliczWartosci();
		}

		private void WybierzKontrahenta()
		{
			// The search starts from the first line of the current address text. On Cancel, the
			// last accepted address in Tag comes back, or the box is cleared if none was ever
			// accepted.
			using (FWyborKontrahenta f = new FWyborKontrahenta())
			{
				f.Visible = false;
				f.WyborKontrahenta += WybranyKontrahent;

				if (F_KontrahentAdres.Lines.Length != 0)
					f.SearchFor(F_KontrahentAdres.Lines[0]);

				if (f.ShowDialog(this) == DialogResult.Cancel)
				{
					if (F_KontrahentAdres.Tag is string)
					{
						F_KontrahentAdres.Text = (string)F_KontrahentAdres.Tag;
						return;
					}

					F_KontrahentAdres.Text = string.Empty;
				}
			}
		}

		private void WybierzPracownika()
		{
			// Same pattern as WybierzKontrahenta: searches by the current text and restores Tag on
			// Cancel.
			using (FWyborPracownika f = new FWyborPracownika())
			{
				f.WyborPracownika += WybranyPracownik;
				f.SearchFor(F_Wystawil.Text);

				if (f.ShowDialog(this) == DialogResult.Cancel)
				{
					if (F_Wystawil.Tag is string)
					{
						F_Wystawil.Text = (string)F_Wystawil.Tag;
						return;
					}

					F_Wystawil.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// For example, "123" gives "NIP: 123", while null or "" gives an empty string with no
		/// prefix.
		/// </summary>
		private string FormatujNip(string nip)
		{
			if (!string.IsNullOrEmpty(nip))
				return PREFIKS_NIP + nip;

			return string.Empty;
		}

		/// <summary>
		/// Lines are joined and then trimmed, so missing trailing parts leave no blank lines. For
		/// example, name "A", address "B" and no tax id give "A", newline, "B".
		/// </summary>
		private string FormatujOdbiorce(string nazwa, string adres, string nip)
		{
			return (nazwa + Environment.NewLine + adres + Environment.NewLine + FormatujNip(nip)).Trim();
		}

		private void SprawdzBrak(DataIdIlosc obiektSprawdzajacy)
		{
			bool jestNaStanie;

			// A zero or negative quantity counts as available without a query.
			if (obiektSprawdzajacy.Ilosc <= 0)
			{
				jestNaStanie = true;
			}
			else
			{
				// Sets the static StanyMagazynowe.WykluczWZ to this document's id, or -1 for an
				// unsaved one, before the query. It is reset to -1 afterwards so the value does
				// not carry into later calls.
				if (Dokument.Dokument.Id.HasValue)
					StanyMagazynowe.WykluczWZ = Dokument.Dokument.Id.Value;
				else
					StanyMagazynowe.WykluczWZ = -1;

				jestNaStanie = StanyMagazynowe.CzyMoznaWystawicWZ(obiektSprawdzajacy.IdMagazynu, obiektSprawdzajacy.IdMaterialu,
					obiektSprawdzajacy.Ilosc, dtPicker1.DateTime.Date);
				StanyMagazynowe.WykluczWZ = -1;
			}

			// Works as an upsert: the latest result replaces any older one for the same key.
			if (ProductsOnStockCheckDictionary.ContainsKey(obiektSprawdzajacy))
			{
				ProductsOnStockCheckDictionary[obiektSprawdzajacy] = jestNaStanie;
				return;
			}

			ProductsOnStockCheckDictionary.Add(obiektSprawdzajacy, jestNaStanie);
		}

		private void DodajPozycje(PozycjaMagazynowaBase pozycja)
		{
			// If no contractor has been chosen yet, the row's supplier becomes the contractor.
			if (Dokument.Dokument.IDKontrahenta <= 0 && pozycja.IdDostawcy > 0)
			{
				WybranyKontrahent(this, FWyborKontrahenta.CreateArgs(pozycja.IdDostawcy));
			}

			PozycjaWZ wiersz = new PozycjaWZ();
			// The calculator is given only the price for the row's mode, with the other price set
			// to 0, and it returns both prices and all values. The new row then takes the
			// document's pricing mode, not the row's.
			LicznikCen obsluga = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc);
			obsluga.SposobLiczenia =
				pozycja.LiczOdCenBrutto ? SposobLiczenia.LiczOdBrutto : SposobLiczenia.LiczOdNetto;
			decimal cenaNetto = pozycja.LiczOdCenBrutto ? 0 : pozycja.CenaNetto;
			decimal cenaBrutto = pozycja.LiczOdCenBrutto ? pozycja.CenaBrutto : 0;
			obsluga.PrzeliczWierszCenowy(cenaNetto,
				cenaBrutto,
				pozycja.VAT,
				pozycja.Ilosc,
				pozycja.Rabat,
				out decimal cenaNettoPrzeliczona,
				out decimal cenaBruttoPrzeliczona,
				out decimal cenaNettoPoRabacie,
				out decimal cenaBruttoPoRabacie,
				out decimal wartoscNetto,
				out decimal wartoscBrutto,
				out decimal wartoscNettoPoRabacie,
				out decimal wartoscBruttoPoRabacie);

			wiersz.IdWZ = Dokument.Dokument.Id;
			wiersz.Guid = Guid.NewGuid().ToString("N").ToUpper();
			wiersz.IdMaterialu = pozycja.IdMaterialu;
			wiersz.NazwaTowaru = pozycja.NazwaTowaru;
			wiersz.Format = pozycja.Format;
			wiersz.KodTowaru = pozycja.KodTowaru;
			wiersz.KodGTU = pozycja.KodGTU;
			wiersz.KodPKWiU = pozycja.KodPKWiU;
			wiersz.KodCN = pozycja.KodCN;
			wiersz.Jednostka = pozycja.Jednostka;
			wiersz.Ilosc = pozycja.Ilosc;
			wiersz.CenaNetto = cenaNettoPrzeliczona;
			wiersz.CenaBrutto = cenaBruttoPrzeliczona;
			wiersz.VAT = pozycja.VAT;
			wiersz.Rabat = pozycja.Rabat;
			wiersz.WartoscNetto = wartoscNetto;
			wiersz.WartoscBrutto = wartoscBrutto;
			wiersz.WartoscNettoPoRabacie = wartoscNettoPoRabacie;
			wiersz.WartoscBruttoPoRabacie = wartoscBruttoPoRabacie;
			wiersz.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
			wiersz.DataUtworzenia = DateTime.Today;
			wiersz.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
			wiersz.Usuniety = false;
			Dokument.Pozycje.Add(wiersz);
			// The stock banner, the base shortage check and the totals are updated in that order
			// after each added row.
			ZakresWartosci();
			SprawdzBrakiTowaru();
			PrzeliczWartosci();
		}

		/// <summary>
		/// Used for products found or created by barcode. The discount is 0 and the row quantity is
		/// 1.
		/// </summary>
		private void DodajPozycje(CMaterial zasob)
		{
			PozycjaWZ wiersz = new PozycjaWZ();
			LicznikCen obsluga = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc);
			obsluga.SposobLiczenia =
				zasob.LiczOdCenBrutto ? SposobLiczenia.LiczOdBrutto : SposobLiczenia.LiczOdNetto;
			decimal cenaNetto = zasob.LiczOdCenBrutto ? 0 : zasob.CenaSprzedazyNetto;
			decimal cenaBrutto = zasob.LiczOdCenBrutto ? zasob.CenaSprzedazyBrutto : 0;
			obsluga.PrzeliczWierszCenowy(cenaNetto,
				cenaBrutto,
				zasob.CenaSprzedazyVat,
				zasob.Ilosc,
				0,
				out decimal cenaNettoPrzeliczona,
				out decimal cenaBruttoPrzeliczona,
				out decimal cenaNettoPoRabacie,
				out decimal cenaBruttoPoRabacie,
				out decimal wartoscNetto,
				out decimal wartoscBrutto,
				out decimal wartoscNettoPoRabacie,
				out decimal wartoscBruttoPoRabacie);

			wiersz.Guid = Guid.NewGuid().ToString("N").ToUpper();
			wiersz.IdMaterialu = zasob.Id;
			wiersz.NazwaTowaru = zasob.Nazwa;
			wiersz.Format = zasob.Format;
			wiersz.KodTowaru = zasob.OznaczenieKodowe;
			wiersz.KodGTU = zasob.KodGTU;
			wiersz.KodPKWiU = zasob.KodPKWiU;
			wiersz.KodCN = zasob.KodCN;
			wiersz.Jednostka = zasob.Jednostka;
			wiersz.Ilosc = 1;
			wiersz.CenaNetto = cenaNettoPrzeliczona;
			wiersz.CenaBrutto = cenaBruttoPrzeliczona;
			wiersz.VAT = zasob.CenaSprzedazyVat;
			wiersz.Rabat = 0;
			wiersz.WartoscNetto = wartoscNetto;
			wiersz.WartoscBrutto = wartoscBrutto;
			wiersz.WartoscNettoPoRabacie = wartoscNettoPoRabacie;
			wiersz.WartoscBruttoPoRabacie = wartoscBruttoPoRabacie;
			wiersz.LiczOdCenBrutto = Dokument.Dokument.LiczOdCenBrutto;
			wiersz.DataUtworzenia = DateTime.Now;
			wiersz.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
			wiersz.Usuniety = false;
			Dokument.Pozycje.Add(wiersz);
			ZakresWartosci();
			SprawdzBrakiTowaru();
			PrzeliczWartosci();
		}

		private void PrzeliczWartosci()
		{
			// The combo, not the stored flag, decides the pricing mode here, so the combo must
			// already hold the document's value when this runs.
			Dokument.Dokument.LiczOdCenBrutto = F_LiczOdCenBrutto.EditValue.ToBool(false);
			Dokument.PrzeliczDokument();
			F_NettoSuma5.EditValue = Dokument.Dokument.WartoscNetto;
			F_BruttoSuma5.EditValue = Dokument.Dokument.WartoscBrutto;
			WidokPozycjiView.RefreshData();
		}

		private void OdswiezStany()
		{
			// Groups rows by material and sums their quantities. For example, material 7 on two
			// rows of 2 and 3 is checked once with 5. Rows without a material are skipped. Unlike
			// ZakresWartosci, this always re-queries.
			foreach (var grupa in Dokument.Pozycje.Where(m => m.IdMaterialu.HasValue).GroupBy(m => m.IdMaterialu.Value))
			{
				DateTime data = dtPicker1.DateTime.Date;
				int magazyn = F_Magazyn.EditValue.ToInt();
				int idMaterialu = grupa.Key;
				decimal ilosc = grupa.Sum(p => p.Ilosc);
				SprawdzBrak(new DataIdIlosc(data, magazyn, idMaterialu, ilosc));
			}
		}

		private void WczytajKodyGTU()
		{
			repKodGTU.Items.Clear();
			// An empty first item lets the user clear a row's GTU code. Only visible codes are
			// listed.
			repKodGTU.Items.Add(new ImageComboBoxItem(string.Empty, string.Empty, -1));

			foreach (ISlownik kod in DatabaseCache.Cache.KodyGTU.Where(s => s.Widoczny))
			{
				repKodGTU.Items.Add(new ImageComboBoxItem(kod.Nazwa, kod.Nazwa, -1));
			}
		}

		private void WypelnijSzablonyWydruku()
		{
			foreach (ISzablonWydruku szablon in DatabaseCache.Cache.SzablonyWydrukow.Where(s => s.Typ == CDokument.CDOKUMENT_PZWZ))
			{
				F_SzablonWydruku.Properties.Items.Add(new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
			}

			// Sorted by name in descending order and each item inserted at index 0, so the list
			// ends up ascending. For example, names B, A, C are visited as C, B, A and end as A,
			// B, C.
			foreach (ISzablonWydruku szablon in DatabaseCache.Cache.SzablonyWydrukow.Where(s => s.Typ == TYP_SZABLONU_ETYKIET).OrderByDescending(s => s.Nazwa))
			{
				F_SzablonEtykiet.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
			}

			// Defaults are set here. WypelnijFormularz later replaces them with the document's own
			// choices when those are greater than 0.
			F_SzablonWydruku.EditValue = CCommonSettings.DomyslnySzablonWZ;
			F_SzablonEtykiet.EditValue = CCommonSettings.DomyslnySzablonListyEtykiet;
		}

		private void KopiujPolaDodatkowe(DokumentWZ zrodlo)
		{
			DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom<CDokumentPZWZ>(Dokument, zrodlo);
			DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CDokumentPZWZ>(Dokument, m_CustomFields);
		}

		private void ZakresWartosci()
		{
			// Starts as true and turns false only for a material group that lacks stock and is not
			// a production item.
			m_AllOk = true;
			bool czyProdukcja = false;

			foreach (var grupa in Dokument.Pozycje.Where(m => m.IdMaterialu.HasValue).GroupBy(m => m.IdMaterialu.Value))
			{
				DateTime data = dtPicker1.DateTime.Date;
				int magazyn = F_Magazyn.EditValue.ToInt();
				int idMaterialu = grupa.Key;
				decimal ilosc = grupa.Sum(p => p.Ilosc);
				DataIdIlosc obiektSprawdzajacy = new DataIdIlosc(data, magazyn, idMaterialu, ilosc);

				// Uses the cached result when present and queries only for keys not seen before.
				if (!ProductsOnStockCheckDictionary.ContainsKey(obiektSprawdzajacy))
				{
					SprawdzBrak(obiektSprawdzajacy);
				}

				if (!ProductsOnStockCheckDictionary[obiektSprawdzajacy] && !TowarDoProdukcji(idMaterialu))
					m_AllOk = false;

				if (TowarDoProdukcji(idMaterialu))
					czyProdukcja = true;
			}

			if (!m_AllOk)
			{
				// The banner text includes the picker date.
				SprawdzCzyTowarJestDoProdukcji.Text = string.Format(CMsgInfo.CI_Dostepnosc_na,
					dtPicker1.DateTime.ToShortDateString());
				SprawdzCzyTowarJestDoProdukcji.Visible = true;
			}
			else
			{
				SprawdzCzyTowarJestDoProdukcji.Visible = false;
			}

			lblDoProdukcji.Visible = czyProdukcja;
		}

		private void WypelnijFormularz()
		{
			// The load guard stays up until the end, so combo change events fired below do not
			// recalculate rows.
			m_Wczytywanie = true;
			m_PozycjeDokumentu.DataSource = Dokument.Pozycje;

			if (Dokument.Dokument.IDKontrahenta > 0)
			{
				// This also sets F_Odebral from the contractor. The line further down then
				// replaces it with the stored DokumentOdebral, so the saved value wins.
				WybranyKontrahent(this, FWyborKontrahenta.CreateArgs(Dokument.Dokument.IDKontrahenta));
			}

			if (Dokument.Dokument.IDOdbiorcy.HasValue)
			{
				Kontrahent odbiorca = Kontrahent.WczytajKontrahenta(Dokument.Dokument.IDOdbiorcy.Value);
				F_KontrahentOdbAdres.Text = FormatujOdbiorce(odbiorca.Dokument.DoDrukuNazwa, odbiorca.Dokument.DoDrukuAdres, odbiorca.Dokument.DoDrukuNip);
			}

			F_Magazyn.EditValue = Dokument.Dokument.IDMagazynu;
			dtPicker1.DateTime = Dokument.Dokument.Data;
			F_Wystawil.Text = Dokument.Dokument.DokumentWystawil;
			F_Odebral.Text = Dokument.Dokument.DokumentOdebral;
			F_Tytul.Text = Dokument.Dokument.Tytul;
			F_Uwagi.Text = Dokument.Dokument.Uwagi;
			F_SzablonWydruku.EditValue = Dokument.Dokument.SzablonWydruku > 0
				? Dokument.Dokument.SzablonWydruku
				: CCommonSettings.DomyslnySzablonWZ;
			F_SzablonEtykiet.EditValue = Dokument.Dokument.SzablonEtykietID > 0
				? Dokument.Dokument.SzablonEtykietID
				: CCommonSettings.DomyslnySzablonListyEtykiet;

			// Read-only documents get a locked grid and disabled row buttons. btnOdblokuj_Click
			// reverses these same five settings.
			bool edycja = !Dokument.Dokument.TylkoDoOdczytu;
			WidokPozycjiView.OptionsBehavior.ReadOnly = Dokument.Dokument.TylkoDoOdczytu;
			F_BruttoSuma5.Enabled = edycja;
			F_NettoSuma5.Enabled = edycja;
			btnWybierzProdukty.Enabled = edycja;
			btnUsunPozycje.Enabled = edycja;

			F_Waluta.Text = Dokument.Dokument.WalutaSymbol;
			F_Kurs.EditValue = Dokument.Dokument.WalutaKurs;
			Text = PREFIKS_TYTULU + Dokument.Dokument.NumerWlasny;
			F_NumerWlasny.Text = Dokument.Dokument.NumerWlasny;
			F_LiczOdCenBrutto.EditValue = Dokument.Dokument.LiczOdCenBrutto;
			f_Flaga.EditValue = Dokument.Dokument.IDFlagi;
			mcbWidoczny.Checked = Dokument.Dokument.Widoczny;

			// Read-only documents skip the stock queries.
			if (edycja)
				ZakresWartosci();

			// Must follow the F_LiczOdCenBrutto assignment above, because PrzeliczWartosci reads
			// that combo.
			PrzeliczWartosci();
			F_NumerWlasny.WczytajNumeracje<CDokumentPZWZ>(Dokument.Dokument);
			m_Wczytywanie = false;
		}

		private void WczytajPolaDodatkowe()
		{
			// Looks up the custom field definition for the DokumentWZ type, builds m_CustomFields
			// from the document's stored values, and then builds their controls.
			CustomFieldsDefinition definicja = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.DokumentWZ];
			m_CustomFields = CustomFieldDictionaryFactory.Instance.CreateCustomFields(Dokument.PolaDodatkowe, definicja);
			RefreshCustomFields(definicja, m_CustomFields);
		}

		private void WybierzOdbiorce(string szukaj)
		{
			// When the setting is off, the receiver button does nothing.
			if (CCommonSettings.OdbiorcaJestKontrahentem)
			{
				using (FWyborKontrahenta f = new FWyborKontrahenta())
				{
					f.WyborKontrahenta += WybranyOdbiorca;
					f.ShowDialog(this, szukaj);
				}
			}
		}

		private void UaktualnijWartosciDokumentu()
		{
			// Copies every header control into the document. The rate falls back to 1 with 6
			// decimals, and the templates fall back to the configured defaults. Modification user
			// and time are stamped, custom fields are written, and the banner and totals are
			// refreshed last.
			Dokument.Dokument.IDMagazynu = F_Magazyn.EditValue.ToInt();
			Dokument.Dokument.IDFlagi = f_Flaga.EditValue.ToNullableInt();
			Dokument.Dokument.Data = dtPicker1.DateTime;
			Dokument.Dokument.DokumentWystawil = F_Wystawil.Text.Trim();
			Dokument.Dokument.DokumentOdebral = F_Odebral.Text.Trim();
			Dokument.Dokument.Tytul = F_Tytul.Text.Trim();
			Dokument.Dokument.NumerWlasny = F_NumerWlasny.NumerDokumentu.Trim();
			Dokument.Dokument.GuidLiniiNumeracji = F_NumerWlasny.GuidLiniiNumeracji;
			Dokument.Dokument.Uwagi = F_Uwagi.Text.Trim();
			Dokument.Dokument.SzablonWydruku = F_SzablonWydruku.EditValue.ToInt(CCommonSettings.DomyslnySzablonWZ);
			Dokument.Dokument.SzablonEtykietID = F_SzablonEtykiet.EditValue.ToInt(CCommonSettings.DomyslnySzablonListyEtykiet);
			Dokument.Dokument.WalutaSymbol = F_Waluta.Text;
			Dokument.Dokument.WalutaKurs = F_Kurs.EditValue.ToDecimal(1, 6);
			Dokument.Dokument.LiczOdCenBrutto = F_LiczOdCenBrutto.EditValue.ToBool(false);
			Dokument.Dokument.Widoczny = mcbWidoczny.Checked.ToBool();
			Dokument.Dokument.DMDate = DateTime.Now;
			Dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
			Dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe<CDokumentPZWZ>(Dokument, m_CustomFields);
			ZakresWartosci();
			PrzeliczWartosci();
		}

		/// <summary>
		/// The explicit interface members forward to the public or base methods of the same name.
		/// </summary>
		void IEdycjaWZ.PrintDocument(int idDokumentu)
		{
			PrintDocument(idDokumentu);
		}

		void IEdycjaWZ.DocumentEdit(int idDokumentu)
		{
			base.DocumentEdit(idDokumentu);
		}

		void IEdycjaWZ.DocumentNew()
		{
			base.DocumentNew();
		}

		DialogResult IShowableDialog.ShowDialog()
		{
			return ShowDialog();
		}

		DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
		{
			return base.ShowDialog(owner);
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			// The barcode resolver sees every key first. If it marks the key handled, the
			// shortcuts below are skipped.
			m_BarCodeResolver.ProcessKey(e);

			if (e.Handled)
				return;

			// F12 or Ctrl+numeric-keypad plus adds products, Ctrl+keypad minus removes the focused
			// row, Ctrl+K picks the contractor, and Ctrl+P picks the employee.
			if (e.KeyCode == Keys.F12 || (e.Control && e.KeyCode == Keys.Add))
			{
				WybierzProdukty();
			}
			else if (e.Control && e.KeyCode == Keys.Subtract)
			{
				UsunPozycje();
			}
			else if (e.Control && e.KeyCode == Keys.K)
			{
				WybierzKontrahenta();
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				WybierzPracownika();
			}
		}
	}
}
