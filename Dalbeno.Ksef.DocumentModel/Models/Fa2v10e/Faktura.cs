using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;


namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <summary>
    /// Faktura VAT
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", IsNullable=false)]
    [System.ComponentModel.Description(@"Faktura VAT")]
    public class Faktura : IXmlSchemaInfo, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowek _naglowek;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaPodmiot1 _podmiot1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaPodmiot2 _podmiot2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiot3> _podmiot3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaPodmiotUpowazniony _podmiotUpowazniony;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFa _fa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaStopka _stopka;

        [System.ComponentModel.Description(@"Nagłówek")]
        [System.Xml.Serialization.XmlElementAttribute("Naglowek", Order=0)]
        [System.ComponentModel.DataAnnotations.Required()]
        public TNaglowek Naglowek {
            get {
                return this._naglowek;
            }
            set {
                if (object.ReferenceEquals(this._naglowek, value)) {
                    return;
                }
                if ((this._naglowek != null) && 
                    (value != null) && 
                    this._naglowek.Equals(value)) {
                    return;
                }
                this._naglowek = value;
                this.OnPropertyChanged("Naglowek");
            }
        }
        
        [System.ComponentModel.Description(@"Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1", Order=1)]
        [System.ComponentModel.DataAnnotations.Required()]
        public FakturaPodmiot1 Podmiot1 {
            get {
                return this._podmiot1;
            }
            set {
                if (object.ReferenceEquals(this._podmiot1, value)) {
                    return;
                }
                if ((this._podmiot1 != null) && 
                    (value != null) && 
                    this._podmiot1.Equals(value)) {
                    return;
                }
                this._podmiot1 = value;
                this.OnPropertyChanged("Podmiot1");
            }
        }
        
        [System.ComponentModel.Description(@"Dane nabywcy")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2", Order=2)]
        [System.ComponentModel.DataAnnotations.Required()]
        public FakturaPodmiot2 Podmiot2 {
            get {
                return this._podmiot2;
            }
            set {
                if (object.ReferenceEquals(this._podmiot2, value)) {
                    return;
                }
                if ((this._podmiot2 != null) && 
                    (value != null) && 
                    this._podmiot2.Equals(value)) {
                    return;
                }
                this._podmiot2 = value;
                this.OnPropertyChanged("Podmiot2");
            }
        }
        
        
        [System.ComponentModel.Description(@"Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca wymieniony w części Podmiot2), związanego/-ych z fakturą")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot3", Order=3)]
        public System.Collections.ObjectModel.Collection<FakturaPodmiot3> Podmiot3 {
            get {
                return this._podmiot3;
            }
            private set {
                if (object.ReferenceEquals(this._podmiot3, value)) {
                    return;
                }
                if ((this._podmiot3 != null) && 
                    (value != null) && 
                    this._podmiot3.SequenceEqual(value)) {
                    return;
                }
                this._podmiot3 = value;
                this.OnPropertyChanged("Podmiot3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Podmiot3Specified {
            get {
                return (this.Podmiot3.Count != 0);
            }
        }

        /// <summary>
        /// Initializes a new instance of the Faktura class.
        /// </summary>
        public Faktura() {
            this._podmiot3 = new System.Collections.ObjectModel.Collection<FakturaPodmiot3>();
        }
        
        [System.ComponentModel.Description(@"Dane podmiotu upoważnionego, związanego z fakturą")]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotUpowazniony", Order=4)]
        public FakturaPodmiotUpowazniony PodmiotUpowazniony {
            get {
                return this._podmiotUpowazniony;
            }
            set {
                if (object.ReferenceEquals(this._podmiotUpowazniony, value)) {
                    return;
                }
                if ((this._podmiotUpowazniony != null) && 
                    (value != null) && 
                    this._podmiotUpowazniony.Equals(value)) {
                    return;
                }
                this._podmiotUpowazniony = value;
                this.OnPropertyChanged("PodmiotUpowazniony");
            }
        }
        
        [System.ComponentModel.Description(@"Na podstawie art. 106a - 106q ustawy. Pola dotyczące wartości sprzedaży i podatku wypełnia się w walucie, w której wystawiono fakturę, z wyjątkiem pól dotyczących podatku przeliczonego zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy. W przypadku wystawienia faktury korygującej, wypełnia się wszystkie pola wg stanu po korekcie, a pola dotyczące podstaw opodatkowania, podatku oraz należności ogółem wypełnia się poprzez różnicę")]
        [System.Xml.Serialization.XmlElementAttribute("Fa", Order=5)]
        [System.ComponentModel.DataAnnotations.Required()]
        public FakturaFa Fa {
            get {
                return this._fa;
            }
            set {
                if (object.ReferenceEquals(this._fa, value)) {
                    return;
                }
                if ((this._fa != null) && 
                    (value != null) && 
                    this._fa.Equals(value)) {
                    return;
                }
                this._fa = value;
                this.OnPropertyChanged("Fa");
            }
        }
        
        [System.ComponentModel.Description(@"Pozostałe dane na fakturze")]
        [System.Xml.Serialization.XmlElementAttribute("Stopka", Order=6)]
        public FakturaStopka Stopka {
            get {
                return this._stopka;
            }
            set {
                if (object.ReferenceEquals(this._stopka, value)) {
                    return;
                }
                if ((this._stopka != null) && 
                    (value != null) && 
                    this._stopka.Equals(value)) {
                    return;
                }
                this._stopka = value;
                this.OnPropertyChanged("Stopka");
            }
        }

        /// <summary>
        /// Collects all the XML namespace declarations in use by this assembly.
        /// </summary>
        /// <returns>Sequence of attributes.</returns>
        public  IEnumerable<XmlNamespaceDeclaration> GetXmlNamespaceDeclarations() {
            yield return new XmlNamespaceDeclaration("", "http://crd.gov.pl/wzor/2023/06/29/12648/");
            yield return new XmlNamespaceDeclaration("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
        }

        /// <summary>
        /// Collects XML schemas used to generate this assembly.
        /// </summary>
        /// <returns>Sequence of schema readers.</returns>
        public IEnumerable<System.Xml.Schema.XmlSchema> GetXmlSchemas() {
            yield return System.Xml.Schema.XmlSchema.Read(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(Resources.Fa_2_v1_0e)), (sender, args) => {});
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
