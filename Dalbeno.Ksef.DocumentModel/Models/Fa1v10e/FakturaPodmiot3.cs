using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.Xml.Serialization;
    using Dalbeno.Ksef.DocumentModel.Helpers;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot3", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DesignerCategory("code")]
    public class FakturaPodmiot3 : INotifyPropertyChanged
    {
        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private string _nrEORI;

        [Description("Numer EORI nabywcy towarów")]
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order = 0)]
        [MinLength(1)]
        [MaxLength(256)]
        public string NrEORI
        {
            get
            {
                return this._nrEORI;
            }
            set
            {
                if ((object.ReferenceEquals(this._nrEORI, value) == true))
                {
                    return;
                }
                if (((this._nrEORI != null) 
                            && ((value != null) 
                            && this._nrEORI.Equals(value) == true)))
                {
                    return;
                }
                this._nrEORI = value;
                this.OnPropertyChanged("NrEORI");
            }
        }

        private TPodmiot _daneIdentyfikacyjne;

        [Description("Dane identyfikujące podmiot trzeci")]
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order = 1)]
        public TPodmiot DaneIdentyfikacyjne
        {
            get
            {
                return this._daneIdentyfikacyjne;
            }
            set
            {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) == true))
                {
                    return;
                }
                if (((this._daneIdentyfikacyjne != null) 
                            && ((value != null) 
                            && this._daneIdentyfikacyjne.Equals(value) == true)))
                {
                    return;
                }
                this._daneIdentyfikacyjne = value;
                this.OnPropertyChanged("DaneIdentyfikacyjne");
            }
        }

        private TAdres_2 _adres;

        [Description("Adres podmiotu trzeciego")]
        [Required]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order = 2)]
        public TAdres_2 Adres
        {
            get
            {
                return this._adres;
            }
            set
            {
                if ((object.ReferenceEquals(this._adres, value) == true))
                {
                    return;
                }
                if (((this._adres != null) 
                            && ((value != null) 
                            && this._adres.Equals(value) == true)))
                {
                    return;
                }
                this._adres = value;
                this.OnPropertyChanged("Adres");
            }
        }

        private TAdres_2 _adresKoresp;

        [Description("Adres korespondencyjny podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order = 3)]
        public TAdres_2 AdresKoresp
        {
            get
            {
                return this._adresKoresp;
            }
            set
            {
                if ((object.ReferenceEquals(this._adresKoresp, value) == true))
                {
                    return;
                }
                if (((this._adresKoresp != null) 
                            && ((value != null) 
                            && this._adresKoresp.Equals(value) == true)))
                {
                    return;
                }
                this._adresKoresp = value;
                this.OnPropertyChanged("AdresKoresp");
            }
        }

        private string _email;

        [Description("Adres e-mail podmiotu trzeciego")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(.)+@(.)+")]
        [System.Xml.Serialization.XmlElementAttribute("Email", Order = 4)]
        [MinLength(3)]
        [MaxLength(255)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((object.ReferenceEquals(this._email, value) == true))
                {
                    return;
                }
                if (((this._email != null) 
                            && ((value != null) 
                            && this._email.Equals(value) == true)))
                {
                    return;
                }
                this._email = value;
                this.OnPropertyChanged("Email");
            }
        }

        private Collection<string> _telefon;

        [Description("Numer telefonu podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("Telefon", Order = 5)]
        [MaxLength(16)]
        public Collection<string> Telefon
        {
            get
            {
                return this._telefon;
            }
            private set
            {
                if ((object.ReferenceEquals(this._telefon, value) == true))
                {
                    return;
                }
                if (((this._telefon != null) 
                            && ((value != null) 
                            && this._telefon.SequenceEqual(value) == true)))
                {
                    return;
                }
                this._telefon = value;
                this.OnPropertyChanged("Telefon");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool TelefonSpecified => this.Telefon.Count != 0;

        public FakturaPodmiot3()
        {
            this._telefon = new Collection<string>();
        }

        private TRolaPodmiotu3 _rola;

        [Description("Rola podmiotu")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("Rola", Order = 6)]
        public TRolaPodmiotu3 RolaValue
        {
            get
            {
                return this._rola;
            }
            set
            {
                if ((this._rola.Equals(value) != true))
                {
                    this._rola = value;
                    this.OnPropertyChanged("RolaValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RolaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public TRolaPodmiotu3? Rola
        {
            get
            {
                if (this.RolaValueSpecified)
                {
                    return this.RolaValue;
                }
                return null;
            }
            set
            {
                if ((this.RolaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.RolaValueSpecified.Equals(value.HasValue) != true))
                {
                    this.RolaValue = value.GetValueOrDefault();
                    this.RolaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Rola");
                }
            }
        }

        private TWybor1 _rolaInna;

        [System.Xml.Serialization.XmlIgnore]
        public TWybor1? RolaInna
        {
            get
            {
                if (this.RolaInnaValueSpecified)
                {
                    return this.RolaInnaValue;
                }
                return null;
            }
            set
            {
                if ((this.RolaInnaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.RolaInnaValueSpecified.Equals(value.HasValue) != true))
                {
                    this.RolaInnaValue = value.GetValueOrDefault();
                    this.RolaInnaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RolaInna");
                }
            }
        }

        [Description("Znacznik innego podmiotu: 1 - Inny podmiot")]
        [System.Xml.Serialization.XmlElementAttribute("RolaInna", Order = 7)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TWybor1 RolaInnaValue
        {
            get
            {
                return this._rolaInna;
            }
            set
            {
                if ((this._rolaInna.Equals(value) != true))
                {
                    this._rolaInna = value;
                    this.OnPropertyChanged("RolaInnaValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RolaInnaValueSpecified { get; set; }

        private string _opisRoli;

        [Description("Opis roli podmiotu - w przypadku wyboru roli jako Inny podmiot")]
        [System.Xml.Serialization.XmlElementAttribute("OpisRoli", Order = 8)]
        [MinLength(1)]
        [MaxLength(256)]
        public string OpisRoli
        {
            get
            {
                return this._opisRoli;
            }
            set
            {
                if ((object.ReferenceEquals(this._opisRoli, value) == true))
                {
                    return;
                }
                if (((this._opisRoli != null) 
                            && ((value != null) 
                            && this._opisRoli.Equals(value) == true)))
                {
                    return;
                }
                this._opisRoli = value;
                this.OnPropertyChanged("OpisRoli");
            }
        }

        private decimal _udzial;

        [Description("Udział - procentowy udział dodatkowego nabywcy. Udziałem nabywcy wymienionego w sekcji Podmiot2 jest wówczas dopełnienie do 100% sumy udziałów dodatkowych nabywców. W przypadku niewypełnienia pola przyjmuje się, że udziały występujących w fakturze nabywców są równe")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Range(typeof(decimal), "0", "100")]
        [System.Xml.Serialization.XmlElementAttribute("Udzial", Order = 9)]
        public decimal UdzialValue
        {
            get
            {
                return this._udzial;
            }
            set
            {
                if (this._udzial.Equals(value) != true)
                {
                    this._udzial = value;
                    this.OnPropertyChanged("UdzialValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool UdzialValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? Udzial
        {
            get
            {
                if (this.UdzialValueSpecified)
                {
                    return this.UdzialValue;
                }
                return null;
            }
            set
            {
                if ((this.UdzialValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.UdzialValueSpecified.Equals(value.HasValue) != true))
                {
                    this.UdzialValue = value.GetValueOrDefault();
                    this.UdzialValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Udzial");
                }
            }
        }

        private string _nrKlienta;

        [Description("Numer klienta dla przypadków, w których podmiot wymieniony jako podmiot trzeci posługuje się nim w umowie lub zamówieniu")]
        [System.Xml.Serialization.XmlElementAttribute("NrKlienta", Order = 10)]
        [MinLength(1)]
        [MaxLength(256)]
        public string NrKlienta
        {
            get
            {
                return this._nrKlienta;
            }
            set
            {
                if ((object.ReferenceEquals(this._nrKlienta, value) == true))
                {
                    return;
                }
                if (((this._nrKlienta != null) 
                            && ((value != null) 
                            && this._nrKlienta.Equals(value) == true)))
                {
                    return;
                }
                this._nrKlienta = value;
                this.OnPropertyChanged("NrKlienta");
            }
        }


        [DisplayName("Telefon 1")]
        [System.Xml.Serialization.XmlIgnore]
        public string Telefon1
        {
            get => this.Telefon.SafeGetItemAt(0);
            set => this.Telefon.SafeSetItemAt(0, value);
        }

        [DisplayName("Telefon 2")]
        [System.Xml.Serialization.XmlIgnore]
        public string Telefon2
        {
            get => this.Telefon.SafeGetItemAt(1);
            set => this.Telefon.SafeSetItemAt(1, value);
        }

        [DisplayName("Telefon 3")]
        [System.Xml.Serialization.XmlIgnore]
        public string Telefon3
        {
            get => this.Telefon.SafeGetItemAt(2);
            set => this.Telefon.SafeSetItemAt(2, value);
        }

        private TRolaPodmiotu3Ex? _rolaPodmiotu3;

        [DisplayName("Rola")]
        [Required]
        [System.Xml.Serialization.XmlIgnore]
        public TRolaPodmiotu3Ex RolaEx
        {
            get
            {
                if (_rolaPodmiotu3.HasValue)
                    return _rolaPodmiotu3.Value;

                if (RolaInna.HasValue)
                    return TRolaPodmiotu3Ex.Inna;

                if (Rola.HasValue) 
                    return (TRolaPodmiotu3Ex) Rola.Value;

                return TRolaPodmiotu3Ex.BrakWyboru;
            }
            set
            {
                if (value == TRolaPodmiotu3Ex.BrakWyboru)
                {
                    Rola = null;
                    RolaInna = null;
                    OpisRoli = null;
                }
                else if (value == TRolaPodmiotu3Ex.Inna)
                {
                    Rola = null;
                    RolaInna = TWybor1.Item1;
                }
                else
                {
                    Rola = (TRolaPodmiotu3) value;
                    RolaInna = null;
                    OpisRoli = null;
                }
                _rolaPodmiotu3 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RolaInnaSpecified => RolaInna != null;
    }
}
