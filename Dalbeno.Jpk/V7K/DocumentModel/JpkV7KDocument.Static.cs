/*
 * Holds the string keys that JpkV7KDocument uses to reach its parts. ColumnNames index cells in
 * table rows, FieldNames index fields inside a section, and SectionNames and GroupNames are passed
 * to the document's own indexer. FieldGroups holds heading texts. All values are compile-time
 * constants, so code in another assembly that reads them embeds the literal and only sees a
 * changed value after it is rebuilt. Several keys carry a slash-separated prefix so that two
 * entries with the same last part stay distinct strings.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
    public partial class JpkV7KDocument
    {
        /// <summary>
        /// Keys for row cells: JpkV7KDocument reads a cell as row[ColumnNames.X], both in the
        /// checksum sums and in the loaders that copy columns from the month documents. Sales-side
        /// and purchase-side columns share this one class, and the prefixed entries separate names
        /// that occur on both sides.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The SprzedazWiersz/ and ZakupWiersz/ prefixes keep the sales and purchase versions
            /// of the same column as separate keys. The KodKrajuNadaniaTIN and MPP pairs below
            /// follow the same pattern.
            /// </summary>
            public const string SprzedazWiersz_DalbenoID = "SprzedazWiersz/DalbenoID";

            public const string ZakupWiersz_DalbenoID = "ZakupWiersz/DalbenoID";

            public const string LpSprzedazy = "LpSprzedazy";

            public const string SprzedazWiersz_KodKrajuNadaniaTIN = "SprzedazWiersz/KodKrajuNadaniaTIN";

            public const string ZakupWiersz_KodKrajuNadaniaTIN = "ZakupWiersz/KodKrajuNadaniaTIN";

            public const string NrKontrahenta = "NrKontrahenta";

            public const string NazwaKontrahenta = "NazwaKontrahenta";

            /// <summary>
            /// CalculateSalesChecksums reads this column as a string and leaves out of the tax
            /// total every row whose value is exactly "MAGAZYN". The match is case-sensitive, so
            /// any other spelling is still summed.
            /// </summary>
            public const string DowodSprzedazy = "DowodSprzedazy";

            public const string DataWystawienia = "DataWystawienia";

            public const string DataSprzedazy = "DataSprzedazy";

            public const string TypDokumentu = "TypDokumentu";

            public const string GTU_01 = "GTU_01";

            public const string GTU_02 = "GTU_02";

            public const string GTU_03 = "GTU_03";

            public const string GTU_04 = "GTU_04";

            public const string GTU_05 = "GTU_05";

            public const string GTU_06 = "GTU_06";

            public const string GTU_07 = "GTU_07";

            public const string GTU_08 = "GTU_08";

            public const string GTU_09 = "GTU_09";

            public const string GTU_10 = "GTU_10";

            public const string GTU_11 = "GTU_11";

            public const string GTU_12 = "GTU_12";

            public const string GTU_13 = "GTU_13";

            /// <summary>
            /// SW is copied from the month documents by LoadSaleRowsData but is not part of the
            /// sales tax total.
            /// </summary>
            public const string SW = "SW";

            public const string EE = "EE";

            public const string TP = "TP";

            public const string TT_WNT = "TT_WNT";

            public const string TT_D = "TT_D";

            /// <summary>
            /// MR_T is added to the sales tax total, while MR_UZ, declared next, is subtracted from
            /// it, so swapping these two keys would flip the sign of their contribution.
            /// </summary>
            public const string MR_T = "MR_T";

            public const string MR_UZ = "MR_UZ";

            /// <summary>
            /// I_42 and I_63 are among the columns that CalculateSalesChecksums adds into
            /// PodatekNalezny. B_SPV, B_SPV_DOSTAWA, B_MPV_PROWIZJA, EE, TP, TT_WNT, TT_D and MR_T
            /// are added the same way.
            /// </summary>
            public const string I_42 = "I_42";

            public const string I_63 = "I_63";

            public const string B_SPV = "B_SPV";

            public const string B_SPV_DOSTAWA = "B_SPV_DOSTAWA";

            public const string B_MPV_PROWIZJA = "B_MPV_PROWIZJA";

            public const string SprzedazWiersz_MPP = "SprzedazWiersz/MPP";

            public const string ZakupWiersz_MPP = "ZakupWiersz/MPP";

            /// <summary>
            /// KorektaPodstawyOpodt is the other subtracted term of PodatekNalezny. A row holding
            /// 10 here and 100 in I_42, with every other summed column at 0, contributes 90.
            /// </summary>
            public const string KorektaPodstawyOpodt = "KorektaPodstawyOpodt";

            /// <summary>
            /// K_10 through K_36 form one numbered run of sales columns. LoadSaleRowsData copies
            /// K_19 to K_25, K_28 and K_29, and none of the run enters the sales tax total.
            /// </summary>
            public const string K_10 = "K_10";

            public const string K_11 = "K_11";

            public const string K_12 = "K_12";

            public const string K_13 = "K_13";

            public const string K_14 = "K_14";

            public const string K_15 = "K_15";

            public const string K_16 = "K_16";

            public const string K_17 = "K_17";

            public const string K_18 = "K_18";

            public const string K_19 = "K_19";

            public const string K_20 = "K_20";

            public const string K_21 = "K_21";

            public const string K_22 = "K_22";

            public const string K_23 = "K_23";

            public const string K_24 = "K_24";

            public const string K_25 = "K_25";

            public const string K_26 = "K_26";

            public const string K_27 = "K_27";

            public const string K_28 = "K_28";

            public const string K_29 = "K_29";

            public const string K_30 = "K_30";

            public const string K_31 = "K_31";

            public const string K_32 = "K_32";

            public const string K_33 = "K_33";

            public const string K_34 = "K_34";

            public const string K_35 = "K_35";

            public const string K_36 = "K_36";

            public const string SprzedazVAT_Marza = "SprzedazVAT_Marza";

            /// <summary>
            /// Purchase-side columns start here. LoadPurchaseRowsData copies NrDostawcy and
            /// NazwaDostawcy along with the K_ amounts.
            /// </summary>
            public const string LpZakupu = "LpZakupu";

            public const string NrDostawcy = "NrDostawcy";

            public const string NazwaDostawcy = "NazwaDostawcy";

            public const string DowodZakupu = "DowodZakupu";

            public const string DataZakupu = "DataZakupu";

            public const string DataWplywu = "DataWplywu";

            public const string DokumentZakupu = "DokumentZakupu";

            public const string IMP = "IMP";

            /// <summary>
            /// CalculatePurchaseChecksums sums K_40 to K_46 without K_42 into PodatekNaliczony.
            /// K_42 and K_47 are declared but left out of that sum, and LoadPurchaseRowsData does
            /// not copy them either.
            /// </summary>
            public const string K_40 = "K_40";

            public const string K_41 = "K_41";

            public const string K_42 = "K_42";

            public const string K_43 = "K_43";

            public const string K_44 = "K_44";

            public const string K_45 = "K_45";

            public const string K_46 = "K_46";

            public const string K_47 = "K_47";

            public const string ZakupVAT_Marza = "ZakupVAT_Marza";
        }

        /// <summary>
        /// Heading texts with a letter prefix, spaces, capitals and Polish diacritics in the
        /// values, unlike the slash-path keys of the other classes.
        /// </summary>
        public static class FieldGroups
        {
            public const string RozliczeniePodatkuNaleznego =
                "C. ROZLICZENIE PODATKU NALEŻNEGO";

            public const string RozliczeniePodatkuNaliczonego =
                "D. ROZLICZENIE PODATKU NALICZONEGO";

            public const string ObliczenieWysoskosciZobowiazaniaPodatkowegoLubKwotyZwrotuWZl =
                "E. OBLICZENIE WYSOKOŚCI ZOBOWIĄZANIA PODATKOWEGO LUB KWOTY ZWROTU (w zł)";

            public const string InformacjeDOdatkowe =
                "F. INFORMACJE DODATKOWE";
        }

        /// <summary>
        /// Keys for fields inside a section, looked up as section[FieldNames.X]. JpkV7KDocument
        /// uses P_37, P_38, P_48, P_51, P_53 and P_62 for the auto-calculated values and the four
        /// Ctrl keys near the end for checksums.
        /// </summary>
        public static class FieldNames
        {
            public const string KodFormularza =
                "KodFormularza";

            /// <summary>
            /// Slash keys here share their prefix with a plain key (KodFormularza, CelZlozenia,
            /// KodFormularzaDekl), yet the plain key and each slash variant are separate keys.
            /// </summary>
            public const string KodSystemowy =
                "KodFormularza/kodSystemowy";

            public const string WersjaSchemy =
                "KodFormularza/wersjaSchemy";

            public const string WariantFormularza =
                "WariantFormularza";

            public const string DataWytworzeniaJPK =
                "DataWytworzeniaJPK";

            public const string NazwaSystemu =
                "NazwaSystemu";

            public const string CelZlozenia =
                "CelZlozenia";

            /// <summary>
            /// The Wyswietlane/ keys are a separate set from the OsobaFizyczna/ and
            /// OsobaNiefizyczna/ keys that follow, even where the last part matches, as with NIP,
            /// Email and Telefon.
            /// </summary>
            public const string Wyswietlane_ZawartoscPliku =
                "Wyswietlane/ZawartoscPliku";

            public const string CelZlozeniaPoz =
                "CelZlozenia/poz";

            public const string KodUrzedu =
                "KodUrzedu";

            public const string Rok =
                "Rok";

            public const string Miesiac =
                "Miesiac";

            /// <summary>
            /// Only the value, written in lower case, reaches any lookup, so the member name's
            /// capital has no effect at runtime.
            /// </summary>
            public const string Rola =
                "rola";

            public const string Wyswietlane_CzyOsobaFizyczna =
                "Wyswietlane/CzyOsobaFizyczna";

            public const string Wyswietlane_NIP =
                "Wyswietlane/NIP";

            public const string OsobaFizyczna_NIP =
                "OsobaFizyczna/NIP";

            public const string OsobaFizyczna_ImiePierwsze =
                "OsobaFizyczna/ImiePierwsze";

            public const string OsobaFizyczna_Nazwisko =
                "OsobaFizyczna/Nazwisko";

            public const string OsobaFizyczna_DataUrodzenia =
                "OsobaFizyczna/DataUrodzenia";

            public const string OsobaNiefizyczna_NIP =
                "OsobaNiefizyczna/NIP";

            public const string Wyswietlane_Email =
                "Wyswietlane/Email";

            public const string OsobaFizyczna_Email =
                "OsobaFizyczna/Email";

            public const string OsobaNiefizyczna_Email =
                "OsobaNiefizyczna/Email";

            public const string Wyswietlane_Telefon =
                "Wyswietlane/Telefon";

            public const string OsobaFizyczna_Telefon =
                "OsobaFizyczna/Telefon";

            public const string OsobaNiefizyczna_Telefon =
                "OsobaNiefizyczna/Telefon";

            public const string OsobaNiefizyczna_PelnaNazwa =
                "OsobaNiefizyczna/PelnaNazwa";

            public const string KodFormularzaDekl =
                "KodFormularzaDekl";

            public const string KodFormularzaDekl_kodSystemowy =
                "KodFormularzaDekl/kodSystemowy";

            public const string KodFormularzaDekl_kodPodatku =
                "KodFormularzaDekl/kodPodatku";

            public const string KodFormularzaDekl_rodzajZobowiazania =
                "KodFormularzaDekl/rodzajZobowiazania";

            public const string KodFormularzaDekl_wersjaSchemy =
                "KodFormularzaDekl/wersjaSchemy";

            public const string WariantFormularzaDekl =
                "WariantFormularzaDekl";

            /// <summary>
            /// P_10 to P_69 form one numbered run, with ItemElementName and Item placed between
            /// P_58 and P_59. Their position in this class has no runtime effect.
            /// </summary>
            public const string P_10 =
                "P_10";

            public const string P_11 =
                "P_11";

            public const string P_12 =
                "P_12";

            public const string P_13 =
                "P_13";

            public const string P_14 =
                "P_14";

            public const string P_15 =
                "P_15";

            public const string P_16 =
                "P_16";

            public const string P_17 =
                "P_17";

            public const string P_18 =
                "P_18";

            public const string P_19 =
                "P_19";

            public const string P_20 =
                "P_20";

            public const string P_21 =
                "P_21";

            public const string P_22 =
                "P_22";

            public const string P_23 =
                "P_23";

            public const string P_24 =
                "P_24";

            public const string P_25 =
                "P_25";

            public const string P_26 =
                "P_26";

            public const string P_27 =
                "P_27";

            public const string P_28 =
                "P_28";

            public const string P_29 =
                "P_29";

            public const string P_30 =
                "P_30";

            public const string P_31 =
                "P_31";

            public const string P_32 =
                "P_32";

            /// <summary>
            /// P_37 is the first of the six fields that RecalculateFields overwrites in Auto mode
            /// and that ModeChanged locks. The other five are P_38, P_48, P_51, P_53 and P_62.
            /// </summary>
            public const string P_33 =
                "P_33";

            public const string P_34 =
                "P_34";

            public const string P_35 =
                "P_35";

            public const string P_36 =
                "P_36";

            public const string P_37 =
                "P_37";

            public const string P_38 =
                "P_38";

            public const string P_39 =
                "P_39";

            public const string P_40 =
                "P_40";

            public const string P_41 =
                "P_41";

            public const string P_42 =
                "P_42";

            public const string P_43 =
                "P_43";

            public const string P_44 =
                "P_44";

            public const string P_45 =
                "P_45";

            public const string P_46 =
                "P_46";

            public const string P_47 =
                "P_47";

            public const string P_48 =
                "P_48";

            public const string P_49 =
                "P_49";

            public const string P_50 =
                "P_50";

            public const string P_51 =
                "P_51";

            public const string P_52 =
                "P_52";

            public const string P_53 =
                "P_53";

            public const string P_54 =
                "P_54";

            public const string P_55 =
                "P_55";

            public const string P_56 =
                "P_56";

            public const string P_57 =
                "P_57";

            public const string P_58 =
                "P_58";

            public const string ItemElementName =
                "ItemElementName";

            public const string Item =
                "Item";

            public const string P_59 =
                "P_59";

            public const string P_60 =
                "P_60";

            public const string P_61 =
                "P_61";

            public const string P_62 =
                "P_62";

            public const string P_63 =
                "P_63";

            public const string P_64 =
                "P_64";

            public const string P_65 =
                "P_65";

            public const string P_66 =
                "P_66";

            public const string P_67 =
                "P_67";

            public const string P_68 =
                "P_68";

            public const string P_69 =
                "P_69";

            public const string P_ORDZU =
                "P_ORDZU";

            public const string Pouczenia =
                "Pouczenia";

            /// <summary>
            /// CalculateSalesChecksums writes LiczbaWierszySprzedazy and PodatekNalezny into the
            /// Ewidencja/SprzedazCtrl section. The first gets the full row count; the second gets
            /// the tax total over the rows not holding "MAGAZYN".
            /// </summary>
            public const string LiczbaWierszySprzedazy =
                "LiczbaWierszySprzedazy";

            public const string PodatekNalezny =
                "PodatekNalezny";

            /// <summary>
            /// LiczbaWierszyZakupow and PodatekNaliczony are the purchase counterparts.
            /// CalculatePurchaseChecksums writes them into Ewidencja/ZakupCtrl from every purchase
            /// row.
            /// </summary>
            public const string LiczbaWierszyZakupow =
                "LiczbaWierszyZakupow";

            public const string PodatekNaliczony =
                "PodatekNaliczony";

            public const string Kwartal =
                "Kwartal";
        }

        /// <summary>
        /// Group keys given to the document indexer. JpkV7KDocument casts the results for the two
        /// Ewidencja entries to JpkTable to reach their rows, so those groups have to resolve to
        /// tables or the cast throws.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne =
                "Dane ogólne";

            public const string Deklaracja =
                "Deklaracja";

            public const string Ewidencja_Sprzedaz =
                "Ewidencja/Sprzedaz";

            public const string Ewidencja_Zakup =
                "Ewidencja/Zakup";
        }

        /// <summary>
        /// Section keys for the same document indexer as GroupNames. Ewidencja/SprzedazWiersz and
        /// Ewidencja/ZakupWiersz differ from the group keys Ewidencja/Sprzedaz and Ewidencja/Zakup
        /// only by their Wiersz suffix.
        /// </summary>
        public static class SectionNames
        {
            public const string Naglowek =
                "Naglowek";

            public const string Podmiot1 =
                "Podmiot1";

            public const string Deklaracja_Naglowek =
                "Deklaracja/Naglowek";

            /// <summary>
            /// RecalculateFields and ModeChanged both index into this section, so the six
            /// calculated P_ fields have to exist in it.
            /// </summary>
            public const string Deklaracja_PozycjeSzczegolowe =
                "Deklaracja/PozycjeSzczegolowe";

            public const string Deklaracja_Pouczenia =
                "Deklaracja/Pouczenia";

            public const string Ewidencja_SprzedazWiersz =
                "Ewidencja/SprzedazWiersz";

            /// <summary>
            /// The two Ctrl sections receive checksum values rather than rows. CalculateChecksums
            /// writes into them after reading the matching Ewidencja group.
            /// </summary>
            public const string Ewidencja_SprzedazCtrl =
                "Ewidencja/SprzedazCtrl";

            public const string Ewidencja_ZakupWiersz =
                "Ewidencja/ZakupWiersz";

            public const string Ewidencja_ZakupCtrl =
                "Ewidencja/ZakupCtrl";
        }
    }
}
