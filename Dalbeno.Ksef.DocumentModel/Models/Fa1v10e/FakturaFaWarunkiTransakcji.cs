using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.ObjectModel;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcji", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcji : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Collection<FakturaFaWarunkiTransakcjiUmowy> _umowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Collection<FakturaFaWarunkiTransakcjiZamowienia> _zamowienia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Collection<string> _nrPartiiTowaru;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _warunkiDostawy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursUmowny;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodWaluty _walutaUmowna;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Collection<FakturaFaWarunkiTransakcjiTransport> _transport;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _podmiotPosredniczacy;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Umowy", Order=0)]
        public Collection<FakturaFaWarunkiTransakcjiUmowy> Umowy {
            get {
                return this._umowy;
            }
            private set {
                if ((object.ReferenceEquals(this._umowy, value) != true) &&
                    ((this._umowy == null) || (value == null) || (this._umowy.SequenceEqual(value) != true)))
                {
                    this._umowy = value;
                    this.OnPropertyChanged("Umowy");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UmowySpecified {
            get {
                return (this.Umowy.Count != 0);
            }
        }

        public FakturaFaWarunkiTransakcji() {
            this._umowy = new Collection<FakturaFaWarunkiTransakcjiUmowy>();
            this._zamowienia = new Collection<FakturaFaWarunkiTransakcjiZamowienia>();
            this._nrPartiiTowaru = new Collection<string>();
            this._transport = new Collection<FakturaFaWarunkiTransakcjiTransport>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zamowienia", Order=1)]
        public Collection<FakturaFaWarunkiTransakcjiZamowienia> Zamowienia {
            get {
                return this._zamowienia;
            }
            private set {
                if ((object.ReferenceEquals(this._zamowienia, value) != true) &&
                    ((this._zamowienia == null) || (value == null) || (this._zamowienia.SequenceEqual(value) != true)))
                {
                    this._zamowienia = value;
                    this.OnPropertyChanged("Zamowienia");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZamowieniaSpecified {
            get {
                return (this.Zamowienia.Count != 0);
            }
        }
        
        [Description("Numery partii towaru")]
        [System.Xml.Serialization.XmlElementAttribute("NrPartiiTowaru", Order=2)]
        [MinLength(1)]
        [MaxLength(256)]
        public Collection<string> NrPartiiTowaru {
            get {
                return this._nrPartiiTowaru;
            }
            private set {
                if ((object.ReferenceEquals(this._nrPartiiTowaru, value) != true) &&
                    ((this._nrPartiiTowaru == null) || (value == null) || (this._nrPartiiTowaru.SequenceEqual(value) != true)))
                {
                    this._nrPartiiTowaru = value;
                    this.OnPropertyChanged("NrPartiiTowaru");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrPartiiTowaruSpecified {
            get {
                return (this.NrPartiiTowaru.Count != 0);
            }
        }
        
        [Description("Warunki dostawy towarów - w przypadku istnienia pomiędzy stronami transakcji, umowy określającej warunki dostawy tzw. Incoterms")]
        [System.Xml.Serialization.XmlElementAttribute("WarunkiDostawy", Order=3)]
        [MinLength(1)]
        [MaxLength(256)]
        public string WarunkiDostawy {
            get {
                return this._warunkiDostawy;
            }
            set {
                if ((this._warunkiDostawy == value) != true)
                {
                    this._warunkiDostawy = value;
                    this.OnPropertyChanged("WarunkiDostawy");
                }
            }
        }
        
        [Description("Kurs umowny - w przypadkach, gdy w fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane w fakturze w złotych. Nie dotyczy przypadków, o których mowa w art. 31a ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("KursUmowny", Order=4)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal KursUmownyValue {
            get {
                return this._kursUmowny;
            }
            set {
                if ((this._kursUmowny.Equals(value) != true))
                {
                    this._kursUmowny = value;
                    this.OnPropertyChanged("KursUmownyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursUmownyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Nullable<decimal> KursUmowny {
            get {
                if (this.KursUmownyValueSpecified)
                    return this.KursUmownyValue;
                else
                    return null;
            }
            set {
                if ((this.KursUmownyValue.Equals(value.GetValueOrDefault()) != true) ||
                    (this.KursUmownyValueSpecified.Equals(value.HasValue) != true))
                {
                    this.KursUmownyValue = value.GetValueOrDefault();
                    this.KursUmownyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursUmowny");
                }
            }
        }
        
        [Description("Waluta umowna - trzyliterowy kod waluty (ISO-4217) w przypadkach, gdy w fakturze znajduje się informacja o kursie, po którym zostały przeliczone kwoty wykazane w fakturze w złotych. Nie dotyczy przypadków, o których mowa w art. 31a ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("WalutaUmowna", Order=5)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TKodWaluty WalutaUmownaValue {
            get {
                return this._walutaUmowna;
            }
            set {
                if ((this._walutaUmowna.Equals(value) != true))
                {
                    this._walutaUmowna = value;
                    this.OnPropertyChanged("WalutaUmownaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool WalutaUmownaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Nullable<TKodWaluty> WalutaUmowna {
            get {
                if (this.WalutaUmownaValueSpecified)
                    return this.WalutaUmownaValue;
                else
                    return null;
            }
            set {
                if ((this.WalutaUmownaValue.Equals(value.GetValueOrDefault()) != true) ||
                    (this.WalutaUmownaValueSpecified.Equals(value.HasValue) != true))
                {
                    this.WalutaUmownaValue = value.GetValueOrDefault();
                    this.WalutaUmownaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("WalutaUmowna");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Transport", Order=6)]
        public Collection<FakturaFaWarunkiTransakcjiTransport> Transport {
            get {
                return this._transport;
            }
            private set {
                if ((object.ReferenceEquals(this._transport, value) != true) &&
                    ((this._transport == null) || (value == null) || (this._transport.SequenceEqual(value) != true)))
                {
                    this._transport = value;
                    this.OnPropertyChanged("Transport");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransportSpecified {
            get {
                return (this.Transport.Count != 0);
            }
        }
        
        [Description("Wartość \"1\" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22 ust. 2d ustawy. Pole dotyczy sytuacji, w której podmiot uczestniczy w transakcji łańcuchowej innej niż procedura trójstronna uproszczona, o której mowa w art. 135 ust. 1 pkt 4 ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotPosredniczacy", Order=7)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TWybor1 PodmiotPosredniczacyValue {
            get {
                return this._podmiotPosredniczacy;
            }
            set {
                if ((this._podmiotPosredniczacy.Equals(value) != true))
                {
                    this._podmiotPosredniczacy = value;
                    this.OnPropertyChanged("PodmiotPosredniczacyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PodmiotPosredniczacyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Nullable<TWybor1> PodmiotPosredniczacy {
            get {
                if (this.PodmiotPosredniczacyValueSpecified)
                    return this.PodmiotPosredniczacyValue;
                else
                    return null;
            }
            set {
                if ((this.PodmiotPosredniczacyValue.Equals(value.GetValueOrDefault()) != true) ||
                    (this.PodmiotPosredniczacyValueSpecified.Equals(value.HasValue) != true))
                {
                    this.PodmiotPosredniczacyValue = value.GetValueOrDefault();
                    this.PodmiotPosredniczacyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PodmiotPosredniczacy");
                }
            }
        }
    }
}

#pragma warning restore 1591
