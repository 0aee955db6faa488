/*
 * Pairs stock issues with stock receipts per product to build sales lines. DajZestawienieSprzedazy
 * loads the "Przyjecia" and "Rozchody" tables and groups both by id_product. For each product with
 * issues it hands the rows to Rozdysponuj, which draws issue quantities from receipt rows in list
 * order. Receipt rows have their "quantity" lowered in place, so within one product each issue
 * sees only what earlier issues left. Any quantity no receipt covers becomes a line without a
 * purchase document. The three per-document methods run the full computation for the document's
 * products and warehouse, then keep only that document's lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Model;
using DatabaseLibraries.Helpers;
using BaseClasses.Helpers;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
namespace DatabaseLibraries.Helpers
{
	public static class ZestawieniaMagazynowe
	{
		/// <summary>
		/// Only products that have issues yield lines; receipts of a product with no issue are
		/// never read. idTowarow and idMagazynu are passed to the query unchanged, and lines come
		/// back grouped by product in the dictionary's enumeration order.
		/// </summary>
		public static List<PozycjaSprzedazy> DajZestawienieSprzedazy(DateTime maxDate, List<int> idTowarow = null, int? idMagazynu = null)
		{
			// The same provider supplies the fallback purchase price for unmatched quantities and,
			// after allocation, the Material object of every line.
			MaterialsDictionaryProvider materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, true);
			CBDObliczeniaMagazynowe obliczenia = new CBDObliczeniaMagazynowe();
			// The finally block disposes the calculation object whether the query or the
			// allocation succeeds or throws.
			try
			{
				DataSet dataSet = obliczenia.DajPZiPWiWZiRW(maxDate, idTowarow, idMagazynu);
				// DataSet.Tables returns null for a missing name, so both table names must match
				// what the query returns or GrupujPoTowarze throws on null.
				DataTable tabelaPrzyjec = dataSet.Tables["Przyjecia"];
				DataTable tabelaRozchodow = dataSet.Tables["Rozchody"];
				Dictionary<int, List<DataRow>> przyjeciaPoTowarze = ZestawieniaMagazynowe.GrupujPoTowarze(tabelaPrzyjec);
				Dictionary<int, List<DataRow>> rozchodyPoTowarze = ZestawieniaMagazynowe.GrupujPoTowarze(tabelaRozchodow);
				List<PozycjaSprzedazy> wynik = new List<PozycjaSprzedazy>();
				foreach (KeyValuePair<int, List<DataRow>> towar in rozchodyPoTowarze)
				{
					int idTowaru = towar.Key;
					List<DataRow> rozchody = towar.Value;
					// Stays null when the product has no receipt rows; Rozdysponuj treats that as
					// no stock, so the whole issue becomes lines without a purchase.
					List<DataRow> przyjecia = null;
					if (przyjeciaPoTowarze.ContainsKey(idTowaru))
					{
						przyjecia = przyjeciaPoTowarze[idTowaru];
					}
					List<PozycjaSprzedazy> pozycje = ZestawieniaMagazynowe.Rozdysponuj(materialsProvider, przyjecia, rozchody);
					wynik.AddRange(pozycje);
				}
				// Material is attached in a second pass so each line gets it whether or not a
				// receipt was matched.
				foreach (PozycjaSprzedazy pozycja in wynik)
				{
					pozycja.Material = materialsProvider.DajMaterial(pozycja.IDMaterialu);
				}
				return wynik;
			}
			finally
			{
				obliczenia.Dispose();
			}
		}
		/// <summary>
		/// Allocation still runs over every issue of the document's products in that warehouse up
		/// to maxDate, so earlier issues take receipts first and this document gets what they
		/// leave; only lines typed "RW" with this document's id are kept. A position with a null
		/// IdMaterialu makes .Value throw InvalidOperationException.
		/// </summary>
		public static List<PozycjaSprzedazy> DajZestawienieSprzedazyDlaRW(DokumentRW dokumentRW, DateTime maxDate)
		{
			return (from pozycja in ZestawieniaMagazynowe.DajZestawienieSprzedazy(maxDate, (from prod in dokumentRW.Pozycje
			select prod.IdMaterialu.Value).Distinct<int>().ToList<int>(), new int?(dokumentRW.Dokument.IDMagazynu))
			where pozycja.TypSprzedaz == "RW" && pozycja.IDDokumentu == dokumentRW.Dokument.Id
			select pozycja).ToList<PozycjaSprzedazy>();
		}
		/// <summary>
		/// Same as the RW variant, filtering on type "WZ".
		/// </summary>
		public static List<PozycjaSprzedazy> DajZestawienieSprzedazyDlaWZ(DokumentWZ dokumentWZ, DateTime maxDate)
		{
			return (from pozycja in ZestawieniaMagazynowe.DajZestawienieSprzedazy(maxDate, (from prod in dokumentWZ.Pozycje
			select prod.IdMaterialu.Value).Distinct<int>().ToList<int>(), new int?(dokumentWZ.Dokument.IDMagazynu))
			where pozycja.TypSprzedaz == "WZ" && pozycja.IDDokumentu == dokumentWZ.Dokument.Id
			select pozycja).ToList<PozycjaSprzedazy>();
		}
		/// <summary>
		/// Uses IdMagazynMinus as the warehouse and keeps lines typed "MM-"; otherwise as the RW
		/// variant.
		/// </summary>
		public static List<PozycjaSprzedazy> DajZestawienieSprzedazyDlaMM(DokumentMM dokumentMM, DateTime maxDate)
		{
			return (from pozycja in ZestawieniaMagazynowe.DajZestawienieSprzedazy(maxDate, (from prod in dokumentMM.Pozycje
			select prod.IdMaterialu.Value).Distinct<int>().ToList<int>(), new int?(dokumentMM.Dokument.IdMagazynMinus))
			where pozycja.TypSprzedaz == "MM-" && pozycja.IDDokumentu == dokumentMM.Dokument.Id
			select pozycja).ToList<PozycjaSprzedazy>();
		}
		/// <summary>
		/// Used for both receipts and issues despite the parameter name. Rows keep their table
		/// order inside each list, which is the order allocation walks them; the (int) cast throws
		/// InvalidCastException when id_product is DBNull or not a boxed int.
		/// </summary>
		private static Dictionary<int, List<DataRow>> GrupujPoTowarze(DataTable przyjecia)
		{
			Dictionary<int, List<DataRow>> dictionary = new Dictionary<int, List<DataRow>>();
			for (int i = 0; i < przyjecia.Rows.Count; i++)
			{
				int idTowaru = (int)przyjecia.Rows[i]["id_product"];
				if (!dictionary.ContainsKey(idTowaru))
				{
					dictionary.Add(idTowaru, new List<DataRow>());
				}
				dictionary[idTowaru].Add(przyjecia.Rows[i]);
			}
			return dictionary;
		}
		/// <summary>
		/// Issues are handled in list order and all share the same receipt rows, so reordering them
		/// changes which receipts each issue consumes.
		/// </summary>
		private static List<PozycjaSprzedazy> Rozdysponuj(MaterialsDictionaryProvider materials, List<DataRow> przyjecia, List<DataRow> rozchody)
		{
			List<PozycjaSprzedazy> wynik = new List<PozycjaSprzedazy>();
			for (int i = 0; i < rozchody.Count; i++)
			{
				DataRow rozchod = rozchody[i];
				List<PozycjaSprzedazy> pozycje = ZestawieniaMagazynowe.Rozdysponuj(materials, przyjecia, rozchod);
				wynik.AddRange(pozycje);
			}
			return wynik;
		}
		/// <summary>
		/// Splits one issue across receipts. Each non-zero receipt either covers the remainder (its
		/// quantity drops, one line, stop) or is used up (set to zero, one line for its full
		/// quantity, remainder drops). Example: issue 10 with receipts 4 and 3 gives lines of 4 and
		/// 3 and leaves 3. The next pass finds every receipt at zero and adds a 3-unit line without
		/// a purchase. A single receipt of 12 gives one 10-unit line and keeps 2.
		/// </summary>
		private static List<PozycjaSprzedazy> Rozdysponuj(MaterialsDictionaryProvider materials, List<DataRow> przyjecia, DataRow rozchod)
		{
			List<PozycjaSprzedazy> wynik = new List<PozycjaSprzedazy>();
			decimal iloscRozchodu = DataGettingHelper.ToDecimal(rozchod["quantity"]);
			decimal pozostaloDoRozdysponowania;
			pozostaloDoRozdysponowania = iloscRozchodu;
			// The loop repeats only when a full scan of receipts left a remainder; by then every
			// receipt is zero, so the next pass takes the no-purchase branch and ends it. An issue
			// quantity of zero still passes once and yields one zero-quantity line.
			do
			{
				// All is true for an empty list, so an empty list is handled like null.
				if (przyjecia == null || przyjecia.All((DataRow pozycja) => DataGettingHelper.ToDecimal(pozycja["quantity"]) == 0m))
				{
					// The unmatched remainder is reported to RemanentMagazynu before its line is
					// built, as the matched branches do for each receipt share.
					RemanentMagazynu.ZapiszZmianeIlosciRozchodu(rozchod, pozostaloDoRozdysponowania);
					int idMaterialu = DataGettingHelper.ToInt(rozchod["id_product"]);
					PozycjaSprzedazy pozycjaBezZakupu = new PozycjaSprzedazy();
					pozycjaBezZakupu.TypZakup = null;
					pozycjaBezZakupu.TypSprzedaz = DataGettingHelper.ToString(rozchod["typ_dokumentu"]);
					pozycjaBezZakupu.NrDokumentuZakupu = string.Empty;
					pozycjaBezZakupu.NrDokumentuSprzedazy = DataGettingHelper.ToString(rozchod["nr_dokumentu"]);
					pozycjaBezZakupu.IDDokumentu = DataGettingHelper.ToInt(rozchod["id_doc"]);
					pozycjaBezZakupu.IDWiersza = DataGettingHelper.ToInt(rozchod["id_pozycji"]);
					pozycjaBezZakupu.IDMaterialu = DataGettingHelper.ToInt(rozchod["id_product"]);
					pozycjaBezZakupu.IDKontrahenta = DataGettingHelper.ToNullableInt(rozchod["id_kontrahenta"]);
					pozycjaBezZakupu.NazwaKontrahenta = DataGettingHelper.ToString(rozchod["nazwa_kontrahenta"]);
					pozycjaBezZakupu.PanstwoKontrahenta = DataGettingHelper.ToString(rozchod["panstwo_kontrahenta"]);
					pozycjaBezZakupu.DataZakupu = null;
					pozycjaBezZakupu.DataSprzedazy = DataGettingHelper.ToDateTime(rozchod["data_wydania"]);
					pozycjaBezZakupu.Ilosc = pozostaloDoRozdysponowania;
					// With no receipt to price from, purchase prices come from the material record
					// while purchase values stay zero; DajMaterial is looked up once for each of
					// the two prices.
					pozycjaBezZakupu.CenaZakupuNetto = materials.DajMaterial(idMaterialu).CenaZakupuNetto;
					pozycjaBezZakupu.CenaZakupuBrutto = materials.DajMaterial(idMaterialu).CenaZakupuBrutto;
					pozycjaBezZakupu.WartoscZakupuNetto = 0m;
					pozycjaBezZakupu.WartoscZakupuBrutto = 0m;
					pozycjaBezZakupu.WartoscZakupuNettoPLN = 0m;
					pozycjaBezZakupu.WartoscZakupuBruttoPLN = 0m;
					pozycjaBezZakupu.CenaSprzedazyNetto = DataGettingHelper.ToDecimal(rozchod["price_net"]);
					pozycjaBezZakupu.CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(rozchod["price_gross"]);
					pozycjaBezZakupu.WartoscSprzedazyNetto = DataGettingHelper.ToDecimal(rozchod["wartosc_price_net"]);
					pozycjaBezZakupu.WartoscSprzedazyBrutto = DataGettingHelper.ToDecimal(rozchod["wartosc_price_gross"]);
					pozycjaBezZakupu.WartoscSprzedazyNettoPLN = DataGettingHelper.ToDecimal(rozchod["wartosc_price_net_pln"]);
					pozycjaBezZakupu.WartoscSprzedazyBruttoPLN = DataGettingHelper.ToDecimal(rozchod["wartosc_price_gross_pln"]);
					pozycjaBezZakupu.WalutaSymbol = DataGettingHelper.ToString(rozchod["currency_symbol"], "PLN");
					pozycjaBezZakupu.WalutaKurs = DataGettingHelper.ToDecimal(rozchod["currency_rate"], 1m, 6);
					pozycjaBezZakupu.WalutaZakupuSymbol = string.Empty;
					pozycjaBezZakupu.WalutaZakupuKurs = 1m;
					wynik.Add(pozycjaBezZakupu);
					// Clearing the remainder ends the do-while after this pass.
					pozostaloDoRozdysponowania = 0m;
				}
				else
				{
					for (int i = 0; i < przyjecia.Count; i++)
					{
						decimal iloscPrzyjecia = DataGettingHelper.ToDecimal(przyjecia[i]["quantity"]);
						// Receipts used up by earlier issues are skipped, so they produce no zero
						// lines.
						if (!(iloscPrzyjecia == 0m))
						{
							// An exact match takes this branch too, leaving the receipt at zero.
							if (iloscPrzyjecia >= pozostaloDoRozdysponowania)
							{
								// Writing back to the shared DataRow is what carries the consumed
								// amount over to later issues of the same product.
								przyjecia[i]["quantity"] = iloscPrzyjecia - pozostaloDoRozdysponowania;
								RemanentMagazynu.ZapiszZmianeIlosci(przyjecia[i], pozostaloDoRozdysponowania);
								RemanentMagazynu.ZapiszZmianeIlosciRozchodu(rozchod, pozostaloDoRozdysponowania);
								PozycjaSprzedazy pozycjaSprzedazy = new PozycjaSprzedazy();
								pozycjaSprzedazy.TypZakup = DataGettingHelper.ToString(przyjecia[i]["typ_dokumentu"]);
								pozycjaSprzedazy.TypSprzedaz = DataGettingHelper.ToString(rozchod["typ_dokumentu"]);
								pozycjaSprzedazy.NrDokumentuZakupu = DataGettingHelper.ToString(przyjecia[i]["nr_dokumentu"]);
								pozycjaSprzedazy.NrDokumentuSprzedazy = DataGettingHelper.ToString(rozchod["nr_dokumentu"]);
								pozycjaSprzedazy.IDDokumentu = DataGettingHelper.ToInt(rozchod["id_doc"]);
								pozycjaSprzedazy.IDWiersza = DataGettingHelper.ToInt(rozchod["id_pozycji"]);
								pozycjaSprzedazy.IDMaterialu = DataGettingHelper.ToInt(rozchod["id_product"]);
								pozycjaSprzedazy.IDKontrahenta = DataGettingHelper.ToNullableInt(rozchod["id_kontrahenta"]);
								pozycjaSprzedazy.NazwaKontrahenta = DataGettingHelper.ToString(rozchod["nazwa_kontrahenta"]);
								pozycjaSprzedazy.PanstwoKontrahenta = DataGettingHelper.ToString(rozchod["panstwo_kontrahenta"]);
								pozycjaSprzedazy.DataZakupu = new DateTime?(DataGettingHelper.ToDateTime(przyjecia[i]["data_wydania"]));
								pozycjaSprzedazy.DataSprzedazy = DataGettingHelper.ToDateTime(rozchod["data_wydania"]);
								// Ilosc is the covered share, while the value columns on both
								// sides are copied whole from the receipt and issue rows, not
								// scaled to it.
								pozycjaSprzedazy.Ilosc = pozostaloDoRozdysponowania;
								pozycjaSprzedazy.CenaZakupuNetto = DataGettingHelper.ToDecimal(przyjecia[i]["price_net"]);
								pozycjaSprzedazy.CenaZakupuBrutto = DataGettingHelper.ToDecimal(przyjecia[i]["price_gross"]);
								pozycjaSprzedazy.WartoscZakupuNetto = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_net"]);
								pozycjaSprzedazy.WartoscZakupuBrutto = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_gross"]);
								pozycjaSprzedazy.WartoscZakupuNettoPLN = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_net_pln"]);
								pozycjaSprzedazy.WartoscZakupuBruttoPLN = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_gross_pln"]);
								pozycjaSprzedazy.WalutaZakupuSymbol = DataGettingHelper.ToString(przyjecia[i]["currency_symbol"], "PLN");
								pozycjaSprzedazy.WalutaZakupuKurs = DataGettingHelper.ToDecimal(przyjecia[i]["currency_rate"], 1m, 6);
								pozycjaSprzedazy.CenaSprzedazyNetto = DataGettingHelper.ToDecimal(rozchod["price_net"]);
								pozycjaSprzedazy.CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(rozchod["price_gross"]);
								pozycjaSprzedazy.WartoscSprzedazyNetto = DataGettingHelper.ToDecimal(rozchod["wartosc_price_net"]);
								pozycjaSprzedazy.WartoscSprzedazyBrutto = DataGettingHelper.ToDecimal(rozchod["wartosc_price_gross"]);
								pozycjaSprzedazy.WartoscSprzedazyNettoPLN = DataGettingHelper.ToDecimal(rozchod["wartosc_price_net_pln"]);
								pozycjaSprzedazy.WartoscSprzedazyBruttoPLN = DataGettingHelper.ToDecimal(rozchod["wartosc_price_gross_pln"]);
								pozycjaSprzedazy.WalutaSymbol = DataGettingHelper.ToString(rozchod["currency_symbol"], "PLN");
								pozycjaSprzedazy.WalutaKurs = DataGettingHelper.ToDecimal(rozchod["currency_rate"], 1m, 6);
								wynik.Add(pozycjaSprzedazy);
								pozostaloDoRozdysponowania = 0m;
								// Stops at the first receipt that covers the rest; later receipts
								// stay untouched.
								break;
							}
							// Here the receipt is smaller than the remainder, so it is consumed
							// entirely.
							przyjecia[i]["quantity"] = 0m;
							RemanentMagazynu.ZapiszZmianeIlosci(przyjecia[i], iloscPrzyjecia);
							RemanentMagazynu.ZapiszZmianeIlosciRozchodu(rozchod, iloscPrzyjecia);
							PozycjaSprzedazy pozycjaCzesciowa = new PozycjaSprzedazy();
							pozycjaCzesciowa.TypZakup = DataGettingHelper.ToString(przyjecia[i]["typ_dokumentu"]);
							pozycjaCzesciowa.TypSprzedaz = DataGettingHelper.ToString(rozchod["typ_dokumentu"]);
							pozycjaCzesciowa.NrDokumentuZakupu = DataGettingHelper.ToString(przyjecia[i]["nr_dokumentu"]);
							pozycjaCzesciowa.NrDokumentuSprzedazy = DataGettingHelper.ToString(rozchod["nr_dokumentu"]);
							pozycjaCzesciowa.IDDokumentu = DataGettingHelper.ToInt(rozchod["id_doc"]);
							pozycjaCzesciowa.IDWiersza = DataGettingHelper.ToInt(rozchod["id_pozycji"]);
							pozycjaCzesciowa.IDMaterialu = DataGettingHelper.ToInt(rozchod["id_product"]);
							pozycjaCzesciowa.IDKontrahenta = DataGettingHelper.ToNullableInt(rozchod["id_kontrahenta"]);
							pozycjaCzesciowa.NazwaKontrahenta = DataGettingHelper.ToString(rozchod["nazwa_kontrahenta"]);
							pozycjaCzesciowa.PanstwoKontrahenta = DataGettingHelper.ToString(rozchod["panstwo_kontrahenta"]);
							pozycjaCzesciowa.DataZakupu = new DateTime?(DataGettingHelper.ToDateTime(przyjecia[i]["data_wydania"]));
							pozycjaCzesciowa.DataSprzedazy = DataGettingHelper.ToDateTime(rozchod["data_wydania"]);
							pozycjaCzesciowa.Ilosc = iloscPrzyjecia;
							pozycjaCzesciowa.CenaZakupuNetto = DataGettingHelper.ToDecimal(przyjecia[i]["price_net"]);
							pozycjaCzesciowa.CenaZakupuBrutto = DataGettingHelper.ToDecimal(przyjecia[i]["price_gross"]);
							pozycjaCzesciowa.WartoscZakupuNetto = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_net"]);
							pozycjaCzesciowa.WartoscZakupuBrutto = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_gross"]);
							pozycjaCzesciowa.WartoscZakupuNettoPLN = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_net_pln"]);
							pozycjaCzesciowa.WartoscZakupuBruttoPLN = DataGettingHelper.ToDecimal(przyjecia[i]["wartosc_price_gross_pln"]);
							pozycjaCzesciowa.CenaSprzedazyNetto = DataGettingHelper.ToDecimal(rozchod["price_net"]);
							pozycjaCzesciowa.CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(rozchod["price_gross"]);
							pozycjaCzesciowa.WartoscSprzedazyNetto = DataGettingHelper.ToDecimal(rozchod["wartosc_price_net"]);
							pozycjaCzesciowa.WartoscSprzedazyBrutto = DataGettingHelper.ToDecimal(rozchod["wartosc_price_gross"]);
							pozycjaCzesciowa.WartoscSprzedazyNettoPLN = DataGettingHelper.ToDecimal(rozchod["wartosc_price_net_pln"]);
							pozycjaCzesciowa.WartoscSprzedazyBruttoPLN = DataGettingHelper.ToDecimal(rozchod["wartosc_price_gross_pln"]);
							pozycjaCzesciowa.WalutaSymbol = DataGettingHelper.ToString(rozchod["currency_symbol"], "PLN");
							pozycjaCzesciowa.WalutaKurs = DataGettingHelper.ToDecimal(rozchod["currency_rate"], 1m, 6);
							pozycjaCzesciowa.WalutaZakupuSymbol = DataGettingHelper.ToString(przyjecia[i]["currency_symbol"], "PLN");
							pozycjaCzesciowa.WalutaZakupuKurs = DataGettingHelper.ToDecimal(przyjecia[i]["currency_rate"], 1m, 6);
							wynik.Add(pozycjaCzesciowa);
							// The scan moves on to the next receipt with the reduced remainder,
							// e.g. 10 less a receipt of 4 leaves 6.
							pozostaloDoRozdysponowania -= iloscPrzyjecia;
						}
					}
				}
			}
			while (pozostaloDoRozdysponowania > 0m);
			return wynik;
		}
	}
}
