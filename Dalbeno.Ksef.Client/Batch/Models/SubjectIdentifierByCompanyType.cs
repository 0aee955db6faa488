using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.Client.Batch.Models
{
    [Serializable]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType(TypeName = "SubjectIdentifierByCompanyType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [DesignerCategory("code")]
    public class SubjectIdentifierByCompanyType : SubjectIdentifierByType, INotifyPropertyChanged {
    }
}
