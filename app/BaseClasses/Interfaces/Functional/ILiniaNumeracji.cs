/*
 * Describes one numbering line: a nullable ID beside a Guid, an ordinal, name, marker, default
 * flag and deleted flag.
 */
using System;

namespace BaseClasses.Interfaces.Functional
{
    public interface ILiniaNumeracji
    {
        int? ID { get; set; }
        Guid Guid { get; set; }
        int LP { get; set; }
        string Nazwa { get; set; }
        string Znacznik { get; set; }
        bool Domyslna { get; set; }
        bool Usuniety { get; set; }
    }
}
