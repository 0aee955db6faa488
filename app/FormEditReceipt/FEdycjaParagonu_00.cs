/*
 * Builds a new receipt in the edit form, either from an offer, proforma, WZ document, work order,
 * PrestaShop or BaseLinker order, or from a list of products. Each UtworzParagon... entry point
 * calls DocumentNew and then loads the source into paragon.Dokument and the on-screen fields. It
 * then copies the source's numbering line through a Numeracja overload and its custom fields
 * through PrzepiszPola, and stores the source id in a form field. All paths share
 * paragon.Dokument, the pricing panel cpanel_DokPlatOpcjonalnaPlatnosc and the number picker
 * wyszukaj_NrDokumentuPR. PobierzKursWaluty sets the exchange rate from the form's dates and
 * currency, and DodajTowar appends a product row or fills a lone blank one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using BaseClasses;
using DevExpress.XtraEditors;
using BaseClasses.Database;
using DevExpress.XtraTab;
using BaseClasses.PriceComputator;
using CommonControls;
using BaseClasses.Models;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using PolaDodatkowe;
using PolaDodatkowe.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DevExpress.XtraEditors.Controls;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using FormEditCommon.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using CommonPanels;
using PolaDodatkowe.Forms;
using FormEditCommon;
using CommonClasses.Interfaces;
using Dalbeno.FiscalDevices;
using FormEditInvoice;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Uslugi;

// ReSharper disable once CheckNamespace
namespace FormEditReceipt
{
	public partial class FEdycjaParagonu : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaParagonu, IShowableDialog, IRefreshCustomFieldsForm
	{
		#region IEdycjaParagonu implementation
        /// <summary>
        /// The receipt takes the source document's numbering line and its next number, as
        /// ParagonNaPodstawieZlecenia does for a work order.
        /// </summary>
        private void Numeracja(Oferta zrodlo)
        {
            paragon.Dokument.GuidLiniiNumeracji = zrodlo.Dokument.GuidLiniiNumeracji;
            wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
        }

        private void Numeracja(FakturaProforma zrodlo)
        {
            paragon.Dokument.GuidLiniiNumeracji = zrodlo.Dokument.GuidLiniiNumeracji;
            wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
        }

        private void Numeracja(DokumentWZ zrodlo)
        {
            paragon.Dokument.GuidLiniiNumeracji = zrodlo.Dokument.GuidLiniiNumeracji;
            wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
        }

        private void Numeracja(Zlecenie zrodlo)
        {
            paragon.Dokument.GuidLiniiNumeracji = zrodlo.Dokument.GuidLiniiNumeracji;
            wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
        }

        private void Numeracja(ZamowieniePS zrodlo)
        {
            paragon.Dokument.GuidLiniiNumeracji = zrodlo.Dokument.GuidLiniiNumeracji;
            wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
        }

        private void Numeracja(ZamowienieBL zrodlo)
        {
            paragon.Dokument.GuidLiniiNumeracji = zrodlo.Dokument.GuidLiniiNumeracji;
            wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
        }

		/// <summary>
		/// Creates a receipt from an offer. The offer is loaded first, then its data, numbering
		/// line and custom fields go into the new document. flagaDodatkowa and idDodatkowe1 record
		/// the offer as the source.
		/// </summary>
		public void UtworzParagonDoOferty(int idOferty)
		{
			Oferta oferta = Oferta.WczytajOferte(idOferty);

			// The new document is started before the source data is written, so that the steps
			// below fill it.
			DocumentNew();
			WczytajZOferty(oferta);
			Numeracja(oferta);

			PrzepiszPola(oferta);
			// Numeracja has already loaded numbering for the copied line. UstawNumer reloads it
			// only while the document is new and the number is not manual.
			UstawNumer();
			flagaDodatkowa = true;
			idDodatkowe1 = idOferty;
		}

		/// <summary>
		/// Same sequence as the offer path. zProformy marks the receipt as coming from a proforma,
		/// and the proforma's document links are copied into the cpanel_KPPowiazania panel.
		/// </summary>
		public void UtworzParagonDoProformy(int idProformy)
		{
			FakturaProforma proforma = FakturaProforma.WczytajFakture(idProformy);

			DocumentNew();
			WczytajZProformy(proforma);
			Numeracja(proforma);

			PrzepiszPola(proforma);
			UstawNumer();
			zProformy = true;
			idProformy = idProformy;
			cpnl_KPPowiazania.PrzepiszPowiazanieZDokumentu(proforma.Dokument);

		}

		/// <summary>
		/// Same sequence for a WZ document. zDokumentuWZ and idDokumentuWZ record the source, for
		/// use when the receipt is handled later.
		/// </summary>
		public void UtworzParagonDoWZ(int idWZ)
		{
			DokumentWZ dokumentWZ = DokumentWZ.WczytajDokument(idWZ);

			DocumentNew();
			WczytajZWZ(dokumentWZ);
			Numeracja(dokumentWZ);
			PrzepiszPola(dokumentWZ);
			UstawNumer();

			zDokumentuWZ = true;
			idDokumentuWZ = idWZ;
		}

		/// <summary>
		/// Unlike the offer path, DocumentNew runs before the work order is loaded, and UstawNumer
		/// is not called. The exchange rate is then refreshed for the currency copied from the
		/// order. flagaPomocnicza and idDodatkowe2 record the order as the source.
		/// </summary>
		public void UtworzParagonDoZlecenia(int idZlecenia)
		{
			DocumentNew();
			Zlecenie zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
			ParagonNaPodstawieZlecenia(zlecenie);
			Numeracja(zlecenie);
			PrzepiszPola(zlecenie);

			// Passes the work order id to the release-documents panel wp_DokWydania.
			wp_DokWydania.PrzypiszZeZlecenia(idZlecenia);

			PobierzKursWaluty();
			flagaPomocnicza = true;
			idDodatkowe2 = idZlecenia;
		}

		/// <summary>
		/// If a WZ already exists for the PrestaShop order, the receipt takes the WZ's numbering
		/// line. Otherwise it takes the order's line. idDodatkowe3 records the order.
		/// </summary>
		public void UtworzParagonDoZamowieniaPrestaShop(int idZamowienia)
		{
			DocumentNew();
			ZamowieniePS zamowienie = ZamowieniePS.WczytajZamowienie(idZamowienia);

			if (DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaPrestaShop(idZamowienia))
			{
				int idWz;

				using (var databaseaccess = new NavBDDokumentWZ())
				{
					// First() relies on the existence check above returning true. An empty result
					// here would throw InvalidOperationException. Only the first linked WZ is
					// used.
					idWz = databaseaccess.DajDokumentyPrzypisaneDoZamowieniaPrestaShop(idZamowienia).First().Id.Value;
				}

				DokumentWZ dokumentWZ = DokumentWZ.WczytajDokument(idWz);

				ParagonNaPodstawieZamowieniaPS(zamowienie);
				Numeracja(dokumentWZ);
			}
			else
			{
				ParagonNaPodstawieZamowieniaPS(zamowienie);
				Numeracja(zamowienie);
			}

			PobierzKursWaluty();

			idDodatkowe3 = idZamowienia;
		}

		/// <summary>
		/// Same branching as the PrestaShop path. In the WZ branch it also calls
		/// PrzypiszZamowienieBaseLinkerDoWZ with the order's document ID. idDodatkowe4 records the
		/// order.
		/// </summary>
		public void UtworzParagonDoZamowieniaBaseLinker(int idZamowienia)
		{
			DocumentNew();
			ZamowienieBL zamowienie = ZamowienieBL.WczytajZamowienie(idZamowienia);

			if (DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaBaseLinker(idZamowienia))
			{
				int idWz;

				using (var databaseaccess = new NavBDDokumentWZ())
				{
					idWz = databaseaccess.DajDokumentyPrzypisaneDoZamowieniaBaseLinker(idZamowienia).First().Id.Value;
				}

				DokumentWZ dokumentWZ = DokumentWZ.WczytajDokument(idWz);

				WczytajZZamowieniaBL(zamowienie);
				Numeracja(dokumentWZ);
				PrzypiszZamowienieBaseLinkerDoWZ(zamowienie.Dokument.ID);
			}
			else
			{
				WczytajZZamowieniaBL(zamowienie);
				Numeracja(zamowienie);
			}

			PobierzKursWaluty();

			idDodatkowe4 = idZamowienia;
		}

		/// <summary>
		/// Builds a receipt for the main entity with no order and no contractor. Prices are
		/// computed from gross, dates are today and the national currency uses rate 1. Each product
		/// becomes one row with quantity 1 and no discount.
		/// </summary>
		public void UtworzParagonNaTowar(List<Towar> towary)
		{
			DocumentNew();

			Text = string.Empty;

			//Dane platnika
			idPodmiotuGlownego = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
			paragon.Dokument.LiczOdCenBrutto = true;
			paragon.Dokument.IDFaktury = null;
			// -1 marks "no order" and "no contractor" here, while IDFaktury uses null.
			paragon.Dokument.IDZlecenia = -1;
			paragon.Dokument.DataWystawienia = DateTime.Today;
			paragon.Dokument.DataSprzedazy = DateTime.Today;
			paragon.Dokument.IDKontrahenta = -1;
			paragon.Dokument.IDPodmiotu = idPodmiotuGlownego;
			paragon.Dokument.WalutaSymbol = CCommonSettings.WalutaKrajowaAktualna;
			nazwaSprzedawcy = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
			adresSprzedawcy = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
			nipSprzedawcy = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
			me_SprzedawcaNazwaAdres.Text = nazwaSprzedawcy + Environment.NewLine + adresSprzedawcy;
			tb_nipSprzedawcy.Text = nipSprzedawcy;

			//Dane nabywcy
			tb_NipNabywcy.Text = paragon.Dokument.NabywcaNIP;

			//Ogólne
			de_DataWystawienia.DateTime = paragon.Dokument.DataWystawienia;
			tu_DataSprzedazy.DateTime = paragon.Dokument.DataSprzedazy;
			tb_MiejsceWystawienia.Text = paragon.Dokument.MiejsceWystawienia;
			com_prFormaPlatnosci.Text = paragon.Dokument.SposobZaplaty;
			//Separuj daty sprzedaży i wystawienia
			cb_DataPlatnosci.Checked = paragon.Dokument.DataWystawienia.Date == paragon.Dokument.DataSprzedazy.Date;

			//Waluta
			com_waluty.Text = CCommonSettings.WalutaKrajowaAktualna;
			spe_prKurs.EditValue = 1m;

			//Wycena
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen = 2;
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = 0;
			cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia = SposobLiczenia.PoCenachBrutto;
			cpanel_DokPlatOpcjonalnaPlatnosc.Waluta = CCommonSettings.WalutaKrajowaAktualna;
			var magazyny = DatabaseCache.Cache.Magazyny;
			// SingleOrDefault throws if more than one warehouse is flagged Domyslny. With none
			// flagged, the first non-delivery warehouse by name is used; for example, of
			// non-delivery warehouses "B" and "A" it picks "A". First throws if there is no
			// non-delivery warehouse.
			IMagazyn magazyn = magazyny.SingleOrDefault(x => x.Domyslny);
			var idMagazynu = magazyn == null ? magazyny.Where(x => x.MagazynDostawy == false).OrderBy(x => x.Nazwa).First().ID : magazyn.ID;
			// The row count is set before rows are filled by index. An empty list gives zero rows
			// and skips the loop.
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = towary.Count;
			for (int i = 0; i < towary.Count; i++)
			{
				// Each row gets a fresh upper-case GUID.
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Guid = Guid.NewGuid().ToString().ToUpper();
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = idMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = towary[i].Dokument.Id;
				// The fiscal name is used when it is not blank; otherwise the regular name is
				// used.
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = string.IsNullOrWhiteSpace(towary[i].Dokument.NazwaFiskalna) ? towary[i].Dokument.Nazwa : towary[i].Dokument.NazwaFiskalna;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = towary[i].Dokument.OznaczenieKodowe;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = towary[i].Dokument.KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = towary[i].Dokument.KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = towary[i].Dokument.KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = towary[i].Dokument.Jednostka;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = towary[i].Dokument.CenaSprzedazyNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = towary[i].Dokument.CenaSprzedazyBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = towary[i].Dokument.CenaSprzedazyVat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = 1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = 0;
			}
			// Totals are recomputed once, after all rows are filled.
			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();

			IsDocumentReadOnly = false;
			// Custom fields are copied only when there is exactly one product.
			if (towary.Count == 1)
			{
				PrzepiszPola(towary.First());
			}

			UstawNumer();
		}

		/// <summary>
		/// Shows the contractor's print NIP and limits the release-documents panel to that
		/// contractor. paragon.Dokument is not changed here.
		/// </summary>
		public void WybierzKontrahenta(int idKontrahenta)
		{
			CKontrahent kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(idKontrahenta, false);

			//Dane nabywcy
			tb_NipNabywcy.Text = kontrahent.DoDrukuNip;
			wp_DokWydania.UstawFiltrKontrahenta(idKontrahenta);
		}

		#endregion

		#region IRefreshCustomFieldsForm implementation
		/// <summary>
		/// Rebuilds the custom-field controls for the receipt inside xtraTabControl1 from the given
		/// definition and values.
		/// </summary>
		public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
		{
			PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields(definition, xtraTabControl1, paragon, customFields);
		}
		#endregion

		/// <summary>
		/// Returns without change while DuringDataLoading is set, so values from a load are not
		/// overwritten halfway. Otherwise it stores the paid amount and refreshes the document.
		/// </summary>
		private void UstawZaplacono(decimal zaplacono)
		{
			if (DuringDataLoading)
			{
				return;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = zaplacono;
			UzupelnijDokument();
		}

		private void PobierzKursWaluty()
		{
			// The earlier of the sale and issue dates, moved back one day. For example, sale on
			// the 10th and issue on the 12th gives the 9th.
			var wybranaData = tu_DataSprzedazy.DateTime.Date > de_DataWystawienia.DateTime.Date ? de_DataWystawienia.DateTime.Date : tu_DataSprzedazy.DateTime.Date;
			var data = wybranaData.AddDays(-1);

			// An enabled, filled payment date overrides that date and is used as-is, without the
			// one-day shift.
			if (tu_DataPlatnosci.Enabled && tu_DataPlatnosci.EditValue != null)
				data = tu_DataPlatnosci.DateTime.Date;

			string waluta = com_waluty.Text.ToUpperInvariant();
			// For an empty or national currency, the rate is 1, the table description is cleared,
			// and the price calculator gets rate 1.
			if (string.IsNullOrEmpty(waluta) || waluta == CCommonSettings.WalutaKrajowaAktualna)
			{
				spe_prKurs.EditValue = 1m;
				memoEdit2.EditValue = "";
				cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.LicznikCen.UstawKursWaluty(1, waluta);

				return;
			}
			Rate rate = CurrencyRateHelper.DajKurs(waluta, data);
			// When a rate is found, the table description, the rate field and the price calculator
			// all get it. When none is found, the rate field is enabled for manual entry and the
			// calculator keeps its previous rate.
			if (rate != null)
			{
				memoEdit2.Text = CurrencyRateHelper.DajOpisTabeli(rate);
				spe_prKurs.EditValue = rate.Kurs;
				cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.LicznikCen.UstawKursWaluty(rate.Kurs, waluta);
			}
			else
			{
				spe_prKurs.Enabled = true;
				BaseClasses.Helpers.DH.ShowInfo(string.Empty);
			}
		}

		/// <summary>
		/// Przepisuje towar do dokumentu
		/// </summary>
		/// <param name="towar">Towar</param>
		private void DodajTowar(CMaterial towar)
		{
			// A lone row is reused only if all its text fields are blank, its quantity is 0 or 1
			// and its net price is 0. Otherwise a new row is appended. For example, on a fresh
			// form the first product fills row 0, and the next call adds row 1.
			bool dodajNowa = true;
			if (cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy == 1)
			{
				var wn = cpanel_DokPlatOpcjonalnaPlatnosc[0];
				if (string.IsNullOrWhiteSpace(wn.NazwaTowaru) &&
					string.IsNullOrWhiteSpace(wn.KodTowaru) &&
					string.IsNullOrWhiteSpace(wn.KodGTU) &&
					string.IsNullOrWhiteSpace(wn.KodPKWiU) &&
					string.IsNullOrWhiteSpace(wn.KodCN) &&
					string.IsNullOrWhiteSpace(wn.Jednostka))
				{
					if (wn.Ilosc == 0 || wn.Ilosc == 1)
					{
						if (wn.CenaNetto == 0)
						{
							dodajNowa = false;
						}
					}
				}
			}
			if (dodajNowa)
				cpanel_DokPlatOpcjonalnaPlatnosc.DodajNowaPozycje();
			// Index of the last row: either the reused blank row or the one just added.
			int xtraTabControl1 = cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy - 1;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].NumeryId.IdMaterialu = towar.Id;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].NazwaTowaru = string.IsNullOrWhiteSpace(towar.NazwaFiskalna) ? towar.Nazwa : towar.NazwaFiskalna;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].KodTowaru = towar.OznaczenieKodowe;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].KodGTU = towar.KodGTU;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].KodPKWiU = towar.KodPKWiU;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].KodCN = towar.KodCN;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].Jednostka = towar.Jednostka;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].Ilosc = 1;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].VAT = towar.CenaSprzedazyVat;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].CenaNetto = towar.CenaSprzedazyNetto;
			cpanel_DokPlatOpcjonalnaPlatnosc[xtraTabControl1].CenaBrutto = towar.CenaSprzedazyBrutto;
			// Recalculates totals after the product's prices and VAT are set.
			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Returns a rate without touching the form. Empty or national currency gives rate 1 with
		/// multiplier 1. A failed lookup adds a warning through InfoAdd and falls back to rate 1 in
		/// the national currency code.
		/// </summary>
		private Rate DajKurs(string waluta, DateTime data)
		{
			if (string.IsNullOrEmpty(waluta) || waluta == CCommonSettings.WalutaKrajowaAktualna)
			{
				return new Rate
				{
					Kurs = 1,
					Przelicznik = 1,
					Kod = CCommonSettings.WalutaKrajowaAktualna
				};
			}
			Rate rate = CurrencyRateHelper.DajKurs(waluta, data.Date);
			if (rate != null)
			{
				return rate;
			}
			InfoAdd(waluta, InfoType.Warning, string.Empty, 4);
			return new Rate
			{
				Kurs = 1,
				Przelicznik = 1,
				Kod = CCommonSettings.WalutaKrajowaAktualna
			};
		}

		private void UstawNumer()
		{
			// Leaves an existing document or a manually entered number as it is.
			if (!IsDocumentNew || wyszukaj_NrDokumentuPR.NumerReczny)
			{
				return;
			}
			wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
		}

		private void WypelnianieKomboBox()
		{
			// Only print templates of the receipt type are offered.
			var items = DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == PolaDodatkoweTypDokumentu.Paragon.PrintTemplateType).ToList();
			foreach (var szablon in items)
			{
				i_SzablonDrukuET.Properties.Items.Add(new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
			}

			// The predefined templates are taken in descending name order and each is inserted at
			// index 0. The list therefore ends up ascending at the top: "B", "A" yields A, B.
			foreach (var szablon in items.Where(x => x.Predefiniowany).OrderByDescending(x => x.Nazwa))
			{
				i_SzablonDrukuQuickPAET.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
			}

			// Both combos start on their first item.
			i_SzablonDrukuET.SelectedIndex = 0;
			i_SzablonDrukuQuickPAET.SelectedIndex = 0;
		}

		/// <summary>
		/// Fills the receipt from a work order. Contractor, entity, numbering line, order id, place
		/// of issue and currency come from the order. Payment method and buyer data come from the
		/// contractor's record, and seller data from the order. Dates are set to today and the paid
		/// amount to 0.
		/// </summary>
		private void ParagonNaPodstawieZlecenia(Zlecenie zlecenie)
		{
			CKontrahent kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(zlecenie.Dokument.IDKontrahenta, false);

			//Header
			Text = string.Empty + zlecenie.Dokument.NrDokumentu;

			//Dane platnika
			idPodmiotuGlownego = zlecenie.Dokument.IDPodmiotu;
			paragon.Dokument.IDProformy = null;
			paragon.Dokument.IDFaktury = null;
			paragon.Dokument.IDKontrahenta = zlecenie.Dokument.IDKontrahenta;
			paragon.Dokument.IDPodmiotu = zlecenie.Dokument.IDPodmiotu;
			paragon.Dokument.GuidLiniiNumeracji = zlecenie.Dokument.GuidLiniiNumeracji;
			// Numbering is loaded here for the order's line. The caller's Numeracja call repeats
			// the same step.
			wyszukaj_NrDokumentuPR.WczytajNumeracje(paragon.Dokument);
			paragon.Dokument.IDZlecenia = zlecenie.Dokument.ID;
			paragon.Dokument.MiejsceWystawienia = zlecenie.Dokument.MiejsceWystawienia;
			paragon.Dokument.WalutaSymbol = zlecenie.Dokument.WalutaSymbol;
			paragon.Dokument.SposobZaplaty = kontrahent.PlatnoscOpis;
			paragon.Dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
			paragon.Dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
			paragon.Dokument.NabywcaNIP = kontrahent.DoDrukuNip;
			nazwaSprzedawcy = zlecenie.Dokument.SprzedawcaNazwa;
			adresSprzedawcy = zlecenie.Dokument.SprzedawcaAdres;
			nipSprzedawcy = zlecenie.Dokument.SprzedawcaNIP;
			me_SprzedawcaNazwaAdres.Text = nazwaSprzedawcy + Environment.NewLine + adresSprzedawcy;
			tb_nipSprzedawcy.Text = nipSprzedawcy;

			//Dane nabywcy
			tb_NipNabywcy.Text = paragon.Dokument.NabywcaNIP;

			//Ogólne
			de_DataWystawienia.DateTime = DateTime.Today;
			tu_DataSprzedazy.DateTime = DateTime.Today;
			m_memInformacja.Text = string.Empty + zlecenie.Dokument.NrDokumentu;

			tb_MiejsceWystawienia.Text = paragon.Dokument.MiejsceWystawienia;
			com_prFormaPlatnosci.Text = paragon.Dokument.SposobZaplaty;
			m_memInformacja.Text = paragon.Dokument.Informacje;
			//Separuj daty sprzedaży i wystawienia
			cb_DataPlatnosci.Checked = paragon.Dokument.DataWystawienia.Date == paragon.Dokument.DataSprzedazy.Date;

			//Wycena
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen = 2;
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = 0;
			// Saves the order's defined extra data for the receipt.
			ZapiszZdefiniowaneDaneDodatkowe(zlecenie.Dokument);
		}

		/// <summary>
		/// Same fill as the work-order path, except that IDZlecenia is -1, the PrestaShop order id
		/// is stored and numbering is left to the caller.
		/// </summary>
		private void ParagonNaPodstawieZamowieniaPS(ZamowieniePS zamowieniePS)
		{
			CKontrahent kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(zamowieniePS.Dokument.IDKontrahenta, false);

			//Header
			Text = string.Empty + zamowieniePS.Dokument.NrDokumentu;

			//Dane platnika
			idPodmiotuGlownego = zamowieniePS.Dokument.IDPodmiotu;
			paragon.Dokument.IDProformy = null;
			paragon.Dokument.IDFaktury = null;
			paragon.Dokument.IDKontrahenta = zamowieniePS.Dokument.IDKontrahenta;
			paragon.Dokument.IDPodmiotu = zamowieniePS.Dokument.IDPodmiotu;
			paragon.Dokument.IDZlecenia = -1;
			paragon.Dokument.IDZamowieniaPS = zamowieniePS.Dokument.ID;
			paragon.Dokument.MiejsceWystawienia = zamowieniePS.Dokument.MiejsceWystawienia;
			paragon.Dokument.WalutaSymbol = zamowieniePS.Dokument.WalutaSymbol;
			paragon.Dokument.SposobZaplaty = kontrahent.PlatnoscOpis;
			paragon.Dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
			paragon.Dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
			paragon.Dokument.NabywcaNIP = kontrahent.DoDrukuNip;
			nazwaSprzedawcy = zamowieniePS.Dokument.SprzedawcaNazwa;
			adresSprzedawcy = zamowieniePS.Dokument.SprzedawcaAdres;
			nipSprzedawcy = zamowieniePS.Dokument.SprzedawcaNIP;
			me_SprzedawcaNazwaAdres.Text = nazwaSprzedawcy + Environment.NewLine + adresSprzedawcy;
			tb_nipSprzedawcy.Text = nipSprzedawcy;

			//Dane nabywcy
			tb_NipNabywcy.Text = paragon.Dokument.NabywcaNIP;

			//Ogólne
			de_DataWystawienia.DateTime = DateTime.Today;
			tu_DataSprzedazy.DateTime = DateTime.Today;
			m_memInformacja.Text = string.Empty + zamowieniePS.Dokument.NrDokumentu;

			tb_MiejsceWystawienia.Text = paragon.Dokument.MiejsceWystawienia;
			com_prFormaPlatnosci.Text = paragon.Dokument.SposobZaplaty;
			m_memInformacja.Text = paragon.Dokument.Informacje;
			//Separuj daty sprzedaży i wystawienia
			cb_DataPlatnosci.Checked = paragon.Dokument.DataWystawienia.Date == paragon.Dokument.DataSprzedazy.Date;

			//Wycena
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen = 2;
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			// The paid amount comes from the order, whereas the work-order path sets 0.
			cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = zamowieniePS.Dokument.Zaplacono;
			ZapiszZdefiniowaneDaneDodatkowe(zamowieniePS.Dokument);
		}
	}
}
