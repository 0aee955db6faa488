namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;
    
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcji", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcji : object, System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 podmiotPosredniczacyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodWaluty walutaUmownaField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal kursUmownyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string warunkiDostawyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<string> nrPartiiTowaruField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia> zamowieniaField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy> umowyField;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport> transportField;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlElementAttribute("Umowy", Order=0)]
        public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy> Umowy {
            get {
                return this.umowyField;
            }
            private set {
                if ((object.ReferenceEquals(this.umowyField, value) != true)) {
                    if ((this.umowyField == null) 
                                || (value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this.umowyField, value) != true)) {
                        this.umowyField = value;
                        this.OnPropertyChanged("Umowy");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UmowySpecified {
            get {
                return this.Umowy.Count != 0;
            }
        }

        public FakturaFaWarunkiTransakcji() {
            this.umowyField = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiUmowy>();
            this.zamowieniaField = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia>();
            this.nrPartiiTowaruField = new System.Collections.ObjectModel.Collection<string>();
            this.transportField = new System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zamowienia", Order=1)]
        public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiZamowienia> Zamowienia {
            get {
                return this.zamowieniaField;
            }
            private set {
                if ((object.ReferenceEquals(this.zamowieniaField, value) != true)) {
                    if ((this.zamowieniaField == null) 
                                || (value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this.zamowieniaField, value) != true)) {
                        this.zamowieniaField = value;
                        this.OnPropertyChanged("Zamowienia");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZamowieniaSpecified {
            get {
                return this.Zamowienia.Count != 0;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Numery partii towaru")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrPartiiTowaru", Order=2)]
        public System.Collections.ObjectModel.Collection<string> NrPartiiTowaru {
            get {
                return this.nrPartiiTowaruField;
            }
            private set {
                if ((object.ReferenceEquals(this.nrPartiiTowaruField, value) != true)) {
                    if ((this.nrPartiiTowaruField == null) 
                                || (value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this.nrPartiiTowaruField, value) != true)) {
                        this.nrPartiiTowaruField = value;
                        this.OnPropertyChanged("NrPartiiTowaru");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrPartiiTowaruSpecified {
            get {
                return this.NrPartiiTowaru.Count != 0;
            }
        }

        [System.ComponentModel.DescriptionAttribute("Warunki dostawy towarów - w przypadku istnienia pomiędzy stronami transakcji, umo" +
            "wy określającej warunki dostawy tzw. Incoterms")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("WarunkiDostawy", Order=3)]
        public string WarunkiDostawy {
            get {
                return this.warunkiDostawyField;
            }
            set {
                if ((object.ReferenceEquals(this.warunkiDostawyField, value) != true)) {
                    if ((this.warunkiDostawyField == null) 
                                || (value == null) 
                                || (this.warunkiDostawyField.Equals(value) != true)) {
                        this.warunkiDostawyField = value;
                        this.OnPropertyChanged("WarunkiDostawy");
                    }
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Kurs umowny - w przypadkach, gdy na fakturze znajduje się informacja o kursie, po które" +
            "m zostały przeliczone kwoty wykazane na fakturze w złotych. Nie dotyczy przypadk" +
            "ów, o których mowa w Dziale VI ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KursUmowny", Order=4)]
        public decimal KursUmownyValue {
            get {
                return this.kursUmownyField;
            }
            set {
                if ((this.kursUmownyField.Equals(value) != true)) {
                    this.kursUmownyField = value;
                    this.OnPropertyChanged("KursUmownyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KursUmownyValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KursUmowny {
            get {
                if (this.KursUmownyValueSpecified) {
                    return KursUmownyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.KursUmownyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KursUmownyValueSpecified.Equals(value.HasValue) != true)) {
                    KursUmownyValue = value.GetValueOrDefault();
                    KursUmownyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursUmowny");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Waluta umowna - trzyliterowy kod waluty (ISO-4217) w przypadkach, gdy na fakturze znajd" +
            "uje się informacja o kursie, po którym zostały przeliczone kwoty wykazane na fak" +
            "turze w złotych. Nie dotyczy przypadków, o których mowa w Dziale VI ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("WalutaUmowna", Order=5)]
        public TKodWaluty WalutaUmownaValue {
            get {
                return this.walutaUmownaField;
            }
            set {
                if ((this.walutaUmownaField.Equals(value) != true)) {
                    this.walutaUmownaField = value;
                    this.OnPropertyChanged("WalutaUmownaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool WalutaUmownaValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodWaluty? WalutaUmowna {
            get {
                if (this.WalutaUmownaValueSpecified) {
                    return WalutaUmownaValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.WalutaUmownaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.WalutaUmownaValueSpecified.Equals(value.HasValue) != true)) {
                    WalutaUmownaValue = value.GetValueOrDefault();
                    WalutaUmownaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("WalutaUmowna");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Transport", Order=6)]
        public System.Collections.ObjectModel.Collection<FakturaFaWarunkiTransakcjiTransport> Transport {
            get {
                return this.transportField;
            }
            private set {
                if ((object.ReferenceEquals(this.transportField, value) != true)) {
                    if ((this.transportField == null) 
                                || (value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this.transportField, value) != true)) {
                        this.transportField = value;
                        this.OnPropertyChanged("Transport");
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransportSpecified {
            get {
                return this.Transport.Count != 0;
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Wartość \"1\" oznacza dostawę dokonaną przez podmiot, o którym mowa w art. 22 ust. 2d u" +
            "stawy. Pole dotyczy przypadku, w którym podmiot uczestniczy w transakcji łańcucho" +
            "wej innej niż procedura trójstronna uproszczona, o której mowa w art. 135 ust. 1" +
            " pkt 4 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotPosredniczacy", Order=7)]
        public TWybor1 PodmiotPosredniczacyValue {
            get {
                return this.podmiotPosredniczacyField;
            }
            set {
                if ((this.podmiotPosredniczacyField.Equals(value) != true)) {
                    this.podmiotPosredniczacyField = value;
                    this.OnPropertyChanged("PodmiotPosredniczacyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PodmiotPosredniczacyValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? PodmiotPosredniczacy {
            get {
                if (this.PodmiotPosredniczacyValueSpecified) {
                    return PodmiotPosredniczacyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.PodmiotPosredniczacyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PodmiotPosredniczacyValueSpecified.Equals(value.HasValue) != true)) {
                    PodmiotPosredniczacyValue = value.GetValueOrDefault();
                    PodmiotPosredniczacyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PodmiotPosredniczacy");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    #pragma warning restore 1591
}
