using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.Client.Batch.Models;

[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
[Serializable()]
[XmlType(AnonymousType = false, Namespace = "http://ksef.mf.gov.pl/schema/gtw/svc/types/2021/10/01/0001")]
public enum AuthorisationTypeType
{
    SerialNumber,

    Fingerprint,
}
