using System;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    [Serializable]
    [System.ComponentModel.DescriptionAttribute("Słownik kodów krajów")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TKodKraju", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public enum TKodKraju {
        [System.ComponentModel.DescriptionAttribute("AFGANISTAN")]
        AF = 1,
        
        [System.ComponentModel.DescriptionAttribute("ALAND ISLANDS")]
        AX = 2,
        
        [System.ComponentModel.DescriptionAttribute("ALBANIA")]
        AL = 3,
        
        [System.ComponentModel.DescriptionAttribute("ALGIERIA")]
        DZ = 4,
        
        [System.ComponentModel.DescriptionAttribute("ANDORA")]
        AD = 5,
        
        [System.ComponentModel.DescriptionAttribute("ANGOLA")]
        AO = 6,
        
        [System.ComponentModel.DescriptionAttribute("ANGUILLA")]
        AI = 7,
        
        [System.ComponentModel.DescriptionAttribute("ANTARKTYDA")]
        AQ = 8,
        
        [System.ComponentModel.DescriptionAttribute("ANTIGUA I BARBUDA")]
        AG = 9,
        
        [System.ComponentModel.DescriptionAttribute("ANTYLE HOLENDERSKIE")]
        AN = 10,
        
        [System.ComponentModel.DescriptionAttribute("ARABIA SAUDYJSKA")]
        SA = 11,
        
        [System.ComponentModel.DescriptionAttribute("ARGENTYNA")]
        AR = 12,
        
        [System.ComponentModel.DescriptionAttribute("ARMENIA")]
        AM = 13,
        
        [System.ComponentModel.DescriptionAttribute("ARUBA")]
        AW = 14,
        
        [System.ComponentModel.DescriptionAttribute("AUSTRALIA")]
        AU = 15,
        
        [System.ComponentModel.DescriptionAttribute("AUSTRIA")]
        AT = 16,
        
        [System.ComponentModel.DescriptionAttribute("AZERBEJDŻAN")]
        AZ = 17,
        
        [System.ComponentModel.DescriptionAttribute("BAHAMY")]
        BS = 18,
        
        [System.ComponentModel.DescriptionAttribute("BAHRAJN")]
        BH = 19,
        
        [System.ComponentModel.DescriptionAttribute("BANGLADESZ")]
        BD = 20,
        
        [System.ComponentModel.DescriptionAttribute("BARBADOS")]
        BB = 21,
        
        [System.ComponentModel.DescriptionAttribute("BELGIA")]
        BE = 22,
        
        [System.ComponentModel.DescriptionAttribute("BELIZE")]
        BZ = 23,
        
        [System.ComponentModel.DescriptionAttribute("BENIN")]
        BJ = 24,
        
        [System.ComponentModel.DescriptionAttribute("BERMUDY")]
        BM = 25,
        
        [System.ComponentModel.DescriptionAttribute("BHUTAN")]
        BT = 26,
        
        [System.ComponentModel.DescriptionAttribute("BIAŁORUŚ")]
        BY = 27,
        
        [System.ComponentModel.DescriptionAttribute("BOLIWIA")]
        BO = 28,
        
        [System.ComponentModel.DescriptionAttribute("BONAIRE, SINT EUSTATIUS I SABA")]
        BQ = 29,
        
        [System.ComponentModel.DescriptionAttribute("BOŚNIA I HERCEGOWINA")]
        BA = 30,
        
        [System.ComponentModel.DescriptionAttribute("BOTSWANA")]
        BW = 31,
        
        [System.ComponentModel.DescriptionAttribute("BRAZYLIA")]
        BR = 32,
        
        [System.ComponentModel.DescriptionAttribute("BRUNEI DARUSSALAM")]
        BN = 33,
        
        [System.ComponentModel.DescriptionAttribute("BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO")]
        IO = 34,
        
        [System.ComponentModel.DescriptionAttribute("BUŁGARIA")]
        BG = 35,
        
        [System.ComponentModel.DescriptionAttribute("BURKINA FASO")]
        BF = 36,
        
        [System.ComponentModel.DescriptionAttribute("BURUNDI")]
        BI = 37,
        
        [System.ComponentModel.DescriptionAttribute("CEUTA")]
        XC = 38,
        
        [System.ComponentModel.DescriptionAttribute("CHILE")]
        CL = 39,
        
        [System.ComponentModel.DescriptionAttribute("CHINY")]
        CN = 40,
        
        [System.ComponentModel.DescriptionAttribute("CHORWACJA")]
        HR = 41,
        
        [System.ComponentModel.DescriptionAttribute("CURAÇAO")]
        CW = 42,
        
        [System.ComponentModel.DescriptionAttribute("CYPR")]
        CY = 43,
        
        [System.ComponentModel.DescriptionAttribute("CZAD")]
        TD = 44,
        
        [System.ComponentModel.DescriptionAttribute("CZARNOGÓRA")]
        ME = 45,
        
        [System.ComponentModel.DescriptionAttribute("DANIA")]
        DK = 46,
        
        [System.ComponentModel.DescriptionAttribute("DOMINIKA")]
        DM = 47,
        
        [System.ComponentModel.DescriptionAttribute("DOMINIKANA")]
        DO = 48,
        
        [System.ComponentModel.DescriptionAttribute("DŻIBUTI")]
        DJ = 49,
        
        [System.ComponentModel.DescriptionAttribute("EGIPT")]
        EG = 50,
        
        [System.ComponentModel.DescriptionAttribute("EKWADOR")]
        EC = 51,
        
        [System.ComponentModel.DescriptionAttribute("ERYTREA")]
        ER = 52,
        
        [System.ComponentModel.DescriptionAttribute("ESTONIA")]
        EE = 53,
        
        [System.ComponentModel.DescriptionAttribute("ETIOPIA")]
        ET = 54,
        
        [System.ComponentModel.DescriptionAttribute("FALKLANDY")]
        FK = 55,
        
        [System.ComponentModel.DescriptionAttribute("FIDŻI REPUBLIKA")]
        FJ = 56,
        
        [System.ComponentModel.DescriptionAttribute("FILIPINY")]
        PH = 57,
        
        [System.ComponentModel.DescriptionAttribute("FINLANDIA")]
        FI = 58,
        
        [System.ComponentModel.DescriptionAttribute("FRANCJA")]
        FR = 59,
        
        [System.ComponentModel.DescriptionAttribute("FRANCUSKIE TERYTORIUM POŁUDNIOWE")]
        TF = 60,
        
        [System.ComponentModel.DescriptionAttribute("GABON")]
        GA = 61,
        
        [System.ComponentModel.DescriptionAttribute("GAMBIA")]
        GM = 62,
        
        [System.ComponentModel.DescriptionAttribute("GHANA")]
        GH = 63,
        
        [System.ComponentModel.DescriptionAttribute("GIBRALTAR")]
        GI = 64,
        
        [System.ComponentModel.DescriptionAttribute("GRECJA")]
        GR = 65,
        
        [System.ComponentModel.DescriptionAttribute("GRENADA")]
        GD = 66,
        
        [System.ComponentModel.DescriptionAttribute("GRENLANDIA")]
        GL = 67,
        
        [System.ComponentModel.DescriptionAttribute("GRUZJA")]
        GE = 68,
        
        [System.ComponentModel.DescriptionAttribute("GUAM")]
        GU = 69,
        
        [System.ComponentModel.DescriptionAttribute("GUERNSEY")]
        GG = 70,
        
        [System.ComponentModel.DescriptionAttribute("GUJANA")]
        GY = 71,
        
        [System.ComponentModel.DescriptionAttribute("GUJANA FRANCUSKA")]
        GF = 72,
        
        [System.ComponentModel.DescriptionAttribute("GWADELUPA")]
        GP = 73,
        
        [System.ComponentModel.DescriptionAttribute("GWATEMALA")]
        GT = 74,
        
        [System.ComponentModel.DescriptionAttribute("GWINEA")]
        GN = 75,
        
        [System.ComponentModel.DescriptionAttribute("GWINEA RÓWNIKOWA")]
        GQ = 76,
        
        [System.ComponentModel.DescriptionAttribute("GWINEA-BISSAU")]
        GW = 77,
        
        [System.ComponentModel.DescriptionAttribute("HAITI")]
        HT = 78,
        
        [System.ComponentModel.DescriptionAttribute("HISZPANIA")]
        ES = 79,
        
        [System.ComponentModel.DescriptionAttribute("HONDURAS")]
        HN = 80,
        
        [System.ComponentModel.DescriptionAttribute("HONGKONG")]
        HK = 81,
        
        [System.ComponentModel.DescriptionAttribute("INDIE")]
        IN = 82,
        
        [System.ComponentModel.DescriptionAttribute("INDONEZJA")]
        ID = 83,
        
        [System.ComponentModel.DescriptionAttribute("IRAK")]
        IQ = 84,
        
        [System.ComponentModel.DescriptionAttribute("IRAN")]
        IR = 85,
        
        [System.ComponentModel.DescriptionAttribute("IRLANDIA")]
        IE = 86,
        
        [System.ComponentModel.DescriptionAttribute("ISLANDIA")]
        IS = 87,
        
        [System.ComponentModel.DescriptionAttribute("IZRAEL")]
        IL = 88,
        
        [System.ComponentModel.DescriptionAttribute("JAMAJKA")]
        JM = 89,
        
        [System.ComponentModel.DescriptionAttribute("JAPONIA")]
        JP = 90,
        
        [System.ComponentModel.DescriptionAttribute("JEMEN")]
        YE = 91,
        
        [System.ComponentModel.DescriptionAttribute("JERSEY")]
        JE = 92,
        
        [System.ComponentModel.DescriptionAttribute("JORDANIA")]
        JO = 93,
        
        [System.ComponentModel.DescriptionAttribute("KAJMANY")]
        KY = 94,
        
        [System.ComponentModel.DescriptionAttribute("KAMBODŻA")]
        KH = 95,
        
        [System.ComponentModel.DescriptionAttribute("KAMERUN")]
        CM = 96,
        
        [System.ComponentModel.DescriptionAttribute("KANADA")]
        CA = 97,
        
        [System.ComponentModel.DescriptionAttribute("KATAR")]
        QA = 98,
        
        [System.ComponentModel.DescriptionAttribute("KAZACHSTAN")]
        KZ = 99,
        
        [System.ComponentModel.DescriptionAttribute("KENIA")]
        KE = 100,
        
        [System.ComponentModel.DescriptionAttribute("KIRGISTAN")]
        KG = 101,
        
        [System.ComponentModel.DescriptionAttribute("KIRIBATI")]
        KI = 102,
        
        [System.ComponentModel.DescriptionAttribute("KOLUMBIA")]
        CO = 103,
        
        [System.ComponentModel.DescriptionAttribute("KOMORY")]
        KM = 104,
        
        [System.ComponentModel.DescriptionAttribute("KONGO")]
        CG = 105,
        
        [System.ComponentModel.DescriptionAttribute("KONGO, REPUBLIKA DEMOKRATYCZNA")]
        CD = 106,
        
        [System.ComponentModel.DescriptionAttribute("KOREAŃSKA REPUBLIKA LUDOWO-DEMOKRATYCZNA")]
        KP = 107,
        
        [System.ComponentModel.DescriptionAttribute("KOSOWO")]
        XK = 108,
        
        [System.ComponentModel.DescriptionAttribute("KOSTARYKA")]
        CR = 109,
        
        [System.ComponentModel.DescriptionAttribute("KUBA")]
        CU = 110,
        
        [System.ComponentModel.DescriptionAttribute("KUWEJT")]
        KW = 111,
        
        [System.ComponentModel.DescriptionAttribute("LAOS")]
        LA = 112,
        
        [System.ComponentModel.DescriptionAttribute("LESOTHO")]
        LS = 113,
        
        [System.ComponentModel.DescriptionAttribute("LIBAN")]
        LB = 114,
        
        [System.ComponentModel.DescriptionAttribute("LIBERIA")]
        LR = 115,
        
        [System.ComponentModel.DescriptionAttribute("LIBIA")]
        LY = 116,
        
        [System.ComponentModel.DescriptionAttribute("LIECHTENSTEIN")]
        LI = 117,
        
        [System.ComponentModel.DescriptionAttribute("LITWA")]
        LT = 118,
        
        [System.ComponentModel.DescriptionAttribute("ŁOTWA")]
        LV = 119,
        
        [System.ComponentModel.DescriptionAttribute("LUKSEMBURG")]
        LU = 120,
        
        [System.ComponentModel.DescriptionAttribute("MACEDONIA")]
        MK = 121,
        
        [System.ComponentModel.DescriptionAttribute("MADAGASKAR")]
        MG = 122,
        
        [System.ComponentModel.DescriptionAttribute("MAJOTTA")]
        YT = 123,
        
        [System.ComponentModel.DescriptionAttribute("MAKAU")]
        MO = 124,
        
        [System.ComponentModel.DescriptionAttribute("MALAWI")]
        MW = 125,
        
        [System.ComponentModel.DescriptionAttribute("MALEDIWY")]
        MV = 126,
        
        [System.ComponentModel.DescriptionAttribute("MALEZJA")]
        MY = 127,
        
        [System.ComponentModel.DescriptionAttribute("MALI")]
        ML = 128,
        
        [System.ComponentModel.DescriptionAttribute("MALTA")]
        MT = 129,
        
        [System.ComponentModel.DescriptionAttribute("MARIANY PÓŁNOCNE")]
        MP = 130,
        
        [System.ComponentModel.DescriptionAttribute("MAROKO")]
        MA = 131,
        
        [System.ComponentModel.DescriptionAttribute("MARTYNIKA")]
        MQ = 132,
        
        [System.ComponentModel.DescriptionAttribute("MAURETANIA")]
        MR = 133,
        
        [System.ComponentModel.DescriptionAttribute("MAURITIUS")]
        MU = 134,
        
        [System.ComponentModel.DescriptionAttribute("MEKSYK")]
        MX = 135,
        
        [System.ComponentModel.DescriptionAttribute("MELILLA")]
        XL = 136,
        
        [System.ComponentModel.DescriptionAttribute("MIKRONEZJA")]
        FM = 137,
        
        [System.ComponentModel.DescriptionAttribute("MINOR")]
        UM = 138,
        
        [System.ComponentModel.DescriptionAttribute("MOŁDOWA")]
        MD = 139,
        
        [System.ComponentModel.DescriptionAttribute("MONAKO")]
        MC = 140,
        
        [System.ComponentModel.DescriptionAttribute("MONGOLIA")]
        MN = 141,
        
        [System.ComponentModel.DescriptionAttribute("MONTSERRAT")]
        MS = 142,
        
        [System.ComponentModel.DescriptionAttribute("MOZAMBIK")]
        MZ = 143,
        
        [System.ComponentModel.DescriptionAttribute("MYANMAR (BURMA)")]
        MM = 144,
        
        [System.ComponentModel.DescriptionAttribute("NAMIBIA")]
        NA = 145,
        
        [System.ComponentModel.DescriptionAttribute("NAURU")]
        NR = 146,
        
        [System.ComponentModel.DescriptionAttribute("NEPAL")]
        NP = 147,
        
        [System.ComponentModel.DescriptionAttribute("NIDERLANDY (HOLANDIA)")]
        NL = 148,
        
        [System.ComponentModel.DescriptionAttribute("NIEMCY")]
        DE = 149,
        
        [System.ComponentModel.DescriptionAttribute("NIGER")]
        NE = 150,
        
        [System.ComponentModel.DescriptionAttribute("NIGERIA")]
        NG = 151,
        
        [System.ComponentModel.DescriptionAttribute("NIKARAGUA")]
        NI = 152,
        
        [System.ComponentModel.DescriptionAttribute("NIUE")]
        NU = 153,
        
        [System.ComponentModel.DescriptionAttribute("NORFOLK")]
        NF = 154,
        
        [System.ComponentModel.DescriptionAttribute("NORWEGIA")]
        NO = 155,
        
        [System.ComponentModel.DescriptionAttribute("NOWA KALEDONIA")]
        NC = 156,
        
        [System.ComponentModel.DescriptionAttribute("NOWA ZELANDIA")]
        NZ = 157,
        
        [System.ComponentModel.DescriptionAttribute("OKUPOWANE TERYTORIUM PALESTYNY")]
        PS = 158,
        
        [System.ComponentModel.DescriptionAttribute("OMAN")]
        OM = 159,
        
        [System.ComponentModel.DescriptionAttribute("PAKISTAN")]
        PK = 160,
        
        [System.ComponentModel.DescriptionAttribute("PALAU")]
        PW = 161,
        
        [System.ComponentModel.DescriptionAttribute("PANAMA")]
        PA = 162,
        
        [System.ComponentModel.DescriptionAttribute("PAPUA NOWA GWINEA")]
        PG = 163,
        
        [System.ComponentModel.DescriptionAttribute("PARAGWAJ")]
        PY = 164,
        
        [System.ComponentModel.DescriptionAttribute("PERU")]
        PE = 165,
        
        [System.ComponentModel.DescriptionAttribute("PITCAIRN")]
        PN = 166,
        
        [System.ComponentModel.DescriptionAttribute("POLINEZJA FRANCUSKA")]
        PF = 167,
        
        [System.ComponentModel.DescriptionAttribute("POLSKA")]
        PL = 168,
        
        [System.ComponentModel.DescriptionAttribute("POŁUDNIOWA GEORGIA I POŁUD.WYSPY SANDWICH")]
        GS = 169,
        
        [System.ComponentModel.DescriptionAttribute("PORTUGALIA")]
        PT = 170,
        
        [System.ComponentModel.DescriptionAttribute("PORTORYKO")]
        PR = 171,
        
        [System.ComponentModel.DescriptionAttribute("REP.ŚRODKOWOAFRYKAŃSKA")]
        CF = 172,
        
        [System.ComponentModel.DescriptionAttribute("REPUBLIKA CZESKA")]
        CZ = 173,
        
        [System.ComponentModel.DescriptionAttribute("REPUBLIKA KOREI")]
        KR = 174,
        
        [System.ComponentModel.DescriptionAttribute("REPUBLIKA POŁUDNIOWEJ AFRYKI")]
        ZA = 175,
        
        [System.ComponentModel.DescriptionAttribute("REUNION")]
        RE = 176,
        
        [System.ComponentModel.DescriptionAttribute("ROSJA")]
        RU = 177,
        
        [System.ComponentModel.DescriptionAttribute("RUMUNIA")]
        RO = 178,
        
        [System.ComponentModel.DescriptionAttribute("RWANDA")]
        RW = 179,
        
        [System.ComponentModel.DescriptionAttribute("SAHARA ZACHODNIA")]
        EH = 180,
        
        [System.ComponentModel.DescriptionAttribute("SAINT BARTHELEMY")]
        BL = 181,
        
        [System.ComponentModel.DescriptionAttribute("SAINT KITTS I NEVIS")]
        KN = 182,
        
        [System.ComponentModel.DescriptionAttribute("SAINT LUCIA")]
        LC = 183,
        
        [System.ComponentModel.DescriptionAttribute("SAINT MARTIN")]
        MF = 184,
        
        [System.ComponentModel.DescriptionAttribute("SAINT VINCENT I GRENADYNY")]
        VC = 185,
        
        [System.ComponentModel.DescriptionAttribute("SALWADOR")]
        SV = 186,
        
        [System.ComponentModel.DescriptionAttribute("SAMOA")]
        WS = 187,
        
        [System.ComponentModel.DescriptionAttribute("SAMOA AMERYKAŃSKIE")]
        AS = 188,
        
        [System.ComponentModel.DescriptionAttribute("SAN MARINO")]
        SM = 189,
        
        [System.ComponentModel.DescriptionAttribute("SENEGAL")]
        SN = 190,
        
        [System.ComponentModel.DescriptionAttribute("SERBIA")]
        RS = 191,
        
        [System.ComponentModel.DescriptionAttribute("SESZELE")]
        SC = 192,
        
        [System.ComponentModel.DescriptionAttribute("SIERRA LEONE")]
        SL = 193,
        
        [System.ComponentModel.DescriptionAttribute("SINGAPUR")]
        SG = 194,
        
        [System.ComponentModel.DescriptionAttribute("SŁOWACJA")]
        SK = 195,
        
        [System.ComponentModel.DescriptionAttribute("SŁOWENIA")]
        SI = 196,
        
        [System.ComponentModel.DescriptionAttribute("SOMALIA")]
        SO = 197,
        
        [System.ComponentModel.DescriptionAttribute("SRI LANKA")]
        LK = 198,
        
        [System.ComponentModel.DescriptionAttribute("SAINT PIERRE I MIQUELON")]
        PM = 199,
        
        [System.ComponentModel.DescriptionAttribute("STANY ZJEDNOCZONE AMERYKI")]
        US = 200,
        
        [System.ComponentModel.DescriptionAttribute("SUAZI")]
        SZ = 201,
        
        [System.ComponentModel.DescriptionAttribute("SUDAN")]
        SD = 202,
        
        [System.ComponentModel.DescriptionAttribute("SUDAN POŁUDNIOWY")]
        SS = 203,
        
        [System.ComponentModel.DescriptionAttribute("SURINAM")]
        SR = 204,
        
        [System.ComponentModel.DescriptionAttribute("SVALBARD I JAN MAYEN")]
        SJ = 205,
        
        [System.ComponentModel.DescriptionAttribute("ŚWIĘTA HELENA")]
        SH = 206,
        
        [System.ComponentModel.DescriptionAttribute("SYRIA")]
        SY = 207,
        
        [System.ComponentModel.DescriptionAttribute("SZWAJCARIA")]
        CH = 208,
        
        [System.ComponentModel.DescriptionAttribute("SZWECJA")]
        SE = 209,
        
        [System.ComponentModel.DescriptionAttribute("TADŻYKISTAN")]
        TJ = 210,
        
        [System.ComponentModel.DescriptionAttribute("TAJLANDIA")]
        TH = 211,
        
        [System.ComponentModel.DescriptionAttribute("TAJWAN")]
        TW = 212,
        
        [System.ComponentModel.DescriptionAttribute("TANZANIA")]
        TZ = 213,
        
        [System.ComponentModel.DescriptionAttribute("TOGO")]
        TG = 214,
        
        [System.ComponentModel.DescriptionAttribute("TOKELAU")]
        TK = 215,
        
        [System.ComponentModel.DescriptionAttribute("TONGA")]
        TO = 216,
        
        [System.ComponentModel.DescriptionAttribute("TRYNIDAD I TOBAGO")]
        TT = 217,
        
        [System.ComponentModel.DescriptionAttribute("TUNEZJA")]
        TN = 218,
        
        [System.ComponentModel.DescriptionAttribute("TURCJA")]
        TR = 219,
        
        [System.ComponentModel.DescriptionAttribute("TURKMENISTAN")]
        TM = 220,
        
        [System.ComponentModel.DescriptionAttribute("TUVALU")]
        TV = 221,
        
        [System.ComponentModel.DescriptionAttribute("UGANDA")]
        UG = 222,
        
        [System.ComponentModel.DescriptionAttribute("UKRAINA")]
        UA = 223,
        
        [System.ComponentModel.DescriptionAttribute("URUGWAJ")]
        UY = 224,
        
        [System.ComponentModel.DescriptionAttribute("UZBEKISTAN")]
        UZ = 225,
        
        [System.ComponentModel.DescriptionAttribute("VANUATU")]
        VU = 226,
        
        [System.ComponentModel.DescriptionAttribute("WALLIS I FUTUNA")]
        WF = 227,
        
        [System.ComponentModel.DescriptionAttribute("WATYKAN")]
        VA = 228,
        
        [System.ComponentModel.DescriptionAttribute("WĘGRY")]
        HU = 229,
        
        [System.ComponentModel.DescriptionAttribute("WENEZUELA")]
        VE = 230,
        
        [System.ComponentModel.DescriptionAttribute("WIELKA BRYTANIA")]
        GB = 231,
        
        [System.ComponentModel.DescriptionAttribute("WIETNAM")]
        VN = 232,
        
        [System.ComponentModel.DescriptionAttribute("WŁOCHY")]
        IT = 233,
        
        [System.ComponentModel.DescriptionAttribute("WSCHODNI TIMOR")]
        TL = 234,
        
        [System.ComponentModel.DescriptionAttribute("WYBRZEŻE KOŚCI SŁONIOWEJ")]
        CI = 235,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA BOUVETA")]
        BV = 236,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA BOŻEGO NARODZENIA")]
        CX = 237,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA MAN")]
        IM = 238,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA SINT MAARTEN (CZĘŚĆ HOLENDERSKA WYSPY)")]
        SX = 239,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY COOKA")]
        CK = 240,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY DZIEWICZE-USA")]
        VI = 241,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY DZIEWICZE-W.B.")]
        VG = 242,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY HEARD I MCDONALD")]
        HM = 243,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY KOKOSOWE (KEELINGA)")]
        CC = 244,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY MARSHALLA")]
        MH = 245,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY OWCZE")]
        FO = 246,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY SALOMONA")]
        SB = 247,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY ŚWIĘTEGO TOMASZA I KSIĄŻĘCA")]
        ST = 248,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY TURKS I CAICOS")]
        TC = 249,
        
        [System.ComponentModel.DescriptionAttribute("ZAMBIA")]
        ZM = 250,
        
        [System.ComponentModel.DescriptionAttribute("ZIELONY PRZYLĄDEK")]
        CV = 251,
        
        [System.ComponentModel.DescriptionAttribute("ZIMBABWE")]
        ZW = 252,
        
        [System.ComponentModel.DescriptionAttribute("ZJEDNOCZONE EMIRATY ARABSKIE")]
        AE = 253,
        
        [System.ComponentModel.DescriptionAttribute("ZJEDNOCZONE KRÓLESTWO (IRLANDIA PÓŁNOCNA)")]
        XI = 254,
    }
}
