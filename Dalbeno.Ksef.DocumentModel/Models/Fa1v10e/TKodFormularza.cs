using System;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    [Serializable]
    [System.ComponentModel.DescriptionAttribute("Symbol wzoru formularza")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TKodFormularza", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TKodFormularza {
        FA = 1,
    }
}
