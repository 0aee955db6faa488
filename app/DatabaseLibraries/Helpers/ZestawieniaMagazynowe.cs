/*
 * Builds FIFO sales statements that pair each warehouse issue line with the receipt lines it used
 * up. DajZestawienieSprzedazy loads receipts and issues up to a date and groups both by material.
 * For each material it runs the per-issue matcher, which takes quantity from the receipts in list
 * order and lowers each receipt's Ilosc in place, so later issues see only what earlier ones left.
 * Quantity that no receipt can cover becomes a record with no purchase document. The RW, WZ and MM
 * entry points run the whole calculation for the document's materials and warehouse, then keep
 * only that document's records.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.Helpers
{
	/// <summary>
	/// Klasa z metodami do obliczeń w zestawieniach magazynowych.
	/// </summary>
	public static class ZestawieniaMagazynowe
	{
		/// <summary>
		/// Wylicza zestawienie sprzedaży dla towarów najpierw rozchodowanych (FIFO)
		/// </summary>
		/// <param name="maxDate"></param>
		/// <param name="idTowarow"></param>
		/// <param name="idMagazynu">If you want to count quantity for certain magazine</param>
		/// <returns></returns>
		static public List<PozycjaSprzedazy> DajZestawienieSprzedazy(DateTime maxDate, List<int> idTowarow = null, int? idMagazynu = null)
		{
			// The provider serves two steps: catalog purchase prices for quantity no receipt
			// covers, and the Material object attached to every record at the end.
			var materialProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, true);

			// The using block disposes the calculation source on every exit, including an
			// exception thrown while matching.
			using (var danePrzeliczen = new CBDObliczeniaMagazynowe())
			{
				// One dataset carries both sides: receipt lines in the "Dokumenty" table and issue
				// lines in the "WZiRW" table.
				var dsPZiPW = danePrzeliczen.DajPZiPWiWZiRW(maxDate, idTowarow, idMagazynu);

				DataTable dtPZiPW = dsPZiPW.Tables["Dokumenty"];
				DataTable dtWZiRW = dsPZiPW.Tables["WZiRW"];

				// Both tables go through the same grouping helper. Within each material the rows
				// keep their table order, and that order is the FIFO order the matcher uses.
				var dictPZiPW = GetPZorPWbyMaterial(dtPZiPW);
				var dictWZorRW = GetPZorPWbyMaterial(dtWZiRW);

				List<PozycjaSprzedazy> zestawienieSprzedazy = new List<PozycjaSprzedazy>();

				// Only materials that have issue lines are visited, so receipts for a material
				// that was never issued produce no record.
				foreach (var WZ in dictWZorRW)
				{
					var idMaterial = WZ.Key;
					var pozycjeWZ = WZ.Value;

					// Null means the material has no receipts. The matcher then reports each of
					// its issue lines as fully unmatched.
					List<DataRow> pozycjePZ = null;

					if (dictPZiPW.ContainsKey(idMaterial))
					{
						pozycjePZ = dictPZiPW[idMaterial];
					}

					var wyliczonaSprzedaz = LiczZestawieniaSprzedazyDlaMateriałuFIFO(materialProvider, pozycjePZ, pozycjeWZ);

					zestawienieSprzedazy.AddRange(wyliczonaSprzedaz);
				}

				// Material is filled in here, after matching, with one lookup per record.
				foreach (PozycjaSprzedazy ps in zestawienieSprzedazy)
				{
					ps.Material = materialProvider.DajMaterial(ps.IDMaterialu);
				}

				return zestawienieSprzedazy;
			}
		}

		/// <summary>
		/// Wylicza zestawienie sprzedaży dla towarów najpierw rozchodowanych (FIFO) dla dokumentu RW
		/// </summary>
		/// <param name="dokumentRW"></param>
		/// <param name="maxDate"></param>
		/// <returns></returns>
		static public List<PozycjaSprzedazy> DajZestawienieSprzedazyDlaRW(DokumentRW dokumentRW, DateTime maxDate)
		{
			// A document's FIFO result depends on every earlier issue of the same materials
			// draining the receipts first. So the calculation runs over all issues up to maxDate
			// and filters afterwards. IdMaterialu.Value throws InvalidOperationException if any
			// position has no material.
			return DajZestawienieSprzedazy(
				maxDate: maxDate,
				idTowarow: dokumentRW.Pozycje.Select(x => x.IdMaterialu.Value).Distinct().ToList(),
				idMagazynu: dokumentRW.Dokument.IDMagazynu)
				.Where(x => x.TypSprzedaz == Const.RW && x.IDDokumentu == dokumentRW.Dokument.Id)
				.ToList();
		}

		/// <summary>
		/// Wylicza zestawienie sprzedaży dla towarów najpierw rozchodowanych (FIFO) dla dokumentu WZ
		/// </summary>
		/// <param name="dokumentWZ"></param>
		/// <param name="maxDate"></param>
		/// <returns></returns>
		static public List<PozycjaSprzedazy> DajZestawienieSprzedazyDlaWZ(DokumentWZ dokumentWZ, DateTime maxDate)
		{
			// Uses the same whole-history-then-filter approach as the RW variant, keeping records
			// whose TypSprzedaz is Const.WZ and whose IDDokumentu is this document's id.
			return DajZestawienieSprzedazy(
				maxDate: maxDate,
				idTowarow: dokumentWZ.Pozycje.Select(x => x.IdMaterialu.Value).Distinct().ToList(),
				idMagazynu: dokumentWZ.Dokument.IDMagazynu)
				.Where(x => x.TypSprzedaz == Const.WZ && x.IDDokumentu == dokumentWZ.Dokument.Id)
				.ToList();
		}

		/// <summary>
		/// Wylicza zestawienie sprzedaży dla towarów najpierw rozchodowanych (FIFO) dla dokumentu MM
		/// </summary>
		/// <param name="dokumentMM"></param>
		/// <param name="maxDate"></param>
		/// <returns></returns>
		static public List<PozycjaSprzedazy> DajZestawienieSprzedazyDlaMM(DokumentMM dokumentMM, DateTime maxDate)
		{
			// The warehouse passed for an MM document is IdMagazynMinus, and only records typed
			// Const.MM for this document id are kept.
			return DajZestawienieSprzedazy(
				maxDate: maxDate,
				idTowarow: dokumentMM.Pozycje.Select(x => x.IdMaterialu.Value).Distinct().ToList(),
				idMagazynu: dokumentMM.Dokument.IdMagazynMinus)
				.Where(x => x.TypSprzedaz == Const.MM && x.IDDokumentu == dokumentMM.Dokument.Id)
				.ToList();
		}

		/// <summary>
		/// Pozycje dokumentów pogrupowane według materiałów
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		private static Dictionary<int, List<DataRow>> GetPZorPWbyMaterial(DataTable dt)
		{
			// Keys are material ids. Each list holds the same DataRow objects as the table, so
			// later writes to Ilosc change the table rows themselves.
			var dictPozycjeDocsByMaterial = new Dictionary<int, List<DataRow>>();

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				// This is a direct unboxing cast, so a DBNull or a non-int value in IDMaterial
				// throws InvalidCastException.
				var idMaterial = (int)dt.Rows[i]["IDMaterial"];

				if (dictPozycjeDocsByMaterial.ContainsKey(idMaterial) == false)
				{
					dictPozycjeDocsByMaterial.Add(idMaterial, new List<DataRow>());
				}

				dictPozycjeDocsByMaterial[idMaterial].Add(dt.Rows[i]);
			}

			return dictPozycjeDocsByMaterial;
		}

		/// <summary>
		/// Przetwarzanie pozycji WZ/RW na rekordy sprzedaży FIFO
		/// </summary>
		/// <param name="materialProvider"></param>
		/// <param name="PZ"></param>
		/// <param name="WZ"></param>
		/// <returns></returns>
		private static List<PozycjaSprzedazy> LiczZestawieniaSprzedazyDlaMateriałuFIFO(MaterialsDictionaryProvider materialProvider, List<DataRow> PZ, List<DataRow> WZ)
		{
			// Every issue line of the material shares one PZ list. Consumption therefore adds up,
			// and issues earlier in the WZ list take the oldest remaining receipt quantity.
			var zestawienieSprzedazyMaterial = new List<PozycjaSprzedazy>();

			for (int pozWz = 0; pozWz < WZ.Count; pozWz++)
			{
				var pozycjaWzRow = WZ[pozWz];

				var wyniki = LiczZestawieniaSprzedazyDlaMateriałuFIFO(materialProvider, PZ, pozycjaWzRow);
				zestawienieSprzedazyMaterial.AddRange(wyniki);
			}
			return zestawienieSprzedazyMaterial;
		}

		/// <summary>
		/// Matches one issue line against the receipts and returns one record per receipt touched,
		/// plus one record with no purchase document for any quantity left uncovered.
		/// </summary>
		private static List<PozycjaSprzedazy> LiczZestawieniaSprzedazyDlaMateriałuFIFO(MaterialsDictionaryProvider materialProvider, List<DataRow> PZ, DataRow pozycjaRW)
		{
			var zestawienieSprzedazyMaterial = new List<PozycjaSprzedazy>();

			// Starting quantity of the issue line. remanentPozycjiWZRW below tracks how much of it
			// is still unmatched.
			decimal romnanskiRWMulti10000 = DataGettingHelper.ToDecimal(pozycjaRW["Ilosc"]);
			var remanentPozycjiWZRW = romnanskiRWMulti10000;


			// The body always runs at least once. An issue with quantity 0 still yields one record
			// with quantity 0 when the receipts are empty or the first non-zero one is positive.
			// Example: issue 10 against receipts 4 then 3 gives records 4 and 3, both receipts
			// drop to 0, the while check sees 3 left, and the next pass emits an unmatched record
			// of 3.
			do
			{
				// This branch is taken when there are no receipts at all, or when every receipt
				// has already been used up by this or earlier issue lines.
				if (PZ == null || PZ.All(x => DataGettingHelper.ToDecimal(x["Ilosc"]) == 0))
				{
					// PrzemnozWartosci gets the quantity being reported, and it runs before the
					// issue row's value columns are copied into the record.
					RemanentMagazynu.PrzemnozWartosci(pozycjaRW, remanentPozycjiWZRW);

					var idMaterialuSprzedazy = DataGettingHelper.ToInt(pozycjaRW["IDMaterial"]);

					// With no receipt to draw on, purchase prices come from the material's catalog
					// entry. Purchase values are zero, and there is no purchase type, number or
					// date.
					var ps = new PozycjaSprzedazy
					{
						TypZakup = null,
						TypSprzedaz = DataGettingHelper.ToString(pozycjaRW["TYP"]),
						NrDokumentuZakupu = String.Empty,
						NrDokumentuSprzedazy = DataGettingHelper.ToString(pozycjaRW["NrSkrocony"]),
						IDDokumentu = DataGettingHelper.ToInt(pozycjaRW["ID_Doc"]),
						IDWiersza = DataGettingHelper.ToInt(pozycjaRW["ID_roww"]),

						IDMaterialu = DataGettingHelper.ToInt(pozycjaRW["IDMaterial"]),
						IDKontrahenta = DataGettingHelper.ToNullableInt(pozycjaRW["ID_kontr"]),
						NazwaKontrahenta = DataGettingHelper.ToString(pozycjaRW["NAZWA1"]),
						PanstwoKontrahenta = DataGettingHelper.ToString(pozycjaRW["Kraj"]),

						DataZakupu = null,
						DataSprzedazy = DataGettingHelper.ToDateTime(pozycjaRW["Data"]),

						Ilosc = remanentPozycjiWZRW,

						CenaZakupuNetto = materialProvider.DajMaterial(idMaterialuSprzedazy).CenaZakupuNetto,
						CenaZakupuBrutto = materialProvider.DajMaterial(idMaterialuSprzedazy).CenaZakupuBrutto,
						WartoscZakupuNetto = 0,
						WartoscZakupuBrutto = 0,
						WartoscZakupuNettoPLN = 0,
						WartoscZakupuBruttoPLN = 0,

						CenaSprzedazyNetto = DataGettingHelper.ToDecimal(pozycjaRW["PCENN"]),
						CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(pozycjaRW["PCENB"]),
						WartoscSprzedazyNetto = DataGettingHelper.ToDecimal(pozycjaRW["WARTOSC_N"]),
						WartoscSprzedazyBrutto = DataGettingHelper.ToDecimal(pozycjaRW["WartoscBruttoSprzedazy"]),
						WartoscSprzedazyNettoPLN = DataGettingHelper.ToDecimal(pozycjaRW["WARTOSC_N_PLN"]),
						WartoscSprzedazyBruttoPLN = DataGettingHelper.ToDecimal(pozycjaRW["WartoscBruttoSprzedazyPLN"]),

						WalutaSymbol = DataGettingHelper.ToString(pozycjaRW["WalutaSymbol"], "PLN"),
						WalutaKurs = DataGettingHelper.ToDecimal(pozycjaRW["WalutaKurs"], 1, 6),
						WalutaZakupuSymbol = string.Empty,
						WalutaZakupuKurs = 1,
					};

					zestawienieSprzedazyMaterial.Add(ps);

					remanentPozycjiWZRW = 0;

					// In a do-while, continue jumps to the while condition. The remaining quantity
					// was just set to 0, so the loop ends.
					continue;
				}
				else
				{
					// Each pass scans from the first receipt and skips those already at zero.
					// Receipts are used strictly in list order.
					for (int pozPZ = 0; pozPZ < PZ.Count; pozPZ++)
					{
						decimal roznicaPZ = DataGettingHelper.ToDecimal(PZ[pozPZ]["Ilosc"]);

						if (roznicaPZ == 0)
						{
							continue;
						}

						// This receipt can cover all that is left of the issue. One record closes
						// the issue, and the receipt keeps the difference.
						if (roznicaPZ >= remanentPozycjiWZRW)
						{
							// The reduced quantity is written back into the shared row, so the
							// next issue line of this material starts from what is left here.
							PZ[pozPZ]["Ilosc"] = roznicaPZ - remanentPozycjiWZRW;

							// Both rows get the quantity actually moved, and this happens before
							// their value columns are read into the record.
							RemanentMagazynu.MnozWartosci(PZ[pozPZ], remanentPozycjiWZRW);
							RemanentMagazynu.PrzemnozWartosci(pozycjaRW, remanentPozycjiWZRW);

							var ps = new PozycjaSprzedazy
							{
								TypZakup = DataGettingHelper.ToString(PZ[pozPZ]["TYP"]),
								TypSprzedaz = DataGettingHelper.ToString(pozycjaRW["TYP"]),
								NrDokumentuZakupu = DataGettingHelper.ToString(PZ[pozPZ]["NrSkrocony"]),
								NrDokumentuSprzedazy = DataGettingHelper.ToString(pozycjaRW["NrSkrocony"]),
								IDDokumentu = DataGettingHelper.ToInt(pozycjaRW["ID_Doc"]),
								IDWiersza = DataGettingHelper.ToInt(pozycjaRW["ID_roww"]),

								IDMaterialu = DataGettingHelper.ToInt(pozycjaRW["IDMaterial"]),

								IDKontrahenta = DataGettingHelper.ToNullableInt(pozycjaRW["ID_kontr"]),
								NazwaKontrahenta = DataGettingHelper.ToString(pozycjaRW["NAZWA1"]),
								PanstwoKontrahenta = DataGettingHelper.ToString(pozycjaRW["Kraj"]),

								DataZakupu = DataGettingHelper.ToDateTime(PZ[pozPZ]["Data"]),
								DataSprzedazy = DataGettingHelper.ToDateTime(pozycjaRW["Data"]),

								Ilosc = remanentPozycjiWZRW,

								CenaZakupuNetto = DataGettingHelper.ToDecimal(PZ[pozPZ]["PCENN"]),
								CenaZakupuBrutto = DataGettingHelper.ToDecimal(PZ[pozPZ]["PCENB"]),
								WartoscZakupuNetto = DataGettingHelper.ToDecimal(PZ[pozPZ]["WARTOSC_N"]),
								WartoscZakupuBrutto = DataGettingHelper.ToDecimal(PZ[pozPZ]["WartoscBruttoSprzedazy"]),
								WartoscZakupuNettoPLN = DataGettingHelper.ToDecimal(PZ[pozPZ]["WARTOSC_N_PLN"]),
								WartoscZakupuBruttoPLN = DataGettingHelper.ToDecimal(PZ[pozPZ]["WartoscBruttoSprzedazyPLN"]),
								WalutaZakupuSymbol = DataGettingHelper.ToString(PZ[pozPZ]["WalutaSymbol"], "PLN"),
								WalutaZakupuKurs = DataGettingHelper.ToDecimal(PZ[pozPZ]["WalutaKurs"], 1, 6),

								CenaSprzedazyNetto = DataGettingHelper.ToDecimal(pozycjaRW["PCENN"]),
								CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(pozycjaRW["PCENB"]),
								WartoscSprzedazyNetto = DataGettingHelper.ToDecimal(pozycjaRW["WARTOSC_N"]),
								WartoscSprzedazyBrutto = DataGettingHelper.ToDecimal(pozycjaRW["WartoscBruttoSprzedazy"]),
								WartoscSprzedazyNettoPLN = DataGettingHelper.ToDecimal(pozycjaRW["WARTOSC_N_PLN"]),
								WartoscSprzedazyBruttoPLN = DataGettingHelper.ToDecimal(pozycjaRW["WartoscBruttoSprzedazyPLN"]),
								WalutaSymbol = DataGettingHelper.ToString(pozycjaRW["WalutaSymbol"], "PLN"),
								WalutaKurs = DataGettingHelper.ToDecimal(pozycjaRW["WalutaKurs"], 1, 6),
							};

							zestawienieSprzedazyMaterial.Add(ps);

							remanentPozycjiWZRW = 0;

							break;
						}
						else
						{
							// The receipt is smaller than the remainder. It is drained completely,
							// the record takes the receipt's whole quantity, and the scan moves on
							// to the next receipt.
							PZ[pozPZ]["Ilosc"] = 0;

							// The receipt's quantity, not the issue remainder, is passed here,
							// because that is the part of the issue being matched in this record.
							RemanentMagazynu.MnozWartosci(PZ[pozPZ], roznicaPZ);
							RemanentMagazynu.PrzemnozWartosci(pozycjaRW, roznicaPZ);

							var ps = new PozycjaSprzedazy
							{
								TypZakup = DataGettingHelper.ToString(PZ[pozPZ]["TYP"]),
								TypSprzedaz = DataGettingHelper.ToString(pozycjaRW["TYP"]),
								NrDokumentuZakupu = DataGettingHelper.ToString(PZ[pozPZ]["NrSkrocony"]),
								NrDokumentuSprzedazy = DataGettingHelper.ToString(pozycjaRW["NrSkrocony"]),
								IDDokumentu = DataGettingHelper.ToInt(pozycjaRW["ID_Doc"]),
								IDWiersza = DataGettingHelper.ToInt(pozycjaRW["ID_roww"]),

								IDMaterialu = DataGettingHelper.ToInt(pozycjaRW["IDMaterial"]),

								IDKontrahenta = DataGettingHelper.ToNullableInt(pozycjaRW["ID_kontr"]),
								NazwaKontrahenta = DataGettingHelper.ToString(pozycjaRW["NAZWA1"]),
								PanstwoKontrahenta = DataGettingHelper.ToString(pozycjaRW["Kraj"]),

								DataZakupu = DataGettingHelper.ToDateTime(PZ[pozPZ]["Data"]),
								DataSprzedazy = DataGettingHelper.ToDateTime(pozycjaRW["Data"]),

								Ilosc = roznicaPZ,

								CenaZakupuNetto = DataGettingHelper.ToDecimal(PZ[pozPZ]["PCENN"]),
								CenaZakupuBrutto = DataGettingHelper.ToDecimal(PZ[pozPZ]["PCENB"]),
								WartoscZakupuNetto = DataGettingHelper.ToDecimal(PZ[pozPZ]["WARTOSC_N"]),
								WartoscZakupuBrutto = DataGettingHelper.ToDecimal(PZ[pozPZ]["WartoscBruttoSprzedazy"]),
								WartoscZakupuNettoPLN = DataGettingHelper.ToDecimal(PZ[pozPZ]["WARTOSC_N_PLN"]),
								WartoscZakupuBruttoPLN = DataGettingHelper.ToDecimal(PZ[pozPZ]["WartoscBruttoSprzedazyPLN"]),
								WalutaZakupuSymbol = DataGettingHelper.ToString(PZ[pozPZ]["WalutaSymbol"], "PLN"),
								WalutaZakupuKurs = DataGettingHelper.ToDecimal(PZ[pozPZ]["WalutaKurs"], 1, 6),

								CenaSprzedazyNetto = DataGettingHelper.ToDecimal(pozycjaRW["PCENN"]),
								CenaSprzedazyBrutto = DataGettingHelper.ToDecimal(pozycjaRW["PCENB"]),
								WartoscSprzedazyNetto = DataGettingHelper.ToDecimal(pozycjaRW["WARTOSC_N"]),
								WartoscSprzedazyBrutto = DataGettingHelper.ToDecimal(pozycjaRW["WartoscBruttoSprzedazy"]),
								WartoscSprzedazyNettoPLN = DataGettingHelper.ToDecimal(pozycjaRW["WARTOSC_N_PLN"]),
								WartoscSprzedazyBruttoPLN = DataGettingHelper.ToDecimal(pozycjaRW["WartoscBruttoSprzedazyPLN"]),
								WalutaSymbol = DataGettingHelper.ToString(pozycjaRW["WalutaSymbol"], "PLN"),
								WalutaKurs = DataGettingHelper.ToDecimal(pozycjaRW["WalutaKurs"], 1, 6),
							};

							zestawienieSprzedazyMaterial.Add(ps);

							// Whatever is still uncovered goes to the next receipt. If no receipt
							// is left, the while check triggers another pass that ends in the
							// unmatched branch.
							remanentPozycjiWZRW = remanentPozycjiWZRW - roznicaPZ;
						}
					}
				}

			}
			while (remanentPozycjiWZRW > 0);

			// The records come back in the order they were created: matched receipts first, then
			// any unmatched remainder.
			return zestawienieSprzedazyMaterial;
		}
	}
}
