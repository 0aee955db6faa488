/*
 * Builds the data models that print templates are filled from: a contractor address block, lists
 * of product barcode labels, and printable sales and purchase invoice corrections. Each public
 * method creates an empty model and fills it from the given objects, from database lookups done by
 * helpers of this partial class (BuildSubject, ContractorDescriptionById, JoinWithLabel,
 * GetFlagDescription) and from stored settings. The two correction builders share one flow: copy
 * the header fields from korekta.Dokument, take the sign of the change from the gross total, and
 * store every total as a magnitude. Labels, amounts in words and ZnakKorekty are then chosen from
 * that sign.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using Wydruki.Helpers;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {

        /// <summary>
        /// Fills the subject part by looking up podmiot.ID, with null as the second argument, so
        /// podmiot must not be null. The contractor part is described straight from the given
        /// kontrahent object.
        /// </summary>
        public static AdresKontrahenta CreateDataSource(IPodmiot podmiot, CKontrahent kontrahent)
        {
            AdresKontrahenta result = new AdresKontrahenta();
            result.Podmiot = BuildSubject(podmiot.ID, null);
            result.Kontrahent = BuildContractorDescription(kontrahent);
            return result;
        }

        /// <summary>
        /// One materials provider is fetched and shared by both label builders, so the per-item
        /// labels and the quantity labels are built from the same provider.
        /// </summary>
        public static ListaEtykiet CreateBarCodesSource(IEnumerable<IWierszPrzeliczalny> pozycje)
        {
            DatabaseLibraries.DatabaseObjectProvider.MaterialsDictionaryProvider materialsProvider = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            ListaEtykiet result = new ListaEtykiet();
            result.EtykietyTowarow = LabelBuilder.BuildLabels(pozycje, materialsProvider);
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(pozycje, materialsProvider);
            return result;
        }


        /// <summary>
        /// Builds the sales correction model. Besides the header fields, it fills the order,
        /// advance and previous-advance correction sections, the bank and split-payment fields,
        /// amounts in words in four languages, and the totals after correction.
        /// </summary>
        public static KorektaFakturySprzedazy CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy korekta)
        {
            var source = new KorektaFakturySprzedazy();
            // KSeF data is filled only on the sales path; the purchase builder below has no such
            // call.
            FillKSeFInfo(korekta.Dokument.IDPodmiotu, source, korekta.Dokument);


            // Stawki must be set here, before the totals after correction are computed at the end,
            // because those sums read source.Stawki.Pozycje.
            source.Stawki = new StawkiKorekty(korekta);

            // A fixed 2 and the CCommonSettings.MiejscPoPrzecinkuIlosc setting are passed as
            // precisions to both item builders; the purchase builder passes the same pair.
            source.PozycjeKorekty = CreateSalesCorrectionItems(korekta, 2, CCommonSettings.MiejscPoPrzecinkuIlosc);
            source.KorektaDoZamowienia = BuildOrderCorrectionDocument(korekta, 2, CCommonSettings.MiejscPoPrzecinkuIlosc);
            source.KorektaDoZaliczki = BuildAdvanceCorrectionDocument(korekta);
            source.KorektaDoPoprzednichZaliczek = BuildPreviousAdvancesCorrectionDocument(korekta);
            source.DanePodmiotu = BuildSubject(korekta.Dokument.IDPodmiotu, null);
            source.DaneKontrahenta = ContractorDescriptionById(korekta.Dokument.IDKontrahenta);
            source.TytulKorekty = korekta.Dokument.Tytul;
            source.NumerKorekty = korekta.Dokument.NrDokumentu;
            source.DokumentKorygowanyNumer = korekta.Dokument.OryginalNumer;
            source.DokumentKorygowanyData = korekta.Dokument.OryginalData;
            // Joins the corrected document's number, the text " z dnia " and its date.
            // ToShortDateString formats the date by the current culture, so the printed date
            // format follows the machine's settings.
            source.DokumentKorygowany = String.Format("{0} z dnia {1}", source.DokumentKorygowanyNumer, source.DokumentKorygowanyData.ToShortDateString());
            source.DokumentWystawil = korekta.Dokument.DokumentWystawil;
            source.DokumentOdebral = korekta.Dokument.DokumentOdebral;
            source.SprzedawcaNazwa = korekta.Dokument.SprzedawcaNazwa;
            source.SprzedawcaAdres = korekta.Dokument.SprzedawcaAdres;
            // The NIP-labelled and bare variants come from the same value; only the second
            // argument of JoinWithLabel differs. The recipient's NIP below is copied as it is,
            // without either variant.
            source.SprzedawcaNip = JoinWithLabel(korekta.Dokument.SprzedawcaNIP, "NIP");
            source.SprzedawcaNipCyfry = JoinWithLabel(korekta.Dokument.SprzedawcaNIP, null);
            source.NabywcaNazwa = korekta.Dokument.NabywcaNazwa;
            source.NabywcaAdres = korekta.Dokument.NabywcaAdres;
            source.NabywcaNip = JoinWithLabel(korekta.Dokument.NabywcaNIP, "NIP");
            source.NabywcaNipCyfry = JoinWithLabel(korekta.Dokument.NabywcaNIP, null);
            source.OdbiorcaNazwa = korekta.Dokument.OdbiorcaNazwa;
            source.OdbiorcaAdres = korekta.Dokument.OdbiorcaAdres;
            source.OdbiorcaNip = korekta.Dokument.OdbiorcaNIP;
            source.SplitPayment = korekta.Dokument.SplitPayment;
            source.JpkKodyGTU = korekta.Dokument.JpkKodyGTU;
            source.JpkKodyProcedur = korekta.Dokument.JpkKodyProcedur;
            source.RachunekNazwaBanku = korekta.Dokument.RachunekNazwaBanku;
            source.RachunekNumerKonta = korekta.Dokument.RachunekNumerKonta;
            source.RachunekNumerKontaVAT = korekta.Dokument.RachunekNumerKontaVAT;
            source.RachunekSWIFT = korekta.Dokument.RachunekSWIFT;
            source.MiejsceWystawienia = korekta.Dokument.MiejsceWystawienia;
            source.DataWystawienia = korekta.Dokument.DataWystawienia;
            source.DataSprzedazy = korekta.Dokument.DataSprzedazy;
            // The duplicate date is the day the model is built, not a date stored on the document.
            source.DataDuplikatu = DateTime.Today;
            source.TerminZaplaty = korekta.Dokument.DataTerminZaplaty;
            source.FormaPlatnosci = korekta.Dokument.SposobZaplaty;
            source.NumerKonta = korekta.Dokument.NumerKonta;
            // TimeSpan.Days counts whole days and drops any part day. An issue date at day 1 and a
            // due date at day 15 give 14. A due date before the issue date gives a negative count.
            source.DniPlatnosci = (source.TerminZaplaty - source.DataWystawienia).Days;
            decimal sumaRabatu = 0;
            // All three copy-type flags are cleared here, so none of them comes from the document.
            source.OpcjaDuplikat = false;
            source.OpcjaOryginal = false;
            source.OpcjaKopia = false;
            source.OpcjaDodatniRabat = Zaokraglanie.DecimalRound(sumaRabatu, 2) > 0;
            source.OznaczenieFaktury = korekta.Dokument.Oznaczenie;
            source.WalutaKursOryginal = korekta.Dokument.WalutaInfoOryginal;
            source.WalutaKursKorekta = korekta.Dokument.WalutaInfoKorekta;
            source.WalutaOryginal = korekta.Dokument.WalutaSymbolOryginal;
            source.WalutaKorekta = korekta.Dokument.WalutaSymbolKorekta;
            // The original rate is shown only when it has text and differs from the correction's
            // rate. For example, "4,30" on both makes WidocznyKursOryginal false while
            // WidocznyKursKorekta stays true.
            source.WidocznyKursOryginal = !String.IsNullOrEmpty(source.WalutaKursOryginal) && source.WalutaKursOryginal != source.WalutaKursKorekta;
            source.WidocznyKursKorekta = !String.IsNullOrEmpty(source.WalutaKursKorekta);
            source.Uwagi = korekta.Dokument.Informacje;
            // Both RTF settings are keyed by the subject's id. For subject 7 the footer key is
            // "Faktura_opis-stopki_7", so each subject has its own remarks line and footer.
            source.UwagiRTF = UstawieniaHelper.GetLargeStringValue(String.Format("Faktura_pierwszy-wiersz-uwag_{0}", korekta.Dokument.IDPodmiotu));
            source.StopkaRTF = UstawieniaHelper.GetLargeStringValue(String.Format("Faktura_opis-stopki_{0}", korekta.Dokument.IDPodmiotu));
            decimal razemNetto = korekta.Stawki.SumaNetto;
            decimal razemBrutto = korekta.Stawki.SumaBrutto;
            // The sign is taken from the unrounded gross sum, and zero counts as positive. For
            // example, a gross of -123.455 gives znak = -1. Rounding away from zero turns it into
            // -123.46, and Math.Abs stores 123.46.
            int znak = (razemBrutto < 0) ? -1 : 1;
            razemNetto = Math.Abs(Math.Round(razemNetto, 2, MidpointRounding.AwayFromZero));
            razemBrutto = Math.Abs(Math.Round(razemBrutto, 2, MidpointRounding.AwayFromZero));
            source.RazemNetto = razemNetto;
            source.RazemBrutto = razemBrutto;
            // The PLN totals become absolute values but are not rounded here, unlike the currency
            // totals above.
            source.RazemNettoPLN = Math.Abs(korekta.Stawki.SumaNettoPLN);
            source.RazemBruttoPLN = Math.Abs(korekta.Stawki.SumaBruttoPLN);
            // The label text is picked by the sign and ends with the correction currency symbol.
            source.RazemEtykieta = (znak > 0) ? "Suma powiÍkszajπca" + " (netto w " + source.WalutaKorekta + ")" : "Suma zmniejszajπca" + " (netto w " + source.WalutaKorekta + ")";
            // Each amount in words is built from the absolute rounded gross plus the correction
            // currency symbol. The language variants differ only in the Liczby method used.
            string razemSlownie = String.Format("slownie {0} {1}", (razemBrutto >= 0) ? Liczby.Slownie(razemBrutto) : Liczby.Slownie(-razemBrutto), source.WalutaKorekta);
            string razemSlownieEN = String.Format("slownie {0} {1}", (razemBrutto >= 0) ? Liczby.SlownieEN(razemBrutto) : Liczby.SlownieEN(-razemBrutto), source.WalutaKorekta);
            string razemSlownieDE = String.Format("slownie {0} {1}", (razemBrutto >= 0) ? Liczby.SlownieDE(razemBrutto) : Liczby.SlownieDE(-razemBrutto), source.WalutaKorekta);
            string razemSlownieFR = String.Format("slownie {0} {1}", (razemBrutto >= 0) ? Liczby.SlownieFR(razemBrutto) : Liczby.SlownieFR(-razemBrutto), source.WalutaKorekta);
            // A positive or zero sign and a negative sign set matching pairs of label and prefixed
            // wording. The English prefix also depends on the sign, while German and French get no
            // prefix. ZnakKorekty keeps the sign as ±1, because every printed total is a
            // magnitude.
            if (znak > 0)
            {
                source.DoZaplatyEtykieta = "bπdü wp≥acono";
                source.RazemSlownie = "powiÍkszajπca miieby: " + razemSlownie;
                source.RazemSlownieEN = "in words: " + razemSlownieEN;
                source.RazemSlownieDE = razemSlownieDE;
                source.RazemSlownieFR = razemSlownieFR;


                source.ZnakKorekty = 1;
            }
            else
            {
                source.DoZaplatyEtykieta = "do zwrotu";
                source.RazemSlownie = "zmniejszajπca mieby: " + razemSlownie;
                source.RazemSlownieEN = "in words to be returned: " + razemSlownieEN;
                source.RazemSlownieDE = razemSlownieDE;
                source.RazemSlownieFR = razemSlownieFR;

                source.ZnakKorekty = -1;
            }
            // The PLN words use the absolute, unrounded PLN gross with a fixed currency suffix,
            // whatever the correction currency is.
            source.RazemSlownieWPLN_PL = Liczby.Slownie(source.RazemBruttoPLN) + " zÔ";
            source.RazemSlownieWPLN_EN = Liczby.SlownieEN(source.RazemBruttoPLN) + " zÔ";
            source.RazemSlownieWPLN_DE = Liczby.SlownieDE(source.RazemBruttoPLN) + " zÔ";
            source.RazemSlownieWPLN_FR = Liczby.SlownieFR(source.RazemBruttoPLN) + " zÔ";
            // These sums add up the Korekta part of each rate row and keep their signs, unlike the
            // Razem totals above. An empty Pozycje gives zeros.
            source.WartosciPoKorekcie = new SumyPoKorekcie();
            source.WartosciPoKorekcie.PoKorekcieNetto = source.Stawki.Pozycje.Sum(x => x.Korekta.KwotaNetto);
            source.WartosciPoKorekcie.PoKorekcieNettoPLN = source.Stawki.Pozycje.Sum(x => x.Korekta.KwotaNettoPLN);
            source.WartosciPoKorekcie.PoKorekcieBrutto = source.Stawki.Pozycje.Sum(x => x.Korekta.KwotaBrutto);
            source.WartosciPoKorekcie.PoKorekcieBruttoPLN = source.Stawki.Pozycje.Sum(x => x.Korekta.KwotaBruttoPLN);
            source.WartosciPoKorekcie.PoKorekciePodatek = source.Stawki.Pozycje.Sum(x => x.Korekta.KwotaVAT);
            source.WartosciPoKorekcie.PoKorekciePodatekPLN = source.Stawki.Pozycje.Sum(x => x.Korekta.KwotaVATPLN);

            // The flag description is looked up from the document's flag id last, after all other
            // fields are set.
            source.Flaga = GetFlagDescription(korekta.Dokument.IDFlagi);
            return source;
        }

        /// <summary>
        /// Builds the purchase correction model with the same header and totals flow as the sales
        /// builder. It leaves out KSeF data, the order and advance sections, split payment, the
        /// bank account fields, Oznaczenie, the foreign-language wordings of the currency total and
        /// the totals after correction.
        /// </summary>
        public static KorektaFakturyZakupu CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaZakupu korekta)
        {
            var source = new KorektaFakturyZakupu();

            source.Stawki = new StawkiKorekty(korekta);

            // Item rows use the same precision pair as the sales items.
            source.PozycjeKorekty = CreatePurchaseCorrectionItems(korekta, 2, CCommonSettings.MiejscPoPrzecinkuIlosc);
            source.DanePodmiotu = BuildSubject(korekta.Dokument.IDPodmiotu, null);
            source.DaneKontrahenta = ContractorDescriptionById(korekta.Dokument.IDKontrahenta);
            source.TytulKorekty = korekta.Dokument.Tytul;
            source.NumerKorekty = korekta.Dokument.NrDokumentu;
            source.DokumentKorygowanyNumer = korekta.Dokument.OryginalNumer;
            source.DokumentKorygowanyData = korekta.Dokument.OryginalData;
            source.DokumentKorygowany = String.Format("{0} z dnia {1}", source.DokumentKorygowanyNumer, source.DokumentKorygowanyData.ToShortDateString());
            source.DokumentWystawil = korekta.Dokument.DokumentWystawil;
            source.DokumentOdebral = korekta.Dokument.DokumentOdebral;
            source.SprzedawcaNazwa = korekta.Dokument.SprzedawcaNazwa;
            source.SprzedawcaAdres = korekta.Dokument.SprzedawcaAdres;
            source.SprzedawcaNip = JoinWithLabel(korekta.Dokument.SprzedawcaNIP, "NIP");
            source.SprzedawcaNipCyfry = JoinWithLabel(korekta.Dokument.SprzedawcaNIP, null);
            source.NabywcaNazwa = korekta.Dokument.NabywcaNazwa;
            source.NabywcaAdres = korekta.Dokument.NabywcaAdres;
            source.NabywcaNip = JoinWithLabel(korekta.Dokument.NabywcaNIP, "NIP");
            source.NabywcaNipCyfry = JoinWithLabel(korekta.Dokument.NabywcaNIP, null);
            source.OdbiorcaNazwa = korekta.Dokument.OdbiorcaNazwa;
            source.OdbiorcaAdres = korekta.Dokument.OdbiorcaAdres;
            source.OdbiorcaNip = korekta.Dokument.OdbiorcaNIP;
            source.MiejsceWystawienia = korekta.Dokument.MiejsceWystawienia;
            source.DataWystawienia = korekta.Dokument.DataWystawienia;
            source.DataSprzedazy = korekta.Dokument.DataSprzedazy;
            source.DataDuplikatu = DateTime.Today;
            source.TerminZaplaty = korekta.Dokument.DataTerminZaplaty;
            source.FormaPlatnosci = korekta.Dokument.SposobZaplaty;
            source.NumerKonta = korekta.Dokument.NumerKonta;
            source.JpkKodyGTU = korekta.Dokument.JpkKodyGTU;
            source.JpkKodyProcedur = korekta.Dokument.JpkKodyProcedur;
            // Whole days between the due date and the issue date, truncated the same way as in the
            // sales builder.
            source.DniPlatnosci = (source.TerminZaplaty - source.DataWystawienia).Days;
            decimal sumaRabatu = 0;
            source.OpcjaDuplikat = false;
            source.OpcjaOryginal = false;
            source.OpcjaKopia = false;
            source.OpcjaDodatniRabat = Zaokraglanie.DecimalRound(sumaRabatu, 2) > 0;
            source.WalutaKursOryginal = korekta.Dokument.WalutaInfoOryginal;
            source.WalutaKursKorekta = korekta.Dokument.WalutaInfoKorekta;
            source.WalutaOryginal = korekta.Dokument.WalutaSymbolOryginal;
            source.WalutaKorekta = korekta.Dokument.WalutaSymbolKorekta;
            // Same visibility rule for the exchange rates as in the sales builder.
            source.WidocznyKursOryginal = !String.IsNullOrEmpty(source.WalutaKursOryginal) && source.WalutaKursOryginal != source.WalutaKursKorekta;
            source.WidocznyKursKorekta = !String.IsNullOrEmpty(source.WalutaKursKorekta);
            source.Uwagi = korekta.Dokument.Informacje;
            source.UwagiRTF = UstawieniaHelper.GetLargeStringValue(String.Format("Faktura_pierwszy-wiersz-uwag_{0}", korekta.Dokument.IDPodmiotu));
            source.StopkaRTF = UstawieniaHelper.GetLargeStringValue(String.Format("Faktura_opis-stopki_{0}", korekta.Dokument.IDPodmiotu));
            decimal razemNetto = korekta.Stawki.SumaNetto;
            decimal razemBrutto = korekta.Stawki.SumaBrutto;
            // The sign comes from the unrounded gross and zero counts as positive. Both totals are
            // then rounded away from zero to 2 places and stored as magnitudes.
            int znak = (razemBrutto < 0) ? -1 : 1;
            razemNetto = Math.Abs(Math.Round(razemNetto, 2, MidpointRounding.AwayFromZero));
            razemBrutto = Math.Abs(Math.Round(razemBrutto, 2, MidpointRounding.AwayFromZero));
            source.RazemNetto = razemNetto;
            source.RazemBrutto = razemBrutto;
            source.RazemNettoPLN = Math.Abs(korekta.Stawki.SumaNettoPLN);
            source.RazemBruttoPLN = Math.Abs(korekta.Stawki.SumaBruttoPLN);
            source.RazemEtykieta = (znak > 0) ? "Suma powiÍkszajπca" + " (netto w " + source.WalutaKorekta + ")" : "Suma zmniejszajπca" + " (netto w " + source.WalutaKorekta + ")";
            // Only the Polish wording of the currency total is produced here, built from the
            // absolute rounded gross.
            string razemSlownie = String.Format("slownie {0} {1}", (razemBrutto >= 0) ? Liczby.Slownie(razemBrutto) : Liczby.Slownie(-razemBrutto), source.WalutaKorekta);
            // The sign picks the payment label, the wording prefix and ZnakKorekty, which keeps
            // the direction that the stored magnitudes no longer show.
            if (znak > 0)
            {
                source.DoZaplatyEtykieta = "bπdü wp≥acono";
                source.RazemSlownie = "powiÍkszajπca miieby: " + razemSlownie;

                source.ZnakKorekty = 1;
            }
            else
            {
                source.DoZaplatyEtykieta = "do zwrotu";
                source.RazemSlownie = "zmniejszajπca mieby: " + razemSlownie;
                source.ZnakKorekty = -1;
            }
            // The PLN amount in words is still filled in all four languages from the absolute,
            // unrounded PLN gross.
            source.RazemSlownieWPLN_PL = Liczby.Slownie(source.RazemBruttoPLN) + " zÔ";
            source.RazemSlownieWPLN_EN = Liczby.SlownieEN(source.RazemBruttoPLN) + " zÔ";
            source.RazemSlownieWPLN_DE = Liczby.SlownieDE(source.RazemBruttoPLN) + " zÔ";
            source.RazemSlownieWPLN_FR = Liczby.SlownieFR(source.RazemBruttoPLN) + " zÔ";
            source.Flaga = GetFlagDescription(korekta.Dokument.IDFlagi);
            return source;
        }

    }


}
