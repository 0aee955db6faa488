/*
 * Builds the report data-source collections that hang off a sales document. These are the WZ
 * dispatch documents linked to an invoice, receipt, order, final invoice or margin invoice, the
 * orders linked to an invoice, and the other unsettled invoices of the same contractor. Each WZ
 * and order loader opens a database provider in a using block only to read the linked entries. It
 * disposes the provider, then reloads each full record through a static loader and converts it
 * with a CreateDataSource call that receives the parent document as context. Results go into a new
 * collection, so no linked records yields an empty collection rather than null.
 */
using BaseClasses;
using BaseClasses.Database;
using CommonClasses;
using DatabaseLibraries;
using Wydruki.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Platnosci;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using Wydruki.Projektowanie.Modele.Dokumenty;
using FakturaMarza = DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza;
using Rachunek = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek;
using DokumentWZDb = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ;
using ZlecenieDb = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Collects the WZ documents assigned to the invoice's Dokument.ID, with the invoice passed
        /// positionally as the conversion context.
        /// </summary>
        private static Modele.Dokumenty.DokumentyWZ LoadInvoiceDocuments(Faktura faktura)
        {
            var dokumentyWZ = new DokumentyWZ();

            List<CDokumentPZWZ> dokumentWzLista;
            // The provider lives only long enough to return the linked list; the later
            // per-document loads go through the static WczytajDokument, not through this instance.
            using (var dokumentWzs = new NavBDDokumentWZ())
            {
                dokumentWzLista = dokumentWzs.DajDokumentyPrzypisaneDoFaktury(faktura.Dokument.ID);
            }

            // A null Id is passed on as 0. ToList runs every load and conversion here, so three
            // linked entries become three data-source items in the same order before AddRange.
            var dokumProducenta = dokumentWzLista.Select(a => DokumentWZDb.WczytajDokument(a.Id ?? 0))
                .Select(a => CreateDataSource(a, faktura))
                .ToList();

            dokumentyWZ.AddRange(dokumProducenta);

            return dokumentyWZ;
        }

        private static Modele.Dokumenty.DokumentyWZ LoadReceiptDocuments(Rachunek rachunek)
        {
            var dokumentyWZ = new DokumentyWZ();

            List<CDokumentPZWZ> dokumentWzLista;
            using (var dokumentWzs = new NavBDDokumentWZ())
            {
                // Receipts are matched by rachunek.Dokument.ID, just as invoices are.
                dokumentWzLista = dokumentWzs.DajDokumentyPrzypisaneDoRachunku(rachunek.Dokument.ID);
            }

            // The named argument supplies only the receipt context, so the other context
            // parameters keep their defaults.
            var dokumProducenta = dokumentWzLista.Select(a => DokumentWZDb.WczytajDokument(a.Id ?? 0))
                .Select(a => CreateDataSource(a, kontekstRachunek: rachunek))
                .ToList();

            dokumentyWZ.AddRange(dokumProducenta);

            return dokumentyWZ;
        }

        private static Modele.Dokumenty.DokumentyWZ LoadOrderDocuments(ZlecenieDb zlecenie)
        {
            var dokumentyWZ = new DokumentyWZ();

            List<CDokumentPZWZ> dokumentWzLista;
            using (var dokumentWzs = new NavBDDokumentWZ())
            {
                dokumentWzLista = dokumentWzs.DajDokumentyPrzypisaneDoZlecenia(zlecenie.Dokument.ID);
            }

            // The order is handed over as kontekstZlecenie, the only context set for these
            // conversions.
            var dokumProducenta = dokumentWzLista.Select(a => DokumentWZDb.WczytajDokument(a.Id ?? 0))
                .Select(a => CreateDataSource(a, kontekstZlecenie: zlecenie))
                .ToList();

            dokumentyWZ.AddRange(dokumProducenta);

            return dokumentyWZ;
        }

        private static Modele.Dokumenty.DokumentyWZ LoadFinalInvoiceDocuments(CFakturaKoncowa fakturaKoncowa)
        {
            var dokumentyWZ = new DokumentyWZ();

            List<CDokumentPZWZ> dokumentWzLista;
            using (var dokumentWzs = new NavBDDokumentWZ())
            {
                // Unlike the other loaders, the final invoice is matched by its own ID rather than
                // by a Dokument.ID.
                dokumentWzLista = dokumentWzs.DajDokumentyPrzypisaneDoFakturyKoncowej(fakturaKoncowa.ID);
            }

            var dokumProducenta = dokumentWzLista.Select(a => DokumentWZDb.WczytajDokument(a.Id ?? 0))
                .Select(a => CreateDataSource(a, kontekstKoncowa: fakturaKoncowa))
                .ToList();

            dokumentyWZ.AddRange(dokumProducenta);

            return dokumentyWZ;
        }

        private static Modele.Dokumenty.DokumentyWZ LoadMarginInvoiceDocuments(FakturaMarza fakturaMarza)
        {
            var dokumentyWZ = new DokumentyWZ();

            List<CDokumentPZWZ> dokumentWzLista;
            using (var dokumentWzs = new NavBDDokumentWZ())
            {
                dokumentWzLista = dokumentWzs.DajDokumentyPrzypisaneDoFakturyMarza(fakturaMarza.Dokument.ID);
            }

            // Each margin-invoice WZ is converted with kontekstMarza set and the other contexts
            // left at their defaults.
            var dokumProducenta = dokumentWzLista.Select(a => DokumentWZDb.WczytajDokument(a.Id ?? 0))
                .Select(a => CreateDataSource(a, kontekstMarza: fakturaMarza))
                .ToList();

            dokumentyWZ.AddRange(dokumProducenta);

            return dokumentyWZ;
        }

        private static Modele.Dokumenty.Zlecenia LoadOrders(Faktura faktura)
        {
            var zlecenia = new Zlecenia();

            List<CZlecenie> zleceniaLista;
            using (var zleceniaDb = new NavBDZlecenia(true))
            {
                // Returns the lightweight order entries assigned to the invoice; each one is
                // reloaded in full below by its ID.
                zleceniaLista = zleceniaDb.DajZleceniaPrzypisaneDoFaktury(faktura.Dokument.ID);
            }

            var zlec = zleceniaLista.Select(a => ZlecenieDb.WczytajZlecenie(a.ID))
                .Select(CreateDataSource)
                .ToList();

            zlecenia.AddRange(zlec);

            return zlecenia;
        }

        /// <summary>
        /// Lists the other invoices of the same contractor that are still unsettled, reporting
        /// amounts both in the invoice currency and in PLN.
        /// </summary>
        private static Modele.Dokumenty.NiezaplaconeFaktury LoadUnpaidInvoices(Faktura faktura)
        {
            var niezaplaconeFaktury = new NiezaplaconeFaktury();
            using (var fakturyDb = new NavBDFakturySprzedazy(String.Empty))
            {
                // Narrows to the printed invoice's contractor and to unsettled invoices, while
                // accepting every contractor status and every settlement status.
                var getFaktury = new CFiltrFaktur()
                {
                    IdKontrahenta = ( faktura.Dokument).IDKontrahenta,
                    Rozliczenie = Rozliczenie.NieRozliczona,
                    StatusKontrahent = Status.Wszystkie,
                    StatusRozliczenie = Status.Wszystkie
                };

                // Excludes the invoice being printed, so it never appears in its own list of
                // unpaid invoices.
                fakturyDb.SetPermanentUserFilter($"DokumentyKupnaSprzedazy.ID <> {faktura.Dokument.ID}");
                fakturyDb.SetFilter(getFaktury);

                // Only the rows returned by FirstPage become entries.
                var dokFaktury = fakturyDb.FirstPage();

                foreach (DataRow dr in dokFaktury.Rows)
                {
                    // Each row is reloaded as a full invoice because the totals come from its
                    // Licznik, not from the row itself.
                    var dokument = Faktura.WczytajFakture(dr);

                    var daneFaktury = new NiezaplaconaFaktura();
                    daneFaktury.NumerFaktury = (dokument.Dokument).NrDokumentu;
                    daneFaktury.DataWystawienia = ( dokument.Dokument).DataWystawienia;
                    daneFaktury.TerminPlatnosci = (dokument.Dokument).DataTerminZaplaty;
                    daneFaktury.Waluta = ( dokument.Dokument).WalutaSymbol;
                    // The outstanding amount comes from the document header, while the net and
                    // gross values below are the counter's final totals.
                    daneFaktury.PozostajeDoZaplaty = (dokument.Dokument).PozostaloDoZaplaty;
                    daneFaktury.WartoscNetto = dokument.Licznik.WartoscKoncowaNetto;
                    daneFaktury.WartoscBrutto = dokument.Licznik.WartoscKoncowaBrutto;
                    daneFaktury.WartoscNettoPLN = dokument.Licznik.WartoscKoncowaNettoPLN;
                    daneFaktury.WartoscBruttoPLN = dokument.Licznik.WartoscKoncowaBruttoPLN;

                    niezaplaconeFaktury.Add(daneFaktury);
                }
            }

            return niezaplaconeFaktury;
        }



    }
}
