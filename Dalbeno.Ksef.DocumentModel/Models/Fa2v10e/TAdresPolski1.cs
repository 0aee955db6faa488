namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;


    /// <summary>
    /// Informacje opisujące adres polski - bez elementu Poczta
    /// </summary>
    [System.Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.ComponentModel.Description("Informacje opisujące adres polski - bez elementu Poczta")]
    [XmlType("TAdresPolski1", Namespace= "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/"), DesignerCategory("code")]
    public class TAdresPolski1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Kraj
        /// </summary>
        [System.ComponentModel.Description("Kraj")]
        [Required]
        [XmlElement("KodKraju", Order=0)]
        [FixedValue("PL")]
        public TKodKraju KodKraju
        {
            get
            {
                return _kodKraju;
            }
            set
            {
                if (!_kodKraju.Equals(value))
                {
                    _kodKraju = value;
                    OnPropertyChanged("KodKraju");
                }
            }
        }
        
        /// <summary>
        /// Województwo
        /// </summary>
        [System.ComponentModel.Description("Województwo")]
        [Required]
        [MaxLength(36)]
        [MinLength(1)]
        [XmlElement("Wojewodztwo", Order=1)]
        public string Wojewodztwo
        {
            get
            {
                return _wojewodztwo;
            }
            set
            {
                if (_wojewodztwo == value)
                    return;
                if (_wojewodztwo != null && value != null)
                    if (_wojewodztwo.Equals(value))
                        return;
                _wojewodztwo = value;
                OnPropertyChanged("Wojewodztwo");
            }
        }

        /// <summary>
        /// Powiat
        /// </summary>
        [System.ComponentModel.Description("Powiat")]
        [Required]
        [MaxLength(36)]
        [MinLength(1)]
        [XmlElement("Powiat", Order=2)]
        public string Powiat
        {
            get
            {
                return _powiat;
            }
            set
            {
                if (_powiat == value)
                    return;
                if (_powiat != null && value != null)
                    if (_powiat.Equals(value))
                        return;
                _powiat = value;
                OnPropertyChanged("Powiat");
            }
        }

        /// <summary>
        /// Gmina
        /// </summary>
        [System.ComponentModel.Description("Gmina")]
        [Required]
        [MaxLength(36)]
        [MinLength(1)]
        [XmlElement("Gmina", Order=3)]
        public string Gmina
        {
            get
            {
                return _gmina;
            }
            set
            {
                if (_gmina == value)
                    return;
                if (_gmina != null && value != null)
                    if (_gmina.Equals(value))
                        return;
                _gmina = value;
                OnPropertyChanged("Gmina");
            }
        }

        /// <summary>
        /// Nazwa ulicy
        /// </summary>
        [System.ComponentModel.Description("Nazwa ulicy")]
        [MaxLength(65)]
        [XmlElement("Ulica", Order=4)]
        public string Ulica
        {
            get
            {
                return _ulica;
            }
            set
            {
                if (_ulica == value)
                    return;
                if (_ulica != null && value != null)
                    if (_ulica.Equals(value))
                        return;
                _ulica = value;
                OnPropertyChanged("Ulica");
            }
        }

        /// <summary>
        /// Numer budynku
        /// </summary>
        [System.ComponentModel.Description("Numer budynku")]
        [Required]
        [MaxLength(9)]
        [XmlElement("NrDomu", Order=5)]
        public string NrDomu
        {
            get
            {
                return _nrDomu;
            }
            set
            {
                if (_nrDomu == value)
                    return;
                if (_nrDomu != null && value != null)
                    if (_nrDomu.Equals(value))
                        return;
                _nrDomu = value;
                OnPropertyChanged("NrDomu");
            }
        }

        /// <summary>
        /// Numer lokalu
        /// </summary>
        [System.ComponentModel.Description("Numer lokalu")]
        [MaxLength(10)]
        [XmlElement("NrLokalu", Order=6)]
        public string NrLokalu
        {
            get
            {
                return _nrLokalu;
            }
            set
            {
                if (_nrLokalu == value)
                    return;
                if (_nrLokalu != null && value != null)
                    if (_nrLokalu.Equals(value))
                        return;
                _nrLokalu = value;
                OnPropertyChanged("NrLokalu");
            }
        }

        /// <summary>
        /// Nazwa miejscowości
        /// </summary>
        [System.ComponentModel.Description("Nazwa miejscowości")]
        [Required]
        [MaxLength(56)]
        [MinLength(1)]
        [XmlElement("Miejscowosc", Order=7)]
        public string Miejscowosc
        {
            get
            {
                return _miejscowosc;
            }
            set
            {
                if (_miejscowosc == value)
                    return;
                if (_miejscowosc != null && value != null)
                    if (_miejscowosc.Equals(value))
                        return;
                _miejscowosc = value;
                OnPropertyChanged("Miejscowosc");
            }
        }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        [System.ComponentModel.Description("Kod pocztowy")]
        [Required]
        [MaxLength(8)]
        [XmlElement("KodPocztowy", Order=8)]
        public string KodPocztowy
        {
            get
            {
                return _kodPocztowy;
            }
            set
            {
                if (_kodPocztowy == value)
                    return;
                if (_kodPocztowy != null && value != null)
                    if (_kodPocztowy.Equals(value))
                        return;
                _kodPocztowy = value;
                OnPropertyChanged("KodPocztowy");
            }
        }

        [XmlIgnore]
        private TKodKraju _kodKraju = TKodKraju.PL;

        [XmlIgnore]
        private string _wojewodztwo;

        [XmlIgnore]
        private string _powiat;

        [XmlIgnore]
        private string _gmina;

        [XmlIgnore]
        private string _ulica;

        [XmlIgnore]
        private string _nrDomu;

        [XmlIgnore]
        private string _nrLokalu;

        [XmlIgnore]
        private string _miejscowosc;

        [XmlIgnore]
        private string _kodPocztowy;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
