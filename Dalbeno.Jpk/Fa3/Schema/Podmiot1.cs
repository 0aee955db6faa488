using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3761.0")]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType = true)]
    public class JPKPodmiot1
    {
        
        private TIdentyfikatorOsobyNiefizycznej1 identyfikatorPodmiotuField;
        
        private object itemField;
        
        private bool identyfikatorPodmiotuFieldSpecified;
        
        private bool itemFieldSpecified;

        public JPKPodmiot1()
        {
            this.identyfikatorPodmiotuField = new TIdentyfikatorOsobyNiefizycznej1();
        }

        [XmlIgnore]
        internal TAdresPolski1 AdresPolski { get; set; } = new TAdresPolski1();

        [XmlIgnore]
        internal TAdresZagraniczny AdresZagraniczny { get; set; } = new TAdresZagraniczny();

        public virtual TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorPodmiotu
        {
            get
            {
                return this.identyfikatorPodmiotuField;
            }
            set
            {
                this.identyfikatorPodmiotuField = value;
            }
        }

        [XmlElement("AdresPodmiotu", typeof(TAdresPolski1))]
        [XmlElement("AdresPodmiotu2", typeof(TAdresZagraniczny))]
        public virtual object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        [XmlIgnore]
        public bool IdentyfikatorPodmiotuSpecified
        {
            get
            {
                return this.identyfikatorPodmiotuFieldSpecified;
            }
            set
            {
                this.identyfikatorPodmiotuFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool ItemSpecified
        {
            get
            {
                return this.itemFieldSpecified;
            }
            set
            {
                this.itemFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TAdresPolski1
    {
        private TKodKraju kodKrajuField;

        private string wojewodztwoField;

        private string powiatField;

        private string gminaField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        private string miejscowoscField;

        private string kodPocztowyField;

        private bool kodKrajuFieldSpecified;

        private bool wojewodztwoFieldSpecified;

        private bool powiatFieldSpecified;

        private bool gminaFieldSpecified;

        private bool ulicaFieldSpecified;

        private bool nrDomuFieldSpecified;

        private bool nrLokaluFieldSpecified;

        private bool miejscowoscFieldSpecified;

        private bool kodPocztowyFieldSpecified;

        public TAdresPolski1()
        {
            this.kodKrajuField = TKodKraju.PL;
        }

        internal bool IsEmpty => Wojewodztwo == null && Powiat == null && Gmina == null && Ulica == null && NrDomu == null && NrLokalu == null && Miejscowosc == null && KodPocztowy == null;

        public virtual TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Gmina
        {
            get
            {
                return this.gminaField;
            }
            set
            {
                this.gminaField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [XmlIgnore]
        public bool KodKrajuSpecified
        {
            get
            {
                return this.kodKrajuFieldSpecified;
            }
            set
            {
                this.kodKrajuFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool WojewodztwoSpecified
        {
            get
            {
                return this.wojewodztwoFieldSpecified;
            }
            set
            {
                this.wojewodztwoFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool PowiatSpecified
        {
            get
            {
                return this.powiatFieldSpecified;
            }
            set
            {
                this.powiatFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool GminaSpecified
        {
            get
            {
                return this.gminaFieldSpecified;
            }
            set
            {
                this.gminaFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool UlicaSpecified
        {
            get
            {
                return this.ulicaFieldSpecified;
            }
            set
            {
                this.ulicaFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool NrDomuSpecified
        {
            get
            {
                return this.nrDomuFieldSpecified;
            }
            set
            {
                this.nrDomuFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool NrLokaluSpecified
        {
            get
            {
                return this.nrLokaluFieldSpecified;
            }
            set
            {
                this.nrLokaluFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool MiejscowoscSpecified
        {
            get
            {
                return this.miejscowoscFieldSpecified;
            }
            set
            {
                this.miejscowoscFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool KodPocztowySpecified
        {
            get
            {
                return this.kodPocztowyFieldSpecified;
            }
            set
            {
                this.kodPocztowyFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny
    {
        private TKodKraju kodKrajuField;

        private string kodPocztowyField;

        private string miejscowoscField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        private bool kodKrajuFieldSpecified;

        private bool kodPocztowyFieldSpecified;

        private bool miejscowoscFieldSpecified;

        private bool ulicaFieldSpecified;

        private bool nrDomuFieldSpecified;

        private bool nrLokaluFieldSpecified;

        public TAdresZagraniczny()
        {
        }

        internal bool IsEmpty => Ulica == null && NrDomu == null && NrLokalu == null && Miejscowosc == null && KodPocztowy == null;

        public virtual TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }

        [XmlIgnore]
        public bool KodKrajuSpecified
        {
            get
            {
                return this.kodKrajuFieldSpecified;
            }
            set
            {
                this.kodKrajuFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool KodPocztowySpecified
        {
            get
            {
                return this.kodPocztowyFieldSpecified;
            }
            set
            {
                this.kodPocztowyFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool MiejscowoscSpecified
        {
            get
            {
                return this.miejscowoscFieldSpecified;
            }
            set
            {
                this.miejscowoscFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool UlicaSpecified
        {
            get
            {
                return this.ulicaFieldSpecified;
            }
            set
            {
                this.ulicaFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool NrDomuSpecified
        {
            get
            {
                return this.nrDomuFieldSpecified;
            }
            set
            {
                this.nrDomuFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool NrLokaluSpecified
        {
            get
            {
                return this.nrLokaluFieldSpecified;
            }
            set
            {
                this.nrLokaluFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej1
    {
        private string nIPField;

        private string pelnaNazwaField;

        private bool nIPFieldSpecified;

        private bool pelnaNazwaFieldSpecified;

        public TIdentyfikatorOsobyNiefizycznej1()
        {
        }

        public virtual string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        [XmlElement(DataType="token")]
        public virtual string PelnaNazwa
        {
            get
            {
                return this.pelnaNazwaField;
            }
            set
            {
                this.pelnaNazwaField = value;
            }
        }

        [XmlIgnore]
        public bool NIPSpecified
        {
            get
            {
                return this.nIPFieldSpecified;
            }
            set
            {
                this.nIPFieldSpecified = value;
            }
        }

        [XmlIgnore]
        public bool PelnaNazwaSpecified
        {
            get
            {
                return this.pelnaNazwaFieldSpecified;
            }
            set
            {
                this.pelnaNazwaFieldSpecified = value;
            }
        }
    }
}
