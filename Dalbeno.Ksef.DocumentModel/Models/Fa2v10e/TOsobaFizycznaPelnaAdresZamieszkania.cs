using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaFizycznaPelnaAdresZamieszkania : TAdres, INotifyPropertyChanged
    {
        // backing fields
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        [FixedValue("RAD")]
        public string RodzajAdresu { 
            get { return _rodzajAdresu; } 
            set
            {
                if ((_rodzajAdresu == value))
                {
                    return;
                }
    
                if (((_rodzajAdresu == null) 
                    || ((value == null) 
                    || (_rodzajAdresu.Equals(value) != true))))
                {
                    _rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
