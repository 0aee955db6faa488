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
            Nie = Off,
            // The names other lists set the same two switches by.
            BezZnaczenia = Off,
            NieUwzgledniaj = Off,
            Wyłączony = Off,
            False = Off,
            Uwzglednij = Aktywny,
            Włączony = Aktywny,
            Blank = Aktywny,
            PrzedzialWłączony = Aktywny,
            PrzedzialWyłączony = Off,
            Wlacz = Aktywny,
            On = Aktywny,
            Tak = Aktywny,
            Nieaktywny = Off,
            Enabled = Aktywny,
            Disabled = Off,
            // The JPK_FA editor's name for a criterion that is applied (its dates, company and
            // customer, as in the JPK_FA(4) editor).
            Nieokreslony = Aktywny,
            Wylaczony = Off,
            // The statement and mail lists: a condition that is applied, the current month's dates.
            Brak = Aktywny,
            AktualnyMiesiac = Aktywny,
            Wylacz = Off,
            // The advance invoices list: only the current user's documents.
            Aktualny = Aktywny,
            // The margin invoices list's names.
            Uzyj = Aktywny,
            Ignoruj = Off
        }

        public enum Blokada
        {
            Zablokowane,
            Odblokowane,
            Niezablokowana = Odblokowane,
            Aktywne = Odblokowane,
            // The proforma list's pair of boxes on the same saved/unsaved condition.
            Zaplacona = Zablokowane,
            Niezaplacona = Odblokowane,
            NieZablokowane = Odblokowane,
            Zablokowany = Zablokowane,
            Odblokowany = Odblokowane
        }

        public enum Rozliczenie
        {
            Rozliczone,
            Nierozliczone,
            Zaplacone = Rozliczone,
            NieRozliczona = Nierozliczone,
            Rozliczona = Rozliczone,
            NieRozliczone = Nierozliczone,
            Nierozliczona = Nierozliczone,
            Nie = Nierozliczone,
            DoRozliczenia = Nierozliczone,
            Do_rozliczenia = Nierozliczone,
            Rozliczony = Rozliczone,
            // The proforma list's "sent" box: the settled ones.
            Wyslane = Rozliczone,
            Niezaplacona = Nierozliczone,
            DoZaplaty = Nierozliczone,
            Zaplacono = Rozliczone
        }

        public enum Terminowosc
        {
            Terminowe,
            Przeterminowane,
            Przetrzymane = Przeterminowane,
            W_Terminie = Terminowe,
            WTerminie = Terminowe,
            Nieuregulowane = Przeterminowane,
            PozaTerminem = Przeterminowane,
            Nie = Przeterminowane,
            Zaplacono = Terminowe,
            Niezaplacono = Przeterminowane,
            Nieterminowe = Przeterminowane
        }

        public enum Mail
        {
            Wyslane,
            NieWyslane,
            Wyslano = Wyslane,
            NieWyslano = NieWyslane
        }

        public enum StatusDetaliczny
        {
            WszystkieFaktury,
            TylkoDetaliczne,
            TylkoNieDetaliczne,
            // The partner statement: retail invoices included or left out.
            Brak = WszystkieFaktury,
            TeNieDetaliczne = TylkoNieDetaliczne,
            // Retail invoices included (all invoices) or left out.
            Aktywny = WszystkieFaktury,
            NieAktywny = TylkoNieDetaliczne,
            Nieaktywny = TylkoNieDetaliczne,
            Domyslnie = WszystkieFaktury,
            Nie = TylkoNieDetaliczne,
            // Retail invoices included (no retail condition) or left out.
            Uwzgledniaj = WszystkieFaktury,
            // The JPK_FA editor's name for no retail condition.
            Nieokreslony = WszystkieFaktury,
            Wyłączony = WszystkieFaktury,
            NieUwzgledniaj = TylkoNieDetaliczne,
            // Only the ordinary (non-retail) invoices, as the JPK_FA(3) editor names them.
            TylkoZwykle = TylkoNieDetaliczne
        }

        public enum StatusPrzypisania
        {
            Dowolny,
            Przypisane,
            Nieprzypisane,
            // The warehouse list's choice between the documents the user assigned and those
            // assigned to others.
            JaPrzypisal,
            TylkoPrzypisaneDoInnych,
            Wszystkie = Dowolny
        }

        public enum StatusZaksiegowania
        {
            Dowolny,
            Zaksiegowane,
            Niezaksiegowane
        }
    }
}
