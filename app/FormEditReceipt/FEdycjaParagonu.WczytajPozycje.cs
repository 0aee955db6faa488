/*
 * Copies sale lines from other documents into the receipt's item panel, and loads a stored
 * receipt's header and lines into the form. Each Wczytaj* copier replaces the panel's rows.
 * DodajPozycjeZamowieniaBL instead appends rows read straight from database rows. All of them
 * finish with PrzeliczWszystko once every row is filled. WczytajDokument reads the receipt into
 * the shared paragon field, then loads the header before the lines. The currency helpers and
 * PokazMarze update editors from the document or from the panel's current pricing.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using FormEditCommon;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FormEditReceipt
{
	/// <summary>
	/// Formularz edycji paragonów
	/// </summary>
	public partial class FEdycjaParagonu : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaParagonu, IShowableDialog, IRefreshCustomFieldsForm
	{
		/// <summary>
		/// Replaces all panel rows with the order's lines, one panel row per line at the same
		/// index. Null material or order ids become -1, the value these methods use for a missing
		/// link.
		/// </summary>
		private void WczytajPozycjeZlecenia(DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie zlecenie)
		{
			// Setting the row count first makes indexes 0..Count-1 valid for the loop below; any
			// rows already in the panel are dropped or reused.
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = zlecenie.Pozycje.Count;
			for (int i = 0; i < zlecenie.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = zlecenie.Pozycje[i].IdMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = zlecenie.Pozycje[i].IdMaterialu ?? -1;
				// This is the one copier that keeps the order id from the source line; the other
				// external sources write -1 here.
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = zlecenie.Pozycje[i].IdZlecenia ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = zlecenie.Pozycje[i].IdWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = zlecenie.Pozycje[i].IdWWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = zlecenie.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].OpisTowaru = zlecenie.Pozycje[i].OpisTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = zlecenie.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = zlecenie.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = zlecenie.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = zlecenie.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = zlecenie.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = zlecenie.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = zlecenie.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = zlecenie.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = zlecenie.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = zlecenie.Pozycje[i].Jednostka;
			}

			// Recalculation runs once, after every field of every row is set, so totals reflect
			// the whole list rather than a half-filled row.
			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
			// Linking sale lines to WZ documents runs on the recalculated pricing. The order, PS,
			// BL and stored-receipt loaders make this call; the invoice, proforma, offer, receipt
			// and WZ copiers do not.
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena);
		}

		/// <summary>
		/// Same replace-and-recalculate flow as WczytajPozycjeZlecenia. These lines carry no order
		/// id, so IdZlecenia is set to -1, and no description is copied.
		/// </summary>
		private void WczytajPozycjeZamowieniaPS(ZamowieniePS zamowienie)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = zamowienie.Pozycje.Count;
			for (int i = 0; i < zamowienie.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = zamowienie.Pozycje[i].IdMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = zamowienie.Pozycje[i].IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = zamowienie.Pozycje[i].IdWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = zamowienie.Pozycje[i].IdWWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = zamowienie.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = zamowienie.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = zamowienie.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = zamowienie.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = zamowienie.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = zamowienie.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = zamowienie.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = zamowienie.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = zamowienie.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = zamowienie.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = zamowienie.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena);
		}

		/// <summary>
		/// Same flow as the PS variant for a BL order object. Compare DodajPozycjeZamowieniaBL,
		/// which appends rows read from the database instead of replacing them.
		/// </summary>
		private void WczytajPozycjeZamowieniaBL(ZamowienieBL zamowienie)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = zamowienie.Pozycje.Count;
			for (int i = 0; i < zamowienie.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = zamowienie.Pozycje[i].IdMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = zamowienie.Pozycje[i].IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = zamowienie.Pozycje[i].IdWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = zamowienie.Pozycje[i].IdWWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = zamowienie.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = zamowienie.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = zamowienie.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = zamowienie.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = zamowienie.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = zamowienie.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = zamowienie.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = zamowienie.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = zamowienie.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = zamowienie.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena);
		}

		/// <summary>
		/// Appends the BL order's item rows after the rows already in the panel. Example: with 3
		/// rows present and 2 matching order rows, the count becomes 5 and the new data goes into
		/// indexes 3 and 4.
		/// </summary>
		private void DodajPozycjeZamowieniaBL(int idZamowienia)
		{
			// The navigator is disposed when the block ends; the recalculation below runs after
			// that and needs only the panel.
			using (NavBDSklepBLWierszeZamowienia navBazaDanych = new NavBDSklepBLWierszeZamowienia())
			{
				// Only rows accepted by JestWierszemPozycji are kept, and they count toward the
				// new row total; ToList fixes their order and count for the index loop.
				List<DataRow> wierszeZamowienia = navBazaDanych.DajTabelePozycji(idZamowienia).Rows.Cast<DataRow>().Where(JestWierszemPozycji).ToList();
				// The current count is captured before resizing because it is the offset for every
				// new row.
				int liczbaWierszy = cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy;
				int liczbaNowychWierszyWycen = wierszeZamowienia.Count;
				cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = liczbaWierszy + liczbaNowychWierszyWycen;
				for (int i = 0; i < liczbaNowychWierszyWycen; i++)
				{
					// The second argument passed to DataGettingHelper differs by column: 1 here, 0
					// for the WZ and WWZ ids, and -1 for the material id.
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].NumeryId.IdMagazynu = DataGettingHelper.ToInt(wierszeZamowienia[i]["MagazynId"], 1); //panel rozpoczyna liczenie ,bazowo do niedawna,od id=1
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].NumeryId.IdZlecenia = -1;
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].NumeryId.IdWZ = DataGettingHelper.ToInt(wierszeZamowienia[i][global::f.a(1704097083)], 0);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].NumeryId.IdWWZ = DataGettingHelper.ToInt(wierszeZamowienia[i]["WWZId"], 0);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].NumeryId.IdMaterialu = DataGettingHelper.ToInt(wierszeZamowienia[i]["MaterialId"], -1);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].NazwaTowaru = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097088)]);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].KodTowaru = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097110)]);
					// A boolean value in the row decides which price field receives the same price
					// value. The other price field is not set here and is left for
					// PrzeliczWszystko.
					if (DataGettingHelper.ToBool(wierszeZamowienia[i][global::f.a(1704097126)]))
					{
						cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].CenaBrutto = DataGettingHelper.ToDecimalRounded(wierszeZamowienia[i][global::f.a(1704097160)], 2);
					}
					else
					{
						cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].CenaNetto = DataGettingHelper.ToDecimalRounded(wierszeZamowienia[i][global::f.a(1704097160)], 2);
					}
					// Prices are rounded to 2 decimal places and quantity to 6 before they reach
					// the panel.
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].Ilosc = DataGettingHelper.ToDecimalRounded(wierszeZamowienia[i]["Ilosc"], 6);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].VAT = DataGettingHelper.ToByte(wierszeZamowienia[i]["Vat"]);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].Rabat = DataGettingHelper.ToDecimal(wierszeZamowienia[i][global::f.a(1704097191)]);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].KodPKWiU = DataGettingHelper.ToString(wierszeZamowienia[i]["PKWiU"]);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].KodCN = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097219)]);
					cpanel_DokPlatOpcjonalnaPlatnosc[i + liczbaWierszy].Jednostka = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097247)]);
				}
			}
			// Recalculation covers the whole panel, old and appended rows alike. This method does
			// not call PowiazPozycjeSprzedazyZWZ.
			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Replaces panel rows with the invoice lines and keeps their WZ and WWZ ids. IdZlecenia is
		/// always -1, and no WZ linking call follows the recalculation.
		/// </summary>
		private void WczytajPozycjeFaktury(Faktura faktura)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = faktura.Pozycje.Count;
			for (int i = 0; i < faktura.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = faktura.Pozycje[i].IdMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = faktura.Pozycje[i].IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = faktura.Pozycje[i].IdWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = faktura.Pozycje[i].IdWWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = faktura.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].OpisTowaru = faktura.Pozycje[i].OpisTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = faktura.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = faktura.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = faktura.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = faktura.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = faktura.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = faktura.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = faktura.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = faktura.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = faktura.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = faktura.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Replaces panel rows with the offer lines. Offers carry no order or delivery links, so
		/// IdZlecenia, IdWZ and IdWWZ are all set to -1.
		/// </summary>
		private void WczytajPozycjeOferty(Oferta oferta)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = oferta.Pozycje.Count;
			for (int i = 0; i < oferta.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = oferta.Pozycje[i].IDMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = oferta.Pozycje[i].IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				// Both delivery ids are cleared rather than copied, so these rows are not bound to
				// any WZ line.
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = oferta.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].OpisTowaru = oferta.Pozycje[i].OpisTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = oferta.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = oferta.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = oferta.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = oferta.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = oferta.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = oferta.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = oferta.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = oferta.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = oferta.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = oferta.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Copies another receipt's lines as new rows. Order and WZ links are cleared to -1, unlike
		/// WczytajPozycjeDokumentu, which keeps them when the form's own receipt is loaded.
		/// </summary>
		private void WczytajPozycjeParagonu(Paragon paragon)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = paragon.Pozycje.Count;
			for (int i = 0; i < paragon.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = paragon.Pozycje[i].IdMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = paragon.Pozycje[i].IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = paragon.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].OpisTowaru = paragon.Pozycje[i].OpisTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = paragon.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = paragon.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = paragon.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = paragon.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = paragon.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = paragon.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = paragon.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = paragon.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = paragon.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = paragon.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Same as the invoice copier for a proforma: WZ and WWZ ids are kept, the order id is -1,
		/// and no WZ linking call is made.
		/// </summary>
		private void WczytajPozycjeFakturyProforma(FakturaProforma proforma)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = proforma.Pozycje.Count;
			for (int i = 0; i < proforma.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = proforma.Pozycje[i].IdMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = proforma.Pozycje[i].IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = proforma.Pozycje[i].IdWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = proforma.Pozycje[i].IdWWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = proforma.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].OpisTowaru = proforma.Pozycje[i].OpisTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = proforma.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = proforma.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = proforma.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = proforma.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = proforma.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = proforma.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = proforma.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = proforma.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = proforma.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = proforma.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Builds one row per WZ line. Every row gets the same IdWZ and warehouse from the WZ
		/// header, and IdWWZ is that line's own id.
		/// </summary>
		private void WczytajPozycjeWZ(DokumentWZ dokumentWZ)
		{
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = dokumentWZ.Pozycje.Count;
			for (int i = 0; i < dokumentWZ.Pozycje.Count; i++)
			{
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = -1;
				// Value on the header id and on each line's material id and id requires them to be
				// set; a null throws InvalidOperationException.
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = dokumentWZ.Dokument.Id.Value;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = dokumentWZ.Dokument.IDMagazynu;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = dokumentWZ.Pozycje[i].IdMaterialu.Value;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = dokumentWZ.Pozycje[i].Id.Value;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = dokumentWZ.Pozycje[i].NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = dokumentWZ.Pozycje[i].KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = dokumentWZ.Pozycje[i].KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = dokumentWZ.Pozycje[i].KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = dokumentWZ.Pozycje[i].KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = dokumentWZ.Pozycje[i].CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = dokumentWZ.Pozycje[i].CenaBrutto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = dokumentWZ.Pozycje[i].Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = dokumentWZ.Pozycje[i].VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = dokumentWZ.Pozycje[i].Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = dokumentWZ.Pozycje[i].Jednostka;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
		}

		/// <summary>
		/// Selects the cash register by id in the lookup editor; the method only assigns EditValue.
		/// </summary>
		private void UstawKase(int idKasy)
		{
			i_casheRegList.EditValue = idKasy;
		}

		/// <summary>
		/// Pulls symbol, description and rate from any sale or purchase document and forwards them
		/// to the three-argument overload.
		/// </summary>
		private void UstawWalute(IDokumentKupnaSprzedazy dokument)
		{
			UstawWalute(dokument.WalutaSymbol, dokument.WalutaInfo, dokument.WalutaKurs);
		}

		/// <summary>
		/// Puts a currency into the three currency editors, then calls UzupelnijDokument after all
		/// three hold the new values.
		/// </summary>
		private void UstawWalute(string symbol, string info, decimal kurs)
		{
			// The symbol is added to the combo's list first, so that a currency missing from the
			// list can still be set as Text; an existing symbol is not added twice.
			if (!com_waluty.Properties.Items.Contains(symbol))
			{
				com_waluty.Properties.Items.Add(symbol);
			}
			com_waluty.Text = symbol;
			spe_prKurs.EditValue = kurs;
			memoEdit2.Text = info;

			UzupelnijDokument();
		}

		/// <summary>
		/// Moves the header fields of the loaded receipt into the form's fields and editors. It
		/// sets the panel's paid amount, precision and calculation mode, and applies read-only mode
		/// when the document is closed.
		/// </summary>
		private void WczytajNaglowek()
		{
			// The window caption is built from a format resource and the receipt number.
			Text = string.Format(global::f.a(1704097263), paragon.Dokument.NrDokumentu);
			// True only when an invoice id is present and not negative. For example, null gives
			// false, -1 gives false and 0 gives true.
			zFaktury = (paragon.Dokument.IDFaktury.HasValue && (paragon.Dokument.IDFaktury.Value >= 0));
			idPodmiotuGlownego = paragon.Dokument.IDPodmiotu;
			idDodatkowe2 = paragon.Dokument.IDZlecenia;
			// Missing PS and BL order ids are stored as -1, matching the -1 convention used for
			// panel ids.
			idDodatkowe3 = paragon.Dokument.IDZamowieniaPS ?? -1;
			idDodatkowe4 = paragon.Dokument.IDZamowieniaBL ?? -1;
			nazwaSprzedawcy = paragon.Dokument.SprzedawcaNazwa;
			adresSprzedawcy = paragon.Dokument.SprzedawcaAdres;
			nipSprzedawcy = paragon.Dokument.SprzedawcaNIP;
			me_SprzedawcaNazwaAdres.Text = nazwaSprzedawcy + Environment.NewLine + adresSprzedawcy;
			tb_nipSprzedawcy.Text = nipSprzedawcy;
			tb_NipNabywcy.Text = paragon.Dokument.NabywcaNIP;
			de_DataWystawienia.DateTime = paragon.Dokument.DataWystawienia.Date;
			tu_DataSprzedazy.DateTime = paragon.Dokument.DataSprzedazy.Date;
			tb_MiejsceWystawienia.Text = paragon.Dokument.MiejsceWystawienia;
			com_prFormaPlatnosci.Text = paragon.Dokument.SposobZaplaty;
			m_memInformacja.Text = paragon.Dokument.Informacje;
			textEdit1.Text = paragon.Dokument.NrWyciaguBankowego;
			// The checkbox is ticked when the issue and sale dates fall on the same day; the time
			// of day is ignored.
			cb_DataPlatnosci.Checked = (paragon.Dokument.DataWystawienia.Date == paragon.Dokument.DataSprzedazy.Date);
			i_SzablonDrukuET.EditValue = paragon.Dokument.SzablonID;
			i_SzablonDrukuQuickPAET.EditValue = paragon.Dokument.SzablonEtykietID;
			// This repeats the currency steps of UstawWalute inline, so UzupelnijDokument is not
			// called during header load.
			if (!com_waluty.Properties.Items.Contains(paragon.Dokument.WalutaSymbol))
			{
				com_waluty.Properties.Items.Add(paragon.Dokument.WalutaSymbol);
			}
			com_waluty.Text = paragon.Dokument.WalutaSymbol;
			spe_prKurs.EditValue = paragon.Dokument.WalutaKurs;
			memoEdit2.Text = paragon.Dokument.WalutaInfo;
			// The paid amount comes from the document, not from the line totals.
			cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = paragon.Dokument.WartoscZaplacona;
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen = paragon.Dokument.LiczbaMiejscPP;
			// Price precision comes from the document itself, but quantity precision comes from
			// the global settings.
			cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			// The stored flag picks whether the panel works from gross or net prices.
			cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia = paragon.Dokument.LiczOdCenBrutto ? SposobLiczenia.OdCenBrutto : SposobLiczenia.OdCenNetto;
			UstawKase(paragon.Dokument.IDKasy);
			com_prFlagi.EditValue = paragon.Dokument.IDFlagi;
			// The read-only state is taken from the document's closed flag and drives the block
			// below.
			IsDocumentReadOnly = paragon.Dokument.DokumentZamkniety;
			checkEdit1.Checked = paragon.Dokument.DokumentWydrukowany;
			m_ceDruku.Checked = paragon.Dokument.WydrukFiskalny;
			m_dateDokumentWystawienia.DateTime = paragon.Dokument.DCDate;
			m_dateDokumentFaktura.DateTime = paragon.Dokument.DMDate;
			m_cbeWystawil.Text = paragon.Dokument.DCUserName;
			m_teOdebral.Text = paragon.Dokument.DMUserName;
			checkEdit2.Checked = paragon.Dokument.DrukPrzeliczKwotyNB;
			checkEdit3.Checked = paragon.Dokument.DrukPrzeliczKwotyVAT;

			// For a closed document, every child control on the WZ and KP tabs is disabled, and
			// both the panel's lines and its paid amount are locked.
			if (IsDocumentReadOnly)
			{
				for (int i = 0; i < m_xtpDokumentyWZ.Controls.Count; i++)
				{
					m_xtpDokumentyWZ.Controls[i].Enabled = false;
				}

				for (int i = 0; i < m_xtpDokumentyKP.Controls.Count; i++)
				{
					m_xtpDokumentyKP.Controls[i].Enabled = false;
				}

				cpanel_DokPlatOpcjonalnaPlatnosc.TylkoDoOdczytu = true;
				cpanel_DokPlatOpcjonalnaPlatnosc.ZaplaconoTylkoDoOdczytu = true;
			}

			// Numbering is loaded last, after all other header fields are in place.
			wyszukaj_NrDokumentuPR.WczytajNumeracje<CParagon>(paragon.Dokument);
		}

		/// <summary>
		/// Loads the receipt with DocumentID into the shared paragon field, which both steps below
		/// read.
		/// </summary>
		private void WczytajDokument()
		{
			paragon = DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon.WczytajParagon(DocumentID);
			// The header goes first so that the panel's precision and calculation mode are already
			// set before the line load recalculates.
			WczytajNaglowek();
			WczytajPozycjeDokumentu();
		}

		/// <summary>
		/// Fills the panel from the stored receipt lines. Unlike the copiers above, it keeps each
		/// line's order, WZ and WWZ ids, then recalculates and links the rows to WZ documents.
		/// </summary>
		private void WczytajPozycjeDokumentu()
		{
			// The line count sizes the panel and bounds the loop; an empty receipt leaves zero
			// rows, which are still recalculated.
			int numerWiersza = paragon.Pozycje.Count;
			cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = numerWiersza;
			for (int i = 0; i < numerWiersza; i++)
			{
				DatabaseLibraries.DatabaseObjectProvider.Paragony.PozycjaParagonu pozycjaParagonu = paragon.Pozycje[i];
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMagazynu = pozycjaParagonu.IdMagazynu;
				// The order id is taken as stored with no -1 fallback, unlike the material id
				// below.
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdZlecenia = pozycjaParagonu.IdZlecenia;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWZ = pozycjaParagonu.IdWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdWWZ = pozycjaParagonu.IdWWZ;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NumeryId.IdMaterialu = pozycjaParagonu.IdMaterialu ?? -1;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].NazwaTowaru = pozycjaParagonu.NazwaTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].OpisTowaru = pozycjaParagonu.OpisTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodTowaru = pozycjaParagonu.KodTowaru;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodGTU = pozycjaParagonu.KodGTU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodPKWiU = pozycjaParagonu.KodPKWiU;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].KodCN = pozycjaParagonu.KodCN;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Jednostka = pozycjaParagonu.Jednostka;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Ilosc = pozycjaParagonu.Ilosc;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].VAT = pozycjaParagonu.VAT;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].Rabat = pozycjaParagonu.Rabat;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaNetto = pozycjaParagonu.CenaNetto;
				cpanel_DokPlatOpcjonalnaPlatnosc[i].CenaBrutto = pozycjaParagonu.CenaBrutto;
			}

			cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena);
		}

		/// <summary>
		/// Sets the receipt's currency to the default one, using the rate from the day before
		/// today. The rate is written to the document first and then shown in the three editors.
		/// </summary>
		private void UstawDomyslnaWalute()
		{
			// The date passed is yesterday's, so the rate lookup is asked for the previous day's
			// rate.
			Rate currentRate = DajKurs(CCommonSettings.DomyslnaWaluta, DateTime.Today.AddDays(-1.0));
			paragon.Dokument.WalutaSymbol = currentRate.Kod;
			paragon.Dokument.WalutaKurs = currentRate.Kurs;
			paragon.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(currentRate);

			com_waluty.Text = paragon.Dokument.WalutaSymbol;
			memoEdit2.Text = paragon.Dokument.WalutaInfo;
			// The rate editor gets the rate as text made with a format string, rather than the
			// decimal value that UstawWalute assigns.
			spe_prKurs.Text = paragon.Dokument.WalutaKurs.ToString(global::f.a(1704097269));
		}

		/// <summary>
		/// Shows margin, markup and amount for the current pricing in the debug label when the
		/// setting is on and the user has access.
		/// </summary>
		private void PokazMarze()
		{
			// When the setting is off, the label is left unchanged: neither shown nor hidden.
			if (CCommonSettings.PokazMarzeKartotekowe)
			{
				// If the profile lacks the access right, the label is hidden rather than left with
				// stale values.
				if (CCommonSettings.CurrentUserProfile.HasAccessTo(global::f.a(1704097282)))
				{
					MarzaWyceny marza = WyznaczMarze(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena);
					m_elbInfoDebug.Text = string.Format(global::f.a(1704097337), marza.Marza, marza.Narzut, marza.Kwota);
					m_elbInfoDebug.Visible = true;
				}
				else
				{
					m_elbInfoDebug.Visible = false;
				}
			}
		}
	}
}
