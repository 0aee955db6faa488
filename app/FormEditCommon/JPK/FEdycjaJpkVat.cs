/*
 * A Windows Forms editor that builds, edits and stores a JPK_VAT document for one entity and one
 * month. A new document is filled by WczytajRejestr: it picks a version 2 or version 3 document
 * object from the requested kind, builds a JpkVat model from the entity's data and its monthly
 * sales and purchase VAT registers, loads the model, computes checksums and creates the editing
 * controls. An existing document is rebuilt from its stored JSON by OnDocumentEdit. Saving copies
 * the header dates and the JSON back onto the current DokumentJPK record before writing it. The
 * _jpk field is assigned only in WczytajRejestr and WczytajPozycje, so every method that reads it
 * needs one of those to have run first.
 */
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.JPK;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.DocumentModel;
using Dalbeno.Jpk.Vat3.DocumentModel;
using FormEditCommon.Helpers;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;

namespace FormEditCommon.JPK
{
    public class FEdycjaJpkVat : FJpkBase
    {
        /// <summary>
        /// Column names for which ShouldDisplaySummary returns true, matched by exact,
        /// case-sensitive List.Contains. The sales fields K_10 to K_35 and the purchase fields K_43
        /// to K_50 are listed, but K_36 to K_42 are not.
        /// </summary>
        readonly List<string> _kolumnyDoPodsumowania = new List<string>
        {
            "K_10", "K_11", "K_12", "K_13", "K_14", "K_15", "K_16", "K_17", "K_18",
            "K_19", "K_20", "K_21", "K_22", "K_23", "K_24", "K_25", "K_26", "K_27", "K_28", "K_29", "K_30",
            "K_31", "K_32", "K_33", "K_34", "K_35",
            
            "K_43", "K_44", "K_45", "K_46", "K_47", "K_48", "K_49", "K_50",
            
            "StawkaPodatku_Suma", "KodSprzedazy_Nazwa",
            "StawkaPodatku_Suma_vat2", "KodSprzedazy_Nazwa_Bonifikata", 
        };

        /// <summary>
        /// Maps JPK element names to the names PobierzNazwe shows. Any name not present is returned
        /// unchanged. The field is static, so every instance of the form shares it.
        /// </summary>
        static Dictionary<string, string> nazwyKolumn = new Dictionary<string, string>
        {
            { "SprzedazCtrl_LiczbaWierszySprzedazy", "LiczbaWierszySprzedazy"},
            { "SprzedazCtrl_PodatekNalezny", "PodatekNalezny"},
            { "SprzedazCtrl_PodatekNalezny_14", "PodatekNalezny_14"},
            { "SprzedazWiersz_TypDokumentu", "DokumentTyp"},
            { "SprzedazCtrl_PodatekNalezny_13", "PodatekNalezny_13"},
            { "ZakupCtrl_LiczbaWierszyZakupow", "LiczbaWierszyZakupow"},
            { "Podmiot1_PelnaNazwa", "PodmiotNazwa"},
            { "StawkaPodatku_Suma_Bonifikata", "StawkaPodatku_Suma_Bonifikata_vat3"},
            { "KodSprzedazy_Nazwa_Bonifikata", "KodSprzedazy_Nazwa_Bonifikata_vat3"},
            { "ZakupCtrl_PodatekNaliczony", "PodatekNaliczony"},
            { "ZakupWiersz_DataZakupu", "DataZakupu"},
            { "ZakupWiersz_DataWplywu", "DataWplywuDowoduZakupu"},
            { "StawkaPodatku_Suma_vat2", "StawkaPodatku_Suma"},
            { "KodSprzedazy_Nazwa_vat2", "KodSprzedazy_Nazwa"},
            { "UrzadSkarbowy_KodUS", "UrzadSkarbowy"}
        };
        
        /// <summary>
        /// The version-specific document being edited, either a JpkVat2Document or a
        /// JpkVat3Document. It supplies the groups for CreateControls, the header values read on
        /// save, and the JSON that is stored.
        /// </summary>
        IJpkDocument<JpkVat> _jpk;
        private IContainer components;

        public FEdycjaJpkVat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the window position under the same key "FEdycjaJpkVat" that Inicjalizacja
        /// restores from.
        /// </summary>
        private void FEdycjaJpkVat_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszPozycjeOkna();
        }

