namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenieObciazenia", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaRozliczenieObciazenia : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal _kwota;
        
        private string _powod;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kwota", Order=0)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.Description(@"Kwota doliczona do kwoty wykazanej w polu P_15")]
        public decimal Kwota {
            get {
                return this._kwota;
            }
            set {
                if ((this._kwota.Equals(value) != true)) {
                    this._kwota = value;
                    this.OnPropertyChanged("Kwota");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Powod", Order=1)]
        [System.ComponentModel.DataAnnotations.Required()]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        [System.ComponentModel.Description(@"Powód obciążenia")]
        public string Powod {
            get {
                return this._powod;
            }
            set {
                if ((object.ReferenceEquals(this._powod, value) == true)) {
                    return;
                }
                if (((this._powod != null) 
                            && ((value != null) 
                            && (this._powod.Equals(value) == true)))) {
                    return;
                }
                this._powod = value;
                this.OnPropertyChanged("Powod");
            }
        }
    }
}
