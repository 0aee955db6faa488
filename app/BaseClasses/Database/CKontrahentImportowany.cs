/*
 * Holds one imported record as a set of settable properties with no logic or validation. A caller
 * creates it with the parameterless constructor and then assigns whatever fields its source
 * provides. The constructor gives every string property except Pesel an empty value, so unassigned
 * fields read as empty rather than null.
 */
using System;

namespace BaseClasses.Database
{
public class CKontrahentImportowany
    {
        /// <summary>
        /// Both integers start at zero and DrukujPelnaNazwe starts at false, while PlatnoscOpis is
        /// the only string given non-empty text.
        /// </summary>
        public CKontrahentImportowany()
        {
            Id = String.Empty;
            Symbol = String.Empty;
            Imie = String.Empty;
            Nazwisko = String.Empty;
            NazwaFirmy = String.Empty;
            NazwaFirmyPelna = String.Empty;
            Ulica = String.Empty;
            Numer = String.Empty;
            Kod = String.Empty;
            Miejscowosc = String.Empty;
            Wojewodztwo = String.Empty;
            BankNrRachunku = String.Empty;
            BankNazwa = String.Empty;
            Nip = String.Empty;
            NipKraj = String.Empty;
            RabatProcent = 0;
            PlatnoscDni = 0;
            // A record keeps this payment description when its source supplies none.
            PlatnoscOpis = "Gotówka";
            Regon = String.Empty;
            Email = String.Empty;
            Www = String.Empty;
            Telefon = String.Empty;
            Faks = String.Empty;
            TelKomorkowy = String.Empty;
            Panstwo = String.Empty;
            DrukujPelnaNazwe = false;
    }

        public string BankNazwa { get; set; }

        public string BankNrRachunku { get; set; }

        public bool DrukujPelnaNazwe { get; set; }

        public string Email { get; set; }

        public string Faks { get; set; }

        public string Id { get; set; }

        public string Imie { get; set; }

        public string Kod { get; set; }

        public string Miejscowosc { get; set; }

        public string NazwaFirmy { get; set; }

        public string NazwaFirmyPelna { get; set; }

        public string Nazwisko { get; set; }

        public string Nip { get; set; }
        
        public string NipKraj { get; set; }

        public string Numer { get; set; }
        
        public string Panstwo { get; set; }

        /// <summary>
        /// The constructor does not assign Pesel, so it stays null until it is set.
        /// </summary>
        public string Pesel { get; set; }

        /// <summary>
        /// No range is enforced here or on RabatProcent, so any int is accepted, including negative
        /// values.
        /// </summary>
        public int PlatnoscDni { get; set; }

        public string PlatnoscOpis { get; set; }

        public int RabatProcent { get; set; }

        public string Regon { get; set; }

        public string Symbol { get; set; }

        public string Telefon { get; set; }
        
        public string TelKomorkowy { get; set; }

        public string Ulica { get; set; }

        public string Wojewodztwo { get; set; }

        public string Www { get; set; }

    }
}
