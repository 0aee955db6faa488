namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        [FixedValueAttribute("RAD")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((this._rodzajAdresu == value)) {
                    return;
                }
                if (((this._rodzajAdresu == null) 
                            || ((value == null) 
                            || (this._rodzajAdresu.Equals(value) != true)))) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
