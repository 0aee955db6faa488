/*
 * Describes a bank: its code, branch code, main and branch names, and address.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IOpisBanku
    {
        string KodBanku { get; set; }

        string KodOddzialu { get; set; }

        string NazwaPodstawowa { get; set; }

        string NazwaOddzialu { get; set; }

        string Adres { get; set; }
    }
}
