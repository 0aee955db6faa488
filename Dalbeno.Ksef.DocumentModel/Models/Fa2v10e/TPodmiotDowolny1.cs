namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej - bez elementu Pocz" +
        "ta w adresie polskim")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolny1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolny1 : TPodmiotDowolnyBezAdresu, System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolny1AdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;
        
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolny1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this._adresZamieszkaniaSiedziby;
            }
            set {
                if ((object.ReferenceEquals(this._adresZamieszkaniaSiedziby, value) == true)) {
                    return;
                }
                if (((this._adresZamieszkaniaSiedziby == null) 
                            || ((value == null) 
                            || (this._adresZamieszkaniaSiedziby.Equals(value) != true)))) {
                    this._adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }
}
