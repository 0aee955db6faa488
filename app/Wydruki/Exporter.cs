/*
 * Turns sales documents and VAT registers read from the database into export models, then writes
 * them to a stream in a chosen file format. The invoice summary is built one invoice at a time
 * from IDs that match a sales filter. The register export gathers six row sets through navigators,
 * wraps them in a register model and copies that into the export model. Register files are made
 * from a stored register ID: the register and its documents are loaded, one of two converters is
 * chosen by the register's end date, and the result is validated and then written. In the invoice
 * summary path, a country name or VAT rate that the conversion helpers do not know throws and
 * stops the export.
 */
using BaseClasses;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using Dalbeno.Exporter;
using Dalbeno.Exporter.Models.InvoiceSummary;
using Dalbeno.Exporter.Models.SalesVatRegister;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Wydruki.Dokumenty;
using Wydruki.ExportEpp;
using Wydruki.Projektowanie;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using ZestawienieFaktur = Dalbeno.Exporter.Models.InvoiceSummary.ZestawienieFaktur;

namespace Wydruki
{
    /// <summary>
    /// Udostępnia publiczne metody i interfejsy, umożliwiające eksport danych Aplikacji DALBENO do Komarch Optima.
    /// </summary>
    public class Exporter : IDisposable
    {
        public Exporter() { }

        /// <summary>
        /// Builds the register through DajRejestrSprzedazy and passes it to DataSourceFactory,
        /// which produces the model that EksportFakturDoOptima converts.
        /// </summary>
        public static RejestrSprzedazyVAT DajModelRejestru(CFiltrDokumentowSprzedazy filtr)
        {
            return DataSourceFactory.CreateDataSource(DajRejestrSprzedazy(filtr));
        }

        /// <summary>
        /// Runs the six database queries of PobierzDane for the filter and returns the combined
        /// register as it is.
        /// </summary>
        public static CRejestrSprzedazyVAT DajRejestrSprzedazy(CFiltrDokumentowSprzedazy filtr)
        {
            return PobierzDane(filtr);
        }

