/*
 * A business entity record: name parts, address parts, tax numbers (domestic, with country, and
 * foreign), contact data, logo, and a print header in plain and RTF form. It also holds registry
 * numbers. The DoDruku members, the full-address members and the status flags are read-only, so
 * their values come from the implementer and cannot be set by callers.
 */
namespace BaseClasses.Interfaces.Entities
{
    using System;
    using System.Drawing;

    public interface IPodmiot : IdentifiableEntity
    {
        string DoDrukuAdres { get; }

        string DoDrukuDaneTeleadresowe { get; }

        string DoDrukuNazwa { get; }

        string DoDrukuNazwaAdres { get; }

        string DoDrukuNip { get; }

        string DoDrukuNumerDomuLokalu { get; }

        string DoDrukuTelFax { get; }

        bool DrukujPelnaNazwe { get; set; }

        string DomyslneMiejsceWystawienia { get; set; }

        /// <summary>
        /// DzialaOd and DzialaDo are read-only and nullable, so an entity can have no recorded
        /// start or end of activity.
        /// </summary>
        DateTime? DzialaDo { get; }

        DateTime? DzialaOd { get; }

        string Email { get; set; }

        string Gmina { get; set; }

        Guid Guid { get; set; }

        string Imie { get; set; }

        string Kod { get; set; }

        string Licencje { get; set; }

        Image Logo { get; set; }

        /// <summary>
        /// This is a read-only flag kept beside the settable Logo image.
        /// </summary>
        bool LogoExists { get; }

        string Miejscowosc { get; set; }

        string NaglowekWydruku { get; set; }

        string NaglowekWydrukuRtf { get; set; }

        string NazwaBanku { get; set; }

        string NazwaFirmy { get; set; }

        string NazwaFirmyPelna { get; set; }

        string Nazwisko { get; set; }

        string Nip { get; set; }

        string NipKraj { get; set; }

        string NipZagraniczny { get; set; }

        string NrDomu { get; set; }

        string NrMieszkania { get; set; }

        string NrRachunku { get; set; }

        string Opcje { get; set; }

        string Opis { get; set; }

        string Panstwo { get; set; }

        string PanstwoKod { get; set; }

        string PelnyAdresFirmy { get; }

        string PelnyAdresFirmyDoWydruku { get; }

        string Poczta { get; set; }

        string Powiat { get; set; }

        string Regon { get; set; }

        string StronaWWW { get; set; }

        string Symbol { get; set; }

        string Telefon { get; set; }

        string Ulica { get; set; }

        bool Usuniety { get; set; }

        /// <summary>
        /// The supplier, active, archived and closed flags are read-only and cannot be set through
        /// this interface.
        /// </summary>
        bool Dostawca { get; }

        bool PodmiotAktywny { get; }

        bool Archiwalny { get; }

        string Wojewodztwo { get; set; }

        bool Zamkniety { get; }

        string NumerBDO { get; }

        string NumerGLN { get; }

        string NumerKRS { get; }
    }
}
