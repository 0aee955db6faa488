namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot3DaneKontaktowe", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiot3DaneKontaktowe : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _email;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _telefon;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Adres e-mail podmiotu trzeciego")]
        [MinLength(3)]
        [MaxLength(255)]
        [System.ComponentModel.DataAnnotations.RegularExpression("(.)+@(.)+")]
        [System.Xml.Serialization.XmlElementAttribute("Email", Order=0)]
        public string Email {
            get {
                return this._email;
            }
            set {
                if (((this._email == null) 
                            || (value == null)))
                {
                    if ((this._email != value))
                    {
                        this._email = value;
                        this.OnPropertyChanged("Email");
                    }
                    return;
                }
                if ((this._email.Equals(value) != true))
                {
                    this._email = value;
                    this.OnPropertyChanged("Email");
                }
            }
        }
        
        [System.ComponentModel.Description("Numer telefonu podmiotu trzeciego")]
        [MaxLength(16)]
        [System.Xml.Serialization.XmlElementAttribute("Telefon", Order=1)]
        public string Telefon {
            get {
                return this._telefon;
            }
            set {
                if (((this._telefon == null) 
                            || (value == null)))
                {
                    if ((this._telefon != value))
                    {
                        this._telefon = value;
                        this.OnPropertyChanged("Telefon");
                    }
                    return;
                }
                if ((this._telefon.Equals(value) != true))
                {
                    this._telefon = value;
                    this.OnPropertyChanged("Telefon");
                }
            }
        }
    }
}
