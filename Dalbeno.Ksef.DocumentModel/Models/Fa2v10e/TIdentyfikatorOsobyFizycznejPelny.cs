namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;


    /// <summary>
    /// Pełny zestaw danych identyfikacyjnych o osobie fizycznej
    /// </summary>
    [System.Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.ComponentModel.Description("Pełny zestaw danych identyfikacyjnych o osobie fizycznej")]
    [XmlType("TIdentyfikatorOsobyFizycznejPelny", Namespace= "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/"), DesignerCategory("code")]
    public class TIdentyfikatorOsobyFizycznejPelny : INotifyPropertyChanged
    {
        /// <summary>
        /// Identyfikator podatkowy NIP
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [RegularExpression(@"[1-9]((\d[1-9])|([1-9]\d))\d{7}")]
        [XmlElement("NIP", Order=0)]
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

        /// <summary>
        /// Pierwsze imię
        /// </summary>
        [System.ComponentModel.Description("Pierwsze imię")]
        [Required]
        [MaxLength(30)]
        [MinLength(1)]
        [XmlElement("ImiePierwsze", Order=1)]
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
        /// Nazwisko
        /// </summary>
        [System.ComponentModel.Description("Nazwisko")]
        [Required]
        [MaxLength(81)]
        [MinLength(1)]
        [XmlElement("Nazwisko", Order=2)]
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
        /// Data urodzenia
        /// </summary>
        [System.ComponentModel.Description("Data urodzenia")]
        [Required]
        [Range(typeof(System.DateTime), "1900-01-01", "2050-12-31")]
        [RegularExpression(@"((\d{4})-(\d{2})-(\d{2}))")]
        [XmlElement("DataUrodzenia", DataType="date", Order=3)]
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
        /// Imię ojca
        /// </summary>
        [System.ComponentModel.Description("Imię ojca")]
        [Required]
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
        /// Imię matki
        /// </summary>
        [System.ComponentModel.Description("Imię matki")]
        [Required]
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
        /// Identyfikator podatkowy numer PESEL
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy numer PESEL")]
        [Required]
        [RegularExpression(@"\d{11}")]
        [XmlElement("PESEL", Order=6)]
        public string PESEL
        {
            get
            {
                return _pESEL;
            }
            set
            {
                if (_pESEL == value)
                    return;
                if (_pESEL != null && value != null)
                    if (_pESEL.Equals(value))
                        return;
                _pESEL = value;
                OnPropertyChanged("PESEL");
            }
        }

        [XmlIgnore]
        private string _nIP;

        [XmlIgnore]
        private string _imiePierwsze;

        [XmlIgnore]
        private string _nazwisko;

        [XmlIgnore]
        private System.DateTime _dataUrodzenia;

        [XmlIgnore]
        private string _imieOjca;

        [XmlIgnore]
        private string _imieMatki;

        [XmlIgnore]
        private string _pESEL;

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
