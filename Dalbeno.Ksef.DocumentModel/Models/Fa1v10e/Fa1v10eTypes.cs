using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;

using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    // Types of the FA(1) schema that the FA(1) classes use and no file of the first commit holds.
    // Enums that FA(1) shares with FA(2) are taken from Fa2v10e.

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TNaglowekWariantFormularza
    {
        [XmlEnum("1")]
        Item1 = 1,
    }

    [Serializable]
    [Description("Procedura dla wiersza faktury")]
    [XmlType("TProceduraFa", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TProceduraFa
    {
        [Description("Sprzedaż wysyłkowa z terytorium kraju (procedura szczególna, dział XII rozdział 6a ustawy)")]
        WSTO_EE = 1,
        [Description("Dostawa towarów przez interfejs elektroniczny (art. 7a ustawy, procedura szczególna)")]
        IED,
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaAdnotacje", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [Description("Inne adnotacje na fakturze")]
    public class FakturaFaAdnotacje
    {
        [XmlElement("P_16", Order = 0)] [Description("Metoda kasowa")]
        public TWybor1_2 P_16 { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_17", Order = 1)] [Description("Samofakturowanie")]
        public TWybor1_2 P_17 { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_18", Order = 2)] [Description("Odwrotne obciążenie")]
        public TWybor1_2 P_18 { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_18A", Order = 3)] [Description("Mechanizm podzielonej płatności")]
        public TWybor1_2 P_18A { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_19", Order = 4)] [Description("Dostawa towarów lub świadczenie usług zwolnionych od podatku")]
        public TWybor1_2 P_19 { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_19A", Order = 5)] [Description("Przepis ustawy albo aktu wydanego na jej podstawie, na podstawie którego podatnik stosuje zwolnienie")]
        public string P_19A { get; set; }
        [XmlElement("P_19B", Order = 6)] [Description("Przepis dyrektywy 2006/112/WE, który zwalnia od podatku")]
        public string P_19B { get; set; }
        [XmlElement("P_19C", Order = 7)] [Description("Inna podstawa prawna zwolnienia")]
        public string P_19C { get; set; }
        [XmlElement("P_22", Order = 8)] [Description("Wewnątrzwspólnotowa dostawa nowych środków transportu")]
        public TWybor1_2 P_22 { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_42_5", Order = 9)] [Description("Obowiązek wystawienia dokumentu VAT-22")]
        public TWybor1_2? P_42_5 { get; set; }
        [XmlElement("P_22A", Order = 10, DataType = "date")] [Description("Data dopuszczenia nowego środka transportu do użytku")]
        public DateTime? P_22A { get; set; }
        [XmlElement("P_22BMK", Order = 11)] public string P_22BMK { get; set; }
        [XmlElement("P_22BMD", Order = 12)] public string P_22BMD { get; set; }
        [XmlElement("P_22BK", Order = 13)] public string P_22BK { get; set; }
        [XmlElement("P_22BNR", Order = 14)] public string P_22BNR { get; set; }
        [XmlElement("P_22BRP", Order = 15)] public string P_22BRP { get; set; }
        [XmlElement("P_22B", Order = 16)] public string P_22B { get; set; }
        [XmlElement("P_22B1", Order = 17)] public string P_22B1 { get; set; }
        [XmlElement("P_22B2", Order = 18)] public string P_22B2 { get; set; }
        [XmlElement("P_22B3", Order = 19)] public string P_22B3 { get; set; }
        [XmlElement("P_22B4", Order = 20)] public string P_22B4 { get; set; }
        [XmlElement("P_22BT", Order = 21)] public string P_22BT { get; set; }
        [XmlElement("P_22C", Order = 22)] public string P_22C { get; set; }
        [XmlElement("P_22C1", Order = 23)] public string P_22C1 { get; set; }
        [XmlElement("P_22D", Order = 24)] public string P_22D { get; set; }
        [XmlElement("P_22D1", Order = 25)] public string P_22D1 { get; set; }
        [XmlElement("P_23", Order = 26)] [Description("Procedura uproszczona - wewnątrzwspólnotowa transakcja trójstronna")]
        public TWybor1_2 P_23 { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_PMarzy", Order = 27)]
        public TWybor1_2 P_PMarzy { get; set; } = TWybor1_2.Item2;
        [XmlElement("P_PMarzy_2", Order = 28)] public TWybor1? P_PMarzy_2 { get; set; }
        [XmlElement("P_PMarzy_3_1", Order = 29)] public TWybor1? P_PMarzy_3_1 { get; set; }
        [XmlElement("P_PMarzy_3_2", Order = 30)] public TWybor1? P_PMarzy_3_2 { get; set; }
        [XmlElement("P_PMarzy_3_3", Order = 31)] public TWybor1? P_PMarzy_3_3 { get; set; }

        public bool ShouldSerializeP_42_5() => P_42_5.HasValue;
        public bool ShouldSerializeP_22A() => P_22A.HasValue;
        public bool ShouldSerializeP_PMarzy_2() => P_PMarzy_2.HasValue;
        public bool ShouldSerializeP_PMarzy_3_1() => P_PMarzy_3_1.HasValue;
        public bool ShouldSerializeP_PMarzy_3_2() => P_PMarzy_3_2.HasValue;
        public bool ShouldSerializeP_PMarzy_3_3() => P_PMarzy_3_3.HasValue;

        /// <summary>
        /// The margin procedure shown in place of the P_PMarzy flags, which it sets.
        /// </summary>
        [XmlIgnore]
        [DisplayName("Procedura marży")]
        public ProceduraMarzy ProceduraMarzy
        {
            get
            {
                if (P_PMarzy != TWybor1_2.Item1) return ProceduraMarzy.Brak;
                if (P_PMarzy_2.HasValue) return ProceduraMarzy.DlaBiurPodrozy;
                if (P_PMarzy_3_1.HasValue) return ProceduraMarzy.TowaryUzywane;
                if (P_PMarzy_3_2.HasValue) return ProceduraMarzy.DzielaSztuki;
                if (P_PMarzy_3_3.HasValue) return ProceduraMarzy.Antyki;
                return ProceduraMarzy.Brak;
            }
            set
            {
                P_PMarzy = value == ProceduraMarzy.Brak ? TWybor1_2.Item2 : TWybor1_2.Item1;
                P_PMarzy_2 = value == ProceduraMarzy.DlaBiurPodrozy ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzy_3_1 = value == ProceduraMarzy.TowaryUzywane ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzy_3_2 = value == ProceduraMarzy.DzielaSztuki ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzy_3_3 = value == ProceduraMarzy.Antyki ? TWybor1.Item1 : (TWybor1?)null;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaZamowienieZamowienieWiersz", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [Description("Szczegółowe pozycje zamówienia lub umowy")]
    public class FakturaFaZamowienieZamowienieWiersz
    {
        [XmlElement("NrWierszaZam", Order = 0)] public string NrWierszaZam { get; set; }
        [XmlElement("UU_IDZ", Order = 1)] public string UU_IDZ { get; set; }
        [XmlElement("P_7Z", Order = 2)] public string P_7Z { get; set; }
        [XmlElement("IndeksZ", Order = 3)] public string IndeksZ { get; set; }
        [XmlElement("GTINZ", Order = 4)] public string GTINZ { get; set; }
        [XmlElement("PKWiUZ", Order = 5)] public string PKWiUZ { get; set; }
        [XmlElement("CNZ", Order = 6)] public string CNZ { get; set; }
        [XmlElement("PKOBZ", Order = 7)] public string PKOBZ { get; set; }
        [XmlElement("P_8AZ", Order = 8)] public string P_8AZ { get; set; }
        [XmlElement("P_8BZ", Order = 9)] public decimal? P_8BZ { get; set; }
        [XmlElement("P_9AZ", Order = 10)] public decimal? P_9AZ { get; set; }
        [XmlElement("P_11NettoZ", Order = 11)] public decimal? P_11NettoZ { get; set; }
        [XmlElement("P_11VatZ", Order = 12)] public decimal? P_11VatZ { get; set; }
        [XmlElement("P_12Z", Order = 13)] public TStawkaPodatku? P_12Z { get; set; }
        [XmlElement("GTUZ", Order = 14)] public TGTU? GTUZ { get; set; }
        [XmlElement("ProceduraZ", Order = 15)] public TOznaczenieProcedury? ProceduraZ { get; set; }
        [XmlElement("KwotaAkcyzyZ", Order = 16)] public decimal? KwotaAkcyzyZ { get; set; }
        [XmlElement("StanPrzedZ", Order = 17)] public TWybor1? StanPrzedZ { get; set; }

        public bool ShouldSerializeP_8BZ() => P_8BZ.HasValue;
        public bool ShouldSerializeP_9AZ() => P_9AZ.HasValue;
        public bool ShouldSerializeP_11NettoZ() => P_11NettoZ.HasValue;
        public bool ShouldSerializeP_11VatZ() => P_11VatZ.HasValue;
        public bool ShouldSerializeP_12Z() => P_12Z.HasValue;
        public bool ShouldSerializeGTUZ() => GTUZ.HasValue;
        public bool ShouldSerializeProceduraZ() => ProceduraZ.HasValue;
        public bool ShouldSerializeKwotaAkcyzyZ() => KwotaAkcyzyZ.HasValue;
        public bool ShouldSerializeStanPrzedZ() => StanPrzedZ.HasValue;
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaStopka", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [Description("Pozostałe dane na fakturze")]
    public class FakturaStopka
    {
        [XmlElement("Informacje", Order = 0)] public Collection<FakturaStopkaInformacje> Informacje { get; } = new Collection<FakturaStopkaInformacje>();
        [XmlElement("Rejestry", Order = 1)] public Collection<FakturaStopkaRejestry> Rejestry { get; } = new Collection<FakturaStopkaRejestry>();
    }

    [Serializable]
    [XmlType("FakturaStopkaInformacje", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaStopkaInformacje
    {
        [XmlElement("StopkaFaktury", Order = 0)] [Description("Stopka faktury")]
        public string StopkaFaktury { get; set; }
    }

    [Serializable]
    [XmlType("FakturaStopkaRejestry", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaStopkaRejestry
    {
        [XmlElement("KRS", Order = 0)] public string KRS { get; set; }
        [XmlElement("REGON", Order = 1)] public string REGON { get; set; }
        [XmlElement("BDO", Order = 2)] public string BDO { get; set; }
    }
}