        /// <summary>
        /// Builds one invoice summary entry for each sales invoice ID from PobierzIdDokumentow,
        /// then writes the whole summary to the given stream in a single Export call at the end.
        /// Every invoice is loaded in full by ID, so the cost grows with the number of matched
        /// invoices. The summary is built in memory first, so an exception from KonwertujKraj or
        /// KonwertujStawkeVat on any invoice stops the method before anything is written to the
        /// stream.
        /// </summary>
        public void EksportFakturDoR2(CFiltrDokumentowSprzedazy filtr, Stream stream)
        {
            var exporter = ConfigureExporter.Of<ZestawienieFaktur>();
            ZestawienieFaktur zestawienieFaktur = new ZestawienieFaktur();
            foreach (var idFaktury in PobierzIdDokumentow(filtr))
            {
                var faktura = DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.WczytajFakture(idFaktury);
                // CzyParagonFiskalny is false for every entry, and the sale, issue and due dates
                // come straight from the stored document.
                var model = new Dalbeno.Exporter.Models.InvoiceSummary.Faktura()
                {
                    CzyParagonFiskalny = false,
                    DataSprzedazy = faktura.Dokument.DataSprzedazy,
                    DataWystawienia = faktura.Dokument.DataWystawienia,
                    TerminPlatnosci = faktura.Dokument.DataTerminZaplaty,
                };
                // The exchange rate is set only when Waluty.WalutaObca reports the currency as
                // foreign. For other invoices both rate properties keep their defaults.
                if (Waluty.WalutaObca(faktura.Dokument.WalutaSymbol))
                {
                    model.KursWalutowy = new Dalbeno.Exporter.Models.InvoiceSummary.KursWalutowy()
                    {
                        Kurs = faktura.Dokument.WalutaKurs,
                        NumerTabeliKursowej = faktura.Dokument.WalutaInfo
                    };
                    // Both properties point to the same KursWalutowy object, so VAT amounts use
                    // the same rate and table number as the document itself.
                    model.KursWalutowyVat = model.KursWalutowy;
                }
                // Name and address are joined with CRLF so the buyer block keeps two lines. The
                // result then goes through NormalizujNazweIAdres, like the other name fields.
                model.NazwaIAdresKontrahenta = NormalizujNazweIAdres($"{faktura.Dokument.NabywcaNazwa}\r\n{faktura.Dokument.NabywcaAdres}");
                model.NipKontrahenta = faktura.Dokument.NabywcaNIP;
                model.NazwaKontrahenta = NormalizujNazweIAdres(faktura.Kontrahent.DoDrukuNazwa);
                model.SkrotNazwyKontrahenta = NormalizujNazweIAdres(faktura.Kontrahent.NazwaFirmy);
                model.UlicaKontrahenta = faktura.Kontrahent.Ulica;
                model.NumerDomuKontrahenta = faktura.Kontrahent.DoDrukuNumerBudynkuLokalu;
                model.PocztaKontrahenta = String.Empty;
                model.KodPocztowyKontrahenta = faktura.Kontrahent.Kod;
                model.MiejscowoscKontrahenta = NormalizujNazweIAdres(faktura.Kontrahent.Miejscowosc);
                // Throws for any country name that KonwertujKraj does not list. An empty country
                // becomes Kraj.Polska.
                model.KrajKontrahenta = KonwertujKraj(faktura.Kontrahent.Panstwo);
                // The VAT register copy of the contractor data repeats the fields set above one by
                // one, so a change to one contractor field must be repeated in its DoRejestruVat
                // counterpart.
                model.NazwaIAdresKontrahentaDoRejestruVat = model.NazwaIAdresKontrahenta;
                model.NipKontrahentaDoRejestruVat = model.NipKontrahenta;
                model.NazwaKontrahentaDoRejestruVat = model.NazwaKontrahenta;
                model.SkrotNazwyKontrahentaDoRejestruVat = model.SkrotNazwyKontrahenta;
                model.UlicaKontrahentaDoRejestruVat = model.UlicaKontrahenta;
                model.NumerDomuKontrahentaDoRejestruVat = model.NumerDomuKontrahenta;
                model.NumerLokaluKontrahentaDoRejestruVat = model.NumerLokaluKontrahenta;
                model.PocztaKontrahentaDoRejestruVat = model.PocztaKontrahenta;
                model.KodPocztowyKontrahentaDoRejestruVat = model.KodPocztowyKontrahenta;
                model.MiejscowoscKontrahentaDoRejestruVat = model.MiejscowoscKontrahenta;
                model.NumerFaktury = faktura.Dokument.NrDokumentu;
                // The entry kind depends on the currency and on the VAT rates of the invoice.
                // KonwertujRodzajWpisu holds the order in which they are checked.
                model.RodzajWpisu = KonwertujRodzajWpisu(faktura);
                model.Waluta = faktura.Dokument.WalutaSymbol;
                model.Zaplacono = faktura.Dokument.WartoscZaplacona;
                // CzyVatPLN, TypZaliczki and IdFakturyWR2Ksiega get the same fixed values for
                // every invoice, whatever its currency.
                model.CzyVatPLN = true;
                model.TypZaliczki = TypZaliczki.NieDotyczy;
                model.IdFakturyWR2Ksiega = null;

                // One ledger entry is added per VAT rate on the invoice, using the PLN amounts. An
                // invoice with 8% and 23% lines therefore yields two entries, both in the Zwykla
                // column with CelZakupu.Zwykly.
                foreach (var stawkaVat in faktura.Licznik.StawkiVAT)
                {
                    model.PozycjeWKsiedze.Add(new PozycjaWKsiedze()
                    {
                        Kolumna = KolumnaWKsiedzeLubEwidencji.Zwykla,
                        KwotaNetto = stawkaVat.KwotaNettoPLN,
                        KwotaBrutto = stawkaVat.KwotaBruttoPLN,
                        KwotaVat = stawkaVat.KwotaVATPLN,
                        StawkaVat = KonwertujStawkeVat(stawkaVat.StawkaVat),
                        CelZakupu = CelZakupu.Zwykly
                    });
                }
                zestawienieFaktur.FakturySprzedazy.Add(model);
            }
            exporter.Export(zestawienieFaktur, ZestawienieFaktur.Format.ResetR2Ksiega, stream);
        }

        /// <summary>
        /// Converts the register model from DajModelRejestru into the export register and writes it
        /// into a new MemoryStream, which is returned. The caller owns the returned stream and must
        /// dispose of it.
        /// </summary>
        public MemoryStream EksportFakturDoOptima(CFiltrDokumentowSprzedazy filtr)
        {
            RejestrSprzedazyVAT model = DajModelRejestru(filtr);
            RejestrSprzedazyVat dane = KonwertujDane(model);
            var exporter = ConfigureExporter.Of<RejestrSprzedazyVat>();
            MemoryStream stream = new MemoryStream();
            exporter.Export(dane, RejestrSprzedazyVat.Format.ComarchOptima, stream);
            return stream;
        }
         
