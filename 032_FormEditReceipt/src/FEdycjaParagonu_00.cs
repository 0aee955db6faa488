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
		public void UtworzParagonDoOferty(int idOferty)
		{
			Oferta oferta = Oferta.WczytajOferte(idOferty);

			DocumentNew();
			ParagonNaPodstawieOferty(oferta);
			Numeracja(oferta);

			PrzepiszPola(oferta);
			UstawNumer();
			bo = true;
			be = idOferty;
		}

		public void UtworzParagonDoProformy(int idProformy)
		{
			FakturaProforma proforma = FakturaProforma.WczytajFakture(idProformy);

			DocumentNew();
			ParagonNaPodstawieProformy(proforma);
			Numeracja(proforma);

			PrzepiszPola(proforma);
			UstawNumer();
			bp = true;
			bf = idProformy;
			Ja.PrzepiszPowiazanieZDokumentu(proforma.Dokument);

		}

		public void UtworzParagonDoWZ(int idWZ)
		{
			DokumentWZ dokumentWZ = DokumentWZ.WczytajDokument(idWZ);

			DocumentNew();
			ParagonNaPodstawieWZ(dokumentWZ);
			Numeracja(dokumentWZ);
			PrzepiszPola(dokumentWZ);
			UstawNumer();

			o = true;
			bg = idWZ;
		}

		public void UtworzParagonDoZlecenia(int idZlecenia)
		{
			DocumentNew();
			Zlecenie zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
			ParagonNaPodstawieZlecenia(zlecenie);
			Numeracja(zlecenie);
			PrzepiszPola(zlecenie);

			Ka.PrzypiszZeZlecenia(idZlecenia);

			// The rate is fetched only after the dates have been set to today, because the rate
			// date is derived from them.
			PobierzKursWaluty();
			bq = true;
			bi = idZlecenia;
		}

		public void UtworzParagonDoZamowieniaPrestaShop(int idZamowienia)
		{
			DocumentNew();
			ZamowieniePS zamowienie = ZamowieniePS.WczytajZamowienie(idZamowienia);

			// When a goods issue already exists for the order, numbering follows the first issue
			// assigned to it. Otherwise it follows the order itself.
			if (DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaPrestaShop(idZamowienia))
			{
				int idWz;

				using (var databaseaccess = new NavBDDokumentWZ())
				{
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

			// The rate lookup comes last because it reads the issue and sale dates that the
			// receipt setup has just filled in.
			PobierzKursWaluty();

			bj = idZamowienia;
		}

		public void UtworzParagonDoZamowieniaBaseLinker(int idZamowienia)
		{
			DocumentNew();
			ZamowienieBL zamowienie = ZamowienieBL.WczytajZamowienie(idZamowienia);

			// As with PrestaShop orders, an existing goods issue decides the numbering, and the
			// first one assigned to the order is used.
			if (DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaBaseLinker(idZamowienia))
			{
				int idWz;

				using (var databaseaccess = new NavBDDokumentWZ())
				{
					idWz = databaseaccess.DajDokumentyPrzypisaneDoZamowieniaBaseLinker(idZamowienia).First().Id.Value;
				}

				DokumentWZ dokumentWZ = DokumentWZ.WczytajDokument(idWz);

				ParagonNaPodstawieZamowieniaBaseLinker(zamowienie);
				Numeracja(dokumentWZ);
				PrzypiszZamowienieBaseLinkerDoWZ(zamowienie.Dokument.ID);
			}
			else
			{
				ParagonNaPodstawieZamowieniaBaseLinker(zamowienie);
				Numeracja(zamowienie);
			}

			PobierzKursWaluty();

			bk = idZamowienia;
		}

		public void UtworzParagonNaTowar(List<Towar> towary)
		{
			DocumentNew();

			Text = LanguageTable.StringTable[517];

			//Dane platnika
			bh = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
			bm.Dokument.LiczOdCenBrutto = true;
			bm.Dokument.IDFaktury = null;
			bm.Dokument.IDZlecenia = -1;
			bm.Dokument.DataWystawienia = DateTime.Today;
			bm.Dokument.DataSprzedazy = DateTime.Today;
			bm.Dokument.IDKontrahenta = -1;
			bm.Dokument.IDPodmiotu = bh;
			bm.Dokument.WalutaSymbol = CCommonSettings.WalutaKrajowaAktualna;
			bs = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
			br = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
			bt = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
			Y.Text = bs + Environment.NewLine + br;
			K.Text = bt;

			//Dane nabywcy
			ea.Text = bm.Dokument.NabywcaNIP;

			//Ogólne
			Ea.DateTime = bm.Dokument.DataWystawienia;
			ba.DateTime = bm.Dokument.DataSprzedazy;
			W.Text = bm.Dokument.MiejsceWystawienia;
			Xa.Text = bm.Dokument.SposobZaplaty;
			//Separuj daty sprzedaży i wystawienia
			oa.Checked = bm.Dokument.DataWystawienia.Date == bm.Dokument.DataSprzedazy.Date;

			//Waluta
			aa.Text = CCommonSettings.WalutaKrajowaAktualna;
			va.EditValue = 1m;

			//Wycena
			X.DokladnoscPolCen = 2;
			X.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			X.Zaplacono = 0;
			X.SposobLiczenia = SposobLiczenia.Netto;
			X.Waluta = CCommonSettings.WalutaKrajowaAktualna;
			var magazyny = DatabaseCache.Cache.Magazyny;
			IMagazyn magazyn = magazyny.SingleOrDefault(x => x.Domyslny);
			// The default warehouse is used, otherwise the first non-delivery warehouse by name.
			// SingleOrDefault throws when more than one warehouse is marked default. First throws
			// when every warehouse is a delivery warehouse.
			var idMagazynu = magazyn == null ? magazyny.Where(x => x.MagazynDostawy == false).OrderBy(x => x.Nazwa).First().ID : magazyn.ID;
			X.LiczbaWierszy = towary.Count;
			for (int i = 0; i < towary.Count; i++)
			{
				// Each row gets a fresh upper-case GUID string.
				X[i].Guid = Guid.NewGuid().ToString().ToUpper();
				X[i].NumeryId.IdMagazynu = idMagazynu;
				X[i].NumeryId.IdMaterialu = towary[i].Dokument.Id;
				// The fiscal name is used when it is not blank, otherwise the ordinary product
				// name.
				X[i].NazwaTowaru = string.IsNullOrWhiteSpace(towary[i].Dokument.NazwaFiskalna) ? towary[i].Dokument.Nazwa : towary[i].Dokument.NazwaFiskalna;
				X[i].KodTowaru = towary[i].Dokument.OznaczenieKodowe;
				X[i].KodGTU = towary[i].Dokument.KodGTU;
				X[i].KodPKWiU = towary[i].Dokument.KodPKWiU;
				X[i].KodCN = towary[i].Dokument.KodCN;
				X[i].Jednostka = towary[i].Dokument.Jednostka;
				X[i].CenaNetto = towary[i].Dokument.CenaSprzedazyNetto;
				X[i].CenaBrutto = towary[i].Dokument.CenaSprzedazyBrutto;
				X[i].VAT = towary[i].Dokument.CenaSprzedazyVat;
				// Every product starts at quantity 1 with no discount. Totals are computed once,
				// after all rows are filled.
				X[i].Ilosc = 1;
				X[i].Rabat = 0;
			}
			X.PrzeliczWszystko();

			IsDocumentReadOnly = false;
			// Fields are copied from the product only when exactly one product was chosen.
			if (towary.Count == 1)
			{
				PrzepiszPola(towary.First());
			}

			UstawNumer();
		}

		public void WybierzKontrahenta(int idKontrahenta)
		{
			CKontrahent kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(idKontrahenta, false);

			//Dane nabywcy
			ea.Text = kontrahent.DoDrukuNip;
			Ka.UstawFiltrKontrahenta(idKontrahenta);
		}

		#endregion

		#region IRefreshCustomFieldsForm implementation
		public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
		{
			PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields(definition, w, bm, customFields);
		}
		#endregion

		private void UstawZaplacono(decimal zaplacono)
		{
			// While data is loading, changes here are ignored so they do not overwrite the loaded
			// paid amount.
			if (DuringDataLoading)
			{
				return;
			}

			X.Zaplacono = zaplacono;
			i();
		}

		private void PobierzKursWaluty()
		{
			// Rates are taken for the day before the earlier of the sale and issue dates. With
			// issue on the 10th and sale on the 8th, the rate date is the 7th.
			var wybranaData = ba.DateTime.Date > Ea.DateTime.Date ? Ea.DateTime.Date : ba.DateTime.Date;
			var data = wybranaData.AddDays(-1);

			// A date entered in ua replaces the computed rate date, but only when that editor is
			// enabled and not empty.
			if (ua.Enabled && ua.EditValue != null)
				data = ua.DateTime.Date;

			string waluta = aa.Text.ToUpperInvariant();
			// An empty currency or the current national currency needs no lookup. The rate is 1,
			// the table description is cleared and the price counter is set to rate 1.
			if (string.IsNullOrEmpty(waluta) || waluta == CCommonSettings.WalutaKrajowaAktualna)
			{
				va.EditValue = 1m;
				xa.EditValue = "";
				X.Wycena.LicznikCen.UstawKursWaluty(1, waluta);

				return;
			}
			Rate rate = CurrencyRateHelper.DajKurs(waluta, data);
			if (rate != null)
			{
				xa.Text = CurrencyRateHelper.DajOpisTabeli(rate);
				va.EditValue = rate.Kurs;
				X.Wycena.LicznikCen.UstawKursWaluty(rate.Kurs, waluta);
			}
			else
			{
				// With no rate found, the rate field is unlocked for manual entry. The price
				// counter keeps whatever rate it had before.
				va.Enabled = true;
				BaseClasses.Helpers.DH.ShowInfo(LanguageTable.StringTable[518]);
			}
		}

		/// <summary>
		/// Przepisuje towar do dokumentu
		/// </summary>
		/// <param name="towar">Towar</param>
		private void DodajTowar(CMaterial towar)
		{
			bool dodajNowa = true;
			// A single untouched row is reused for the product instead of leaving an empty line
			// above it. Untouched means all text fields are blank, quantity is 0 or 1 and the net
			// price is 0.
			if (X.LiczbaWierszy == 1)
			{
				var wn = X[0];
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
				X.DodajNowaPozycje();
			// The product always goes into the last row, whether that row was just added or is the
			// reused blank one.
			int w = X.LiczbaWierszy - 1;
			X[w].NumeryId.IdMaterialu = towar.Id;
			X[w].NazwaTowaru = string.IsNullOrWhiteSpace(towar.NazwaFiskalna) ? towar.Nazwa : towar.NazwaFiskalna;
			X[w].KodTowaru = towar.OznaczenieKodowe;
			X[w].KodGTU = towar.KodGTU;
			X[w].KodPKWiU = towar.KodPKWiU;
			X[w].KodCN = towar.KodCN;
			X[w].Jednostka = towar.Jednostka;
			X[w].Ilosc = 1;
			X[w].VAT = towar.CenaSprzedazyVat;
			X[w].CenaNetto = towar.CenaSprzedazyNetto;
			X[w].CenaBrutto = towar.CenaSprzedazyBrutto;
			X.PrzeliczWszystko();
		}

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
			InfoAdd(string.Concat(FormEditingSetter.Constans.LanguageTable.StringTable[224], waluta, FormEditingSetter.Constans.LanguageTable.StringTable[612]), InfoType.Warning, FormEditingSetter.Constans.LanguageTable.StringTable[254], 4);
			// A missing rate falls back to 1 in the national currency after a warning. Callers
			// always get a rate, and only Kod tells the fallback apart from a real one.
			return new Rate
			{
				Kurs = 1,
				Przelicznik = 1,
				Kod = CCommonSettings.WalutaKrajowaAktualna
			};
		}

		private void UstawNumer()
		{
			// Numbers are only assigned to new documents and never overwrite a manually entered
			// number.
			if (!IsDocumentNew || Za.NumerReczny)
			{
				return;
			}
			Za.WczytajNumeracje(bm.Dokument);
		}

		private void WypelnianieKomboBox()
		{
			var items = DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.IdWydrukuPodrzednego == SzablonyWydrukow.SzablonParagon).ToList();
			foreach (var szablon in items)
			{
				ja.Properties.Items.Add(new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
			}

			// Each default template is inserted at index 0. Walking them in descending name order
			// therefore leaves them in ascending name order at the top of the list.
			foreach (var szablon in items.Where(x => x.Domyslny).OrderByDescending(x => x.Nazwa))
			{
				Ra.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
			}

			ja.SelectedIndex = 0;
			Ra.SelectedIndex = 0;
		}

		private void ParagonNaPodstawieZlecenia(Zlecenie zlecenie)
		{
			CKontrahent kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(zlecenie.Dokument.IDKontrahenta, false);

			//Header
			Text = LanguageTable.StringTable[519] + zlecenie.Dokument.NrDokumentu;

			//Dane platnika
			bh = zlecenie.Dokument.IDPodmiotu;
			bm.Dokument.IDProformy = null;
			bm.Dokument.IDFaktury = null;
			bm.Dokument.IDKontrahenta = zlecenie.Dokument.IDKontrahenta;
			bm.Dokument.IDPodmiotu = zlecenie.Dokument.IDPodmiotu;
			bm.Dokument.GuidLiniiNumeracji = zlecenie.Dokument.GuidLiniiNumeracji;
			// Numbering is loaded here directly, right after the numbering line is taken from the
			// work order. This skips the new-document and manual-number checks of UstawNumer.
			Za.WczytajNumeracje(bm.Dokument);
			bm.Dokument.IDZlecenia = zlecenie.Dokument.ID;
			bm.Dokument.MiejsceWystawienia = zlecenie.Dokument.MiejsceWystawienia;
			bm.Dokument.WalutaSymbol = zlecenie.Dokument.WalutaSymbol;
			bm.Dokument.SposobZaplaty = kontrahent.PlatnoscOpis;
			bm.Dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
			bm.Dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
			bm.Dokument.NabywcaNIP = kontrahent.DoDrukuNip;
			bs = zlecenie.Dokument.SprzedawcaNazwa;
			br = zlecenie.Dokument.SprzedawcaAdres;
			bt = zlecenie.Dokument.SprzedawcaNIP;
			Y.Text = bs + Environment.NewLine + br;
			K.Text = bt;

			//Dane nabywcy
			ea.Text = bm.Dokument.NabywcaNIP;

			//Ogólne
			Ea.DateTime = DateTime.Today;
			ba.DateTime = DateTime.Today;
			Z.Text = LanguageTable.StringTable[520] + zlecenie.Dokument.NrDokumentu;

			W.Text = bm.Dokument.MiejsceWystawienia;
			Xa.Text = bm.Dokument.SposobZaplaty;
			Z.Text = bm.Dokument.Informacje;
			//Separuj daty sprzedaży i wystawienia
			oa.Checked = bm.Dokument.DataWystawienia.Date == bm.Dokument.DataSprzedazy.Date;

			//Wycena
			X.DokladnoscPolCen = 2;
			X.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			// A receipt built from a work order starts with nothing paid.
			X.Zaplacono = 0;
			ZapiszZdefiniowaneDaneDodatkowe(zlecenie.Dokument);
		}

		private void ParagonNaPodstawieZamowieniaPS(ZamowieniePS zamowieniePS)
		{
			CKontrahent kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(zamowieniePS.Dokument.IDKontrahenta, false);

			//Header
			Text = LanguageTable.StringTable[521] + zamowieniePS.Dokument.NrDokumentu;

			//Dane platnika
			bh = zamowieniePS.Dokument.IDPodmiotu;
			bm.Dokument.IDProformy = null;
			bm.Dokument.IDFaktury = null;
			bm.Dokument.IDKontrahenta = zamowieniePS.Dokument.IDKontrahenta;
			bm.Dokument.IDPodmiotu = zamowieniePS.Dokument.IDPodmiotu;
			// -1 marks the absence of a work order here, while the invoice and proforma links use
			// null.
			bm.Dokument.IDZlecenia = -1;
			bm.Dokument.IDZamowieniaPS = zamowieniePS.Dokument.ID;
			bm.Dokument.MiejsceWystawienia = zamowieniePS.Dokument.MiejsceWystawienia;
			bm.Dokument.WalutaSymbol = zamowieniePS.Dokument.WalutaSymbol;
			bm.Dokument.SposobZaplaty = kontrahent.PlatnoscOpis;
			bm.Dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
			bm.Dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
			bm.Dokument.NabywcaNIP = kontrahent.DoDrukuNip;
			bs = zamowieniePS.Dokument.SprzedawcaNazwa;
			br = zamowieniePS.Dokument.SprzedawcaAdres;
			bt = zamowieniePS.Dokument.SprzedawcaNIP;
			Y.Text = bs + Environment.NewLine + br;
			K.Text = bt;

			//Dane nabywcy
			ea.Text = bm.Dokument.NabywcaNIP;

			//Ogólne
			Ea.DateTime = DateTime.Today;
			ba.DateTime = DateTime.Today;
			Z.Text = LanguageTable.StringTable[196] + zamowieniePS.Dokument.NrDokumentu;

			W.Text = bm.Dokument.MiejsceWystawienia;
			Xa.Text = bm.Dokument.SposobZaplaty;
			Z.Text = bm.Dokument.Informacje;
			//Separuj daty sprzedaży i wystawienia
			oa.Checked = bm.Dokument.DataWystawienia.Date == bm.Dokument.DataSprzedazy.Date;

			//Wycena
			X.DokladnoscPolCen = 2;
			X.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			// The paid amount is carried over from the shop order.
			X.Zaplacono = zamowieniePS.Dokument.Zaplacono;
			ZapiszZdefiniowaneDaneDodatkowe(zamowieniePS.Dokument);
		}
	}
}
