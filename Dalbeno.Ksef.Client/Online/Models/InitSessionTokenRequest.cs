namespace Dalbeno.Ksef.Client.Online.Models
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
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
    [XmlRoot("InitSessionTokenRequest", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001")]
    public class InitSessionTokenRequest : INotifyPropertyChanged, Dalbeno.Ksef.DocumentModel.Models.IXmlSchemaInfo
    {
        [XmlIgnore()]
        private AuthorisationContextTokenType _context;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        [XmlElement("Context", Order=0)]
        [Required()]
        public AuthorisationContextTokenType Context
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
        
        public IEnumerable<Dalbeno.Ksef.DocumentModel.Models.XmlNamespaceDeclaration> GetXmlNamespaceDeclarations()
        {
            yield return new Dalbeno.Ksef.DocumentModel.Models.XmlNamespaceDeclaration("", "http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001");
            yield return new Dalbeno.Ksef.DocumentModel.Models.XmlNamespaceDeclaration("request.auth", "http://ksef.mf.gov.pl/schema/gtw/svc/online/auth/request/2021/10/01/0001");
            yield return new Dalbeno.Ksef.DocumentModel.Models.XmlNamespaceDeclaration("types", "http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001");
            yield return new Dalbeno.Ksef.DocumentModel.Models.XmlNamespaceDeclaration("online.types", "http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001");
        }
        
        public IEnumerable<System.Xml.Schema.XmlSchema> GetXmlSchemas()
        {
            yield return XmlSchema.Read(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(Dalbeno.Ksef.Client.Resources.AuthRequest)), (sender, args) => { });
        }
    }
}
