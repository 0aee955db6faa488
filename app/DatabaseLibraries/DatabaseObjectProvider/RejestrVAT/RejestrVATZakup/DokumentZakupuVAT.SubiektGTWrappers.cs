/*
 * Represents a purchase VAT register document with its line items (TransakcjaVAT), and provides
 * static methods that check, load, delete and save it through two table wrappers. One wrapper
 * holds the header row. The other holds the item rows, which are looked up by the document GUID.
 * Loading maps the header row with dokumentZRow, then reads the item rows and points each item
 * back to the loaded document. Saving writes the header first, then overwrites the item rows in
 * list order, and finally reloads the document by GUID. The two int-coded enum columns are
 * translated in both directions by matching switch statements.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SubiektGTObjectsWrappers;
using DatabaseLibraries.DatabaseObjectProvider.SubiektGTObjectsWrappers.RejestrySprzedazyIZakupow;
using DatabaseLibraries.DatabaseObjectProvider.SubiektGTObjectsWrappers.RejestrySprzedazyIZakupow.Wrappers;
using DatabaseLibraries.DatabaseObjectProvider.SubiektGTObjectsWrappers.RejestrySprzedazyIZakupow.Wrappers.Counters;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup
{
	public class DokumentZakupuVAT : IDokumentRejestruVAT
	{
		public DateTime DataDostawy { get; set; }
		public DateTime? DataOtrzymania { get; set; }
		public SposobUjeciaDaty DataUjeciaSposob { get; set; }
		public DateTime DataUjeciaWRejestrze { get; set; }
		public DateTime DataWystawienia { get; set; }
		public Guid? DokumentGuid { get; set; }
		public int? DokumentId { get; set; }
		public string DokumentNumer { get; set; }
		public string DokumentTyp { get; set; }
		public Guid GUID { get; set; }
		public int? ID { get; set; }
		public string KontrahentAdres { get; set; }
		public string KontrahentNazwa { get; set; }
		public string KontrahentNIP { get; set; }
		public int PodmiotID { get; set; }
		public SposobPrzeliczenia SposobLiczenia { get; set; }
		public List<TransakcjaVAT> Pozycje { get; set; }
		public string Uwagi { get; set; }
		public string WalutaInfo { get; set; }
		public decimal WalutaKurs { get; set; }
		public string WalutaSymbol { get; set; }
		public string JPKKodyGTU { get; set; }
		public string JPKKodyProcedur { get; set; }
		public string JPKOznaczenieDowodu { get; set; }

		/// <summary>
		/// A fresh GUID is generated here so that a new document already has the key that
		/// ZapiszDokument uses to find its item rows; dokumentZRow overwrites it with the stored
		/// value. Pozycje starts empty so the loaders can append to it directly.
		/// </summary>
		public DokumentZakupuVAT()
		{
			GUID = Guid.NewGuid();
			Pozycje = new List<TransakcjaVAT>();
		}

		#region Dostep do danych statycznie

		/// <summary>
		/// The lookup is by source document type and id, not by this register document's own GUID.
		/// </summary>
		public static bool IstniejeDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
		{
			using (var table = new NavBDRejestrVatDokumentZakupu())
			{
				return table.CzyDokumentIstnieje(typDokumentuZrodlowego, idDokumentuZrodlowego);
			}
		}

		public static void UsunDokument(Guid guid)
		{
			using (var table = new NavBDRejestrVatDokumentZakupu())
			{
				table.UsunDokument(guid);
			}
		}

		/// <summary>
		/// Returns null when no header row matches, without touching the item table. The header
		/// table is disposed before the item table is opened, so only one wrapper is alive at a
		/// time.
		/// </summary>
		public static DokumentZakupuVAT WczytajDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
		{
			DokumentZakupuVAT dokument;
			using (var table = new NavBDRejestrVatDokumentZakupu())
			{
				var dataRow = table.DajDokument(typDokumentuZrodlowego, idDokumentuZrodlowego);
				if (dataRow != null)
					dokument = dokumentZRow(dataRow);
				else
					return null;
			}
			using (var tablePozycji = new NavBDRejestrVatDokumentZakupuPozycja())
			{
				// Rows is a non-generic collection, so OfType<DataRow> turns it into an
				// IEnumerable; items are added in the order the table returns them.
				var dataRows = tablePozycji.DajTabelePozycji(dokument.GUID).Rows.OfType<DataRow>();
				foreach (var dataRowPozycji in dataRows)
				{
					var pozycja = TransakcjaVAT.transakcjaZRow(dataRowPozycji);
					// Each item gets a back-reference to its parent, so items loaded here always
					// point at this exact instance.
					pozycja.Dokument = dokument;
					dokument.Pozycje.Add(pozycja);
				}
			}
			return dokument;
		}

		/// <summary>
		/// Same two-step load as the overload above, but the header is found by its own GUID
		/// instead of by the source document.
		/// </summary>
		public static DokumentZakupuVAT WczytajDokument(Guid guidDokumentuZakupuVAT)
		{
			DokumentZakupuVAT dokument;
			using (var table = new NavBDRejestrVatDokumentZakupu())
			{
				var dataRow = table.DajDokument(guidDokumentuZakupuVAT);
				if (dataRow != null)
					dokument = dokumentZRow(dataRow);
				else
					return null;
			}
			using (var tablePozycji = new NavBDRejestrVatDokumentZakupuPozycja())
			{
				var dataRows = tablePozycji.DajTabelePozycji(dokument.GUID).Rows.OfType<DataRow>();
				foreach (var dataRowPozycji in dataRows)
				{
					var pozycja = TransakcjaVAT.transakcjaZRow(dataRowPozycji);
					pozycja.Dokument = dokument;
					dokument.Pozycje.Add(pozycja);
				}
			}
			return dokument;
		}

		/// <summary>
		/// ID decides the path. With an ID, the existing header row is fetched by GUID and
		/// overwritten. Without one, a new header row is created. Either way, the caller's object
		/// is not updated; the returned value is a fresh reload.
		/// </summary>
		public static DokumentZakupuVAT ZapiszDokument(DokumentZakupuVAT dokument)
		{
			if (dokument.ID.HasValue)
			{
				using (var table = new NavBDRejestrVatDokumentZakupu())
				{
					var dataRow = table.DajDokument(dokument.GUID);
					dokument.UzupelnijDataRow(dataRow);
					table.UpdateData();
				}
				using (var tablePozycji = new NavBDRejestrVatDokumentZakupuPozycja())
				{
					var dataTable = tablePozycji.DajTabelePozycji(dokument.GUID);
					// The loop below indexes Rows[0] to Rows[Count-1], so the table has to hold at
					// least Pozycje.Count rows after this call. For example, with 3 items, rows 0,
					// 1 and 2 receive items 0, 1 and 2, whatever rows those items came from.
					dataTable.WyrownajLiczbeWierszy(dokument.Pozycje.Count);
					for (int i = 0; i < dokument.Pozycje.Count; i++)
					{
						var pozycja = dokument.Pozycje[i];
						// Items created in memory have no document GUID yet, so it is stamped on
						// each one before its row is filled.
						pozycja.GuidDokumentu = dokument.GUID;
						pozycja.UzupelnijDataRow(dataTable.Rows[i]);
					}
					tablePozycji.UpdateData();
				}
				// Reloading by GUID picks up the stored ID, which UzupelnijDataRow never writes.
				// It returns null if the header cannot be found again.
				return WczytajDokument(dokument.GUID);
			}
			else
			{
				using (var table = new NavBDRejestrVatDokumentZakupu())
				{
					// The new row takes its GUID from the object, normally the one generated in
					// the constructor.
					var dataRow = table.UtworzNowyDokument();
					dokument.UzupelnijDataRow(dataRow);
					table.UpdateData();
				}
				using (var tablePozycji = new NavBDRejestrVatDokumentZakupuPozycja())
				{
					// The item rows for a brand-new document are fetched by the GUID just written
					// to the header.
					var dataTable = tablePozycji.DajTabelePozycji(dokument.GUID);
					dataTable.WyrownajLiczbeWierszy(dokument.Pozycje.Count);
					for (int i = 0; i < dokument.Pozycje.Count; i++)
					{
						var pozycja = dokument.Pozycje[i];
						pozycja.GuidDokumentu = dokument.GUID;
						pozycja.UzupelnijDataRow(dataTable.Rows[i]);
					}
					tablePozycji.UpdateData();
				}
				return WczytajDokument(dokument.GUID);
			}
		}

		/// <summary>
		/// Copies every header column into a new instance. The GUID generated by the constructor is
		/// replaced with the stored one, and Pozycje is left empty for the caller to fill.
		/// </summary>
		private static DokumentZakupuVAT dokumentZRow(DataRow dataRow)
		{
			var dokument = new DokumentZakupuVAT();
			dokument.ID = DataGettingHelper.ToNullableInt(dataRow["ID"]);
			dokument.GUID = DataGettingHelper.ToGuid(dataRow["GUID"]);
			dokument.PodmiotID = DataGettingHelper.ToInt(dataRow["PodmiotID"]);
			dokument.DokumentId = DataGettingHelper.ToNullableInt(dataRow["DokumentId"]);
			dokument.DokumentGuid = DataGettingHelper.ToNullableGuid(dataRow["DokumentGuid"]);
			dokument.DokumentTyp = DataGettingHelper.ToString(dataRow["DokumentTyp"]);
			dokument.DokumentNumer = DataGettingHelper.ToString(dataRow["DokumentNumer"]);
			dokument.KontrahentNazwa = DataGettingHelper.ToString(dataRow["KontrahentNazwa"]);
			dokument.KontrahentAdres = DataGettingHelper.ToString(dataRow["KontrahentAdres"]);
			dokument.KontrahentNIP = DataGettingHelper.ToString(dataRow["KontrahentNIP"]);
			dokument.DataWystawienia = DataGettingHelper.ToDateTime(dataRow["DataWystawienia"]);
			dokument.DataDostawy = DataGettingHelper.ToDateTime(dataRow["DataDostawy"]);
			dokument.DataOtrzymania = DataGettingHelper.ToNullableDateTime(dataRow["DataOtrzymania"]);
			dokument.DataUjeciaWRejestrze = DataGettingHelper.ToDateTime(dataRow["DataUjeciaWRejestrze"]);
			dokument.WalutaSymbol = DataGettingHelper.ToString(dataRow["WalutaSymbol"]);
			dokument.WalutaKurs = DataGettingHelper.ToDecimal(dataRow["WalutaKurs"], 1, 6);
			dokument.WalutaInfo = DataGettingHelper.ToString(dataRow["WalutaInfo"]);
			dokument.Uwagi = DataGettingHelper.ToString(dataRow["Uwagi"]);
			dokument.JPKKodyGTU = DataGettingHelper.ToString(dataRow["JPKKodyGTU"]);
			dokument.JPKKodyProcedur = DataGettingHelper.ToString(dataRow["JPKKodyProcedur"]);
			dokument.JPKOznaczenieDowodu = DataGettingHelper.ToString(dataRow["JPKOznaczenieDowodu"]);
			// Stored codes 0, 1 and 2 map to named options. Any other code becomes WskazanaData,
			// for example the 3 that UzupelnijDataRow writes for it, or an unexpected 7.
			switch (DataGettingHelper.ToInt(dataRow["DataUjeciaSposob"], 1))
			{
				case 0: dokument.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia; break;
				case 1: dokument.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy; break;
				case 2: dokument.DataUjeciaSposob = SposobUjeciaDaty.DataOtrzymania; break;
				default: dokument.DataUjeciaSposob = SposobUjeciaDaty.WskazanaData; break;
			}
			// Unknown codes fall back to OdNetto, the same result as code 0.
			switch (DataGettingHelper.ToInt(dataRow["SposobLiczenia"], 0))
			{
				case 0: dokument.SposobLiczenia = SposobPrzeliczenia.OdNetto; break;
				case 1: dokument.SposobLiczenia = SposobPrzeliczenia.OdBrutto; break;
				case 2: dokument.SposobLiczenia = SposobPrzeliczenia.Recznie; break;
				default: dokument.SposobLiczenia = SposobPrzeliczenia.OdNetto; break;
			}
			return dokument;
		}

		/// <summary>
		/// Fills every column except ID; nullable properties go through ToNullableDatabase before
		/// being stored. The caller must call UpdateData on the owning table afterwards to persist
		/// the row.
		/// </summary>
		private void UzupelnijDataRow(DataRow dr)
		{
			dr["GUID"] = GUID;
			dr["PodmiotID"] = PodmiotID;
			dr["DokumentId"] = DataGettingHelper.ToNullableDatabase(DokumentId);
			dr["DokumentGuid"] = DataGettingHelper.ToNullableDatabase(DokumentGuid);
			dr["DokumentTyp"] = DokumentTyp;
			dr["DokumentNumer"] = DokumentNumer;
			dr["KontrahentNazwa"] = KontrahentNazwa;
			dr["KontrahentAdres"] = KontrahentAdres;
			dr["KontrahentNIP"] = KontrahentNIP;
			dr["DataWystawienia"] = DataWystawienia;
			dr["DataDostawy"] = DataDostawy;
			dr["DataOtrzymania"] = DataGettingHelper.ToNullableDatabase(DataOtrzymania);
			dr["DataUjeciaWRejestrze"] = DataUjeciaWRejestrze;
			// These codes must stay in step with dokumentZRow: 0, 1, 2 and 3 round-trip to the
			// same enum values.
			switch (DataUjeciaSposob)
			{
				case SposobUjeciaDaty.DataWystawienia: dr["DataUjeciaSposob"] = 0; break;
				case SposobUjeciaDaty.DataSprzedazy: dr["DataUjeciaSposob"] = 1; break;
				case SposobUjeciaDaty.DataOtrzymania: dr["DataUjeciaSposob"] = 2; break;
				default: dr["DataUjeciaSposob"] = 3; break;
			}
			// Any enum value not listed is stored as 0, so on reload it reads back as OdNetto.
			switch (SposobLiczenia)
			{
				case SposobPrzeliczenia.OdNetto: dr["SposobLiczenia"] = 0; break;
				case SposobPrzeliczenia.OdBrutto: dr["SposobLiczenia"] = 1; break;
				case SposobPrzeliczenia.Recznie: dr["SposobLiczenia"] = 2; break;
				default: dr["SposobLiczenia"] = 0; break;
			}
			dr["WalutaSymbol"] = WalutaSymbol;
			dr["WalutaKurs"] = WalutaKurs;
			dr["WalutaInfo"] = WalutaInfo;
			dr["Uwagi"] = Uwagi;
			dr["JPKKodyGTU"] = JPKKodyGTU;
			dr["JPKKodyProcedur"] = JPKKodyProcedur;
			dr["JPKOznaczenieDowodu"] = JPKOznaczenieDowodu;
		}

		#endregion
	}
}
