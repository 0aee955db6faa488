using System.Collections.Generic;
using BaseClasses.Enums;

namespace CommonClasses.Predefinied
{
    /// <summary>
    /// The tabs each document kind's editor starts with, keyed by this version's RodzajDokumentu
    /// (PredefinedTabs.cs beside it is another version's table, keyed by kinds this version does
    /// not have, and stays out of the build). The first commit holds no list of this version's
    /// editor tabs, so each kind starts with none: every tab page of an editor counts as one the
    /// user may order and hide.
    /// </summary>
    public class PredefinedTabs
    {
        public static readonly Dictionary<RodzajDokumentu, List<PredefinedTab>> Tabs = new Dictionary<RodzajDokumentu, List<PredefinedTab>>
        {
            { RodzajDokumentu.Inny, new List<PredefinedTab>() },
            { RodzajDokumentu.Zlecenie, new List<PredefinedTab>() },
            { RodzajDokumentu.FakturaSprzedazy, new List<PredefinedTab>() },
            { RodzajDokumentu.FakturaZakupu, new List<PredefinedTab>() },
            { RodzajDokumentu.FakturaProforma, new List<PredefinedTab>() },
            { RodzajDokumentu.Rachunek, new List<PredefinedTab>() },
            { RodzajDokumentu.Paragon, new List<PredefinedTab>() },
            { RodzajDokumentu.Oferta, new List<PredefinedTab>() },
            { RodzajDokumentu.Projekt, new List<PredefinedTab>() },
            { RodzajDokumentu.DokumentPZ, new List<PredefinedTab>() },
            { RodzajDokumentu.DokumentWZ, new List<PredefinedTab>() },
            { RodzajDokumentu.NotaOdsetkowa, new List<PredefinedTab>() },
            { RodzajDokumentu.NotaKsiegowa, new List<PredefinedTab>() },
            { RodzajDokumentu.Wezwanie, new List<PredefinedTab>() },
            { RodzajDokumentu.Towar, new List<PredefinedTab>() },
            { RodzajDokumentu.ZamowienieTowaru, new List<PredefinedTab>() },
            { RodzajDokumentu.DokumentPW, new List<PredefinedTab>() },
            { RodzajDokumentu.DokumentRW, new List<PredefinedTab>() },
            { RodzajDokumentu.Pracownik, new List<PredefinedTab>() },
            { RodzajDokumentu.Kontrahent, new List<PredefinedTab>() },
        };
    }
}
