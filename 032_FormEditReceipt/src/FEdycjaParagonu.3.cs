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
		/// Replaces all rows with the job's lines. A null material or job id is stored as -1. After
		/// recalculation, the rows are linked to delivery notes.
		/// </summary>
		private void WczytajPozycjeZlecenia(DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie zlecenie)
		{
			X.LiczbaWierszy = zlecenie.Pozycje.Count;
			for (int i = 0; i < zlecenie.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = zlecenie.Pozycje[i].IdMagazynu;
				X[i].NumeryId.IdMaterialu = zlecenie.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = zlecenie.Pozycje[i].IdZlecenia ?? -1;
				X[i].NumeryId.IdWZ = zlecenie.Pozycje[i].IdWZ;
				X[i].NumeryId.IdWWZ = zlecenie.Pozycje[i].IdWWZ;
				X[i].NazwaTowaru = zlecenie.Pozycje[i].NazwaTowaru;
				X[i].OpisTowaru = zlecenie.Pozycje[i].OpisTowaru;
				X[i].KodTowaru = zlecenie.Pozycje[i].KodTowaru;
				X[i].KodGTU = zlecenie.Pozycje[i].KodGTU;
				X[i].KodPKWiU = zlecenie.Pozycje[i].KodPKWiU;
				X[i].KodCN = zlecenie.Pozycje[i].KodCN;
				X[i].CenaNetto = zlecenie.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = zlecenie.Pozycje[i].CenaBrutto;
				X[i].Ilosc = zlecenie.Pozycje[i].Ilosc;
				X[i].VAT = zlecenie.Pozycje[i].VAT;
				X[i].Rabat = zlecenie.Pozycje[i].Rabat;
				X[i].Jednostka = zlecenie.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(X.Wycena);
		}

		/// <summary>
		/// Replaces all rows. The job id is always -1 because shop order lines carry none.
		/// </summary>
		private void WczytajPozycjeZamowieniaPS(ZamowieniePS zamowienie)
		{
			X.LiczbaWierszy = zamowienie.Pozycje.Count;
			for (int i = 0; i < zamowienie.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = zamowienie.Pozycje[i].IdMagazynu;
				X[i].NumeryId.IdMaterialu = zamowienie.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = zamowienie.Pozycje[i].IdWZ;
				X[i].NumeryId.IdWWZ = zamowienie.Pozycje[i].IdWWZ;
				X[i].NazwaTowaru = zamowienie.Pozycje[i].NazwaTowaru;
				X[i].KodTowaru = zamowienie.Pozycje[i].KodTowaru;
				X[i].KodGTU = zamowienie.Pozycje[i].KodGTU;
				X[i].KodPKWiU = zamowienie.Pozycje[i].KodPKWiU;
				X[i].KodCN = zamowienie.Pozycje[i].KodCN;
				X[i].CenaNetto = zamowienie.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = zamowienie.Pozycje[i].CenaBrutto;
				X[i].Ilosc = zamowienie.Pozycje[i].Ilosc;
				X[i].VAT = zamowienie.Pozycje[i].VAT;
				X[i].Rabat = zamowienie.Pozycje[i].Rabat;
				X[i].Jednostka = zamowienie.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(X.Wycena);
		}

		private void WczytajPozycjeZamowieniaBL(ZamowienieBL zamowienie)
		{
			X.LiczbaWierszy = zamowienie.Pozycje.Count;
			for (int i = 0; i < zamowienie.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = zamowienie.Pozycje[i].IdMagazynu;
				X[i].NumeryId.IdMaterialu = zamowienie.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = zamowienie.Pozycje[i].IdWZ;
				X[i].NumeryId.IdWWZ = zamowienie.Pozycje[i].IdWWZ;
				X[i].NazwaTowaru = zamowienie.Pozycje[i].NazwaTowaru;
				X[i].KodTowaru = zamowienie.Pozycje[i].KodTowaru;
				X[i].KodPKWiU = zamowienie.Pozycje[i].KodPKWiU;
				X[i].KodCN = zamowienie.Pozycje[i].KodCN;
				X[i].CenaNetto = zamowienie.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = zamowienie.Pozycje[i].CenaBrutto;
				X[i].Ilosc = zamowienie.Pozycje[i].Ilosc;
				X[i].VAT = zamowienie.Pozycje[i].VAT;
				X[i].Rabat = zamowienie.Pozycje[i].Rabat;
				X[i].Jednostka = zamowienie.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(X.Wycena);
		}

		private void DodajPozycjeZamowieniaBL(int idZamowienia)
		{
			using (NavBDSklepBLWierszeZamowienia navBazaDanych = new NavBDSklepBLWierszeZamowienia())
			{
				// Only rows accepted by JestWierszemPozycji are counted and copied, so any other
				// rows in the order table never become receipt lines.
				List<DataRow> wierszeZamowienia = navBazaDanych.DajTabelePozycji(idZamowienia).Rows.Cast<DataRow>().Where(JestWierszemPozycji).ToList();
				// The current row count is read before resizing, so the order's lines are appended
				// after the existing ones instead of replacing them. For example, with 3 rows
				// already present and 2 order lines, the count becomes 5 and the new lines fill
				// indices 3 and 4.
				int liczbaWierszy = X.LiczbaWierszy;
				int liczbaNowychWierszyWycen = wierszeZamowienia.Count;
				X.LiczbaWierszy = liczbaWierszy + liczbaNowychWierszyWycen;
				for (int i = 0; i < liczbaNowychWierszyWycen; i++)
				{
					X[i + liczbaWierszy].NumeryId.IdMagazynu = DataGettingHelper.ToInt(wierszeZamowienia[i]["MagazynId"], 1); //panel rozpoczyna liczenie ,bazowo do niedawna,od id=1
					X[i + liczbaWierszy].NumeryId.IdZlecenia = -1;
					// A null delivery note or delivery note line id becomes 0 here, and a null
					// material id becomes -1.
					X[i + liczbaWierszy].NumeryId.IdWZ = DataGettingHelper.ToInt(wierszeZamowienia[i][global::f.a(1704097083)], 0);
					X[i + liczbaWierszy].NumeryId.IdWWZ = DataGettingHelper.ToInt(wierszeZamowienia[i]["WWZId"], 0);
					X[i + liczbaWierszy].NumeryId.IdMaterialu = DataGettingHelper.ToInt(wierszeZamowienia[i]["MaterialId"], -1);
					X[i + liczbaWierszy].NazwaTowaru = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097088)]);
					X[i + liczbaWierszy].KodTowaru = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097110)]);
					// The same price column goes to either the gross or the net price, depending
					// on this flag. Only one of the two prices is set from the order row.
					if (DataGettingHelper.ToBool(wierszeZamowienia[i][global::f.a(1704097126)]))
					{
						// Prices are rounded to 2 decimal places here, while quantity is rounded
						// to 6 places, e.g. 1.2345678 becomes 1.234568.
						X[i + liczbaWierszy].CenaBrutto = DataGettingHelper.ToDecimalRounded(wierszeZamowienia[i][global::f.a(1704097160)], 2);
					}
					else
					{
						X[i + liczbaWierszy].CenaNetto = DataGettingHelper.ToDecimalRounded(wierszeZamowienia[i][global::f.a(1704097160)], 2);
					}
					X[i + liczbaWierszy].Ilosc = DataGettingHelper.ToDecimalRounded(wierszeZamowienia[i]["Ilosc"], 6);
					X[i + liczbaWierszy].VAT = DataGettingHelper.ToByte(wierszeZamowienia[i]["Vat"]);
					X[i + liczbaWierszy].Rabat = DataGettingHelper.ToDecimal(wierszeZamowienia[i][global::f.a(1704097191)]);
					X[i + liczbaWierszy].KodPKWiU = DataGettingHelper.ToString(wierszeZamowienia[i]["PKWiU"]);
					X[i + liczbaWierszy].KodCN = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097219)]);
					X[i + liczbaWierszy].Jednostka = DataGettingHelper.ToString(wierszeZamowienia[i][global::f.a(1704097247)]);
				}
			}
			// Recalculation runs once, after every appended row is filled.
			X.PrzeliczWszystko();
		}

		/// <summary>
		/// Replaces all rows. Unlike the order loaders, this one does not link the rows to delivery
		/// notes afterwards.
		/// </summary>
		private void WczytajPozycjeFaktury(Faktura faktura)
		{
			X.LiczbaWierszy = faktura.Pozycje.Count;
			for (int i = 0; i < faktura.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = faktura.Pozycje[i].IdMagazynu;
				X[i].NumeryId.IdMaterialu = faktura.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = faktura.Pozycje[i].IdWZ;
				X[i].NumeryId.IdWWZ = faktura.Pozycje[i].IdWWZ;
				X[i].NazwaTowaru = faktura.Pozycje[i].NazwaTowaru;
				X[i].OpisTowaru = faktura.Pozycje[i].OpisTowaru;
				X[i].KodTowaru = faktura.Pozycje[i].KodTowaru;
				X[i].KodGTU = faktura.Pozycje[i].KodGTU;
				X[i].KodPKWiU = faktura.Pozycje[i].KodPKWiU;
				X[i].KodCN = faktura.Pozycje[i].KodCN;
				X[i].CenaNetto = faktura.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = faktura.Pozycje[i].CenaBrutto;
				X[i].Ilosc = faktura.Pozycje[i].Ilosc;
				X[i].VAT = faktura.Pozycje[i].VAT;
				X[i].Rabat = faktura.Pozycje[i].Rabat;
				X[i].Jednostka = faktura.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
		}

		/// <summary>
		/// Offer lines have no delivery note, so both delivery note ids are set to -1.
		/// </summary>
		private void WczytajPozycjeOferty(Oferta oferta)
		{
			X.LiczbaWierszy = oferta.Pozycje.Count;
			for (int i = 0; i < oferta.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = oferta.Pozycje[i].IDMagazynu;
				X[i].NumeryId.IdMaterialu = oferta.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = -1;
				X[i].NumeryId.IdWWZ = -1;
				X[i].NazwaTowaru = oferta.Pozycje[i].NazwaTowaru;
				X[i].OpisTowaru = oferta.Pozycje[i].OpisTowaru;
				X[i].KodTowaru = oferta.Pozycje[i].KodTowaru;
				X[i].KodGTU = oferta.Pozycje[i].KodGTU;
				X[i].KodPKWiU = oferta.Pozycje[i].KodPKWiU;
				X[i].KodCN = oferta.Pozycje[i].KodCN;
				X[i].CenaNetto = oferta.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = oferta.Pozycje[i].CenaBrutto;
				X[i].Ilosc = oferta.Pozycje[i].Ilosc;
				X[i].VAT = oferta.Pozycje[i].VAT;
				X[i].Rabat = oferta.Pozycje[i].Rabat;
				X[i].Jednostka = oferta.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
		}

		/// <summary>
		/// Copies another receipt's lines without their job or delivery note ids, so the new rows
		/// are tied only to warehouse and material.
		/// </summary>
		private void WczytajPozycjeParagonu(Paragon paragon)
		{
			X.LiczbaWierszy = paragon.Pozycje.Count;
			for (int i = 0; i < paragon.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = paragon.Pozycje[i].IdMagazynu;
				X[i].NumeryId.IdMaterialu = paragon.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = -1;
				X[i].NumeryId.IdWWZ = -1;
				X[i].NazwaTowaru = paragon.Pozycje[i].NazwaTowaru;
				X[i].OpisTowaru = paragon.Pozycje[i].OpisTowaru;
				X[i].KodTowaru = paragon.Pozycje[i].KodTowaru;
				X[i].KodGTU = paragon.Pozycje[i].KodGTU;
				X[i].KodPKWiU = paragon.Pozycje[i].KodPKWiU;
				X[i].KodCN = paragon.Pozycje[i].KodCN;
				X[i].CenaNetto = paragon.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = paragon.Pozycje[i].CenaBrutto;
				X[i].Ilosc = paragon.Pozycje[i].Ilosc;
				X[i].VAT = paragon.Pozycje[i].VAT;
				X[i].Rabat = paragon.Pozycje[i].Rabat;
				X[i].Jednostka = paragon.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
		}

		private void WczytajPozycjeFakturyProforma(FakturaProforma proforma)
		{
			X.LiczbaWierszy = proforma.Pozycje.Count;
			for (int i = 0; i < proforma.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdMagazynu = proforma.Pozycje[i].IdMagazynu;
				X[i].NumeryId.IdMaterialu = proforma.Pozycje[i].IdMaterialu ?? -1;
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = proforma.Pozycje[i].IdWZ;
				X[i].NumeryId.IdWWZ = proforma.Pozycje[i].IdWWZ;
				X[i].NazwaTowaru = proforma.Pozycje[i].NazwaTowaru;
				X[i].OpisTowaru = proforma.Pozycje[i].OpisTowaru;
				X[i].KodTowaru = proforma.Pozycje[i].KodTowaru;
				X[i].KodGTU = proforma.Pozycje[i].KodGTU;
				X[i].KodPKWiU = proforma.Pozycje[i].KodPKWiU;
				X[i].KodCN = proforma.Pozycje[i].KodCN;
				X[i].CenaNetto = proforma.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = proforma.Pozycje[i].CenaBrutto;
				X[i].Ilosc = proforma.Pozycje[i].Ilosc;
				X[i].VAT = proforma.Pozycje[i].VAT;
				X[i].Rabat = proforma.Pozycje[i].Rabat;
				X[i].Jednostka = proforma.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
		}

		/// <summary>
		/// The document id, each line's material id and each line's id must all have values,
		/// because .Value throws InvalidOperationException on null. Every row gets the same
		/// delivery note id and warehouse from the document header. Only the line id differs from
		/// row to row.
		/// </summary>
		private void WczytajPozycjeWZ(DokumentWZ dokumentWZ)
		{
			X.LiczbaWierszy = dokumentWZ.Pozycje.Count;
			for (int i = 0; i < dokumentWZ.Pozycje.Count; i++)
			{
				X[i].NumeryId.IdZlecenia = -1;
				X[i].NumeryId.IdWZ = dokumentWZ.Dokument.Id.Value;
				X[i].NumeryId.IdMagazynu = dokumentWZ.Dokument.IDMagazynu;
				X[i].NumeryId.IdMaterialu = dokumentWZ.Pozycje[i].IdMaterialu.Value;
				X[i].NumeryId.IdWWZ = dokumentWZ.Pozycje[i].Id.Value;
				X[i].NazwaTowaru = dokumentWZ.Pozycje[i].NazwaTowaru;
				X[i].KodTowaru = dokumentWZ.Pozycje[i].KodTowaru;
				X[i].KodGTU = dokumentWZ.Pozycje[i].KodGTU;
				X[i].KodPKWiU = dokumentWZ.Pozycje[i].KodPKWiU;
				X[i].KodCN = dokumentWZ.Pozycje[i].KodCN;
				X[i].CenaNetto = dokumentWZ.Pozycje[i].CenaNetto;
				X[i].CenaBrutto = dokumentWZ.Pozycje[i].CenaBrutto;
				X[i].Ilosc = dokumentWZ.Pozycje[i].Ilosc;
				X[i].VAT = dokumentWZ.Pozycje[i].VAT;
				X[i].Rabat = dokumentWZ.Pozycje[i].Rabat;
				X[i].Jednostka = dokumentWZ.Pozycje[i].Jednostka;
			}

			X.PrzeliczWszystko();
		}

		private void UstawKase(int idKasy)
		{
			ca.EditValue = idKasy;
		}

		private void UstawWalute(IDokumentKupnaSprzedazy dokument)
		{
			UstawWalute(dokument.WalutaSymbol, dokument.WalutaInfo, dokument.WalutaKurs);
		}

		private void UstawWalute(string symbol, string info, decimal kurs)
		{
			// The symbol is added to the list first so that setting Text can show a currency not
			// yet in the list.
			if (!aa.Properties.Items.Contains(symbol))
			{
				aa.Properties.Items.Add(symbol);
			}
			aa.Text = symbol;
			va.EditValue = kurs;
			xa.Text = info;

			fd();
		}

		/// <summary>
		/// Fills the header controls from bm. It must run before the items are loaded, because it
		/// sets the price precision and the calculation mode that the item recalculation uses.
		/// </summary>
		private void WczytajNaglowek()
		{
			Text = string.Format(global::f.a(1704097263), bm.Dokument.NrDokumentu);
			// True only when an invoice id is present and not negative. Both null and -1 give
			// false.
			bn = (bm.Dokument.IDFaktury.HasValue && (bm.Dokument.IDFaktury.Value >= 0));
			bh = bm.Dokument.IDPodmiotu;
			bi = bm.Dokument.IDZlecenia;
			// Null shop order ids are stored as -1.
			bj = bm.Dokument.IDZamowieniaPS ?? -1;
			bk = bm.Dokument.IDZamowieniaBL ?? -1;
			bs = bm.Dokument.SprzedawcaNazwa;
			br = bm.Dokument.SprzedawcaAdres;
			bt = bm.Dokument.SprzedawcaNIP;
			Y.Text = bs + Environment.NewLine + br;
			K.Text = bt;
			ea.Text = bm.Dokument.NabywcaNIP;
			Ea.DateTime = bm.Dokument.DataWystawienia.Date;
			ba.DateTime = bm.Dokument.DataSprzedazy.Date;
			W.Text = bm.Dokument.MiejsceWystawienia;
			Xa.Text = bm.Dokument.SposobZaplaty;
			Z.Text = bm.Dokument.Informacje;
			U.Text = bm.Dokument.NrWyciaguBankowego;
			// The dates are compared without their time part, so 10:00 and 15:30 on the same day
			// count as equal.
			oa.Checked = (bm.Dokument.DataWystawienia.Date == bm.Dokument.DataSprzedazy.Date);
			ja.EditValue = bm.Dokument.SzablonID;
			Ra.EditValue = bm.Dokument.SzablonEtykietID;
			if (!aa.Properties.Items.Contains(bm.Dokument.WalutaSymbol))
			{
				aa.Properties.Items.Add(bm.Dokument.WalutaSymbol);
			}
			aa.Text = bm.Dokument.WalutaSymbol;
			va.EditValue = bm.Dokument.WalutaKurs;
			xa.Text = bm.Dokument.WalutaInfo;
			X.Zaplacono = bm.Dokument.WartoscZaplacona;
			X.DokladnoscPolCen = bm.Dokument.LiczbaMiejscPP;
			X.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
			X.SposobLiczenia = bm.Dokument.LiczOdCenBrutto ? SposobLiczenia.OdCenBrutto : SposobLiczenia.OdCenNetto;
			UstawKase(bm.Dokument.IDKasy);
			La.EditValue = bm.Dokument.IDFlagi;
			IsDocumentReadOnly = bm.Dokument.DokumentZamkniety;
			N.Checked = bm.Dokument.DokumentWydrukowany;
			Ya.Checked = bm.Dokument.WydrukFiskalny;
			Ga.DateTime = bm.Dokument.DCDate;
			Fa.DateTime = bm.Dokument.DMDate;
			T.Text = bm.Dokument.DCUserName;
			R.Text = bm.Dokument.DMUserName;
			Ia.Checked = bm.Dokument.DrukPrzeliczKwotyNB;
			Ha.Checked = bm.Dokument.DrukPrzeliczKwotyVAT;

			if (IsDocumentReadOnly)
			{
				for (int i = 0; i < I.Controls.Count; i++)
				{
					I.Controls[i].Enabled = false;
				}

				for (int i = 0; i < D.Controls.Count; i++)
				{
					D.Controls[i].Enabled = false;
				}

				X.TylkoDoOdczytu = true;
				X.ZaplaconoTylkoDoOdczytu = true;
			}

			Za.WczytajNumeracje<CParagon>(bm.Dokument);
		}

		/// <summary>
		/// Header before items, for the reason given on WczytajNaglowek.
		/// </summary>
		private void WczytajDokument()
		{
			bm = DatabaseObjectProvider.Paragony.Paragon.WczytajParagon(DocumentID);
			WczytajNaglowek();
			WczytajPozycjeDokumentu();
		}

		/// <summary>
		/// Replaces all rows with the stored receipt's lines. It keeps their job and delivery note
		/// ids, then links the rows to delivery notes.
		/// </summary>
		private void WczytajPozycjeDokumentu()
		{
			int numerWiersza = bm.Pozycje.Count;
			X.LiczbaWierszy = numerWiersza;
			for (int i = 0; i < numerWiersza; i++)
			{
				DatabaseObjectProvider.Paragony.PozycjaParagonu pozycjaParagonu = bm.Pozycje[i];
				X[i].NumeryId.IdMagazynu = pozycjaParagonu.IdMagazynu;
				X[i].NumeryId.IdZlecenia = pozycjaParagonu.IdZlecenia;
				X[i].NumeryId.IdWZ = pozycjaParagonu.IdWZ;
				X[i].NumeryId.IdWWZ = pozycjaParagonu.IdWWZ;
				X[i].NumeryId.IdMaterialu = pozycjaParagonu.IdMaterialu ?? -1;
				X[i].NazwaTowaru = pozycjaParagonu.NazwaTowaru;
				X[i].OpisTowaru = pozycjaParagonu.OpisTowaru;
				X[i].KodTowaru = pozycjaParagonu.KodTowaru;
				X[i].KodGTU = pozycjaParagonu.KodGTU;
				X[i].KodPKWiU = pozycjaParagonu.KodPKWiU;
				X[i].KodCN = pozycjaParagonu.KodCN;
				X[i].Jednostka = pozycjaParagonu.Jednostka;
				X[i].Ilosc = pozycjaParagonu.Ilosc;
				X[i].VAT = pozycjaParagonu.VAT;
				X[i].Rabat = pozycjaParagonu.Rabat;
				X[i].CenaNetto = pozycjaParagonu.CenaNetto;
				X[i].CenaBrutto = pozycjaParagonu.CenaBrutto;
			}

			X.PrzeliczWszystko();
			PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(X.Wycena);
		}

		private void UstawDomyslnaWalute()
		{
			// The rate is looked up for the day before today, not for today.
			Rate currentRate = a(CCommonSettings.DomyslnaWaluta, DateTime.Today.AddDays(-1.0));
			bm.Dokument.WalutaSymbol = currentRate.Kod;
			bm.Dokument.WalutaKurs = currentRate.Kurs;
			bm.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(currentRate);

			aa.Text = bm.Dokument.WalutaSymbol;
			xa.Text = bm.Dokument.WalutaInfo;
			va.Text = bm.Dokument.WalutaKurs.ToString(global::f.a(1704097269));
		}

		/// <summary>
		/// When PokazMarzeKartotekowe is off, Va's visibility is left as it was. When it is on, the
		/// margin is shown only to users whose profile has access. Everyone else has Va hidden.
		/// </summary>
		private void PokazMarze()
		{
			if (CCommonSettings.PokazMarzeKartotekowe)
			{
				if (CCommonSettings.CurrentUserProfile.HasAccessTo(global::f.a(1704097282)))
				{
					MarzaWyceny marza = WyznaczMarze(X.Wycena);
					Va.Text = string.Format(global::f.a(1704097337), marza.Marza, marza.Narzut, marza.Kwota);
					Va.Visible = true;
				}
				else
				{
					Va.Visible = false;
				}
			}
		}
	}
}
