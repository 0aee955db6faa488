/*
 * A tax procedure code entry: name, value, description, visibility, and nullable WaznyOd and
 * WaznyDo validity dates.
 */
using System;

namespace BaseClasses.Interfaces.Entities
{
    public interface IKodProceduryPodatkowej
    {
        string Nazwa { get; set; }

        string Wartosc { get; set; }

        string Opis { get; set; }

        bool Widoczny { get; set; }

        DateTime? WaznyOd { get; set; }

        DateTime? WaznyDo { get; set; }
    }
}