        /// <summary>
        /// Loads the sales register with the given ID and its documents, then asks
        /// EppAddressDetailsFactory to build address details for each position. Positions whose
        /// document type is KFKS or KZAL are not checked. Each document for which the factory
        /// returns null is added to InvalidDocuments, so an empty list means every checked document
        /// produced address details.
        /// </summary>
        public AddressValidationResult WalidujAdresyRejestruSprzedazy(int idRejestru)
        {
            var rejestrSprzedazy = DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT.WczytajRejestr(idRejestru);
            // The documents are loaded before Pozycje is read below.
            rejestrSprzedazy.WczytajDokumenty();
            var addressDetailsFactory = new EppAddressDetailsFactory();
            var result = new AddressValidationResult();

            foreach (var rejestrDokument in rejestrSprzedazy.Pozycje.Where(r => r.Dokument.DokumentTyp != "KFKS" && r.Dokument.DokumentTyp != "KZAL"))
            {
                var addressDetails = addressDetailsFactory.Create(rejestrDokument.Dokument.KontrahentAdres, rejestrDokument.Dokument);
                if (addressDetails is null)
                {
                    result.InvalidDocuments.Add(rejestrDokument);
                }
            }

            return result;
        }

        /// <summary>
        /// Same check as WalidujAdresyRejestruSprzedazy, but for a purchase register, and it skips
        /// document types KZAK and KZAL instead.
        /// </summary>
        public AddressValidationResult WalidujAdresyRejestruZakupu(int idRejestru)
        {
            var rejestrSprzedazy = RejestrZakupuVAT.WczytajRejestr(idRejestru);
            rejestrSprzedazy.WczytajDokumenty();
            var addressDetailsFactory = new EppAddressDetailsFactory();
            var result = new AddressValidationResult();

            foreach (var rejestrDokument in rejestrSprzedazy.Pozycje.Where(r => r.Dokument.DokumentTyp != "KZAK" && r.Dokument.DokumentTyp != "KZAL"))
            {
                var addressDetails = addressDetailsFactory.Create(rejestrDokument.Dokument.KontrahentAdres, rejestrDokument.Dokument);
                if (addressDetails is null)
                {
                    result.InvalidDocuments.Add(rejestrDokument);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the sales register and its documents, then picks the file version by the
        /// register's end date. When DataDo is on or after the cutoff in the condition, the Epp108
        /// path is used; any earlier end date goes through the Epp105 converter. The comparison
        /// includes the time part, so an end date at any hour of the cutoff day takes the newer
        /// path.
        /// </summary>
        public EppExportResult EksportRejestruSprzedazyVatDoEpp(int idRejestru, FileStream fileStream)
        {
            var rejestrSprzedazy = DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT.WczytajRejestr(idRejestru);
            rejestrSprzedazy.WczytajDokumenty();

            if (rejestrSprzedazy.DataDo >= new DateTime(2020, 10, 1))
            {
                return EksportUstawaoVat2020Do(fileStream, rejestrSprzedazy);
            }
            else
            {
                return Eksport201712Do(fileStream, rejestrSprzedazy);
            }
        }

        /// <summary>
        /// Purchase register counterpart of EksportRejestruSprzedazyVatDoEpp. The same date rule
        /// chooses between the two private overloads that take a RejestrZakupuVAT.
        /// </summary>
        public EppExportResult EksportRejestruZakupuVatDoEpp(int idRejestru, FileStream fileStream)
        {
            var rejestrZakupu = RejestrZakupuVAT.WczytajRejestr(idRejestru);
            rejestrZakupu.WczytajDokumenty();

            if (rejestrZakupu.DataDo >= new DateTime(2020, 10, 1))
            {
                return EksportUstawaoVat2020Do(fileStream, rejestrZakupu);
            }
            else
            {
                return Eksport201712Do(fileStream, rejestrZakupu);
            }
        }

        /// <summary>
        /// Converts the sales register with Epp108DataConverter, validates the converted data, then
        /// writes it, in that order. Validation errors do not stop the write. They are returned
        /// together with the skipped documents and the count of converted documents, so the caller
        /// has to inspect them after the file has already been produced.
        /// </summary>
        private static EppExportResult EksportUstawaoVat2020Do(FileStream fileStream, DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT rejestrSprzedazy)
        {
            var exporter = ConfigureExporter.Of<Dalbeno.Exporter.Models.EdiPlusPlus108.Epp108>();
            var converter = new Epp108DataConverter();
            var result = converter.ConvertToEpp(rejestrSprzedazy);
            // Validation runs on the same data and format that Export writes next, so the errors
            // describe exactly the content of the file.
            var validationErrors = exporter.Validate(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus108.Epp108.Format.EdiPlusPlus108);
            exporter.Export(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus108.Epp108.Format.EdiPlusPlus108, fileStream);
            return new EppExportResult
            {
                SkippedDocuments = result.SkippedDocuments,
                ExportedDocumentCount = result.EppData.Dokumenty.Count,
                ValidationErrors = validationErrors
            };
        }

        /// <summary>
        /// Older-format counterpart of the method above. Epp105DataConverter produces the data, and
        /// the EdiPlusPlus format is used for both validation and writing; the result fields are
        /// filled the same way.
        /// </summary>
        private static EppExportResult Eksport201712Do(FileStream fileStream, DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT rejestrSprzedazy)
        {
            var exporter = ConfigureExporter.Of<Dalbeno.Exporter.Models.EdiPlusPlus.Epp>();
            var converter = new Epp105DataConverter();
            var result = converter.ConvertToEpp(rejestrSprzedazy);
            var validationErrors = exporter.Validate(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus.Epp.Format.EdiPlusPlus);
            exporter.Export(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus.Epp.Format.EdiPlusPlus, fileStream);
            return new EppExportResult()
            {
                SkippedDocuments = result.SkippedDocuments,
                ExportedDocumentCount = result.EppData.Dokumenty.Count,
                ValidationErrors = validationErrors
            };
        }

        /// <summary>
        /// Overload for a purchase register. The compiler picks it by the register type passed from
        /// EksportRejestruZakupuVatDoEpp, and it keeps the same convert, validate, write order.
        /// </summary>
        private static EppExportResult EksportUstawaoVat2020Do(FileStream fileStream, RejestrZakupuVAT rejestrZakupu)
        {
            var exporter = ConfigureExporter.Of<Dalbeno.Exporter.Models.EdiPlusPlus108.Epp108>();
            var converter = new Epp108DataConverter();
            var result = converter.ConvertToEpp(rejestrZakupu);
            var validationErrors = exporter.Validate(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus108.Epp108.Format.EdiPlusPlus108);
            exporter.Export(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus108.Epp108.Format.EdiPlusPlus108, fileStream);
            return new EppExportResult
            {
                SkippedDocuments = result.SkippedDocuments,
                ExportedDocumentCount = result.EppData.Dokumenty.Count,
                ValidationErrors = validationErrors
            };
        }

        /// <summary>
        /// Purchase register version of the older export, built the same way as the sales overload
        /// with Epp105DataConverter.
        /// </summary>
        private static EppExportResult Eksport201712Do(FileStream fileStream, RejestrZakupuVAT rejestrZakupu)
        {
            var exporter = ConfigureExporter.Of<Dalbeno.Exporter.Models.EdiPlusPlus.Epp>();
            var converter = new Epp105DataConverter();
            var result = converter.ConvertToEpp(rejestrZakupu);
            var validationErrors = exporter.Validate(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus.Epp.Format.EdiPlusPlus);
            exporter.Export(result.EppData, Dalbeno.Exporter.Models.EdiPlusPlus.Epp.Format.EdiPlusPlus, fileStream);
            return new EppExportResult
            {
                SkippedDocuments = result.SkippedDocuments,
                ExportedDocumentCount = result.EppData.Dokumenty.Count,
                ValidationErrors = validationErrors
            };
        }

        /// <summary>
        /// Runs six queries, one per document kind, each with its own filter built from the same
        /// CFiltrDokumentowSprzedazy. PageSize is set to Int32.MaxValue before FirstPage, so the
        /// first page holds every matching row and not just one page of them.
        /// </summary>
        private static CRejestrSprzedazyVAT PobierzDane(CFiltrDokumentowSprzedazy filtr)
        {
            var nbFaktury = new NavBDPozycjeFakturSprzedazy();
            nbFaktury.SetFilter(UtworzFiltrKontrahenta(filtr));
            nbFaktury.PageSize = Int32.MaxValue;
            DataTable FakturySprzedazy = nbFaktury.FirstPage();
            var nbKorekty = new NavBDKorektyFakturSprzedazy(String.Empty);
            nbKorekty.SetFilter(UtworzFiltrKontrahentaKorykty(filtr));
            nbKorekty.PageSize = Int32.MaxValue;
            DataTable KorektySprzedazy = nbKorekty.FirstPage();
            var nbFakturyZaliczko = new NavBDFakZalFakturaZaliczkowa(String.Empty);
            nbFakturyZaliczko.SetFilter(UtworzFiltrKontrahentaFaktruZaliczkowej(filtr));
            nbFakturyZaliczko.PageSize = Int32.MaxValue;
            DataTable FakturyZaliczkowe = nbFakturyZaliczko.FirstPage();
            var nbFakturyKoncowe = new NavBDFakZalFakturaKoncowa(String.Empty);
            nbFakturyKoncowe.SetFilter(UtworzFiltrKontraheta(filtr));
            nbFakturyKoncowe.PageSize = Int32.MaxValue;
            DataTable FakturyKoncowe = nbFakturyKoncowe.FirstPage();
            var nbPozycjeParagonow = new NavBDPozycjeParagonow();
            nbPozycjeParagonow.SetFilter(UtworzFiltrKontrahentaParagonu(filtr));
            nbPozycjeParagonow.PageSize = Int32.MaxValue;
            DataTable PozycjeParagonow = nbPozycjeParagonow.FirstPage();
            var nbPozycjeRachunkow = new NavBDRachunki(String.Empty);
            nbPozycjeRachunkow.SetFilter(UtworzFiltrRachunku(filtr));
            nbPozycjeRachunkow.PageSize = Int32.MaxValue;
            DataTable PozycjeRachunkow = nbPozycjeRachunkow.FirstPage();
            // The tables go in the constructor's parameter order, which differs from the query
            // order above. Any reordering of either must keep each table in its own slot.
            return new CRejestrSprzedazyVAT(FakturySprzedazy, PozycjeRachunkow, KorektySprzedazy, FakturyZaliczkowe, FakturyKoncowe, PozycjeParagonow, filtr);
        }

        /// <summary>
        /// Returns the CID of every sales invoice that matches UtworzFiltrKontrahenta, so the
        /// retail flag of the filter applies here too.
        /// </summary>
        private static List<int> PobierzIdDokumentow(CFiltrDokumentowSprzedazy filtr)
        {
            var nbFaktury = new NavBDFakturySprzedazy(String.Empty);

            try
            {
                nbFaktury.SetFilter(UtworzFiltrKontrahenta(filtr));
                // ToList runs the query inside the try block. All IDs are therefore read before
                // the navigator is disposed in finally.
                return nbFaktury.AllDataRows().Select(r => DataGettingHelper.ToInt(r[NavBDFakturySprzedazy.CID])).ToList();
            }
            finally
            {
                nbFaktury.Dispose();
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first match decides. A foreign currency is
        /// tested first, then any WNT or OO rate, then any EKSPORT rate; an invoice with none of
        /// these gets RodzajWpisu.Sprzedaz. A foreign-currency invoice therefore never reaches the
        /// rate checks.
        /// </summary>
        private Dalbeno.Exporter.Models.InvoiceSummary.RodzajWpisu KonwertujRodzajWpisu(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura)
        {
            if (Waluty.WalutaObca(faktura.Dokument.WalutaSymbol))
            {
                return RodzajWpisu.USlugi;
            }
            if (faktura.Licznik.StawkiVAT.Any(v => v.StawkaVat == StawkiVATHelper.ToInt(StawkiVAT.WNT) || v.StawkaVat == StawkiVATHelper.ToInt(StawkiVAT.OO)))
            {
                return RodzajWpisu.USlugi;
            }
            else if (faktura.Licznik.StawkiVAT.Any(v => v.StawkaVat == StawkiVATHelper.ToInt(StawkiVAT.EKSPORT)))
            {
                return RodzajWpisu.Paragon;
            }

            return RodzajWpisu.Sprzedaz;
        }

        /// <summary>
        /// Upper-cases the payment form text and removes the line-break symbol before matching. A
        /// stored value such as "Gotowka" becomes "GOTOWKA" and maps to Gotowka. Any text not
        /// listed, including an empty string, falls through to Przelew.
        /// </summary>
        private Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci KonwertujFormePlatnosci(PozycjaRejestruVAT pozycjeDokumentu)
        {
            string wartosc = pozycjeDokumentu.Dane.FormaPlatnosci.ToUpperInvariant().Replace(SymbolyDrukowane.PodzialNaLinie, String.Empty);
            switch (wartosc)
            {
                case "GOTOWKA":
                case "POBRANIE":
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Gotowka;
                case "KARTA":
                case "BON":
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Karta;
                case "ABLICZAKREDYTOWE":
                case "RACHUNEKKREDYTOWYNBP":
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Kredytowo;
                case "CZEK":
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Czek;
                case "KOM":
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Procentowa;
                case "TRANSAKCJEWEWNATRZWSPOLNOTOWA":
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Inna;
                default:
                    return Dalbeno.Exporter.Models.SalesVatRegister.FormaPlatnosci.Przelew;
            }
        }

        /// <summary>
        /// Upper-cases the name, removes the line-break symbol and trims spaces before matching, so
        /// " polska " becomes "POLSKA" and maps to Kraj.Polska. Several spellings lead to the same
        /// country, and an empty name is read as Kraj.Polska. Any other name throws, which stops
        /// the invoice summary export; a new spelling must be added as another case label.
        /// </summary>
        private Dalbeno.Exporter.Models.InvoiceSummary.Kraj KonwertujKraj(string kraj)
        {
            var panstwo = kraj.ToUpperInvariant().Replace(SymbolyDrukowane.PodzialNaLinie, String.Empty).Trim();
            switch (panstwo)
            {
                case "":
                    return Kraj.Polska;
                case "AUSTRIA":
                    return Kraj.Austria;
                case "BELGIA":
                    return Kraj.Belgia;
                case "WĘGIER":
                case "WĘGRY":
                    return Kraj.Wegry;
                case "BUŁGARIA":
                    return Kraj.Bulgaria;
                case "HORWACJA":
                case "CHORWACJA":
                    return Kraj.Chorwacja;
                case "CYPR":
                    return Kraj.Cypr;
                case "CZECHY":
                    return Kraj.Czechy;
                case "DANIA":
                    return Kraj.Dania;
                case "ESTONIA":
                    return Kraj.Estonia;
                case "FINLANDIA":
                    return Kraj.Finlandia;
                case "FRANCJA":
                    return Kraj.Francja;
                case "GRECJA":
                case "KORFU":
                    return Kraj.Grecja;
                case "HISZPANIA":
                case "HISZPANIAŁ":
                    return Kraj.Hiszpania;
                case "HOLANDIA":
                case "HOLANDIA (NIDERLANDY)":
                    return Kraj.Holandia;
                case "LITWA":
                    return Kraj.Litwa;
                case "IRLANDIA":
                    return Kraj.Irlandia;
                case "LATWIA":
                    return Kraj.Lotwa;
                case "POLNDIA":
                case "POLSKA":
                    return Kraj.Polska;
                case "NIEMCY":
                    return Kraj.Niemcy;
                case "WŁOCHY":
                    return Kraj.Wlochy;
                case "PORTUGALIA":
                    return Kraj.Portugalia;
                case "RUMUNIA":
                    return Kraj.Rumunia;
                case "SŁOWACJA (REPUBLIKA SŁOWACKA)":
                    return Kraj.Slowacja;
                case "SŁOWENIA":
                    return Kraj.Slowenia;
                case "SZWECJA":
                    return Kraj.Szwecja;
                case "MALTA":
                    return Kraj.Malta;
                default:
                    throw new Exception($"Wystąpił nieoczekiwany błąd podczas eksportu danych do Optimy. Występuje nieznana nazwa kraju: {kraj}. Skontaktuj się z autorami programu w celu dodania tej nazwy oraz przekaż data bazy danych");
            }
        }

        /// <summary>
        /// Maps the stored integer rate to the summary enum. NP and ZW are tested first. Next, 0,
        /// OO, WNT and EKSPORT all give Stawka0. The plain numbers 3, 5, 7, 8, 22 and 23 map to
        /// their own values, so 23 yields Stawka23. Any other value throws.
        /// </summary>
        private Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat KonwertujStawkeVat(int stawkaVat)
        {
            if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.NP))
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Np;
            }
            if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.ZW))
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Zw;
            }
            if (stawkaVat == 0 || stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.OO) || stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.WNT) || stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.EKSPORT))
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka0;
            }
            if (stawkaVat == 3)
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka3;
            }
            if (stawkaVat == 5)
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka5;
            }
            if (stawkaVat == 7)
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka7;
            }
            if (stawkaVat == 8)
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka8;
            }
            else if (stawkaVat == 22)
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka22;
            }
            else if (stawkaVat == 23)
            {
                return Dalbeno.Exporter.Models.InvoiceSummary.StawkaVat.Stawka23;
            }
            throw new Exception($"Nieznana wartość stawki vat: {stawkaVat}. Podczas rejestracji faktury ustaw stawkę vat z listy.");
        }

        /// <summary>
        /// Builds the filter for the NavBDRachunki query. The date range and the entity are always
        /// applied. The contractor is applied only when KontrahentID is zero or more, so an ID of
        /// -1 selects every contractor. Both dates are cut to their day part.
        /// </summary>
        private static CFiltrFaktur UtworzFiltrRachunku(CFiltrDokumentowSprzedazy filtr)
        {
            return new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.Wybrany,
                StatusPodmiot = Status.Wybrany,
                StatusKontrahent = filtr.KontrahentID < 0 ? Status.Wszystko : Status.Wybrany,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS,
            };
        }

        /// <summary>
        /// Sets the same fields as the other filter builders plus StatusDetaliczny. Retail invoices
        /// are included only when UwzglednijFakturyDetaliczne is set; otherwise only non-retail
        /// ones pass. PobierzDane and PobierzIdDokumentow both use this filter, so the flag affects
        /// both exports.
        /// </summary>
        private static CFiltrFaktur UtworzFiltrKontrahenta(CFiltrDokumentowSprzedazy filtr)
        {
            return new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.Wybrany,
                StatusPodmiot = Status.Wybrany,
                StatusKontrahent = filtr.KontrahentID < 0 ? Status.Wszystko : Status.Wybrany,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusDetaliczny = filtr.UwzglednijFakturyDetaliczne ? StatusDetaliczny.WszystkieFaktury : StatusDetaliczny.TylkoNieDetaliczne,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS,
            };
        }

        /// <summary>
        /// Filter for the NavBDFakZalFakturaZaliczkowa query, with the same contractor, date,
        /// entity and OSS rules as UtworzFiltrRachunku.
        /// </summary>
        private static CFiltrFaktur UtworzFiltrKontrahentaFaktruZaliczkowej(CFiltrDokumentowSprzedazy filtr)
        {
            return new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.Wybrany,
                StatusPodmiot = Status.Wybrany,
                StatusKontrahent = filtr.KontrahentID < 0 ? Status.Wszystko : Status.Wybrany,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS,
            };
        }

        /// <summary>
        /// Filter for the NavBDFakZalFakturaKoncowa query, built with the same fields and rules as
        /// the other builders.
        /// </summary>
        private static CFiltrFaktur UtworzFiltrKontraheta(CFiltrDokumentowSprzedazy filtr)
        {
            return new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.Wybrany,
                StatusPodmiot = Status.Wybrany,
                StatusKontrahent = filtr.KontrahentID < 0 ? Status.Wszystko : Status.Wybrany,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS,
            };
        }

        /// <summary>
        /// Builds a CFiltrParagon instead of a CFiltrFaktur, for the NavBDPozycjeParagonow query,
        /// with the same contractor, date, entity and OSS rules.
        /// </summary>
        private static CFiltrParagon UtworzFiltrKontrahentaParagonu(CFiltrDokumentowSprzedazy filtr)
        {
            return new CFiltrParagon()
            {
                StatusDatyOdDo = Status.Wybrany,
                StatusPodmiot = Status.Wybrany,
                StatusKontrahent = filtr.KontrahentID < 0 ? Status.Wszystko : Status.Wybrany,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS,
            };
        }

        /// <summary>
        /// Filter for the NavBDKorektyFakturSprzedazy query, with the same fields as the other
        /// builders and no retail setting.
        /// </summary>
        private static CFiltrFaktur UtworzFiltrKontrahentaKorykty(CFiltrDokumentowSprzedazy filtr)
        {
            return new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.Wybrany,
                StatusPodmiot = Status.Wybrany,
                StatusKontrahent = filtr.KontrahentID < 0 ? Status.Wszystko : Status.Wybrany,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS,
            };
        }

        /// <summary>
        /// Copies each position of the register model into a PozycjaRejestruVat for the export
        /// file. The file's Grupa is set to the fixed value shown. Contractor symbols are looked up
        /// through KontrahenciDictionaryProvider.
        /// </summary>
        private RejestrSprzedazyVat KonwertujDane(RejestrSprzedazyVAT rejestr)
        {
            var kontrahenci = new KontrahenciDictionaryProvider();
            var danePliku = new RejestrSprzedazyVat() { Grupa = "8" };
            List<PozycjaRejestruVat> dokumenty = new List<PozycjaRejestruVat>();
            foreach (var dokument in rejestr.Pozycje)
            {
                var model = new PozycjaRejestruVat();
                model.Dane.NumerDokumentu = dokument.Dane.NumerDokumentu;
                model.Dane.DataWystawienia = dokument.Dane.DataWystawienia;
                model.Dane.DataSprzedazy = dokument.Dane.DataSprzedazy;
                model.Dane.TerminPlatnosci = dokument.Dane.TerminPlatnosci;
                model.Dane.KontrahentNazwa = dokument.Dane.KontrahentNazwa;
                model.Dane.KontrahentAdres = dokument.Dane.KontrahentAdres;
                // With no KontrahentID the code is empty. With an ID that the provider does not
                // find, the ?. operator leaves the code null.
                model.Dane.KontrahentKod = dokument.Dane.KontrahentID.HasValue ? kontrahenci.DajKontrahenta(dokument.Dane.KontrahentID.Value)?.Symbol : String.Empty;
                // Only an upper-case "PL" prefix is removed: "PL1234567890" becomes "1234567890".
                // A null NIP, or one with any other prefix, is copied unchanged.
                if (dokument.Dane.KontrahentNIP != null && dokument.Dane.KontrahentNIP.StartsWith("PL"))
                {
                    model.Dane.KontrahentNip = dokument.Dane.KontrahentNIP.Substring(2); //Usuwanie prefiksu PL
                }
                else
                {
                    model.Dane.KontrahentNip = dokument.Dane.KontrahentNIP;
                }
                // True only when Rodzaj is exactly "korekta", since the comparison is
                // case-sensitive.
                model.Dane.Korekta = dokument.Dane.Rodzaj == "korekta";
                model.Dane.NumerKorygowanegoDokumentu = dokument.Dane.NumerDokumentuKorygowanego;

                // Replaces the value assigned above with its date part only, dropping any time of
                // day.
                model.Dane.TerminPlatnosci = dokument.Dane.TerminPlatnosci.Date;
                model.Dane.FormaPlatnosci = this.KonwertujFormePlatnosci(dokument);

                // Only the 0, 5, 8, 23, NP and ZW groups are copied, each as a net amount and its
                // tax.
                model.Wartosci.Stawka0.Netto = dokument.Wartosci.Stawka0.Netto;
                model.Wartosci.Stawka0.Ptu = dokument.Wartosci.Stawka0.PTU;

                model.Wartosci.Stawka5.Netto = dokument.Wartosci.Stawka5.Netto;
                model.Wartosci.Stawka5.Ptu = dokument.Wartosci.Stawka5.PTU;

                model.Wartosci.Stawka8.Netto = dokument.Wartosci.Stawka8.Netto;
                model.Wartosci.Stawka8.Ptu = dokument.Wartosci.Stawka8.PTU;

                model.Wartosci.Stawka23.Netto = dokument.Wartosci.Stawka23.Netto;
                model.Wartosci.Stawka23.Ptu = dokument.Wartosci.Stawka23.PTU;

                model.Wartosci.StawkaNp.Netto = dokument.Wartosci.StawkaNP.Netto;
                model.Wartosci.StawkaNp.Ptu = dokument.Wartosci.StawkaNP.PTU;

                model.Wartosci.StawkaZw.Netto = dokument.Wartosci.StawkaZW.Netto;
                model.Wartosci.StawkaZw.Ptu = dokument.Wartosci.StawkaZW.PTU;

                dokumenty.Add(model);
            }
            // The list is turned into an array only after every position has been added, so
            // Pozycje keeps the order of rejestr.Pozycje.
            danePliku.Pozycje = dokumenty.ToArray();
            return danePliku;
        }

        /// <summary>
        /// Replaces Environment.NewLine with CRLF, which changes the text only where the platform
        /// newline is different. It then swaps every Poziomka symbol for PodzialNaLinie, repeating
        /// the Replace until no Poziomka remains.
        /// </summary>
        private string NormalizujNazweIAdres(string nazwaIAdres)
        {
            var wartosc = nazwaIAdres.Replace(System.Environment.NewLine, "\r\n");
            while (wartosc.Contains(SymbolyDrukowane.Poziomka))
            {
                wartosc = wartosc.Replace(SymbolyDrukowane.Poziomka, SymbolyDrukowane.PodzialNaLinie);
            }
            return wartosc;
        }

        public void Dispose()
        { }
    }
}
