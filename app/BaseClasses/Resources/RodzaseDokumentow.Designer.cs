namespace BaseClasses.Resources
{
    /// <summary>
    /// The display names of the document kinds, from RodzaseDokumentow.resx.
    /// </summary>
    internal static class RodzaseDokumentow
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BaseClasses.Resources.RodzaseDokumentow", typeof(RodzaseDokumentow).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string DokumentCykliczny => ResourceManager.GetString("DokumentCykliczny", Culture);

        internal static string DokumentPW => ResourceManager.GetString("DokumentPW", Culture);

        internal static string DokumentPZ => ResourceManager.GetString("DokumentPZ", Culture);

        internal static string DokumentRW => ResourceManager.GetString("DokumentRW", Culture);

        internal static string DokumentWZ => ResourceManager.GetString("DokumentWZ", Culture);

        internal static string FakturaKoncowa => ResourceManager.GetString("FakturaKoncowa", Culture);

        internal static string FakturaMarza => ResourceManager.GetString("FakturaMarza", Culture);

        internal static string FakturaProfroma => ResourceManager.GetString("FakturaProfroma", Culture);

        internal static string FakturaSprzedazy => ResourceManager.GetString("FakturaSprzedazy", Culture);

        internal static string FakturaZakupu => ResourceManager.GetString("FakturaZakupu", Culture);

        internal static string FakturaZaliczkowa => ResourceManager.GetString("FakturaZaliczkowa", Culture);

        internal static string Inny => ResourceManager.GetString("Inny", Culture);

        internal static string Kontrahent => ResourceManager.GetString("Kontrahent", Culture);

        internal static string KorektaFakturySprzedazy => ResourceManager.GetString("KorektaFakturySprzedazy", Culture);

        internal static string KorektaFakturyZakupu => ResourceManager.GetString("KorektaFakturyZakupu", Culture);

        internal static string NieZnanyRodzajDokumentu => ResourceManager.GetString("NieZnanyRodzajDokumentu", Culture);

        internal static string NotaKsiegowa => ResourceManager.GetString("NotaKsiegowa", Culture);

        internal static string NotaOdsetkowa => ResourceManager.GetString("NotaOdsetkowa", Culture);

        internal static string Oferta => ResourceManager.GetString("Oferta", Culture);

        internal static string Paragon => ResourceManager.GetString("Paragon", Culture);

        internal static string Projekt => ResourceManager.GetString("Projekt", Culture);

        internal static string Rachunek => ResourceManager.GetString("Rachunek", Culture);

        internal static string SklepBLZamowienie => ResourceManager.GetString("SklepBLZamowienie", Culture);

        internal static string SklepPSZamowienie => ResourceManager.GetString("SklepPSZamowienie", Culture);

        internal static string Towar => ResourceManager.GetString("Towar", Culture);

        internal static string Wezwanie => ResourceManager.GetString("Wezwanie", Culture);

        internal static string ZamowienieDoZaliczki => ResourceManager.GetString("ZamowienieDoZaliczki", Culture);

        internal static string ZamowienieTowaru => ResourceManager.GetString("ZamowienieTowaru", Culture);

        internal static string Zlecenie => ResourceManager.GetString("Zlecenie", Culture);
    }
}
