namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public enum TNaglowekWariantFormularza
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Słownik kodów walut")]
    public enum TKodWaluty
    {
        
        [System.ComponentModel.DescriptionAttribute("DIRHAM ZEA")]
        AED = 1,
        
        [System.ComponentModel.DescriptionAttribute("AFGANI")]
        AFN,
        
        [System.ComponentModel.DescriptionAttribute("LEK")]
        ALL,
        
        [System.ComponentModel.DescriptionAttribute("DRAM")]
        AMD,
        
        [System.ComponentModel.DescriptionAttribute("GULDEN ANTYLI HOLENDERSKICH")]
        ANG,
        
        [System.ComponentModel.DescriptionAttribute("KWANZA")]
        AOA,
        
        [System.ComponentModel.DescriptionAttribute("PESO ARGENTYŃSKIE")]
        ARS,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR AUSTRALIJSKI")]
        AUD,
        
        [System.ComponentModel.DescriptionAttribute("GULDEN ARUBAŃSKI")]
        AWG,
        
        [System.ComponentModel.DescriptionAttribute("MANAT AZERBEJDŻAŃSKI")]
        AZN,
        
        [System.ComponentModel.DescriptionAttribute("MARKA ZAMIENNA")]
        BAM,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR BARBADOSKI")]
        BBD,
        
        [System.ComponentModel.DescriptionAttribute("TAKA")]
        BDT,
        
        [System.ComponentModel.DescriptionAttribute("LEW")]
        BGN,
        
        [System.ComponentModel.DescriptionAttribute("DINAR BAHRAJSKI")]
        BHD,
        
        [System.ComponentModel.DescriptionAttribute("FRANK BURUNDYJSKI")]
        BIF,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR BERMUDZKI")]
        BMD,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR BRUNEJSKI")]
        BND,
        
        [System.ComponentModel.DescriptionAttribute("BOLIWIANO")]
        BOB,
        
        [System.ComponentModel.DescriptionAttribute("BOLIWIANO MVDOL")]
        BOV,
        
        [System.ComponentModel.DescriptionAttribute("REAL")]
        BRL,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR BAHAMSKI")]
        BSD,
        
        [System.ComponentModel.DescriptionAttribute("NGULTRUM")]
        BTN,
        
        [System.ComponentModel.DescriptionAttribute("PULA")]
        BWP,
        
        [System.ComponentModel.DescriptionAttribute("RUBEL BIAŁORUSKI")]
        BYN,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR BELIZEŃSKI")]
        BZD,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR KANADYJSKI")]
        CAD,
        
        [System.ComponentModel.DescriptionAttribute("FRANK KONGIJSKI")]
        CDF,
        
        [System.ComponentModel.DescriptionAttribute("FRANK SZWAJCARSKI VIR EURO")]
        CHE,
        
        [System.ComponentModel.DescriptionAttribute("FRANK SZWAJCARSKI")]
        CHF,
        
        [System.ComponentModel.DescriptionAttribute("FRANK SZWAJCARSKI VIR FRANK")]
        CHW,
        
        [System.ComponentModel.DescriptionAttribute("JEDNOSTKA ROZLICZENIOWA CHILIJSKA")]
        CLF,
        
        [System.ComponentModel.DescriptionAttribute("PESO CHILIJSKIE")]
        CLP,
        
        [System.ComponentModel.DescriptionAttribute("YUAN RENMINBI")]
        CNY,
        
        [System.ComponentModel.DescriptionAttribute("PESO KOLUMBIJSKIE")]
        COP,
        
        [System.ComponentModel.DescriptionAttribute("UNIDAD DE VALOR REAL KOLUMBILSKIE")]
        COU,
        
        [System.ComponentModel.DescriptionAttribute("COLON KOSTARYKAŃSKI")]
        CRC,
        
        [System.ComponentModel.DescriptionAttribute("PESO WYMIENIALNE")]
        CUC,
        
        [System.ComponentModel.DescriptionAttribute("PESO KUBAŃSKIE")]
        CUP,
        
        [System.ComponentModel.DescriptionAttribute("ESCUDO REPUBLIKI ZIELONEGO PRZYLĄDKA")]
        CVE,
        
        [System.ComponentModel.DescriptionAttribute("KORONA CZESKA")]
        CZK,
        
        [System.ComponentModel.DescriptionAttribute("FRANK DŻIBUTI")]
        DJF,
        
        [System.ComponentModel.DescriptionAttribute("KORONA DUŃSKA")]
        DKK,
        
        [System.ComponentModel.DescriptionAttribute("PESO DOMINIKAŃSKIE")]
        DOP,
        
        [System.ComponentModel.DescriptionAttribute("DINAR ALGIERSKI")]
        DZD,
        
        [System.ComponentModel.DescriptionAttribute("FUNT EGIPSKI")]
        EGP,
        
        [System.ComponentModel.DescriptionAttribute("NAKFA")]
        ERN,
        
        [System.ComponentModel.DescriptionAttribute("BIRR")]
        ETB,
        
        [System.ComponentModel.DescriptionAttribute("EURO")]
        EUR,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR FIDŻI")]
        FJD,
        
        [System.ComponentModel.DescriptionAttribute("FUNT FALKLANDZKI")]
        FKP,
        
        [System.ComponentModel.DescriptionAttribute("FUNT SZTERLING")]
        GBP,
        
        [System.ComponentModel.DescriptionAttribute("LARI")]
        GEL,
        
        [System.ComponentModel.DescriptionAttribute("FUNT GUERNSEY")]
        GGP,
        
        [System.ComponentModel.DescriptionAttribute("GHANA CEDI")]
        GHS,
        
        [System.ComponentModel.DescriptionAttribute("FUNT GIBRALTARSKI")]
        GIP,
        
        [System.ComponentModel.DescriptionAttribute("DALASI")]
        GMD,
        
        [System.ComponentModel.DescriptionAttribute("FRANK GWINEJSKI")]
        GNF,
        
        [System.ComponentModel.DescriptionAttribute("QUETZAL")]
        GTQ,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR GUJAŃSKI")]
        GYD,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR HONGKONGU")]
        HKD,
        
        [System.ComponentModel.DescriptionAttribute("LEMPIRA")]
        HNL,
        
        [System.ComponentModel.DescriptionAttribute("KUNA")]
        HRK,
        
        [System.ComponentModel.DescriptionAttribute("GOURDE")]
        HTG,
        
        [System.ComponentModel.DescriptionAttribute("FORINT")]
        HUF,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA INDONEZYJSKA")]
        IDR,
        
        [System.ComponentModel.DescriptionAttribute("SZEKEL")]
        ILS,
        
        [System.ComponentModel.DescriptionAttribute("FUNT MANX")]
        IMP,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA INDYJSKA")]
        INR,
        
        [System.ComponentModel.DescriptionAttribute("DINAR IRACKI")]
        IQD,
        
        [System.ComponentModel.DescriptionAttribute("RIAL IRAŃSKI")]
        IRR,
        
        [System.ComponentModel.DescriptionAttribute("KORONA ISLANDZKA")]
        ISK,
        
        [System.ComponentModel.DescriptionAttribute("FUNT JERSEY")]
        JEP,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR JAMAJSKI")]
        JMD,
        
        [System.ComponentModel.DescriptionAttribute("DINAR JORDAŃSKI")]
        JOD,
        
        [System.ComponentModel.DescriptionAttribute("JEN")]
        JPY,
        
        [System.ComponentModel.DescriptionAttribute("SZYLING KENIJSKI")]
        KES,
        
        [System.ComponentModel.DescriptionAttribute("SOM")]
        KGS,
        
        [System.ComponentModel.DescriptionAttribute("RIEL")]
        KHR,
        
        [System.ComponentModel.DescriptionAttribute("FRANK KOMORÓW")]
        KMF,
        
        [System.ComponentModel.DescriptionAttribute("WON PÓŁNOCNO\u00ADKOREAŃSKI")]
        KPW,
        
        [System.ComponentModel.DescriptionAttribute("WON POŁUDNIOWO\u00ADKOREAŃSKI")]
        KRW,
        
        [System.ComponentModel.DescriptionAttribute("DINAR KUWEJCKI")]
        KWD,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR KAJMAŃSKI")]
        KYD,
        
        [System.ComponentModel.DescriptionAttribute("TENGE")]
        KZT,
        
        [System.ComponentModel.DescriptionAttribute("KIP")]
        LAK,
        
        [System.ComponentModel.DescriptionAttribute("FUNT LIBAŃSKI")]
        LBP,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA LANKIJSKA")]
        LKR,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR LIBERYJSKI")]
        LRD,
        
        [System.ComponentModel.DescriptionAttribute("LOTI")]
        LSL,
        
        [System.ComponentModel.DescriptionAttribute("DINAR LIBIJSKI")]
        LYD,
        
        [System.ComponentModel.DescriptionAttribute("DIRHAM MAROKAŃSKI")]
        MAD,
        
        [System.ComponentModel.DescriptionAttribute("LEJ MOŁDAWII")]
        MDL,
        
        [System.ComponentModel.DescriptionAttribute("ARIARY")]
        MGA,
        
        [System.ComponentModel.DescriptionAttribute("DENAR")]
        MKD,
        
        [System.ComponentModel.DescriptionAttribute("KYAT")]
        MMK,
        
        [System.ComponentModel.DescriptionAttribute("TUGRIK")]
        MNT,
        
        [System.ComponentModel.DescriptionAttribute("PATACA")]
        MOP,
        
        [System.ComponentModel.DescriptionAttribute("OUGUIYA")]
        MRU,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA MAURITIUSU")]
        MUR,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA MALEDIWSKA")]
        MVR,
        
        [System.ComponentModel.DescriptionAttribute("KWACHA MALAWIJSKA")]
        MWK,
        
        [System.ComponentModel.DescriptionAttribute("PESO MEKSYKAŃSKIE")]
        MXN,
        
        [System.ComponentModel.DescriptionAttribute("UNIDAD DE INVERSION (UDI) MEKSYKAŃSKIE")]
        MXV,
        
        [System.ComponentModel.DescriptionAttribute("RINGGIT")]
        MYR,
        
        [System.ComponentModel.DescriptionAttribute("METICAL")]
        MZN,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR NAMIBIJSKI")]
        NAD,
        
        [System.ComponentModel.DescriptionAttribute("NAIRA")]
        NGN,
        
        [System.ComponentModel.DescriptionAttribute("CORDOBA ORO")]
        NIO,
        
        [System.ComponentModel.DescriptionAttribute("KORONA NORWESKA")]
        NOK,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA NEPALSKA")]
        NPR,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR NOWOZELANDZKI")]
        NZD,
        
        [System.ComponentModel.DescriptionAttribute("RIAL OMAŃSKI")]
        OMR,
        
        [System.ComponentModel.DescriptionAttribute("BALBOA")]
        PAB,
        
        [System.ComponentModel.DescriptionAttribute("SOL")]
        PEN,
        
        [System.ComponentModel.DescriptionAttribute("KINA")]
        PGK,
        
        [System.ComponentModel.DescriptionAttribute("PESO FILIPIŃSKIE")]
        PHP,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA PAKISTAŃSKA")]
        PKR,
        
        [System.ComponentModel.DescriptionAttribute("ZŁOTY")]
        PLN,
        
        [System.ComponentModel.DescriptionAttribute("GUARANI")]
        PYG,
        
        [System.ComponentModel.DescriptionAttribute("RIAL KATARSKI")]
        QAR,
        
        [System.ComponentModel.DescriptionAttribute("LEJ RUMUŃSKI")]
        RON,
        
        [System.ComponentModel.DescriptionAttribute("DINAR SERBSKI")]
        RSD,
        
        [System.ComponentModel.DescriptionAttribute("RUBEL ROSYJSKI")]
        RUB,
        
        [System.ComponentModel.DescriptionAttribute("FRANK RWANDYJSKI")]
        RWF,
        
        [System.ComponentModel.DescriptionAttribute("RIAL SAUDYJSKI")]
        SAR,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR WYSP SALOMONA")]
        SBD,
        
        [System.ComponentModel.DescriptionAttribute("RUPIA SESZELSKA")]
        SCR,
        
        [System.ComponentModel.DescriptionAttribute("FUNT SUDAŃSKI")]
        SDG,
        
        [System.ComponentModel.DescriptionAttribute("KORONA SZWEDZKA")]
        SEK,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR SINGAPURSKI")]
        SGD,
        
        [System.ComponentModel.DescriptionAttribute("FUNT ŚWIĘTEJ HELENY (ŚWIĘTA HELENA I WYSPA WNIEBOWSTĄPIENIA)" +
            "")]
        SHP,
        
        [System.ComponentModel.DescriptionAttribute("LEONE")]
        SLL,
        
        [System.ComponentModel.DescriptionAttribute("SZYLING SOMALIJSKI")]
        SOS,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR SURINAMSKI")]
        SRD,
        
        [System.ComponentModel.DescriptionAttribute("FUNT POŁUDNIOWOSUDAŃSKI")]
        SSP,
        
        [System.ComponentModel.DescriptionAttribute("DOBRA")]
        STN,
        
        [System.ComponentModel.DescriptionAttribute("COLON SALWADORSKI (SV1)")]
        SVC,
        
        [System.ComponentModel.DescriptionAttribute("FUNT SYRYJSKI")]
        SYP,
        
        [System.ComponentModel.DescriptionAttribute("LILANGENI")]
        SZL,
        
        [System.ComponentModel.DescriptionAttribute("BAT")]
        THB,
        
        [System.ComponentModel.DescriptionAttribute("SOMONI")]
        TJS,
        
        [System.ComponentModel.DescriptionAttribute("MANAT TURKMEŃSKI")]
        TMT,
        
        [System.ComponentModel.DescriptionAttribute("DINAR TUNEZYJSKI")]
        TND,
        
        [System.ComponentModel.DescriptionAttribute("PAANGA")]
        TOP,
        
        [System.ComponentModel.DescriptionAttribute("LIRA TURECKA")]
        TRY,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR TRYNIDADU I TOBAGO")]
        TTD,
        
        [System.ComponentModel.DescriptionAttribute("NOWY DOLAR TAJWAŃSKI")]
        TWD,
        
        [System.ComponentModel.DescriptionAttribute("SZYLING TANZAŃSKI")]
        TZS,
        
        [System.ComponentModel.DescriptionAttribute("HRYWNA")]
        UAH,
        
        [System.ComponentModel.DescriptionAttribute("SZYLING UGANDYJSKI")]
        UGX,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR AMERYKAŃSKI")]
        USD,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR AMERYKAŃSKI (NEXT DAY)")]
        USN,
        
        [System.ComponentModel.DescriptionAttribute("PESO EN UNIDADES INDEXADAS URUGWAJSKIE")]
        UYI,
        
        [System.ComponentModel.DescriptionAttribute("PESO URUGWAJSKIE")]
        UYU,
        
        [System.ComponentModel.DescriptionAttribute("PESO EN UNIDADES INDEXADAS URUGWAJSKIE")]
        UYW,
        
        [System.ComponentModel.DescriptionAttribute("SUM")]
        UZS,
        
        [System.ComponentModel.DescriptionAttribute("BOLIWAR SOBERANO")]
        VES,
        
        [System.ComponentModel.DescriptionAttribute("DONG")]
        VND,
        
        [System.ComponentModel.DescriptionAttribute("VATU")]
        VUV,
        
        [System.ComponentModel.DescriptionAttribute("TALA")]
        WST,
        
        [System.ComponentModel.DescriptionAttribute("FRANK CFA (BEAC)")]
        XAF,
        
        [System.ComponentModel.DescriptionAttribute("SREBRO")]
        XAG,
        
        [System.ComponentModel.DescriptionAttribute("ZŁOTO")]
        XAU,
        
        [System.ComponentModel.DescriptionAttribute("BOND MARKETS UNIT EUROPEAN COMPOSITE UNIT (EURCO)")]
        XBA,
        
        [System.ComponentModel.DescriptionAttribute("BOND MARKETS UNIT EUROPEAN MONETARY UNIT (E.M.U.-6)")]
        XBB,
        
        [System.ComponentModel.DescriptionAttribute("BOND MARKETS UNIT EUROPEAN UNIT OF ACCOUNT 9 (E.U.A.-9)")]
        XBC,
        
        [System.ComponentModel.DescriptionAttribute("BOND MARKETS UNIT EUROPEAN UNIT OF ACCOUNT 17 (E.U.A.-17)")]
        XBD,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR WSCHODNIO\u00ADKARAIBSKI")]
        XCD,
        
        [System.ComponentModel.DescriptionAttribute("SDR MIĘDZYNARODOWY FUNDUSZ WALUTOWY")]
        XDR,
        
        [System.ComponentModel.DescriptionAttribute("FRANK CFA (BCEAO)")]
        XOF,
        
        [System.ComponentModel.DescriptionAttribute("PALLAD")]
        XPD,
        
        [System.ComponentModel.DescriptionAttribute("FRANK CFP")]
        XPF,
        
        [System.ComponentModel.DescriptionAttribute("PLATYNA")]
        XPT,
        
        [System.ComponentModel.DescriptionAttribute("SUCRE SISTEMA UNITARIO DE COMPENSACION REGIONAL DE PAGOS SUCRE" +
            "")]
        XSU,
        
        [System.ComponentModel.DescriptionAttribute("ADB UNIT OF ACCOUNT MEMBER COUNTRIES OF THE AFRICAN DEVELOPMENT" +
            " BANK GROUP")]
        XUA,
        
        [System.ComponentModel.DescriptionAttribute("BRAK WALUTY")]
        XXX,
        
        [System.ComponentModel.DescriptionAttribute("RIAL JEMEŃSKI")]
        YER,
        
        [System.ComponentModel.DescriptionAttribute("RAND")]
        ZAR,
        
        [System.ComponentModel.DescriptionAttribute("KWACHA ZAMBIJSKA")]
        ZMW,
        
        [System.ComponentModel.DescriptionAttribute("DOLAR ZIMBABWE")]
        ZWL,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Kody krajów członkowskich Unii Europejskiej, w tym kod dla obszaru Irlan" +
        "dii Północnej")]
    public enum TKodyKrajowUE
    {
        
        [System.ComponentModel.DescriptionAttribute("AUSTRIA")]
        AT = 1,
        
        [System.ComponentModel.DescriptionAttribute("BELGIA")]
        BE,
        
        [System.ComponentModel.DescriptionAttribute("BUŁGARIA")]
        BG,
        
        [System.ComponentModel.DescriptionAttribute("CYPR")]
        CY,
        
        [System.ComponentModel.DescriptionAttribute("CZECHY")]
        CZ,
        
        [System.ComponentModel.DescriptionAttribute("DANIA")]
        DK,
        
        [System.ComponentModel.DescriptionAttribute("ESTONIA")]
        EE,
        
        [System.ComponentModel.DescriptionAttribute("FINLANDIA")]
        FI,
        
        [System.ComponentModel.DescriptionAttribute("FRANCJA")]
        FR,
        
        [System.ComponentModel.DescriptionAttribute("NIEMCY")]
        DE,
        
        [System.ComponentModel.DescriptionAttribute("GRECJA")]
        EL,
        
        [System.ComponentModel.DescriptionAttribute("CHORWACJA")]
        HR,
        
        [System.ComponentModel.DescriptionAttribute("WĘGRY")]
        HU,
        
        [System.ComponentModel.DescriptionAttribute("IRLANDIA")]
        IE,
        
        [System.ComponentModel.DescriptionAttribute("WŁOCHY")]
        IT,
        
        [System.ComponentModel.DescriptionAttribute("ŁOTWA")]
        LV,
        
        [System.ComponentModel.DescriptionAttribute("LITWA")]
        LT,
        
        [System.ComponentModel.DescriptionAttribute("LUKSEMBURG")]
        LU,
        
        [System.ComponentModel.DescriptionAttribute("MALTA")]
        MT,
        
        [System.ComponentModel.DescriptionAttribute("HOLANDIA")]
        NL,
        
        [System.ComponentModel.DescriptionAttribute("POLSKA")]
        PL,
        
        [System.ComponentModel.DescriptionAttribute("PORTUGALIA")]
        PT,
        
        [System.ComponentModel.DescriptionAttribute("RUMUNIA")]
        RO,
        
        [System.ComponentModel.DescriptionAttribute("SŁOWACJA")]
        SK,
        
        [System.ComponentModel.DescriptionAttribute("SŁOWENIA")]
        SI,
        
        [System.ComponentModel.DescriptionAttribute("HISZPANIA")]
        ES,
        
        [System.ComponentModel.DescriptionAttribute("SZWECJA")]
        SE,
        
        [System.ComponentModel.DescriptionAttribute("IRLANDIA PÓŁNOCNA")]
        XI,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Typy ładunków")]
    public enum TLadunek
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [System.ComponentModel.DescriptionAttribute("Bańka")]
        Item1 = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [System.ComponentModel.DescriptionAttribute("Beczka")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [System.ComponentModel.DescriptionAttribute("Butla")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [System.ComponentModel.DescriptionAttribute("Karton")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        [System.ComponentModel.DescriptionAttribute("Kanister")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        [System.ComponentModel.DescriptionAttribute("Klatka")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        [System.ComponentModel.DescriptionAttribute("Kontener")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        [System.ComponentModel.DescriptionAttribute("Kosz/koszyk")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        [System.ComponentModel.DescriptionAttribute("Łubianka")]
        Item9,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        [System.ComponentModel.DescriptionAttribute("Opakowanie zbiorcze")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        [System.ComponentModel.DescriptionAttribute("Paczka")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        [System.ComponentModel.DescriptionAttribute("Pakiet")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        [System.ComponentModel.DescriptionAttribute("Paleta")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        [System.ComponentModel.DescriptionAttribute("Pojemnik")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        [System.ComponentModel.DescriptionAttribute("Pojemnik do ładunków masowych stałych")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        [System.ComponentModel.DescriptionAttribute("Pojemnik do ładunków masowych w postaci płynnej")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        [System.ComponentModel.DescriptionAttribute("Pudełko")]
        Item17,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        [System.ComponentModel.DescriptionAttribute("Puszka")]
        Item18,
        
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        [System.ComponentModel.DescriptionAttribute("Skrzynia")]
        Item19,
        
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        [System.ComponentModel.DescriptionAttribute("Worek")]
        Item20,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Oznaczenia dotyczące procedur dla faktur")]
    public enum TOznaczenieProcedury
    {
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 2a r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        WSTO_EE = 1,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 2b r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        IED,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 5 roz" +
            "porządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach p" +
            "odatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        TT_D,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 8 roz" +
            "porządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach p" +
            "odatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        I_42,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 9 roz" +
            "porządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach p" +
            "odatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        I_63,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 10 r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        B_SPV,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 11 r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        B_SPV_DOSTAWA,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 12 r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        B_MPV_PROWIZJA,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DescriptionAttribute("Oznaczenia dotyczące procedur dla zamówień")]
    public enum TOznaczenieProceduryZ
    {
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 2a r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        WSTO_EE = 1,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 2b r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        IED,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 5 roz" +
            "porządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach p" +
            "odatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        TT_D,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 10 r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        B_SPV,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 11 r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        B_SPV_DOSTAWA,
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące procedury, o której mowa w § 10 ust. 4 pkt 12 r" +
            "ozporządzenia w sprawie szczegółowego zakresu danych zawartych w deklaracjach" +
            " podatkowych i w ewidencji w zakresie podatku od towarów i usług")]
        B_MPV_PROWIZJA,
    }
}
