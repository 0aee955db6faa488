using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [DesignerCategory("code")]
    [Description("Pełny zestaw danych o osobie fizycznej lub niefizycznej")]
    public class TPodmiotDowolnyPelny : INotifyPropertyChanged
    {
        [XmlIgnore]
private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;

[XmlIgnore]
private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;

[XmlIgnore]
private TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlElement("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna {
            get {
                return _osobaFizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaFizyczna, value) != true)) {
                    if ((((_osobaFizyczna == null) 
                                || (value == null)) 
                                || (_osobaFizyczna.Equals(value) != true))) {
                        _osobaFizyczna = value;
                        OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }

        /// <remarks/>
        [XmlElement("OsobaNiefizyczna", Order=1)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            get {
                return _osobaNiefizyczna;
            }
            set {
                if ((object.ReferenceEquals(_osobaNiefizyczna, value) != true)) {
                    if ((((_osobaNiefizyczna == null) 
                                || (value == null)) 
                                || (_osobaNiefizyczna.Equals(value) != true))) {
                        _osobaNiefizyczna = value;
                        OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }

        [Required]
        /// <remarks/>
        [XmlElement("AdresZamieszkaniaSiedziby", Order=2)]
        public TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return _adresZamieszkaniaSiedziby;
            }
            set {
                if ((object.ReferenceEquals(_adresZamieszkaniaSiedziby, value) != true)) {
                    if ((((_adresZamieszkaniaSiedziby == null) 
                                || (value == null)) 
                                || (_adresZamieszkaniaSiedziby.Equals(value) != true))) {
                        _adresZamieszkaniaSiedziby = value;
                        OnPropertyChanged("AdresZamieszkaniaSiedziby");
                    }
                }
            }
        }
    }
}
