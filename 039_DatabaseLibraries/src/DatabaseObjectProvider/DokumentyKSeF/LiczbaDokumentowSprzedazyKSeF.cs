using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    /// <summary>
    /// Count of sales documents sent to KSeF for one document kind, built from a database kind code
    /// and a count.
    /// </summary>
    public class LiczbaDokumentowSprzedazyKSeF
    {
        private RodzajDokumentu _rodzajDokumentu;
        private int _liczba;

        public LiczbaDokumentowSprzedazyKSeF(string rodzaj, int liczba)
        {
            // A code not listed here, including null, leaves RodzajDokumentu at the enum's default
            // value. "PARAGON" maps to PARAGON_Z_NIP.
            switch (rodzaj)
            {
                case "PARAGON":
                    RodzajDokumentu = RodzajDokumentu.PARAGON_Z_NIP;
                    break;
                case "WZ":
                    RodzajDokumentu = RodzajDokumentu.WZ;
                    break;
                case "ZAMOWIENIE_K":
                    RodzajDokumentu = RodzajDokumentu.ZAMOWIENIE;
                    break;
                case "FV_ZAL_K":
                    RodzajDokumentu = RodzajDokumentu.FAKTURA_ZALICZKOWA;
                    break;
                case "FV_K":
                    RodzajDokumentu = RodzajDokumentu.FAKTURA_VAT;
                    break;
                case "FV_KG":
                    RodzajDokumentu = RodzajDokumentu.FAKTURA_VAT_GASTRONOMICZNA;
                    break;
            }

            Liczba = liczba;
        }

        public RodzajDokumentu RodzajDokumentu { get => _rodzajDokumentu; set => _rodzajDokumentu = value; }
        public int Liczba { get => _liczba; set => _liczba = value; }

    }
}
