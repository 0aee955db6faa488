namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiotUpowaznionyDaneKontaktowe", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiotUpowaznionyDaneKontaktowe : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _emailPU;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _telefonPU;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Adres e-mail podmiotu upoważnionego")]
        [MinLength(3)]
        [MaxLength(255)]
        [System.ComponentModel.DataAnnotations.RegularExpression("(.)+@(.)+")]
        [System.Xml.Serialization.XmlElementAttribute("EmailPU", Order=0)]
        public string EmailPU {
            get {
                return this._emailPU;
            }
            set {
                if (((this._emailPU == null) 
                            || (value == null)))
                {
                    if ((this._emailPU != value))
                    {
                        this._emailPU = value;
                        this.OnPropertyChanged("EmailPU");
                    }
                    return;
                }
                if ((this._emailPU.Equals(value) != true))
                {
                    this._emailPU = value;
                    this.OnPropertyChanged("EmailPU");
                }
            }
        }
        
        [System.ComponentModel.Description("Numer telefonu podmiotu upoważnionego")]
        [MaxLength(16)]
        [System.Xml.Serialization.XmlElementAttribute("TelefonPU", Order=1)]
        public string TelefonPU {
            get {
                return this._telefonPU;
            }
            set {
                if (((this._telefonPU == null) 
                            || (value == null)))
                {
                    if ((this._telefonPU != value))
                    {
                        this._telefonPU = value;
                        this.OnPropertyChanged("TelefonPU");
                    }
                    return;
                }
                if ((this._telefonPU.Equals(value) != true))
                {
                    this._telefonPU = value;
                    this.OnPropertyChanged("TelefonPU");
                }
            }
        }
    }
}
