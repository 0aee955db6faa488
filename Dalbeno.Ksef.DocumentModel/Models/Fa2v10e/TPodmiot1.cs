namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

    [System.SerializableAttribute()]
    [System.ComponentModel.Description("Zestaw danych identyfikacyjnych oraz danych adresowych podatnika")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot1", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiot1 : System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nIPField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nazwaField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                if (this.nIPField != value)
                {
                    this.nIPField = value;
                    this.OnPropertyChanged("NIP");
                }
            }
        }
        
        [System.ComponentModel.Description("Imię i nazwisko lub nazwa")]
        [MinLength(1)]
        [MaxLength(512)]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Nazwa", Order=1)]
        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                if (this.nazwaField != value)
                {
                    this.nazwaField = value;
                    this.OnPropertyChanged("Nazwa");
                }
            }
        }
    }
}
