/*
 * Builds composed goods from their components and takes them apart again, writing RW documents for
 * stock that leaves and PW documents for stock that arrives. A recursive walk over the component
 * tree plans the work as one flat list: shortages of raw components, component draws, and one
 * production entry per material built, with sub-assemblies placed ahead of the materials that use
 * them. CanProduce only runs that plan and reports shortages. Produkuj turns each group of draws
 * plus its production entry into an RW/PW pair, keeping an in-memory stock list that each RW draws
 * down and each PW adds to. Rozloz reverses one level: an RW for the composed item and a PW for
 * its direct components.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
	public static class Produkcja
	{
		/// <summary>
		/// Runs the same plan as Produkuj but writes nothing; success only when the plan holds no
		/// shortage entry, and a material that is not composed is reported as a failure.
		/// </summary>
		public static ProdukcjaWynik CanProduce(CMaterial material, int idMagazynu, decimal ilosc)
		{
			if (material.Composed)
			{
				var operacje = IteratorOperacjiProdukcji(material, idMagazynu, ilosc);
				var wynik = operacje.OfType<ProdukcjaBrakTowaru>().ToList();
				if (wynik.Any()) return new ProdukcjaWynik { Success = false, Message = "nie można wyprodukować towaru - brak towaru", BrakiTowarow = wynik };
				return new ProdukcjaWynik { Success = true, Message = $"Towar {material.Nazwa} można wyprodukować" };
			}
			return new ProdukcjaWynik { Success = false, Message = $"Towar {material.Nazwa} nie jest złożony" };
		}

		public static ProdukcjaWynik Produkuj(CMaterial material, int idMagazynu, decimal ilosc = 1)
		{
			if (material.Composed)
			{
				var wynik = IteratorOperacjiProdukcji(material, idMagazynu, ilosc);
				var brakujace = wynik.OfType<ProdukcjaBrakTowaru>().ToList();
				if (brakujace.Any()) return new ProdukcjaWynik { Success = false, Message = "nie można wyprodukować towaru - brak towaru", BrakiTowarow = brakujace };
				// Stock of the materials named in the plan is read once for today; this list is
				// the state that DokumentProdukcjiRw draws down and that the end of each loop pass
				// extends.
				var towary = wynik.OfType<ProdukcjaTowaru>().Select(t => t.IdTowaru).Distinct().ToList();
				List<PozycjaStanuTowaru> stan = DatabaseLibraries.Helpers.RemanentMagazynu.DajStanSzczegolowyTowarow(idMagazynu, towary, DateTime.Today);
				int index = 0;
				// Each pass consumes one group: the run of entries marked Wydanie, then the single
				// entry after them taken as the production operation. Because the plan puts a
				// sub-assembly's group before its parent's, the parent's RW can draw the
				// sub-assembly that an earlier pass added to stan.
				while (index < wynik.Count)
				{
					var operationsToSave = new List<ProdukcjaPozycja>();
					while (wynik[index].OperationType == OperationType.Wydanie)
					{
						operationsToSave.Add(wynik[index] as ProdukcjaPozycja);
						index++;
					}
					var operationProdukcji = wynik[index] as ProdukcjaOperacja;
					index++;
					// The RW is built and saved before the PW so its total value is known for
					// pricing; documents of earlier passes are already saved when a later pass is
					// built.
					var dokumentRW = DokumentProdukcjiRw(material, idMagazynu, operationProdukcji, operationsToSave, stan);
					var dokumentPW = DokumentProdukcjiPw(material, idMagazynu, operationProdukcji);
					DokumentRW.Zapisz(dokumentRW);
					// Price mode 2 on the material, or 0 on the material with 2 in the global
					// settings, prices the product at cost: RW value divided by produced quantity,
					// rounded to 2 places. Example: RW net 125.00 for 4 units gives 31.25.
					// Otherwise the PW keeps the purchase prices set in DokumentProdukcjiPw.
					if (material.ProdukcjaCenaWytworzenia == 2 || (material.ProdukcjaCenaWytworzenia == 0 && CCommonSettings.ProdukcjaCenaWytworzenia == 2))
					{
						dokumentPW.Pozycje[0].CenaNetto = Zaokraglanie.DecimalRound(dokumentRW.Dokument.WartoscNetto / dokumentPW.Pozycje[0].Ilosc, 2);
						dokumentPW.Pozycje[0].CenaBrutto = Zaokraglanie.DecimalRound(dokumentRW.Dokument.WartoscBrutto / dokumentPW.Pozycje[0].Ilosc, 2);
					}
					var dokument = DokumentPW.Zapisz(dokumentPW);
					// The saved PW's single position becomes a new stock entry at the PW prices,
					// so later passes can draw the product just made; that price is also added to
					// the material's prices under the default purchase price kind.
					var pw = dokument.Pozycje[0];
					PozycjaStanuTowaru pozycja = new PozycjaStanuTowaru();
					pozycja.ID = pw.IdMaterialu.Value;
					pozycja.Nazwa = pw.NazwaTowaru;
					pozycja.Ilosc = pw.Ilosc;
					pozycja.CenaNetto = pw.CenaNetto;
					pozycja.CenaBrutto = pw.CenaBrutto;
					pozycja.ustaw_Towar(MaterialHelper.Material(pw.IdMaterialu.Value));
					CenaTowaru cenaTowaru = new CenaTowaru();
					cenaTowaru.GuidRodzajuCeny = BaseClasses.CCommonSettings.DomyslnyRodzajCenyZakupu;
					cenaTowaru.Netto = pw.CenaNetto;
					cenaTowaru.Brutto = pw.CenaBrutto;
					cenaTowaru.StawkaVat = pw.VAT;
					pozycja.Towar.Ceny.Add(cenaTowaru);
					pozycja.Magazyn = DatabaseCache.Cache.Magazyny.Find(c => c.ID == dokument.Dokument.IDMagazynu);
					stan.Add(pozycja);
				}
				return new ProdukcjaWynik { Success = true, Message = $"Towar {material.Nazwa}Wyprodukowany" };
			}
			return new ProdukcjaWynik { Success = false, Message = $"Towar {material.Nazwa} nie jest złożony" };
		}

		/// <summary>
		/// Component quantities are the per-unit quantity times ilosc, e.g. 2 per unit and ilosc 3
		/// gives 6, each priced at the component's purchase price in the target warehouse.
		/// </summary>
		public static ProdukcjaWynik Rozloz(CMaterial material, int idMagazynuZrodlowego, int idMagazynuDocelowego, decimal ilosc = 1)
		{
			if (material.Composed)
			{
				Towar towar = new Towar(material);
				towar.WczytajSkladniki();
				var dokpw = DokumentPwProdukcjaRozlozonego(material, idMagazynuDocelowego, towar.Dokument.Skladniki.Select(c =>
					{
						ProdukcjaOperacja towarpw = new ProdukcjaOperacja();
						towarpw.IdTowaru = c.Material.Id;
						towarpw.Ilosc = c.Ilosc * ilosc;
						towarpw.Towar = c.Material;
						towarpw.OperationType = OperationType.Przyjecie;
						return towarpw;
					}).ToList());
				var stan = DatabaseLibraries.Helpers.RemanentMagazynu.DajStanSzczegolowyTowarow(idMagazynuZrodlowego, new[] { material.Id }, DateTime.Today);
				// The RW is built before either document is saved, so a shortage of the composed
				// item in the source warehouse throws with nothing written; then RW and PW are
				// saved in that order.
				var dokrw = DokumentRwProdukcjiRozlozonego(material, idMagazynuZrodlowego, ilosc, stan);
				DokumentRW.Zapisz(dokrw);
				DokumentPW.Zapisz(dokpw);
				return new ProdukcjaWynik { Success = true, Message = $"Produkcja rozpisana" };
			}
			return new ProdukcjaWynik { Success = false, Message = "Towar " + material.Nazwa + " nie jest złożony" };
		}

		/// <summary>
		/// Appends to wynik and returns it; recursive calls pass the same list and the same
		/// allocation dictionary, so all levels share one plan and one record of stock already
		/// reserved per component id. Callers outside the recursion pass only material, warehouse
		/// and quantity.
		/// </summary>
		private static List<OperacjaProdukcji> IteratorOperacjiProdukcji(CMaterial material, int idMagazynu, decimal ilosc = 1, List<OperacjaProdukcji> wynik = null, Dictionary<int, decimal> podzialSkladnikowPierwszegoPoziomu = null)
		{
			if (wynik == null) wynik = new List<OperacjaProdukcji>();
			if (podzialSkladnikowPierwszegoPoziomu == null) podzialSkladnikowPierwszegoPoziomu = new Dictionary<int, decimal>();
			if (!material.Composed) return wynik;

			// Components are loaded on demand when the material's list is still empty.
			if (material.Composed && material.Skladniki.Count == 0)
			{
				MaterialHelper.WczytajSkladniki(material);
			}
			// Stock is read in the chosen warehouse, by component ids and today's date.
			var stanTowaru = DatabaseLibraries.Helpers.RemanentMagazynu.DajStanSzczegolowyTowarow(idMagazynu, material.Skladniki.Select(t => t.Material.Id).ToList(), DateTime.Today);
			foreach (var skladnik in material.Skladniki)
			{
				// Free stock is the summed quantity of all stock entries for the component minus
				// what earlier branches of the tree already reserved.
				var stanTowaruPojedynczyTowar = stanTowaru.Where(t => t.ID == skladnik.Material.Id).ToList();
				if (!podzialSkladnikowPierwszegoPoziomu.ContainsKey(skladnik.Material.Id)) podzialSkladnikowPierwszegoPoziomu.Add(skladnik.Material.Id, 0);
				var ktorejPrzydzielono = podzialSkladnikowPierwszegoPoziomu[skladnik.Material.Id];
				var zapotrzebowania = ilosc * skladnik.Ilosc;
				var stan = stanTowaruPojedynczyTowar.Sum(t => t.Ilosc) - ktorejPrzydzielono;
				// The part of the demand that stock covers is booked against a component, so a later
				// branch of the tree sees less free stock. Example: stock 5, first need 3, second
				// need 4; the second sees 2 free and is short by 2.
				podzialSkladnikowPierwszegoPoziomu[skladnik.Material.Id] += Math.Min(zapotrzebowania, Math.Max(stan, 0));
				// On a shortfall a composed component is planned for production of only the
				// missing amount, e.g. need 6, free 4, produce 2. A raw component adds a shortage
				// entry and returns at once, so later components of this material are not checked
				// and it gets no draw or production entries; a caller higher up still goes on with
				// its own components.
				if (stan < zapotrzebowania)
				{
					if (skladnik.Material.Composed)
					{
						var brakuje = zapotrzebowania - stan;
						IteratorOperacjiProdukcji(skladnik.Material, idMagazynu, brakuje, wynik, podzialSkladnikowPierwszegoPoziomu);
					}
					else
					{
						wynik.Add(new ProdukcjaBrakTowaru { BrakujacaIlosc = zapotrzebowania - stan, Towar = skladnik.Material });
						return wynik;
					}
				}
			}
			// Reached only when no raw shortage occurred at this level. Draws are for the full
			// demand, since Produkuj adds produced sub-assemblies to stock before this group's RW.
			// Example: A needs 2 B, B needs 3 C, no B in stock, 1 A: draw C 6, produce B 2, draw B
			// 2, produce A 1.
			foreach (var skladnik in material.Skladniki)
			{
				var zapotrzebowania = ilosc * skladnik.Ilosc;
				wynik.Add(new ProdukcjaPozycja
				{
					Ilosc = zapotrzebowania,
					IdTowaru = skladnik.Material.Id,
					Towar = material,
				});
			}
			wynik.Add(new ProdukcjaOperacja
			{
				Ilosc = ilosc,
				IdTowaru = material.Id,
				Towar = material
			});
			return wynik;
		}

		/// <summary>
		/// Builds an unsaved PW with exactly one position, the operation's material and quantity at
		/// that material's purchase prices and VAT rate, which Produkuj reads as Pozycje[0].
		/// Creation and modification fields take the current time and the current user profile.
		/// </summary>
		private static DokumentPW DokumentProdukcjiPw(CMaterial material, int idMagazynu, ProdukcjaOperacja towaru)
		{
			DokumentPW dokument = new DokumentPW();

			dokument.Dokument.Data = DateTime.Now;
			dokument.Dokument.DataUtworzenia = DateTime.Now;
			dokument.Dokument.Tytul = "Produkcja " + towaru.Towar.Nazwa + " z magazynu";
			dokument.Dokument.LiczOdCenBrutto = material.LiczOdCenBrutto;
			dokument.Dokument.IDMagazynu = idMagazynu;
			dokument.Dokument.DCDate = DateTime.Now;
			dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			dokument.Dokument.DMDate = DateTime.Now;
			dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			PozycjaPW pozycjaPw = new PozycjaPW();
			pozycjaPw.DataUtworzenia = DateTime.Now;
			pozycjaPw.Ilosc = towaru.Ilosc;
			pozycjaPw.CenaNetto = towaru.Towar.CenaZakupuNetto;
			pozycjaPw.CenaBrutto = towaru.Towar.CenaZakupuBrutto;
			pozycjaPw.IdMaterialu = towaru.Towar.Id;
			pozycjaPw.Jednostka = towaru.Towar.Jednostka;
			pozycjaPw.KodTowaru = towaru.Towar.OznaczenieKodowe;
			pozycjaPw.VAT = towaru.Towar.CenaZakupuVat;
			pozycjaPw.Rabat = 0;
			pozycjaPw.NazwaTowaru = towaru.Towar.Nazwa;
			dokument.Pozycje.Add(pozycjaPw);
			return dokument;
		}

		/// <summary>
		/// Builds an unsaved PW with one position per entry in list order, each at the component's
		/// purchase prices; repeated components are not merged.
		/// </summary>
		private static DokumentPW DokumentPwProdukcjaRozlozonego(CMaterial material, int idMagazynu, List<ProdukcjaOperacja> towaru)
		{
			DokumentPW dokument = new DokumentPW();

			dokument.Dokument.Data = DateTime.Now;
			dokument.Dokument.DataUtworzenia = DateTime.Now;
			dokument.Dokument.Tytul = $"Rozpisanie produkcji na {material.Nazwa}";
			dokument.Dokument.LiczOdCenBrutto = material.LiczOdCenBrutto;
			dokument.Dokument.IDMagazynu = idMagazynu;
			dokument.Dokument.DCDate = DateTime.Now;
			dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			dokument.Dokument.DMDate = DateTime.Now;
			dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

			foreach (var towar in towaru)
			{
				PozycjaPW pozycjaPw = new PozycjaPW();
				pozycjaPw.DataUtworzenia = DateTime.Now;
				pozycjaPw.Ilosc = towar.Ilosc;
				pozycjaPw.CenaNetto = towar.Towar.CenaZakupuNetto;
				pozycjaPw.CenaBrutto = towar.Towar.CenaZakupuBrutto;
				pozycjaPw.IdMaterialu = towar.Towar.Id;
				pozycjaPw.Jednostka = towar.Towar.Jednostka;
				pozycjaPw.KodTowaru = towar.Towar.OznaczenieKodowe;
				pozycjaPw.VAT = towar.Towar.CenaZakupuVat;
				pozycjaPw.Rabat = 0;
				pozycjaPw.NazwaTowaru = towar.Towar.Nazwa;
				dokument.Pozycje.Add(pozycjaPw);
			}
			return dokument;
		}

		/// <summary>
		/// Builds an unsaved RW for ilosc of the composed material itself, one line per stock entry
		/// it is drawn from at that entry's prices.
		/// </summary>
		private static DokumentRW DokumentRwProdukcjiRozlozonego(CMaterial material, int idMagazynu, decimal ilosc, List<PozycjaStanuTowaru> stan)
		{
			DokumentRW dokument = new DokumentRW();

			dokument.Dokument.Data = DateTime.Now;
			dokument.Dokument.DataUtworzenia = DateTime.Now;
			dokument.Dokument.Tytul = $"Rozpisanie produkcji na {material.Nazwa}";
			dokument.Dokument.LiczOdCenBrutto = material.LiczOdCenBrutto;
			dokument.Dokument.IDMagazynu = idMagazynu;
			dokument.Dokument.DCDate = DateTime.Now;
			dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			dokument.Dokument.DMDate = DateTime.Now;
			dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			var towary = DajTowaryProdukcjiRozpisanie(material.Id, ilosc, stan);
			foreach (var towar in towary)
			{
				PozycjaRW pozycjaPw = new PozycjaRW();
				pozycjaPw.DataUtworzenia = DateTime.Now;
				pozycjaPw.CenaNetto = towar.CenaNetto;
				pozycjaPw.CenaBrutto = towar.CenaBrutto;
				pozycjaPw.IdMaterialu = towar.Towar.Id;
				pozycjaPw.Ilosc = towar.Ilosc;
				pozycjaPw.Jednostka = towar.Towar.Jednostka;
				pozycjaPw.KodTowaru = towar.Towar.OznaczenieKodowe;
				pozycjaPw.VAT = towar.Towar.CenaZakupuVat;
				pozycjaPw.Rabat = 0;
				pozycjaPw.NazwaTowaru = towar.Towar.Nazwa;
				dokument.Pozycje.Add(pozycjaPw);
			}
			return dokument;
		}

		/// <summary>
		/// Builds the RW for one production group; each draw is split over stock entries and
		/// reduces their quantities in stan, so a component drawn again in this or a later group
		/// sees only what is left.
		/// </summary>
		private static DokumentRW DokumentProdukcjiRw(CMaterial material, int idMagazynu, ProdukcjaOperacja operacja, List<ProdukcjaPozycja> towaru, List<PozycjaStanuTowaru> stan)
		{
			DokumentRW dokument = new DokumentRW();

			dokument.Dokument.Data = DateTime.Now;
			dokument.Dokument.DataUtworzenia = DateTime.Now;
			dokument.Dokument.Tytul = "Rozlozenie produkcji " + operacja.Towar.Nazwa + " z magazynu";
			dokument.Dokument.LiczOdCenBrutto = material.LiczOdCenBrutto;
			dokument.Dokument.IDMagazynu = idMagazynu;
			dokument.Dokument.DCDate = DateTime.Now;
			dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			dokument.Dokument.DMDate = DateTime.Now;
			dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
			dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

			foreach (var towar in towaru)
			{
				var pobrane = DajTowaryProdukcjiRozpisanie(towar.IdTowaru, towar.Ilosc, stan);
				foreach (var pobrany in pobrane)
				{
					PozycjaRW pozycjaPw = new PozycjaRW();
					pozycjaPw.DataUtworzenia = DateTime.Now;
					pozycjaPw.CenaNetto = pobrany.CenaNetto;
					pozycjaPw.CenaBrutto = pobrany.CenaBrutto;
					pozycjaPw.IdMaterialu = pobrany.Towar.Id;
					pozycjaPw.Ilosc = pobrany.Ilosc;
					pozycjaPw.Jednostka = pobrany.Towar.Jednostka;
					pozycjaPw.KodTowaru = pobrany.Towar.OznaczenieKodowe;
					pozycjaPw.VAT = pobrany.Towar.CenaZakupuVat;
					pozycjaPw.Rabat = 0;
					pozycjaPw.NazwaTowaru = pobrany.Towar.Nazwa;
					dokument.Pozycje.Add(pozycjaPw);
				}
			}
			// Lines with the same material, prices, VAT, unit and discount merge into one with the
			// summed quantity, code and name from the first. Example: draws of 2 and 3 of one item
			// at the same price become one line of 5; different prices stay separate lines.
			var dokumentreorganized = dokument.Pozycje.GroupBy(p => new
			{
				IdMaterialu = p.IdMaterialu,
				CenaNetto = p.CenaNetto,
				CenaBrutto = p.CenaBrutto,
				VAT = p.VAT,
				Jednotka = p.Jednostka,
				Rabat = p.Rabat,
			}).Select(g => new PozycjaRW
			{
				DataUtworzenia = DateTime.Now,
				CenaNetto = g.Key.CenaNetto,
				CenaBrutto = g.Key.CenaBrutto,
				IdMaterialu = g.Key.IdMaterialu,
				Jednostka = g.Key.Jednotka,
				VAT = g.Key.VAT,
				Rabat = g.Key.Rabat,
				Ilosc = g.Sum(i => i.Ilosc),
				KodTowaru = g.First().KodTowaru,
				NazwaTowaru = g.First().NazwaTowaru,
			}).ToList();
			dokument.Pozycje.Clear();
			dokument.Pozycje.AddRange(dokumentreorganized);
			return dokument;
		}

		/// <summary>
		/// waliduje ilosc i jesli jest za duza to dzieli na kilka odpowiednio wyliczonych cen tak aby stan ujemny sie nie pojawil
		/// </summary>
		private static List<PozycjaPobrana> DajTowaryProdukcjiRozpisanie(int idMaterialu, decimal ilosc, List<PozycjaStanuTowaru> stan)
		{
			List<PozycjaPobrana> towary = new List<PozycjaPobrana>();
			var stanfiltered = stan.Where(t => t.Towar.Id == idMaterialu).ToList();
			while (ilosc > 0)
			{
				var pozycja = stanfiltered.FirstOrDefault(t => t.Ilosc > 0);
				if (pozycja != null)
				{
					if (pozycja.Ilosc >= ilosc)
					{
						towary.Add(new PozycjaPobrana()
						{
							CenaNetto = pozycja.CenaNetto,
							CenaBrutto = pozycja.CenaBrutto,
							Ilosc = ilosc,
							Towar = pozycja.Towar,
						});
						pozycja.Ilosc = pozycja.Ilosc - ilosc;
						ilosc = 0;
					}
					else
					{
						towary.Add(new PozycjaPobrana()
						{
							CenaNetto = pozycja.CenaNetto,
							CenaBrutto = pozycja.CenaBrutto,
							Ilosc = pozycja.Ilosc,
							Towar = pozycja.Towar,
						});
						ilosc -= pozycja.Ilosc;
						pozycja.Ilosc = 0;
					}
				}
				else
				{
					// Stock ran out before ilosc reached zero; amounts already subtracted from
					// stan in this call stay subtracted.
					throw new ApplicationException($"Produkcja - material z ID: {idMaterialu}, nie można pobrać towaru z magazynu");
				}
			}
			return towary;
		}

		/// <summary>
		/// One slice of a draw: the amount taken from a single stock entry, at that entry's prices.
		/// </summary>
		private sealed class PozycjaPobrana
		{
			public decimal CenaBrutto { get; set; }

			public decimal CenaNetto { get; set; }

			public decimal Ilosc { get; set; }

			public CMaterial Towar { get; set; }
		}
	}
}
