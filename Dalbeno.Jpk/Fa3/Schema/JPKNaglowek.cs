using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.Schema
{
    [Serializable]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType = true)]
    [GeneratedCode("System.Xml", "4.8.3761.0")]
    public class JPKNaglowek : TNaglowek
    {
        public JPKNaglowek()
        {
        }
    }
}
