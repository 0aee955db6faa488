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
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej lub niefizycznej")]
    public class TPodmiotDowolny : TPodmiotDowolnyBezAdresu, INotifyPropertyChanged
    {
        // backing fields
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiotDowolnyAdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkaniaSiedziby", Order=0)]
        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { 
            get { return _adresZamieszkaniaSiedziby; } 
            set
            {
                if ((_adresZamieszkaniaSiedziby == value))
                {
                    return;
                }
    
                if (((_adresZamieszkaniaSiedziby == null) 
                    || ((value == null) 
                    || (_adresZamieszkaniaSiedziby.Equals(value) != true))))
                {
                    _adresZamieszkaniaSiedziby = value;
                    this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                }
            }
        }
    }
}
