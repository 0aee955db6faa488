/*
 * Loads, totals and saves an external document made of a header (CDokumentZewnetrzny) and a list
 * of item rows. Loading reads the header by guid, builds each item from its row and then computes
 * totals, which need both the items and the header's currency and gross-price flag. Saving
 * recomputes totals, updates or inserts the header, writes the items by position into the item
 * table of the header's guid, and finally reloads the document from the database. Licznik is set
 * only by PoliczSumy, so it stays null on an instance that was built with the constructor and
 * never loaded or saved.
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
    public class DokumentZewnetrzny
    {
        private CDokumentZewnetrzny m_dokument;

        public DokumentZewnetrzny()
        {
            Dokument = new CDokumentZewnetrzny();
            Pozycje = new List<PozycjaDokumentuZewnetrznego>();
        }

        public CDokumentZewnetrzny Dokument
        {
            get
            {
                return m_dokument;
            }
            set
            {
                m_dokument = value;
            }
        }

        public LicznikCen Licznik { get; private set; }

        public List<PozycjaDokumentuZewnetrznego> Pozycje { get; private set; }

        /// <summary>
        /// Fetches the guids to process over one connection, then loads each through
        /// WczytajDokument, which opens its own connections; no guids gives an empty list.
        /// </summary>
        public static List<DokumentZewnetrzny> DajAktywneDokumenty()
        {
            List<Guid> dokumenty;
            using (var dataAccess = new NavBDExtDokument())
                dokumenty = dataAccess.DajDokumentyDoPrzetworzenia();

            return dokumenty.Select(WczytajDokument).ToList();
        }

        public static DokumentZewnetrzny WczytajDokument(Guid guidDokumentu)
        {
            var dz = new DokumentZewnetrzny();

            using (var dataAccess = new NavBDExtDokument())
            {
                var dokument = dataAccess.DajDokument(guidDokumentu);
                dz.Dokument = CDokumentZewnetrzny.UtworzDokument(dokument);
            }

            using (var dataAccess = new NavBDExtDokumentWiersz())
            {
                dz.Pozycje = new List<PozycjaDokumentuZewnetrznego>();
                foreach (DataRow pozycja in dataAccess.DajPozycje(guidDokumentu))
                {
                    dz.Pozycje.Add(PozycjaDokumentuZewnetrznego.UtworzDokument(pozycja));
                }
            }

            // Totals are computed only after the items are in place, because LicznikCen works over
            // the item list.
            dz.PoliczSumy();
            return dz;
        }

        public static DokumentZewnetrzny ZapiszDokument(DokumentZewnetrzny dokument)
        {
            dokument.PoliczSumy();

            // A positive ID means the header already exists and its row is updated; zero or less
            // inserts a new row.
            if (dokument.Dokument.ID > 0)
            {
                using (var dataAccess = new NavBDExtDokument())
                {
                    DataRow row = dataAccess.DajDokument(dokument.Dokument.ID);
                    CDokumentZewnetrzny.WriteRow(dokument.Dokument, row);
                    dataAccess.UpdateData();
                }
            }
            else
            {
                using (var dataAccess = new NavBDExtDokument())
                {
                    DataRow row = dataAccess.UtworzNowyDokument();
                    // The new row's ID and Guid are taken before WriteRow, so the written header
                    // keeps them and the items below are linked to the new Guid.
                    dokument.Dokument.ID = DataGettingHelper.ToInt(row[CBDExtDokumenty.NagId]);
                    dokument.Dokument.Guid = DataGettingHelper.ToGuid(row[CBDExtDokumenty.NagGuid]);
                    CDokumentZewnetrzny.WriteRow(dokument.Dokument, row);
                    dataAccess.UpdateData();
                }
            }

            using (var dataAccess = new NavBDExtDokumentWiersz())
            {
                var dataTable = dataAccess.DajTabelePozycji(dokument.Dokument.Guid);
                // The table is brought to the item count so that item i can be written into row i
                // by position, not matched by its Id.
                DataTableHelper.WyrownajLiczbeWierszy(dataTable, dokument.Pozycje.Count);

                for (var i = 0; i < dokument.Pozycje.Count; i++)
                {
                    var pozycja = dokument.Pozycje[i];
                    // Each item is pointed at the header's Guid, which matters for a header that
                    // has just been inserted.
                    pozycja.GuidDokumentu = dokument.Dokument.Guid;
                    pozycja.SaveToRow(dataTable.Rows[i]);
                }

                dataAccess.UpdateData();
            }

            // A fresh load is returned instead of the object passed in, so the caller gets the
            // values as stored, with totals recomputed.
            return WczytajDokument(dokument.Dokument.Guid);
        }

        private void PoliczSumy()
        {
            // Prices are counted to 2 decimal places and quantities to the configured number; the
            // header flag decides whether gross or net prices are the basis.
            Licznik = LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.CenyBrutto : SposobLiczenia.CenyNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, Dokument.WalutaKurs, Dokument.WalutaSymbol);
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            // Payment is all or nothing: a paid document counts the full gross total after
            // discount, an unpaid one counts 0.
            Licznik.Zaplacono = Dokument.Zaplacony ? Licznik.SumaBruttoPoRabacie : 0;
        }
    }
}
