using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using Dalbeno.Ksef.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Helpers;
using System.ComponentModel.DataAnnotations;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaFizycznaAdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizycznaAdresZamieszkania : TAdres, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaFizyczna1AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1AdresZamieszkania : TAdres, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaFizyczna5AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna5AdresZamieszkania : TAdres1, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaFizyczna3AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna3AdresZamieszkania : TAdres1, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaFizyczna2AdresZamieszkania", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna2AdresZamieszkania : TAdres, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaNiefizycznaAdresSiedziby", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaAdresSiedziby : TAdres, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaNiefizyczna1AdresSiedziby", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizyczna1AdresSiedziby : TAdres1, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategory("code")]
    [XmlType("TOsobaNiefizyczna2AdresSiedziby", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizyczna2AdresSiedziby : TAdres1, INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnore]
        string _rodzajAdresu = "RAD";
        [XmlAttribute("rodzajAdresu")]
        [Required]
        [FixedValue("RAD")]
        public string RodzajAdresu
        {
            get
            {
                return _rodzajAdresu;
            }
            set
            {
                if ((_rodzajAdresu == value)) return;
                if (((_rodzajAdresu != null) 
                            && ((value != null) 
                            && _rodzajAdresu.Equals(value))))
                {
                    return;
                }
                _rodzajAdresu = value;
                OnPropertyChanged("RodzajAdresu");
            }
        }
    }
}
