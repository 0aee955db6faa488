using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa4.Schema
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    [XmlRootAttribute(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/", IsNullable = false)]
    public class JPK
    {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata
        {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/";
        }

        List<JPKZamowienieZamowienieWiersz> _wierszeZamowien = new List<JPKZamowienieZamowienieWiersz>();

        private JPKNaglowek naglowekField;

        private JPKPodmiot1 podmiot1Field;

        private System.Collections.Generic.List<JPKFaktura> fakturaField;

        private JPKFakturaCtrl fakturaCtrlField;

        private System.Collections.Generic.List<JPKFakturaWiersz> fakturaWierszField;

        private JPKFakturaWierszCtrl fakturaWierszCtrlField;

        private System.Collections.Generic.List<JPKZamowienie> zamowienieField;

        private JPKZamowienieCtrl zamowienieCtrlField;

        private bool naglowekFieldSpecified;

        private bool podmiot1FieldSpecified;

        private bool fakturaFieldSpecified;

        private bool fakturaCtrlFieldSpecified;

        private bool fakturaWierszFieldSpecified;

        private bool fakturaWierszCtrlFieldSpecified;

        private bool zamowienieFieldSpecified;

        private bool zamowienieCtrlFieldSpecified;

        public JPK()
        {
            this.zamowienieCtrlField = new JPKZamowienieCtrl();
            this.zamowienieField = new System.Collections.Generic.List<JPKZamowienie>();
            this.fakturaWierszCtrlField = new JPKFakturaWierszCtrl();
            this.fakturaWierszField = new System.Collections.Generic.List<JPKFakturaWiersz>();
            this.fakturaCtrlField = new JPKFakturaCtrl();
            this.fakturaField = new System.Collections.Generic.List<JPKFaktura>();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new JPKNaglowek();
        }

        [XmlIgnore]
        internal List<JPKZamowienieZamowienieWiersz> WierszeZamowien
        {
            get { return _wierszeZamowien; }
            set { _wierszeZamowien = value; }
        }

        /// <remarks/>
        [XmlElement(Order = 0)]
        public JPKNaglowek Naglowek
        {
            get { return naglowekField; }
            set { naglowekField = value; }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public JPKPodmiot1 Podmiot1
        {
            get { return podmiot1Field; }
            set { podmiot1Field = value; }
        }

        /// <remarks/>
        [XmlElement("Faktura", Order = 2)]
        public System.Collections.Generic.List<JPKFaktura> Faktura
        {
            get { return fakturaField; }
            set { fakturaField = value; }
        }

        /// <remarks/>
        [XmlElement(Order = 3)]
        public JPKFakturaCtrl FakturaCtrl
        {
            get { return fakturaCtrlField; }
            set { fakturaCtrlField = value; }
        }

        /// <remarks/>
        [XmlElement("FakturaWiersz", Order = 4)]
        public System.Collections.Generic.List<JPKFakturaWiersz> FakturaWiersz
        {
            get { return fakturaWierszField; }
            set { fakturaWierszField = value; }
        }

        /// <remarks/>
        [XmlElement(Order = 5)]
        public JPKFakturaWierszCtrl FakturaWierszCtrl
        {
            get { return fakturaWierszCtrlField; }
            set { fakturaWierszCtrlField = value; }
        }

        /// <remarks/>
        [XmlElement("Zamowienie", Order = 6)]
        public System.Collections.Generic.List<JPKZamowienie> Zamowienie
        {
            get { return zamowienieField; }
            set { zamowienieField = value; }
        }

        /// <remarks/>
        [XmlElement(Order = 7)]
        public JPKZamowienieCtrl ZamowienieCtrl
        {
            get { return zamowienieCtrlField; }
            set { zamowienieCtrlField = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool NaglowekSpecified
        {
            get { return naglowekFieldSpecified; }
            set { naglowekFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool Podmiot1Specified
        {
            get { return podmiot1FieldSpecified; }
            set { podmiot1FieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FakturaSpecified
        {
            get { return fakturaFieldSpecified; }
            set { fakturaFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FakturaCtrlSpecified
        {
            get { return fakturaCtrlFieldSpecified; }
            set { fakturaCtrlFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FakturaWierszSpecified
        {
            get { return fakturaWierszFieldSpecified; }
            set { fakturaWierszFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool FakturaWierszCtrlSpecified
        {
            get { return fakturaWierszCtrlFieldSpecified; }
            set { fakturaWierszCtrlFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ZamowienieSpecified
        {
            get { return zamowienieFieldSpecified; }
            set { zamowienieFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool ZamowienieCtrlSpecified
        {
            get { return zamowienieCtrlFieldSpecified; }
            set { zamowienieCtrlFieldSpecified = value; }
        }
    }
}
