using System;
using System.Xml.Serialization;
using System.Xml;

namespace Dalbeno.Jpk.V7M.Schema
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/", IsNullable = false)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public class JPK
    {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata
        {
            public const string Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/";
        }


        private JPKNaglowek naglowekField;

        private JPKPodmiot1 podmiot1Field;

        private JPKDeklaracja deklaracjaField;

        private JPKEwidencja ewidencjaField;

        private bool naglowekFieldSpecified;

        private bool podmiot1FieldSpecified;

        private bool deklaracjaFieldSpecified;

        private bool ewidencjaFieldSpecified;

        public JPK()
        {
            this.ewidencjaField = new JPKEwidencja();
            this.deklaracjaField = new JPKDeklaracja();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new JPKNaglowek();
        }

        public JPKNaglowek Naglowek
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

        public JPKDeklaracja Deklaracja
        {
            get
            {
                return this.deklaracjaField;
            }
            set
            {
                this.deklaracjaField = value;
            }
        }

        public JPKEwidencja Ewidencja
        {
            get
            {
                return this.ewidencjaField;
            }
            set
            {
                this.ewidencjaField = value;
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
        public bool DeklaracjaSpecified
        {
            get
            {
                return this.deklaracjaFieldSpecified;
            }
            set
            {
                this.deklaracjaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EwidencjaSpecified
        {
            get
            {
                return this.ewidencjaFieldSpecified;
            }
            set
            {
                this.ewidencjaFieldSpecified = value;
            }
        }
    }
}
