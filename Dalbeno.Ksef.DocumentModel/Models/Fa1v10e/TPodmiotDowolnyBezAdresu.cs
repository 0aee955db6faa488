namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPodmiotDowolnyBezAdresu", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyBezAdresu : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if ((((this._osobaFizyczna != null) 
                                && ((value != null) 
                                && this._osobaFizyczna.Equals(value))) != true)) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if ((((this._osobaNiefizyczna != null) 
                                && ((value != null) 
                                && this._osobaNiefizyczna.Equals(value))) != true)) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPodmiotDowolnyBezAdresu1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NI" +
        "P albo PESEL")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyBezAdresu1 : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if ((((this._osobaFizyczna != null) 
                                && ((value != null) 
                                && this._osobaFizyczna.Equals(value))) != true)) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if ((((this._osobaNiefizyczna != null) 
                                && ((value != null) 
                                && this._osobaNiefizyczna.Equals(value))) != true)) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPodmiotDowolnyBezAdresu2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NI" +
        "P")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyBezAdresu2 : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if ((((this._osobaFizyczna != null) 
                                && ((value != null) 
                                && this._osobaFizyczna.Equals(value))) != true)) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((object.ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if ((((this._osobaNiefizyczna != null) 
                                && ((value != null) 
                                && this._osobaNiefizyczna.Equals(value))) != true)) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
    }
}
