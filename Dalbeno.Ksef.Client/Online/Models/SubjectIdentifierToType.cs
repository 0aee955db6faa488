namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierToCompanyType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectIdentifierToCompanyType : SubjectIdentifierToType, System.ComponentModel.INotifyPropertyChanged {
    }
}

namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierToOtherTaxType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectIdentifierToOtherTaxType : SubjectIdentifierToType, System.ComponentModel.INotifyPropertyChanged {
    }
}

namespace Dalbeno.Ksef.Client.Online.Models
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SubjectIdentifierToNoneType", Namespace="http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubjectIdentifierToNoneType : SubjectIdentifierToType, System.ComponentModel.INotifyPropertyChanged {
    }
}
