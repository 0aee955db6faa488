/*
 * Holds a receipt header (CParagon), its positions, its additional fields and a price calculator,
 * and loads and saves them together. WczytajParagon reads the header through NavBDParagony, the
 * positions through NavBDWierszeParagonu and the additional fields through PolaDodatkoweHelper,
 * then recalculates totals. ZapiszParagon recalculates, then writes the header and positions on
 * either an update or an insert path. It saves the additional fields under the header's Guid,
 * reloads the receipt and records audit history. The static payment methods work by receipt ID and
 * take no loaded instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
namespace DatabaseLibraries.DatabaseObjectProvider.Paragony
{
    /// <summary>
    /// Klasa reprezentująca paragon
    /// </summary>
    public class Paragon: IPozycjePrzeliczalne<PozycjaParagonu>, IDokumentPolaDodatkowe<CParagon>, IDokument<CParagon>, IAuditableDocument, IDokumentPolaDodatkowe
    {
        #region Pola i właściwości
        private CParagon dokument;
        /// <summary>
        /// Informacje o Paragonie
        /// </summary>
        public CParagon Dokument
        {
            get { return this.dokument; }
            private set { this.dokument = value; }
        }
        /// <summary>
        /// Stays null after the constructor because only PrzeliczPozycje sets it. Objects returned
        /// by WczytajParagon or ZapiszParagon have it, but a freshly constructed Paragon does not.
        /// </summary>
        private LicznikCen licznik;
        /// <summary>
        /// Licznik cen dla Paragonu
        /// </summary>
        public LicznikCen Licznik
        {
            get { return this.licznik; }
            private set { this.licznik = value; }
        }
        private List<CPoleDodatkowe> polaDodatkowe;
        /// <summary>
        /// Lista zdefiniowanych pól dodatkowych.
        /// </summary>
        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get { return this.polaDodatkowe; }
            private set { this.polaDodatkowe = value; }
        }
        private List<PozycjaParagonu> pozycje;
        /// <summary>
        /// Pozycje na Paragonie
        /// </summary>
        public List<PozycjaParagonu> Pozycje
        {
            get { return this.pozycje; }
            private set { this.pozycje = value; }
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Paragon()
        {
            // The empty lists let ZapiszParagon and PrzeliczPozycje run on a new receipt without
            // null checks. Licznik is deliberately left unset here.
            this.Dokument = new CParagon();
            this.Pozycje = new List<PozycjaParagonu>();
            this.PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        /// <summary>
        /// Zwraca ilość zapłaconego zaliczki na poczet Paragonu.
        /// </summary>
        public static decimal IleZaplacono(int idParagonu)
        {
            using (var nav = new NavBDParagony())
            {
                return nav.IleZaplacono(idParagonu);
            }
        }

        /// <summary>
        /// Ustawia stan zapłaty w zależności od kwoty zaliczki na poczet Paragonu
        /// </summary>
        public static void UstawStanZaplaty(int idParagonu)
        {
            using (var nav = new NavBDParagony())
            {
                // Works on the stored record only, so an already loaded Paragon keeps its earlier
                // StanZaplaty and PozostaloDoZaplaty until WczytajParagon is called again.
                nav.UstawDoZaplaty(idParagonu);
            }
        }

        /// <summary>
        /// Wczytuje definicję Paragonu o zadanym Id
        /// </summary>
        public static Paragon WczytajParagon(int idParagonu)
        {
            var paragon = new Paragon();
            using (var nav = new NavBDParagony())
            {
                var row = nav.DajParagon(idParagonu);
                paragon.Dokument = CParagon.UtworzDokument(row);
            }
            using (var navp = new NavBDWierszeParagonu())
            {
                // The constructor's list is replaced, and positions keep the order returned by
                // DajPozycje; ZapiszParagon later writes them to rows by that index.
                paragon.Pozycje = new List<PozycjaParagonu>();
                foreach (DataRow positionRow in navp.DajPozycje(idParagonu))
                {
                    paragon.Pozycje.Add(PozycjaParagonu.UtworzDokument(positionRow));
                }
            }

            PolaDodatkoweHelper.WczytajPolaDodatkowe(paragon);

            // Header totals read from the row are overwritten with values recalculated from the
            // positions just loaded, so WartoscNetto and WartoscBrutto match Pozycje.
            paragon.PrzeliczPozycje();

            return paragon;
        }



        /// <summary>
        /// Przelicza wszystkie pozycje dokumentu.
        /// </summary>
        private void PrzeliczPozycje()
            {
                // The calculation mode follows the header flag: LiczOdCenBrutto true selects
                // PoCenachBrutto, and false selects PoCenachNetto. The remaining arguments are the
                // same on every call.
                this.Licznik = LicznikCen.Przelicz(
                    this.Pozycje,
                    this.Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto,
                    2,
                    BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc,
                    decimal.One,
                    m.a(-601947361));
                // Payment and exchange rate are set after Przelicz, because Licznik is replaced by
                // Przelicz's result on each call and earlier settings would be lost.
                this.Licznik.Zaplacono = this.Dokument.WartoscZaplacona;
                this.Licznik.UstawKursWaluty(this.Dokument.WalutaKurs, this.Dokument.WalutaSymbol);
                // The header takes the after-discount sums, replacing whatever it held before.
                this.Dokument.WartoscNetto = this.Licznik.SumaNettoPoRabacie;
                this.Dokument.WartoscBrutto = this.Licznik.SumaBruttoPoRabacie;
            }

        /// <summary>
        /// Zapisuje Paragon do bazy danych
        /// </summary>
        public static Paragon ZapiszParagon(Paragon paragon)
        {
            // Recalculation runs before either branch so that WriteRow stores totals that match
            // the positions being saved.
            paragon.PrzeliczPozycje();

            Paragon wczytanyParagon;
            // A positive ID means a stored row exists and is updated; zero or less takes the
            // insert path.
            if (paragon.Dokument.ID > 0)
            {
                using (var nav = new NavBDParagony())
                {
                    var row = nav.DajParagon(paragon.Dokument.ID);
                    CParagon.WriteRow(paragon.Dokument, row);
                    nav.UpdateData();
                }

                using (var navp = new NavBDWierszeParagonu())
                {
                    DataTable tablePos = navp.DajTabelePozycji(paragon.Dokument.ID);
                    // The loop below indexes Rows[0] to Rows[Count-1], so the table must hold at
                    // least Pozycje.Count rows after this call. With no positions, the loop does
                    // nothing.
                    DataTableHelper.WyrownajLiczbeWierszy(tablePos, paragon.Pozycje.Count);

                    for (int i = 0; i < paragon.Pozycje.Count; i++)
                    {
                        var position = paragon.Pozycje[i];
                        // Each position is tied to the header ID before saving, so positions moved
                        // from another receipt are reassigned.
                        position.IdParagonu = paragon.Dokument.ID;
                        position.SaveToRow(tablePos.Rows[i]);
                    }
                    navp.UpdateData();
                }

                
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(paragon.PolaDodatkowe,paragon.Dokument.Guid);

                // Returns a fresh load rather than the argument, so the caller and the audit entry
                // both see the stored state.
                wczytanyParagon = WczytajParagon(paragon.Dokument.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(wczytanyParagon, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (var nav = new NavBDParagony())
                {
                    KompletNumerowDokumentu komplet = CBDBase.DajNowyKompletNumerow(paragon.Dokument);

                    var row = nav.UtworzNowyParagon(paragon.Dokument.IDPodmiotu);
                    // Guid and ID come from the newly created row and are copied into the header
                    // before WriteRow. WriteRow rewrites the Guid cell from the object, and the
                    // positions and additional fields below need both values.
                    paragon.Dokument.Guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(row[m.a(-602177691)], null);
                    paragon.Dokument.ID = BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602177710)]);
                    paragon.Dokument.FormatNumeru = komplet.Format;
                    paragon.Dokument.NrOstatniGMR = komplet.OstatniGMR;
                    // A number the user already entered is kept. An empty or whitespace number,
                    // such as "  ", is replaced by the formatted number. Format and OstatniGMR
                    // come from the reserved set in both cases.
                    if (string.IsNullOrWhiteSpace(paragon.Dokument.NrDokumentu))
                    {
                        paragon.Dokument.NrDokumentu = komplet.NumerSformatowany;
                    }
                    CParagon.WriteRow(paragon.Dokument, row);

                    nav.UpdateData();
                }

                using (var navp = new NavBDWierszeParagonu())
                {
                    var tablePos = navp.DajTabelePozycji(paragon.Dokument.ID);
                    DataTableHelper.WyrownajLiczbeWierszy(tablePos, paragon.Pozycje.Count);

                    for (int i = 0; i < paragon.Pozycje.Count; i++)
                    {
                        var position = paragon.Pozycje[i];
                        position.IdParagonu = paragon.Dokument.ID;
                        position.SaveToRow(tablePos.Rows[i]);
                    }
                    navp.UpdateData();
                }
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(paragon.PolaDodatkowe,paragon.Dokument.Guid);
                wczytanyParagon = WczytajParagon(paragon.Dokument.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(wczytanyParagon, HistoryOfChangesOperation.Create);
            }

            return wczytanyParagon;

        }





        #region Implementacja interfejsu IAuditableDocument
        /// <summary>
        /// Zwraca Id dokumentu.
        /// </summary>
        public int AuditDocumentId { get { return this.Dokument.ID; } }

        /// <summary>
        /// Zwraca nazwę dokumentu.
        /// </summary>
        public string AuditDocumentName { get { return m.a(-602150224); } }


        /// <summary>
        /// Serializuje do auditowalnego formatu XML.
        /// </summary>
        public string ToAuditableXml()
        {
            return string.Empty;
        }


        /// <summary>
        /// Serializuje obiekt klasy do postaci tekstu w formacie XML. Metoda wywoływana w Handlowcu przed podglądem dokumentu. Służy do identyfikacji ostatniego dokumentu poprzez porównania wartości wszystkich pól w xml tego z plikiem wybranym z bazy danych.
        /// </summary>
        public string ToModelPreviewXml()
        {
            // Only the header is serialized, so positions and additional fields play no part in
            // the comparison XML.
            return new BaseClasses.Helpers.UniversalXmlSerializer().Serialize(Dokument);
        }


        #endregion


    }
}
