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
    [Description("Pełny zestaw danych o niefizycznej")]
    public class TOsobaNiefizycznaPelna : INotifyPropertyChanged
    {
        [XmlIgnore]
private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;

[XmlIgnore]
private TOsobaNiefizycznaPelnaAdresSiedziby _adresSiedziby;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Required]
        /// <remarks/>
        [XmlElement("OsobaNiefizyczna", Order=0)]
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
        [XmlElement("AdresSiedziby", Order=1)]
        public TOsobaNiefizycznaPelnaAdresSiedziby AdresSiedziby {
            get {
                return _adresSiedziby;
            }
            set {
                if ((object.ReferenceEquals(_adresSiedziby, value) != true)) {
                    if ((((_adresSiedziby == null) 
                                || (value == null)) 
                                || (_adresSiedziby.Equals(value) != true))) {
                        _adresSiedziby = value;
                        OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }
}
