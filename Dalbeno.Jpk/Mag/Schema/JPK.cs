// The root of JPK_MAG(1) and the element classes it holds that the first commit doesn't (the
// warehouse, the PZ, WZ, RW and MM documents with their rows and control sums, the subject's
// address), written from the published schema (element names and order).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Mag.Schema
{
    [XmlRoot(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPK
    {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata
        {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/";
        }

        public TNaglowek Naglowek { get; set; } = new TNaglowek();
        public JPKPodmiot1 Podmiot1 { get; set; } = new JPKPodmiot1();
        public string Magazyn { get; set; }
        public JPKPZ PZ { get; set; } = new JPKPZ();
        public JPKWZ WZ { get; set; } = new JPKWZ();
        public JPKRW RW { get; set; } = new JPKRW();
        public JPKMM MM { get; set; } = new JPKMM();
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; } = new TIdentyfikatorOsobyNiefizycznej();
        public TAdresPolski AdresPodmiotu { get; set; } = new TAdresPolski();
    }

    /// <summary>
    /// A Polish address (etd:TAdresPolski); the country code is always PL.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TAdresPolski
    {
        public string KodKraju { get; set; } = "PL";
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
    }

    /// <summary>
    /// The PZ documents: one Wartosc element a document, one Wiersz element a line, and the
    /// control count and sum of the documents' values.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZ
    {
        [XmlElement("PZWartosc")] public List<JPKPZWartosc> PZWartosc { get; set; } = new List<JPKPZWartosc>();
        [XmlElement("PZWiersz")] public List<JPKPZWiersz> PZWiersz { get; set; } = new List<JPKPZWiersz>();
        public JPKPZCtrl PZCtrl { get; set; } = new JPKPZCtrl();
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZWartosc
    {
        public string NumerPZ { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataPZ { get; set; }
        public decimal WartoscPZ { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataOtrzymaniaPZ { get; set; }
        public string Dostawca { get; set; }
        public string NumerFaPZ { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataFaPZ { get; set; }
        [XmlIgnore] public bool DataFaPZSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZWiersz
    {
        public string Numer2PZ { get; set; }
        public string KodTowaruPZ { get; set; }
        public string NazwaTowaruPZ { get; set; }
        public decimal IloscPrzyjetaPZ { get; set; }
        public string JednostkaMiaryPZ { get; set; }
        public decimal CenaJednPZ { get; set; }
        public decimal WartoscPozycjiPZ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKPZCtrl
    {
        public int LiczbaPZ { get; set; }
        public decimal SumaPZ { get; set; }
    }

    /// <summary>
    /// The WZ documents: one Wartosc element a document, one Wiersz element a line, and the
    /// control count and sum of the documents' values.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZ
    {
        [XmlElement("WZWartosc")] public List<JPKWZWartosc> WZWartosc { get; set; } = new List<JPKWZWartosc>();
        [XmlElement("WZWiersz")] public List<JPKWZWiersz> WZWiersz { get; set; } = new List<JPKWZWiersz>();
        public JPKWZCtrl WZCtrl { get; set; } = new JPKWZCtrl();
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWartosc
    {
        public string NumerWZ { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWZ { get; set; }
        public decimal WartoscWZ { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWydaniaWZ { get; set; }
        public string OdbiorcaWZ { get; set; }
        public string NumerFaWZ { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataFaWZ { get; set; }
        [XmlIgnore] public bool DataFaWZSpecified { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZWiersz
    {
        public string Numer2WZ { get; set; }
        public string KodTowaruWZ { get; set; }
        public string NazwaTowaruWZ { get; set; }
        public decimal IloscWydanaWZ { get; set; }
        public string JednostkaMiaryWZ { get; set; }
        public decimal CenaJednWZ { get; set; }
        public decimal WartoscPozycjiWZ { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKWZCtrl
    {
        public int LiczbaWZ { get; set; }
        public decimal SumaWZ { get; set; }
    }

    /// <summary>
    /// The RW documents: one Wartosc element a document, one Wiersz element a line, and the
    /// control count and sum of the documents' values.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRW
    {
        [XmlElement("RWWartosc")] public List<JPKRWWartosc> RWWartosc { get; set; } = new List<JPKRWWartosc>();
        [XmlElement("RWWiersz")] public List<JPKRWWiersz> RWWiersz { get; set; } = new List<JPKRWWiersz>();
        public JPKRWCtrl RWCtrl { get; set; } = new JPKRWCtrl();
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWWartosc
    {
        public string NumerRW { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataRW { get; set; }
        public decimal WartoscRW { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWydaniaRW { get; set; }
        public string SkadRW { get; set; }
        public string DokadRW { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWWiersz
    {
        public string Numer2RW { get; set; }
        public string KodTowaruRW { get; set; }
        public string NazwaTowaruRW { get; set; }
        public decimal IloscWydanaRW { get; set; }
        public string JednostkaMiaryRW { get; set; }
        public decimal CenaJednRW { get; set; }
        public decimal WartoscPozycjiRW { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKRWCtrl
    {
        public int LiczbaRW { get; set; }
        public decimal SumaRW { get; set; }
    }

    /// <summary>
    /// The MM documents: one Wartosc element a document, one Wiersz element a line, and the
    /// control count and sum of the documents' values.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMM
    {
        [XmlElement("MMWartosc")] public List<JPKMMWartosc> MMWartosc { get; set; } = new List<JPKMMWartosc>();
        [XmlElement("MMWiersz")] public List<JPKMMWiersz> MMWiersz { get; set; } = new List<JPKMMWiersz>();
        public JPKMMCtrl MMCtrl { get; set; } = new JPKMMCtrl();
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMWartosc
    {
        public string NumerMM { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataMM { get; set; }
        public decimal WartoscMM { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWydaniaMM { get; set; }
        public string SkadMM { get; set; }
        public string DokadMM { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMWiersz
    {
        public string Numer2MM { get; set; }
        public string KodTowaruMM { get; set; }
        public string NazwaTowaruMM { get; set; }
        public decimal IloscWydanaMM { get; set; }
        public string JednostkaMiaryMM { get; set; }
        public decimal CenaJednMM { get; set; }
        public decimal WartoscPozycjiMM { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMCtrl
    {
        public int LiczbaMM { get; set; }
        public decimal SumaMM { get; set; }
    }
}
