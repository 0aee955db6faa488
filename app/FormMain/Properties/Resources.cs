using System.Drawing;

namespace FormMain.Properties
{
    /// <summary>
    /// The main window's resources, which the first commit does not hold: texts written from their
    /// callers, site-link codes in the upper case GlobalHelper.OpenSite compares, and blank
    /// placeholders for every image and icon.
    /// </summary>
    internal static partial class Resources
    {
        internal static string BrakDostepuDoZasobowInfo => "Nie masz dostępu do zasobów dodatkowych. Czy chcesz się zalogować i zobaczyć cennik modułu pól dodatkowych?";
        internal static string Brak_kontrahentow__zaimportuj_lub_dodaj_kontrahenta => "Brak kontrahentów. Zaimportuj lub dodaj kontrahenta.";
        internal static string CennikModuluPolaDodatkowe => "CENNIK_POLA_DODATKOWE";
        internal static string FDokumentyPZ_Czy_usunac_ten_dokument => "Czy usunąć ten dokument?";
        internal static string FDokumentyPZ_Usuwanie_wielu_dokumentow => "Czy usunąć zaznaczone dokumenty ({0})?";
        internal static string LinkPanelKlienta => "PANEL_KLIENTA";
        internal static string Logowanie => "LOGOWANIE";
        internal static string Obowiazuje_jedna_faktura_na_jeden_dokument_PZ => "Obowiązuje jedna faktura na jeden dokument PZ.";
        internal static string Operacja_wykonana_poprawnie_uzupelnienie_terminarza => "Operacja wykonana poprawnie: uzupełniono terminarz.";
        internal static string PanelKlienta => "nip/";
        internal static string ProszeCzekac => "Proszę czekać...";
        internal static string TrwaWysylanieInformacjiSystemowych => "Trwa wysyłanie informacji systemowych";
        internal static string ZapisywanieTowaruPoOdczytaniuKodu => "Zapisywanie towaru po odczytaniu kodu...";
        internal static string DefGrid_Rejestry_SprzOSSZestawienie_1 => null;
        internal static string DefGrid_Rejestry_SprzOSSZestawienie_2 => null;
        internal static string DefGrid_Rejestry_SprzOSSZestawienie_3 => null;
        internal static string DefGrid_Rejestry_SprzOSSZestawienie_4 => null;

        internal static Bitmap Add => Blank();
        internal static Bitmap Colorful_Steel_Invoice => Blank();
        internal static Bitmap ComboButton => Blank();
        internal static Bitmap Details => Blank();
        internal static Bitmap Dodaj => Blank();
        internal static Bitmap Duplicate => Blank();
        internal static Bitmap FinanseAktywo => Blank();
        internal static Bitmap Image1 => Blank();
        internal static Bitmap Image2 => Blank();
        internal static Bitmap Image3 => Blank();
        internal static Bitmap Image4 => Blank();
        internal static Bitmap ItemImage => Blank();
        internal static Bitmap ItemLargeImage => Blank();
        internal static Bitmap NowaGrupa => Blank();
        internal static Bitmap Pracownik => Blank();
        internal static Bitmap StatusDuplicate => Blank();
        internal static Bitmap StatusError => Blank();
        internal static Bitmap StatusOk => Blank();
        internal static Bitmap StatusWarning => Blank();
        internal static Bitmap Szukaj => Blank();
        internal static Bitmap Usun => Blank();
        internal static Bitmap UsunGrupe => Blank();
        internal static Bitmap Wybierz => Blank();
        internal static Bitmap WyborKontrahenta => Blank();
        internal static Bitmap Wyczysc => Blank();
        internal static Bitmap Wyszukaj => Blank();
        internal static Bitmap ZamowieniaTowarow => Blank();
        internal static Bitmap delete_16x16 => Blank();
        internal static Bitmap delete_ico => Blank();
        internal static Bitmap folder_delete_16x16 => Blank();
        internal static Bitmap icon_delete_16 => Blank();
        internal static Bitmap icon_plus_16 => Blank();
        internal static Bitmap maile16 => Blank();
        internal static Bitmap open => Blank();
        internal static Bitmap search_16x16 => Blank();
        internal static Bitmap user_suit_16x16 => Blank();

        internal static Icon IconSzablonyWydrukow => BlankIcon();
        internal static Icon IconWyciagiBankowe => BlankIcon();
        internal static Icon Icon_Calendar => BlankIcon();
        internal static Icon Icon_Chart_Chart => BlankIcon();
        internal static Icon Icon_Client => BlankIcon();
        internal static Icon Icon_Employee => BlankIcon();
        internal static Icon Icon_GDPR => BlankIcon();
        internal static Icon Icon_Home => BlankIcon();
        internal static Icon Icon_Invoice => BlankIcon();
        internal static Icon Icon_Kasa => BlankIcon();
        internal static Icon Icon_Ksiegowanie => BlankIcon();
        internal static Icon Icon_Mail => BlankIcon();
        internal static Icon Icon_Oferty => BlankIcon();
        internal static Icon Icon_Performance => BlankIcon();
        internal static Icon Icon_Project => BlankIcon();
        internal static Icon Icon_Search_File => BlankIcon();
        internal static Icon Icon_Shop => BlankIcon();
        internal static Icon Icon_Storage => BlankIcon();
        internal static Icon Icon_Task => BlankIcon();
        internal static Icon Icon_Website => BlankIcon();

        internal static Bitmap Home() => Blank();
        internal static Bitmap TortazoCube() => Blank();

        static Bitmap Blank() => new Bitmap(16, 16);

        static Icon BlankIcon()
        {
            using (var bitmap = Blank())
                return Icon.FromHandle(bitmap.GetHicon());
        }
    }

    /// <summary>
    /// An icon resource as the image the module tabs show.
    /// </summary>
    internal static class IconExtensions
    {
        internal static Image ToImage(this Icon icon) => icon.ToBitmap();
    }
}
