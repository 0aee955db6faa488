using System;

namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// A category node: ID is nullable, GuidRodzica points to the parent by Guid, and Sciezka holds
    /// the path, with a read-only displayed form.
    /// </summary>
    public interface IKategoria
    {
        int? ID { get; set; }

        Guid Guid { get; set; }

        Guid GuidRodzica { get; set; }

        string Nazwa { get; set; }

        string Sciezka { get; set; }

        string SciezkaWyswietlana { get; }
    }
}
