/*
 * A warehouse record: ID and Guid, address parts, photo and GPS location, and flags for active,
 * default, deleted and delivery use. It also holds a creation date, a nullable closing date with a
 * closing reason, and DajAdresMagazynu, which returns a string.
 */
using System;

namespace BaseClasses.Interfaces.Entities
{
    public interface IMagazyn
    {
        string AdresKod { get; set; }

        string AdresMiejscowosc { get; set; }

        string AdresNr { get; set; }

        string AdresPanstwo { get; set; }

        string AdresUlica { get; set; }

        bool Aktywny { get; set; }

        DateTime DataUtworzenia { get; set; }

        DateTime? DataZamkniecia { get; set; }

        bool Domyslny { get; set; }

        /// <summary>A delivery warehouse, which is not offered as a default for sales.</summary>
        bool MagazynDostawy { get; set; }

        Guid Guid { get; set; }

        int ID { get; set; }

        string LokalizacjaGPS { get; set; }

        string Nazwa { get; set; }

        string Opis { get; set; }

        string PrzyczynaZamkniecia { get; set; }

        bool Usuniety { get; set; }

        byte[] Zdjecie { get; set; }

        string DajAdresMagazynu();
    }
}
