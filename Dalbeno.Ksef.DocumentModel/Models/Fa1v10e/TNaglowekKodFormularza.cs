namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowekKodFormularza", Namespace=@"http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowekKodFormularza : System.ComponentModel.INotifyPropertyChanged {
        
        private TKodFormularza _value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodSystemowy = "FA (1)";

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wersjaSchemy = "1-0E";

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public TNaglowekKodFormularza() {
            this.Value = TKodFormularza.FA;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return _value;
            }
            set {
                if ((_value.Equals(value) != true)) {
                    _value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("kodSystemowy")]
        [FixedValue("FA (1)")]
        public string KodSystemowy {
            get {
                return _kodSystemowy;
            }
            set {
                if (object.ReferenceEquals(_kodSystemowy, value)) {
                    return;
                }
                if (((_kodSystemowy != null) 
                            || (value != null))) {
                    if ((_kodSystemowy == null) 
                                || (value == null)) {
                        _kodSystemowy = value;
                        this.OnPropertyChanged("KodSystemowy");
                        return;
                    }
                    if ((_kodSystemowy.Equals(value) != true)) {
                        _kodSystemowy = value;
                        this.OnPropertyChanged("KodSystemowy");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("wersjaSchemy")]
        [FixedValue("1-0E")]
        public string WersjaSchemy {
            get {
                return _wersjaSchemy;
            }
            set {
                if (object.ReferenceEquals(_wersjaSchemy, value)) {
                    return;
                }
                if (((_wersjaSchemy != null) 
                            || (value != null))) {
                    if ((_wersjaSchemy == null) 
                                || (value == null)) {
                        _wersjaSchemy = value;
                        this.OnPropertyChanged("WersjaSchemy");
                        return;
                    }
                    if ((_wersjaSchemy.Equals(value) != true)) {
                        _wersjaSchemy = value;
                        this.OnPropertyChanged("WersjaSchemy");
                    }
                }
            }
        }
    }
}
