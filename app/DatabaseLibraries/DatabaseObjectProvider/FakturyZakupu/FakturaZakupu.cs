/*
 * Loads, recalculates and saves a purchase invoice made of a header document, its item rows and
 * its additional fields. WczytajFakture reads the header row, then the item rows, then the
 * additional fields, and finishes with Przelicz so that Licznik and the header totals follow from
 * the items. ZapiszFakture recalculates first. It then either updates the existing header when ID
 * > 0, or creates a new header row with a fresh number set. After that it writes the items by
 * position and saves the additional fields. Finally it reloads the invoice from the database and
 * records an audit entry for that reloaded copy.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;
using System.Collections.Generic;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu
{
	public class FakturaZakupu : IDokumentPolaDodatkowe<CFakturaZakupu>, IDokument<CFakturaZakupu>, IAuditableDocument, IDokumentPolaDodatkowe
	{
		/// <summary>
		/// Id column of the purchase invoice lists (NavBDFakturyZakupuID).
		/// </summary>
		public const string COL_ID = "id_faktury_zakupu";

		public CFakturaZakupu Dokument { get; private set; }
		private CKontrahent kontrahent;
		public CKontrahent Kontrahent
		{
			get
			{
				// The contractor is looked up once, on first access, and cached, so a later change
				// to Dokument.IDKontrahenta is not reflected here.
				if (kontrahent == null) { kontrahent = KontrahenciHelper.Kontrahent(this.Dokument.IDKontrahenta, false); }
				return kontrahent;
			}
		}
		/// <summary>
		/// Licznik stays null until Przelicz runs; both WczytajFakture and ZapiszFakture call it.
		/// </summary>
		public LicznikCen Licznik { get; private set; }
		public List<PozycjaFakturyZakupu> Pozycje { get; private set; }
		public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

		public FakturaZakupu()
		{
			this.Dokument = new CFakturaZakupu();
			this.Pozycje = new List<PozycjaFakturyZakupu>();
			this.PolaDodatkowe = new List<CPoleDodatkowe>();
			// Every new instance gets its own Guid, which is the key the additional fields are
			// saved under.
			Dokument.Guid = Guid.NewGuid();
		}

		public static void UstawStanZaplaty(int idFaktury)
		{
			using (var helper = new NavBDFakturyZakupu())
			{
				helper.UstawDoZaplaty(idFaktury);
			}
		}

		public static FakturaZakupu WczytajFakture(Guid guid)
		{
			var id = 0;
			using (NavBDFakturyZakupu nav = new NavBDFakturyZakupu())
			{
				id = nav.DajId(guid);
			}
			return WczytajFakture(id);
		}

		public static FakturaZakupu WczytajFakture(int idFaktury)
		{
			var faktura = new FakturaZakupu();

			using (NavBDFakturyZakupu nav = new NavBDFakturyZakupu())
			{
				var fakturaRow = nav.DajFakture(idFaktury);
				// Replaces the header created by the constructor, including its Guid, with the one
				// read from the row.
				faktura.Dokument = CFakturaZakupu.UtworzDokument(fakturaRow);
			}

			using (NavBDWierszeFakturyZakupu nav2 = new NavBDWierszeFakturyZakupu())
			{
				// Replaces the empty list from the constructor.
				faktura.Pozycje = new List<PozycjaFakturyZakupu>();
				foreach (DataRow pozycja in nav2.DajPozycje(idFaktury))
				{
					faktura.Pozycje.Add(PozycjaFakturyZakupu.UtworzDokument(pozycja));
				}

			}

			PolaDodatkoweHelper.WczytajPolaDodatkowe<CFakturaZakupu>(faktura);

			// Recalculation fills Licznik and overwrites the header net and gross values with
			// totals computed from the loaded items.
			faktura.Przelicz();
			return faktura;
		}

		public static FakturaZakupu ZapiszFakture(FakturaZakupu faktura)
		{
			// Recalculating before writing makes the stored header totals match the current items.
			faktura.Przelicz();

			if (faktura.Dokument.ID > 0)
			{
				using (NavBDFakturyZakupu nav = new NavBDFakturyZakupu())
				{
					var fakturaRow = nav.DajFakture(faktura.Dokument.ID);
					CFakturaZakupu.WriteRow(faktura.Dokument, fakturaRow);
					nav.UpdateData();
				}

				using (NavBDWierszeFakturyZakupu nav2 = new NavBDWierszeFakturyZakupu())
				{
					var pozycje = nav2.DajTabelePozycji(faktura.Dokument.ID);
					// Items are matched to table rows by position, not by Id, so the table is
					// first brought to the item count before item i is written into row i.
					DataTableHelper.WyrownajLiczbeWierszy(pozycje, faktura.Pozycje.Count);
					for (int i = 0; i < faktura.Pozycje.Count; i++)
					{
						PozycjaFakturyZakupu pozycja = faktura.Pozycje[i];
						pozycja.IdFaktury = faktura.Dokument.ID;
						pozycja.SaveToRow(pozycje.Rows[i]);
					}
					nav2.UpdateData();
				}

				PolaDodatkoweHelper.ZapiszPolaDodatkowe(faktura.PolaDodatkowe, faktura.Dokument.Guid);
				// The caller gets a freshly loaded object rather than the instance passed in, and
				// that reloaded copy is what gets audited.
				var wczytana = WczytajFakture(faktura.Dokument.ID);
			    AuditorHolder.Auditor.SaveHistory(wczytana, HistoryOfChangesOperation.Update);
			    return wczytana;
			}

			using (NavBDFakturyZakupu nav = new NavBDFakturyZakupu())
			{
				// The number set is taken before the header row is created; its format and last
				// number are always stored, but the formatted number is used only when NrDokumentu
				// is blank.
				var nrs = CBDBase.DajNowyKompletNumerow(faktura.Dokument);
				var newRow = nav.UtworzNowaFakture(faktura.Dokument.IDKontrahenta, faktura.Dokument.IDPodmiotu);
				// The new ID must be known before the items are written, since each item row
				// receives it as IdFaktury.
				faktura.Dokument.ID = newRow["IDFakturyZakupu"].ToInt();
                faktura.Dokument.FormatNumeru = nrs.Format;
			    faktura.Dokument.NrOstatniGMR = nrs.OstatniGMR;
                if (String.IsNullOrWhiteSpace(faktura.Dokument.NrDokumentu)) { faktura.Dokument.NrDokumentu = nrs.NumerSformatowany; }
				CFakturaZakupu.WriteRow(faktura.Dokument, newRow);
				nav.UpdateData();
			}

			using (NavBDWierszeFakturyZakupu nav2 = new NavBDWierszeFakturyZakupu())
			{
				var pozycje = nav2.DajTabelePozycji(faktura.Dokument.ID);
				DataTableHelper.WyrownajLiczbeWierszy(pozycje, faktura.Pozycje.Count);
				for (int i = 0; i < faktura.Pozycje.Count; i++)
				{
					PozycjaFakturyZakupu pozycja = faktura.Pozycje[i];
					pozycja.IdFaktury = faktura.Dokument.ID;
					pozycja.SaveToRow(pozycje.Rows[i]);
				}
				nav2.UpdateData();
			}

			PolaDodatkoweHelper.ZapiszPolaDodatkowe(faktura.PolaDodatkowe, faktura.Dokument.Guid);
		    var wczytana2 = WczytajFakture(faktura.Dokument.ID);
		    AuditorHolder.Auditor.SaveHistory(wczytana2, HistoryOfChangesOperation.Create);
            return wczytana2;
		}

		public void Przelicz()
		{
			// Prices are computed gross-first or net-first according to the header flag, with 2
			// price decimals, quantity decimals from settings, and rate 1 in PLN; the header's
			// actual rate and currency symbol are applied right after.
			Licznik = LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, 1.0000M, "PLN");
			Licznik.Zaplacono = this.Dokument.WartoscZaplacona;
			Licznik.UstawKursWaluty(this.Dokument.WalutaKurs, this.Dokument.WalutaSymbol);
			Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
			Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

	    public int AuditDocumentId => Dokument.ID;

	    public string AuditDocumentName => "Faktura Zakupów";

	    public string ToAuditableXml()
	    {
	        return String.Empty;
	    }

	    public string ToModelPreviewXml()
	    {
	        var serializer = new UniversalXmlSerializer();
	        return serializer.Serialize(Dokument);
	    }
	}
}
