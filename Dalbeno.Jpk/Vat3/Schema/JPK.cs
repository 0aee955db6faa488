using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Vat3.Schema
{
    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/", IsNullable = false)]
    public partial class JPK
    {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata
        {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/";
        }


        private TNaglowek naglowekField;

        private JPKPodmiot1 podmiot1Field;

        private System.Collections.Generic.List<JPKSprzedazWiersz> sprzedazWierszField;

        private JPKSprzedazCtrl sprzedazCtrlField;

        private System.Collections.Generic.List<JPKZakupWiersz> zakupWierszField;

        private JPKZakupCtrl zakupCtrlField;

        private bool naglowekFieldSpecified;

        private bool podmiot1FieldSpecified;

        private bool sprzedazWierszFieldSpecified;

        private bool sprzedazCtrlFieldSpecified;

        private bool zakupWierszFieldSpecified;

        private bool zakupCtrlFieldSpecified;

        public JPK()
        {
            this.zakupCtrlField = new JPKZakupCtrl();
            this.zakupWierszField = new System.Collections.Generic.List<JPKZakupWiersz>();
            this.sprzedazCtrlField = new JPKSprzedazCtrl();
            this.sprzedazWierszField = new System.Collections.Generic.List<JPKSprzedazWiersz>();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new TNaglowek();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public TNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public JPKPodmiot1 Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SprzedazWiersz", Order = 2)]
        public System.Collections.Generic.List<JPKSprzedazWiersz> SprzedazWiersz
        {
            get
            {
                return this.sprzedazWierszField;
            }
            set
            {
                this.sprzedazWierszField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public JPKSprzedazCtrl SprzedazCtrl
        {
            get
            {
                return this.sprzedazCtrlField;
            }
            set
            {
                this.sprzedazCtrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZakupWiersz", Order = 4)]
        public System.Collections.Generic.List<JPKZakupWiersz> ZakupWiersz
        {
            get
            {
                return this.zakupWierszField;
            }
            set
            {
                this.zakupWierszField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public JPKZakupCtrl ZakupCtrl
        {
            get
            {
                return this.zakupCtrlField;
            }
            set
            {
                this.zakupCtrlField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NaglowekSpecified
        {
            get
            {
                return this.naglowekFieldSpecified;
            }
            set
            {
                this.naglowekFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Podmiot1Specified
        {
            get
            {
                return this.podmiot1FieldSpecified;
            }
            set
            {
                this.podmiot1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SprzedazWierszSpecified
        {
            get
            {
                return this.sprzedazWierszFieldSpecified;
            }
            set
            {
                this.sprzedazWierszFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SprzedazCtrlSpecified
        {
            get
            {
                return this.sprzedazCtrlFieldSpecified;
            }
            set
            {
                this.sprzedazCtrlFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakupWierszSpecified
        {
            get
            {
                return this.zakupWierszFieldSpecified;
            }
            set
            {
                this.zakupWierszFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakupCtrlSpecified
        {
            get
            {
                return this.zakupCtrlFieldSpecified;
            }
            set
            {
                this.zakupCtrlFieldSpecified = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/")]
    public partial class JPKPodmiot1
    {

        private string nIPField;

        private string pelnaNazwaField;

        private string emailField;

        private bool nIPFieldSpecified;

        private bool pelnaNazwaFieldSpecified;

        private bool emailFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string NIP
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string PelnaNazwa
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailSpecified
        {
            get
            {
                return this.emailFieldSpecified;
            }
            set
            {
                this.emailFieldSpecified = value;
            }
        }
    }
}
