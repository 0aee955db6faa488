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
    [XmlType("FakturaPodmiot1", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot1 : INotifyPropertyChanged
    {
        private TKodyKrajowUE _prefiksPodatnika;
        private string _nrEORI;
        private TPodmiot1 _daneIdentyfikacyjne;
        private TAdres_2 _adres;
        private TAdres_2 _adresKoresp;
        private string _email;
        private Collection<string> _telefon;
        private TStatusInfoPodatnika _statusInfoPodatnika;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region PrefiksPodatnika

        /// <remarks/>
        [Description("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 pkt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
        [XmlElement("PrefiksPodatnika", Order = 0)]
        [FixedValue("PL")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TKodyKrajowUE PrefiksPodatnikaValue
        {
            get => _prefiksPodatnika;
            set
            {
                if (!_prefiksPodatnika.Equals(value))
                {
                    _prefiksPodatnika = value;
                    OnPropertyChanged(nameof(PrefiksPodatnikaValue));
                }
            }
        }

        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified { get; set; }

        /// <remarks/>
        [XmlIgnore]
        [FixedValue("PL")]
        public TKodyKrajowUE? PrefiksPodatnika
        {
            get => PrefiksPodatnikaValueSpecified ? PrefiksPodatnikaValue : (TKodyKrajowUE?)null;
            set
            {
                if (!PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) ||
                        !PrefiksPodatnikaValueSpecified.Equals(value.HasValue)
                    )
                {
                    PrefiksPodatnikaValue = value.GetValueOrDefault();
                    PrefiksPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(PrefiksPodatnika));
                }
            }
        }

        #endregion PrefiksPodatnika

        #region NrEORI

        /// <remarks/>
        [Description("Numer EORI podatnika (sprzedawcy)")]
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
        [Description("Dane identyfikujące podatnika")]
        [XmlElement("DaneIdentyfikacyjne", Order = 2)]
        public TPodmiot1 DaneIdentyfikacyjne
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
        [Required]
        [Description("Adres podatnika")]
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
        [Description("Adres korespondencyjny podatnika")]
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
        [Description("Adres e-mail podatnika")]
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
        [Description("Numer telefonu podatnika")]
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

        public FakturaPodmiot1()
        {
            _telefon = new Collection<string>();
        }

        #region StatusInfoPodatnika

        /// <remarks/>
        [Description("Status podatnika")]
        [XmlElement("StatusInfoPodatnika", Order = 7)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TStatusInfoPodatnika StatusInfoPodatnikaValue
        {
            get => _statusInfoPodatnika;
            set
            {
                if (!_statusInfoPodatnika.Equals(value))
                {
                    _statusInfoPodatnika = value;
                    OnPropertyChanged(nameof(StatusInfoPodatnikaValue));
                }
            }
        }

        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool StatusInfoPodatnikaValueSpecified { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public TStatusInfoPodatnika? StatusInfoPodatnika
        {
            get => StatusInfoPodatnikaValueSpecified ? StatusInfoPodatnikaValue : (TStatusInfoPodatnika?)null;
            set
            {
                if (!StatusInfoPodatnikaValue.Equals(value.GetValueOrDefault()) ||
                        !StatusInfoPodatnikaValueSpecified.Equals(value.HasValue)
                    )
                {
                    StatusInfoPodatnikaValue = value.GetValueOrDefault();
                    StatusInfoPodatnikaValueSpecified = value.HasValue;
                    OnPropertyChanged(nameof(StatusInfoPodatnika));
                }
            }
        }

        #endregion StatusInfoPodatnika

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
