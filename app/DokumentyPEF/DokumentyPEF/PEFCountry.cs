/*
 * Turns a free-text country name into an object holding an upper-case name and a short code.
 * FromText upper-cases the text with invariant rules, strips every comma, and matches the result
 * exactly against a fixed list of names, mostly Polish. A hit returns a newly built instance and a
 * miss returns null. Name and Code are plain settable properties with no validation, so a caller
 * may also build or change an instance by hand. The returned Name is the list's own spelling, not
 * the caller's, and several entries share one Code, so Code alone does not identify an entry.
 */
namespace DokumentyPEF
{
    /// <summary>
    /// Holds only the two strings. Equality is the default reference comparison, so two lookups of
    /// the same name give instances that are not equal by ==.
    /// </summary>
    public class PEFCountry
    {
        /// <summary>
        /// Backing store for Name; null until set, since the constructor assigns nothing.
        /// </summary>
        string _name;
        /// <summary>
        /// Backing store for Code; null on a hand-built instance, but FromText sets it in every
        /// case, to an empty string in one of them.
        /// </summary>
        string _code;

        /// <summary>
        /// The object initializers in FromText rely on this parameterless constructor; it leaves
        /// both fields null.
        /// </summary>
        public PEFCountry()
        {
        }

        /// <summary>
        /// Accepts any value, including null or lower case; only a result of FromText carries an
        /// upper-case name from the list.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Holds two letters for every FromText entry except AFGANISTAN, whose code is empty.
        /// Values are not unique: BT, GB, CH and CI each appear twice in the list.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Builds a new instance on each successful call, so a caller may change the result without
        /// affecting later lookups. A null argument throws NullReferenceException, because
        /// ToUpperInvariant is called on it before any check.
        /// </summary>
        public static PEFCountry FromText(string country)
        {
            // Normalizing only upper-cases and removes commas. Spaces, dots and hyphens are kept
            // and the text is not trimmed, so " Polska" or "Polska." falls to the default null.
            // The comparison is ordinal. Example: "Chiny," becomes "CHINY" and matches; "Chiny ,"
            // becomes "CHINY " and does not.
            switch (country.ToUpperInvariant().Replace(",", ""))
            {
                // The only entry whose Code is an empty string rather than two letters, so a
                // caller that needs a code gets "" here, not null.
                case "AFGANISTAN":
                    return new PEFCountry
                    {
                        Name = "AFGANISTAN",
                        Code = ""
                    };
                case "ALBANIA":
                    return new PEFCountry
                    {
                        Name = "ALBANIA",
                        Code = "AO"
                    };
                case "ALGIERIA":
                    return new PEFCountry
                    {
                        Name = "ALGIERIA",
                        Code = "AE"
                    };
                case "ANDORA":
                    return new PEFCountry
                    {
                        Name = "ANDORA",
                        Code = "AD"
                    };
                case "ANGOLA":
                    return new PEFCountry
                    {
                        Name = "ANGOLA",
                        Code = "AG"
                    };
                // Both the full and the shortened label fall through to one result, and Name is
                // the full form for either input.
                case "ARABIA SAUDYJSKA":
                case "ARABIA SAUDYJ":
                    return new PEFCountry
                    {
                        Name = "ARABIA SAUDYJSKA",
                        Code = "SA"
                    };
                case "ARGENTYNA":
                    return new PEFCountry
                    {
                        Name = "ARGENTYNA",
                        Code = "AW"
                    };
                case "ARMENIA":
                    return new PEFCountry
                    {
                        Name = "ARMENIA",
                        Code = "AM"
                    };
                case "AUSTRALIA":
                    return new PEFCountry
                    {
                        Name = "AUSTRALIA",
                        Code = "AU"
                    };
                case "AUSTRIA":
                    return new PEFCountry
                    {
                        Name = "AUSTRIA",
                        Code = "AT"
                    };
                // Labels with Polish letters match lower-case input too, because invariant
                // upper-casing maps ż to Ż. A letter written as a base letter plus a combining
                // mark does not match under the ordinal comparison.
                case "AZERBEJDŻAN":
                    return new PEFCountry
                    {
                        Name = "AZERBEJDŻAN",
                        Code = "AZ"
                    };
                case "BAHRAJN":
                    return new PEFCountry
                    {
                        Name = "BAHRAJN",
                        Code = "BI"
                    };
                case "BANGLADESZ":
                    return new PEFCountry
                    {
                        Name = "BANGLADESZ",
                        Code = "BA"
                    };
                case "BARBADOS":
                    return new PEFCountry
                    {
                        Name = "BARBADOS",
                        Code = "BB"
                    };
                case "BELGIA":
                    return new PEFCountry
                    {
                        Name = "BELGIA",
                        Code = "BE"
                    };
                case "BELIZE":
                    return new PEFCountry
                    {
                        Name = "BELIZE",
                        Code = "BN"
                    };
                case "BENIN":
                    return new PEFCountry
                    {
                        Name = "BENIN",
                        Code = "BJ"
                    };
                // Shares Code BT with BURKINA FASO below, so a reverse lookup by Code cannot tell
                // these two apart.
                case "BHUTAN":
                    return new PEFCountry
                    {
                        Name = "BHUTAN",
                        Code = "BT"
                    };
                case "BIAŁORUŚ":
                    return new PEFCountry
                    {
                        Name = "BIAŁORUŚ",
                        Code = "BW"
                    };
                case "BOLIWIA":
                    return new PEFCountry
                    {
                        Name = "BOLIWIA",
                        Code = "BO"
                    };
                // Multi-word labels need exactly one space between words, since spaces are neither
                // collapsed nor trimmed. "Bośnia i  Hercegowina" with a double space returns null.
                case "BOŚNIA I HERCEGOWINA":
                    return new PEFCountry
                    {
                        Name = "BOŚNIA I HERCEGOWINA",
                        Code = "BQ"
                    };
                // Gives Code GB, the same as WIELKA BRYTANIA further down, while keeping its own
                // Name.
                case "BRAMIA":
                    return new PEFCountry
                    {
                        Name = "BRAMIA",
                        Code = "GB"
                    };
                case "BRAZYLIA":
                    return new PEFCountry
                    {
                        Name = "BRAZYLIA",
                        Code = "BR"
                    };
                // The case label and the returned Name differ in one letter: the input must read
                // BRUNEL to match, and the result's Name is BRUNEI.
                case "BRUNEL":
                    return new PEFCountry
                    {
                        Name = "BRUNEI",
                        Code = "BD"
                    };
                // Shares Code BT with BHUTAN above.
                case "BURKINA FASO":
                    return new PEFCountry
                    {
                        Name = "BURKINA FASO",
                        Code = "BT"
                    };
                case "BURUNDI":
                    return new PEFCountry
                    {
                        Name = "BURUNDI",
                        Code = "BC"
                    };
                // Shares Code CI with WYBRZEŻE KOŚCI SŁONIOWEJ near the end of the list.
                case "CHILE":
                    return new PEFCountry
                    {
                        Name = "CHILE",
                        Code = "CI"
                    };
                case "CHINY":
                    return new PEFCountry
                    {
                        Name = "CHINY",
                        Code = "CN"
                    };
                // Matches only the exact text CHORWACJA. The similar label further down carries a
                // trailing space and a different code.
                case "CHORWACJA":
                    return new PEFCountry
                    {
                        Name = "CHORWACJA",
                        Code = "CA"
                    };
                case "CYPR":
                    return new PEFCountry
                    {
                        Name = "CYPR",
                        Code = "CY"
                    };
                // Shares Code CH with SZWAJCARIA later in the list.
                case "CZADY":
                    return new PEFCountry
                    {
                        Name = "CZADY",
                        Code = "CH"
                    };
                // CZARNOGÓRA and MONTENEGRO are separate labels with separate codes (CZ and MT),
                // so the code returned depends on which spelling the input uses.
                case "CZARNOGÓRA":
                    return new PEFCountry
                    {
                        Name = "CZARNOGÓRA",
                        Code = "CZ"
                    };
                case "CZECHY":
                    return new PEFCountry
                    {
                        Name = "CZECHY",
                        Code = "CX"
                    };
                case "DANIA":
                    return new PEFCountry
                    {
                        Name = "DANIA",
                        Code = "DN"
                    };
                // Exact matching keeps DOMINIKANA and DOMINIKA apart. Neither label acts as a
                // prefix of the other, and the order of the cases does not affect which one
                // matches.
                case "DOMINIKANA":
                    return new PEFCountry
                    {
                        Name = "DOMINIKANA",
                        Code = "DO"
                    };
                case "DOMINIKA":
                    return new PEFCountry
                    {
                        Name = "DOMINIKA",
                        Code = "DA"
                    };
                case "DŻIBUTI":
                    return new PEFCountry
                    {
                        Name = "DŻIBUTI",
                        Code = "DJ"
                    };
                case "EGIPT":
                    return new PEFCountry
                    {
                        Name = "EGIPT",
                        Code = "ED"
                    };
                case "EKWADOR":
                    return new PEFCountry
                    {
                        Name = "EKWADOR",
                        Code = "EC"
                    };
                case "ERYTREA":
                    return new PEFCountry
                    {
                        Name = "ERYTREA",
                        Code = "ER"
                    };
                case "ESTONIA":
                    return new PEFCountry
                    {
                        Name = "ESTONIA",
                        Code = "EN"
                    };
                case "ETIOPIA":
                    return new PEFCountry
                    {
                        Name = "ETIOPIA",
                        Code = "ET"
                    };
                case "FILIPINY":
                    return new PEFCountry
                    {
                        Name = "FILIPINY",
                        Code = "PH"
                    };
                case "FINLANDIA":
                    return new PEFCountry
                    {
                        Name = "FINLANDIA",
                        Code = "FI"
                    };
                case "FRANCJA":
                    return new PEFCountry
                    {
                        Name = "FRANCJA",
                        Code = "FR"
                    };
                case "GABON":
                    return new PEFCountry
                    {
                        Name = "GABON",
                        Code = "GA"
                    };
                case "GAMBIA":
                    return new PEFCountry
                    {
                        Name = "GAMBIA",
                        Code = "GM"
                    };
                case "GHANA":
                    return new PEFCountry
                    {
                        Name = "GHANA",
                        Code = "GH"
                    };
                case "GRECJA":
                    return new PEFCountry
                    {
                        Name = "GRECJA",
                        Code = "GR"
                    };
                case "GWATEMALA":
                    return new PEFCountry
                    {
                        Name = "GWATEMALA",
                        Code = "GT"
                    };
                // GWINEA matches only the single word. "Gwinea-Bissau" with a hyphen matches
                // neither this nor the next label, since hyphens are not turned into spaces.
                case "GWINEA":
                    return new PEFCountry
                    {
                        Name = "GWINEA",
                        Code = "GU"
                    };
                case "GWINEA BISSAU":
                    return new PEFCountry
                    {
                        Name = "GWINEA BISSAU",
                        Code = "GW"
                    };
                case "HISZPANIA":
                    return new PEFCountry
                    {
                        Name = "HISZPANIA",
                        Code = "ES"
                    };
                case "HOLANDIA":
                    return new PEFCountry
                    {
                        Name = "HOLANDIA",
                        Code = "NL"
                    };
                case "HONDURAS":
                    return new PEFCountry
                    {
                        Name = "HONDURAS",
                        Code = "HO"
                    };
                // This label ends in a space, and so does its Name. Because the input is never
                // trimmed, only text such as "Chorwacja " with exactly one trailing space reaches
                // it, and that yields Code HR instead of CA.
                case "CHORWACJA ":
                    return new PEFCountry
                    {
                        Name = "CHORWACJA ",
                        Code = "HR"
                    };
                case "HAITI":
                    return new PEFCountry
                    {
                        Name = "HAITI",
                        Code = "HT"
                    };
                // Upper-casing maps ę to Ę, so "Węgry" or "węgry" reaches this entry.
                case "WĘGRY":
                    return new PEFCountry
                    {
                        Name = "WĘGRY",
                        Code = "HU"
                    };
                case "INDIE":
                    return new PEFCountry
                    {
                        Name = "INDIE",
                        Code = "IN"
                    };
                case "INDONEZJA":
                    return new PEFCountry
                    {
                        Name = "INDONEZJA",
                        Code = "ID"
                    };
                case "IRAK":
                    return new PEFCountry
                    {
                        Name = "IRAK",
                        Code = "IQ"
                    };
                case "IRAN":
                    return new PEFCountry
                    {
                        Name = "IRAN",
                        Code = "IR"
                    };
                case "IRLANDIA":
                    return new PEFCountry
                    {
                        Name = "IRLANDIA",
                        Code = "IE"
                    };
                case "ISLANDIA":
                    return new PEFCountry
                    {
                        Name = "ISLANDIA",
                        Code = "IS"
                    };
                case "IZRAEL":
                    return new PEFCountry
                    {
                        Name = "IZRAEL",
                        Code = "IL"
                    };
                case "JAPONIA":
                    return new PEFCountry
                    {
                        Name = "JAPONIA",
                        Code = "JP"
                    };
                case "JORDANIA":
                    return new PEFCountry
                    {
                        Name = "JORDANIA",
                        Code = "JO"
                    };
                case "KAMERUN":
                    return new PEFCountry
                    {
                        Name = "KAMERUN",
                        Code = "CM"
                    };
                case "KAZACHSTAN":
                    return new PEFCountry
                    {
                        Name = "KAZACHSTAN",
                        Code = "KZ"
                    };
                case "KENIA":
                    return new PEFCountry
                    {
                        Name = "KENIA",
                        Code = "KE"
                    };
                case "KIRGISTAN":
                    return new PEFCountry
                    {
                        Name = "KIRGISTAN",
                        Code = "KG"
                    };
                case "KOLUMBIA":
                    return new PEFCountry
                    {
                        Name = "KOLUMBIA",
                        Code = "CO"
                    };
                case "KOMORY":
                    return new PEFCountry
                    {
                        Name = "KOMORY",
                        Code = "KM"
                    };
                case "KONGO":
                    return new PEFCountry
                    {
                        Name = "KONGO",
                        Code = "CG"
                    };
                // The comma is removed but the space after it stays, so "Korea, Południowa"
                // arrives as "KOREA POŁUDNIOWA" and matches. "Korea,Południowa" becomes
                // "KOREAPOŁUDNIOWA" and returns null.
                case "KOREA POŁUDNIOWA":
                    return new PEFCountry
                    {
                        Name = "KOREA POŁUDNIOWA",
                        Code = "KR"
                    };
                case "KOREA PÓŁNOCNA":
                    return new PEFCountry
                    {
                        Name = "KOREA PÓŁNOCNA",
                        Code = "KP"
                    };
                case "KOSOWO":
                    return new PEFCountry
                    {
                        Name = "KOSOWO",
                        Code = "KO"
                    };
                case "KOSTARYKA":
                    return new PEFCountry
                    {
                        Name = "KOSTARYKA",
                        Code = "CR"
                    };
                case "KUBA":
                    return new PEFCountry
                    {
                        Name = "KUBA",
                        Code = "CU"
                    };
                case "KUWEJT":
                    return new PEFCountry
                    {
                        Name = "KUWEJT",
                        Code = "KW"
                    };
                case "LESOTHO":
                    return new PEFCountry
                    {
                        Name = "LESOTHO",
                        Code = "LS"
                    };
                case "LIBAN":
                    return new PEFCountry
                    {
                        Name = "LIBAN",
                        Code = "LB"
                    };
                case "LIBERIA":
                    return new PEFCountry
                    {
                        Name = "LIBERIA",
                        Code = "LR"
                    };
                case "LIBIA":
                    return new PEFCountry
                    {
                        Name = "LIBIA",
                        Code = "LI"
                    };
                case "LITWA":
                    return new PEFCountry
                    {
                        Name = "LITWA",
                        Code = "LT"
                    };
                case "LUKSEMBURG":
                    return new PEFCountry
                    {
                        Name = "LUKSEMBURG",
                        Code = "LU"
                    };
                // Ł is a separate character, not L with a mark, so "Lotwa" without it does not
                // match; invariant upper-casing turns ł into Ł.
                case "ŁOTWA":
                    return new PEFCountry
                    {
                        Name = "ŁOTWA",
                        Code = "LV"
                    };
                // MACEDONIA (MK) and MAKEDONIA (MC) are separate labels with different codes.
                case "MACEDONIA":
                    return new PEFCountry
                    {
                        Name = "MACEDONIA",
                        Code = "MK"
                    };
                case "MADAGASKAR":
                    return new PEFCountry
                    {
                        Name = "MADAGASKAR",
                        Code = "MG"
                    };
                case "MALEDIWY":
                    return new PEFCountry
                    {
                        Name = "MALEDIWY",
                        Code = "MV"
                    };
                case "MALI":
                    return new PEFCountry
                    {
                        Name = "MALI",
                        Code = "ML"
                    };
                case "MALTA":
                    return new PEFCountry
                    {
                        Name = "MALTA",
                        Code = "MA"
                    };
                case "MAROKO":
                    return new PEFCountry
                    {
                        Name = "MAROKO",
                        Code = "MR"
                    };
                case "MAURETANIA":
                    return new PEFCountry
                    {
                        Name = "MAURETANIA",
                        Code = "MU"
                    };
                case "MEKSYK":
                    return new PEFCountry
                    {
                        Name = "MEKSYK",
                        Code = "MX"
                    };
                case "MIĘDZYNARODOWA":
                    return new PEFCountry
                    {
                        Name = "MIĘDZYNARODOWA",
                        Code = "MI"
                    };
                case "MOŁDAWIA":
                    return new PEFCountry
                    {
                        Name = "MOŁDAWIA",
                        Code = "MD"
                    };
                case "MONGOLIA":
                    return new PEFCountry
                    {
                        Name = "MONGOLIA",
                        Code = "MN"
                    };
                // Matched independently of CZARNOGÓRA and given its own Code MT.
                case "MONTENEGRO":
                    return new PEFCountry
                    {
                        Name = "MONTENEGRO",
                        Code = "MT"
                    };
                case "NAMIBIA":
                    return new PEFCountry
                    {
                        Name = "NAMIBIA",
                        Code = "NB"
                    };
                case "NEPAL":
                    return new PEFCountry
                    {
                        Name = "NEPAL",
                        Code = "NP"
                    };
                // NIGER does not match the start of NIGERIA. Each label needs the whole text,
                // giving NR and NG.
                case "NIGER":
                    return new PEFCountry
                    {
                        Name = "NIGER",
                        Code = "NR"
                    };
                case "NIGERIA":
                    return new PEFCountry
                    {
                        Name = "NIGERIA",
                        Code = "NG"
                    };
                case "NIKARAGUA":
                    return new PEFCountry
                    {
                        Name = "NIKARAGUA",
                        Code = "NI"
                    };
                case "NIEMCY":
                    return new PEFCountry
                    {
                        Name = "NIEMCY",
                        Code = "DE"
                    };
                case "NORWEGIA":
                    return new PEFCountry
                    {
                        Name = "NORWEGIA",
                        Code = "NO"
                    };
                case "OMAN":
                    return new PEFCountry
                    {
                        Name = "OMAN",
                        Code = "OM"
                    };
                case "PAKISTAN":
                    return new PEFCountry
                    {
                        Name = "PAKISTAN",
                        Code = "PK"
                    };
                case "PANAMA":
                    return new PEFCountry
                    {
                        Name = "PANAMA",
                        Code = "PA"
                    };
                case "PARAGWAJ":
                    return new PEFCountry
                    {
                        Name = "PARAGWAJ",
                        Code = "PG"
                    };
                case "PERU":
                    return new PEFCountry
                    {
                        Name = "PERU",
                        Code = "PE"
                    };
                case "PIERWSZEGO STYCZNIA":
                    return new PEFCountry
                    {
                        Name = "PIERWSZEGO STYCZNIA",
                        Code = "JZ"
                    };
                // "polska" in any letter case comes back as Name POLSKA, Code PL. "Polska, " keeps
                // the space left after the comma and returns null.
                case "POLSKA":
                    return new PEFCountry
                    {
                        Name = "POLSKA",
                        Code = "PL"
                    };
                case "PORTUGALIA":
                    return new PEFCountry
                    {
                        Name = "PORTUGALIA",
                        Code = "PT"
                    };
                case "QATAR":
                    return new PEFCountry
                    {
                        Name = "QATAR",
                        Code = "QA"
                    };
                // Two labels share this result, and Name is RPA for both, so the caller's longer
                // spelling is not kept.
                case "RPA":
                // This label has single spaces between the letters of its last word. Since spaces
                // are kept, the input must carry the same spacing to land here.
                case "PAŃSTWO CENTRUM A F R Y K A N S K I E G O":
                    return new PEFCountry
                    {
                        Name = "RPA",
                        Code = "ZA"
                    };
                case "REPUBLIKA ŚRODKOWOAFRYKAŃSKA":
                    return new PEFCountry
                    {
                        Name = "REPUBLIKA ŚRODKOWOAFRYKAŃSKA",
                        Code = "CF"
                    };
                case "REPUBLIKA TADŻYKISTANU":
                    return new PEFCountry
                    {
                        Name = "REPUBLIKA TADŻYKISTANU",
                        Code = "TI"
                    };
                case "REPUBLIKA GRUZJI":
                    return new PEFCountry
                    {
                        Name = "REPUBLIKA GRUZJI",
                        Code = "GE"
                    };
                case "MAKEDONIA":
                    return new PEFCountry
                    {
                        Name = "MAKEDONIA",
                        Code = "MC"
                    };
                case "ROSJA":
                    return new PEFCountry
                    {
                        Name = "ROSJA",
                        Code = "RU"
                    };
                case "RUMUNIA":
                    return new PEFCountry
                    {
                        Name = "RUMUNIA",
                        Code = "RO"
                    };
                case "RWANDA":
                    return new PEFCountry
                    {
                        Name = "RWANDA",
                        Code = "RW"
                    };
                case "SAMOA":
                    return new PEFCountry
                    {
                        Name = "SAMOA",
                        Code = "WS"
                    };
                case "SENEGAL":
                    return new PEFCountry
                    {
                        Name = "SENEGAL",
                        Code = "SN"
                    };
                case "SERBIA":
                    return new PEFCountry
                    {
                        Name = "SERBIA",
                        Code = "RS"
                    };
                case "SINGAPUR":
                    return new PEFCountry
                    {
                        Name = "SINGAPUR",
                        Code = "SG"
                    };
                // Shares Code CH with CZADY earlier in the list.
                case "SZWAJCARIA":
                    return new PEFCountry
                    {
                        Name = "SZWAJCARIA",
                        Code = "CH"
                    };
                case "ŚWIĘTEGO KRZYSZTOFA I NEVIS":
                    return new PEFCountry
                    {
                        Name = "ŚWIĘTEGO KRZYSZTOFA I NEVIS",
                        Code = "KN"
                    };
                case "SIERRA LEONE":
                    return new PEFCountry
                    {
                        Name = "SIERRA LEONE",
                        Code = "SC"
                    };
                case "SŁOWACJA":
                    return new PEFCountry
                    {
                        Name = "SŁOWACJA",
                        Code = "SK"
                    };
                case "SŁOWENIA":
                    return new PEFCountry
                    {
                        Name = "SŁOWENIA",
                        Code = "SI"
                    };
                case "SOMALIA":
                    return new PEFCountry
                    {
                        Name = "SOMALIA",
                        Code = "SO"
                    };
                // SUDAN and SUDAN POŁUDNIOWY are matched whole, so the longer text is not caught
                // by the shorter label; they yield SD and SZ.
                case "SUDAN":
                    return new PEFCountry
                    {
                        Name = "SUDAN",
                        Code = "SD"
                    };
                case "SUDAN POŁUDNIOWY":
                    return new PEFCountry
                    {
                        Name = "SUDAN POŁUDNIOWY",
                        Code = "SZ"
                    };
                case "SURINAM":
                    return new PEFCountry
                    {
                        Name = "SURINAM",
                        Code = "SU"
                    };
                case "SYRIA":
                    return new PEFCountry
                    {
                        Name = "SYRIA",
                        Code = "ZC"
                    };
                case "SZWECJA":
                    return new PEFCountry
                    {
                        Name = "SZWECJA",
                        Code = "SE"
                    };
                case "TAJLANDIA":
                    return new PEFCountry
                    {
                        Name = "TAJLANDIA",
                        Code = "TH"
                    };
                case "TANZANIA":
                    return new PEFCountry
                    {
                        Name = "TANZANIA",
                        Code = "TZ"
                    };
                case "TOGO":
                    return new PEFCountry
                    {
                        Name = "TOGO",
                        Code = "TG"
                    };
                case "TUNEZJA":
                    return new PEFCountry
                    {
                        Name = "TUNEZJA",
                        Code = "TN"
                    };
                case "TURCJA":
                    return new PEFCountry
                    {
                        Name = "TURCJA",
                        Code = "TR"
                    };
                case "TURKMENISTAN":
                    return new PEFCountry
                    {
                        Name = "TURKMENISTAN",
                        Code = "TX"
                    };
                case "UGANDA":
                    return new PEFCountry
                    {
                        Name = "UGANDA",
                        Code = "UG"
                    };
                case "UKRAINA":
                    return new PEFCountry
                    {
                        Name = "UKRAINA",
                        Code = "UA"
                    };
                case "URUGWAJ":
                    return new PEFCountry
                    {
                        Name = "URUGWAJ",
                        Code = "UY"
                    };
                case "UZBEKISTAN":
                    return new PEFCountry
                    {
                        Name = "UZBEKISTAN",
                        Code = "UZ"
                    };
                case "VENEZUELA":
                    return new PEFCountry
                    {
                        Name = "VENEZUELA",
                        Code = "VE"
                    };
                // Shares Code GB with BRAMIA, so a caller that turns the Code back into a country
                // cannot recover which label matched.
                case "WIELKA BRYTANIA":
                    return new PEFCountry
                    {
                        Name = "WIELKA BRYTANIA",
                        Code = "GB"
                    };
                case "WŁOCHY":
                    return new PEFCountry
                    {
                        Name = "WŁOCHY",
                        Code = "IT"
                    };
                // Shares Code CI with CHILE.
                case "WYBRZEŻE KOŚCI SŁONIOWEJ":
                    return new PEFCountry
                    {
                        Name = "WYBRZEŻE KOŚCI SŁONIOWEJ",
                        Code = "CI"
                    };
                case "ZAIRE":
                    return new PEFCountry
                    {
                        Name = "ZAIRE",
                        Code = "QZ"
                    };
                // As with the other entries, Name is the list's upper-case spelling, so the input
                // "Zimbabwe" comes back as "ZIMBABWE".
                case "ZIMBABWE":
                    return new PEFCountry
                    {
                        Name = "ZIMBABWE",
                        Code = "ZW"
                    };
                // Any text not listed, including an empty string, returns null rather than
                // throwing, so the result must be checked before Name or Code is read.
                default:
                    return null;
            }
        }
    }
}
