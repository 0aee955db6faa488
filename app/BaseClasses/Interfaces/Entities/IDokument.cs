/*
 * Identity and kind of a document: its Guid, its RodzajDokumentu and a short text for the kind.
 */
using BaseClasses.Enums;
using System;

namespace BaseClasses.Interfaces.Entities
{
    public interface IDokument
    {
        Guid Guid { get; set; }

        RodzajDokumentu RodzajDokumentu { get; set; }

        string RodzajDokumentuSkrot { get; set; }
    }
}
