namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Texts, column names, setting keys and mail-template tags that Rachunki, Wezwania, Zlecenia,
    /// ZamowieniaTowaru, ZamowieniaDoZaliczki and FakturyProforma read;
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

            // The columns of the rows that the data classes of 039 read for these documents
            // (CZlecenie, CZamowienieTowarow, CZamowienie, CFakturaProforma).
            public static class Zlecenie
            {
                public const string NrDokumentu = "NrDokumentu";
                public const string Wydrukowano = "DokumentWydrukowany";
                public const string WyslanoMail = "DokumentWyslanyMailem";
            }

            public static class ZamowienieTowaru
            {
                public const string IDPodmiotu = "idp";
                public const string IDKontrahenta = "idk";
                public const string NrDokumentu = "nrdok";
                public const string Wydrukowano = "wydrukowany";
                public const string WyslanoMail = "wyslany";
                public const string Zamkniete = "zamkniety";
            }

            public static class ZamowienieDoZaliczki
            {
                public const string IDPodmiotu = "ID_Podmiotu";
                public const string IDKontrahenta = "ID_Kontrahenta";
                public const string NrDokumentu = "Nr_Zamowienia";
                public const string Wydrukowano = "B_Wydrukowane";
            }

            public static class FakturaProforma
            {
                public const string ID = "ID";
                public const string IDKontrahenta = "IDKontrahenta";
                public const string IDOdbiorcy = "IDOdbiorcy";
                public const string NrDokumentu = "NumerFaktury";
                public const string DataWystawienia = "DataWystawienia";
                public const string DataTerminZaplaty = "DataTerminZaplaty";
                public const string PozostaloDoZaplaty = "PozostaloDoZaplaty";
                public const string WalutaSymbol = "WalutaSymbol";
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

            public static class Zlecenie
            {
                public const string IDSzablonuMaila = "Newsletter-MoveDefaultSzablonZlecenie";
            }

            public static class ZamowienieTowaru
            {
                public const string IDSzablonuMaila = "SzablonMailaZamowienieTowaruGuid";
            }

            public static class ZamowienieDoZaliczki
            {
                public const string IDSzablonuMaila = "SzablonMailaZamowienieDoZaliczkiGuid";
            }

            public static class FakturaProforma
            {
                public const string DolaczFakturyDoPrzypomnienia = "PrzypomnieniaDodajRachunkiDoMaila";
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
