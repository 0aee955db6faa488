/*
 * Loads, recalculates and saves an external sales document, which is one header row plus a list of
 * item rows. WczytajDokument reads the header by GUID through NavBDExtDokument and then the item
 * rows through NavBDExtDokumentWiersz. It then runs PrzeliczDokument, which builds Licznik from
 * the items and header settings. ZapiszDokument recalculates, then either updates or inserts the
 * header depending on its ID. It writes the items into table rows matched by position and stamped
 * with the header Guid, and finally reloads the stored document by GUID. DajAktywneDokumenty takes
 * the GUIDs of documents awaiting processing and loads each one the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
    /// <summary>
    ///     Dokument zewnętrzny zawiera dane o sprzedaży spoza programu
    /// </summary>
    public class DokumentZewnetrzny
    {
        /// <summary>
        /// Header data; replaced as a whole when a document is loaded from its row.
        /// </summary>
        private CDokumentZewnetrzny _dokument;
        /// <summary>
        /// Totals produced by PrzeliczDokument; stays null on an instance made only with the public
        /// constructor until a load or save recalculates it.
        /// </summary>
        private LicznikCen _licznik;
        /// <summary>
        /// Items in the order they are later written to item table rows by index.
        /// </summary>
        private List<PozycjaDokumentuZewnetrznego> _pozycje;

        /// <summary>
        /// Utwórz instancję dokumentu zewnętrznego
        /// </summary>
        public  DokumentZewnetrzny()
        {
            // A new instance starts with an empty header and no items, while Licznik is left
            // unset.
            this.Dokument = new CDokumentZewnetrzny();
            this.Pozycje = new List<PozycjaDokumentuZewnetrznego>();
        }
        
        /// <summary>
        /// Dokument wraz ze wszystkimi parametrami dokumentu
        /// </summary>
        public CDokumentZewnetrzny Dokument { get => _dokument; set => _dokument = value; }

        /// <summary>
        /// Licznik cen w danym dokumencie
        /// </summary>
        public LicznikCen Licznik { get => _licznik; private set => _licznik = value; }

        /// <summary>
        /// Pozycje dokumentu zewnętrznego
        /// </summary>
        public List<PozycjaDokumentuZewnetrznego> Pozycje { get => _pozycje; private set => _pozycje = value; }
        
        /// <summary>
        /// Pobierz nieprzetworzone dokumenty aktywne
        /// </summary>
        /// <returns></returns>
        public static List<DokumentZewnetrzny> DajAktywneDokumenty()
        {
            IEnumerable<Guid> dokumentyAktywne;
            // Only the GUIDs are read here; each document is then loaded by WczytajDokument, which
            // opens its own header and item connections.
            using (var bd = new NavBDExtDokument())
            {
                dokumentyAktywne = bd.DajDokumentyDoPrzetworzenia();
            }

            // ToList runs every load and recalculation at once, so N pending documents mean N
            // separate header and item reads.
            return dokumentyAktywne.Select(WczytajDokument).ToList();
        }

        /// <summary>
        /// Wczytuje dokument na podstawie guid
        /// </summary>
        /// <param name="guidDokumentu"></param>
        /// <returns></returns>
        public static DokumentZewnetrzny WczytajDokument(Guid guidDokumentu)
        {
            var dokument = new DokumentZewnetrzny();

            using (var bd = new NavBDExtDokument())
            {
                // The header row is looked up by GUID here, whereas ZapiszDokument looks up
                // existing headers by numeric ID.
                var row = bd.DajDokument(guidDokumentu);
                dokument.Dokument = CDokumentZewnetrzny.UtworzDokument(row);
            }

            using (var bd2 = new NavBDExtDokumentWiersz())
            {
                // Replaces the list made by the constructor so the items come only from the stored
                // rows.
                dokument.Pozycje = new List<PozycjaDokumentuZewnetrznego>();
                // Rows keep the order returned by DajPozycje; this order becomes the index order
                // used when the document is saved.
                foreach (DataRow pozRow in bd2.DajPozycje(guidDokumentu))
                {
                    dokument.Pozycje.Add(PozycjaDokumentuZewnetrznego.UtworzDokument(pozRow));
                }
            }
            
            // Runs only after both the header (currency rate, gross/net flag, paid flag) and the
            // items are present, because PrzeliczDokument reads both.
            dokument.PrzeliczDokument();
            return dokument;
        }

        /// <summary>
        /// Zapisuje dokument
        /// </summary>
        /// <returns></returns>
        public static DokumentZewnetrzny ZapiszDokument(DokumentZewnetrzny dokument)
        {
            // Recalculates from the current header and items before anything is written.
            dokument.PrzeliczDokument();

            // A positive ID marks a stored header to update; zero or a negative ID takes the
            // insert branch.
            if (dokument.Dokument.ID > 0)
            {
                //Edytuj dokument
                using (var bd = new NavBDExtDokument())
                {
                    var row = bd.DajDokument(dokument.Dokument.ID);
                    CDokumentZewnetrzny.WriteRow(dokument.Dokument, row);
                    bd.UpdateData();
                }
            }
            else
            {
                //Nowy dokument
                using (var bd = new NavBDExtDokument())
                {
                    var newRow = bd.UtworzNowyDokument();
                    // ID and Guid are taken from the newly created row before WriteRow, so the
                    // header written back carries these keys and the items below can be stamped
                    // with the new Guid.
                    dokument.Dokument.ID = DataGettingHelper.ToInt(newRow[NavBDExtDokument.KColId]);
                    dokument.Dokument.Guid = DataGettingHelper.ToGuid(newRow[NavBDExtDokument.KColGuid]);
                    CDokumentZewnetrzny.WriteRow(dokument.Dokument, newRow);
                    bd.UpdateData();
                }
            }

            using (var bd2 = new NavBDExtDokumentWiersz())
            {
                var tablePozycje = bd2.DajTabelePozycji(dokument.Dokument.Guid);
                // The loop below indexes Rows[i] for every item, so after this call the table must
                // hold at least Pozycje.Count rows; with zero items no row is indexed.
                DataTableHelper.WyrownajLiczbeWierszy(tablePozycje, dokument.Pozycje.Count);
                
                for (int i = 0; i < dokument.Pozycje.Count; i++)
                {
                    var pozycja = dokument.Pozycje[i];
                    // Every item is stamped with the header Guid, which covers a new document
                    // whose Guid was assigned just above.
                    pozycja.GuidDokumentu = dokument.Dokument.Guid;
                    pozycja.SaveToRow(tablePozycje.Rows[i]);
                }
                
                // All item rows are stored in one update after the loop.
                bd2.UpdateData();
            }

            // Returns a fresh instance reloaded by GUID, not the argument, so the caller sees
            // stored data and newly computed totals.
            return WczytajDokument(dokument.Dokument.Guid);
        }

        /// <summary>
        /// Przelicz dokument zewnętrzny
        /// </summary>
        private void PrzeliczDokument()
        {
            // The header flag picks the mode: LiczOdCenBrutto true gives
            // SposobLiczenia.PoCenachBrutto, false gives PoCenachNetto. The header exchange rate
            // is passed together with the literal currency PLN.
            Licznik = LicznikCen.Przelicz(this.Pozycje, (Dokument.LiczOdCenBrutto) ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 
                2, CCommonSettings.MiejscPoPrzecinkuIlosc, Dokument.WalutaKurs, "PLN");
            // After the calculation the header rate is applied again together with the header
            // currency symbol.
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            // Paid amount is all or nothing: with SumaBruttoPoRabacie 123.00 and Zaplacony true,
            // Zaplacono becomes 123.00; with Zaplacony false it is 0.
            Licznik.Zaplacono = (Dokument.Zaplacony) ? Licznik.SumaBruttoPoRabacie : decimal.Zero;
        }
    }
}
