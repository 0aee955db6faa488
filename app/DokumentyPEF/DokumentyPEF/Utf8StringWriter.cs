/*
 * Reports UTF-8 as its encoding, so XML written through it declares utf-8, not utf-16.
 */
using System.IO;
using System.Text;

namespace DokumentyPEF
{
    public class Utf8StringWriter : StringWriter
    {
        public Utf8StringWriter() : base() { }

        public override Encoding Encoding { get { return Encoding.UTF8; } }
    }
}
