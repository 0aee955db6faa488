namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization.Configuration;

[System.Serializable()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("FakturaFa", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
public class FakturaFa : INotifyPropertyChanged
{
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName)
    {
        System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
        if (handler != null)
        {
            handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    public FakturaFa()
    {
        _wZ = new System.Collections.ObjectModel.Collection<string>();
        _daneFaKorygowanej = new System.Collections.ObjectModel.Collection<FakturaFaDaneFaKorygowanej>();
        _podmiot2K = new System.Collections.ObjectModel.Collection<FakturaFaPodmiot2K>();
        _zaliczkaCzesciowa = new System.Collections.ObjectModel.Collection<FakturaFaZaliczkaCzesciowa>();
        _dodatkowyOpis = new System.Collections.ObjectModel.Collection<TKluczWartosc>();
        _fakturaZaliczkowa = new System.Collections.ObjectModel.Collection<FakturaFaFakturaZaliczkowa>();
        _faWiersz = new System.Collections.ObjectModel.Collection<FakturaFaFaWiersz>();
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TKodWaluty _kodWaluty;

    [System.ComponentModel.DescriptionAttribute("Trzyliterowy kod waluty (ISO 4217)")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("KodWaluty", Order = 0)]
    public TKodWaluty KodWaluty
    {
        get { return _kodWaluty; }
        set
        {
            if (!_kodWaluty.Equals(value))
            {
                _kodWaluty = value;
                OnPropertyChanged("KodWaluty");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.DateTime _p_1;

    [System.ComponentModel.DescriptionAttribute("Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy")]
    [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("P_1", Order = 1, DataType = "date")]
    public System.DateTime P_1
    {
        get { return _p_1; }
        set
        {
            if (!_p_1.Equals(value))
            {
                _p_1 = value;
                OnPropertyChanged("P_1");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p_1M;

    [System.ComponentModel.DescriptionAttribute("Miejsce wystawienia faktury")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("P_1M", Order = 2)]
    public string P_1M
    {
        get { return _p_1M; }
        set
        {
            if (_p_1M == value)
            {
                return;
            }
            if (_p_1M == null || value == null || !_p_1M.Equals(value))
            {
                _p_1M = value;
                OnPropertyChanged("P_1M");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _p_2;

    [System.ComponentModel.DescriptionAttribute("Kolejny numer faktury, nadany w ramach jednej lub więcej serii, który w sposób jednoznaczny identyfikuje fakturę")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("P_2", Order = 3)]
    public string P_2
    {
        get { return _p_2; }
        set
        {
            if (_p_2 == value)
            {
                return;
            }
            if (_p_2 == null || value == null || !_p_2.Equals(value))
            {
                _p_2 = value;
                OnPropertyChanged("P_2");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<string> _wZ;

    [System.ComponentModel.DescriptionAttribute("Numery dokumentów magazynowych WZ (wydanie na zewnątrz) związane z fakturą")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("WZ", Order = 4)]
    public System.Collections.ObjectModel.Collection<string> WZ
    {
        get { return _wZ; }
        private set
        {
            if (object.ReferenceEquals(_wZ, value))
            {
                return;
            }
            if (_wZ == null || value == null || !_wZ.SequenceEqual(value))
            {
                _wZ = value;
                OnPropertyChanged("WZ");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WZSpecified
    {
        get { return WZ.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.DateTime _p_6;

    [System.ComponentModel.DescriptionAttribute("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się w przypadku, gdy dla wszystkich pozycji faktury data jest wspólna")]
    [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_6", Order = 5, DataType = "date")]
    public System.DateTime P_6Value
    {
        get { return _p_6; }
        set
        {
            if (!_p_6.Equals(value))
            {
                _p_6 = value;
                OnPropertyChanged("P_6Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_6ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<System.DateTime> P_6
    {
        get
        {
            if (P_6ValueSpecified)
            {
                return P_6Value;
            }
            return null;
        }
        set
        {
            if (!P_6Value.Equals(value.GetValueOrDefault()) || !P_6ValueSpecified.Equals(value.HasValue))
            {
                P_6Value = value.GetValueOrDefault();
                P_6ValueSpecified = value.HasValue;
                OnPropertyChanged("P_6");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaOkresFa _okresFa;

    [System.ComponentModel.DescriptionAttribute("Okres, którego dotyczy faktura w przypadkach, o których mowa w art. 19a ust. 3 zdanie pierwsze i ust. 4 oraz ust. 5 pkt 4 ustawy")]
    [System.Xml.Serialization.XmlElementAttribute("OkresFa", Order = 6)]
    public FakturaFaOkresFa OkresFa
    {
        get { return _okresFa; }
        set
        {
            if (object.ReferenceEquals(_okresFa, value))
            {
                return;
            }
            if (_okresFa == null || value == null || !_okresFa.Equals(value))
            {
                _okresFa = value;
                OnPropertyChanged("OkresFa");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_1;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto ze stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_1", Order = 7)]
    public decimal P_13_1Value
    {
        get { return _p_13_1; }
        set
        {
            if (!_p_13_1.Equals(value))
            {
                _p_13_1 = value;
                OnPropertyChanged("P_13_1Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_1ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_1
    {
        get
        {
            if (P_13_1ValueSpecified)
            {
                return P_13_1Value;
            }
            return null;
        }
        set
        {
            if (!P_13_1Value.Equals(value.GetValueOrDefault()) || !P_13_1ValueSpecified.Equals(value.HasValue))
            {
                P_13_1Value = value.GetValueOrDefault();
                P_13_1ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_1");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_1;

    [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_1", Order = 8)]
    public decimal P_14_1Value
    {
        get { return _p_14_1; }
        set
        {
            if (!_p_14_1.Equals(value))
            {
                _p_14_1 = value;
                OnPropertyChanged("P_14_1Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_1ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_1
    {
        get
        {
            if (P_14_1ValueSpecified)
            {
                return P_14_1Value;
            }
            return null;
        }
        set
        {
            if (!P_14_1Value.Equals(value.GetValueOrDefault()) || !P_14_1ValueSpecified.Equals(value.HasValue))
            {
                P_14_1Value = value.GetValueOrDefault();
                P_14_1ValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_1");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_1W;

    [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto objętej stawką podstawową, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 23% albo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_1W", Order = 9)]
    public decimal P_14_1WValue
    {
        get { return _p_14_1W; }
        set
        {
            if (!_p_14_1W.Equals(value))
            {
                _p_14_1W = value;
                OnPropertyChanged("P_14_1WValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_1WValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_1W
    {
        get
        {
            if (P_14_1WValueSpecified)
            {
                return P_14_1WValue;
            }
            return null;
        }
        set
        {
            if (!P_14_1WValue.Equals(value.GetValueOrDefault()) || !P_14_1WValueSpecified.Equals(value.HasValue))
            {
                P_14_1WValue = value.GetValueOrDefault();
                P_14_1WValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_1W");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_2;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8 % albo 7%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_2", Order = 10)]
    public decimal P_13_2Value
    {
        get { return _p_13_2; }
        set
        {
            if (!_p_13_2.Equals(value))
            {
                _p_13_2 = value;
                OnPropertyChanged("P_13_2Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_2ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_2
    {
        get
        {
            if (P_13_2ValueSpecified)
            {
                return P_13_2Value;
            }
            return null;
        }
        set
        {
            if (!P_13_2Value.Equals(value.GetValueOrDefault()) || !P_13_2ValueSpecified.Equals(value.HasValue))
            {
                P_13_2Value = value.GetValueOrDefault();
                P_13_2ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_2");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_2;

    [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną pierwszą - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_2", Order = 11)]
    public decimal P_14_2Value
    {
        get { return _p_14_2; }
        set
        {
            if (!_p_14_2.Equals(value))
            {
                _p_14_2 = value;
                OnPropertyChanged("P_14_2Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_2ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_2
    {
        get
        {
            if (P_14_2ValueSpecified)
            {
                return P_14_2Value;
            }
            return null;
        }
        set
        {
            if (!P_14_2Value.Equals(value.GetValueOrDefault()) || !P_14_2ValueSpecified.Equals(value.HasValue))
            {
                P_14_2Value = value.GetValueOrDefault();
                P_14_2ValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_2");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_2W;

    [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_2W", Order = 12)]
    public decimal P_14_2WValue
    {
        get { return _p_14_2W; }
        set
        {
            if (!_p_14_2W.Equals(value))
            {
                _p_14_2W = value;
                OnPropertyChanged("P_14_2WValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_2WValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_2W
    {
        get
        {
            if (P_14_2WValueSpecified)
            {
                return P_14_2WValue;
            }
            return null;
        }
        set
        {
            if (!P_14_2WValue.Equals(value.GetValueOrDefault()) || !P_14_2WValueSpecified.Equals(value.HasValue))
            {
                P_14_2WValue = value.GetValueOrDefault();
                P_14_2WValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_2W");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_3;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_3", Order = 13)]
    public decimal P_13_3Value
    {
        get { return _p_13_3; }
        set
        {
            if (!_p_13_3.Equals(value))
            {
                _p_13_3 = value;
                OnPropertyChanged("P_13_3Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_3ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_3
    {
        get
        {
            if (P_13_3ValueSpecified)
            {
                return P_13_3Value;
            }
            return null;
        }
        set
        {
            if (!P_13_3Value.Equals(value.GetValueOrDefault()) || !P_13_3ValueSpecified.Equals(value.HasValue))
            {
                P_13_3Value = value.GetValueOrDefault();
                P_13_3ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_3");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_3;

    [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą - aktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_3", Order = 14)]
    public decimal P_14_3Value
    {
        get { return _p_14_3; }
        set
        {
            if (!_p_14_3.Equals(value))
            {
                _p_14_3 = value;
                OnPropertyChanged("P_14_3Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_3ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_3
    {
        get
        {
            if (P_14_3ValueSpecified)
            {
                return P_14_3Value;
            }
            return null;
        }
        set
        {
            if (!P_14_3Value.Equals(value.GetValueOrDefault()) || !P_14_3ValueSpecified.Equals(value.HasValue))
            {
                P_14_3Value = value.GetValueOrDefault();
                P_14_3ValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_3");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_3W;

    [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości sprzedaży netto objętej stawką obniżoną drugą, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy - aktualnie 5%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_3W", Order = 15)]
    public decimal P_14_3WValue
    {
        get { return _p_14_3W; }
        set
        {
            if (!_p_14_3W.Equals(value))
            {
                _p_14_3W = value;
                OnPropertyChanged("P_14_3WValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_3WValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_3W
    {
        get
        {
            if (P_14_3WValueSpecified)
            {
                return P_14_3WValue;
            }
            return null;
        }
        set
        {
            if (!P_14_3WValue.Equals(value.GetValueOrDefault()) || !P_14_3WValueSpecified.Equals(value.HasValue))
            {
                P_14_3WValue = value.GetValueOrDefault();
                P_14_3WValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_3W");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_4;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto objętej ryczałtem dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_4", Order = 16)]
    public decimal P_13_4Value
    {
        get { return _p_13_4; }
        set
        {
            if (!_p_13_4.Equals(value))
            {
                _p_13_4 = value;
                OnPropertyChanged("P_13_4Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_4ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_4
    {
        get
        {
            if (P_13_4ValueSpecified)
            {
                return P_13_4Value;
            }
            return null;
        }
        set
        {
            if (!P_13_4Value.Equals(value.GetValueOrDefault()) || !P_13_4ValueSpecified.Equals(value.HasValue))
            {
                P_13_4Value = value.GetValueOrDefault();
                P_13_4ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_4");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_4;

    [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto w przypadku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_4", Order = 17)]
    public decimal P_14_4Value
    {
        get { return _p_14_4; }
        set
        {
            if (!_p_14_4.Equals(value))
            {
                _p_14_4 = value;
                OnPropertyChanged("P_14_4Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_4ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_4
    {
        get
        {
            if (P_14_4ValueSpecified)
            {
                return P_14_4Value;
            }
            return null;
        }
        set
        {
            if (!P_14_4Value.Equals(value.GetValueOrDefault()) || !P_14_4ValueSpecified.Equals(value.HasValue))
            {
                P_14_4Value = value.GetValueOrDefault();
                P_14_4ValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_4");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_4W;

    [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku ryczałtu dla taksówek osobowych, przeliczona zgodnie z przepisami Działu VI w związku z art. 106e ust. 11 ustawy. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_4W", Order = 18)]
    public decimal P_14_4WValue
    {
        get { return _p_14_4W; }
        set
        {
            if (!_p_14_4W.Equals(value))
            {
                _p_14_4W = value;
                OnPropertyChanged("P_14_4WValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_4WValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_4W
    {
        get
        {
            if (P_14_4WValueSpecified)
            {
                return P_14_4WValue;
            }
            return null;
        }
        set
        {
            if (!P_14_4WValue.Equals(value.GetValueOrDefault()) || !P_14_4WValueSpecified.Equals(value.HasValue))
            {
                P_14_4WValue = value.GetValueOrDefault();
                P_14_4WValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_4W");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_5;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_5", Order = 19)]
    public decimal P_13_5Value
    {
        get { return _p_13_5; }
        set
        {
            if (!_p_13_5.Equals(value))
            {
                _p_13_5 = value;
                OnPropertyChanged("P_13_5Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_5ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_5
    {
        get
        {
            if (P_13_5ValueSpecified)
            {
                return P_13_5Value;
            }
            return null;
        }
        set
        {
            if (!P_13_5Value.Equals(value.GetValueOrDefault()) || !P_13_5ValueSpecified.Equals(value.HasValue))
            {
                P_13_5Value = value.GetValueOrDefault();
                P_13_5ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_5");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_14_5;

    [System.ComponentModel.DescriptionAttribute("Kwota podatku od wartości dodanej w przypadku procedury szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_14_5", Order = 20)]
    public decimal P_14_5Value
    {
        get { return _p_14_5; }
        set
        {
            if (!_p_14_5.Equals(value))
            {
                _p_14_5 = value;
                OnPropertyChanged("P_14_5Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_14_5ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_14_5
    {
        get
        {
            if (P_14_5ValueSpecified)
            {
                return P_14_5Value;
            }
            return null;
        }
        set
        {
            if (!P_14_5Value.Equals(value.GetValueOrDefault()) || !P_14_5ValueSpecified.Equals(value.HasValue))
            {
                P_14_5Value = value.GetValueOrDefault();
                P_14_5ValueSpecified = value.HasValue;
                OnPropertyChanged("P_14_5");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_6_1;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży objętej stawką 0% z wyłączeniem wewnątrzwspólnotowej dostawy towarów i eksportu. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_6_1", Order = 21)]
    public decimal P_13_6_1Value
    {
        get { return _p_13_6_1; }
        set
        {
            if (!_p_13_6_1.Equals(value))
            {
                _p_13_6_1 = value;
                OnPropertyChanged("P_13_6_1Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_6_1ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_6_1
    {
        get
        {
            if (P_13_6_1ValueSpecified)
            {
                return P_13_6_1Value;
            }
            return null;
        }
        set
        {
            if (!P_13_6_1Value.Equals(value.GetValueOrDefault()) || !P_13_6_1ValueSpecified.Equals(value.HasValue))
            {
                P_13_6_1Value = value.GetValueOrDefault();
                P_13_6_1ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_6_1");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_6_2;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży objętej stawką 0% w przypadku wewnątrzwspólnotowej dostawy towarów. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_6_2", Order = 22)]
    public decimal P_13_6_2Value
    {
        get { return _p_13_6_2; }
        set
        {
            if (!_p_13_6_2.Equals(value))
            {
                _p_13_6_2 = value;
                OnPropertyChanged("P_13_6_2Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_6_2ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_6_2
    {
        get
        {
            if (P_13_6_2ValueSpecified)
            {
                return P_13_6_2Value;
            }
            return null;
        }
        set
        {
            if (!P_13_6_2Value.Equals(value.GetValueOrDefault()) || !P_13_6_2ValueSpecified.Equals(value.HasValue))
            {
                P_13_6_2Value = value.GetValueOrDefault();
                P_13_6_2ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_6_2");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_6_3;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży objętej stawką 0% w przypadku eksportu. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_6_3", Order = 23)]
    public decimal P_13_6_3Value
    {
        get { return _p_13_6_3; }
        set
        {
            if (!_p_13_6_3.Equals(value))
            {
                _p_13_6_3 = value;
                OnPropertyChanged("P_13_6_3Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_6_3ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_6_3
    {
        get
        {
            if (P_13_6_3ValueSpecified)
            {
                return P_13_6_3Value;
            }
            return null;
        }
        set
        {
            if (!P_13_6_3Value.Equals(value.GetValueOrDefault()) || !P_13_6_3ValueSpecified.Equals(value.HasValue))
            {
                P_13_6_3Value = value.GetValueOrDefault();
                P_13_6_3ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_6_3");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_7;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży zwolnionej od podatku. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_7", Order = 24)]
    public decimal P_13_7Value
    {
        get { return _p_13_7; }
        set
        {
            if (!_p_13_7.Equals(value))
            {
                _p_13_7 = value;
                OnPropertyChanged("P_13_7Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_7ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_7
    {
        get
        {
            if (P_13_7ValueSpecified)
            {
                return P_13_7Value;
            }
            return null;
        }
        set
        {
            if (!P_13_7Value.Equals(value.GetValueOrDefault()) || !P_13_7ValueSpecified.Equals(value.HasValue))
            {
                P_13_7Value = value.GetValueOrDefault();
                P_13_7ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_7");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_8;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży w przypadku dostawy towarów oraz świadczenia usług poza terytorium kraju, z wyłączeniem kwot wykazanych w polach P_13_5 i P_13_9. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_8", Order = 25)]
    public decimal P_13_8Value
    {
        get { return _p_13_8; }
        set
        {
            if (!_p_13_8.Equals(value))
            {
                _p_13_8 = value;
                OnPropertyChanged("P_13_8Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_8ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_8
    {
        get
        {
            if (P_13_8ValueSpecified)
            {
                return P_13_8Value;
            }
            return null;
        }
        set
        {
            if (!P_13_8Value.Equals(value.GetValueOrDefault()) || !P_13_8ValueSpecified.Equals(value.HasValue))
            {
                P_13_8Value = value.GetValueOrDefault();
                P_13_8ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_8");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_9;

    [System.ComponentModel.DescriptionAttribute("Suma wartości świadczenia usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_9", Order = 26)]
    public decimal P_13_9Value
    {
        get { return _p_13_9; }
        set
        {
            if (!_p_13_9.Equals(value))
            {
                _p_13_9 = value;
                OnPropertyChanged("P_13_9Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_9ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_9
    {
        get
        {
            if (P_13_9ValueSpecified)
            {
                return P_13_9Value;
            }
            return null;
        }
        set
        {
            if (!P_13_9Value.Equals(value.GetValueOrDefault()) || !P_13_9ValueSpecified.Equals(value.HasValue))
            {
                P_13_9Value = value.GetValueOrDefault();
                P_13_9ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_9");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_10;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży w procedurze odwrotnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz innych przypadków odwrotnego obciążenia występujących w obrocie krajowym. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_10", Order = 27)]
    public decimal P_13_10Value
    {
        get { return _p_13_10; }
        set
        {
            if (!_p_13_10.Equals(value))
            {
                _p_13_10 = value;
                OnPropertyChanged("P_13_10Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_10ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_10
    {
        get
        {
            if (P_13_10ValueSpecified)
            {
                return P_13_10Value;
            }
            return null;
        }
        set
        {
            if (!P_13_10Value.Equals(value.GetValueOrDefault()) || !P_13_10ValueSpecified.Equals(value.HasValue))
            {
                P_13_10Value = value.GetValueOrDefault();
                P_13_10ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_10");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_13_11;

    [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży w procedurze marży, o której mowa w art. 119 i art. 120 ustawy. W przypadku faktur zaliczkowych, kwota zaliczki. W przypadku faktur korygujących, kwota różnicy wartości sprzedaży")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_13_11", Order = 28)]
    public decimal P_13_11Value
    {
        get { return _p_13_11; }
        set
        {
            if (!_p_13_11.Equals(value))
            {
                _p_13_11 = value;
                OnPropertyChanged("P_13_11Value");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_13_11ValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_13_11
    {
        get
        {
            if (P_13_11ValueSpecified)
            {
                return P_13_11Value;
            }
            return null;
        }
        set
        {
            if (!P_13_11Value.Equals(value.GetValueOrDefault()) || !P_13_11ValueSpecified.Equals(value.HasValue))
            {
                P_13_11Value = value.GetValueOrDefault();
                P_13_11ValueSpecified = value.HasValue;
                OnPropertyChanged("P_13_11");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_15;

    [System.ComponentModel.DescriptionAttribute("Kwota należności ogółem. W przypadku faktur zaliczkowych kwota zapłaty dokumentowana fakturą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy kwota pozostała do zapłaty. W przypadku faktur korygujących korekta kwoty wynikającej z faktury korygowanej. W przypadku, o którym mowa w art. 106j ust. 3 ustawy korekta kwot wynikających z faktur korygowanych")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("P_15", Order = 29)]
    public decimal P_15
    {
        get { return _p_15; }
        set
        {
            if (!_p_15.Equals(value))
            {
                _p_15 = value;
                OnPropertyChanged("P_15");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _kursWalutyZ;

    [System.ComponentModel.DescriptionAttribute("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w przepisach Działu VI ustawy na fakturach, o których mowa w art. 106b ust. 1 pkt 4 ustawy")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("KursWalutyZ", Order = 30)]
    public decimal KursWalutyZValue
    {
        get { return _kursWalutyZ; }
        set
        {
            if (!_kursWalutyZ.Equals(value))
            {
                _kursWalutyZ = value;
                OnPropertyChanged("KursWalutyZValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool KursWalutyZValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> KursWalutyZ
    {
        get
        {
            if (KursWalutyZValueSpecified)
            {
                return KursWalutyZValue;
            }
            return null;
        }
        set
        {
            if (!KursWalutyZValue.Equals(value.GetValueOrDefault()) || !KursWalutyZValueSpecified.Equals(value.HasValue))
            {
                KursWalutyZValue = value.GetValueOrDefault();
                KursWalutyZValueSpecified = value.HasValue;
                OnPropertyChanged("KursWalutyZ");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaAdnotacje _adnotacje;

    [System.ComponentModel.DescriptionAttribute("Inne adnotacje na fakturze")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("Adnotacje", Order = 31)]
    public FakturaFaAdnotacje Adnotacje
    {
        get { return _adnotacje; }
        set
        {
            if (object.ReferenceEquals(_adnotacje, value))
            {
                return;
            }
            if (_adnotacje == null || value == null || !_adnotacje.Equals(value))
            {
                _adnotacje = value;
                OnPropertyChanged("Adnotacje");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TRodzajFaktury _rodzajFaktury;

    [System.ComponentModel.DescriptionAttribute("Rodzaj faktury")]
    [System.ComponentModel.DataAnnotations.RequiredAttribute()]
    [System.Xml.Serialization.XmlElementAttribute("RodzajFaktury", Order = 32)]
    public TRodzajFaktury RodzajFaktury
    {
        get { return _rodzajFaktury; }
        set
        {
            if (!_rodzajFaktury.Equals(value))
            {
                _rodzajFaktury = value;
                OnPropertyChanged("RodzajFaktury");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _przyczynaKorekty;

    [System.ComponentModel.DescriptionAttribute("Przyczyna korekty dla faktur korygujących")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("PrzyczynaKorekty", Order = 33)]
    public string PrzyczynaKorekty
    {
        get { return _przyczynaKorekty; }
        set
        {
            if (_przyczynaKorekty == value)
            {
                return;
            }
            if (_przyczynaKorekty == null || value == null || !_przyczynaKorekty.Equals(value))
            {
                _przyczynaKorekty = value;
                OnPropertyChanged("PrzyczynaKorekty");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TTypKorekty _typKorekty;

    [System.ComponentModel.DescriptionAttribute("Typ skutku korekty w ewidencji dla podatku od towarów i usług")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("TypKorekty", Order = 34)]
    public TTypKorekty TypKorektyValue
    {
        get { return _typKorekty; }
        set
        {
            if (!_typKorekty.Equals(value))
            {
                _typKorekty = value;
                OnPropertyChanged("TypKorektyValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool TypKorektyValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<TTypKorekty> TypKorekty
    {
        get
        {
            if (TypKorektyValueSpecified)
            {
                return TypKorektyValue;
            }
            return null;
        }
        set
        {
            if (!TypKorektyValue.Equals(value.GetValueOrDefault()) || !TypKorektyValueSpecified.Equals(value.HasValue))
            {
                TypKorektyValue = value.GetValueOrDefault();
                TypKorektyValueSpecified = value.HasValue;
                OnPropertyChanged("TypKorekty");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaFaDaneFaKorygowanej> _daneFaKorygowanej;

    [System.ComponentModel.DescriptionAttribute("Dane faktury korygowanej")]
    [System.Xml.Serialization.XmlElementAttribute("DaneFaKorygowanej", Order = 35)]
    public System.Collections.ObjectModel.Collection<FakturaFaDaneFaKorygowanej> DaneFaKorygowanej
    {
        get { return _daneFaKorygowanej; }
        private set
        {
            if (object.ReferenceEquals(_daneFaKorygowanej, value))
            {
                return;
            }
            if (_daneFaKorygowanej == null || value == null || !_daneFaKorygowanej.SequenceEqual(value))
            {
                _daneFaKorygowanej = value;
                OnPropertyChanged("DaneFaKorygowanej");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DaneFaKorygowanejSpecified
    {
        get { return DaneFaKorygowanej.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _okresFaKorygowanej;

    [System.ComponentModel.DescriptionAttribute("Dla faktury korygującej, o której mowa w art. 106j ust. 3 ustawy - okres, do którego odnosi się udzielany opust lub udzielana obniżka, w przypadku gdy podatnik udziela opustu lub obniżki ceny w odniesieniu do dostaw towarów lub usług dokonanych lub świadczonych na rzecz jednego odbiorcy w danym okresie")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("OkresFaKorygowanej", Order = 36)]
    public string OkresFaKorygowanej
    {
        get { return _okresFaKorygowanej; }
        set
        {
            if (_okresFaKorygowanej == value)
            {
                return;
            }
            if (_okresFaKorygowanej == null || value == null || !_okresFaKorygowanej.Equals(value))
            {
                _okresFaKorygowanej = value;
                OnPropertyChanged("OkresFaKorygowanej");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private string _nrFaKorygowany;

    [System.ComponentModel.DescriptionAttribute("Poprawny numer faktury korygowanej w przypadku, gdy przyczyną korekty jest błędny numer faktury korygowanej. W takim przypadku błędny numer faktury należy wskazać w polu NrFaKorygowanej")]
    [MinLength(1)]
    [MaxLength(256)]
    [System.Xml.Serialization.XmlElementAttribute("NrFaKorygowany", Order = 37)]
    public string NrFaKorygowany
    {
        get { return _nrFaKorygowany; }
        set
        {
            if (_nrFaKorygowany == value)
            {
                return;
            }
            if (_nrFaKorygowany == null || value == null || !_nrFaKorygowany.Equals(value))
            {
                _nrFaKorygowany = value;
                OnPropertyChanged("NrFaKorygowany");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaPodmiot1K _podmiot1K;

    [System.ComponentModel.DescriptionAttribute("W przypadku korekty danych sprzedawcy należy podać pełne dane sprzedawcy występujące na fakturze korygowanej. Pole nie dotyczy przypadku korekty błędnego NIP występującego na fakturze pierwotnej - wówczas wymagana jest korekta faktury do wartości zerowych")]
    [System.Xml.Serialization.XmlElementAttribute("Podmiot1K", Order = 38)]
    public FakturaFaPodmiot1K Podmiot1K
    {
        get { return _podmiot1K; }
        set
        {
            if (object.ReferenceEquals(_podmiot1K, value))
            {
                return;
            }
            if (_podmiot1K == null || value == null || !_podmiot1K.Equals(value))
            {
                _podmiot1K = value;
                OnPropertyChanged("Podmiot1K");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaFaPodmiot2K> _podmiot2K;

    [System.ComponentModel.DescriptionAttribute("W przypadku korekty danych nabywcy występującego jako Podmiot2 lub dodatkowego nabywcy występującego jako Podmiot3 należy podać pełne dane tego podmiotu występujące na fakturze korygowanej. Korekcie nie podlegają błędne numery identyfikujące nabywcę oraz dodatkowego nabywcę. W przypadku korygowania pozostałych danych nabywcy lub dodatkowego nabywcy wskazany numer identyfikacyjny ma być tożsamy z numerem w części Podmiot2 względnie Podmiot3 faktury korygującej")]
    [System.Xml.Serialization.XmlElementAttribute("Podmiot2K", Order = 39)]
    public System.Collections.ObjectModel.Collection<FakturaFaPodmiot2K> Podmiot2K
    {
        get { return _podmiot2K; }
        private set
        {
            if (object.ReferenceEquals(_podmiot2K, value))
            {
                return;
            }
            if (_podmiot2K == null || value == null || !_podmiot2K.SequenceEqual(value))
            {
                _podmiot2K = value;
                OnPropertyChanged("Podmiot2K");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Podmiot2KSpecified
    {
        get { return Podmiot2K.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _p_15ZK;

    [System.ComponentModel.DescriptionAttribute("W przypadku korekt faktur zaliczkowych, kwota zapłaty przed korektą. W przypadku korekt faktur, o których mowa w art. 106f ust. 3 ustawy, kwota pozostała do zapłaty przed korektą")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("P_15ZK", Order = 40)]
    public decimal P_15ZKValue
    {
        get { return _p_15ZK; }
        set
        {
            if (!_p_15ZK.Equals(value))
            {
                _p_15ZK = value;
                OnPropertyChanged("P_15ZKValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool P_15ZKValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> P_15ZK
    {
        get
        {
            if (P_15ZKValueSpecified)
            {
                return P_15ZKValue;
            }
            return null;
        }
        set
        {
            if (!P_15ZKValue.Equals(value.GetValueOrDefault()) || !P_15ZKValueSpecified.Equals(value.HasValue))
            {
                P_15ZKValue = value.GetValueOrDefault();
                P_15ZKValueSpecified = value.HasValue;
                OnPropertyChanged("P_15ZK");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private decimal _kursWalutyZK;

    [System.ComponentModel.DescriptionAttribute("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w Dziale VI ustawy przed korektą")]
    [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("KursWalutyZK", Order = 41)]
    public decimal KursWalutyZKValue
    {
        get { return _kursWalutyZK; }
        set
        {
            if (!_kursWalutyZK.Equals(value))
            {
                _kursWalutyZK = value;
                OnPropertyChanged("KursWalutyZKValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool KursWalutyZKValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<decimal> KursWalutyZK
    {
        get
        {
            if (KursWalutyZKValueSpecified)
            {
                return KursWalutyZKValue;
            }
            return null;
        }
        set
        {
            if (!KursWalutyZKValue.Equals(value.GetValueOrDefault()) || !KursWalutyZKValueSpecified.Equals(value.HasValue))
            {
                KursWalutyZKValue = value.GetValueOrDefault();
                KursWalutyZKValueSpecified = value.HasValue;
                OnPropertyChanged("KursWalutyZK");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaFaZaliczkaCzesciowa> _zaliczkaCzesciowa;

    [System.ComponentModel.DescriptionAttribute("Dane dla przypadków faktur dokumentujących otrzymanie więcej niż jednej płatności, o której mowa w art. 106b ust. 1 pkt 4 ustawy. W przypadku, gdy faktura, o której mowa w art. 106f ust. 3 ustawy dokumentuje jednocześnie otrzymanie części zapłaty przed dokonaniem czynności, różnica kwoty w polu P_15 i sumy poszczególnych pól P_15Z stanowi kwotę pozostałą ponad płatności otrzymane przed wykonaniem czynności udokumentowanej fakturą")]
    [System.Xml.Serialization.XmlElementAttribute("ZaliczkaCzesciowa", Order = 42)]
    public System.Collections.ObjectModel.Collection<FakturaFaZaliczkaCzesciowa> ZaliczkaCzesciowa
    {
        get { return _zaliczkaCzesciowa; }
        private set
        {
            if (object.ReferenceEquals(_zaliczkaCzesciowa, value))
            {
                return;
            }
            if (_zaliczkaCzesciowa == null || value == null || !_zaliczkaCzesciowa.SequenceEqual(value))
            {
                _zaliczkaCzesciowa = value;
                OnPropertyChanged("ZaliczkaCzesciowa");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZaliczkaCzesciowaSpecified
    {
        get { return ZaliczkaCzesciowa.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TWybor1 _fP;

    [System.ComponentModel.DescriptionAttribute("Faktura, o której mowa w art. 109 ust. 3d ustawy")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("FP", Order = 43)]
    public TWybor1 FPValue
    {
        get { return _fP; }
        set
        {
            if (!_fP.Equals(value))
            {
                _fP = value;
                OnPropertyChanged("FPValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool FPValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<TWybor1> FP
    {
        get
        {
            if (FPValueSpecified)
            {
                return FPValue;
            }
            return null;
        }
        set
        {
            if (!FPValue.Equals(value.GetValueOrDefault()) || !FPValueSpecified.Equals(value.HasValue))
            {
                FPValue = value.GetValueOrDefault();
                FPValueSpecified = value.HasValue;
                OnPropertyChanged("FP");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TWybor1 _tP;

    [System.ComponentModel.DescriptionAttribute("Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą, zgodnie z § 10 ust. 4 pkt 3, z zastrzeżeniem ust. 4b rozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("TP", Order = 44)]
    public TWybor1 TPValue
    {
        get { return _tP; }
        set
        {
            if (!_tP.Equals(value))
            {
                _tP = value;
                OnPropertyChanged("TPValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool TPValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<TWybor1> TP
    {
        get
        {
            if (TPValueSpecified)
            {
                return TPValue;
            }
            return null;
        }
        set
        {
            if (!TPValue.Equals(value.GetValueOrDefault()) || !TPValueSpecified.Equals(value.HasValue))
            {
                TPValue = value.GetValueOrDefault();
                TPValueSpecified = value.HasValue;
                OnPropertyChanged("TP");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<TKluczWartosc> _dodatkowyOpis;

    [System.ComponentModel.DescriptionAttribute("Pola przeznaczone dla wykazywania dodatkowych danych na fakturze, w tym wymaganych przepisami prawa, dla których nie przewidziano innych pól/elementów")]
    [System.Xml.Serialization.XmlElementAttribute("DodatkowyOpis", Order = 45)]
    public System.Collections.ObjectModel.Collection<TKluczWartosc> DodatkowyOpis
    {
        get { return _dodatkowyOpis; }
        private set
        {
            if (object.ReferenceEquals(_dodatkowyOpis, value))
            {
                return;
            }
            if (_dodatkowyOpis == null || value == null || !_dodatkowyOpis.SequenceEqual(value))
            {
                _dodatkowyOpis = value;
                OnPropertyChanged("DodatkowyOpis");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DodatkowyOpisSpecified
    {
        get { return DodatkowyOpis.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaFaFakturaZaliczkowa> _fakturaZaliczkowa;

    [System.ComponentModel.DescriptionAttribute("Numery faktur zaliczkowych lub ich numery KSeF, jeśli zostały wystawione z użyciem KSeF")]
    [System.Xml.Serialization.XmlElementAttribute("FakturaZaliczkowa", Order = 46)]
    public System.Collections.ObjectModel.Collection<FakturaFaFakturaZaliczkowa> FakturaZaliczkowa
    {
        get { return _fakturaZaliczkowa; }
        private set
        {
            if (object.ReferenceEquals(_fakturaZaliczkowa, value))
            {
                return;
            }
            if (_fakturaZaliczkowa == null || value == null || !_fakturaZaliczkowa.SequenceEqual(value))
            {
                _fakturaZaliczkowa = value;
                OnPropertyChanged("FakturaZaliczkowa");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FakturaZaliczkowaSpecified
    {
        get { return FakturaZaliczkowa.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private TWybor1 _zwrotAkcyzy;

    [System.ComponentModel.DescriptionAttribute("Informacja dodatkowa niezbędna dla rolników ubiegających się o zwrot podatku akcyzowego zawartego w cenie oleju napędowego")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Xml.Serialization.XmlElementAttribute("ZwrotAkcyzy", Order = 47)]
    public TWybor1 ZwrotAkcyzyValue
    {
        get { return _zwrotAkcyzy; }
        set
        {
            if (!_zwrotAkcyzy.Equals(value))
            {
                _zwrotAkcyzy = value;
                OnPropertyChanged("ZwrotAkcyzyValue");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public bool ZwrotAkcyzyValueSpecified { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public System.Nullable<TWybor1> ZwrotAkcyzy
    {
        get
        {
            if (ZwrotAkcyzyValueSpecified)
            {
                return ZwrotAkcyzyValue;
            }
            return null;
        }
        set
        {
            if (!ZwrotAkcyzyValue.Equals(value.GetValueOrDefault()) || !ZwrotAkcyzyValueSpecified.Equals(value.HasValue))
            {
                ZwrotAkcyzyValue = value.GetValueOrDefault();
                ZwrotAkcyzyValueSpecified = value.HasValue;
                OnPropertyChanged("ZwrotAkcyzy");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private System.Collections.ObjectModel.Collection<FakturaFaFaWiersz> _faWiersz;

    [System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę - węzeł opcjonalny dla faktury zaliczkowej, faktury korygującej fakturę zaliczkową, oraz faktur korygujących dotyczących wszystkich dostaw towarów lub usług dokonanych lub świadczonych w danym okresie, o których mowa w art. 106j ust. 3 ustawy, dla których należy podać dane dotyczące opustu lub obniżki w podziale na stawki podatku i procedury w części Fa. W przypadku faktur korygujących, o których mowa w art. 106j ust. 3 ustawy, gdy opust lub obniżka ceny odnosi się do części dostaw towarów lub usług dokonanych lub świadczonych w danym okresie w części FaWiersz należy podać nazwy (rodzaje) towarów lub usług objętych korektą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy, należy wykazać pełne wartości zamówienia lub umowy. W przypadku faktur korygujących pozycje faktury (w tym faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta dotyczy wartości zamówienia), należy wykazać różnice wynikające z korekty poszczególnych pozycji lub dane pozycji korygowanych w stanie przed korektą i po korekcie jako osobne wiersze. W przypadku faktur korygujących faktury, o których mowa w art. 106f ust. 3 ustawy, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis w stanie po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji faktury")]
    [System.Xml.Serialization.XmlElementAttribute("FaWiersz", Order = 48)]
    public System.Collections.ObjectModel.Collection<FakturaFaFaWiersz> FaWiersz
    {
        get { return _faWiersz; }
        private set
        {
            if (object.ReferenceEquals(_faWiersz, value))
            {
                return;
            }
            if (_faWiersz == null || value == null || !_faWiersz.SequenceEqual(value))
            {
                _faWiersz = value;
                OnPropertyChanged("FaWiersz");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FaWierszSpecified
    {
        get { return FaWiersz.Count != 0; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaRozliczenie _rozliczenie;

    [System.ComponentModel.DescriptionAttribute("Dodatkowe rozliczenia na fakturze")]
    [System.Xml.Serialization.XmlElementAttribute("Rozliczenie", Order = 49)]
    public FakturaFaRozliczenie Rozliczenie
    {
        get { return _rozliczenie; }
        set
        {
            if (object.ReferenceEquals(_rozliczenie, value))
            {
                return;
            }
            if (_rozliczenie == null || value == null || !_rozliczenie.Equals(value))
            {
                _rozliczenie = value;
                OnPropertyChanged("Rozliczenie");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaPlatnosc _platnosc;

    [System.ComponentModel.DescriptionAttribute("Warunki płatności")]
    [System.Xml.Serialization.XmlElementAttribute("Platnosc", Order = 50)]
    public FakturaFaPlatnosc Platnosc
    {
        get { return _platnosc; }
        set
        {
            if (object.ReferenceEquals(_platnosc, value))
            {
                return;
            }
            if (_platnosc == null || value == null || !_platnosc.Equals(value))
            {
                _platnosc = value;
                OnPropertyChanged("Platnosc");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaWarunkiTransakcji _warunkiTransakcji;

    [System.ComponentModel.DescriptionAttribute("Warunki transakcji, o ile występują")]
    [System.Xml.Serialization.XmlElementAttribute("WarunkiTransakcji", Order = 51)]
    public FakturaFaWarunkiTransakcji WarunkiTransakcji
    {
        get { return _warunkiTransakcji; }
        set
        {
            if (object.ReferenceEquals(_warunkiTransakcji, value))
            {
                return;
            }
            if (_warunkiTransakcji == null || value == null || !_warunkiTransakcji.Equals(value))
            {
                _warunkiTransakcji = value;
                OnPropertyChanged("WarunkiTransakcji");
            }
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    private FakturaFaZamowienie _zamowienie;

    [System.ComponentModel.DescriptionAttribute("Zamówienie lub umowa, o których mowa w art. 106f ust. 1 pkt 4 ustawy (dla faktur zaliczkowych) w walucie, w której wystawiono fakturę zaliczkową. W przypadku faktury korygującej fakturę zaliczkową należy wykazać różnice wynikające z korekty poszczególnych pozycji zamówienia lub umowy lub dane pozycji korygowanych w stanie przed korektą i po korekcie jako osobne wiersze, jeśli korekta dotyczy wartości zamówienia lub umowy. W przypadku faktur korygujących faktury zaliczkowe, jeśli korekta nie dotyczy wartości zamówienia lub umowy i jednocześnie zmienia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis wg stanu przed korektą i zapis w stanie po korekcie w celu potwierdzenia braku zmiany wartości danej pozycji")]
    [System.Xml.Serialization.XmlElementAttribute("Zamowienie", Order = 52)]
    public FakturaFaZamowienie Zamowienie
    {
        get { return _zamowienie; }
        set
        {
            if (object.ReferenceEquals(_zamowienie, value))
            {
                return;
            }
            if (_zamowienie == null || value == null || !_zamowienie.Equals(value))
            {
                _zamowienie = value;
                OnPropertyChanged("Zamowienie");
            }
        }
    }
}
