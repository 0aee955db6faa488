namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Texts, column names, setting keys and mail-template tags that Rachunki and Wezwania read;
    /// the keys and tags are the ones FakturySprzedazy uses for the same jobs.
    /// </summary>
    public static class Constans
    {
        public static class Messages
        {
            public const string MailJuzWyslany = "Dokument został już wysłany mailem. Czy wysłać go ponownie?";

            public const string LimitRachunkow = "Osiągnięto maksymalną dopuszczalną liczbę rachunków dla wersji darmowej, czy przejść do strony z opcjami zakupu licencji?";

            public const string PrzekroczonoLimitRachunkow = "Przekroczono maksymalną dopuszczalną liczbę rachunków dla wersji darmowej, czy przejść do strony z opcjami zakupu licencji?";
        }

        public static class Columns
        {
            public static class Rachunek
            {
                public const string IDDokumentu = "IDRachunku";
                public const string IDPodmiotu = "IDPodmiotu";
                public const string IDOdbiorcy = "IDKontrahenta";
                public const string NrDokumentu = "NrDokumentu";
                public const string DataWystawienia = "DataSprzedazy";
                public const string DataPlatnosci = "TerminPlatnosci";
                public const string DoRozliczenia = "DoWyplaty";
                public const string Projekt = "Etap";
                public const string WydrukowanoRachunek = "Wydrukowano";
                public const string WyslanoMail = "CzyWyslanMail";
            }

            public static class Dokument
            {
                public const string NrDokumentu = "NrDokumentu";
            }

            public static class Faktura
            {
                public const string IDPodmiotu = "IDPodmiotu";
                public const string IDOdbiorcy = "IDKontrahenta";
            }
        }

        public static class Ustawienia
        {
            public static class Rachunek
            {
                public const string IDSzablonuMaila = "SzablonMailaRachunekGuid";
                public const string IDSzablonuPrzypomnienieZaplaty = "SzablonMailaPrzypomnienieZaplaty";
                public const string WyslijDoFaktury = "PrzypomnieniaZaplatTozsameWDW";
                public const string UzyjDodatkowegoOdbiorcy = "PrzypomnieniaZaplatZawszeDodajDo";
                public const string DodatkowyOdbiorcaEmail = "PrzypomnieniaZaplatMailCC";
                public const string DodatkowyOdbiorcaNadawca = "PrzypomnieniaZaplatNazwa";
                public const string WyslijPrzypomnienieOZaleglychDokumentachSprzedazyDni = "PrzypomnieniaZaplatDni";
            }

            public static class Wezwania
            {
                public const string IDSzablonuMaila = "SzablonMailaWezwanieGuid";
            }
        }

        public static class Macros
        {
            public static class Wiadomosc
            {
                public const string NrDokumentu = "#ignore";
                public const string NrDokumentu_Spec = "#NumeryDokumentuDoPLatnosci";
                public const string Emails_Spec = "#WyrazeniePlatnosc";
                public const string Przypomnienia = "#TabelaElementyDoWyplaty";
                public const string Przypomnienia_Spec = "#TabelaPodsumowanieFaktur";
                public const string NrProjektu = "#TabelaPodsumowanieWartosci";
                public const string Fakturki = "#NumeryDokumentuDoPLatnosci";
            }
        }
    }
}
