namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.ComponentModel;
    using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    /// <devdoc>
    ///   <para>Nagłówek</para>
    /// </devdoc>
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Nagłówek")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TNaglowek", Namespace=@"http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowekKodFormularza _kodFormularza;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TNaglowekWariantFormularza _wariantFormularza;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataWytworzeniaFa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _systemInfo;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public TNaglowek() {
            this.WariantFormularza = TNaglowekWariantFormularza.Item1;
            this.SystemInfo = "DALBENO";
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("KodFormularza", Order=0)]
        public TNaglowekKodFormularza KodFormularza {
            get {
                return _kodFormularza;
            }
            set {
                if (object.ReferenceEquals(_kodFormularza, value)) {
                    return;
                }
                if (((_kodFormularza != null) 
                            || (value != null))) {
                    if ((_kodFormularza == null) 
                                || (value == null)) {
                        _kodFormularza = value;
                        this.OnPropertyChanged("KodFormularza");
                        return;
                    }
                    if ((_kodFormularza.Equals(value) != true)) {
                        _kodFormularza = value;
                        this.OnPropertyChanged("KodFormularza");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("WariantFormularza", Order=1)]
        public TNaglowekWariantFormularza WariantFormularza {
            get {
                return _wariantFormularza;
            }
            set {
                if ((_wariantFormularza.Equals(value) != true)) {
                    _wariantFormularza = value;
                    this.OnPropertyChanged("WariantFormularza");
                }
            }
        }
        
        /// <devdoc>
        ///   <para>Data i czas wytworzenia faktury</para>
        /// </devdoc>
        [System.ComponentModel.DescriptionAttribute("Data i czas wytworzenia faktury")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2022-01-01T00:00:00Z", "2050-01-01T23:59:59Z")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("DataWytworzeniaFa", Order=2, DataType="dateTime")]
        public System.DateTime DataWytworzeniaFa {
            get {
                return _dataWytworzeniaFa;
            }
            set {
                if ((_dataWytworzeniaFa.Equals(value) != true)) {
                    _dataWytworzeniaFa = value;
                    this.OnPropertyChanged("DataWytworzeniaFa");
                }
            }
        }
        
        /// <devdoc>
        ///   <para>Nazwa systemu teleinformatycznego, z którego korzysta podatnik</para>
        /// </devdoc>
        [System.ComponentModel.DescriptionAttribute("Nazwa systemu teleinformatycznego, z którego korzysta podatnik")]
        [System.Xml.Serialization.XmlElementAttribute("SystemInfo", Order=3)]
        [MinLength(1)]
        [MaxLength(256)]
        public string SystemInfo {
            get {
                return _systemInfo;
            }
            set {
                if (object.ReferenceEquals(_systemInfo, value)) {
                    return;
                }
                if (((_systemInfo != null) 
                            || (value != null))) {
                    if ((_systemInfo == null) 
                                || (value == null)) {
                        _systemInfo = value;
                        this.OnPropertyChanged("SystemInfo");
                        return;
                    }
                    if ((_systemInfo.Equals(value) != true)) {
                        _systemInfo = value;
                        this.OnPropertyChanged("SystemInfo");
                    }
                }
            }
        }
    }
}
