namespace Dalbeno.Ksef.Client.Online.Models
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Xml.Serialization;
    using Dalbeno.Ksef.Client.Batch.Models;
    
    
    /// <summary>
    /// typ bazowy dla wniosków inicjalizacyjnych sesji
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(AuthorisationContextSignedType))]
    [XmlInclude(typeof(AuthorisationContextTokenType))]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType(Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001")]
    public abstract class AuthorisationContextType : INotifyPropertyChanged
    {
        [XmlIgnore()]
        private string _challenge;

        [XmlIgnore()]
        private SubjectIdentifierByType _identifier;

        [XmlIgnore()]
        private DocumentTypeType _documentType;

        [XmlIgnore()]
        private EncryptionType _encryption;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        [XmlElement("Challenge", Order=0)]
        [Required()]
        [RegularExpression("(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9" +
            "A-Z]{2})-([0-9A-F]{10})-([0-9A-F]{10})-([0-9A-F]{2})")]
        public string Challenge
        {
            get
            {
                return this._challenge;
            }
            set
            {
                if (this._challenge == value)
                    return;
                
                if ((this._challenge == null) || (value == null) || !this._challenge.Equals(value))
                {
                    this._challenge = value;
                    this.OnPropertyChanged("Challenge");
                }
            }
        }
        
        [XmlElement("Identifier", Order=1)]
        [Required()]
        public SubjectIdentifierByType Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                if ((this._identifier == value))
                    return;
                
                if ((this._identifier == null) || (value == null) || !this._identifier.Equals(value))
                {
                    this._identifier = value;
                    this.OnPropertyChanged("Identifier");
                }
            }
        }
        
        /// <summary>
        /// określa typ dokumentu w ramach którego działa system online
        /// </summary>
        [XmlElement("DocumentType", Order=2)]
        [Required()]
        public DocumentTypeType DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                if ((this._documentType == value))
                    return;
                
                if ((this._documentType == null) || (value == null) || !this._documentType.Equals(value))
                {
                    this._documentType = value;
                    this.OnPropertyChanged("DocumentType");
                }
            }
        }
        
        /// <summary>
        /// jeżeli null to brak szyfrowania
        /// </summary>
        [XmlElement("Encryption", Order=3)]
        public EncryptionType Encryption
        {
            get
            {
                return this._encryption;
            }
            set
            {
                if ((this._encryption == value))
                    return;
                
                if ((this._encryption == null) || (value == null) || !this._encryption.Equals(value))
                {
                    this._encryption = value;
                    this.OnPropertyChanged("Encryption");
                }
            }
        }
    }
}
