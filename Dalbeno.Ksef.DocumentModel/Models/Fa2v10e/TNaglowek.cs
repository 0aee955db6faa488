using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [DesignerCategory("code")]
    [Description("Nagłówek")]
    public class TNaglowek : INotifyPropertyChanged
    {
        [XmlIgnore]
private TNaglowekKodFormularza _kodFormularza;

[XmlIgnore]
private TNaglowekWariantFormularza _wariantFormularza;

[XmlIgnore]
private System.DateTime _dataWytworzeniaFa;

[XmlIgnore]
private string _systemInfo;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Required]
        /// <remarks/>
        [XmlElement("KodFormularza", Order=0)]
        public TNaglowekKodFormularza KodFormularza {
            get {
                return _kodFormularza;
            }
            set {
                if ((object.ReferenceEquals(_kodFormularza, value) != true)) {
                    if ((((_kodFormularza == null) 
                                || (value == null)) 
                                || (_kodFormularza.Equals(value) != true))) {
                        _kodFormularza = value;
                        OnPropertyChanged("KodFormularza");
                    }
                }
            }
        }

        [Required]
        /// <remarks/>
        [XmlElement("WariantFormularza", Order=1)]
        public TNaglowekWariantFormularza WariantFormularza {
            get {
                return _wariantFormularza;
            }
            set {
                if ((_wariantFormularza.Equals(value) != true)) {
                    _wariantFormularza = value;
                    OnPropertyChanged("WariantFormularza");
                }
            }
        }

        [Range(typeof(System.DateTime),"2022-01-01T00:00:00Z","2050-01-01T23:59:59Z")]
        [Required]
        /// <remarks/>
        [XmlElement("DataWytworzeniaFa", Order=2, DataType="dateTime")]
        [Description("Data i czas wytworzenia faktury")]
        public System.DateTime DataWytworzeniaFa {
            get {
                return _dataWytworzeniaFa;
            }
            set {
                if ((_dataWytworzeniaFa.Equals(value) != true)) {
                    _dataWytworzeniaFa = value;
                    OnPropertyChanged("DataWytworzeniaFa");
                }
            }
        }

        /// <remarks/>
        [XmlElement("SystemInfo", Order=3)]
        [MinLength(1)]
        [MaxLength(256)]
        [Description("Nazwa systemu teleinformatycznego, z którego korzysta podatnik")]
        public string SystemInfo {
            get {
                return _systemInfo;
            }
            set {
                if ((object.ReferenceEquals(_systemInfo, value) != true)) {
                    if ((((_systemInfo == null) 
                                || (value == null)) 
                                || (_systemInfo.Equals(value) != true))) {
                        _systemInfo = value;
                        OnPropertyChanged("SystemInfo");
                    }
                }
            }
        }

        public TNaglowek() {
            WariantFormularza = TNaglowekWariantFormularza.Item2;
            SystemInfo = "DALBENO";
            KodFormularza = new TNaglowekKodFormularza();
        }
    }
}
