namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;

    
    public enum TFormaPlatnosciEx {
        
        Item1 = 1,
        
        Item2 = 2,
        
        Item3 = 3,
        
        Item4 = 4,
        
        Item5 = 5,
        
        Item6 = 6,
        
        Item7 = 7,
        
        [System.ComponentModel.DescriptionAttribute("Inna forma płatności")]
        [System.Xml.Serialization.XmlEnumAttribute(Name="8")]
        Inna = 8,
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Typy form płatności")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TFormaPlatnosci", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public enum TFormaPlatnosci {
        
        [System.ComponentModel.DescriptionAttribute("gotówka")]
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        
        [System.ComponentModel.DescriptionAttribute("karta")]
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 2,
        
        [System.ComponentModel.DescriptionAttribute("bon")]
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3 = 3,
        
        [System.ComponentModel.DescriptionAttribute("czek")]
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4 = 4,
        
        [System.ComponentModel.DescriptionAttribute("kredyt")]
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5 = 5,
        
        [System.ComponentModel.DescriptionAttribute("przelew")]
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6 = 6,
        
        [System.ComponentModel.DescriptionAttribute("mobilna")]
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7 = 7,
    }
    
    public enum RodzajNazwyPodmiotu {
        
        [System.Xml.Serialization.XmlEnumAttribute("Pełna nazwa firmy")]
        PelnaNazwa = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("Imię i nazwisko")]
        ImieINazwisko = 2,
        
        [System.ComponentModel.DescriptionAttribute("dane opcjonalne dla przypadków, o których mowa w art. 106e ust. 5 pkt 3 ustawy")]
        [System.Xml.Serialization.XmlEnumAttribute("Nie dotyczy")]
        Brak = 3,
    }

    public enum RodzajIdentyfikatoraPodatkowego {
        
        [System.Xml.Serialization.XmlEnumAttribute("NIP")]
        NIP = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("Inny")]
        Inny = 2,
        
        [System.ComponentModel.DescriptionAttribute("Podmiot nie posiada identyfikatora podatkowego")]
        [System.Xml.Serialization.XmlEnumAttribute("Brak")]
        Brak = 3,
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Określa, czy to jest złożenie, czy korekta dokumentu")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TCelZlozenia", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public enum TCelZlozenia {
        
        [System.ComponentModel.DescriptionAttribute("złożenie po raz pierwszy deklaracji za dany okres")]
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        
        [System.ComponentModel.DescriptionAttribute("korekta deklaracji za dany okres")]
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 2,
    }
    
    
    public enum ProceduraMarzy {
        
        [System.ComponentModel.DescriptionAttribute("nie dotyczy")]
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Brak = 1,

        [System.ComponentModel.DescriptionAttribute("procedura marży dla biur podróży")]
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        DlaBiurPodrozy = 2,

        [System.ComponentModel.DescriptionAttribute("procedura marży - towary używane")]
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        TowaryUzywane = 3,

        [System.ComponentModel.DescriptionAttribute("procedura marży - dzieła sztuki")]
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        DzielaSztuki = 4,

        [System.ComponentModel.DescriptionAttribute("procedura marży - przedmioty kolekcjonerskie i antyki")]
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Antyki = 5,
    }
}
