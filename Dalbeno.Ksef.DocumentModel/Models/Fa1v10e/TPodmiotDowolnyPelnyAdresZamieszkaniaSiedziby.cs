namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby : TAdres, System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string rodzajAdresuField = "RAD";

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        [FixedValue("RAD")]
        public string RodzajAdresu {
            get {
                return this.rodzajAdresuField;
            }
            set {
                if (this.rodzajAdresuField != value) {
                    this.rodzajAdresuField = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
