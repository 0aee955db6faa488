/*
 * Loads and saves a purchase VAT register document, made of one header row and a list of
 * TransakcjaVAT item rows. NavBDRejestrVatDokumentZakupu handles the header and
 * NavBDRejestrVatDokumentZakupuPozycja handles the items, and the items are linked to the header
 * by the document GUID. Loading reads the header by source type and id, or by GUID, maps it with
 * DataRow2DokumentZakupuVAT, then appends the item rows found under that GUID. Saving writes the
 * header first (updating when ID is set, inserting otherwise), then overwrites the item rows by
 * position. It then reloads the document from the database and returns that new instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup
{
    public class DokumentZakupuVAT : IDokumentRejestruVAT
    {
        /// <summary>
        /// A fresh GUID is assigned here because it is the key the header is stored under (RV_GUID)
        /// and the key the items are loaded by; the insert path of ZapiszDokument depends on it.
        /// Pozycje starts empty so the loaders can call Add at once.
        /// </summary>
        public DokumentZakupuVAT()
        {
            GUID = Guid.NewGuid();

            Pozycje = new List<TransakcjaVAT>();
        }
        public DateTime DataDostawy
        {
            get;
            set;
        }

        public DateTime? DataOtrzymania
        {
            get;
            set;
        }

        public SposobUjeciaDaty DataUjeciaSposob
        {
            get;
            set;
        }

        public DateTime DataUjeciaWRejestrze
        {
            get;
            set;
        }

        public DateTime DataWystawienia
        {
            get;
            set;
        }

        /// <summary>
        /// This value is read from and written to the PodmiotGUID column, not a column named after
        /// the property.
        /// </summary>
        public Guid? DokumentGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Together with DokumentTyp, this identifies the source document that IstniejeDokument and
        /// the (string, int) overload of WczytajDokument look up.
        /// </summary>
        public int? DokumentId
        {
            get;
            set;
        }

        public string DokumentNumer
        {
            get;
            set;
        }

        public string DokumentTyp
        {
            get;
            set;
        }

        /// <summary>
        /// This key ties the header row (RV_GUID) to its item rows. ZapiszDokument copies it into
        /// every item's GuidDokumentu before saving.
        /// </summary>
        public Guid GUID
        {
            get;
            set;
        }

        /// <summary>
        /// It is filled only from the database row and is never written back by
        /// DokumentZakupuVAT2DataRow. Null sends ZapiszDokument down the insert path, and a value
        /// sends it down the update path.
        /// </summary>
        public int? ID
        {
            get;
            set;
        }

        public int PodmiotID
        {
            get;
            set;
        }

        public string KontrahentAdres
        {
            get;
            set;
        }

        public string KontrahentNazwa
        {
            get;
            set;
        }

        public string KontrahentNIP
        {
            get;
            set;
        }

        public SposobPrzeliczenia SposobLiczenia
        {
            get;
            set;
        }

        /// <summary>
        /// On load, each item's Dokument points back to this instance. On save, item i is written
        /// into row i of the item table.
        /// </summary>
        public List<TransakcjaVAT> Pozycje
        {
            get;
            set;
        }

        public string Uwagi
        {
            get;
            set;
        }

        public string WalutaInfo
        {
            get;
            set;
        }

        public decimal WalutaKurs
        {
            get;
            set;
        }

        public string WalutaSymbol
        {
            get;
            set;
        }

        public string JPKKodyGTU
        {
            get;
            set;
        }

        public string JPKKodyProcedur
        {
            get;
            set;
        }

        public string JPKOznaczenieDowodu
        {
            get;
            set;
        }

        /// <summary>
        /// The provider is created and disposed within this single call, and the answer comes
        /// entirely from CzyDokumentIstnieje.
        /// </summary>
        public static bool IstniejeDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
        {
            using (NavBDRejestrVatDokumentZakupu navBdRejestrVatDokument = new NavBDRejestrVatDokumentZakupu())
            {
                return navBdRejestrVatDokument.CzyDokumentIstnieje(typDokumentuZrodlowego, idDokumentuZrodlowego);
            }
        }

        /// <summary>
        /// Only the header provider is called here. This method does not touch the item rows
        /// itself.
        /// </summary>
        public static void UsunDokument(Guid guid)
        {
            using (NavBDRejestrVatDokumentZakupu navBdRejestrVatDokument = new NavBDRejestrVatDokumentZakupu())
            {
                navBdRejestrVatDokument.UsunDokument(guid);
            }
        }

        /// <summary>
        /// This runs in two phases with separate providers: the header row is mapped first, and the
        /// first provider is disposed before items are queried by the mapped GUID.
        /// </summary>
        public static DokumentZakupuVAT WczytajDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
        {
            DokumentZakupuVAT wynik;
            using (NavBDRejestrVatDokumentZakupu navBdRejestrVatDokument = new NavBDRejestrVatDokumentZakupu())
            {
                DataRow dr = navBdRejestrVatDokument.DajDokument(typDokumentuZrodlowego, idDokumentuZrodlowego);

                // With no header row, null is returned before any item query is made, so callers
                // must check for null.
                if (dr == null)
                {
                    return null;
                }

                wynik = DataRow2DokumentZakupuVAT(dr);
            }

            using (NavBDRejestrVatDokumentZakupuPozycja navBdRejestrVatDokumentyZakupuPozycje = new NavBDRejestrVatDokumentZakupuPozycja())
            {
                // OfType gives a typed sequence over the untyped Rows collection, and items are
                // appended in the order the table returns them.
                foreach (DataRow drPozycja in navBdRejestrVatDokumentyZakupuPozycje.DajTabelePozycji(wynik.GUID).Rows.OfType<DataRow>())
                {
                    TransakcjaVAT transakcjaVAT = TransakcjaVAT.TransakcjaVATLoadFromRow(drPozycja);

                    // The back reference lets each item reach its header without another lookup.
                    transakcjaVAT.Dokument = wynik;

                    wynik.Pozycje.Add(transakcjaVAT);
                }
            }
            return wynik;
        }

        /// <summary>
        /// This works like the source-key overload but looks the header up by GUID. ZapiszDokument
        /// uses it to return the saved state.
        /// </summary>
        public static DokumentZakupuVAT WczytajDokument(Guid guidDokumentuZakupuVAT)
        {
            DokumentZakupuVAT wynik;
            using (NavBDRejestrVatDokumentZakupu navBdRejestrVatDokument = new NavBDRejestrVatDokumentZakupu())
            {
                DataRow dr = navBdRejestrVatDokument.DajDokument(guidDokumentuZakupuVAT);

                if (dr == null)
                {
                    return null;
                }

                wynik = DataRow2DokumentZakupuVAT(dr);
            }

            using (NavBDRejestrVatDokumentZakupuPozycja navBdRejestrVatDokumentyZakupuPozycje = new NavBDRejestrVatDokumentZakupuPozycja())
            {
                foreach (DataRow drPozycja in navBdRejestrVatDokumentyZakupuPozycje.DajTabelePozycji(wynik.GUID).Rows.OfType<DataRow>())
                {
                    TransakcjaVAT transakcjaVAT = TransakcjaVAT.TransakcjaVATLoadFromRow(drPozycja);

                    transakcjaVAT.Dokument = wynik;

                    wynik.Pozycje.Add(transakcjaVAT);
                }
            }
            return wynik;
        }


        /// <summary>
        /// The returned object is a fresh load from the database, not the argument, so callers
        /// should keep the return value. It is null if no header row is found by GUID after saving.
        /// </summary>
        public static DokumentZakupuVAT ZapiszDokument(DokumentZakupuVAT dokument)
        {
            DokumentZakupuVAT wynik;

            // Only ID decides between update and insert, so a document is updated only once an ID
            // has been set, normally from a previous load.
            if (dokument.ID != null)
            {
                using (NavBDRejestrVatDokumentZakupu navBdRejestrVatDokument = new NavBDRejestrVatDokumentZakupu())
                {
                    // The existing row is found by GUID, not by ID. If no row matches, dr is null
                    // and writing into it throws a NullReferenceException.
                    DataRow dr = navBdRejestrVatDokument.DajDokument(dokument.GUID);

                    dokument.DokumentZakupuVAT2DataRow(dr);

                    navBdRejestrVatDokument.UpdateData();
                }

                using (NavBDRejestrVatDokumentZakupuPozycja navBdRejestrVatDokumentyZakupuPozycje = new NavBDRejestrVatDokumentZakupuPozycja())
                {
                    DataTable dt = navBdRejestrVatDokumentyZakupuPozycje.DajTabelePozycji(dokument.GUID);

                    // The loop below indexes dt.Rows[i] for every item, so after this call the
                    // table must have at least as many rows as Pozycje has entries.
                    dt.WyrownajLiczbeWierszy(dokument.Pozycje.Count);

                    for (int i = 0; i < dokument.Pozycje.Count; i++)
                    {
                        TransakcjaVAT transakcjaVAT = dokument.Pozycje[i];

                        // GuidDokumentu is overwritten so that every saved row points at this
                        // header, even when an item came from a different document.
                        transakcjaVAT.GuidDokumentu = dokument.GUID;

                        // The match is positional: with three items, items 0, 1 and 2 overwrite
                        // table rows 0, 1 and 2, whatever those rows held before.
                        transakcjaVAT.TransakcjaVATSaveToRow(dt.Rows[i]);
                    }

                    navBdRejestrVatDokumentyZakupuPozycje.UpdateData();
                }

                // Reloading picks up values held by the stored rows rather than the argument's
                // in-memory state.
                wynik = WczytajDokument(dokument.GUID);
            }
            else
            {
                using (NavBDRejestrVatDokumentZakupu navBdRejestrVatDokument = new NavBDRejestrVatDokumentZakupu())
                {
                    // ID is not written into the new row, so whatever ID the stored row ends up
                    // with appears only on the reloaded result.
                    DataRow dr = navBdRejestrVatDokument.UtworzNowyDokument();

                    dokument.DokumentZakupuVAT2DataRow(dr);

                    navBdRejestrVatDokument.UpdateData();
                }

                using (NavBDRejestrVatDokumentZakupuPozycja navBdRejestrVatDokumentyZakupuPozycje = new NavBDRejestrVatDokumentZakupuPozycja())
                {
                    // For a document that was never saved, items are looked up under its new GUID.
                    // Any rows the loop needs beyond those found must come from the resize call
                    // below.
                    DataTable dt = navBdRejestrVatDokumentyZakupuPozycje.DajTabelePozycji(dokument.GUID);

                    dt.WyrownajLiczbeWierszy(dokument.Pozycje.Count);

                    for (int i = 0; i < dokument.Pozycje.Count; i++)
                    {
                        TransakcjaVAT transakcjaVAT = dokument.Pozycje[i];

                        transakcjaVAT.GuidDokumentu = dokument.GUID;

                        transakcjaVAT.TransakcjaVATSaveToRow(dt.Rows[i]);
                    }

                    navBdRejestrVatDokumentyZakupuPozycje.UpdateData();
                }

                wynik = WczytajDokument(dokument.GUID);
            }

            return wynik;
        }

        /// <summary>
        /// Each column is converted through DataGettingHelper. DokumentGuid is read from
        /// PodmiotGUID, and the two integer codes are mapped to enums below.
        /// </summary>
        private static DokumentZakupuVAT DataRow2DokumentZakupuVAT(DataRow dr)
        {
            DokumentZakupuVAT wynik = new DokumentZakupuVAT();

            wynik.ID = DataGettingHelper.ToNullableInt(dr["ID"]);
            wynik.GUID = DataGettingHelper.ToGuid(dr["RV_GUID"]);
            wynik.PodmiotID = DataGettingHelper.ToInt(dr["PodmiotID"]);
            wynik.DokumentId = DataGettingHelper.ToNullableInt(dr["DokumentID"]);
            wynik.DokumentGuid = DataGettingHelper.ToNullableGuid(dr["PodmiotGUID"]);
            wynik.DokumentTyp = DataGettingHelper.ToString(dr["DokumentTyp"]);
            wynik.DokumentNumer = DataGettingHelper.ToString(dr["DokumentNumer"]);
            wynik.KontrahentNazwa = DataGettingHelper.ToString(dr["KontrahentNazwa"]);
            wynik.KontrahentAdres = DataGettingHelper.ToString(dr["KontrahentAdres"]);
            wynik.KontrahentNIP = DataGettingHelper.ToString(dr["KontrahentNIP"]);
            wynik.DataWystawienia = DataGettingHelper.ToDateTime(dr["DataWystawienia"]);
            wynik.DataDostawy = DataGettingHelper.ToDateTime(dr["DataDostawy"]);
            wynik.DataOtrzymania = DataGettingHelper.ToNullableDateTime(dr["DataOtrzymania"]);
            wynik.DataUjeciaWRejestrze = DataGettingHelper.ToDateTime(dr["DataUjeciaWRejestrze"]);
            wynik.WalutaSymbol = DataGettingHelper.ToString(dr["WalutaSymbol"]);
            wynik.WalutaKurs = DataGettingHelper.ToDecimal(dr["WalutaKurs"], 1, 6);
            wynik.WalutaInfo = DataGettingHelper.ToString(dr["WalutaInfo"]);
            wynik.Uwagi = DataGettingHelper.ToString(dr["Uwagi"]);
            wynik.JPKKodyGTU = DataGettingHelper.ToString(dr["JpkKodyGTU"]);
            wynik.JPKKodyProcedur = DataGettingHelper.ToString(dr["JpkKodyProcedur"]);
            wynik.JPKOznaczenieDowodu = DataGettingHelper.ToString(dr["JpkOznaczenieDowodu"]);

            // Codes map as 0 to DataWystawienia, 1 to DataSprzedazy and 2 to DataOtrzymania. Any
            // other value becomes WskazanaData, so a stored 7 loads as WskazanaData and is saved
            // back as 3.
            switch (DataGettingHelper.ToInt(dr["DataUjeciaSposob"], 1))
            {
                case 0:
                    wynik.DataUjeciaSposob = SposobUjeciaDaty.DataWystawienia;
                    break;
                case 1:
                    wynik.DataUjeciaSposob = SposobUjeciaDaty.DataSprzedazy;
                    break;
                case 2:
                    wynik.DataUjeciaSposob = SposobUjeciaDaty.DataOtrzymania;
                    break;
                default:
                    wynik.DataUjeciaSposob = SposobUjeciaDaty.WskazanaData;
                    break;
            }

            // Codes map as 0 to OdNetto, 1 to OdBrutto and 2 to Recznie. Unknown codes fall back
            // to OdNetto, so a stored 5 is saved back as 0.
            switch (DataGettingHelper.ToInt(dr["SposobPrzeliczenia"], 0))
            {
                case 0:
                    wynik.SposobLiczenia = SposobPrzeliczenia.OdNetto;
                    break;
                case 1:
                    wynik.SposobLiczenia = SposobPrzeliczenia.OdBrutto;
                    break;
                case 2:
                    wynik.SposobLiczenia = SposobPrzeliczenia.Recznie;
                    break;
                default:
                    wynik.SposobLiczenia = SposobPrzeliczenia.OdNetto;
                    break;
            }

            return wynik;
        }

        /// <summary>
        /// Every mapped column except ID is written. Nullable properties go through
        /// ToNullableDatabase, and the enums are stored as the same integer codes the reader
        /// expects.
        /// </summary>
        private void DokumentZakupuVAT2DataRow(DataRow dr)
        {
            dr["RV_GUID"] = GUID;
            dr["PodmiotID"] = PodmiotID;
            dr["DokumentID"] = DataGettingHelper.ToNullableDatabase(DokumentId);
            dr["PodmiotGUID"] = DataGettingHelper.ToNullableDatabase(DokumentGuid);
            dr["DokumentTyp"] = DokumentTyp;
            dr["DokumentNumer"] = DokumentNumer;
            dr["KontrahentNazwa"] = KontrahentNazwa;
            dr["KontrahentAdres"] = KontrahentAdres;
            dr["KontrahentNIP"] = KontrahentNIP;
            dr["DataWystawienia"] = DataWystawienia;
            dr["DataDostawy"] = DataDostawy;
            dr["DataOtrzymania"] = DataGettingHelper.ToNullableDatabase(DataOtrzymania);
            dr["DataUjeciaWRejestrze"] = DataUjeciaWRejestrze;

            // These codes must match the read switch in DataRow2DokumentZakupuVAT. Otherwise a
            // round trip would change the value, and an unlisted enum value is stored as 3.
            switch (DataUjeciaSposob)
            {
                case SposobUjeciaDaty.DataWystawienia:
                    dr["DataUjeciaSposob"] = 0;
                    break;
                case SposobUjeciaDaty.DataSprzedazy:
                    dr["DataUjeciaSposob"] = 1;
                    break;
                case SposobUjeciaDaty.DataOtrzymania:
                    dr["DataUjeciaSposob"] = 2;
                    break;
                case SposobUjeciaDaty.WskazanaData:
                    dr["DataUjeciaSposob"] = 3;
                    break;
                default:
                    dr["DataUjeciaSposob"] = 3;
                    break;
            }

            // This mirrors the read mapping, and unlisted values are stored as 0, just as unknown
            // codes load as OdNetto.
            switch (SposobLiczenia)
            {
                case SposobPrzeliczenia.OdNetto:
                    dr["SposobPrzeliczenia"] = 0;
                    break;
                case SposobPrzeliczenia.OdBrutto:
                    dr["SposobPrzeliczenia"] = 1;
                    break;
                case SposobPrzeliczenia.Recznie:
                    dr["SposobPrzeliczenia"] = 2;
                    break;
                default:
                    dr["SposobPrzeliczenia"] = 0;
                    break;
            }

            dr["WalutaSymbol"] = WalutaSymbol;
            dr["WalutaKurs"] = WalutaKurs;
            dr["WalutaInfo"] = WalutaInfo;
            dr["Uwagi"] = Uwagi;
            dr["JpkKodyGTU"] = JPKKodyGTU;
            dr["JpkKodyProcedur"] = JPKKodyProcedur;
            dr["JpkOznaczenieDowodu"] = JPKOznaczenieDowodu;
        }
    }
}
