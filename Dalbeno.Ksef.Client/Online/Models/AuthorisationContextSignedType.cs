using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Dalbeno.Ksef.Client.Batch.Models;

namespace Dalbeno.Ksef.Client.Online.Models;

[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
[Serializable()]
[DesignerCategory("code")]
[XmlType(AnonymousType = false, Namespace = "http://ksef.mf.gov.pl/schema/gtw/svc/online/types/2021/10/01/0001")]
public class AuthorisationContextSignedType : AuthorisationContextType, INotifyPropertyChanged
{
    [XmlIgnore]
    private AuthorisationTypeType _type;

    [Required]
    [XmlElement("Type", Order=0)]
    public AuthorisationTypeType Type
    {
        get => _type;
        set
        {
            if (false == _type.Equals(value))
            {
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
    }
}
