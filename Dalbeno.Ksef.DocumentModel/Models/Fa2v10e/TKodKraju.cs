namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Słownik kodów krajów
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Słownik kodów krajów")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public enum TKodKraju {
        
        [System.ComponentModel.DescriptionAttribute("AFGANISTAN")]
        AF = 1,
        
        [System.ComponentModel.DescriptionAttribute("ALAND ISLANDS")]
        AX,
        
        [System.ComponentModel.DescriptionAttribute("ALBANIA")]
        AL,
        
        [System.ComponentModel.DescriptionAttribute("ALGIERIA")]
        DZ,
        
        [System.ComponentModel.DescriptionAttribute("ANDORA")]
        AD,
        
        [System.ComponentModel.DescriptionAttribute("ANGOLA")]
        AO,
        
        [System.ComponentModel.DescriptionAttribute("ANGUILLA")]
        AI,
        
        [System.ComponentModel.DescriptionAttribute("ANTARKTYDA")]
        AQ,
        
        [System.ComponentModel.DescriptionAttribute("ANTIGUA I BARBUDA")]
        AG,
        
        [System.ComponentModel.DescriptionAttribute("ANTYLE HOLENDERSKIE")]
        AN,
        
        [System.ComponentModel.DescriptionAttribute("ARABIA SAUDYJSKA")]
        SA,
        
        [System.ComponentModel.DescriptionAttribute("ARGENTYNA")]
        AR,
        
        [System.ComponentModel.DescriptionAttribute("ARMENIA")]
        AM,
        
        [System.ComponentModel.DescriptionAttribute("ARUBA")]
        AW,
        
        [System.ComponentModel.DescriptionAttribute("AUSTRALIA")]
        AU,
        
        [System.ComponentModel.DescriptionAttribute("AUSTRIA")]
        AT,
        
        [System.ComponentModel.DescriptionAttribute("AZERBEJDŻAN")]
        AZ,
        
        [System.ComponentModel.DescriptionAttribute("BAHAMY")]
        BS,
        
        [System.ComponentModel.DescriptionAttribute("BAHRAJN")]
        BH,
        
        [System.ComponentModel.DescriptionAttribute("BANGLADESZ")]
        BD,
        
        [System.ComponentModel.DescriptionAttribute("BARBADOS")]
        BB,
        
        [System.ComponentModel.DescriptionAttribute("BELGIA")]
        BE,
        
        [System.ComponentModel.DescriptionAttribute("BELIZE")]
        BZ,
        
        [System.ComponentModel.DescriptionAttribute("BENIN")]
        BJ,
        
        [System.ComponentModel.DescriptionAttribute("BERMUDY")]
        BM,
        
        [System.ComponentModel.DescriptionAttribute("BHUTAN")]
        BT,
        
        [System.ComponentModel.DescriptionAttribute("BIAŁORUŚ")]
        BY,
        
        [System.ComponentModel.DescriptionAttribute("BOLIWIA")]
        BO,
        
        [System.ComponentModel.DescriptionAttribute("BONAIRE, SINT EUSTATIUS I SABA")]
        BQ,
        
        [System.ComponentModel.DescriptionAttribute("BOŚNIA I HERCEGOWINA")]
        BA,
        
        [System.ComponentModel.DescriptionAttribute("BOTSWANA")]
        BW,
        
        [System.ComponentModel.DescriptionAttribute("BRAZYLIA")]
        BR,
        
        [System.ComponentModel.DescriptionAttribute("BRUNEI DARUSSALAM")]
        BN,
        
        [System.ComponentModel.DescriptionAttribute("BRYTYJSKIE TERYTORIUM OCEANU INDYJSKIEGO")]
        IO,
        
        [System.ComponentModel.DescriptionAttribute("BUŁGARIA")]
        BG,
        
        [System.ComponentModel.DescriptionAttribute("BURKINA FASO")]
        BF,
        
        [System.ComponentModel.DescriptionAttribute("BURUNDI")]
        BI,
        
        [System.ComponentModel.DescriptionAttribute("CEUTA")]
        XC,
        
        [System.ComponentModel.DescriptionAttribute("CHILE")]
        CL,
        
        [System.ComponentModel.DescriptionAttribute("CHINY")]
        CN,
        
        [System.ComponentModel.DescriptionAttribute("CHORWACJA")]
        HR,
        
        [System.ComponentModel.DescriptionAttribute("CURAÇAO")]
        CW,
        
        [System.ComponentModel.DescriptionAttribute("CYPR")]
        CY,
        
        [System.ComponentModel.DescriptionAttribute("CZAD")]
        TD,
        
        [System.ComponentModel.DescriptionAttribute("CZARNOGÓRA")]
        ME,
        
        [System.ComponentModel.DescriptionAttribute("DANIA")]
        DK,
        
        [System.ComponentModel.DescriptionAttribute("DOMINIKA")]
        DM,
        
        [System.ComponentModel.DescriptionAttribute("DOMINIKANA")]
        DO,
        
        [System.ComponentModel.DescriptionAttribute("DŻIBUTI")]
        DJ,
        
        [System.ComponentModel.DescriptionAttribute("EGIPT")]
        EG,
        
        [System.ComponentModel.DescriptionAttribute("EKWADOR")]
        EC,
        
        [System.ComponentModel.DescriptionAttribute("ERYTREA")]
        ER,
        
        [System.ComponentModel.DescriptionAttribute("ESTONIA")]
        EE,
        
        [System.ComponentModel.DescriptionAttribute("ETIOPIA")]
        ET,
        
        [System.ComponentModel.DescriptionAttribute("FALKLANDY")]
        FK,
        
        [System.ComponentModel.DescriptionAttribute("FIDŻI REPUBLIKA")]
        FJ,
        
        [System.ComponentModel.DescriptionAttribute("FILIPINY")]
        PH,
        
        [System.ComponentModel.DescriptionAttribute("FINLANDIA")]
        FI,
        
        [System.ComponentModel.DescriptionAttribute("FRANCJA")]
        FR,
        
        [System.ComponentModel.DescriptionAttribute("FRANCUSKIE TERYTORIUM POŁUDNIOWE")]
        TF,
        
        [System.ComponentModel.DescriptionAttribute("GABON")]
        GA,
        
        [System.ComponentModel.DescriptionAttribute("GAMBIA")]
        GM,
        
        [System.ComponentModel.DescriptionAttribute("GHANA")]
        GH,
        
        [System.ComponentModel.DescriptionAttribute("GIBRALTAR")]
        GI,
        
        [System.ComponentModel.DescriptionAttribute("GRECJA")]
        GR,
        
        [System.ComponentModel.DescriptionAttribute("GRENADA")]
        GD,
        
        [System.ComponentModel.DescriptionAttribute("GRENLANDIA")]
        GL,
        
        [System.ComponentModel.DescriptionAttribute("GRUZJA")]
        GE,
        
        [System.ComponentModel.DescriptionAttribute("GUAM")]
        GU,
        
        [System.ComponentModel.DescriptionAttribute("GUERNSEY")]
        GG,
        
        [System.ComponentModel.DescriptionAttribute("GUJANA")]
        GY,
        
        [System.ComponentModel.DescriptionAttribute("GUJANA FRANCUSKA")]
        GF,
        
        [System.ComponentModel.DescriptionAttribute("GWADELUPA")]
        GP,
        
        [System.ComponentModel.DescriptionAttribute("GWATEMALA")]
        GT,
        
        [System.ComponentModel.DescriptionAttribute("GWINEA")]
        GN,
        
        [System.ComponentModel.DescriptionAttribute("GWINEA RÓWNIKOWA")]
        GQ,
        
        [System.ComponentModel.DescriptionAttribute("GWINEA-BISSAU")]
        GW,
        
        [System.ComponentModel.DescriptionAttribute("HAITI")]
        HT,
        
        [System.ComponentModel.DescriptionAttribute("HISZPANIA")]
        ES,
        
        [System.ComponentModel.DescriptionAttribute("HONDURAS")]
        HN,
        
        [System.ComponentModel.DescriptionAttribute("HONGKONG")]
        HK,
        
        [System.ComponentModel.DescriptionAttribute("INDIE")]
        IN,
        
        [System.ComponentModel.DescriptionAttribute("INDONEZJA")]
        ID,
        
        [System.ComponentModel.DescriptionAttribute("IRAK")]
        IQ,
        
        [System.ComponentModel.DescriptionAttribute("IRAN")]
        IR,
        
        [System.ComponentModel.DescriptionAttribute("IRLANDIA")]
        IE,
        
        [System.ComponentModel.DescriptionAttribute("ISLANDIA")]
        IS,
        
        [System.ComponentModel.DescriptionAttribute("IZRAEL")]
        IL,
        
        [System.ComponentModel.DescriptionAttribute("JAMAJKA")]
        JM,
        
        [System.ComponentModel.DescriptionAttribute("JAPONIA")]
        JP,
        
        [System.ComponentModel.DescriptionAttribute("JEMEN")]
        YE,
        
        [System.ComponentModel.DescriptionAttribute("JERSEY")]
        JE,
        
        [System.ComponentModel.DescriptionAttribute("JORDANIA")]
        JO,
        
        [System.ComponentModel.DescriptionAttribute("KAJMANY")]
        KY,
        
        [System.ComponentModel.DescriptionAttribute("KAMBODŻA")]
        KH,
        
        [System.ComponentModel.DescriptionAttribute("KAMERUN")]
        CM,
        
        [System.ComponentModel.DescriptionAttribute("KANADA")]
        CA,
        
        [System.ComponentModel.DescriptionAttribute("KATAR")]
        QA,
        
        [System.ComponentModel.DescriptionAttribute("KAZACHSTAN")]
        KZ,
        
        [System.ComponentModel.DescriptionAttribute("KENIA")]
        KE,
        
        [System.ComponentModel.DescriptionAttribute("KIRGISTAN")]
        KG,
        
        [System.ComponentModel.DescriptionAttribute("KIRIBATI")]
        KI,
        
        [System.ComponentModel.DescriptionAttribute("KOLUMBIA")]
        CO,
        
        [System.ComponentModel.DescriptionAttribute("KOMORY")]
        KM,
        
        [System.ComponentModel.DescriptionAttribute("KONGO")]
        CG,
        
        [System.ComponentModel.DescriptionAttribute("KONGO, REPUBLIKA DEMOKRATYCZNA")]
        CD,
        
        [System.ComponentModel.DescriptionAttribute("KOREAŃSKA REPUBLIKA LUDOWO-DEMOKRATYCZNA")]
        KP,
        
        [System.ComponentModel.DescriptionAttribute("KOSOWO")]
        XK,
        
        [System.ComponentModel.DescriptionAttribute("KOSTARYKA")]
        CR,
        
        [System.ComponentModel.DescriptionAttribute("KUBA")]
        CU,
        
        [System.ComponentModel.DescriptionAttribute("KUWEJT")]
        KW,
        
        [System.ComponentModel.DescriptionAttribute("LAOS")]
        LA,
        
        [System.ComponentModel.DescriptionAttribute("LESOTHO")]
        LS,
        
        [System.ComponentModel.DescriptionAttribute("LIBAN")]
        LB,
        
        [System.ComponentModel.DescriptionAttribute("LIBERIA")]
        LR,
        
        [System.ComponentModel.DescriptionAttribute("LIBIA")]
        LY,
        
        [System.ComponentModel.DescriptionAttribute("LIECHTENSTEIN")]
        LI,
        
        [System.ComponentModel.DescriptionAttribute("LITWA")]
        LT,
        
        [System.ComponentModel.DescriptionAttribute("ŁOTWA")]
        LV,
        
        [System.ComponentModel.DescriptionAttribute("LUKSEMBURG")]
        LU,
        
        [System.ComponentModel.DescriptionAttribute("MACEDONIA")]
        MK,
        
        [System.ComponentModel.DescriptionAttribute("MADAGASKAR")]
        MG,
        
        [System.ComponentModel.DescriptionAttribute("MAJOTTA")]
        YT,
        
        [System.ComponentModel.DescriptionAttribute("MAKAU")]
        MO,
        
        [System.ComponentModel.DescriptionAttribute("MALAWI")]
        MW,
        
        [System.ComponentModel.DescriptionAttribute("MALEDIWY")]
        MV,
        
        [System.ComponentModel.DescriptionAttribute("MALEZJA")]
        MY,
        
        [System.ComponentModel.DescriptionAttribute("MALI")]
        ML,
        
        [System.ComponentModel.DescriptionAttribute("MALTA")]
        MT,
        
        [System.ComponentModel.DescriptionAttribute("MARIANY PÓŁNOCNE")]
        MP,
        
        [System.ComponentModel.DescriptionAttribute("MAROKO")]
        MA,
        
        [System.ComponentModel.DescriptionAttribute("MARTYNIKA")]
        MQ,
        
        [System.ComponentModel.DescriptionAttribute("MAURETANIA")]
        MR,
        
        [System.ComponentModel.DescriptionAttribute("MAURITIUS")]
        MU,
        
        [System.ComponentModel.DescriptionAttribute("MEKSYK")]
        MX,
        
        [System.ComponentModel.DescriptionAttribute("MELILLA")]
        XL,
        
        [System.ComponentModel.DescriptionAttribute("MIKRONEZJA")]
        FM,
        
        [System.ComponentModel.DescriptionAttribute("MINOR")]
        UM,
        
        [System.ComponentModel.DescriptionAttribute("MOŁDOWA")]
        MD,
        
        [System.ComponentModel.DescriptionAttribute("MONAKO")]
        MC,
        
        [System.ComponentModel.DescriptionAttribute("MONGOLIA")]
        MN,
        
        [System.ComponentModel.DescriptionAttribute("MONTSERRAT")]
        MS,
        
        [System.ComponentModel.DescriptionAttribute("MOZAMBIK")]
        MZ,
        
        [System.ComponentModel.DescriptionAttribute("MYANMAR (BURMA)")]
        MM,
        
        [System.ComponentModel.DescriptionAttribute("NAMIBIA")]
        NA,
        
        [System.ComponentModel.DescriptionAttribute("NAURU")]
        NR,
        
        [System.ComponentModel.DescriptionAttribute("NEPAL")]
        NP,
        
        [System.ComponentModel.DescriptionAttribute("NIDERLANDY (HOLANDIA)")]
        NL,
        
        [System.ComponentModel.DescriptionAttribute("NIEMCY")]
        DE,
        
        [System.ComponentModel.DescriptionAttribute("NIGER")]
        NE,
        
        [System.ComponentModel.DescriptionAttribute("NIGERIA")]
        NG,
        
        [System.ComponentModel.DescriptionAttribute("NIKARAGUA")]
        NI,
        
        [System.ComponentModel.DescriptionAttribute("NIUE")]
        NU,
        
        [System.ComponentModel.DescriptionAttribute("NORFOLK")]
        NF,
        
        [System.ComponentModel.DescriptionAttribute("NORWEGIA")]
        NO,
        
        [System.ComponentModel.DescriptionAttribute("NOWA KALEDONIA")]
        NC,
        
        [System.ComponentModel.DescriptionAttribute("NOWA ZELANDIA")]
        NZ,
        
        [System.ComponentModel.DescriptionAttribute("OKUPOWANE TERYTORIUM PALESTYNY")]
        PS,
        
        [System.ComponentModel.DescriptionAttribute("OMAN")]
        OM,
        
        [System.ComponentModel.DescriptionAttribute("PAKISTAN")]
        PK,
        
        [System.ComponentModel.DescriptionAttribute("PALAU")]
        PW,
        
        [System.ComponentModel.DescriptionAttribute("PANAMA")]
        PA,
        
        [System.ComponentModel.DescriptionAttribute("PAPUA NOWA GWINEA")]
        PG,
        
        [System.ComponentModel.DescriptionAttribute("PARAGWAJ")]
        PY,
        
        [System.ComponentModel.DescriptionAttribute("PERU")]
        PE,
        
        [System.ComponentModel.DescriptionAttribute("PITCAIRN")]
        PN,
        
        [System.ComponentModel.DescriptionAttribute("POLINEZJA FRANCUSKA")]
        PF,
        
        [System.ComponentModel.DescriptionAttribute("POLSKA")]
        PL,
        
        [System.ComponentModel.DescriptionAttribute("POŁUDNIOWA GEORGIA I POŁUD.WYSPY SANDWICH")]
        GS,
        
        [System.ComponentModel.DescriptionAttribute("PORTUGALIA")]
        PT,
        
        [System.ComponentModel.DescriptionAttribute("PORTORYKO")]
        PR,
        
        [System.ComponentModel.DescriptionAttribute("REP.ŚRODKOWOAFRYKAŃSKA")]
        CF,
        
        [System.ComponentModel.DescriptionAttribute("REPUBLIKA CZESKA")]
        CZ,
        
        [System.ComponentModel.DescriptionAttribute("REPUBLIKA KOREI")]
        KR,
        
        [System.ComponentModel.DescriptionAttribute("REPUBLIKA POŁUDNIOWEJ AFRYKI")]
        ZA,
        
        [System.ComponentModel.DescriptionAttribute("REUNION")]
        RE,
        
        [System.ComponentModel.DescriptionAttribute("ROSJA")]
        RU,
        
        [System.ComponentModel.DescriptionAttribute("RUMUNIA")]
        RO,
        
        [System.ComponentModel.DescriptionAttribute("RWANDA")]
        RW,
        
        [System.ComponentModel.DescriptionAttribute("SAHARA ZACHODNIA")]
        EH,
        
        [System.ComponentModel.DescriptionAttribute("SAINT BARTHELEMY")]
        BL,
        
        [System.ComponentModel.DescriptionAttribute("SAINT KITTS I NEVIS")]
        KN,
        
        [System.ComponentModel.DescriptionAttribute("SAINT LUCIA")]
        LC,
        
        [System.ComponentModel.DescriptionAttribute("SAINT MARTIN")]
        MF,
        
        [System.ComponentModel.DescriptionAttribute("SAINT VINCENT I GRENADYNY")]
        VC,
        
        [System.ComponentModel.DescriptionAttribute("SALWADOR")]
        SV,
        
        [System.ComponentModel.DescriptionAttribute("SAMOA")]
        WS,
        
        [System.ComponentModel.DescriptionAttribute("SAMOA AMERYKAŃSKIE")]
        AS,
        
        [System.ComponentModel.DescriptionAttribute("SAN MARINO")]
        SM,
        
        [System.ComponentModel.DescriptionAttribute("SENEGAL")]
        SN,
        
        [System.ComponentModel.DescriptionAttribute("SERBIA")]
        RS,
        
        [System.ComponentModel.DescriptionAttribute("SESZELE")]
        SC,
        
        [System.ComponentModel.DescriptionAttribute("SIERRA LEONE")]
        SL,
        
        [System.ComponentModel.DescriptionAttribute("SINGAPUR")]
        SG,
        
        [System.ComponentModel.DescriptionAttribute("SŁOWACJA")]
        SK,
        
        [System.ComponentModel.DescriptionAttribute("SŁOWENIA")]
        SI,
        
        [System.ComponentModel.DescriptionAttribute("SOMALIA")]
        SO,
        
        [System.ComponentModel.DescriptionAttribute("SRI LANKA")]
        LK,
        
        [System.ComponentModel.DescriptionAttribute("SAINT PIERRE I MIQUELON")]
        PM,
        
        [System.ComponentModel.DescriptionAttribute("STANY ZJEDNOCZONE AMERYKI")]
        US,
        
        [System.ComponentModel.DescriptionAttribute("SUAZI")]
        SZ,
        
        [System.ComponentModel.DescriptionAttribute("SUDAN")]
        SD,
        
        [System.ComponentModel.DescriptionAttribute("SUDAN POŁUDNIOWY")]
        SS,
        
        [System.ComponentModel.DescriptionAttribute("SURINAM")]
        SR,
        
        [System.ComponentModel.DescriptionAttribute("SVALBARD I JAN MAYEN")]
        SJ,
        
        [System.ComponentModel.DescriptionAttribute("ŚWIĘTA HELENA")]
        SH,
        
        [System.ComponentModel.DescriptionAttribute("SYRIA")]
        SY,
        
        [System.ComponentModel.DescriptionAttribute("SZWAJCARIA")]
        CH,
        
        [System.ComponentModel.DescriptionAttribute("SZWECJA")]
        SE,
        
        [System.ComponentModel.DescriptionAttribute("TADŻYKISTAN")]
        TJ,
        
        [System.ComponentModel.DescriptionAttribute("TAJLANDIA")]
        TH,
        
        [System.ComponentModel.DescriptionAttribute("TAJWAN")]
        TW,
        
        [System.ComponentModel.DescriptionAttribute("TANZANIA")]
        TZ,
        
        [System.ComponentModel.DescriptionAttribute("TOGO")]
        TG,
        
        [System.ComponentModel.DescriptionAttribute("TOKELAU")]
        TK,
        
        [System.ComponentModel.DescriptionAttribute("TONGA")]
        TO,
        
        [System.ComponentModel.DescriptionAttribute("TRYNIDAD I TOBAGO")]
        TT,
        
        [System.ComponentModel.DescriptionAttribute("TUNEZJA")]
        TN,
        
        [System.ComponentModel.DescriptionAttribute("TURCJA")]
        TR,
        
        [System.ComponentModel.DescriptionAttribute("TURKMENISTAN")]
        TM,
        
        [System.ComponentModel.DescriptionAttribute("TUVALU")]
        TV,
        
        [System.ComponentModel.DescriptionAttribute("UGANDA")]
        UG,
        
        [System.ComponentModel.DescriptionAttribute("UKRAINA")]
        UA,
        
        [System.ComponentModel.DescriptionAttribute("URUGWAJ")]
        UY,
        
        [System.ComponentModel.DescriptionAttribute("UZBEKISTAN")]
        UZ,
        
        [System.ComponentModel.DescriptionAttribute("VANUATU")]
        VU,
        
        [System.ComponentModel.DescriptionAttribute("WALLIS I FUTUNA")]
        WF,
        
        [System.ComponentModel.DescriptionAttribute("WATYKAN")]
        VA,
        
        [System.ComponentModel.DescriptionAttribute("WĘGRY")]
        HU,
        
        [System.ComponentModel.DescriptionAttribute("WENEZUELA")]
        VE,
        
        [System.ComponentModel.DescriptionAttribute("WIELKA BRYTANIA")]
        GB,
        
        [System.ComponentModel.DescriptionAttribute("WIETNAM")]
        VN,
        
        [System.ComponentModel.DescriptionAttribute("WŁOCHY")]
        IT,
        
        [System.ComponentModel.DescriptionAttribute("WSCHODNI TIMOR")]
        TL,
        
        [System.ComponentModel.DescriptionAttribute("WYBRZEŻE KOŚCI SŁONIOWEJ")]
        CI,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA BOUVETA")]
        BV,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA BOŻEGO NARODZENIA")]
        CX,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA MAN")]
        IM,
        
        [System.ComponentModel.DescriptionAttribute("WYSPA SINT MAARTEN (CZĘŚĆ HOLENDERSKA WYSPY)")]
        SX,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY COOKA")]
        CK,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY DZIEWICZE-USA")]
        VI,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY DZIEWICZE-W.B.")]
        VG,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY HEARD I MCDONALD")]
        HM,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY KOKOSOWE (KEELINGA)")]
        CC,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY MARSHALLA")]
        MH,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY OWCZE")]
        FO,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY SALOMONA")]
        SB,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY ŚWIĘTEGO TOMASZA I KSIĄŻĘCA")]
        ST,
        
        [System.ComponentModel.DescriptionAttribute("WYSPY TURKS I CAICOS")]
        TC,
        
        [System.ComponentModel.DescriptionAttribute("ZAMBIA")]
        ZM,
        
        [System.ComponentModel.DescriptionAttribute("ZIELONY PRZYLĄDEK")]
        CV,
        
        [System.ComponentModel.DescriptionAttribute("ZIMBABWE")]
        ZW,
        
        [System.ComponentModel.DescriptionAttribute("ZJEDNOCZONE EMIRATY ARABSKIE")]
        AE,
        
        [System.ComponentModel.DescriptionAttribute("ZJEDNOCZONE KRÓLESTWO (IRLANDIA PÓŁNOCNA)")]
        XI,
    }
}
