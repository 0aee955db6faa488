/*
 * Holds a fixed lookup from each listed RodzajDokumentu to an ordered list of PredefinedTab
 * entries, each built from two localized Strings members and a flag. The static initializer builds
 * the table once, and every caller then reads the same dictionary and the same list instances
 * through the single shared field. In every list only the first entry passes true as the flag, and
 * all later entries pass false.
 */
using System.Collections.Generic;
using BaseClasses.Enums;
using Localization;

namespace CommonClasses.Predefinied
{
    /// <summary>
    /// The Strings members are evaluated only once, when the static initializer runs on first use
    /// of the class, so later changes in what those members return do not reach these entries.
    /// Mag_GEN and Mag_DOS get identical tab content, but each has its own list instance, so
    /// changing one list leaves the other as it was.
    /// </summary>
    public class PredefinedTabs
    {
        /// <summary>
        /// The collection initializer adds entries through Dictionary.Add. Listing the same
        /// RodzajDokumentu twice therefore throws ArgumentException during type initialization, and
        /// that surfaces as TypeInitializationException on every later access. A kind not listed
        /// here has no entry: reading it with the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false. readonly fixes only the field reference. The dictionary and
        /// its lists stay mutable, and any Add or Remove made by a caller changes the tabs every
        /// other caller sees for the life of the process.
        /// </summary>
        public static readonly Dictionary<RodzajDokumentu, List<PredefinedTab>> Tabs = new Dictionary<RodzajDokumentu, List<PredefinedTab>>
        {
            {
                RodzajDokumentu.FA_V,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.Items, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialText, false),
                    new PredefinedTab(Strings.Sprzedaz, Strings.SprzedazText, false),
                    new PredefinedTab(Strings.Ksiegowanie, Strings.Dokument, false),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.FA_V_RR,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsZakup, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialZakupText, false),
                    new PredefinedTab(Strings.Zakup, Strings.ZakupText, false),
                    new PredefinedTab(Strings.Sprzedaz, Strings.SprzedazText, false),
                    new PredefinedTab(Strings.KsiegowanieZakup, Strings.Dokument, false),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.NotatkiZakup, Strings.Notatka, false),
                    new PredefinedTab(Strings.Przeplyw, Strings.PrzeplywText, false),
                    new PredefinedTab(Strings.Konta, Strings.KontaText, false)
                }
            },
            {
                RodzajDokumentu.BO_V_RR,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsZakup, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialZakupText, false),
                    new PredefinedTab(Strings.Hurt, Strings.HurtowniaText, false),
                    new PredefinedTab(Strings.Dodatkowe, Strings.Additionals, false),
                    new PredefinedTab(Strings.KsiegowanieZakup, Strings.Dokument, false),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.NotatkiZakup, Strings.Notatka, false),
                    new PredefinedTab(Strings.Konta, Strings.KontaText, false)
                }
            },
            {
                RodzajDokumentu.FZ_V,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.PodstawoweZakup, Strings.ItemsZakup, true),
                    new PredefinedTab(Strings.CommercialZakup, Strings.CommercialZakupText, false),
                    new PredefinedTab(Strings.ZakupKoszty, Strings.ZakupText, false),
                    new PredefinedTab(Strings.KsiegowanieZakup, Strings.Dokument, false),
                    new PredefinedTab(Strings.NotatkiZakup, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.FA_Magazyn,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsMagazyn, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialMagazynText, false),
                    new PredefinedTab(Strings.Zakup, Strings.ZakupText, false),
                    new PredefinedTab(Strings.Sprzedaz, Strings.SprzedazText, false),
                    new PredefinedTab(Strings.KsiegowanieZakup, Strings.Dokument, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false),
                    new PredefinedTab(Strings.Przeplyw, Strings.PrzeplywText, false)
                }
            },
            {
                RodzajDokumentu.FA_K,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsKorekta, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialKorektaText, false),
                    new PredefinedTab(Strings.ZakupKoszty, Strings.ZakupText, false),
                    new PredefinedTab(Strings.SprzedazKorekta, Strings.SprzedazText, false),
                    new PredefinedTab(Strings.Ksiegowanie, Strings.Dokument, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.KW_M,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsKW, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialKWText, false),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Ksiegowanie, Strings.Dokument, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.FA_XL,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsXL, true),
                    new PredefinedTab(Strings.XL_Specyfikacja, Strings.XL_SpecyfikacjaText, false),
                    new PredefinedTab(Strings.XL_AmortyzacjaUzywania, Strings.XL_Amortyzacja, false),
                    new PredefinedTab(Strings.XL_Zwroty, Strings.XL_ZwrotyText, false),
                    new PredefinedTab(Strings.XL_Rozliczenia, Strings.XL_RozliczeniaText, false),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false)
                }
            },
            {
                RodzajDokumentu.KP_M,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.KP_DaneWiodace, Strings.KasaItems, true),
                    new PredefinedTab(Strings.Ksiegowania, Strings.Dokument, false),
                    new PredefinedTab(Strings.KP_Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.KP_ZK,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.KP_DaneWiodace, Strings.KasaItemsZK, true),
                    new PredefinedTab(Strings.Ksiegowania, Strings.Dokument, false),
                    new PredefinedTab(Strings.KP_Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.Mag_GEN,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsMag, true),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.Mag_DOS,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsMag, true),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.Mag_MMP,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsMMP, true),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.FZ_Magazyn,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsFZMagazyn, true),
                    new PredefinedTab(Strings.FzMagazynTab1, Strings.FzMagazynTab1Text, false),
                    new PredefinedTab(Strings.FzMagazynTab2, Strings.FzMagazynTab2Text, false),
                    new PredefinedTab(Strings.FzMagazynTab3, Strings.FzMagazynTab3Text, false),
                    new PredefinedTab(Strings.FzMagazynTab4, Strings.FzMagazynTab4Text, false),
                    new PredefinedTab(Strings.FzMagazynTab5, Strings.FzMagazynTab5Text, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false),
                    new PredefinedTab(Strings.FzMagazynTab6, Strings.FzMagazynTab6Text, false)
                }
            },
            {
                RodzajDokumentu.PZ_V,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.Podstawowe, Strings.ItemsPZ, true),
                    new PredefinedTab(Strings.Commercial, Strings.CommercialPZText, false),
                    new PredefinedTab(Strings.WplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Ksiegowanie, Strings.Dokument, false),
                    new PredefinedTab(Strings.Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.KZ_M,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.KP_DaneWiodace, Strings.KasaItemsKZ, true),
                    new PredefinedTab(Strings.KP_Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.KZ_S,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.KP_DaneWiodace, Strings.KasaItemsKZS, true),
                    new PredefinedTab(Strings.KP_Notatki, Strings.Notatka, false)
                }
            },
            {
                RodzajDokumentu.KP_S,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.KP_DaneWiodace, Strings.KasaItemsKPS, true),
                    new PredefinedTab(Strings.Ksiegowania, Strings.Dokument, false),
                    new PredefinedTab(Strings.KP_Notatki, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.Rozliczenia, Strings.FinRozItems, false)
                }
            },
            {
                RodzajDokumentu.Mag_PEFRED,
                new List<PredefinedTab>
                {
                    new PredefinedTab(Strings.PodstawoweZakup, Strings.ItemsPEF, true),
                    new PredefinedTab(Strings.KP_DaneWiodace, Strings.PefDaneWiodaceText, false),
                    new PredefinedTab(Strings.KP_Notatki, Strings.PefNotatkiText, false),
                    new PredefinedTab(Strings.PefTab1, Strings.PefTab1Text, false),
                    new PredefinedTab(Strings.PefTab2, Strings.PefTab2Text, false),
                    new PredefinedTab(Strings.Rozliczenia, Strings.PefRozliczeniaText, false),
                    new PredefinedTab(Strings.Ksiegowania, Strings.PefKsiegowaniaText, false),
                    new PredefinedTab(Strings.PefTab3, Strings.PefTab3Text, false),
                    new PredefinedTab(Strings.PefTab4, Strings.PefTab4Text, false),
                    new PredefinedTab(Strings.PefTab5, Strings.PefTab5Text, false),
                    new PredefinedTab(Strings.WyplataKasa, Strings.PlatnoscText, false),
                    new PredefinedTab(Strings.PefTab6, Strings.FinRozItems, false)
                }
            }
        };
    }
}
