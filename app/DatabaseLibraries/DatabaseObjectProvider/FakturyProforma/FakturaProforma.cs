/*
 * Loads, recalculates and saves a pro forma invoice made of a CFakturaProforma header, a list of
 * PozycjaFaktury lines and its extra fields. Both loaders read the header row, then the line rows,
 * then the extra fields, and end with Przelicz so the totals are ready. ZapiszFakture recalculates
 * first and writes the header, lines and extra fields. It then reloads the invoice from the
 * database and records audit history on that reloaded copy. Within this class, only Przelicz sets
 * the header's net and gross totals, and it takes them from the lines.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.FakturyProforma
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using BaseClasses;
	using BaseClasses.Database;
	using BaseClasses.Enums;
	using BaseClasses.Helpers;
	using BaseClasses.Interfaces.Entities;
	using BaseClasses.Models;
	using BaseClasses.PriceComputator;
	using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
	using DatabaseLibraries.DatabaseObjectProvider.Helpers;
	using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

	public class FakturaProforma : IPozycjePrzeliczalne<PozycjaFaktury>, IDokumentPolaDodatkowe<CFakturaProforma>, IAuditableDocument
	{
		/// <summary>
		/// Backing cache for Kontrahent, filled on first read.
		/// </summary>
		private CKontrahent mKontrahent;
		public FakturaProforma()
		{
			this.Dokument = new CFakturaProforma();
			this.Pozycje = new List<PozycjaFaktury>();
			this.PolaDodatkowe = new List<CPoleDodatkowe>();
			// The fresh Guid marks a new, unsaved invoice; the loaders replace Dokument entirely,
			// so loaded invoices do not keep this Guid.
			this.Dokument.Guid = Guid.NewGuid();

		}

		public CFakturaProforma Dokument { get; private set; }

		/// <summary>
		/// Looked up from Dokument.IDKontrahenta on first read and cached; changing IDKontrahenta
		/// later does not refresh it, while a null lookup result is retried on the next read.
		/// </summary>
		public CKontrahent Kontrahent
		{
			get
			{
				if (this.mKontrahent == null)
					this.mKontrahent = KontrahenciHelper.Kontrahent(this.Dokument.IDKontrahenta);

				return this.mKontrahent;

			}
		}

		/// <summary>
		/// Null until Przelicz runs; the loaders and ZapiszFakture call it, but an invoice built
		/// with the constructor has no Licznik until then.
		/// </summary>
		public LicznikCen Licznik { get; private set; }

		public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }


		/// <summary>
		/// Ustawia stan zaplaty na X dla danej faktury
		/// </summary>
		public static void UstawStanZaplaty(int idFaktury)
		{

			using (var BD = new DatabaseLibraries.NavBDFakturyProforma())
			{
				BD.UstawDoZaplaty(idFaktury);
			}
		}

		public static FakturaProforma WczytajFakture(Guid guid)
		{
			var fv = new FakturaProforma();

			using (var BD = new DatabaseLibraries.NavBDFakturyProforma())
			{
				var row = BD.DajFakture(guid);
				fv.Dokument = CFakturaProforma.UtworzDokument(row);

			}

			using (var BDPozycje = new DatabaseLibraries.NavBDWierszeFakturyProforma())
			{

				fv.Pozycje = new List<PozycjaFaktury>();

				// Lines are fetched by the numeric ID of the header just loaded, so the header
				// must be read first.
				foreach (DataRow row in BDPozycje.DajPozycje(fv.Dokument.ID))
				{

					fv.Pozycje.Add(PozycjaFaktury.UtworzDokument(row));
				}
			}

			PolaDodatkoweHelper.WczytajPolaDodatkowe(fv);

			// Runs last so Licznik and the header totals reflect the lines just read, replacing
			// the stored WartoscNetto and WartoscBrutto.
			fv.Przelicz();

			return fv;
		}

		/// <summary>
		/// Same sequence as the Guid overload, except that lines are fetched by the idFaktury
		/// argument rather than the loaded header's ID.
		/// </summary>
		public static FakturaProforma WczytajFakture(int idFaktury)
		{
			var fv = new FakturaProforma();

			using (var BD = new DatabaseLibraries.NavBDFakturyProforma())
			{
				var row = BD.DajFakture(idFaktury);
				fv.Dokument = CFakturaProforma.UtworzDokument(row);

			}

			using (var BDPozycje = new DatabaseLibraries.NavBDWierszeFakturyProforma())
			{

				fv.Pozycje = new List<PozycjaFaktury>();

				foreach (DataRow row in BDPozycje.DajPozycje(idFaktury))
				{

					fv.Pozycje.Add(PozycjaFaktury.UtworzDokument(row));
				}
			}

			PolaDodatkoweHelper.WczytajPolaDodatkowe(fv);

			fv.Przelicz();

			return fv;
		}

	
		/// <summary>
		/// Returns a newly reloaded instance, not the object passed in, so callers should continue
		/// with the result. An ID above zero means update; zero or less means insert.
		/// </summary>
		public static FakturaProforma ZapiszFakture(FakturaProforma faktura)
		{

			// Recalculating first puts the current line sums into WartoscNetto and WartoscBrutto
			// before the header row is written.
			faktura.Przelicz();

			if (faktura.Dokument.ID > 0)
			{

				using (var BD = new DatabaseLibraries.NavBDFakturyProforma())
				{
					var row = BD.DajFakture(faktura.Dokument.ID);
					CFakturaProforma.WriteRow(faktura.Dokument, row);
					BD.UpdateData();
				}

				using (var BDPozycje = new NavBDWierszeFakturyProforma())
				{
					var rows = BDPozycje.DajTabelePozycji(faktura.Dokument.ID);
					// The loop below writes rows 0 to Count-1, so it relies on this call leaving
					// at least Pozycje.Count rows in the table.
					rows.WyrownajLiczbeWierszy(faktura.Pozycje.Count);

					for (int i = 0; i < faktura.Pozycje.Count; i++)
					{
						var poz = faktura.Pozycje[i];
						poz.IdFaktury = faktura.Dokument.ID;
						poz.SaveToRow(rows.Rows[i]);
					}

					BDPozycje.UpdateData();

				}

				PolaDodatkoweHelper.ZapiszPolaDodatkowe(faktura.PolaDodatkowe, faktura.Dokument.Guid);

				// Reloading gives the audit the invoice as stored, including the recomputed
				// totals.
				var zapisanaFaktura = FakturaProforma.WczytajFakture(faktura.Dokument.ID);
				AuditorHolder.Auditor.SaveHistory(zapisanaFaktura, HistoryOfChangesOperation.Update);

				return zapisanaFaktura;
			}
			else
			{


				using (var BD = new DatabaseLibraries.NavBDFakturyProforma())
				{
					// Numbering data is taken before the row is created; its format and last GMR
					// value are copied onto the header below.
					var Numer = CBDBase.DajNowyKompletNumerow(faktura.Dokument);

					var row = BD.UtworzNowaFakture(faktura.Dokument.IDKontrahenta, faktura.Dokument.IDPodmiotu);
					// The database-assigned ID is copied back so the lines and the reload below
					// use it.
					faktura.Dokument.ID = DataGettingHelper.ToInt(row[DbConstKeys.IdField]);
					faktura.Dokument.FormatNumeru = Numer.Format;
					faktura.Dokument.NrOstatniGMR = Numer.OstatniGMR;

					// A number already entered is kept; only a blank or whitespace number gets the
					// generated formatted one.
					if (string.IsNullOrWhiteSpace(faktura.Dokument.NrDokumentu))
					{

						faktura.Dokument.NrDokumentu = Numer.NumerSformatowany;
					}

					CFakturaProforma.WriteRow(faktura.Dokument, row);
					BD.UpdateData();
				}

				using (var BDPozycje = new NavBDWierszeFakturyProforma())
				{
					var rows = BDPozycje.DajTabelePozycji(faktura.Dokument.ID);
					rows.WyrownajLiczbeWierszy(faktura.Pozycje.Count);

					for (int i = 0; i < faktura.Pozycje.Count; i++)
					{
						var poz = faktura.Pozycje[i];
						poz.IdFaktury = faktura.Dokument.ID;
						poz.SaveToRow(rows.Rows[i]);
					}

					BDPozycje.UpdateData();

				}

				PolaDodatkoweHelper.ZapiszPolaDodatkowe(faktura.PolaDodatkowe, faktura.Dokument.Guid);

				var zapisanaFaktura = WczytajFakture(faktura.Dokument.ID);
				AuditorHolder.Auditor.SaveHistory(zapisanaFaktura, HistoryOfChangesOperation.Create);

				return zapisanaFaktura;
			}
		}

		public void Przelicz()
		{
			// LiczOdCenBrutto decides whether the lines are computed from gross or from net
			// prices.
			this.Licznik = LicznikCen.Przelicz(this.Pozycje,
				Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto,
				2, CCommonSettings.MiejscPoPrzecinkuIlosc, decimal.One, $"FakturaProforma");
			this.Licznik.Zaplacono = this.Dokument.WartoscZaplacona;
			this.Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);

			// Header totals are the after-discount sums, so they go stale whenever lines change
			// until Przelicz runs again.
			Dokument.WartoscNetto = this.Licznik.SumaNettoPoRabacie;
			Dokument.WartoscBrutto = this.Licznik.SumaBruttoPoRabacie;
		}

		/// <summary>
		/// Zero for an invoice that has not been inserted yet.
		/// </summary>
		public int AuditDocumentId => Dokument.ID;

		public string AuditDocumentName => "Faktura proforma";

		public string ToAuditableXml()
		{
			return string.Empty;
		}

		public string ToModelPreviewXml()
		{
			// Serializes only the header; lines and extra fields are not included.
			return new UniversalXmlSerializer().Serialize(Dokument);
		}


		public List<PozycjaFaktury> Pozycje { get; private set; }
	}
}
