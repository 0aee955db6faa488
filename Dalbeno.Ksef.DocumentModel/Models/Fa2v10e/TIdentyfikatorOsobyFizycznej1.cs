namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;


    /// <summary>
    /// Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP albo PESEL
    /// </summary>
    [System.Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.ComponentModel.Description("Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP" +
        " albo PESEL")]
    [XmlType("TIdentyfikatorOsobyFizycznej1", Namespace= "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/"), DesignerCategory("code")]
    public class TIdentyfikatorOsobyFizycznej1 : INotifyPropertyChanged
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
        /// Identyfikator podatkowy numer PESEL
        /// </summary>
        [System.ComponentModel.Description("Identyfikator podatkowy numer PESEL")]
        [RegularExpression(@"\d{11}")]
        [XmlElement("PESEL", Order=1)]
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

        /// <summary>
        /// Pierwsze imię
        /// </summary>
        [System.ComponentModel.Description("Pierwsze imię")]
        [Required]
        [MaxLength(30)]
        [MinLength(1)]
        [XmlElement("ImiePierwsze", Order=2)]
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
        [XmlElement("Nazwisko", Order=3)]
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
        [XmlElement("DataUrodzenia", DataType="date", Order=4)]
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

        [XmlIgnore]
        private string _nIP;

        [XmlIgnore]
        private string _pESEL;

        [XmlIgnore]
        private string _imiePierwsze;

        [XmlIgnore]
        private string _nazwisko;

        [XmlIgnore]
        private System.DateTime _dataUrodzenia;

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
