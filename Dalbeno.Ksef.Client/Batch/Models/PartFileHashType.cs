using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Dalbeno.Ksef.Client.Batch.Models
{
    /// <summary>
    /// Wyróżnik binarny pliku/części
    /// </summary>
    [Serializable()]
    [GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("PartFileHashType", Namespace = "http://ksef.mf.gov.pl/schema/gtw/svc/batch/types/2021/10/01/0001")]
    public class PartFileHashType : File50MBHashType, INotifyPropertyChanged
    {
    }
}
