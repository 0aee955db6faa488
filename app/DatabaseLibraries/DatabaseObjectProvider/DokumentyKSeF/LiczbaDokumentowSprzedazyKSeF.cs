/*
 * Pairs a document kind with a count; the constructor turns a text code into a RodzajDokumentu
 * value through an exact, case-sensitive switch.
 */
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    public class LiczbaDokumentowSprzedazyKSeF
    {
        private RodzajDokumentu _rodzajDokumentu;
        private int _liczba;

        public LiczbaDokumentowSprzedazyKSeF(string rodzaj, int liczba)
        {
            // A code not listed here, including null, leaves RodzajDokumentu at the enum's default
            // value. "PARAGON" maps to Paragon.
            switch (rodzaj)
            {
                case "PARAGON":
                    RodzajDokumentu = RodzajDokumentu.Paragon;
                    break;
                case "WZ":
                    RodzajDokumentu = RodzajDokumentu.DokumentWZ;
                    break;
                case "ZAMOWIENIE_K":
                    RodzajDokumentu = RodzajDokumentu.ZamowienieDoZaliczki;
                    break;
                case "FV_ZAL_K":
                    RodzajDokumentu = RodzajDokumentu.FakturaZaliczkowa;
                    break;
                case "FV_K":
                    RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
                    break;
                // FV_KG gives the same kind as FV_K, and the code itself is not kept, so the two
                // cannot be told apart afterwards.
                case "FV_KG":
                    RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
                    break;
            }

            // The count is stored without any check, so zero or negative values pass through
            // unchanged.
            Liczba = liczba;
        }

        public RodzajDokumentu RodzajDokumentu { get => _rodzajDokumentu; set => _rodzajDokumentu = value; }
        public int Liczba { get => _liczba; set => _liczba = value; }

    }
}
