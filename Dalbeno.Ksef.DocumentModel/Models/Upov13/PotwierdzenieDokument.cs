using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Upov13
{
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute("PotwierdzenieDokument", AnonymousType = true, Namespace = "http://upo.schematy.mf.gov.pl/KSeF/v3")]
    [DesignerCategoryAttribute("code")]
    public class PotwierdzenieDokument : INotifyPropertyChanged
    {
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [XmlIgnore]
        private string _numerKSeFDokumentu;

        [Description("Numer identyfikujący fakturę w Krajowym Systemie e-Faktur (KSeF)")]
        [RegularExpression(@"([1-9]((\d[1-9])|([1-9]\d))\d{7}|M\d{9}|[A-Z]{3}\d{7})-(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{12})-([0-9A-F]{2})")]
        [Required]
        [XmlElementAttribute("NumerKSeFDokumentu", Order = 0)]
        public string NumerKSeFDokumentu
        {
            get { return _numerKSeFDokumentu; }
            set {
                    if (_numerKSeFDokumentu == value) return;
                    if (_numerKSeFDokumentu != null && value != null && _numerKSeFDokumentu.Equals(value)) return;
                    _numerKSeFDokumentu = value;
                    OnPropertyChanged("NumerKSeFDokumentu");
                }
        }

        [XmlIgnore]
        private string _numerFaktury;

        [Description("Numer faktury")]
        [MinLength(1)]
        [MaxLength(256)]
        [Required]
        [XmlElementAttribute("NumerFaktury", Order = 1)]
        public string NumerFaktury
        {
            get { return _numerFaktury; }
            set {
                    if (_numerFaktury == value) return;
                    if (_numerFaktury != null && value != null && _numerFaktury.Equals(value)) return;
                    _numerFaktury = value;
                    OnPropertyChanged("NumerFaktury");
                }
        }

        [XmlIgnore]
        private DateTime _dataPrzeslaniaDokumentu;

        [Description("Data przesłania dokumentu do systemu informatycznego Ministerstwa Finansów")]
        [Required]
        [XmlElementAttribute("DataPrzeslaniaDokumentu", Order = 2, DataType = "dateTime")]
        public DateTime DataPrzeslaniaDokumentu
        {
            get { return _dataPrzeslaniaDokumentu; }
            set {
                    if (!_dataPrzeslaniaDokumentu.Equals(value))
                {
                    _dataPrzeslaniaDokumentu = value;
                    OnPropertyChanged("DataPrzeslaniaDokumentu");
                }
                }
        }

        [XmlIgnore]
        private DateTime _dataPrzyjeciaDokumentu;

        [Description("Data przyjęcia dokumentu do systemu informatycznego Ministerstwa Finansów")]
        [Required]
        [XmlElementAttribute("DataPrzyjeciaDokumentu", Order = 3, DataType = "dateTime")]
        public DateTime DataPrzyjeciaDokumentu
        {
            get { return _dataPrzyjeciaDokumentu; }
            set {
                    if (!_dataPrzyjeciaDokumentu.Equals(value))
                {
                    _dataPrzyjeciaDokumentu = value;
                    OnPropertyChanged("DataPrzyjeciaDokumentu");
                }
                }
        }

        [XmlIgnore]
        private string _skrotDokumentu;

        [Description("Wartość funkcji skrótu złożonego dokumentu")]
        [MinLength(44)]
        [MaxLength(44)]
        [Required]
        [XmlElementAttribute("SkrotDokumentu", Order = 4)]
        public string SkrotDokumentu
        {
            get { return _skrotDokumentu; }
            set {
                    if (_skrotDokumentu == value) return;
                    if (_skrotDokumentu != null && value != null && _skrotDokumentu.Equals(value)) return;
                    _skrotDokumentu = value;
                    OnPropertyChanged("SkrotDokumentu");
                }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
