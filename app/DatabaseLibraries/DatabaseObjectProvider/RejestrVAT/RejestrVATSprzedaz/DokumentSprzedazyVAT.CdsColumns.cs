/*
 * Converts a sales VAT register document and its line items between this object and database rows.
 * A document is loaded by looking up its header row, either by source document type and id or by
 * its own GUID. The header row is turned into an object by DajObiektZDataRow, and then the item
 * rows found under the header's GUID are attached to it. ZapiszDokument writes the header through
 * _ustawDaneDoDataRow and the items through TransakcjaVAT, then reloads by GUID, so callers get
 * back what was stored. The two enum fields are stored as integer codes, with matching conversions
 * in both directions.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.Shared.DaneFaktury;
using Dalbeno.Base.FiscalExtension.DatabaseObjectProvider.RejestrVAT.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz
{
    public class DokumentSprzedazyVAT : IDokumentRejestruVAT
    {
        public DokumentSprzedazyVAT()
        {
            // A new GUID is assigned at construction, so an unsaved document already has the key
            // that ZapiszDokument uses to link its items and to reload it afterwards.
            GUID = Guid.NewGuid();
            // Starts empty so that the loaders can add items directly; the save loops also rely on
            // it being non-null.
            Pozycje = new List<TransakcjaVAT>();
        }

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
        public int PodmiotID { get; set; }
        public string KontrahentAdres { get; set; }
        public string KontrahentNazwa { get; set; }
        public string KontrahentNIP { get; set; }
        public SposobPrzeliczenia SposobLiczenia { get; set; }
        public List<TransakcjaVAT> Pozycje { get; set; }
        public string Uwagi { get; set; }
        public string WalutaInfo { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaSymbol { get; set; }
        public string JPKKodyGTU { get; set; }
        public string JPKKodyProcedur { get; set; }
        public string JPKOznaczenieDowodu { get; set; }
        public bool MetodaKasowa { get; set; }

        /// <summary>
        /// Checks for a register entry through the source document's type and id, not through the
        /// register GUID.
        /// </summary>
        public static bool IstniejeDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
        {
            using NavBDRejestrVatDokumentSprzedazy nav = new NavBDRejestrVatDokumentSprzedazy();
            return nav.CzyDokumentIstnieje(typDokumentuZrodlowego, idDokumentuZrodlowego);
        }

        /// <summary>
        /// Deletes by register GUID; whether items are removed too depends on the called method,
        /// not on this class.
        /// </summary>
        public static void UsunDokument(Guid guid)
        {
            using NavBDRejestrVatDokumentSprzedazy nav = new NavBDRejestrVatDokumentSprzedazy();
            nav.UsunDokument(guid);
        }

        /// <summary>
        /// Returns null if no header row matches, and then no items are read. Otherwise, each item
        /// row stored under the header's GUID is added in the order the table returns them.
        /// </summary>
        public static DokumentSprzedazyVAT WczytajDokument(string typDokumentuZrodlowego, int idDokumentuZrodlowego)
        {
            DokumentSprzedazyVAT dokument = null;
            using (NavBDRejestrVatDokumentSprzedazy nav = new NavBDRejestrVatDokumentSprzedazy())
            {
                DataRow daneDokumentu = nav.DajDokument(typDokumentuZrodlowego, idDokumentuZrodlowego);
                if (daneDokumentu != null)
                    dokument = DajObiektZDataRow(daneDokumentu);
                else
                    return null;
            }
            using (NavBDRejestrVatDokumentSprzedazyPozycja nav = new NavBDRejestrVatDokumentSprzedazyPozycja())
            {
                // Items are found by the header GUID read from the row, not by the source document
                // id passed in.
                foreach (DataRow row in nav.DajTabelePozycji(dokument.GUID).Rows.OfType<DataRow>())
                {
                    var pozycja = TransakcjaVAT.DajObiektZDataRow(row);
                    // Each item keeps a back-reference to the loaded header, so code that holds
                    // only an item can reach its document.
                    pozycja.Dokument = dokument;
                    dokument.Pozycje.Add(pozycja);
                }
            }
            return dokument;
        }

        /// <summary>
        /// Same loading steps as the overload above, but the header is found by register GUID;
        /// ZapiszDokument uses this overload to reload after saving.
        /// </summary>
        public static DokumentSprzedazyVAT WczytajDokument(Guid guidDokumentuSprzedazyVAT)
        {
            DokumentSprzedazyVAT dokument = null;
            using (NavBDRejestrVatDokumentSprzedazy nav = new NavBDRejestrVatDokumentSprzedazy())
            {
                DataRow daneDokumentu = nav.DajDokument(guidDokumentuSprzedazyVAT);
                if (daneDokumentu != null)
                    dokument = DajObiektZDataRow(daneDokumentu);
                else
                    return null;
            }
            using (NavBDRejestrVatDokumentSprzedazyPozycja nav = new NavBDRejestrVatDokumentSprzedazyPozycja())
            {
                foreach (DataRow row in nav.DajTabelePozycji(dokument.GUID).Rows.OfType<DataRow>())
                {
                    var pozycja = TransakcjaVAT.DajObiektZDataRow(row);
                    pozycja.Dokument = dokument;
                    dokument.Pozycje.Add(pozycja);
                }
            }
            return dokument;
        }

        /// <summary>
        /// A non-null ID selects update and a null ID selects insert. Both paths write the header
        /// first, then the items, then reload. The returned object is a new instance, so the caller
        /// should use it instead of the argument.
        /// </summary>
        public static DokumentSprzedazyVAT ZapiszDokument(DokumentSprzedazyVAT dokument)
        {
            if (dokument.ID != null)
            {
                using (var nav = new NavBDRejestrVatDokumentSprzedazy())
                {
                    // The existing row is found by GUID, not by ID, so the GUID must match a
                    // stored row for the update to reach it.
                    var rowDokumentu = nav.DajDokument(dokument.GUID);
                    //Zapisz dane... 
                    dokument._ustawDaneDoDataRow(rowDokumentu);

                    //zapisz dane z DataRow
                    nav.UpdateData();
                }
                using (NavBDRejestrVatDokumentSprzedazyPozycja navPoz = new NavBDRejestrVatDokumentSprzedazyPozycja())
                {
                    DataTable daneDokumentu = navPoz.DajTabelePozycji(dokument.GUID);
                    // The loop below writes item i into Rows[i], so the table must have at least
                    // Pozycje.Count rows after this call.
                    daneDokumentu.WyrownajLiczbeWierszy(dokument.Pozycje.Count);
                    for (int i = 0; i < dokument.Pozycje.Count; i++)
                    {
                        TransakcjaVAT pozycja = dokument.Pozycje[i];
                        // Every item is rebound to this document's GUID, overwriting any earlier
                        // value, before its data is copied into the row.
                        pozycja.GuidDokumentu = dokument.GUID;
                        pozycja._ustawDaneDoDataRow(daneDokumentu.Rows[i]);
                    }
                    navPoz.UpdateData();
                }
                // The reload picks up whatever the stored rows now hold, including item data as
                // written above.
                return DokumentSprzedazyVAT.WczytajDokument(dokument.GUID);
            }
            else
            {
                // Insert path: a fresh header row is created and filled from this object, which
                // already carries the GUID made by the constructor.
                using (NavBDRejestrVatDokumentSprzedazy nav = new NavBDRejestrVatDokumentSprzedazy())
                {
                    //Utwórz nowy dokumenty w tabeli VAT
                    var rowNowegoDokumentu = nav.UtworzNowyDokument();
                    //Zapisz dane... 
                    dokument._ustawDaneDoDataRow(rowNowegoDokumentu);
                    //zapisz dane z DataRow
                    nav.UpdateData();
                }

                using (NavBDRejestrVatDokumentSprzedazyPozycja nav = new NavBDRejestrVatDokumentSprzedazyPozycja())
                {
                    // The items table is read under the new GUID; for a brand new document it is
                    // then sized to the item count in the same way as on update.
                    DataTable daneDokumentu = nav.DajTabelePozycji(dokument.GUID);
                    daneDokumentu.WyrownajLiczbeWierszy(dokument.Pozycje.Count);

                    for (int i = 0; i < dokument.Pozycje.Count; i++)
                    {
                        TransakcjaVAT pozycja = dokument.Pozycje[i];
                        pozycja.GuidDokumentu = dokument.GUID;
                        pozycja._ustawDaneDoDataRow(daneDokumentu.Rows[i]);
                    }
                    nav.UpdateData();
                }

                // The returned object gets its ID from the stored row, because _ustawDaneDoDataRow
                // never writes the ID column.
                return DokumentSprzedazyVAT.WczytajDokument(dokument.GUID);
            }
        }

        private static DokumentSprzedazyVAT DajObiektZDataRow(DataRow row)
        {
            // The integer codes become enums leniently. For DataUjeciaSposob, 0 gives
            // DataWystawienia, 1 gives DataSprzedazy and any other value gives WskazanaData, so a
            // stored 7 reads back as WskazanaData and is written back as 2. For SposobLiczenia,
            // any unknown code reads as OdNetto.
            return new DokumentSprzedazyVAT()
            {
                ID = DataGettingHelper.ToNullableInt(row[CDS.column_ID]),
                GUID = DataGettingHelper.ToGuid(row[CDS.column_GUID]),
                PodmiotID = DataGettingHelper.ToInt(row[CDS.column_PodmiotID]),

                DokumentId = DataGettingHelper.ToNullableInt(row[CDS.column_DokumentId]),
                DokumentGuid = DataGettingHelper.ToNullableGuid(row[CDS.column_DokumentGuid]),
                DokumentTyp = DataGettingHelper.ToString(row[CDS.column_DokumentTyp]),
                DokumentNumer = DataGettingHelper.ToString(row[CDS.column_DokumentNumer]),

                KontrahentNazwa = DataGettingHelper.ToString(row[CDS.column_KontrahentNazwa]),
                KontrahentAdres = DataGettingHelper.ToString(row[CDS.column_KontrahentAdres]),
                KontrahentNIP = DataGettingHelper.ToString(row[CDS.column_KontrahentNIP]),

                DataWystawienia = DataGettingHelper.ToDateTime(row[CDS.column_DataWystawienia]),
                DataDostawy = DataGettingHelper.ToDateTime(row[CDS.column_DataDostawy]),
                DataOtrzymania = DataGettingHelper.ToNullableDateTime(row[CDS.column_DataOtrzymania]),
                DataUjeciaWRejestrze = DataGettingHelper.ToDateTime(row[CDS.column_DataUjeciaWRejestrze]),

                WalutaSymbol = DataGettingHelper.ToString(row[CDS.column_WalutaSymbol]),
                WalutaKurs = DataGettingHelper.ToDecimal(row[CDS.column_WalutaKurs], 1),
                WalutaInfo = DataGettingHelper.ToString(row[CDS.column_WalutaInfo]),

                Uwagi = DataGettingHelper.ToString(row[CDS.column_Uwagi]),

                JPKKodyGTU = DataGettingHelper.ToString(row[CDS.column_JPKKodyGTU]),
                JPKKodyProcedur = DataGettingHelper.ToString(row[CDS.column_JPKKodyProcedur]),
                JPKOznaczenieDowodu = DataGettingHelper.ToString(row[CDS.column_JPKOznaczenieDowodu]),

                MetodaKasowa = DataGettingHelper.ToBool(row[CDS.column_MetodaKasowa], false),

                DataUjeciaSposob = DataGettingHelper.ToInt(row[CDS.column_DataUjeciaSposob], 1) switch
                {
                    0 => SposobUjeciaDaty.DataWystawienia,
                    1 => SposobUjeciaDaty.DataSprzedazy,
                    _ => SposobUjeciaDaty.WskazanaData,
                },
                SposobLiczenia = DataGettingHelper.ToInt(row[CDS.column_SposobLiczenia], 0) switch
                {
                    0 => SposobPrzeliczenia.OdNetto,
                    1 => SposobPrzeliczenia.OdBrutto,
                    2 => SposobPrzeliczenia.Recznie,
                    _ => SposobPrzeliczenia.OdNetto,
                },
            };
        }

        /// <summary>
        /// Copies every field except ID into the given row; the caller must then call UpdateData on
        /// the same provider for the changes to be stored.
        /// </summary>
        private void _ustawDaneDoDataRow(DataRow row)
        {
            row[CDS.column_GUID] = GUID;
            row[CDS.column_PodmiotID] = PodmiotID;

            // The nullable source-document keys pass through ToNullableDatabase rather than being
            // assigned directly like the non-nullable fields.
            row[CDS.column_DokumentId] = DataGettingHelper.ToNullableDatabase(DokumentId);
            row[CDS.column_DokumentGuid] = DataGettingHelper.ToNullableDatabase(DokumentGuid);
            row[CDS.column_DokumentTyp] = DokumentTyp;
            row[CDS.column_DokumentNumer] = DokumentNumer;

            row[CDS.column_KontrahentNazwa] = KontrahentNazwa;
            row[CDS.column_KontrahentAdres] = KontrahentAdres;
            row[CDS.column_KontrahentNIP] = KontrahentNIP;

            row[CDS.column_DataWystawienia] = DataWystawienia;
            row[CDS.column_DataDostawy] = DataDostawy;
            row[CDS.column_DataOtrzymania] = DataGettingHelper.ToNullableDatabase(DataOtrzymania);
            row[CDS.column_DataUjeciaWRejestrze] = DataUjeciaWRejestrze;
            // Mirrors the reading switch: DataWystawienia gives 0, DataSprzedazy gives 1, and
            // every other value, including WskazanaData, gives 2.
            row[CDS.column_DataUjeciaSposob] = DataUjeciaSposob == SposobUjeciaDaty.DataWystawienia ? 0 : (DataUjeciaSposob == SposobUjeciaDaty.DataSprzedazy ? 1 : 2);

            // Each known calculation mode gets a fixed code (OdNetto 0, OdBrutto 1, Recznie 2),
            // matching the switch in DajObiektZDataRow.
            switch (SposobLiczenia)
            {
                case SposobPrzeliczenia.OdNetto:
                    row[CDS.column_SposobLiczenia] = 0;
                    break;

                case SposobPrzeliczenia.OdBrutto:
                    row[CDS.column_SposobLiczenia] = 1;
                    break;

                case SposobPrzeliczenia.Recznie:
                    row[CDS.column_SposobLiczenia] = 2;
                    break;

                // Any other enum value is stored as 0, so it reads back as OdNetto.
                default:
                    row[CDS.column_SposobLiczenia] = 0;
                    break;
            }

            row[CDS.column_WalutaSymbol] = WalutaSymbol;
            // The exchange rate is stored as set on the object, while reading passes 1 as the
            // second argument to ToDecimal.
            row[CDS.column_WalutaKurs] = WalutaKurs;
            row[CDS.column_WalutaInfo] = WalutaInfo;

            row[CDS.column_Uwagi] = Uwagi;

            row[CDS.column_JPKKodyGTU] = JPKKodyGTU;
            row[CDS.column_JPKKodyProcedur] = JPKKodyProcedur;
            row[CDS.column_JPKOznaczenieDowodu] = JPKOznaczenieDowodu;

            // The cash-method flag is written as a plain bool, while reading passes false as the
            // second argument to ToBool.
            row[CDS.column_MetodaKasowa] = MetodaKasowa;
        }
    }
}
