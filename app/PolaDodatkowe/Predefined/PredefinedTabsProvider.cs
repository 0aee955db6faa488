/*
 * Maps each additional-field document type to the predefined tab list of the corresponding
 * document kind. It returns that list wrapped, together with the type, in a new
 * PredefinedTabsDefinition. The map is filled once, when the type is initialized, so every lookup
 * for the same type returns the same stored list reference. A change made to Tabs through one
 * definition is therefore seen by later definitions for that type.
 */
using System.Collections.Generic;
using CommonClasses.Predefinied;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace PolaDodatkowe.Predefined
{
    public class PredefinedTabsProvider
    {
        /// <summary>
        /// If PredefinedTabs.Tabs throws for any listed kind, the failure surfaces as a
        /// TypeInitializationException and this class cannot be used. Nieznany gets its own empty
        /// list. WezwanieDoZaplaty maps to RodzajDokumentu.Wezwanie, the only entry whose two names
        /// differ.
        /// </summary>
        private static readonly Dictionary<PolaDodatkoweTypDokumentu, List<PredefinedTab>> m_Tabs = new Dictionary<PolaDodatkoweTypDokumentu, List<PredefinedTab>>
        {
            { PolaDodatkoweTypDokumentu.Nieznany, new List<PredefinedTab>() },
            { PolaDodatkoweTypDokumentu.Zlecenie, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Zlecenie] },
            { PolaDodatkoweTypDokumentu.FakturaSprzedazy, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.FakturaSprzedazy] },
            { PolaDodatkoweTypDokumentu.FakturaZakupu, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.FakturaZakupu] },
            { PolaDodatkoweTypDokumentu.FakturaProforma, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.FakturaProforma] },
            { PolaDodatkoweTypDokumentu.Rachunek, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Rachunek] },
            { PolaDodatkoweTypDokumentu.Paragon, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Paragon] },
            { PolaDodatkoweTypDokumentu.Oferta, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Oferta] },
            { PolaDodatkoweTypDokumentu.Projekt, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Projekt] },
            { PolaDodatkoweTypDokumentu.DokumentPZ, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.DokumentPZ] },
            { PolaDodatkoweTypDokumentu.DokumentWZ, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.DokumentWZ] },
            { PolaDodatkoweTypDokumentu.NotaOdsetkowa, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.NotaOdsetkowa] },
            { PolaDodatkoweTypDokumentu.NotaKsiegowa, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.NotaKsiegowa] },
            { PolaDodatkoweTypDokumentu.WezwanieDoZaplaty, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Wezwanie] },
            { PolaDodatkoweTypDokumentu.Towar, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Towar] },
            { PolaDodatkoweTypDokumentu.ZamowienieTowaru, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.ZamowienieTowaru] },
            { PolaDodatkoweTypDokumentu.DokumentPW, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.DokumentPW] },
            { PolaDodatkoweTypDokumentu.DokumentRW, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.DokumentRW] },
            { PolaDodatkoweTypDokumentu.Pracownik, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Pracownik] },
            { PolaDodatkoweTypDokumentu.Kontrahent, PredefinedTabs.Tabs[BaseClasses.Enums.RodzajDokumentu.Kontrahent] },
        };
        /// <summary>
        /// Shared instance; all lookup state lives in the static map.
        /// </summary>
        public static PredefinedTabsProvider Instance { get; } = new PredefinedTabsProvider();
        public PredefinedTabsDefinition GetPredefinedTabs(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The TryGetValue result is ignored, so a type missing from the map gives Tabs ==
            // null, while Nieznany gives an empty list. Callers must allow for both.
            m_Tabs.TryGetValue(typDokumentu, out List<PredefinedTab> tabs);
            return new PredefinedTabsDefinition()
            {
                Tabs = tabs,
                TypDokumentu = typDokumentu
            };
        }
    }
}
