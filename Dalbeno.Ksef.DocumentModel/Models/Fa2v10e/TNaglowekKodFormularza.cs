using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [DesignerCategory("code")]
    public class TNaglowekKodFormularza : INotifyPropertyChanged
    {
        [XmlIgnore]
private string _kodSystemowy = "FA (2)";

[XmlIgnore]
private string _wersjaSchemy = "1-0E";

private TKodFormularza _value;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlText()]
        public TKodFormularza Value {
            get {
                return _value;
            }
            set {
                if ((_value.Equals(value) != true)) {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        [FixedValue("FA (2)")]
        [Required]
        /// <remarks/>
        [XmlAttribute("kodSystemowy")]
        public string KodSystemowy {
            get {
                return _kodSystemowy;
            }
            set {
                if ((object.ReferenceEquals(_kodSystemowy, value) != true)) {
                    if ((((_kodSystemowy == null) 
                                || (value == null)) 
                                || (_kodSystemowy.Equals(value) != true))) {
                        _kodSystemowy = value;
                        OnPropertyChanged("KodSystemowy");
                    }
                }
            }
        }

        [FixedValue("1-0E")]
        [Required]
        /// <remarks/>
        [XmlAttribute("wersjaSchemy")]
        public string WersjaSchemy {
            get {
                return _wersjaSchemy;
            }
            set {
                if ((object.ReferenceEquals(_wersjaSchemy, value) != true)) {
                    if ((((_wersjaSchemy == null) 
                                || (value == null)) 
                                || (_wersjaSchemy.Equals(value) != true))) {
                        _wersjaSchemy = value;
                        OnPropertyChanged("WersjaSchemy");
                    }
                }
            }
        }

        public TNaglowekKodFormularza() {
            Value = TKodFormularza.FA;
        }
    }
}
