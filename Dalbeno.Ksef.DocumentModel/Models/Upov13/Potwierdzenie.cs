using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Upov13
{
    [Description("Element główny potwierdzenia")]
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute("Potwierdzenie", AnonymousType = true, Namespace = "http://upo.schematy.mf.gov.pl/KSeF/v3")]
    [XmlRootAttribute("Potwierdzenie", Namespace = "http://upo.schematy.mf.gov.pl/KSeF/v3")]
    [DesignerCategoryAttribute("code")]
    public class Potwierdzenie : INotifyPropertyChanged
    {
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [XmlIgnore]
        private string _nazwaPodmiotuPrzyjmujacego = "Ministerstwo Finansów";

        [Description("Nazwa podmiotu przyjmującego dokument elektroniczny")]
        [MinLength(1)]
        [MaxLength(240)]
        [FixedValue(@"Ministerstwo Finansów")]
        [Required]
        [XmlElementAttribute("NazwaPodmiotuPrzyjmujacego", Order = 0)]
        public string NazwaPodmiotuPrzyjmujacego
        {
            get { return _nazwaPodmiotuPrzyjmujacego; }
            set {
                    if (_nazwaPodmiotuPrzyjmujacego == value) return;
                    if (_nazwaPodmiotuPrzyjmujacego != null && value != null && _nazwaPodmiotuPrzyjmujacego.Equals(value)) return;
                    _nazwaPodmiotuPrzyjmujacego = value;
                    OnPropertyChanged("NazwaPodmiotuPrzyjmujacego");
                }
        }

        [XmlIgnore]
        private string _numerReferencyjny;

        [Description("Identyfikator dokumentu przesłanego do KSeF")]
        [RegularExpression(@"(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-Z]{2})-([0-9A-F]{10})-([0-9A-F]{10})-([0-9A-F]{2})")]
        [Required]
        [XmlElementAttribute("NumerReferencyjny", Order = 1)]
        public string NumerReferencyjny
        {
            get { return _numerReferencyjny; }
            set {
                    if (_numerReferencyjny == value) return;
                    if (_numerReferencyjny != null && value != null && _numerReferencyjny.Equals(value)) return;
                    _numerReferencyjny = value;
                    OnPropertyChanged("NumerReferencyjny");
                }
        }

        [XmlIgnore]
        private string _identyfikatorPodatkowyPodmiotu;

        [Description("Identyfikator podatkowy podmiotu (Podmiot1)")]
        [RegularExpression(@"([1-9]((\d[1-9])|([1-9]\d))\d{7})|(M\d{9})|([A-Z]{2}\d{8})")]
        [Required]
        [XmlElementAttribute("IdentyfikatorPodatkowyPodmiotu", Order = 2)]
        public string IdentyfikatorPodatkowyPodmiotu
        {
            get { return _identyfikatorPodatkowyPodmiotu; }
            set {
                    if (_identyfikatorPodatkowyPodmiotu == value) return;
                    if (_identyfikatorPodatkowyPodmiotu != null && value != null && _identyfikatorPodatkowyPodmiotu.Equals(value)) return;
                    _identyfikatorPodatkowyPodmiotu = value;
                    OnPropertyChanged("IdentyfikatorPodatkowyPodmiotu");
                }
        }

        [XmlIgnore]
        private string _skrotZlozonejStruktury;

        [Description("Wartość funkcji skrótu dokumentu w postaci otrzymanej przez system (łącznie z podpisem elektronicznym)")]
        [MinLength(44)]
        [MaxLength(44)]
        [Required]
        [XmlElementAttribute("SkrotZlozonejStruktury", Order = 3)]
        public string SkrotZlozonejStruktury
        {
            get { return _skrotZlozonejStruktury; }
            set {
                    if (_skrotZlozonejStruktury == value) return;
                    if (_skrotZlozonejStruktury != null && value != null && _skrotZlozonejStruktury.Equals(value)) return;
                    _skrotZlozonejStruktury = value;
                    OnPropertyChanged("SkrotZlozonejStruktury");
                }
        }

        [XmlIgnore]
        private string _nazwaStrukturyLogicznej;

        [Description("Nazwa pliku XSD struktury logicznej dotycząca przesłanego dokumentu")]
        [MinLength(1)]
        [MaxLength(240)]
        [Required]
        [XmlElementAttribute("NazwaStrukturyLogicznej", Order = 4)]
        public string NazwaStrukturyLogicznej
        {
            get { return _nazwaStrukturyLogicznej; }
            set {
                    if (_nazwaStrukturyLogicznej == value) return;
                    if (_nazwaStrukturyLogicznej != null && value != null && _nazwaStrukturyLogicznej.Equals(value)) return;
                    _nazwaStrukturyLogicznej = value;
                    OnPropertyChanged("NazwaStrukturyLogicznej");
                }
        }

        [XmlIgnore]
        private string _kodFormularza;

        [Description("Kod formularza przedłożonego dokumentu elektronicznego")]
        [MinLength(1)]
        [MaxLength(240)]
        [Required]
        [XmlElementAttribute("KodFormularza", Order = 5)]
        public string KodFormularza
        {
            get { return _kodFormularza; }
            set {
                    if (_kodFormularza == value) return;
                    if (_kodFormularza != null && value != null && _kodFormularza.Equals(value)) return;
                    _kodFormularza = value;
                    OnPropertyChanged("KodFormularza");
                }
        }

        [XmlIgnore]
        private Collection<PotwierdzenieDokument> _dokument;

        [Required]
        [XmlElementAttribute("Dokument", Order = 6)]
        public Collection<PotwierdzenieDokument> Dokument
        {
            get { return _dokument; }
            private set {
                    if (_dokument == value) return;
                    if (_dokument != null && value != null && _dokument.SequenceEqual(value)) return;
                    _dokument = value;
                    OnPropertyChanged("Dokument");
                }
        }

        public Potwierdzenie()
        {
            this._dokument = new Collection<PotwierdzenieDokument>();
        }


        [XmlIgnore]
        private string _wersjaSchemy;

        [Description("Wersja struktury logicznej UPO KSeF 1.3")]
        [XmlAttributeAttribute("wersjaSchemy")]
        public string WersjaSchemy
        {
            get { return this._wersjaSchemy; }
            set {
                    if (_wersjaSchemy == value) return;
                    if (_wersjaSchemy != null && value != null && _wersjaSchemy.Equals(value)) return;
                    _wersjaSchemy = value;
                    OnPropertyChanged("WersjaSchemy");
                }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
