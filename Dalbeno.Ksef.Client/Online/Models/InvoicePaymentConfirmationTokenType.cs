namespace Dalbeno.Ksef.Client.Online.Models
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [XmlInclude(typeof(InvoicePaymentConfirmationTokenCardType))]
    [XmlInclude(typeof(InvoicePaymentConfirmationTokenBankType))]
    [XmlInclude(typeof(InvoicePaymentConfirmationTokenFaktorType))]
    [XmlInclude(typeof(InvoicePaymentConfirmationTokenOnlineType))]
    [XmlInclude(typeof(InvoicePaymentConfirmationTokenDirectType))]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType(Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001")]
    public abstract class InvoicePaymentConfirmationTokenType : INotifyPropertyChanged
    {
        [XmlIgnore()]
        private System.DateTime _timestamp;

        [XmlIgnore()]
        private string _uniqueID;

        [XmlIgnore()]
        private System.DateTime _bookingDate;

        [XmlIgnore()]
        private string _currencyCode;

        [XmlIgnore()]
        private decimal _amount;

        [XmlIgnore()]
        private string _paymentSubject;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Znacznik czasu ze strefą
        /// </summary>
        [XmlElement("Timestamp", Order=0, DataType="dateTime")]
        [Required()]
        public System.DateTime Timestamp
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                if ((this._timestamp.Equals(value) != true))
                {
                    this._timestamp = value;
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }
        
        [XmlElement("UniqueID", Order=1)]
        [Required()]
        [MinLength(1)]
        [MaxLength(128)]
        public string UniqueID
        {
            get
            {
                return this._uniqueID;
            }
            set
            {
                if ((this._uniqueID == value))
                    return;
                
                if ((this._uniqueID == null) || (value == null) || !this._uniqueID.Equals(value))
                {
                    this._uniqueID = value;
                    this.OnPropertyChanged("UniqueID");
                }
            }
        }
        
        [XmlElement("BookingDate", Order=2, DataType="date")]
        [Required()]
        public System.DateTime BookingDate
        {
            get
            {
                return this._bookingDate;
            }
            set
            {
                if ((this._bookingDate.Equals(value) != true))
                {
                    this._bookingDate = value;
                    this.OnPropertyChanged("BookingDate");
                }
            }
        }
        
        /// <summary>
        /// Waluta płatności
        /// </summary>
        [XmlElement("CurrencyCode", Order=3)]
        [Required()]
        [RegularExpression("[A-Z]{2,3}")]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode == value))
                    return;
                
                if ((this._currencyCode == null) || (value == null) || !this._currencyCode.Equals(value))
                {
                    this._currencyCode = value;
                    this.OnPropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Kwota płatności w walucie
        /// </summary>
        [XmlElement("Amount", Order=4)]
        [Required()]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                if ((this._amount.Equals(value) != true))
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Opis płatności dla rachunki/faktury max 140 znaków
        /// </summary>
        [XmlElement("PaymentSubject", Order=5)]
        [Required()]
        [MinLength(1)]
        [MaxLength(140)]
        public string PaymentSubject
        {
            get
            {
                return this._paymentSubject;
            }
            set
            {
                if ((this._paymentSubject == value))
                    return;
                
                if ((this._paymentSubject == null) || (value == null) || !this._paymentSubject.Equals(value))
                {
                    this._paymentSubject = value;
                    this.OnPropertyChanged("PaymentSubject");
                }
            }
        }
    }
}
