/*
 * Represents one goods order as a header record, a list of line items and a list of additional
 * fields, and moves it between the database and memory. WczytajZamowienie builds an instance from
 * stored rows. It recalculates prices through LicznikCen, then copies the total and the printable
 * seller and buyer data into the header. ZapiszZamowienie recalculates and writes the header, line
 * items and additional fields, either into existing rows or into a newly created order. It then
 * returns a freshly loaded copy and records that copy in the change history.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using BaseClasses.Interfaces;
using BaseClasses.PriceComputator;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Zamowienia;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow
{
	public class ZamowienieTowaru : IPozycjePrzeliczalne<PozycjaZamowienia>, IDokumentPolaDodatkowe<CZamowienieTowarow>, IDokument<CZamowienieTowarow>, IAuditableDocument
	{
		private CKontrahent _kontrahent;
		private CPracownik _pracownik;
		private LicznikCen _licznik;

		/// <summary>
		/// Starts with an empty header, no line items and no additional fields, so those properties
		/// are not null after construction; Licznik stays null until Przelicz runs.
		/// </summary>
		public ZamowienieTowaru()
		{
			Wczytaj(new CZamowienieTowarow());
			Wczytaj(new List<PozycjaZamowienia>());
			Wczytaj(new List<CPoleDodatkowe>());
		}

		private List<CPoleDodatkowe> _polaDodatkowe;
		public List<CPoleDodatkowe> PolaDodatkowe
		{
			get => _polaDodatkowe;
		}
		private void Wczytaj(List<CPoleDodatkowe> polaDodatkowe)
		{
			_polaDodatkowe = polaDodatkowe;
		}

		private CZamowienieTowarow _dokument;
		public CZamowienieTowarow Dokument => _dokument;
		private void Wczytaj(CZamowienieTowarow zamowienie)
		{
			_dokument = zamowienie;
		}
		public CKontrahent Kontrahent
		{
			get
			{
				// Cached after the first lookup, so the helper is called at most once per instance
				// while it returns a non-null value.
				if (_kontrahent == null)
				{
					_kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta, false);
				}
				return _kontrahent;
			}
		}

		public LicznikCen Licznik => _licznik;
		private void Wczytaj(LicznikCen licznik)
		{
			_licznik = licznik;
		}

		public CPracownik Pracownik
		{
			get
			{
				if (Dokument.IDPracownika != null)
				{
					// The lookup runs only for a positive ID and only while nothing is cached. A
					// null or non-positive ID returns whatever is cached, which is null on a new
					// instance.
					if (Dokument.IDPracownika.Value > 0 && _pracownik == null)
					{
						_pracownik = PracownicyHelper.Pracownik(Dokument.IDPracownika.Value);
					}
				}

				return _pracownik;
			}
		}

		public static ZamowienieTowaru WczytajZamowienie(int idZamowienia)
		{
			ZamowienieTowaru result = new ZamowienieTowaru();

			// Replaces the empty header set by the constructor with the stored one for
			// idZamowienia.
			using (var bDZamowienia = new NavBDZamowienia(true))
			{
				var zamowienieRow = bDZamowienia.DajZamowienie(idZamowienia);
				result.Wczytaj(CZamowienieTowarow.UtworzDokument(zamowienieRow));
			}

			using (var bDWierszeZamowienia = new NavBDWierszeZamowienia())
			{
				result.Wczytaj(new List<PozycjaZamowienia>());
				foreach (DataRow pozycjaRow in bDWierszeZamowienia.DajPozycje(idZamowienia))
				{
					// One PozycjaZamowienia is created per row returned for this order, kept in
					// the order the rows come back.
					result.Pozycje.Add(PozycjaZamowienia.UtworzDokument(pozycjaRow));
				}
			}

			PolaDodatkoweHelper.WczytajPolaDodatkowe(result);
			// Przelicz must run before the next lines because it is the only place Licznik is
			// assigned; reading SumaBruttoPoRabacie earlier would hit a null Licznik.
			result.Przelicz();

			result.Dokument.WartoscBrutto = result.Licznik.SumaBruttoPoRabacie;
			// Seller fields come from the cached Kontrahent, while buyer fields come from the
			// entity found by Dokument.IDPodmiotu.
			result.Dokument.SprzedawcaNazwa = result.Kontrahent.DoDrukuNazwa;
			result.Dokument.SprzedawcaAdres = result.Kontrahent.DoDrukuAdres;
			result.Dokument.SprzedawcaNIP = result.Kontrahent.DoDrukuNip;

			var nabywca = PodmiotyHelper.DajPodmiot(result.Dokument.IDPodmiotu);

			result.Dokument.NabywcaNazwa = nabywca.DoDrukuNazwa;
			result.Dokument.NabywcaAdres = nabywca.DoDrukuAdres;
			result.Dokument.NabywcaNIP = nabywca.DoDrukuNip;

			return result;
		}

		public static ZamowienieTowaru ZapiszZamowienie(ZamowienieTowaru zamowienieTowaru)
		{
			// Recalculating first makes WartoscBrutto in the header match the current line items
			// before the header is written.
			zamowienieTowaru.Przelicz();
			ZamowienieTowaru result;
			// A positive ID takes the update path against existing rows; zero or a negative ID
			// creates a new order.
			if (zamowienieTowaru.Dokument.ID > 0)
			{
				using (var bDZamowienia = new NavBDZamowienia(true))
				{
					var zamowienieTowaruRow = bDZamowienia.DajZamowienie(zamowienieTowaru.Dokument.ID);

					CZamowienieTowarow.WriteRow(zamowienieTowaru.Dokument, zamowienieTowaruRow);

					bDZamowienia.UpdateData();
				}

				using (var bDWierszeZamowienia = new NavBDWierszeZamowienia())
				{
					var pozycjeZamowieniaTable = bDWierszeZamowienia.DajTabelePozycji(zamowienieTowaru.Dokument.ID);

					// The loop below writes position i into Rows[i] for every position, so after
					// this call the table must hold at least Pozycje.Count rows.
					DataTableHelper.WyrownajLiczbeWierszy(pozycjeZamowieniaTable, zamowienieTowaru.Pozycje.Count);

					for (int i = 0; i < zamowienieTowaru.Pozycje.Count; i++)
					{
						PozycjaZamowienia pozycja = zamowienieTowaru.Pozycje[i];
						// Each line item gets the order ID before it is saved, so every written
						// row points to this order.
						pozycja.IdZamowienia = zamowienieTowaru.Dokument.ID;
						pozycja.SaveToRow(pozycjeZamowieniaTable.Rows[i]);
					}

					bDWierszeZamowienia.UpdateData();
				}

				PolaDodatkoweHelper.ZapiszPolaDodatkowe(zamowienieTowaru.PolaDodatkowe, zamowienieTowaru.Dokument.Guid);

				// The caller gets a newly loaded instance, not the one passed in, and the history
				// entry is saved from that reloaded copy.
				result = WczytajZamowienie(zamowienieTowaru.Dokument.ID);

				AuditorHolder.Auditor.SaveHistory(result, BaseClasses.Enums.HistoryOfChangesOperation.Update);
			}
			else
			{
				using (var nowyDokument = new NavBDZamowienia(true))
				{
					//numeracja
					KompletNumerowDokumentu nKompletNumerow = CBDBase.DajNowyKompletNumerow(zamowienieTowaru.Dokument);

					DataRow nowyDokumentRow = nowyDokument.DajNoweZamowienie(zamowienieTowaru.Dokument.IDPodmiotu);
					// Guid and ID come from the newly created row. They must be set before the
					// line items, which take the ID, and the additional fields, which are keyed by
					// the Guid, are saved.
					zamowienieTowaru.Dokument.Guid = nowyDokumentRow["GUID"].ToGuid();
					zamowienieTowaru.Dokument.ID = nowyDokumentRow["ID"].ToInt();

					//numeracja
					zamowienieTowaru.Dokument.FormatNumeru = nKompletNumerow.Format;
					zamowienieTowaru.Dokument.NrOstatniGMR = nKompletNumerow.OstatniGMR;
					// The generated formatted number is used only when the header has no number of
					// its own (null, empty or whitespace); format and last-number fields are
					// always overwritten.
					if (string.IsNullOrWhiteSpace(zamowienieTowaru.Dokument.NrDokumentu))
					{
						zamowienieTowaru.Dokument.NrDokumentu = nKompletNumerow.NumerSformatowany;
					}

					CZamowienieTowarow.WriteRow(zamowienieTowaru.Dokument, nowyDokumentRow);
					nowyDokument.UpdateData();
				}

				using (var bDWierszeZamowienia = new NavBDWierszeZamowienia())
				{
					var pozycjeZamowieniaTable = bDWierszeZamowienia.DajTabelePozycji(zamowienieTowaru.Dokument.ID);

					DataTableHelper.WyrownajLiczbeWierszy(pozycjeZamowieniaTable, zamowienieTowaru.Pozycje.Count);

					for (int i = 0; i < zamowienieTowaru.Pozycje.Count; i++)
					{
						PozycjaZamowienia pozycja = zamowienieTowaru.Pozycje[i];
						pozycja.IdZamowienia = zamowienieTowaru.Dokument.ID;
						pozycja.SaveToRow(pozycjeZamowieniaTable.Rows[i]);
					}

					bDWierszeZamowienia.UpdateData();
				}

				PolaDodatkoweHelper.ZapiszPolaDodatkowe(zamowienieTowaru.PolaDodatkowe, zamowienieTowaru.Dokument.Guid);

				result = WczytajZamowienie(zamowienieTowaru.Dokument.ID);

				AuditorHolder.Auditor.SaveHistory(result, BaseClasses.Enums.HistoryOfChangesOperation.Create);
			}

			return result;
		}

		public void Przelicz()
		{
			// Builds a new LicznikCen from the current line items on every call, pricing from
			// gross or net prices according to LiczOdCenBrutto and using the quantity precision
			// from CCommonSettings; the previous Licznik is replaced rather than updated.
			Wczytaj(LicznikCen.Przelicz(_pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, 1M));
			// Zaplacono is reset to 0 and the header's exchange rate is applied before the total
			// is copied into WartoscBrutto.
			Licznik.Zaplacono = 0;
			Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
			Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
		}

		public int AuditDocumentId => this.Dokument.ID;

		public string AuditDocumentName => "Zamowienie_Towaru";

		public string ToAuditableXml() => string.Empty;

		public string ToModelPreviewXml()
		{
			UniversalXmlSerializer universalXmlSerializer = new UniversalXmlSerializer();
			// Only the header is serialized; line items and additional fields are not part of the
			// preview.
			return universalXmlSerializer.Serialize(Dokument);
		}

		private List<PozycjaZamowienia> _pozycje;
		public List<PozycjaZamowienia> Pozycje => _pozycje;
		private void Wczytaj(List<PozycjaZamowienia> pozycje)
		{
			_pozycje = pozycje;
		}
	}
}
