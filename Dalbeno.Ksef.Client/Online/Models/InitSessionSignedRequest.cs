namespace Dalbeno.Ksef.Client.Online.Models
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Żądanie inicjujące sesję uwierzytelnioną
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType(AnonymousType=true, Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001")]
    [XmlRoot("InitSessionSignedRequest", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001")]
    public class InitSessionSignedRequest : INotifyPropertyChanged
    {
        [XmlIgnore()]
        private AuthorisationContextSignedType _context;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        [XmlElement("Context", Order=0)]
        [Required()]
        public AuthorisationContextSignedType Context
        {
            get
            {
                return this._context;
            }
            set
            {
                if ((this._context == value))
                    return;
                
                if ((this._context == null) || (value == null) || !this._context.Equals(value))
                {
                    this._context = value;
                    this.OnPropertyChanged("Context");
                }
            }
        }
    }
}
