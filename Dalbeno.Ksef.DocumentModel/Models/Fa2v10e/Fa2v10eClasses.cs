using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    // Anonymous complex types of the FA(2) schema that FakturaFa and FakturaFaAdnotacje use and no
    // file of the first commit holds. Optional elements are written only when set.

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaDaneFaKorygowanej", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Dane faktury korygowanej")]
    public class FakturaFaDaneFaKorygowanej
    {
        [XmlElement("DataWystFaKorygowanej", Order = 0, DataType = "date")] [Description("Data wystawienia faktury korygowanej")]
        public DateTime DataWystFaKorygowanej { get; set; }
        [XmlElement("NrFaKorygowanej", Order = 1)] [Description("Numer faktury korygowanej")]
        public string NrFaKorygowanej { get; set; }
        [XmlElement("NrKSeF", Order = 2)] [Description("Faktura korygowana ma numer KSeF")]
        public TWybor1? NrKSeF { get; set; }
        [XmlElement("NrKSeFFaKorygowanej", Order = 3)] [Description("Numer KSeF faktury korygowanej")]
        public string NrKSeFFaKorygowanej { get; set; }
        [XmlElement("NrKSeFN", Order = 4)] [Description("Faktura korygowana wystawiona poza KSeF")]
        public TWybor1? NrKSeFN { get; set; }

        public bool ShouldSerializeNrKSeF() => NrKSeF.HasValue;
        public bool ShouldSerializeNrKSeFN() => NrKSeFN.HasValue;
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaPodmiot1K", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Dane sprzedawcy na fakturze korygowanej")]
    public class FakturaFaPodmiot1K
    {
        [XmlElement("PrefiksPodatnika", Order = 0)] public TKodyKrajowUE? PrefiksPodatnika { get; set; }
        [XmlElement("DaneIdentyfikacyjne", Order = 1)] public TPodmiot1 DaneIdentyfikacyjne { get; set; }
        [XmlElement("Adres", Order = 2)] public TAdres_2 Adres { get; set; }

        public bool ShouldSerializePrefiksPodatnika() => PrefiksPodatnika.HasValue;
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaPodmiot2K", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Dane nabywcy na fakturze korygowanej")]
    public class FakturaFaPodmiot2K
    {
        [XmlElement("DaneIdentyfikacyjne", Order = 0)] public TPodmiot2 DaneIdentyfikacyjne { get; set; }
        [XmlElement("Adres", Order = 1)] public TAdres_2 Adres { get; set; }
        [XmlElement("IDNabywcy", Order = 2)] public string IDNabywcy { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaZaliczkaCzesciowa", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Dane zaliczki częściowej")]
    public class FakturaFaZaliczkaCzesciowa
    {
        [XmlElement("P_6Z", Order = 0, DataType = "date")] [Description("Data otrzymania zapłaty")]
        public DateTime P_6Z { get; set; }
        [XmlElement("P_15Z", Order = 1)] [Description("Kwota zapłaty")]
        public decimal P_15Z { get; set; }
        [XmlElement("KursWalutyZW", Order = 2)] [Description("Kurs waluty")]
        public decimal? KursWalutyZW { get; set; }

        public bool ShouldSerializeKursWalutyZW() => KursWalutyZW.HasValue;
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaFakturaZaliczkowa", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Numery faktur zaliczkowych")]
    public class FakturaFaFakturaZaliczkowa
    {
        [XmlElement("NrKSeFZN", Order = 0)] [Description("Faktura zaliczkowa wystawiona poza KSeF")]
        public TWybor1? NrKSeFZN { get; set; }
        [XmlElement("NrFaZaliczkowej", Order = 1)] [Description("Numer faktury zaliczkowej wystawionej poza KSeF")]
        public string NrFaZaliczkowej { get; set; }
        [XmlElement("NrKSeFFaZaliczkowej", Order = 2)] [Description("Numer KSeF faktury zaliczkowej")]
        public string NrKSeFFaZaliczkowej { get; set; }

        public bool ShouldSerializeNrKSeFZN() => NrKSeFZN.HasValue;
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaAdnotacjePMarzy", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Procedura marży")]
    public class FakturaFaAdnotacjePMarzy
    {
        [XmlElement("P_PMarzy", Order = 0)] public TWybor1? P_PMarzy { get; set; }
        [XmlElement("P_PMarzy_2", Order = 1)] public TWybor1? P_PMarzy_2 { get; set; }
        [XmlElement("P_PMarzy_3_1", Order = 2)] public TWybor1? P_PMarzy_3_1 { get; set; }
        [XmlElement("P_PMarzy_3_2", Order = 3)] public TWybor1? P_PMarzy_3_2 { get; set; }
        [XmlElement("P_PMarzy_3_3", Order = 4)] public TWybor1? P_PMarzy_3_3 { get; set; }
        [XmlElement("P_PMarzyN", Order = 5)] [Description("Brak procedury marży")]
        public TWybor1? P_PMarzyN { get; set; }

        public bool ShouldSerializeP_PMarzy() => P_PMarzy.HasValue;
        public bool ShouldSerializeP_PMarzy_2() => P_PMarzy_2.HasValue;
        public bool ShouldSerializeP_PMarzy_3_1() => P_PMarzy_3_1.HasValue;
        public bool ShouldSerializeP_PMarzy_3_2() => P_PMarzy_3_2.HasValue;
        public bool ShouldSerializeP_PMarzy_3_3() => P_PMarzy_3_3.HasValue;
        public bool ShouldSerializeP_PMarzyN() => P_PMarzyN.HasValue;

        /// <summary>
        /// The margin procedure shown in place of the P_PMarzy flags: null while P_PMarzyN says
        /// there is none; setting one marks P_PMarzy and its own flag and clears the others.
        /// </summary>
        [XmlIgnore]
        [DisplayName("Procedura marży")]
        public ProceduraMarzy? ProceduraMarzy
        {
            get
            {
                if (P_PMarzy != TWybor1.Item1) return null;
                if (P_PMarzy_2.HasValue) return Fa2v10e.ProceduraMarzy.P_PMarzy_2;
                if (P_PMarzy_3_1.HasValue) return Fa2v10e.ProceduraMarzy.P_PMarzy_3_1;
                if (P_PMarzy_3_2.HasValue) return Fa2v10e.ProceduraMarzy.P_PMarzy_3_2;
                if (P_PMarzy_3_3.HasValue) return Fa2v10e.ProceduraMarzy.P_PMarzy_3_3;
                return Fa2v10e.ProceduraMarzy.P_PMarzy;
            }
            set
            {
                P_PMarzy = value.HasValue ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzyN = value.HasValue ? (TWybor1?)null : TWybor1.Item1;
                P_PMarzy_2 = value == Fa2v10e.ProceduraMarzy.P_PMarzy_2 ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzy_3_1 = value == Fa2v10e.ProceduraMarzy.P_PMarzy_3_1 ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzy_3_2 = value == Fa2v10e.ProceduraMarzy.P_PMarzy_3_2 ? TWybor1.Item1 : (TWybor1?)null;
                P_PMarzy_3_3 = value == Fa2v10e.ProceduraMarzy.P_PMarzy_3_3 ? TWybor1.Item1 : (TWybor1?)null;
            }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Nowy środek transportu")]
    public class FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu
    {
        [XmlElement("P_22A", Order = 0, DataType = "date")] [Description("Data dopuszczenia nowego środka transportu do użytku")]
        public DateTime P_22A { get; set; }
        [XmlElement("P_NrWierszaNST", Order = 1)] [Description("Numer wiersza faktury z nowym środkiem transportu")]
        public string P_NrWierszaNST { get; set; }
        [XmlElement("P_22BMK", Order = 2)] public string P_22BMK { get; set; }
        [XmlElement("P_22BMD", Order = 3)] public string P_22BMD { get; set; }
        [XmlElement("P_22BK", Order = 4)] public string P_22BK { get; set; }
        [XmlElement("P_22BNR", Order = 5)] public string P_22BNR { get; set; }
        [XmlElement("P_22BRP", Order = 6)] public string P_22BRP { get; set; }
        [XmlElement("P_22B", Order = 7)] public string P_22B { get; set; }
        [XmlElement("P_22B1", Order = 8)] public string P_22B1 { get; set; }
        [XmlElement("P_22B2", Order = 9)] public string P_22B2 { get; set; }
        [XmlElement("P_22B3", Order = 10)] public string P_22B3 { get; set; }
        [XmlElement("P_22B4", Order = 11)] public string P_22B4 { get; set; }
        [XmlElement("P_22BT", Order = 12)] public string P_22BT { get; set; }
        [XmlElement("P_22C", Order = 13)] public string P_22C { get; set; }
        [XmlElement("P_22C1", Order = 14)] public string P_22C1 { get; set; }
        [XmlElement("P_22D", Order = 15)] public string P_22D { get; set; }
        [XmlElement("P_22D1", Order = 16)] public string P_22D1 { get; set; }
    }
}
