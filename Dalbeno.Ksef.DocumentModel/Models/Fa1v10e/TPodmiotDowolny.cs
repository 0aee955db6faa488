namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TPodmiotDowolny : TPodmiotDowolnyBezAdresu, System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolnyAdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this.adresZamieszkaniaSiedzibyField;
            }
            set {
                if (!object.Equals(this.adresZamieszkaniaSiedzibyField, value)) {
                    this.adresZamieszkaniaSiedzibyField = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }
}
