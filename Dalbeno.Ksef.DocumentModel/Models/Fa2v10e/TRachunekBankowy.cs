namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

    [System.SerializableAttribute()]
    [System.ComponentModel.Description("Informacje o rachunku")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TRachunekBankowy", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TRachunekBankowy : System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nrRBField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string sWIFTField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRachunekWlasnyBanku rachunekWlasnyBankuField;
        
        private bool rachunekWlasnyBankuFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nazwaBankuField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string opisRachunkuField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Pełny numer rachunku")]
        [RegularExpression("[0-9A-Z]{10,32}")]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("NrRB", Order=0)]
        public string NrRB
        {
            get
            {
                return this.nrRBField;
            }
            set
            {
                if (this.nrRBField != value)
                {
                    this.nrRBField = value;
                    this.OnPropertyChanged("NrRB");
                }
            }
        }
        
        [System.ComponentModel.Description("Kod SWIFT")]
        [RegularExpression("[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}")]
        [System.Xml.Serialization.XmlElementAttribute("SWIFT", Order=1)]
        public string SWIFT
        {
            get
            {
                return this.sWIFTField;
            }
            set
            {
                if (this.sWIFTField != value)
                {
                    this.sWIFTField = value;
                    this.OnPropertyChanged("SWIFT");
                }
            }
        }
        
        [System.ComponentModel.Description("Rachunek własny")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("RachunekWlasnyBanku", Order=2)]
        public TRachunekWlasnyBanku RachunekWlasnyBankuValue
        {
            get
            {
                return this.rachunekWlasnyBankuField;
            }
            set
            {
                if (!this.rachunekWlasnyBankuField.Equals(value))
                {
                    this.rachunekWlasnyBankuField = value;
                    this.OnPropertyChanged("RachunekWlasnyBankuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool RachunekWlasnyBankuValueSpecified
        {
            get
            {
                return this.rachunekWlasnyBankuFieldSpecified;
            }
            set
            {
                this.rachunekWlasnyBankuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRachunekWlasnyBanku? RachunekWlasnyBanku
        {
            get
            {
                if (this.RachunekWlasnyBankuValueSpecified)
                {
                    return this.RachunekWlasnyBankuValue;
                }
                else
                {
                    return ((TRachunekWlasnyBanku?)(null));
                }
            }
            set
            {
                if (!this.RachunekWlasnyBankuValue.Equals(value.GetValueOrDefault()) || this.RachunekWlasnyBankuValueSpecified != value.HasValue)
                {
                    this.RachunekWlasnyBankuValue = value.GetValueOrDefault();
                    this.RachunekWlasnyBankuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RachunekWlasnyBanku");
                }
            }
        }
        
        [System.ComponentModel.Description("Nazwa")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NazwaBanku", Order=3)]
        public string NazwaBanku
        {
            get
            {
                return this.nazwaBankuField;
            }
            set
            {
                if (this.nazwaBankuField != value)
                {
                    this.nazwaBankuField = value;
                    this.OnPropertyChanged("NazwaBanku");
                }
            }
        }
        
        [System.ComponentModel.Description("Opis rachunku")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("OpisRachunku", Order=4)]
        public string OpisRachunku
        {
            get
            {
                return this.opisRachunkuField;
            }
            set
            {
                if (this.opisRachunkuField != value)
                {
                    this.opisRachunkuField = value;
                    this.OnPropertyChanged("OpisRachunku");
                }
            }
        }
    }
}
