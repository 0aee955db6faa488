/*
 * A mail attachment's name and bytes, linked to its mail through GuidMaila.
 */
namespace BaseClasses.Interfaces.Entities
{
    using System;

    public interface IMailZalacznik : IdentifiableEntity
    {
        Guid Guid { get; set; }

        Guid GuidMaila { get; set; }

        string Nazwa { get; set; }

        byte[] Plik { get; set; }

        bool Usuniety { get; set; }
    }
}
