/*
 * Loads, recalculates, schedules and saves recurring documents, each made of a header row and its
 * item rows. Both loaders build the wrapper from data rows, attach the items and call Przelicz, so
 * the header totals come from a fresh price counter and not from stored values. ZapiszDokument
 * recalculates, fills in the next occurrence for an active document that has none, writes the
 * header before the items, reloads the document and records audit history with the reloaded copy.
 * WyznaczDateNastepnegoWystapienia steps a date forward by the cycle, and DajDatyCyklu chains
 * those steps into a list.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne {
public class DokumentCykliczny : IAuditableDocument {
	private CDokumentCykliczny _dokument;
	public CDokumentCykliczny Dokument {
		get {
			return _dokument;
		}
	}
	private void SetDokument(CDokumentCykliczny dokument) {
		_dokument = dokument;
	}

	/// <summary>
	/// Only Przelicz sets this, so it stays null on an instance built by the constructor until the
	/// instance is loaded or saved.
	/// </summary>
	private LicznikCen _licznik;
	public LicznikCen Licznik {
		get {
			return _licznik;
		}
	}
	private void SetLicznik(LicznikCen licznik) {
		_licznik = licznik;
	}

	private List<PozycjaDokumentuCyklicznego> _pozycje;
	public List<PozycjaDokumentuCyklicznego> Pozycje {
		get {
			return _pozycje;
		}
	}
	private void SetPozycje(List<PozycjaDokumentuCyklicznego> pozycje) {
		_pozycje = pozycje;
	}



	public DokumentCykliczny() {
		SetDokument(new CDokumentCykliczny());
		SetPozycje(new List<PozycjaDokumentuCyklicznego>());
	}

	public static List<DokumentCykliczny> DajAktywneDokumenty() {
		using (var dokumentBD = new NavBDDokumentyCykliczne()) {
			using (var pozycjeBD = new NavBDWierszeDokumentuCyklicznego()) {
				List<DokumentCykliczny> wynik = new List<DokumentCykliczny>();

				// The items of every active document are fetched document by document, then
				// assigned to their documents in memory by IdDokumentu.
				var query = from DataRow dr in dokumentBD.DajAktywneDokumentyCykliczne() select CDokumentCykliczny.UtworzDokument(dr);

				var list = query.ToList();

				// Sorting the IDs makes the combined item list come back grouped by document in
				// ascending ID order.
				var listId = list.Select(o => o.ID).OrderBy(o => o).ToList();

				var pozycje = listId.SelectMany(pozycjeBD.DajPozycje).ToList();

				var query2 = from DataRow dr in pozycje select PozycjaDokumentuCyklicznego.UtworzDokument(dr);

				var pozCykli = query2.ToList();

				foreach (var cykl in list) {
					var dokument = new DokumentCykliczny();
					dokument.SetDokument(cykl);
					// The whole item list is scanned once per document. A document without items
					// gets an empty list, not null.
					dokument.SetPozycje(pozCykli.Where(o => o.IdDokumentu == dokument.Dokument.ID).ToList());

					dokument.Przelicz();

					wynik.Add(dokument);
				}

				return wynik;
			}
		}
	}

	public static DokumentCykliczny WczytajDokument(int idDokumentu) {
		DokumentCykliczny dokument = new DokumentCykliczny();

		using (var dokumentBD = new NavBDDokumentyCykliczne()) {
			var dr = dokumentBD.DajDokument(idDokumentu);
			dokument.SetDokument(CDokumentCykliczny.UtworzDokument(dr));
		}

		using (var pozycjeBD = new NavBDWierszeDokumentuCyklicznego()) {
			dokument.SetPozycje(new List<PozycjaDokumentuCyklicznego>());

			var drs = pozycjeBD.DajPozycje(idDokumentu);
			foreach (DataRow row in drs) {
				dokument.Pozycje.Add(PozycjaDokumentuCyklicznego.UtworzDokument(row));
			}
		}

		// Recalculating here overwrites the stored WartoscNetto and WartoscBrutto with totals
		// computed from the loaded items.
		dokument.Przelicz();

		return dokument;
	}

	public static DokumentCykliczny ZapiszDokument(DokumentCykliczny dokument) {
		dokument.Przelicz();
		if (dokument.Dokument.Aktywny) {
			// The next occurrence stays empty when DajDatyCyklu returns nothing. That happens when
			// CyklDataOd is not before CyklDataDo.
			if (dokument.Dokument.CyklNastepneWystapienie == null) {
				// DajDatyCyklu puts CyklDataOd first before any stepping, so the value taken is
				// the start date itself, even when it lies in the past. The cast to DateTime?
				// makes FirstOrDefault give null instead of DateTime.MinValue on an empty list.
				dokument.Dokument.CyklNastepneWystapienie = dokument.DajDatyCyklu(10).Cast<DateTime?>().FirstOrDefault();
			}
		}

		// An ID of zero or less counts as a new document and goes through the insert branch.
		if (dokument.Dokument.ID > 0) {
			// UPDATE
			using (var dokumentBD = new NavBDDokumentyCykliczne()) {
				var dr = dokumentBD.DajDokument(dokument.Dokument.ID);
				CDokumentCykliczny.WriteRow(dokument.Dokument, dr);
				dokumentBD.UpdateData();
			}

			using (var pozycjeBD = new NavBDWierszeDokumentuCyklicznego()) {
				var table = pozycjeBD.DajTabelePozycji(dokument.Dokument.ID);
				// The loop below reads table.Rows[i] for every item, so after this call the table
				// must hold at least Pozycje.Count rows.
				DataTableHelper.WyrownajLiczbeWierszy(table, dokument.Pozycje.Count);
				for (int i = 0; i < dokument.Pozycje.Count; i++) {
					var poz = dokument.Pozycje[i];
					// Every item is re-pointed to this header, including items that came from
					// another document.
					poz.IdDokumentu = dokument.Dokument.ID;
					poz.SaveToRow(table.Rows[i]);
				}
				pozycjeBD.UpdateData();
			}

			// The caller's instance is not returned. The reloaded copy shows what was stored, and
			// the audit entry is written from it.
			var audytowanyDokument = WczytajDokument(dokument.Dokument.ID);

			AuditorHolder.Auditor.SaveHistory(audytowanyDokument, BaseClasses.Enums.HistoryOfChangesOperation.Update);

			return audytowanyDokument;
		} else {
			// INSERT
			using (var dokumentBD = new NavBDDokumentyCykliczne()) {
				var dr = dokumentBD.UtworzNowyDokument();
				// The key and Guid are taken from the new row before WriteRow, so the header keeps
				// them and the items below use this ID.
				dokument.Dokument.ID = dr["C_CYKL"].ToInt();
				dokument.Dokument.Guid = dr["C_GUID"].ToGuid();
				CDokumentCykliczny.WriteRow(dokument.Dokument, dr);
				dokumentBD.UpdateData();
			}

			using (var pozycjeBD = new NavBDWierszeDokumentuCyklicznego()) {
				var table = pozycjeBD.DajTabelePozycji(dokument.Dokument.ID);
				DataTableHelper.WyrownajLiczbeWierszy(table, dokument.Pozycje.Count);
				for (int i = 0; i < dokument.Pozycje.Count; i++) {
					var poz = dokument.Pozycje[i];
					poz.IdDokumentu = dokument.Dokument.ID;
					poz.SaveToRow(table.Rows[i]);
				}
				pozycjeBD.UpdateData();
			}

			var nowyDokument = WczytajDokument(dokument.Dokument.ID);

			AuditorHolder.Auditor.SaveHistory(nowyDokument, BaseClasses.Enums.HistoryOfChangesOperation.Create);

			return nowyDokument;
		}
	}

	/// <summary>
	/// With CyklDataDo set, maxCount is ignored and only dates strictly before CyklDataDo are
	/// listed. After the first date, each step skips to a date at or after now. Example: a monthly
	/// cycle starting a year ago lists that start date, then jumps to the first monthly step from
	/// it that is not in the past.
	/// </summary>
	public List<DateTime> DajDatyCyklu(int maxCount = 10) {
		List<DateTime> result = new List<DateTime>();

		if (Dokument.CyklDataDo != null) {
			DateTime? next = Dokument.CyklDataOd;
			while (next != null && next < Dokument.CyklDataDo.Value) {
				result.Add(next.Value);
				next = WyznaczDateNastepnegoWystapienia(next.Value);
			}
		} else {
			int count = 0;
			DateTime? next = Dokument.CyklDataOd;
			// With maxCount 10, at most 10 dates are returned. Zero or a negative value gives an
			// empty list.
			while (next != null && count++ < maxCount) {
				result.Add(next.Value);
				next = WyznaczDateNastepnegoWystapienia(next.Value);
			}
		}

		return result;
	}

	/// <summary>
	/// Builds Polish plural forms. For example, 3 gives "tygodnie", 12 gives "tygodni" and 22 gives
	/// "tygodnie". Days use only "dzień" or "dni". Any other period returns null.
	/// </summary>
	public string DajInterwalSlownie() {
		if (Dokument.CyklOkres == CDokumentCykliczny.OkresCyklu.Dzien) {
			if (Dokument.CyklPowtorzenia == 1)
				return "Co dzień";
			else
				return $"Co {Dokument.CyklPowtorzenia} dni";
		} else if (Dokument.CyklOkres == CDokumentCykliczny.OkresCyklu.Tydzien) {
			if (Dokument.CyklPowtorzenia == 1)
				return "Co tydzień";
			else if (Dokument.CyklPowtorzenia >= 10 && Dokument.CyklPowtorzenia <= 20)
				return $"Co {Dokument.CyklPowtorzenia} tygodni";
			else if ((Dokument.CyklPowtorzenia % 10 == 2) || (Dokument.CyklPowtorzenia % 10 == 3) || (Dokument.CyklPowtorzenia % 10 == 4))
				return $"Co {Dokument.CyklPowtorzenia} tygodnie";
			else
				return $"Co {Dokument.CyklPowtorzenia} tygodni";
		} else if (Dokument.CyklOkres == CDokumentCykliczny.OkresCyklu.Miesiac) {
			if (Dokument.CyklPowtorzenia == 1)
				return "Co miesiąc";
			else if (Dokument.CyklPowtorzenia >= 10 && Dokument.CyklPowtorzenia <= 20)
				return $"Co {Dokument.CyklPowtorzenia} miesięcy";
			else if ((Dokument.CyklPowtorzenia % 10 == 2) || (Dokument.CyklPowtorzenia % 10 == 3) || (Dokument.CyklPowtorzenia % 10 == 4))
				return $"Co {Dokument.CyklPowtorzenia} miesiące";
			else
				return $"Co {Dokument.CyklPowtorzenia} miesięcy";
		}

		return null;
	}

	/// <summary>
	/// Keeps stepping until the result is no earlier than DateTime.Now, so the result is the first
	/// occurrence at or after now. A date past CyklDataDo gives null, while a date equal to it is
	/// still returned. Any other period throws.
	/// </summary>
	public DateTime? WyznaczDateNastepnegoWystapienia(DateTime dataPoprzednia) {
		var okres = Dokument.CyklOkres;

		DateTime next;
		int krok = Dokument.CyklPowtorzenia;
		do {
			if (okres == CDokumentCykliczny.OkresCyklu.Dzien) {
				next = dataPoprzednia.AddDays(krok);
			} else if (okres == CDokumentCykliczny.OkresCyklu.Tydzien) {
				next = dataPoprzednia.AddDays(krok * 7);
			} else if (okres == CDokumentCykliczny.OkresCyklu.Miesiac) {
				// Keeps the date the same distance from the month's end. Example: January 29 lies
				// 3 days from the end (diff 3: the 29th, 30th and 31st). With one month's step in
				// a non-leap year, March 1 minus 3 days gives February 26, which is also the
				// third-last day. The time is rebuilt from hour and minute only, so seconds are
				// dropped.
				if (Dokument.CyklUtrzymujKoncowyDzien) {
					var date = new DateTime(dataPoprzednia.Year, dataPoprzednia.Month, 1);
					date = date.AddMonths(1);
					var dateEnd = date.AddDays(-1);
					var dateStart = new DateTime(dataPoprzednia.Year, dataPoprzednia.Month, dataPoprzednia.Day);
					int diff = (int)(dateEnd - dateStart).TotalDays + 1;

					next = dataPoprzednia.AddMonths(krok);

					date = new DateTime(next.Year, next.Month, 1);
					date = date.AddMonths(1);
					date = date.AddDays(-diff);
					date = date.AddHours(dataPoprzednia.Hour);
					next = date.AddMinutes(dataPoprzednia.Minute);
				} else {
					next = dataPoprzednia.AddMonths(krok);
				}
			} else {
				throw new NotImplementedException("Nie zaimplementowano: " + okres);
			}
			// Later passes step from the latest result, so steps add up until the date passes now.
			dataPoprzednia = next;
		} while (next < DateTime.Now);

		if (Dokument.CyklDataDo is var x && x != null) {
			if (next <= x.Value) {
				return next;
			} else {
				return null;
			}
		} else {
			return next;
		}
	}

	/// <summary>
	/// Writes only the header row. It does not write items, recalculate or record audit history.
	/// </summary>
	internal static void TmpUpdateCykl(DokumentCykliczny dokument) {
		using (var dokumentBD = new NavBDDokumentyCykliczne()) {
			var dr = dokumentBD.DajDokument(dokument.Dokument.ID);
			CDokumentCykliczny.WriteRow(dokument.Dokument, dr);
			dokumentBD.UpdateData();
		}
	}

	/// <summary>
	/// Appends one line to the header's history text. The line is stored only when the header is
	/// written later, for example by TmpUpdateCykl.
	/// </summary>
	internal void DopiszDoHistorii(DateTime dataWystapienia, string wygenerowanyNumerDokumentu) {
		Dokument.Historia += $"[{dataWystapienia}] Wygenerowano: {wygenerowanyNumerDokumentu}{Environment.NewLine}";
	}

	/// <summary>
	/// Replaces the counter built from the current items in gross or net mode. It resets Zaplacono
	/// and copies the discounted sums into the header totals.
	/// </summary>
	private void Przelicz() {
		SetLicznik(LicznikCen.Przelicz(
			Pozycje,
			Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto,
			2,
			CCommonSettings.MiejscPoPrzecinkuIlosc,
			Dokument.WalutaKurs)
			);

		Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
		Licznik.Zaplacono = decimal.Zero;

		Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
		Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
	}








	public int AuditDocumentId => Dokument.ID;

	public string AuditDocumentName => "Dokument cykliczny";

	public string ToAuditableXml() {
		return string.Empty;
	}

	public string ToModelPreviewXml() {
		var ser = new UniversalXmlSerializer();
		// Only the header is serialized. The items and the counter are not passed to the
		// serializer.
		return ser.Serialize(Dokument);
	}
}
}
