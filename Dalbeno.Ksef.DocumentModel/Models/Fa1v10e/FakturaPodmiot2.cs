using Dalbeno.Ksef.DocumentModel.Helpers;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{

    /// <remarks/>
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType("FakturaPodmiot2", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot2 : INotifyPropertyChanged
    {
        #region Property backing fields

        private TKodyKrajowUE _prefiksNabywcy;
        private string _nrEORI;
        private TPodmiot _daneIdentyfikacyjne;
        private TAdres_2 _adres;
        private TAdres_2 _adresKoresp;
        private string _email;
        private Collection<string> _telefon;
        private string _nrKlienta;

        #endregion Property backing fields

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region PrefiksNabywcy

        /// <remarks/>
        [Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        [XmlElement("PrefiksNabywcy", Order = 0)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TKodyKrajowUE PrefiksNabywcyValue
        {
            get => _prefiksNabywcy;
            set
            {
                if (!_prefiksNabywcy.Equals(value))
                {
                    _prefiksNabywcy = value;
                    OnPropertyChanged(nameof(PrefiksNabywcyValue));
                }
            }
        }

        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PrefiksNabywcyValueSpecified { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public TKodyKrajowUE? PrefiksNabywcy
        {
            get => PrefiksNabywcyValueSpecified ? PrefiksNabywcyValue : (TKodyKrajowUE?)null;
            set
            {
                if (!PrefiksNabywcyValue.Equals(value.GetValueOrDefault()) ||
                        !PrefiksNabywcyValueSpecified.Equals(value.HasValue)
                    )
                {
                    PrefiksNabywcyValue = value.GetValueOrDefault();
                    PrefiksNabywcyValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(PrefiksNabywcy));
                }
            }
        }

        #endregion PrefiksNabywcy

        #region NrEORI

        /// <remarks/>
        [Description("Numer EORI nabywcy towarów")]
        [XmlElement("NrEORI", Order = 1)]
        [MinLength(1)]
        [MaxLength(256)]
        public string NrEORI
        {
            get => _nrEORI;
            set
            {
                if (_nrEORI == value)
                {
                    return;
                }

                if (_nrEORI == null || value == null || !_nrEORI.Equals(value))
                {
                    _nrEORI = value;
                    OnPropertyChanged(nameof(NrEORI));
                }
            }
        }

        #endregion NrEORI

        #region DaneIdentyfikacyjne

        /// <remarks/>
        [Required]
        [Description("Dane identyfikujące nabywcę")]
        [XmlElement("DaneIdentyfikacyjne", Order = 2)]
        public TPodmiot DaneIdentyfikacyjne
        {
            get => _daneIdentyfikacyjne;
            set
            {
                if (ReferenceEquals(_daneIdentyfikacyjne, value))
                {
                    return;
                }

                if (_daneIdentyfikacyjne == null || value == null || !_daneIdentyfikacyjne.Equals(value))
                {
                    _daneIdentyfikacyjne = value;
                    OnPropertyChanged(nameof(DaneIdentyfikacyjne));
                }
            }
        }

        #endregion DaneIdentyfikacyjne

        #region Adres

        /// <remarks/>
        [Description("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 ustawy")]
        [XmlElement("Adres", Order = 3)]
        public TAdres_2 Adres
        {
            get => _adres;
            set
            {
                if (ReferenceEquals(_adres, value))
                {
                    return;
                }

                if (_adres == null || value == null || !_adres.Equals(value))
                {
                    _adres = value;
                    OnPropertyChanged(nameof(Adres));
                }
            }
        }

        #endregion Adres

        #region AdresKoresp

        /// <remarks/>
        [Description("Adres korespondencyjny nabywcy")]
        [XmlElement("AdresKoresp", Order = 4)]
        public TAdres_2 AdresKoresp
        {
            get => _adresKoresp;
            set
            {
                if (ReferenceEquals(_adresKoresp, value))
                {
                    return;
                }

                if (_adresKoresp == null || value == null || !_adresKoresp.Equals(value))
                {
                    _adresKoresp = value;
                    OnPropertyChanged(nameof(AdresKoresp));
                }
            }
        }

        #endregion AdresKoresp

        #region Email

        /// <remarks/>
        [Description("Adres e-mail nabywcy")]
        [XmlElement("Email", Order = 5)]
        [MinLength(3)]
        [MaxLength(255)]
        [RegularExpression(@"(.)+@(.)+")]
        public string Email
        {
            get => _email;
            set
            {
                if (_email == value)
                {
                    return;
                }

                if (_email == null || value == null || !_email.Equals(value))
                {
                    _email = value;
                    OnPropertyChanged(nameof(Email));
                }
            }
        }

        #endregion Email

        #region Telefon

        /// <remarks/>
        [Description("Numer telefonu nabywcy")]
        [XmlElement("Telefon", Order = 6)]
        [MaxLength(16)]
        public Collection<string> Telefon
        {
            get => _telefon;
            
            private set
            {
                if (ReferenceEquals(_telefon, value))
                {
                    return;
                }

                if (_telefon == null || value == null || !_telefon.SequenceEqual(value))
                {
                    _telefon = value;
                    OnPropertyChanged(nameof(Telefon));
                }
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool TelefonSpecified
        {
            get => Telefon.Count > 0;
        }

        #endregion Telefon

        public FakturaPodmiot2()
        {
            _telefon = new Collection<string>();
        }

        #region NrKlienta

        /// <remarks/>
        [Description("Numer klienta dla przypadków, w których nabywca posługuje się nim w umowie lub zamówieniu")]
        [XmlElement("NrKlienta", Order = 7)]
        [MinLength(1)]
        [MaxLength(256)]
        public string NrKlienta
        {
            get => _nrKlienta;
            set
            {
                if (_nrKlienta == value)
                {
                    return;
                }

                if (_nrKlienta == null || value == null || !_nrKlienta.Equals(value))
                {
                    _nrKlienta = value;
                    OnPropertyChanged(nameof(NrKlienta));
                }
            }
        }

        #endregion NrKlienta

        #region Telefon_X

        /// <remarks/>
        [XmlIgnore]
        [DisplayName("Telefon 1")]
        public string Telefon1
        {
            get => Telefon.SafeGetItemAt(0);
            set => Telefon.SafeSetItemAt(0, value);
        }

        /// <remarks/>
        [XmlIgnore]
        [DisplayName("Telefon 2")]
        public string Telefon2
        {
            get => Telefon.SafeGetItemAt(1);
            set => Telefon.SafeSetItemAt(1, value);
        }

        /// <remarks/>
        [XmlIgnore]
        [DisplayName("Telefon 3")]
        public string Telefon3
        {
            get => Telefon.SafeGetItemAt(2);
            set => Telefon.SafeSetItemAt(2, value);
        }

        #endregion Telefon_X
    }
}
