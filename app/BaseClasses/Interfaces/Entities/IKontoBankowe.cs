/*
 * A bank account of an entity: domestic and IBAN numbers, each with a separate VAT-account
 * counterpart, plus bank, owner and SWIFT data; IdPodmiotu and Opis are read-only.
 */
namespace BaseClasses.Interfaces.Entities
{
    public interface IKontoBankowe
    {
        int ID { get; set; }

        int IdPodmiotu { get; }

        string KodSWIFT { get; set; }

        string NazwaBanku { get; set; }

        string NazwaKonta { get; set; }

        string NrIBAN { get; set; }

        string NrIBANVAT { get; set; }

        string NrKonta { get; set; }

        string NrKontaVAT { get; set; }

        string Opis { get; }

        string WlascicielAdres { get; set; }

        string WlascicielNazwa { get; set; }
    }
}
