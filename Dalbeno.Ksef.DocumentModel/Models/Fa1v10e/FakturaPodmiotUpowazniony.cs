using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiotUpowazniony", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DesignerCategory("code")]
    public class FakturaPodmiotUpowazniony : INotifyPropertyChanged
    {
        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private string _nrEORI;

        [Description("Numer EORI podmiotu upoważnionego")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order = 0)]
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

        [Description("Dane identyfikujące podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.Required]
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

        [Description("Adres podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.Required]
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

        [Description("Adres korespondencyjny podmiotu upoważnionego")]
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

        private string _emailPU;

        [Description("Adres e-mail podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(.)+@(.)+")]
        [System.Xml.Serialization.XmlElementAttribute("EmailPU", Order = 4)]
        [MinLength(3)]
        [MaxLength(255)]
        public string EmailPU
        {
            get
            {
                return this._emailPU;
            }
            set
            {
                if ((object.ReferenceEquals(this._emailPU, value) == true))
                {
                    return;
                }
                if (((this._emailPU != null) 
                            && ((value != null) 
                            && this._emailPU.Equals(value) == true)))
                {
                    return;
                }
                this._emailPU = value;
                this.OnPropertyChanged("EmailPU");
            }
        }

        private Collection<string> _telefonPU;

        [Description("Numer telefonu podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("TelefonPU", Order = 5)]
        [MaxLength(16)]
        public Collection<string> TelefonPU
        {
            get
            {
                return this._telefonPU;
            }
            private set
            {
                if ((object.ReferenceEquals(this._telefonPU, value) == true))
                {
                    return;
                }
                if (((this._telefonPU != null) 
                            && ((value != null) 
                            && this._telefonPU.SequenceEqual(value) == true)))
                {
                    return;
                }
                this._telefonPU = value;
                this.OnPropertyChanged("TelefonPU");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool TelefonPUSpecified => this.TelefonPU.Count != 0;

        public FakturaPodmiotUpowazniony()
        {
            this._telefonPU = new Collection<string>();
        }

        private TRolaPodmiotuUpowaznionego _rolaPU;

        [Description("Rola podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Xml.Serialization.XmlElementAttribute("RolaPU", Order = 6)]
        public TRolaPodmiotuUpowaznionego RolaPU
        {
            get
            {
                return this._rolaPU;
            }
            set
            {
                if ((this._rolaPU.Equals(value) != true))
                {
                    this._rolaPU = value;
                    this.OnPropertyChanged("RolaPU");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool RolaPUSpecified => (((int) this.RolaPU) != 0);


        /// <summary>
        /// Numer telefonu podmiotu upoważnionego - 1
        /// </summary>
        [DisplayName("Telefon 1")]
        [System.Xml.Serialization.XmlIgnore]
        public string TelefonPU1
        {
            get => this.TelefonPU.SafeGetItemAt(0);
            set => this.TelefonPU.SafeSetItemAt(0, value);
        }

        /// <summary>
        /// Numer telefonu podmiotu upoważnionego - 2
        /// </summary>
        [DisplayName("Telefon 2")]
        [System.Xml.Serialization.XmlIgnore]
        public string TelefonPU2
        {
            get => this.TelefonPU.SafeGetItemAt(1);
            set => this.TelefonPU.SafeSetItemAt(1, value);
        }

        /// <summary>
        /// Numer telefonu podmiotu upoważnionego - 3
        /// </summary>
        [DisplayName("Telefon 3")]
        [System.Xml.Serialization.XmlIgnore]
        public string TelefonPU3
        {
            get => this.TelefonPU.SafeGetItemAt(2);
            set => this.TelefonPU.SafeSetItemAt(2, value);
        }

    }
}
