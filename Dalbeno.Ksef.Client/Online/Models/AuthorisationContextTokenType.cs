using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.Client.Online.Models;

[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
[Serializable()]
[DesignerCategory("code")]
[XmlType(AnonymousType = false, Namespace = "http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001")]
public class AuthorisationContextTokenType : AuthorisationContextType, INotifyPropertyChanged
{
    [XmlIgnore]
    private string _token;

    [Description("Authorisation token bytes encrypted with service certificate public key (transformation RSA/ECB/PKCS#1) and then encoded with Base64")]
    [MinLength(344)]
    [MaxLength(344)]
    [Required]
    [XmlElement("Token", Order=0)]
    public string Token
    {
        get => _token;
        set
        {
            if (_token == value)
            {
                return;
            }

            if (_token == null || value == null || false == _token.Equals(value))
            {
                _token = value;
                OnPropertyChanged(nameof(Token));
            }
        }
    }
}
