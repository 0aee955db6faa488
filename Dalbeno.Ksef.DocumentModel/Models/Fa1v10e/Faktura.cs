using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Text;
using System.Xml.Schema;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Faktura", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.Xml.Serialization.XmlRootAttribute("Faktura", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Faktura VAT")]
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

        public IEnumerable<XmlNamespaceDeclaration> GetXmlNamespaceDeclarations()
        {
            yield return new XmlNamespaceDeclaration("", "http://crd.gov.pl/wzor/2021/11/29/11089/");
            yield return new XmlNamespaceDeclaration("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/");
            yield break;
        }

        public IEnumerable<XmlSchema> GetXmlSchemas()
        {
            {
                XmlSchema result;
                result = XmlSchema.Read(new MemoryStream(Encoding.UTF8.GetBytes(Resources.Fa_1_v1_0E)), delegate (object sender, ValidationEventArgs args)
                {
                });
                 yield return result;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Naglowek", Order=0)]
        [DescriptionAttribute("Nagłówek")]
        [Required()]
        public TNaglowek Naglowek {
            get {
                return this._naglowek;
            }
            set {
                if ((object.ReferenceEquals(this._naglowek, value) != true)) {
                    if ((this._naglowek == null)
                                || (value == null)
                                || (this._naglowek.Equals(value) != true)) {
                        this._naglowek = value;
                        this.OnPropertyChanged("Naglowek");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1", Order=1)]
        [DescriptionAttribute("Dane podatnika. Imię i nazwisko lub nazwa sprzedawcy towarów lub usług")]
        [Required()]
        public FakturaPodmiot1 Podmiot1 {
            get {
                return this._podmiot1;
            }
            set {
                if ((object.ReferenceEquals(this._podmiot1, value) != true)) {
                    if ((this._podmiot1 == null)
                                || (value == null)
                                || (this._podmiot1.Equals(value) != true)) {
                        this._podmiot1 = value;
                        this.OnPropertyChanged("Podmiot1");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2", Order=2)]
        [DescriptionAttribute("Dane nabywcy")]
        [Required()]
        public FakturaPodmiot2 Podmiot2 {
            get {
                return this._podmiot2;
            }
            set {
                if ((object.ReferenceEquals(this._podmiot2, value) != true)) {
                    if ((this._podmiot2 == null)
                                || (value == null)
                                || (this._podmiot2.Equals(value) != true)) {
                        this._podmiot2 = value;
                        this.OnPropertyChanged("Podmiot2");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podmiot3", Order=3)]
        [DescriptionAttribute("Dane podmiotu/-ów trzeciego/-ich (innego/-ych niż sprzedawca i nabywca wystę" +
            "pujący sekcji Podmiot2), związanego/-ych z fakturą")]
        public System.Collections.ObjectModel.Collection<FakturaPodmiot3> Podmiot3 {
            get {
                return this._podmiot3;
            }
            private set {
                if ((object.ReferenceEquals(this._podmiot3, value) != true)) {
                    if ((this._podmiot3 == null)
                                || (value == null)
                                || (Enumerable.SequenceEqual(this._podmiot3, value) != true)) {
                        this._podmiot3 = value;
                        this.OnPropertyChanged("Podmiot3");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Podmiot3Specified {
            get {
                return this.Podmiot3.Count != 0;
            }
        }

        /// <summary>
        /// The extension of an invoice's XML file, upper case, as callers compare it with an upper-cased path.
        /// </summary>
        public const string XmlExtension = ".XML";

        public Faktura() {
            this._podmiot3 = new System.Collections.ObjectModel.Collection<FakturaPodmiot3>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PodmiotUpowazniony", Order=4)]
        [DescriptionAttribute("Dane podmiotu upoważnionego, związanego z fakturą")]
        public FakturaPodmiotUpowazniony PodmiotUpowazniony {
            get {
                return this._podmiotUpowazniony;
            }
            set {
                if ((object.ReferenceEquals(this._podmiotUpowazniony, value) != true)) {
                    if ((this._podmiotUpowazniony == null)
                                || (value == null)
                                || (this._podmiotUpowazniony.Equals(value) != true)) {
                        this._podmiotUpowazniony = value;
                        this.OnPropertyChanged("PodmiotUpowazniony");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fa", Order=5)]
        [DescriptionAttribute("Na podstawie art. 106a - 106q ustawy. Wartości sprzedaży i kwoty podatku wyp" +
            "ełnia się w walucie, w której wystawiono fakturę, z wyjątkiem pól, w których kw" +
            "oty podatku zostały przeliczone zgodnie z art. 31a w związku z art. 106e ust. 11" +
            " ustawy. W przypadku wystawienia faktury korygującej, wypełnia się wszystkie dan" +
            "e wg stanu po korekcie. Dane dotyczące podstaw opodatkowania, kwot podatku oraz " +
            "kwoty ogółem wypełnia się poprzez różnicę")]
        [Required()]
        public FakturaFa Fa {
            get {
                return this._fa;
            }
            set {
                if ((object.ReferenceEquals(this._fa, value) != true)) {
                    if ((this._fa == null)
                                || (value == null)
                                || (this._fa.Equals(value) != true)) {
                        this._fa = value;
                        this.OnPropertyChanged("Fa");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Stopka", Order=6)]
        [DescriptionAttribute("Pozostałe informacje na fakturze")]
        public FakturaStopka Stopka {
            get {
                return this._stopka;
            }
            set {
                if ((object.ReferenceEquals(this._stopka, value) != true)) {
                    if ((this._stopka == null)
                                || (value == null)
                                || (this._stopka.Equals(value) != true)) {
                        this._stopka = value;
                        this.OnPropertyChanged("Stopka");
                    }
                }
            }
        }
    }
}
