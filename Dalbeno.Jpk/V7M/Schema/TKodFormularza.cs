using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Dalbeno.Jpk.V7M.Schema
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/",
        IsNullable = false)]
    public enum TKodFormularza
    {
        /// <remarks/>
        JPK_VAT,
    }
}
