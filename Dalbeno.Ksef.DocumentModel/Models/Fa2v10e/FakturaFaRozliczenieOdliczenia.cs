namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenieOdliczenia", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    public partial class FakturaFaRozliczenieOdliczenia : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwota;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _powod;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.Description("Kwota odliczona od kwoty wykazanej w polu P_15")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Kwota", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
        public decimal Kwota
        {
            get
            {
                return this._kwota;
            }
            set
            {
                if ((this._kwota.Equals(value) != true))
                {
                    this._kwota = value;
                    this.OnPropertyChanged("Kwota");
                }
            }
        }
        
        [System.ComponentModel.Description("Powód odliczenia")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Powod", Order=1)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        public string Powod
        {
            get
            {
                return this._powod;
            }
            set
            {
                if ((this._powod == value))
                {
                    return;
                }
                if (((this._powod == null) 
                            || ((value == null) 
                            || (this._powod.Equals(value) != true))))
                {
                    this._powod = value;
                    this.OnPropertyChanged("Powod");
                }
            }
        }
    }
}
