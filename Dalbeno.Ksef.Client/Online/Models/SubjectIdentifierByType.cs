namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierByCompanyType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectIdentifierByCompanyType : SubjectIdentifierByType, System.ComponentModel.INotifyPropertyChanged {
    }
}

namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierInternalType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectIdentifierInternalType : SubjectIdentifierByType, System.ComponentModel.INotifyPropertyChanged {
    }
}
