namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;


    /// <summary>
    /// Zestaw danych identyfikacyjnych dla osoby fizycznej zagranicznej
    /// </summary>
    [System.Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.ComponentModel.Description("Zestaw danych identyfikacyjnych dla osoby fizycznej zagranicznej")]
    [XmlType("TIdentyfikatorOsobyFizycznejZagranicznej", Namespace= "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/"), DesignerCategory("code")]
    public class TIdentyfikatorOsobyFizycznejZagranicznej : INotifyPropertyChanged
    {
        /// <summary>
        /// Imię pierwsze [First name]
        /// </summary>
        [System.ComponentModel.Description("Imię pierwsze [First name]")]
        [Required]
        [MaxLength(30)]
        [MinLength(1)]
        [XmlElement("ImiePierwsze", Order=0)]
        public string ImiePierwsze
        {
            get
            {
                return _imiePierwsze;
            }
            set
            {
                if (_imiePierwsze == value)
                    return;
                if (_imiePierwsze != null && value != null)
                    if (_imiePierwsze.Equals(value))
                        return;
                _imiePierwsze = value;
                OnPropertyChanged("ImiePierwsze");
            }
        }

        /// <summary>
        /// Nazwisko [Family name]
        /// </summary>
        [System.ComponentModel.Description("Nazwisko [Family name]")]
        [Required]
        [MaxLength(81)]
        [MinLength(1)]
        [XmlElement("Nazwisko", Order=1)]
        public string Nazwisko
        {
            get
            {
                return _nazwisko;
            }
            set
            {
                if (_nazwisko == value)
                    return;
                if (_nazwisko != null && value != null)
                    if (_nazwisko.Equals(value))
                        return;
                _nazwisko = value;
                OnPropertyChanged("Nazwisko");
            }
        }

        /// <summary>
        /// Data urodzenia [Date of Birth]
        /// </summary>
        [System.ComponentModel.Description("Data urodzenia [Date of Birth]")]
        [Required]
        [Range(typeof(System.DateTime), "1900-01-01", "2050-12-31")]
        [RegularExpression(@"((\d{4})-(\d{2})-(\d{2}))")]
        [XmlElement("DataUrodzenia", DataType="date", Order=2)]
        public System.DateTime DataUrodzenia
        {
            get
            {
                return _dataUrodzenia;
            }
            set
            {
                if (!_dataUrodzenia.Equals(value))
                {
                    _dataUrodzenia = value;
                    OnPropertyChanged("DataUrodzenia");
                }
            }
        }

        /// <summary>
        /// Miejsce urodzenia [Place of Birth]
        /// </summary>
        [System.ComponentModel.Description("Miejsce urodzenia [Place of Birth]")]
        [Required]
        [MaxLength(56)]
        [MinLength(1)]
        [XmlElement("MiejsceUrodzenia", Order=3)]
        public string MiejsceUrodzenia
        {
            get
            {
                return _miejsceUrodzenia;
            }
            set
            {
                if (_miejsceUrodzenia == value)
                    return;
                if (_miejsceUrodzenia != null && value != null)
                    if (_miejsceUrodzenia.Equals(value))
                        return;
                _miejsceUrodzenia = value;
                OnPropertyChanged("MiejsceUrodzenia");
            }
        }

        /// <summary>
        /// Imię ojca [Father’s name]
        /// </summary>
        [System.ComponentModel.Description("Imię ojca [Father’s name]")]
        [MaxLength(30)]
        [MinLength(1)]
        [XmlElement("ImieOjca", Order=4)]
        public string ImieOjca
        {
            get
            {
                return _imieOjca;
            }
            set
            {
                if (_imieOjca == value)
                    return;
                if (_imieOjca != null && value != null)
                    if (_imieOjca.Equals(value))
                        return;
                _imieOjca = value;
                OnPropertyChanged("ImieOjca");
            }
        }

        /// <summary>
        /// Imię matki [Mother’s name]
        /// </summary>
        [System.ComponentModel.Description("Imię matki [Mother’s name]")]
        [MaxLength(30)]
        [MinLength(1)]
        [XmlElement("ImieMatki", Order=5)]
        public string ImieMatki
        {
            get
            {
                return _imieMatki;
            }
            set
            {
                if (_imieMatki == value)
                    return;
                if (_imieMatki != null && value != null)
                    if (_imieMatki.Equals(value))
                        return;
                _imieMatki = value;
                OnPropertyChanged("ImieMatki");
            }
        }

        /// <summary>
        /// Identyfikator podatkowy NIP [Tax Identification Number (NIP)]
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
        [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
        [XmlElement("NIP", Order=6)]
        public string NIP
        {
            get
            {
                return _nIP;
            }
            set
            {
                if (_nIP == value)
                    return;
                if (_nIP != null && value != null)
                    if (_nIP.Equals(value))
                        return;
                _nIP = value;
                OnPropertyChanged("NIP");
            }
        }

        [XmlIgnore]
        private string _imiePierwsze;

        [XmlIgnore]
        private string _nazwisko;

        [XmlIgnore]
        private System.DateTime _dataUrodzenia;

        [XmlIgnore]
        private string _miejsceUrodzenia;

        [XmlIgnore]
        private string _imieOjca;

        [XmlIgnore]
        private string _imieMatki;

        [XmlIgnore]
        private string _nIP;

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
