/*
 * Holds the values for one printed document as plain settable properties, with a single computed
 * property, OznaczenieOryginalKopiaDuplikat, that picks a marker string from the Opcja flags. The
 * class attribute points to a separate provider type for calculated fields. Most amounts arrive as
 * preformatted strings, while the paid and due values also have decimal forms. Related values such
 * as totals in words, PLN variants and digit-only NIP copies are separate properties that this
 * class never derives from one another.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute names FakturaProformaCalculatedFieldsProvider as the provider type for
    /// calculated fields; apart from the marker getter, the class itself computes nothing.
    /// </summary>
    [CalculatedFieldsProviderAttribute(typeof(FakturaProformaCalculatedFieldsProvider))]
    public class FakturaProforma : BaseDataModel, IOznaczeniaJPK, ISplitPayment, IDokumentKontoNowe, IKwotySlownie, IOryginalKopiaDuplikat, IPlatnoscRatalna, IZrodloEtykiet
    {
        /// <summary>
        /// The checks run in priority order and return the first match. For example,
        /// OpcjaDuplikat=true with OpcjaOryginal=true still returns the duplicate string. The
        /// combined Oryginal-and-Kopia test must come before the single tests, or the case where
        /// both are true would return only the Oryginal string. With no flag set, the result is an
        /// empty string, not null.
        /// </summary>
        public string OznaczenieOryginalKopiaDuplikat
        {
            get
            {
                if (OpcjaDuplikat)
                {
                    return global::ResourceStrings.a(1740385740);
                }

                if (OpcjaOryginal && OpcjaKopia)
                {
                    return global::ResourceStrings.a(1740385755);
                }

                if (OpcjaOryginal)
                {
                    return global::ResourceStrings.a(1740385778);
                }

                if (OpcjaKopia)
                {
                    return global::ResourceStrings.a(1740385561);
                }

                return string.Empty;
            }
        }

        public OpisKontrahenta DaneKontrahenta { get; set; }

        public Podmiot DanePodmiotu { get; set; }

        /// <summary>
        /// The marker getter reads only the flags, so it never looks at this date.
        /// </summary>
        public DateTime DataDuplikatu { get; set; }

        public DateTime DataSprzedazy { get; set; }

        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Amount strings such as DoZaplaty and the Razem totals are stored as given, so any
        /// formatting must happen before they are assigned here.
        /// </summary>
        public string DoZaplaty { get; set; }

        public string EtykietaDatySprzedazy { get; set; }

        public string FaktureOdebral { get; set; }

        public string FaktureWystawil { get; set; }

        public string FormaPlatnosci { get; set; }

        public string Informacje { get; set; }

        public string KodQR { get; set; }

        public string KodQRPLN { get; set; }

        public bool KursWalutyWidoczny { get; set; }

        public string MiejsceWystawienia { get; set; }

        public string NabywcaAdres { get; set; }

        public string NabywcaNazwa { get; set; }

        public string NabywcaNip { get; set; }

        public string OdbiorcaAdres { get; set; }

        public string OdbiorcaNazwa { get; set; }

        public string OdbiorcaNip { get; set; }

        /// <summary>
        /// The digit-only NIP variants are independent of the full NIP strings, so changing
        /// NabywcaNip or OdbiorcaNip does not update them.
        /// </summary>
        public string OdbiorcaNipCyfry { get; set; }

        public string NumerFaktury { get; set; }

        public string NumerKonta { get; set; }

        public bool OpcjaDodatniRabat { get; set; }

        public bool OpcjaDuplikat { get; set; }

        public bool OpcjaKopia { get; set; }

        public bool OpcjaOryginal { get; set; }

        public bool OpcjaPrzeliczNaPLN { get; set; }

        public string OznaczenieFaktury { get; set; }

        public string PlatnoscLink { get; set; }

        public PozycjeFaktury PozycjeFaktury { get; set; }

        public string RazemBrutto { get; set; }

        public string RazemBruttoPLN { get; set; }

        public string RazemEtykieta { get; set; }

        public string RazemNetto { get; set; }

        public string RazemNettoPLN { get; set; }

        /// <summary>
        /// The amounts in words come in four parallel sets suffixed PL, EN, DE and FR, each with a
        /// WPLN twin. All of them are filled separately, and none is derived from the numeric
        /// totals in this class.
        /// </summary>
        public string RazemSlownie { get; set; }

        public string RazemSlownieEN { get; set; }

        public string RazemSlownieDE { get; set; }

        public string RazemSlownieFR { get; set; }

        public string RazemSlownieWPLN_PL { get; set; }

        public string RazemSlownieWPLN_EN { get; set; }

        public string RazemSlownieWPLN_DE { get; set; }

        public string RazemSlownieWPLN_FR { get; set; }

        public string SlownieWartoscDoZaplaty_PL { get; set; }

        public string SlownieWartoscDoZaplaty_EN { get; set; }

        public string SlownieWartoscDoZaplaty_DE { get; set; }

        public string SlownieWartoscDoZaplaty_FR { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_PL { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_EN { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_DE { get; set; }

        public string SlownieWartoscDoZaplatyWPLN_FR { get; set; }

        public string SlownieNettoPL { get; set; }

        public string SlownieNettoEN { get; set; }

        public string SlownieNettoDE { get; set; }

        public string SlownieNettoFR { get; set; }

        public string SlownieNettoWPLN_PL { get; set; }

        public string SlownieNettoWPLN_EN { get; set; }

        public string SlownieNettoWPLN_DE { get; set; }

        public string SlownieNettoWPLN_FR { get; set; }

        public string SlowniePodatekPL { get; set; }

        public string SlowniePodatekEN { get; set; }

        public string SlowniePodatekDE { get; set; }

        public string SlowniePodatekFR { get; set; }

        public string SlowniePodatekWPLN_PL { get; set; }

        public string SlowniePodatekWPLN_EN { get; set; }

        public string SlowniePodatekWPLN_DE { get; set; }

        public string SlowniePodatekWPLN_FR { get; set; }

        public string SprzedawcaAdres { get; set; }

        public string SprzedawcaNazwa { get; set; }

        public string SprzedawcaNip { get; set; }

        public Stawki Stawki { get; set; }

        public StawkiFaktury StawkiFaktury { get; set; }

        public string StopkaRTF { get; set; }

        /// <summary>
        /// TerminZaplaty and DniPlatnosci are kept separately, and neither is calculated from
        /// DataWystawienia here.
        /// </summary>
        public DateTime TerminZaplaty { get; set; }

        public string TytulFaktury { get; set; }

        /// <summary>
        /// The Usun flags are plain booleans, and no code in this class reads them.
        /// </summary>
        public bool UsunDateDostawy { get; set; }

        public bool UsunDateZaplaty { get; set; }

        public bool UsunFormeZaplaty { get; set; }

        public bool UsunKodQR { get; set; }

        public bool UsunPodpisy { get; set; }

        public bool UsunStawkiVAT { get; set; }

        public string UwagiRTF { get; set; }

        public string Waluta { get; set; }

        public string WalutaKurs { get; set; }

        public string WartoscRabatuNetto { get; set; }

        public string WartoscRabatuBrutto { get; set; }

        public string Zaplacono { get; set; }

        public string SprzedawcaNipCyfry { get; set; }

        public string NabywcaNipCyfry { get; set; }

        public int DniPlatnosci { get; set; }

        /// <summary>
        /// SplitPayment is a standalone flag; RachunekNumerKontaVAT is a separate account string
        /// that is set independently of it.
        /// </summary>
        public bool SplitPayment { get; set; }

        public string RachunekNazwaBanku { get; set; }

        public string RachunekNumerKonta { get; set; }

        public string RachunekNumerKontaVAT { get; set; }

        public string RachunekSWIFT { get; set; }

        /// <summary>
        /// These decimals sit alongside the string amounts without being synchronised with them, so
        /// a change to one is not reflected in the other.
        /// </summary>
        public decimal WartoscZaplacona { get; set; }

        public decimal WartoscZaplaconaPLN { get; set; }

        public decimal WartoscDoZaplaty { get; set; }

        public decimal WartoscDoZaplatyPLN { get; set; }

        public string JpkKodyGTU { get; set; }

        public string JpkKodyProcedur { get; set; }

        public string ZaplacNaRatyLink { get; set; }

        /// <summary>
        /// Both label lists start as null because the auto-properties have no initialiser, so
        /// readers must handle null as well as an empty list.
        /// </summary>
        public List<OpisEtykiety> EtykietyTowarow { get; set; }

        public OpisFlagi Flaga { get; set; }

        /// <summary>
        /// This list has the same null default as EtykietyTowarow, and its elements are of type
        /// OpisEtykietyIlosciowo rather than OpisEtykiety.
        /// </summary>
        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get; set; }
    }
}
