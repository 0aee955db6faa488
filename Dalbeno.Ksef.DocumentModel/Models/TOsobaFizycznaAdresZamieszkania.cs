using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
#pragma warning disable

namespace Dalbeno.Ksef.DocumentModel.Models
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaAdresZamieszkania", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizycznaAdresZamieszkania : TAdres, System.ComponentModel.INotifyPropertyChanged
    {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return this._rodzajAdresu;
            }
            set
            {
                if ((this._rodzajAdresu == value))
                {
                    return;
                }
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true))))
                {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
