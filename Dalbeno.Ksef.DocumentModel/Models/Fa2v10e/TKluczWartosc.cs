namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.Description("Typ złożony, klucz-wartość")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TKluczWartosc", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TKluczWartosc : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nrWierszaField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string kluczField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string wartoscField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Numer wiersza podany w polu NrWierszaFa lub NrWierszaZam, jeśli informacja odnosi się wyłącznie do danej pozycji faktury")]
        [System.Xml.Serialization.XmlElementAttribute("NrWiersza", Order=0)]
        public string NrWiersza {
            get {
                return this.nrWierszaField;
            }
            set {
                if (this.nrWierszaField != value) {
                    this.nrWierszaField = value;
                    this.OnPropertyChanged("NrWiersza");
                }
            }
        }
        
        [System.ComponentModel.Description("Klucz")]
        [MinLength(1)]
        [MaxLength(256)]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Klucz", Order=1)]
        public string Klucz {
            get {
                return this.kluczField;
            }
            set {
                if (this.kluczField != value) {
                    this.kluczField = value;
                    this.OnPropertyChanged("Klucz");
                }
            }
        }
        
        [System.ComponentModel.Description("Wartość")]
        [MinLength(1)]
        [MaxLength(256)]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Wartosc", Order=2)]
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                if (this.wartoscField != value) {
                    this.wartoscField = value;
                    this.OnPropertyChanged("Wartosc");
                }
            }
        }
    }
}
