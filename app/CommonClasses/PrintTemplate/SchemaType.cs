/*
 * Describes a print-template schema entry; SchemaTypeComparer treats two entries as the same when
 * Name and Typ match and ignores DisplayName.
 */
using System.Collections.Generic;

namespace CommonClasses.PrintTemplate
{
    public class SchemaType
    {
        public string Name { get; set; }
        public string Typ { get; set; }
        public string DisplayName { get; set; }
    }

    public class SchemaTypeComparer : EqualityComparer<SchemaType>
    {
        public override bool Equals(SchemaType x, SchemaType y)
        {
            return x.Name == y.Name && x.Typ == y.Typ;
        }

        public override int GetHashCode(SchemaType obj)
        {
            // Hashing only Typ keeps equal entries in one bucket, since equal entries always share
            // Typ. A null Typ throws here, and a null x or y throws in Equals.
            return obj.Typ.GetHashCode();
        }
    }
}