        /// <summary>
        /// RejestrPozycji must run first so the record carries the current JSON and header dates.
        /// The record returned by ZapiszDokument then replaces the current one, and DocumentID is
        /// taken from it so that later saves refer to the stored ID.
        /// </summary>
        protected override void DocumentSave()
        {
            RejestrPozycji();
            
            SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
            DocumentID = GetCurrentDocument().Dokument.ID;
        }

        protected override void Inicjalizacja()
        {
            // Restores the bounds saved by ZapiszPozycjeOkna and passes along the main window's
            // bounds.
            RegistryHelper.FormPositionRestore(this, "FEdycjaJpkVat", MainFormHolder.MainWindow.Bounds);
        }

        protected override void OnDocumentEdit(int documentId)
        {
            // Reads the DocumentID property, not the documentId argument. WczytajPozycje must
            // assign _jpk before its groups are used.
            WczytajPozycje(DocumentID);
            CreateControls(_jpk.Groups);
        }

        protected override void OnDocumentNew()
        {
            // A fresh record is stamped with the creation time and the current user. Version,
            // dates and data are filled later by WczytajRejestr and RejestrPozycji.
            SetCurrentDocument(new DokumentJPK());
            GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            GetCurrentDocument().Dokument.DCDate = DateTime.Now;
            GetCurrentDocument().Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            // The identifier string is converted to a Guid, and the kind string selects which
            // editor opens it. A kind that matches none of the cases does nothing.
            Guid guid = DataGettingHelper.ToGuid(idDokumentu);

            switch (rodzajDokumentu)
            {
                case "SprzedazWiersz":
                    FakturySprzedazy.Edytuj(guid);
                    break;

                case "ZakupWiersz":
                    FakturyZakupu.Edytuj(guid);
                    break;
                case "SprzedazKOR":
                    KorektySprzedazy.Edytuj(guid);
                    break;
                case "ZakupKOR":
                    KorektyZakupu.Edytuj(guid);
                    break;
                case "kaZaliczkowa":
                    FakturyZaliczkowe.Edytuj(guid);
                    break;
                case "kaKoncowa":
                    FakturyKoncowe.Edytuj(guid);
                    break;
            }
        }

        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            // These columns hold the DalbenoID values built in PrzeliczSprzedaz and PrzeliczZakup.
            // Each value is the document type, an underscore, and the GUID as 32 uppercase hex
            // digits.
            return new[] { "SprzedazWiersz_DalbenoID", "ZakupWiersz_DalbenoID" };
        }

        protected override IEnumerable<string> PobierzKolumnyIlosciowe()
        {
            return new[] { "KodSprzedazy_Ilosc", };
        }
        
        /// <summary>
        /// Example: an element named "UrzadSkarbowy_KodUS" is shown as "UrzadSkarbowy", while
        /// "K_10" is not in the map and stays "K_10".
        /// </summary>
        protected override string PobierzNazwe(IJpkElement element)
        {
            var name = element.Name; 
            if (!nazwyKolumn.ContainsKey(name))
            {
                return name;
            }

            return nazwyKolumn[name];
        }

        protected override void PrzeliczSumyKontrolne()
        {
            _jpk.CalculateChecksums();
        }

        protected override bool ShouldDisplaySummary(string columnName)
        {
            return _kolumnyDoPodsumowania.Contains(columnName);
        }

        /// <summary>
        /// The steps run in a fixed order. Record fields come from the parameters, then the filter
        /// dates are overwritten with DataOd and DataDo, because the registers are chosen from
        /// filter.DateFrom and the header dates are copied from the filter. Then the version is
        /// chosen, because PrzeliczRejestry reads Wersja. Only after that is the model built,
        /// loaded and checksummed.
        /// </summary>
        public void WczytajRejestr(ParametryJPK parametry)
        {
            GetCurrentDocument().Dokument.Waluta = parametry.Filtr.Waluta;
            Plik = parametry.Plik;
            Rodzaj = parametry.RodzajDokumentu;
            GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo = parametry.DataDo;

            parametry.Filtr.DateFrom = parametry.DataOd;
            parametry.Filtr.DateTo = parametry.DataDo;
            
            WczytajDokument(GetCurrentDocument().Dokument);

            // Example: "JPK_VAT (3)" sets Wersja to "3" and creates a JpkVat3Document. Any other
            // string leaves Wersja and _jpk as they were.
            if (parametry.RodzajDokumentu == "JPK_VAT (2)") // JPK (v2)
            {
                GetCurrentDocument().Dokument.Wersja = "2";
                _jpk = new JpkVat2Document();
            }
            else if (parametry.RodzajDokumentu == "JPK_VAT (3)") // JPK (v3)
            {
                GetCurrentDocument().Dokument.Wersja = "3";
                _jpk = new JpkVat3Document();
            }
            
            var jpkVat = PrzeliczRejestry(parametry.Filtr, parametry.UrzadSkarbowy);
            
            _jpk.LoadModel(jpkVat);
            _jpk.CalculateChecksums();
            CreateControls(_jpk.Groups);
        }

        /// <summary>
        /// Builds the header and entity part of the model, then fills the rows. First throws
        /// InvalidOperationException if no cached entity has filter.PodmiotID, or if no tax office
        /// has the given code.
        /// </summary>
        private JpkVat PrzeliczRejestry(CFiltrDokumentowSprzedazy filter, string urzadSkarbowy)
        {
            var podmioty = DatabaseCache.Cache.Podmioty;
            var podmiot = podmioty.First(_ => _.ID == filter.PodmiotID);

            var model = new JpkVat();
            // The header purpose value depends on the version chosen earlier: 1 for version "2", 0
            // for anything else.
            model.Naglowek.CelZlozenia = GetCurrentDocument().Dokument.Wersja == "2" ? 1 : 0;
            model.Naglowek.NazwaSystemu = "Ewoplus";
            model.Naglowek.DomyslnyKodWaluty = filter.Waluta;
            model.Naglowek.DataWytworzeniaJpk = DateTime.Now;

            model.Naglowek.DataOd = filter.DateFrom;
            model.Naglowek.DataDo = filter.DateTo;

            model.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(_ => _.Kod == urzadSkarbowy);

            // The entity NIP is normalised by NIPNormalizuj. The contractor NIPs in the rows are
            // copied as they are.
            model.Podmiot.NIP = NIPNormalizuj(podmiot.Nip);
            model.Podmiot.Nazwa = podmiot.DoDrukuNazwa;
            model.Podmiot.Regon = podmiot.Regon;
            model.Podmiot.Email = podmiot.Email;
            model.Podmiot.Adres.KodPocztowy = podmiot.Kod;
            model.Podmiot.Adres.Miejscowosc = podmiot.Miejscowosc;
            model.Podmiot.Adres.Ulica = podmiot.Ulica;
            model.Podmiot.Adres.NrDomu = podmiot.NrDomu;
            model.Podmiot.Adres.NrLokalu = podmiot.NrMieszkania;
            model.Podmiot.Adres.Gmina = podmiot.Gmina;
            model.Podmiot.Adres.Powiat = podmiot.Powiat;
            model.Podmiot.Adres.Wojewodztwo = podmiot.Wojewodztwo;
            model.Podmiot.Adres.Poczta = podmiot.Poczta;

            PrzeliczRejestry(model, filter);

            return model;
        }

        /// <summary>
        /// Sales rows are built before purchase rows. Each list is filled independently, and a
        /// missing register leaves its list empty.
        /// </summary>
        private void PrzeliczRejestry(JpkVat model, CFiltrDokumentowSprzedazy filter)
        {
            PrzeliczSprzedaz(model, filter);
            PrzeliczZakup(model, filter);
        }

        /// <summary>
        /// The register is picked only by the year and month of filter.DateFrom, so a period
        /// spanning months still reads a single register. If none exists, the purchase list stays
        /// empty and no error is raised.
        /// </summary>
        private void PrzeliczZakup(JpkVat model, CFiltrDokumentowSprzedazy filter)
        {
            if (!RejestrZakupuVAT.IstniejeRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month))
            {
                return;
            }

            var rejestr = RejestrZakupuVAT.WczytajRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month);
            rejestr.WczytajDokumenty();

            var lpWiersza = 1;

            // Each register item's document is cast to DokumentZakupuVAT, so an item of another
            // type throws InvalidCastException. Row numbers count from 1 in register order.
            foreach (var dokument in rejestr.Pozycje.Select(_ => (DokumentZakupuVAT)_.Dokument))
            {
                var wiersz = new ZakupWiersz();
                model.Zakup.Add(wiersz);

                // Example: type T with a GUID gives "T_" followed by 32 uppercase hex digits
                // without hyphens. A null GUID gives just "T_".
                wiersz.DalbenoID = $"{dokument.DokumentTyp}_{(dokument.DokumentGuid?.ToString("N").ToUpper())}";
                wiersz.LpZakupu = lpWiersza++;
                wiersz.DataWplywuDowoduZakupu = dokument.DataOtrzymania;
                wiersz.DataZakupu = dokument.DataDostawy;
                wiersz.NumerDowoduZakupu = dokument.DokumentNumer;
                // Line breaks in the address become ", " and non-breaking spaces (char 160) become
                // ordinary spaces, so the address fits on one line.
                wiersz.Dostawca.Adres = dokument.KontrahentAdres.Replace(Environment.NewLine, ", ").Replace($"{(char)160}", " ");
                wiersz.Dostawca.Nazwa = dokument.KontrahentNazwa;
                wiersz.Dostawca.Nip = dokument.KontrahentNIP;
                // Filled only when the NIP starts with two letters; otherwise it is null.
                wiersz.Dostawca.KodKrajuUE = GetKodKrajuUEFromNIP(dokument.KontrahentNIP);

                // Items coded "D" and "U" give both net and VAT totals. The codes "10", "22", "23"
                // and "8" below contribute only their VAT total.
                var dostawy = FiltrPozycji(dokument.Pozycje, "D");
                wiersz.K_43 = Suma(dostawy);
                wiersz.K_44 = SumaVAT(dostawy);

                var usługi = FiltrPozycji(dokument.Pozycje, "U");
                wiersz.K_45 = Suma(usługi);
                wiersz.K_46 = SumaVAT(usługi);

                wiersz.K_47 = SumaVAT(FiltrPozycji(dokument.Pozycje, "10"));
                wiersz.K_48 = SumaVAT(FiltrPozycji(dokument.Pozycje, "22"));
                wiersz.K_49 = SumaVAT(FiltrPozycji(dokument.Pozycje, "23"));
                wiersz.K_50 = SumaVAT(FiltrPozycji(dokument.Pozycje, "8"));
            }
        }
        
        string GetKodKrajuUEFromNIP(string nip)
        {
            // Sprawdzenie czy nip zawiera kod kraju na początku, jednocześnie odcina polskie numery NIP
            if (!string.IsNullOrEmpty(nip) && nip.Length >= 2 && Char.IsLetter(nip[0]) && Char.IsLetter(nip[1]))
            {
                return nip.Substring(0, 2);
            }
            return null;
        }
        
        private List<TransakcjaVAT> FiltrPozycji(List<TransakcjaVAT> pozycje, string kodSprzedazy)
        {
            // Codes are matched by exact, case-sensitive equality with TransakcjaPoleJPK.
            return pozycje.Where(_ => _.TransakcjaPoleJPK == kodSprzedazy).ToList();
        }

        decimal? Suma(List<TransakcjaVAT> pozycje)
        {
            // An empty list gives null, not zero, so a field with no matching items stays empty.
            // Items that sum to 0 still give 0.
            if (pozycje.Count == 0)
            {
                return null;
            }

            // Totals use the PLN net value of each item, whatever currency the header names.
            return pozycje.Sum(_ => _.WartoscNettoPLN);
        }
        
        decimal? SumaVAT(List<TransakcjaVAT> pozycje)
        {
            if (pozycje.Count == 0)
            {
                return null;
            }

            // Same null rule as Suma, but summing the PLN VAT amounts.
            return pozycje.Sum(_ => _.WartoscVatPLN);
        }

        private void WczytajPozycje(int id)
        {
            // Loads the stored record and restores kind and file name. The document object is then
            // rebuilt from the JSON in Dane for the stored version. A version other than "2" or
            // "3" leaves _jpk unchanged.
            SetCurrentDocument(DokumentJPK.WczytajDokument(id));
            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik = GetCurrentDocument().Dokument.Nazwa;

            WczytajDokument(GetCurrentDocument().Dokument);

            if (GetCurrentDocument().Dokument.Wersja == "2")
            {
                _jpk = JpkVat2Document.FromJson(GetCurrentDocument().Dokument.Dane);
            }
            else if (GetCurrentDocument().Dokument.Wersja == "3")
            {
                _jpk = JpkVat3Document.FromJson(GetCurrentDocument().Dokument.Dane);
            }
        }

        /// <summary>
        /// Header dates are read back from _jpk rather than from the record, so edits made in the
        /// controls are what gets saved. The JSON is written last, after the modification stamp.
        /// </summary>
        private void RejestrPozycji()
        {
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa = Plik;
            GetCurrentDocument().Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            GetCurrentDocument().Dokument.DMDate = DateTime.Now;
            // The header value is looked up by the key "DataWytworzeniaJPK" and converted with
            // DataGettingHelper.ToDateTime.
            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(_jpk.Naglowek["DataWytworzeniaJPK"].Value);
            GetCurrentDocument().Dokument.DataOd = DataGettingHelper.ToDateTime(_jpk.Naglowek["DataOd"].Value);
            GetCurrentDocument().Dokument.DataDo = DataGettingHelper.ToDateTime(_jpk.Naglowek["DataDo"].Value);
            GetCurrentDocument().Dokument.Dane = _jpk.ToJson();
        }

        private void ZapiszPozycjeOkna()
        {
            RegistryHelper.FormPositionSave(this, "FEdycjaJpkVat");
        }
        
        /// <summary>
        /// Metoda przelicza i wypełnia rejestry sprzedaży.
        /// </summary>
        /// <param name="model">Model przedstawiający JPK.</param>
        /// <param name="filter">Filtr na podstawie którego będą załadowane dane.</param>
        private void PrzeliczSprzedaz(JpkVat model, CFiltrDokumentowSprzedazy filter)
        {
            // Same register lookup as in PrzeliczZakup: year and month of DateFrom only, and an
            // early return with an empty sales list when there is no register.
            if (!RejestrSprzedazyVAT.IstniejeRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month))
            {
                return;
            }

            var rejestr = RejestrSprzedazyVAT.WczytajRejestr(filter.PodmiotID, filter.DateFrom.Year, filter.DateFrom.Month);
            rejestr.WczytajDokumenty();
            
            var lpWiersza = 1;

            foreach (var dokument in rejestr.Pozycje.Select(_ => (DokumentSprzedazyVAT) _.Dokument))
            {
                var wiersz = new SprzedazWiersz();
                model.Sprzedaz.Add(wiersz);
                
                wiersz.DalbenoID = $"{dokument.DokumentTyp}_{(dokument.DokumentGuid?.ToString("N").ToUpper())}";
                wiersz.LpSprzedazy = lpWiersza++;
                wiersz.DataWystawieniaDowoduSprzedazy = dokument.DataWystawienia;
                // The sale date is left null when it equals the issue date; otherwise it carries
                // the delivery date.
                wiersz.DataSprzedazy = dokument.DataWystawienia == dokument.DataDostawy ? null : (DateTime?) dokument.DataDostawy;
                wiersz.NumerDowoduSprzedazy = dokument.DokumentNumer;
                wiersz.Kontrahent.Adres = dokument.KontrahentAdres.Replace(Environment.NewLine, ", ").Replace($"{(char) 160}", " ");
                wiersz.Kontrahent.Nazwa = dokument.KontrahentNazwa;
                wiersz.Kontrahent.Nip = dokument.KontrahentNIP;
                wiersz.Kontrahent.KodKrajuUE = GetKodKrajuUEFromNIP(dokument.KontrahentNIP);

                // K_10 and K_12 both take the net total of "9.20". K_11 adds the "9.25" net to
                // K_12, so K_12 must be set first, and likewise K_14 before K_13. Example: a
                // "9.20" net of 100 and a "9.25" net of 50 give K_10 = 100, K_12 = 100 and K_11 =
                // 150.
                wiersz.K_10 = Suma(FiltrPozycji(dokument.Pozycje, "9.20"));
                wiersz.K_12 = Suma(FiltrPozycji(dokument.Pozycje, "9.20"));
                wiersz.K_11 = Dodaj(Suma(FiltrPozycji(dokument.Pozycje, "9.25")), wiersz.K_12);
                wiersz.K_14 = Suma(FiltrPozycji(dokument.Pozycje, "9.95"));
                wiersz.K_13 = Dodaj(Suma(FiltrPozycji(dokument.Pozycje, "9.5")), wiersz.K_14);

                var dostawy = FiltrPozycji(dokument.Pozycje, "WDT");
                wiersz.K_15 = Suma(dostawy);
                wiersz.K_16 = SumaVAT(dostawy);

                var zwrotyTow = FiltrPozycji(dokument.Pozycje, "EXP");
                wiersz.K_17 = Suma(zwrotyTow);
                wiersz.K_18 = SumaVAT(zwrotyTow);

                var zwrotyUslug = FiltrPozycji(dokument.Pozycje, "Ezegl");
                wiersz.K_19 = Suma(zwrotyUslug);
                wiersz.K_20 = SumaVAT(zwrotyUslug);

                // K_21 and K_22 both receive the same net total of "9.30". K_31 below gets only a
                // net total.
                wiersz.K_21 = Suma(FiltrPozycji(dokument.Pozycje, "9.30"));
                wiersz.K_22 = Suma(FiltrPozycji(dokument.Pozycje, "9.30"));
                
                var transportM = FiltrPozycji(dokument.Pozycje, "T");
                wiersz.K_23 = Suma(transportM);
                wiersz.K_24 = SumaVAT(transportM);

                var transportUE = FiltrPozycji(dokument.Pozycje, "TUE");
                wiersz.K_25 = Suma(transportUE);
                wiersz.K_26 = SumaVAT(transportUE);

                // "TUE" and "TUE2" are different codes because matching is by exact equality, so
                // items coded "TUE2" never reach K_25 or K_26.
                var transportUE2 = FiltrPozycji(dokument.Pozycje, "TUE2");
                wiersz.K_27 = Suma(transportUE2);
                wiersz.K_28 = SumaVAT(transportUE2);

                var transportPoza = FiltrPozycji(dokument.Pozycje, "TPoza");
                wiersz.K_29 = Suma(transportPoza);
                wiersz.K_30 = SumaVAT(transportPoza);
                
                wiersz.K_31 = Suma(FiltrPozycji(dokument.Pozycje, "9.15"));

                var nabywcaRolnik = FiltrPozycji(dokument.Pozycje, "Art119");
                wiersz.K_32 = Suma(nabywcaRolnik);
                wiersz.K_33 = SumaVAT(nabywcaRolnik);
                
                var marza = FiltrPozycji(dokument.Pozycje, "9.20Mar");
                wiersz.K_34 = Suma(marza);
                wiersz.K_35 = SumaVAT(marza);
            }
        }
        
        /// <summary>
        /// Metoda sumuje dwie kwoty, z których każda może być pusta.
        /// </summary>
        /// <param name="kwota">Pierwsza kwota.</param>
        /// <param name="kwotaDodawana">Druga kwota.</param>
        /// <returns>Suma kwot lub null, gdy obie są puste.</returns>
        decimal? Dodaj(decimal? kwota, decimal? kwotaDodawana)
        {
            // A null is treated as absent, not as zero. Example: (50, null) gives 50, (null, null)
            // gives null, and (50, 100) gives 150.
            if (!kwota.HasValue && !kwotaDodawana.HasValue)
            {
                return null;
            }

            if (!kwota.HasValue)
            {
                return kwotaDodawana;
            }

            if (!kwotaDodawana.HasValue)
            {
                return kwota;
            }
            
            return kwota.Value + kwotaDodawana.Value;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing managed resources and the
            // container exists, then lets the base form dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the size and minimum size, and subscribes FormClosing so that closing the window
        /// saves its position. Layout is suspended while these are applied.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(984, 601);
            MinimumSize = new Size(900, 640);
            Name = "FEdycjaJpkVat";
            StartPosition = FormStartPosition.CenterParent;
            Text = "JPK_VAT";
            FormClosing += FEdycjaJpkVat_FormClosing;
            ResumeLayout(false);
        }
    }
}
