namespace BaseClasses.Enums
{
    /// <summary>
    /// The switches and values of the list filters.
    /// </summary>
    public static class Filtr
    {
        /// <summary>
        /// Switch of one filter criterion: Off (the default) leaves the criterion out, Aktywny applies it.
        /// </summary>
        public enum Status
        {
            Off = 0,
            Aktywny = 1,
            NieAktywny = Off,
            // The names the prints and exports use for the same two switches.
            Wlaczony = Aktywny,
            Wybrany = Aktywny,
            Firma = Aktywny,
            Ok = Aktywny,
            TakDomyslnie = Aktywny,
            Wszystkie = Off,
            Wszystko = Off,
            Nie = Off
        }

        public enum Blokada
        {
            Zablokowane,
            Odblokowane,
            Niezablokowana = Odblokowane
        }

        public enum Rozliczenie
        {
            Rozliczone,
            Nierozliczone,
            Zaplacone = Rozliczone,
            NieRozliczona = Nierozliczone
        }

        public enum Terminowosc
        {
            Terminowe,
            Przeterminowane,
            Przetrzymane = Przeterminowane
        }

        public enum Mail
        {
            Wyslane,
            NieWyslane
        }

        public enum StatusDetaliczny
        {
            WszystkieFaktury,
            TylkoDetaliczne,
            TylkoNieDetaliczne,
            // Retail invoices included (all invoices) or left out.
            Aktywny = WszystkieFaktury,
            NieAktywny = TylkoNieDetaliczne,
            Domyslnie = WszystkieFaktury,
            Nie = TylkoNieDetaliczne
        }

        public enum StatusPrzypisania
        {
            Dowolny,
            Przypisane,
            Nieprzypisane
        }

        public enum StatusZaksiegowania
        {
            Dowolny,
            Zaksiegowane,
            Niezaksiegowane
        }
    }
}
