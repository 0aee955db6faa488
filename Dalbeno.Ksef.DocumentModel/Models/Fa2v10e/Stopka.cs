using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopka", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaStopka : System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.Collection<FakturaStopkaInformacje> _informacje;
        
        private System.Collections.ObjectModel.Collection<FakturaStopkaRejestry> _rejestry;

        public FakturaStopka() {
            this._informacje = new System.Collections.ObjectModel.Collection<FakturaStopkaInformacje>();
            this._rejestry = new System.Collections.ObjectModel.Collection<FakturaStopkaRejestry>();
        }

        [System.ComponentModel.DescriptionAttribute("Pozostałe dane")]
        [System.Xml.Serialization.XmlElementAttribute("Informacje", Order = 0)]
        public System.Collections.ObjectModel.Collection<FakturaStopkaInformacje> Informacje {
            get {
                return this._informacje;
            }
            private set {
                if ((this._informacje == value)) {
                    return;
                }
                if (((this._informacje == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(this._informacje, value) != true)))) {
                    this._informacje = value;
                    this.OnPropertyChanged("Informacje");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InformacjeSpecified {
            get {
                return (this.Informacje.Count != 0);
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numery podmiotu lub grupy podmiotów w innych rejestrach i bazach danych")]
        [System.Xml.Serialization.XmlElementAttribute("Rejestry", Order = 1)]
        public System.Collections.ObjectModel.Collection<FakturaStopkaRejestry> Rejestry {
            get {
                return this._rejestry;
            }
            private set {
                if ((this._rejestry == value)) {
                    return;
                }
                if (((this._rejestry == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(this._rejestry, value) != true)))) {
                    this._rejestry = value;
                    this.OnPropertyChanged("Rejestry");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RejestrySpecified {
            get {
                return (this.Rejestry.Count != 0);
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopkaInformacje", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaStopkaInformacje : System.ComponentModel.INotifyPropertyChanged {
        
        private string _stopkaFaktury;

        [System.ComponentModel.DescriptionAttribute("Stopka faktury")]
        [MinLength(1)]
        [MaxLength(3500)]
        [System.Xml.Serialization.XmlElementAttribute("StopkaFaktury", Order = 0)]
        public string StopkaFaktury {
            get {
                return this._stopkaFaktury;
            }
            set {
                if ((this._stopkaFaktury == value)) {
                    return;
                }
                if (((this._stopkaFaktury == null) 
                            || ((value == null) 
                            || (this._stopkaFaktury.Equals(value) != true)))) {
                    this._stopkaFaktury = value;
                    this.OnPropertyChanged("StopkaFaktury");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
