/*
 * A price type: ID, ordinal LP, Guid, group, name, a default VAT rate as an int, and an active
 * switch.
 */
using System;

namespace BaseClasses.Interfaces.Entities
{
    public interface IRodzajCeny
    {
        int ID { get; set; }

        int LP { get; set; }

        Guid Guid { get; set; }

        string Grupa { get; set; }

        string Nazwa { get; set; }

        int DomyslnaStawkaVAT { get; set; }

        bool Aktywny { get; set; }
    }
}
