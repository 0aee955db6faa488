/*
 * Maps one sales VAT register document, with its line items, to and from database rows, through
 * two data-access objects: one for the document header and one for its items. Each static method
 * creates the data-access objects it needs inside using blocks. Loading converts the header row
 * with ZwrocDokument, then fetches the item rows by the document's GUID and attaches each item
 * back to the document. Saving writes the header through DodajPodmiotRejestrSprzedazyVAT,
 * overwrites the item rows by position, and then reloads the whole document by GUID. The GUID is
 * the only link between a header and its items.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz
{
	/// <summary>
	/// Klasa odzwierciedlająca informacje zawarte
	/// w tablicy RejestrVatSprzedaz
	/// </summary>
	public class DokumentSprzedazyVAT : IDokumentRejestruVAT
	{
		#region Konstruktor

		/// <summary>
		/// Tworzy nową implementację dokumentu sprzedaży VAT
		/// </summary>
		public DokumentSprzedazyVAT()
		{
			// A new document gets its GUID at once, so its items can be stored under that key
			// before any database row exists; ZwrocDokument later overwrites it with the stored
			// value.
			GUID = Guid.NewGuid();

			// Starts as an empty list rather than null, so the loaders can Add items to it
			// directly.
			Pozycje = new List<TransakcjaVAT>();
		}

		#endregion

		#region Publiczne właściwości
		private DateTime _dataDostawy;
		/// <summary>
		/// Data transakcji
		/// </summary>
		public DateTime DataDostawy
		{
			get { return _dataDostawy; }
			set { _dataDostawy = value; }
		}
		private DateTime? _dataOtrzymania;
		/// <summary>
		/// Data otrzymania przez kontrahenta
		/// </summary>
		public DateTime? DataOtrzymania
		{
			get { return _dataOtrzymania; }
			set { _dataOtrzymania = value; }
		}
		/// <summary>
		/// Stored as an integer code: 0, 1 or 2 (see ZwrocDokument and
		/// DodajPodmiotRejestrSprzedazyVAT).
		/// </summary>
		private SposobUjeciaDaty _dataUjeciaSposob;
		/// <summary>
		/// Sposób ujęcia daty
		/// </summary>
		public SposobUjeciaDaty DataUjeciaSposob
		{
			get { return _dataUjeciaSposob; }
			set { _dataUjeciaSposob = value; }
		}
		private DateTime _dataUjeciaWRejestrze;
		/// <summary>
		/// Data ujęcia w rejestrze VAT sprzedaży
		/// </summary>
		public DateTime DataUjeciaWRejestrze
		{
			get { return _dataUjeciaWRejestrze; }
			set { _dataUjeciaWRejestrze = value; }
		}
		private DateTime _dataWystawienia;
		/// <summary>
		/// Data wystawienia
		/// </summary>
		public DateTime DataWystawienia
		{
			get { return _dataWystawienia; }
			set { _dataWystawienia = value; }
		}
		private Guid? _dokumentGuid;
		/// <summary>
		/// Identyfikator dokumentu źródłowego w postaci GUID (opcjonalny)
		/// </summary>
		public Guid? DokumentGuid
		{
			get { return _dokumentGuid; }
			set { _dokumentGuid = value; }
		}
		private int? _dokumentId;
		/// <summary>
		/// Identyfikator dokumentu źródłowego (opcjonalny)
		/// </summary>
		public int? DokumentId
		{
			get { return _dokumentId; }
			set { _dokumentId = value; }
		}
		private string _dokumentNumer;
		/// <summary>
		/// Numer dokumentu
		/// </summary>
		public string DokumentNumer
		{
			get { return _dokumentNumer; }
			set { _dokumentNumer = value; }
		}
		private string _dokumentTyp;
		/// <summary>
		/// Symbol typu dokumentu
		/// </summary>
		public string DokumentTyp
		{
			get { return _dokumentTyp; }
			set { _dokumentTyp = value; }
		}
		/// <summary>
		/// Key of the header row and the value every item row carries; ZapiszDokument and both
		/// loaders look items up by it.
		/// </summary>
		private Guid _guid;
		/// <summary>
		/// Identyfikator GUID
		/// </summary>
		public Guid GUID
		{
			get { return _guid; }
			set { _guid = value; }
		}
		/// <summary>
		/// Nullable; ZapiszDokument uses HasValue to choose between updating an existing row and
		/// creating a new one. DodajPodmiotRejestrSprzedazyVAT never writes it, so it is filled
		/// only when a document is read back.
		/// </summary>
		private int? _id;
		/// <summary>
		/// Identyfikator tabelaryczny
		/// </summary>
		public int? ID
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _podmiotID;
		/// <summary>
		/// Identyfikator podmiotu
		/// </summary>
		public int PodmiotID
		{
			get { return _podmiotID; }
			set { _podmiotID = value; }
		}
		private string _kontrahentAdres;
		/// <summary>
		/// Adres kontrahenta
		/// </summary>
		public string KontrahentAdres
		{
			get { return _kontrahentAdres; }
			set { _kontrahentAdres = value; }
		}
		private string _kontrahentNazwa;
		/// <summary>
		/// Nazwa kontrahenta
		/// </summary>
		public string KontrahentNazwa
		{
			get { return _kontrahentNazwa; }
			set { _kontrahentNazwa = value; }
		}
		private string _kontrahentNIP;
		/// <summary>
		/// NIP kontrahenta
		/// </summary>
		public string KontrahentNIP
		{
			get { return _kontrahentNIP; }
			set { _kontrahentNIP = value; }
		}
		/// <summary>
		/// Stored as an integer code: 0, 1 or 2, with unknown values treated as 0 in both
		/// directions.
		/// </summary>
		private SposobPrzeliczenia _sposobLiczenia;
		/// <summary>
		/// Sposób przeliczenia transakcji
		/// </summary>
		public SposobPrzeliczenia SposobLiczenia
		{
			get { return _sposobLiczenia; }
			set { _sposobLiczenia = value; }
		}
		private List<TransakcjaVAT> _transakcje;
		/// <summary>
		/// Lista pozycji transakcji do ujęcia w rejestrze VAT
		/// </summary>
		public List<TransakcjaVAT> Pozycje
		{
			get { return _transakcje; }
			set { _transakcje = value; }
		}
		private string _uwagi;
		/// <summary>
		/// Uwagi
		/// </summary>
		public string Uwagi
		{
			get { return _uwagi; }
			set { _uwagi = value; }
		}
		private string _walutaInfo;
		/// <summary>
		/// Informacja o walucie
		/// </summary>
		public string WalutaInfo
		{
			get { return _walutaInfo; }
			set { _walutaInfo = value; }
		}
		private decimal _walutaKurs;
		/// <summary>
		/// Kurs waluty w odniesieniu do waluty krajowej
		/// </summary>
		public decimal WalutaKurs
		{
			get { return _walutaKurs; }
			set { _walutaKurs = value; }
		}
		private string _walutaSymbol;
		/// <summary>
		/// Symbol waluty
		/// </summary>
		public string WalutaSymbol
		{
			get { return _walutaSymbol; }
			set { _walutaSymbol = value; }
		}
		private string _jpkKodyGTU;
		/// <summary>
		/// Kody GTU potrzebne do JPK (np. GTU_A)
		/// </summary>
		public string JPKKodyGTU
		{
			get { return _jpkKodyGTU; }
			set { _jpkKodyGTU = value; }
		}
		private string _jpkKodyProcedur;
		/// <summary>
		/// Kody procedur potrzebne do JPK.
		/// </summary>
		public string JPKKodyProcedur
		{
			get { return _jpkKodyProcedur; }
			set { _jpkKodyProcedur = value; }
		}
		private string _jpkOznaczenieDowodu;
		/// <summary>
		/// Oznaczenie dowodu do JPK.
		/// </summary>
		public string JPKOznaczenieDowodu
		{
			get { return _jpkOznaczenieDowodu; }
			set { _jpkOznaczenieDowodu = value; }
		}
		private bool _metodaKasowa;
		/// <summary>
		/// Metoda kasowa
		/// </summary>
		public bool MetodaKasowa
		{
			get { return _metodaKasowa; }
			set { _metodaKasowa = value; }
		}
		#endregion

		#region Metody statyczne
		#region Istnienie pozycji

		/// <summary>
		/// Sprawdza czy istnieje wybrany dokument
		/// </summary>
		public static bool IstniejeDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
		{
			// Looks up by source document type and id, not by register GUID; the data-access
			// object is disposed as soon as the answer is returned.
			using (NavBDRejestrVatDokumentSprzedazy x = new NavBDRejestrVatDokumentSprzedazy())
				return x.CzyDokumentIstnieje(typDokumentuZrodlowego, idDokumentuZrodlowego);
		}
		#endregion

		#region Usuwanie

		/// <summary>
		/// Usuwa dokument z rejestru VAT sprzedaży
		/// </summary>
		public static void UsunDokument(Guid guid)
		{
			// Deletes by register GUID; only the header data-access object is used here.
			using (NavBDRejestrVatDokumentSprzedazy x = new NavBDRejestrVatDokumentSprzedazy())
				x.UsunDokument(guid);
		}
		#endregion

		#region Zapis i pobieranie

        /// <summary>
        /// Wczytuje dokument rejestru VAT sprzedaży wraz z pozycjami dla dokumentu źródłowego.
        /// Zwraca null, gdy dokument nie istnieje.
        /// </summary>
        /// <param name="typDokumentuZrodlowego">Typ dokumentu zrodłowego.</param>
        /// <param name="idDokumentuZrodlowego">Identyfikator dokumentu zrodłowego.</param>
        /// <returns>Dokument rejestru VAT wraz z pozycjami</returns>
        public static DokumentSprzedazyVAT WczytajDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
		{
			using (NavBDRejestrVatDokumentSprzedazy x = new NavBDRejestrVatDokumentSprzedazy())
			{
				// A null row means the source document has no register entry, so null is returned
				// before any item data-access object is created.
				DataRow dr = x.DajDokument(typDokumentuZrodlowego, idDokumentuZrodlowego);
				if (dr == null)
					return null;
				// The header is converted first so that dok.GUID holds the stored GUID, which is
				// then used to fetch the items.
				DokumentSprzedazyVAT dok = ZwrocDokument(dr);

				using (NavBDRejestrVatDokumentSprzedazyPozycja pozycje = new NavBDRejestrVatDokumentSprzedazyPozycja())
					foreach (DataRow item in pozycje.DajTabelePozycji(dok.GUID).Rows.OfType<DataRow>())
					{
						TransakcjaVAT tr = TransakcjaVAT.TransakcjaVATLoadFromRow(item);
						// Each loaded item keeps a reference to its parent document.
						tr.Dokument = dok;
						dok.Pozycje.Add(tr);
					}

				return dok;
			}
		}

        /// <summary>
        /// Wczytuje dokument rejestru VAT sprzedaży wraz z pozycjami.
        /// Zwraca null, gdy dokument nie istnieje.
        /// </summary>
        /// <param name="guidDokumentuSprzedazyVAT">Identyfikator GUID dokumentu rejestru VAT sprzedaży.</param>
        /// <returns>Dokument rejestru VAT wraz z pozycjami</returns>
        public static DokumentSprzedazyVAT WczytajDokument(Guid guidDokumentuSprzedazyVAT)
        {
            using (NavBDRejestrVatDokumentSprzedazy x = new NavBDRejestrVatDokumentSprzedazy())
            {
                // Same flow as the overload above, except that the header is found by register
                // GUID instead of by source type and id.
                DataRow dr = x.DajDokument(guidDokumentuSprzedazyVAT);
                if (dr == null)
                    return null;
                DokumentSprzedazyVAT dok = ZwrocDokument(dr);

                using (NavBDRejestrVatDokumentSprzedazyPozycja pozycje = new NavBDRejestrVatDokumentSprzedazyPozycja())
                    foreach (DataRow item in pozycje.DajTabelePozycji(dok.GUID).Rows.OfType<DataRow>())
                    {
                        TransakcjaVAT tr = TransakcjaVAT.TransakcjaVATLoadFromRow(item);
                        tr.Dokument = dok;
                        dok.Pozycje.Add(tr);
                    }

                return dok;
            }
        }

        /// <summary>
        /// Zapisuje obecny stan rejestru VAT sprzedaży.
        /// </summary>
        public static DokumentSprzedazyVAT ZapiszDokument(DokumentSprzedazyVAT dokument)
		{
			DokumentSprzedazyVAT tempRejestr;

			// A document that already has an ID is updated in place; one without an ID gets a new
			// header row. In both branches the items are written by position and the document is
			// reloaded.
			if (dokument.ID.HasValue)
			{
				using (NavBDRejestrVatDokumentSprzedazy x = new NavBDRejestrVatDokumentSprzedazy())
				{
					// The header row is fetched by GUID, so the document must already be stored
					// under this GUID. Its fields are overwritten in place and then written by
					// UpdateData.
					DataRow dr = x.DajDokument(dokument.GUID);
					dokument.DodajPodmiotRejestrSprzedazyVAT(dr);
					x.UpdateData();
				}
				using (NavBDRejestrVatDokumentSprzedazyPozycja pozycje = new NavBDRejestrVatDokumentSprzedazyPozycja())
				{
					DataTable tab = pozycje.DajTabelePozycji(dokument.GUID);
					// The loop below indexes tab.Rows[i] for every item, so after this call the
					// table must have at least Pozycje.Count rows. For example, with 3 items, rows
					// 0, 1 and 2 receive items 0, 1 and 2 in list order.
					DataTableHelper.WyrownajLiczbeWierszy(tab, dokument.Pozycje.Count);

					for (int i = 0; i < dokument.Pozycje.Count; i++)
					{
						TransakcjaVAT tr = dokument.Pozycje[i];
						// Each item is stamped with the document GUID before it is written, which
						// keeps the item row linked to this header.
						tr.GuidDokumentu = dokument.GUID;
						tr.TransakcjaVATSaveToRow(tab.Rows[i]);
					}
					pozycje.UpdateData();
				}
				// Reloads the document so the caller gets the values as stored, including ID,
				// which this method never assigns to the object it was given.
				tempRejestr = WczytajDokument(dokument.GUID);
			}
			else
			{
                using (NavBDRejestrVatDokumentSprzedazy x = new NavBDRejestrVatDokumentSprzedazy())
				{
					// A fresh header row receives the GUID already held by the object, normally
					// the one set in the constructor.
					DataRow dr = x.UtworzNowyDokument();
					dokument.DodajPodmiotRejestrSprzedazyVAT(dr);
					x.UpdateData();
				}
                using (NavBDRejestrVatDokumentSprzedazyPozycja pozycje = new NavBDRejestrVatDokumentSprzedazyPozycja())
				{
					// The items are fetched by a GUID under which nothing may be stored yet, so
					// the table may start empty before its row count is adjusted.
					DataTable tab = pozycje.DajTabelePozycji(dokument.GUID);
					DataTableHelper.WyrownajLiczbeWierszy(tab, dokument.Pozycje.Count);

					for (int i = 0; i < dokument.Pozycje.Count; i++)
					{
						TransakcjaVAT tr = dokument.Pozycje[i];
						tr.GuidDokumentu = dokument.GUID;
						tr.TransakcjaVATSaveToRow(tab.Rows[i]);
					}
					pozycje.UpdateData();

				}
				// The object passed in still has no ID after this branch; callers should use the
				// returned copy, whose ID comes from the stored row.
				tempRejestr = WczytajDokument(dokument.GUID);
			}

			return tempRejestr;
		}

		/// <summary>
		/// Builds a document from one header row, reading column by column through the column
		/// enumeration. Nullable columns use the ToNullable converters and text columns use
		/// DataGettingHelper.ToString. Items are not loaded here; the callers add them.
		/// </summary>
		private static DokumentSprzedazyVAT ZwrocDokument(DataRow x)
		{
			DokumentSprzedazyVAT tempRejestr = new DokumentSprzedazyVAT();
			tempRejestr.ID = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.Id].ToNullableInt();
			// The Id_2 column holds the register GUID, the same column that
			// DodajPodmiotRejestrSprzedazyVAT writes GUID into.
			tempRejestr.GUID = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.Id_2].ToGuid();
			tempRejestr.PodmiotID = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.IdPodmiot].ToInt();
			tempRejestr.DokumentId = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentId].ToNullableInt();
			tempRejestr.DokumentGuid = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentGuid].ToNullableGuid();
			tempRejestr.DokumentTyp = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentTyp]);
			tempRejestr.DokumentNumer = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentNumer]);
			tempRejestr.KontrahentNazwa = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.KontrahentNazwa]);
			tempRejestr.KontrahentAdres = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.KontrahentAdres]);
			tempRejestr.KontrahentNIP = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.KontrahentNIP]);
			tempRejestr.DataWystawienia = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataWystawienia].ToDateTime();
			tempRejestr.DataDostawy = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataDostawy].ToDateTime();
			tempRejestr.DataOtrzymania = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataOtrzymania].ToNullableDateTime();
			tempRejestr.DataUjeciaWRejestrze = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataUjeciaWRejestrze].ToDateTime();
			tempRejestr.WalutaSymbol = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.WalutaSymbol]);
			tempRejestr.WalutaKurs = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.WalutaKurs].ToDecimal(1.0m, 6);
			tempRejestr.WalutaInfo = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.WalutaInfo]);
			tempRejestr.Uwagi = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.Uwagi]);
			tempRejestr.JPKKodyGTU = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.JPKKodyGTU]);
                tempRejestr.JPKKodyProcedur = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.JPKKodyProcedur]);
			tempRejestr.JPKOznaczenieDowodu = DataGettingHelper.ToString(x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.JPKOznaczenieDowodu]);
			tempRejestr.MetodaKasowa = x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.MetodaKasowa].ToBool(false);

			// Maps the stored code to the enum: 0 gives DataWystawienia, 1 gives DataSprzedazy,
			// and any other value gives WskazanaData. For example, a stored 5 reads as
			// WskazanaData and is written back as 2 on the next save.
			switch (x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataUjeciaSposob].ToInt(1))
			{
				case 0:
					tempRejestr.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia;
					break;

				case 1:
					tempRejestr.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy;
					break;

				default:
					tempRejestr.DataUjeciaSposob = SposobUjeciaDaty.WskazanaData;
					break;
			}
			// Maps the stored code to the enum: 0 gives OdNetto, 1 gives OdBrutto, 2 gives
			// Recznie, and any other value falls back to OdNetto. For example, a stored 7 reads as
			// OdNetto and is saved as 0 afterwards.
			switch (x[(int)NavBDRejestrVatDokumentSprzedazyKolumny.SposobLiczenia].ToInt(0))
			{
				case 0:
					tempRejestr.SposobLiczenia = SposobPrzeliczenia.OdNetto;
					break;

				case 1:
					tempRejestr.SposobLiczenia = SposobPrzeliczenia.OdBrutto;
					break;

				case 2:
					tempRejestr.SposobLiczenia = SposobPrzeliczenia.Recznie;
					break;
				default: tempRejestr.SposobLiczenia = SposobPrzeliczenia.OdNetto; break;
			}
			return tempRejestr;
		}

        /// <summary>
        /// Przepisuje dane dokumentu rejestru VAT do wiersza tabeli.
        /// </summary>
        /// <param name="dr">Wiersz tabeli rejestru VAT sprzedaży.</param>
        private void DodajPodmiotRejestrSprzedazyVAT(DataRow dr)
		{
			// Serves both new and existing rows. Every header column except the ID is written, so
			// the database keeps whatever ID the row already has.
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.Id_2] = GUID;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.IdPodmiot] = PodmiotID;
			// Nullable properties go through ToNullableDatabase before they are assigned, while
			// string properties are assigned to the row as they are.
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentId] = DokumentId.ToNullableDatabase();
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentGuid] = DokumentGuid.ToNullableDatabase();
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentTyp] = DokumentTyp;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DokumentNumer] = DokumentNumer;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.KontrahentNazwa] = KontrahentNazwa;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.KontrahentAdres] = KontrahentAdres;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.KontrahentNIP] = KontrahentNIP;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataWystawienia] = DataWystawienia;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataDostawy] = DataDostawy;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataOtrzymania] = DataOtrzymania.ToNullableDatabase();
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataUjeciaWRejestrze] = DataUjeciaWRejestrze;
			// Inverse of the mapping in ZwrocDokument: DataWystawienia gives 0, DataSprzedazy
			// gives 1, and every other value gives 2, so load and save agree on all three values.
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.DataUjeciaSposob] = DataUjeciaSposob == SposobUjeciaDaty.DataWystawienia ? 0 : DataUjeciaSposob == SposobUjeciaDaty.DataSprzedazy ? 1 : 2;
			// Mirrors the read mapping in ZwrocDokument; any enum value outside the three listed
			// ones is stored as 0, the same code OdNetto uses.
			switch (SposobLiczenia)
			{
				case SposobPrzeliczenia.OdNetto:
					dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.SposobLiczenia] = 0;
					break;

				case SposobPrzeliczenia.OdBrutto:
					dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.SposobLiczenia] = 1;
					break;

				case SposobPrzeliczenia.Recznie:
					dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.SposobLiczenia] = 2;
					break;
				default:
					{
						dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.SposobLiczenia] = 0;
					}
					break;
			}
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.WalutaSymbol] = WalutaSymbol;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.WalutaKurs] = WalutaKurs;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.WalutaInfo] = WalutaInfo;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.Uwagi] = Uwagi;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.JPKKodyGTU] = JPKKodyGTU;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.JPKKodyProcedur] = JPKKodyProcedur;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.JPKOznaczenieDowodu] = JPKOznaczenieDowodu;
			dr[(int)NavBDRejestrVatDokumentSprzedazyKolumny.MetodaKasowa] = MetodaKasowa;
		}
		#endregion
		#endregion
	}
}
