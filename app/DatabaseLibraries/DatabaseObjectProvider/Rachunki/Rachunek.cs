/*
 * Holds a bill, made of its header (CRachunek), positions, extra fields and a price counter, and
 * moves the whole set to and from the database. WczytajRachunek reads the header row, builds a
 * PozycjaRachunku for each position row, loads extra fields and then recalculates. ZapiszRachunek
 * recalculates first, writes header, positions and extra fields, re-reads the bill and records an
 * audit entry. A positive header ID alone selects an update over an insert. Licznik stays null
 * until Przelicz runs, and the KSeF members read from it, so they need a recalculated bill.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DokumentyKSeF.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Rachunki
{
    /// <summary>
    /// Obiekt zawierający rachunek
    /// </summary>
    public class Rachunek : IPozycjePrzeliczalne<PozycjaRachunku>, IDokumentPolaDodatkowe<CRachunek>, IDokument<CRachunek>, IDokumentPozycjeDoKSeF<CRachunek>, IDokumentDoKSeF<CRachunek>, IDokumentDoKSeF, IAuditableDocument
    {
        public Rachunek()
        {
            // Header and both lists start non-null, so a new bill can be filled and saved without
            // loading; Licznik is still null here.
            this.Dokument = new CRachunek();
            this.Pozycje = new List<PozycjaRachunku>();
            this.PolaDodatkowe = new List<CPoleDodatkowe>();
        }
        public CRachunek Dokument { get; private set; }
        /// <summary>
        /// Cache for Kontrahent; once filled it is not refreshed if Dokument.IDKontrahenta changes
        /// later.
        /// </summary>
        private CKontrahent firma;
        public CKontrahent Kontrahent
        {
            get
            {
                if (firma == null)
                {
                    firma = KontrahenciHelper.Kontrahent(this.Dokument.IDKontrahenta, false);
                }
                return firma;
            }
        }
        public LicznikCen Licznik { get; private set; }
        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }


        /// <summary>Ustawia stan rachunku na "Do zapłaty" czyli nieuregulowany</summary>
        public static void UstawStanZaplaty(int idRachunku)
        {
            // Works from the id alone, so the bill does not have to be loaded first.
            using (var rachunki = new NavBDRachunki(string.Empty))
            {
                rachunki.UstawDoZaplaty(idRachunku);
            }
        }

        #region Dostęp i zapis
        /// <summary>Wczytuje rachunek do obiektu</summary>
        public static Rachunek WczytajRachunek(Int32 idRachunku)
        {
            var rachunek = new Rachunek();
            using (var rachunki = new NavBDRachunki(string.Empty))
            {
                var rachunekRow = rachunki.DajRachunek(idRachunku);

                // Replaces the header built by the constructor with the one read from the row.
                rachunek.Dokument = CRachunek.UtworzDokument(rachunekRow);
            }
            using (var pozycje = new NavBDWierszeRachunku())
            {
                rachunek.Pozycje = new List<PozycjaRachunku>();

                foreach (DataRow pozRow in pozycje.DajPozycje(idRachunku))
                {
                    rachunek.Pozycje.Add(PozycjaRachunku.UtworzDokument(pozRow));
                }
            }
            PolaDodatkoweHelper.WczytajPolaDodatkowe<CRachunek>(rachunek);
            // Recalculating here gives every caller of a loaded bill a ready Licznik and an
            // up-to-date Dokument.WartoscBrutto.
            rachunek.Przelicz();
            return rachunek;
        }

        /// <summary>Zapisuje rachunek i zwraca go ponownie wczytanego z bazy</summary>
        public static Rachunek ZapiszRachunek(Rachunek rachunek)
        {
            // Recalculating before writing puts the current gross total into the header that
            // WriteRow stores.
            rachunek.Przelicz();
            Rachunek zapisanyRachunek;
            // A positive ID means the bill already exists; an ID of zero or less takes the insert
            // path.
            if (rachunek.Dokument.ID > 0)
            {
                //Edycja
                using (var rachunki = new NavBDRachunki(string.Empty))
                {
                    var rachunekRow = rachunki.DajRachunek(rachunek.Dokument.ID);
                    CRachunek.WriteRow(rachunek.Dokument, rachunekRow);
                    rachunki.UpdateData();
                }
                using (var pozycje = new NavBDWierszeRachunku())
                {
                    var rowsPozycji = pozycje.DajTabelePozycji(rachunek.Dokument.ID);

                    // Makes sure Rows[i] exists for every position. Positions are written by list
                    // index, so position i overwrites whatever row i held, whatever its earlier Id
                    // was.
                    rowsPozycji.WyrownajLiczbeWierszy(rachunek.Pozycje.Count);
                    for (int i = 0; i < rachunek.Pozycje.Count; i++)
                    {
                        var pozycja = rachunek.Pozycje[i];
                        pozycja.IdRachunku = rachunek.Dokument.ID;
                        pozycja.SaveToRow(rowsPozycji.Rows[i]);
                    }
                    pozycje.UpdateData();
                }
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(rachunek.PolaDodatkowe, rachunek.Dokument.Guid);
                // Re-reading hands the caller, and the audit entry, the stored state instead of
                // the object passed in.
                zapisanyRachunek = Rachunek.WczytajRachunek(rachunek.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(zapisanyRachunek, HistoryOfChangesOperation.Update);
            }
            else
            {
                //Dodawanie
                using (var rachunki = new NavBDRachunki(string.Empty))
                {
                    // The number set is fetched before the new row is created. Its format and last
                    // counter go onto the header, and its formatted number is used only when
                    // NrDokumentu was left blank.
                    var nowyKomplet = CBDBase.DajNowyKompletNumerow(rachunek.Dokument);
                    var rachunekRow = rachunki.DajNowyRachunek(rachunek.Dokument.IDPodmiotu);
                    // GUID and ID come from the newly created row and must be set before the
                    // positions are saved with IdRachunku and the extra fields are saved under the
                    // GUID.
                    rachunek.Dokument.Guid = DataGettingHelper.ToGuid(rachunekRow[NavWaDok_RACH_.GUID]);
                    rachunek.Dokument.ID = DataGettingHelper.ToInt(rachunekRow[NavWaDok_RACH_.IDokumentu]);

                    rachunek.Dokument.FormatNumeru = nowyKomplet.Format;
                    rachunek.Dokument.NrOstatniGMR = nowyKomplet.OstatniGMR;
                    if (string.IsNullOrWhiteSpace(rachunek.Dokument.NrDokumentu)) rachunek.Dokument.NrDokumentu = nowyKomplet.NumerSformatowany;

                    CRachunek.WriteRow(rachunek.Dokument, rachunekRow);
                    rachunki.UpdateData();
                }
                using (var pozycje = new NavBDWierszeRachunku())
                {
                    var rowsPozycji = pozycje.DajTabelePozycji(rachunek.Dokument.ID);

                    rowsPozycji.WyrownajLiczbeWierszy(rachunek.Pozycje.Count);
                    for (int i = 0; i < rachunek.Pozycje.Count; i++)
                    {
                        var pozycja = rachunek.Pozycje[i];
                        pozycja.IdRachunku = rachunek.Dokument.ID;
                        pozycja.SaveToRow(rowsPozycji.Rows[i]);
                    }
                    pozycje.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(rachunek.PolaDodatkowe, rachunek.Dokument.Guid);

                zapisanyRachunek = Rachunek.WczytajRachunek(rachunek.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(zapisanyRachunek, HistoryOfChangesOperation.Create);
            }
            return zapisanyRachunek;
        }
        #endregion
        #region Business logic

        /// <summary>Sumuje kwoty brutto i netto z pozycji rachunku po rabacie aby oszacować kwotę całego rachunku</summary>
        public void Przelicz()
        {
            // Gross prices drive the calculation, prices are rounded to 2 decimals and quantities
            // to the configured precision.
            Licznik = LicznikCen.Przelicz(Pozycje, SposobLiczenia.PoCenachBrutto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc);
            // The counter is built from the positions only, so the paid amount and exchange rate
            // are applied to it afterwards.
            Licznik.Zaplacono = Dokument.WartoscZaplacona;

            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);

            // Only the discounted gross total is copied back to the header; the other totals stay
            // on Licznik.
            this.Dokument.WartoscBrutto = this.Licznik.SumaBruttoPoRabacie;
        }
        #endregion

        #region Implementacja IAuditableDocument

        /// <summary>Opakowuje ID dokumentu zawarty w obiekcie</summary>
        public Int32 AuditDocumentId
        {
            get { return this.Dokument.ID; }
        }

        /// <summary>Opakowuje nazwę dokumentu zawarty w obiekcie</summary>
        public String AuditDocumentName
        {
            get { return "Rachunek"; }
        }
        public String ToAuditableXml()
        {
            return String.Empty;
        }

        public string ToModelPreviewXml()
        {
            var serializer = new BaseClasses.Helpers.UniversalXmlSerializer();
            // Only the header is serialized; positions and extra fields are not part of the
            // preview.
            return serializer.Serialize(this.Dokument);
        }
        #endregion


        #region Pozycje
        /// <summary>
        /// Pozycje na rachunku
        /// </summary>
        public List<PozycjaRachunku> Pozycje { get; private set; }

        #endregion

        #region Implementacja IDokumentDoKSeF
        /// <summary>Ustawienie mapowania</summary>
        public List<MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            get
            {
                // A bill is always mapped to a single exempt (ZW) rate; assignments are ignored.
                return new List<MapowanieTransakcjiKSeF>() { new MapowanieTransakcjiKSeF((int)StawkiVAT.ZW) };
            }
            set { }
        }

        /// <summary>Pobranie stawek do mapowania</summary>
        public List<COpisStawki> StawkiDoKSeF
        {
            // Reads Licznik, so it throws NullReferenceException if used before Przelicz has run.
            get { return Licznik.StawkiVAT.ToList(); }
        }

        /// <summary>Pobierz pozycje w postaci listy spłaszczonych obiektów</summary>
        public List<PozycjaDoKSeF> PozycjeDoKSeF
        {
            get
            {
                // Row numbers are 1-based and follow list order. Each flattened row carries the
                // bill's currency and rate, and the gross flag follows the counter, which Przelicz
                // always sets to gross-based.
                return this.Pozycje.Select((pozycja, i) => new PozycjaDoKSeF()
                {
                    NrWiersza = i + 1,
                    LiczOdCenBrutto = Licznik.SposobLiczenia == SposobLiczenia.PoCenachBrutto,
                    Wiersz = pozycja,
                    WalutaSymbol = Dokument.WalutaSymbol,
                    WalutaKurs = Dokument.WalutaKurs
                }).ToList();
            }
        }
        #endregion
    }
}
