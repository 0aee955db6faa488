using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    // Simple and anonymous types of the FA(2) schema (http://crd.gov.pl/wzor/2023/06/29/12648/) that the
    // FA(2) classes use and no file of the first commit holds, serialised under the schema's names.
    // The FA(1) classes share the enums that the two schemas define alike.

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Pojedynczy znacznik wyboru")]
    public enum TWybor1
    {
        [XmlEnum("1")] [Description("TAK")]
        Item1 = 1,
    }

    [Serializable]
    [XmlType("TWybor1_2", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Podwójny znacznik wyboru: 1 - TAK, 2 - NIE")]
    public enum TWybor1_2
    {
        [XmlEnum("1")] [Description("TAK")]
        Item1 = 1,
        [XmlEnum("2")] [Description("NIE")]
        Item2 = 2,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Stawka podatku")]
    public enum TStawkaPodatku
    {
        [XmlEnum("23")] Item23 = 1,
        [XmlEnum("22")] Item22,
        [XmlEnum("8")] Item8,
        [XmlEnum("7")] Item7,
        [XmlEnum("5")] Item5,
        [XmlEnum("4")] Item4,
        [XmlEnum("3")] Item3,
        [XmlEnum("0")] Item0,
        [XmlEnum("zw")] [Description("zwolnione od podatku")]
        Zw,
        [XmlEnum("oo")] [Description("odwrotne obciążenie")]
        Oo,
        [XmlEnum("np")] [Description("niepodlegające opodatkowaniu")]
        Np,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Rodzaj faktury")]
    public enum TRodzajFaktury
    {
        [Description("Faktura podstawowa")] VAT = 1,
        [Description("Faktura korygująca")] KOR,
        [Description("Faktura dokumentująca otrzymanie zapłaty lub jej części przed dokonaniem czynności")] ZAL,
        [Description("Faktura wystawiona w związku z art. 106f ust. 3 ustawy")] ROZ,
        [Description("Faktura uproszczona")] UPR,
        [Description("Faktura korygująca fakturę dokumentującą otrzymanie zapłaty przed dokonaniem czynności")] KOR_ZAL,
        [Description("Faktura korygująca fakturę wystawioną w związku z art. 106f ust. 3 ustawy")] KOR_ROZ,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Typ skutku korekty w ewidencji")]
    public enum TTypKorekty
    {
        [XmlEnum("1")] [Description("Korekta skutkująca w dacie ujęcia faktury pierwotnej")] Item1 = 1,
        [XmlEnum("2")] [Description("Korekta skutkująca w dacie wystawienia faktury korygującej")] Item2,
        [XmlEnum("3")] [Description("Korekta skutkująca w dacie innej")] Item3,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Rodzaj transportu")]
    public enum TRodzajTransportu
    {
        [XmlEnum("1")] [Description("Transport morski")] Item1 = 1,
        [XmlEnum("2")] [Description("Transport kolejowy")] Item2 = 2,
        [XmlEnum("3")] [Description("Transport drogowy")] Item3 = 3,
        [XmlEnum("4")] [Description("Transport lotniczy")] Item4 = 4,
        [XmlEnum("5")] [Description("Przesyłka pocztowa")] Item5 = 5,
        [XmlEnum("7")] [Description("Stałe instalacje przesyłowe")] Item7 = 7,
        [XmlEnum("8")] [Description("Żegluga śródlądowa")] Item8 = 8,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Rola podmiotu trzeciego")]
    public enum TRolaPodmiotu3
    {
        [XmlEnum("1")] [Description("Faktor")] Item1 = 1,
        [XmlEnum("2")] [Description("Odbiorca")] Item2 = 2,
        [XmlEnum("3")] [Description("Podmiot pierwotny")] Item3 = 3,
        [XmlEnum("4")] [Description("Dodatkowy nabywca")] Item4 = 4,
        [XmlEnum("5")] [Description("Wystawca faktury")] Item5 = 5,
        [XmlEnum("6")] [Description("Dokonujący płatności")] Item6 = 6,
        [XmlEnum("7")] [Description("Jednostka samorządu terytorialnego - wystawca")] Item7 = 7,
        [XmlEnum("8")] [Description("Jednostka samorządu terytorialnego - odbiorca")] Item8 = 8,
        [XmlEnum("9")] [Description("Członek grupy VAT - wystawca")] Item9 = 9,
        [XmlEnum("10")] [Description("Członek grupy VAT - odbiorca")] Item10 = 10,
    }

    /// <summary>
    /// The role of a third party as the form shows it: one of the schema's roles (same values as
    /// <see cref="TRolaPodmiotu3"/>), "other role" (RolaInna), or none chosen.
    /// </summary>
    public enum TRolaPodmiotu3Ex
    {
        [Description("")] BrakWyboru = 0,
        [Description("Faktor")] Item1 = 1,
        [Description("Odbiorca")] Item2 = 2,
        [Description("Podmiot pierwotny")] Item3 = 3,
        [Description("Dodatkowy nabywca")] Item4 = 4,
        [Description("Wystawca faktury")] Item5 = 5,
        [Description("Dokonujący płatności")] Item6 = 6,
        [Description("Jednostka samorządu terytorialnego - wystawca")] Item7 = 7,
        [Description("Jednostka samorządu terytorialnego - odbiorca")] Item8 = 8,
        [Description("Członek grupy VAT - wystawca")] Item9 = 9,
        [Description("Członek grupy VAT - odbiorca")] Item10 = 10,
        [Description("Inna rola")] Inna = 11,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Rola podmiotu upoważnionego")]
    public enum TRolaPodmiotuUpowaznionego
    {
        [XmlEnum("1")] [Description("Organ egzekucyjny")] Item1 = 1,
        [XmlEnum("2")] [Description("Komornik sądowy")] Item2 = 2,
        [XmlEnum("3")] [Description("Przedstawiciel podatkowy")] Item3 = 3,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Status podatnika")]
    public enum TStatusInfoPodatnika
    {
        [XmlEnum("1")] [Description("Stan likwidacji")] Item1 = 1,
        [XmlEnum("2")] [Description("Postępowanie restrukturyzacyjne")] Item2 = 2,
        [XmlEnum("3")] [Description("Stan upadłości")] Item3 = 3,
        [XmlEnum("4")] [Description("Przedsiębiorstwo w spadku")] Item4 = 4,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [Description("Typ rachunku własnego banku")]
    public enum TRachunekWlasnyBanku
    {
        [XmlEnum("1")] [Description("Rachunek banku lub SKO prowadzący rozliczenia z tytułu nabywanych przez bank wierzytelności pieniężnych")] Item1 = 1,
        [XmlEnum("2")] [Description("Rachunek banku lub SKO wykorzystywany do pobierania należności od nabywców i zwrotu ich do wystawcy")] Item2 = 2,
        [XmlEnum("3")] [Description("Rachunek banku lub SKO prowadzony w ramach gospodarki własnej, niebędący rachunkiem rozliczeniowym")] Item3 = 3,
    }

    /// <summary>
    /// The form of payment as the form shows it: one of the schema's forms (same values as
    /// TFormaPlatnosci) or "other form" (PlatnoscInna).
    /// </summary>
    public enum TFormaPlatnosciEx
    {
        [Description("gotówka")] Gotówka = 1,
        [Description("karta")] KartaPłatnicza = 2,
        [Description("bon")] BonŻywnościowy = 3,
        [Description("czek")] Czek = 4,
        [Description("kredyt")] Kredyt = 5,
        [Description("przelew")] Przelew = 6,
        [Description("mobilna")] PłatnośćMobilna = 7,
        [Description("Inna forma płatności")] Inna = 8,
    }

    /// <summary>
    /// The payment state as the form shows it, set through Zaplacono and ZnacznikZaplatyCzesciowej.
    /// </summary>
    public enum Zaplata
    {
        [Description("Brak zapłaty")] Brak = 1,
        [Description("Zapłacona w całości")] Calkowita = 2,
        [Description("Zapłacona w części")] Czesciowa = 3,
    }

    /// <summary>
    /// The margin procedure as the form shows it, set through the P_PMarzy flags.
    /// </summary>
    public enum ProceduraMarzy
    {
        [Description("Procedura marży")] P_PMarzy = 1,
        [Description("Procedura marży dla biur podróży")] P_PMarzy_2,
        [Description("Procedura marży - towary używane")] P_PMarzy_3_1,
        [Description("Procedura marży - dzieła sztuki")] P_PMarzy_3_2,
        [Description("Procedura marży - przedmioty kolekcjonerskie i antyki")] P_PMarzy_3_3,
    }
}
