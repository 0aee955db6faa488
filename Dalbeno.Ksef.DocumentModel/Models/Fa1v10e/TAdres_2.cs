namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
    using Dalbeno.Ksef.DocumentModel.Helpers;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <devdoc>
    ///   <para>Informacje opisujące adres</para>
    /// </devdoc>
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Informacje opisujące adres")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace=@"http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdres_2 : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski_2 _adresPol;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagraniczny_2 _adresZagr;

        private System.Nullable<TKodKraju> _kodKraju;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public TAdres_2() {
            this.AdresPol = new TAdresPolski_2();
            this.AdresPol.KodKraju = default(TKodKraju);
            this.AdresZagr = new TAdresZagraniczny_2();
        }

        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski_2 AdresPol {
            get {
                return _adresPol;
            }
            set {
                if (object.ReferenceEquals(_adresPol, value)) {
                    return;
                }
                if (((_adresPol != null) 
                            || (value != null))) {
                    if ((_adresPol == null) 
                                || (value == null)) {
                        _adresPol = value;
                        this.OnPropertyChanged("AdresPol");
                        return;
                    }
                    if ((_adresPol.Equals(value) != true)) {
                        _adresPol = value;
                        this.OnPropertyChanged("AdresPol");
                    }
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny_2 AdresZagr {
            get {
                return _adresZagr;
            }
            set {
                if (object.ReferenceEquals(_adresZagr, value)) {
                    return;
                }
                if (((_adresZagr != null) 
                            || (value != null))) {
                    if ((_adresZagr == null) 
                                || (value == null)) {
                        _adresZagr = value;
                        this.OnPropertyChanged("AdresZagr");
                        return;
                    }
                    if ((_adresZagr.Equals(value) != true)) {
                        _adresZagr = value;
                        this.OnPropertyChanged("AdresZagr");
                    }
                }
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Państwo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodKraju KodKraju {
            get {
                if (_kodKraju.HasValue) {
                    return _kodKraju.Value;
                }
                if (AdresZagr != null) {
                    TKodKraju result;
                    if (System.Enum.TryParse<TKodKraju>(AdresZagr.KodKraju, out result)) {
                        return result;
                    }
                }
                if (AdresPol != null) {
                    return AdresPol.KodKraju;
                }
                return default(TKodKraju);
            }
            set {
                if (_kodKraju == value) {
                    return;
                }
                string ulica = this.Ulica;
                string nrDomu = this.NrDomu;
                string nrLokalu = this.NrLokalu;
                string miejscowosc = this.Miejscowosc;
                string kodPocztowy = this.KodPocztowy;
                string gln = this.GLN;
                _kodKraju = value;
                if (this.IsPolish()) {
                    this.AdresZagr.GLN = null;
                    this.AdresZagr.KodKraju = null;
                    this.AdresZagr.KodPocztowy = null;
                    this.AdresZagr.Miejscowosc = null;
                    this.AdresZagr.Ulica = null;
                    this.AdresZagr.NrDomu = null;
                    this.AdresZagr.NrLokalu = null;
                    this.AdresPol.KodKraju = TKodKraju.PL;
                    this.AdresPol.Wojewodztwo = this.Wojewodztwo;
                    this.AdresPol.Powiat = this.Powiat;
                    this.AdresPol.Gmina = this.Gmina;
                    this.AdresPol.Ulica = ulica;
                    this.AdresPol.NrDomu = nrDomu;
                    this.AdresPol.NrLokalu = nrLokalu;
                    this.AdresPol.Miejscowosc = miejscowosc;
                    this.AdresPol.KodPocztowy = kodPocztowy;
                    this.AdresPol.Poczta = this.Poczta;
                    this.AdresPol.GLN = gln;
                } else {
                    this.Wojewodztwo = null;
                    this.Powiat = null;
                    this.Gmina = null;
                    this.Poczta = null;
                    this.AdresPol.KodKraju = EnumValues.DefaultValue<TKodKraju>();
                    this.AdresPol.Wojewodztwo = null;
                    this.AdresPol.Powiat = null;
                    this.AdresPol.Gmina = null;
                    this.AdresPol.Ulica = null;
                    this.AdresPol.NrDomu = null;
                    this.AdresPol.NrLokalu = null;
                    this.AdresPol.Miejscowosc = null;
                    this.AdresPol.KodPocztowy = null;
                    this.AdresPol.Poczta = null;
                    this.AdresPol.GLN = null;
                    this.AdresZagr.KodKraju = this.KodKraju != EnumValues.DefaultValue<TKodKraju>() 
                                ? this.KodKraju.ToString() 
                                : null;
                    this.AdresZagr.Ulica = ulica;
                    this.AdresZagr.NrDomu = nrDomu;
                    this.AdresZagr.NrLokalu = nrLokalu;
                    this.AdresZagr.Miejscowosc = miejscowosc;
                    this.AdresZagr.KodPocztowy = kodPocztowy;
                    this.AdresZagr.GLN = gln;
                }
                this.OnPropertyChanged("KodKraju");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Województwo")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Wojewodztwo {
            get {
                return IsPolish() ? AdresPol?.Wojewodztwo : null;
            }
            set {
                if (IsPolish()) {
                    AdresPol.Wojewodztwo = value;
                }
                this.OnPropertyChanged("Wojewodztwo");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Powiat")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Powiat {
            get {
                return IsPolish() ? AdresPol?.Powiat : null;
            }
            set {
                if (IsPolish()) {
                    AdresPol.Powiat = value;
                }
                this.OnPropertyChanged("Powiat");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Gmina")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Gmina {
            get {
                return IsPolish() ? AdresPol?.Gmina : null;
            }
            set {
                if (IsPolish()) {
                    AdresPol.Gmina = value;
                }
                this.OnPropertyChanged("Gmina");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Ulica")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Ulica {
            get {
                return IsPolish() ? AdresPol?.Ulica : AdresZagr?.Ulica;
            }
            set {
                if (IsPolish()) {
                    AdresPol.Ulica = value;
                } else {
                    AdresZagr.Ulica = value;
                }
                this.OnPropertyChanged("Ulica");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Numer domu")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NrDomu {
            get {
                return IsPolish() ? AdresPol?.NrDomu : AdresZagr?.NrDomu;
            }
            set {
                if (IsPolish()) {
                    AdresPol.NrDomu = value;
                } else {
                    AdresZagr.NrDomu = value;
                }
                this.OnPropertyChanged("NrDomu");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Numer lokalu")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NrLokalu {
            get {
                return IsPolish() ? AdresPol?.NrLokalu : AdresZagr?.NrLokalu;
            }
            set {
                if (IsPolish()) {
                    AdresPol.NrLokalu = value;
                } else {
                    AdresZagr.NrLokalu = value;
                }
                this.OnPropertyChanged("NrLokalu");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Miejscowość")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Miejscowosc {
            get {
                return IsPolish() ? AdresPol?.Miejscowosc : AdresZagr?.Miejscowosc;
            }
            set {
                if (IsPolish()) {
                    AdresPol.Miejscowosc = value;
                } else {
                    AdresZagr.Miejscowosc = value;
                }
                this.OnPropertyChanged("Miejscowosc");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Kod pocztowy")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string KodPocztowy {
            get {
                return IsPolish() ? AdresPol?.KodPocztowy : AdresZagr?.KodPocztowy;
            }
            set {
                if (IsPolish()) {
                    AdresPol.KodPocztowy = value;
                } else {
                    AdresZagr.KodPocztowy = value;
                }
                this.OnPropertyChanged("KodPocztowy");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("Poczta")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Poczta {
            get {
                return IsPolish() ? AdresPol?.Poczta : null;
            }
            set {
                if (IsPolish()) {
                    AdresPol.Poczta = value;
                }
                this.OnPropertyChanged("Poczta");
            }
        }

        [System.ComponentModel.DisplayNameAttribute("GLN")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string GLN {
            get {
                return IsPolish() ? AdresPol?.GLN : AdresZagr?.GLN;
            }
            set {
                if (IsPolish()) {
                    AdresPol.GLN = value;
                } else {
                    AdresZagr.GLN = value;
                }
                this.OnPropertyChanged("GLN");
            }
        }

        public bool ShouldSerializeAdresPol() {
            return IsPolish();
        }

        public bool ShouldSerializeAdresZagr() {
            return !IsPolish();
        }

        private bool IsPolish() {
            return KodKraju == TKodKraju.PL;
        }
    }
}
