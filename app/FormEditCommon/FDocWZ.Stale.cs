using System.Drawing;

namespace FormEditCommon
{
    /// <summary>
    /// Texts, permission keys and the print-template kind that the WZ editor (FDocWZ) reads.
    /// </summary>
    internal static class CMsgInfo
    {
        public const string CI_WZ_new_title = "Nowy dokument WZ";
        public const string CI_Nie_wybrano_kontrahenta = "Nie wybrano kontrahenta.";
        public const string CI_Nie_masz_dostepu_do_uprawnienia = "Nie masz uprawnień do magazynu ";
        public const string CI_Dostepnosc_na = "Brak towaru na stanie na dzień {0}";
    }

    internal static class CMsgWarning
    {
        public const string CW_Nie_mozna_wydrukowac_nieistniejacego_dokumentu = "Nie można wydrukować dokumentu, który nie został zapisany.";
    }

    internal static class CMessage
    {
        public const string M_Produkt_nie_ma_na_stanie = "Niektórych towarów nie ma na stanie. Czy mimo to zapisać dokument?";
    }

    internal static class LoggedUserProfile
    {
        public const string ACCESS_TO_SCHEMA = "ACCESS_TO_SCHEMA";
    }

    internal static class IPlikiWydrukowKeys
    {
        public const string WIDOK_CEN = "WIDOK_CEN";
    }

    internal static class CDokument
    {
        /// <summary>The kind of the WZ print templates and flags.</summary>
        public const string CDOKUMENT_PZWZ = "WZ";
    }

    /// <summary>
    /// The button images of the WZ editor's designer; not in the first commit, so blank placeholders.
    /// </summary>
    internal static class ImageProvider
    {
        private static Image Pusty() => new Bitmap(16, 16);

        public static Image jd() => Pusty();

        public static Image je() => Pusty();

        public static Image jf() => Pusty();

        public static Image jg() => Pusty();

        /// <summary>The V7M editor's control sums button.</summary>
        public static Image GetImage() => Pusty();
        public static Image jh() => Pusty();
    }
}
