namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    /// <summary>
    /// Columns of a shop order row that CZamowieniePS.UtworzDokument reads.
    /// </summary>
    public static class CZamowienieSklepPSTable
    {
        public const string FieldID = "ID";
        public const string FieldIDOrder = "IDOrder";
        public const string FieldIDPodmiotu = "IDPodmiotu";
        public const string FieldIDKontrahenta = "IDKontrahenta";
        public const string FieldIDOdbiorcy = "IDOdbiorcy";
        public const string FieldIDPracownika = "IDPracownika";
        public const string FieldIDRachunku = "IDRachunku";
        public const string FieldIDProformy = "IDProformy";
        public const string FieldIDFaktury = "IDFaktury";
        public const string FieldIDZamowienia = "IDZamowienia";
        public const string FieldIDFlagi = "IDFlagi";
        public const string FieldIDStatusuZamowienia = "IDStatusuZamowienia";
        public const string FieldGuid = "Guid";
        public const string FieldDataUtworzenia = "DataUtworzenia";
        public const string FieldNrDokumentu = "NrDokumentu";
        public const string FieldFormatNumeru = "FormatNumeru";
        public const string FieldNrOstatniGMR = "NrOstatniGMR";
        public const string FieldUwagi = "Uwagi";
        public const string FieldWartoscNetto = "WartoscNetto";
        public const string FieldWartoscBrutto = "WartoscBrutto";
        public const string FieldZaplacono = "Zaplacono";
        public const string FieldWalutaSymbol = "WalutaSymbol";
        public const string FieldWalutaKurs = "WalutaKurs";
        public const string FieldUsuniety = "Usuniety";
        public const string FieldLiczOdCenBrutto = "LiczOdCenBrutto";
        public const string FieldNabywcaNazwa = "NabywcaNazwa";
        public const string FieldNabywcaAdres = "NabywcaAdres";
        public const string FieldNabywcaNIP = "NabywcaNIP";
        public const string FieldDokumentWydrukowany = "DokumentWydrukowany";
        public const string FieldDokumentWyslanyMailem = "DokumentWyslanyMailem";
        public const string FieldDokumentWyslanyPoczta = "DokumentWyslanyPoczta";
        public const string FieldOdbiorcaNazwa = "OdbiorcaNazwa";
        public const string FieldOdbiorcaAdres = "OdbiorcaAdres";
        public const string FieldOdbiorcaNIP = "OdbiorcaNIP";
        public const string FieldSposobDostawy = "SposobDostawy";
        public const string FieldSposobZaplaty = "SposobZaplaty";
        public const string FieldDataWysylki = "DataWysylki";
        public const string FieldRezerwacjaTowaru = "RezerwacjaTowaru";
        public const string FieldRezerwacjaTowaruUstawRecznie = "RezerwacjaTowaruUstawRecznie";
        public const string FieldNrReferencyjny = "NrReferencyjny";
        public const string FieldGuidLiniiNumeracji = "GuidLiniiNumeracji";
    }

    /// <summary>
    /// The same columns, as CZamowieniePS.WriteRow names them.
    /// </summary>
    public static class CZamowieniePSTable
    {
        public const string FieldIDPodmiotu = CZamowienieSklepPSTable.FieldIDPodmiotu;
        public const string FieldIDOrder = CZamowienieSklepPSTable.FieldIDOrder;
        public const string FieldIDKontrahenta = CZamowienieSklepPSTable.FieldIDKontrahenta;
        public const string FieldIDOdbiorcy = CZamowienieSklepPSTable.FieldIDOdbiorcy;
        public const string FieldIDPracownika = CZamowienieSklepPSTable.FieldIDPracownika;
        public const string FieldIDRachunku = CZamowienieSklepPSTable.FieldIDRachunku;
        public const string FieldIDProformy = CZamowienieSklepPSTable.FieldIDProformy;
        public const string FieldIDFaktury = CZamowienieSklepPSTable.FieldIDFaktury;
        public const string FieldIDZamowienia = CZamowienieSklepPSTable.FieldIDZamowienia;
        public const string FieldIDFlagi = CZamowienieSklepPSTable.FieldIDFlagi;
        public const string FieldIDStatusuZamowienia = CZamowienieSklepPSTable.FieldIDStatusuZamowienia;
        public const string FieldGuid = CZamowienieSklepPSTable.FieldGuid;
        public const string FieldDataUtworzenia = CZamowienieSklepPSTable.FieldDataUtworzenia;
        public const string FieldNrDokumentu = CZamowienieSklepPSTable.FieldNrDokumentu;
        public const string FieldFormatNumeru = CZamowienieSklepPSTable.FieldFormatNumeru;
        public const string FieldNrOstatniGMR = CZamowienieSklepPSTable.FieldNrOstatniGMR;
        public const string FieldUwagi = CZamowienieSklepPSTable.FieldUwagi;
        public const string FieldWartoscNetto = CZamowienieSklepPSTable.FieldWartoscNetto;
        public const string FieldWartoscBrutto = CZamowienieSklepPSTable.FieldWartoscBrutto;
        public const string FieldZaplacono = CZamowienieSklepPSTable.FieldZaplacono;
        public const string FieldWalutaSymbol = CZamowienieSklepPSTable.FieldWalutaSymbol;
        public const string FieldWalutaKurs = CZamowienieSklepPSTable.FieldWalutaKurs;
        public const string FieldUsuniety = CZamowienieSklepPSTable.FieldUsuniety;
        public const string FieldLiczOdCenBrutto = CZamowienieSklepPSTable.FieldLiczOdCenBrutto;
        public const string FieldNabywcaNazwa = CZamowienieSklepPSTable.FieldNabywcaNazwa;
        public const string FieldNabywcaAdres = CZamowienieSklepPSTable.FieldNabywcaAdres;
        public const string FieldNabywcaNIP = CZamowienieSklepPSTable.FieldNabywcaNIP;
        public const string FieldDokumentWydrukowany = CZamowienieSklepPSTable.FieldDokumentWydrukowany;
        public const string FieldDokumentWyslanyMailem = CZamowienieSklepPSTable.FieldDokumentWyslanyMailem;
        public const string FieldDokumentWyslanyPoczta = CZamowienieSklepPSTable.FieldDokumentWyslanyPoczta;
        public const string FieldOdbiorcaNazwa = CZamowienieSklepPSTable.FieldOdbiorcaNazwa;
        public const string FieldOdbiorcaAdres = CZamowienieSklepPSTable.FieldOdbiorcaAdres;
        public const string FieldOdbiorcaNIP = CZamowienieSklepPSTable.FieldOdbiorcaNIP;
        public const string FieldSposobDostawy = CZamowienieSklepPSTable.FieldSposobDostawy;
        public const string FieldSposobZaplaty = CZamowienieSklepPSTable.FieldSposobZaplaty;
        public const string FieldDataWysylki = CZamowienieSklepPSTable.FieldDataWysylki;
        public const string FieldRezerwacjaTowaru = CZamowienieSklepPSTable.FieldRezerwacjaTowaru;
        public const string FieldRezerwacjaTowaruUstawRecznie = CZamowienieSklepPSTable.FieldRezerwacjaTowaruUstawRecznie;
        public const string FieldNrReferencyjny = CZamowienieSklepPSTable.FieldNrReferencyjny;
        public const string FieldGuidLiniiNumeracji = CZamowienieSklepPSTable.FieldGuidLiniiNumeracji;
    }
}
