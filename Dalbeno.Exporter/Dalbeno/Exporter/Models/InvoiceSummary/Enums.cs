/*
 * Code enums and a formatter contract for the invoice summary model. Several enums declare aliases
 * that share a value with another member. Because of that, converting such a value to text may
 * give either name, and comparisons see both names as equal.
 */
using System;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public enum TypZaliczki
    {
        Zwykla = 0,
        Zaliczkowa = 1,
        Koncowa = 2,
        // The name 030's Exporter uses for an invoice that is no advance.
        NieDotyczy = Zwykla
    }

    public enum CelZakupu
    {
        BezOdliczenia = 0,
        SprzedazOpodatkowana = 1,
        // The name 030's Exporter uses.
        Zwykly = SprzedazOpodatkowana,
    }

    /// <summary>
    /// The type parameter is contravariant, so a formatter for a base type can stand in for one of
    /// a derived type.
    /// </summary>
    public interface IFormatter<in T>
    {
        String Format(T value);
    }

    /// <summary>
    /// Numbered from 0, unlike the sales register FormaPlatnosci, where Gotowka is 1 and Przelew is
    /// 3. Casting between the two by number mixes up the forms.
    /// </summary>
    public enum FormaPlatnosci
    {
        Gotowka = 0,
        Przelew = 1,
        KartaPlatnicza = 2,
        Kompensata = 3
    }

    /// <summary>
    /// The values are not in declaration order and skip 4, 5, 6 and 9. Code must use the numbers as
    /// declared, not positions.
    /// </summary>
    public enum KolumnaWKsiedzeLubEwidencji
    {
        SprzedazTowarow = 7,
        PozostPrzych = 8,
        TowaryHandl = 10,
        Uslugi = 1,
        Produkcja = 2,
        Handel = 3,
        // The name 030's Exporter uses for the ordinary sales column.
        Zwykla = SprzedazTowarow
    }

    public enum Kraj
    {
        Polska = 0,
        Austria = 1,
        Belgia = 2,
        Cypr = 3,
        Czechy = 4,
        Dania = 5,
        Estonia = 6,
        Finlandia = 7,
        Francja = 8,
        Grecja = 9,
        Hiszpania = 10,
        Holandia = 11,
        Irlandia = 12,
        Litwa = 13,
        Luksemburg = 14,
        Lotwa = 15,
        Malta = 16,
        Niemcy = 17,
        Wlochy = 18,
        Portugalia = 19,
        Slowacja = 20,
        Slowenia = 21,
        Szwecja = 22,
        Wegry = 23,
        WielkaBrytania = 24,
        Bulgaria = 25,
        Rumunia = 26,
        // 030's Exporter maps Croatia here.
        Chorwacja = 27,
    }

    public enum RodzajWpisu
    {
        SprzedazKrajowa = 0,
        WDT = 1,
        EksportTowarow = 2,
        EksportUslug = 3,
        SprzedazPodroznemu = 4,
        ZakupKrajowy = 5,
        WNT = 6,
        ImportUslug = 7,
        ImportTowarow = 8,
        OdwrotneObciazenieZakup = 9,
        FakturaWewnetrzna = 10,
        ListaPlac = 11,
        DowodWewn = 12,
        Remanent = 13,
        // The names 030's Exporter uses.
        Sprzedaz = SprzedazKrajowa,
        /// <summary>
        /// USlugi has value 3 and Paragon has value 2, so each matches an export member, not a
        /// domestic one.
        /// </summary>
        USlugi = EksportUslug,
        Paragon = EksportTowarow
    }

    /// <summary>
    /// The numbers are codes, not percentages. For example, Stawka23 casts to 8 and Stawka8 casts
    /// to 6.
    /// </summary>
    public enum StawkaVat
    {
        Np = 0,
        Zw = 1,

        Stawka0 = 2,
        Stawka3 = 3,
        Stawka5 = 4,
        Stawka7 = 5,
        Stawka8 = 6,
        Stawka22 = 7,
        Stawka23 = 8
    }
}
