using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// A print model that holds custom field values by name (BaseDataModel and the descriptions of
    /// a contractor or a product); the report's calculated fields read them through it.
    /// </summary>
    public interface IDodatkowePolaModel
    {
        object PobierzWartoscPola(string nazwaPola);
    }

    /// <summary>
    /// A print model item known by its record id; a list item's custom fields are found by it.
    /// </summary>
    public interface IIdentifiableModel
    {
        int ID { get; }
    }

    /// <summary>
    /// A sales document's original/copy/duplicate marking, printed as OznaczenieOryginalKopiaDuplikat.
    /// </summary>
    public interface IOryginalKopiaDuplikat
    {
        bool OpcjaDuplikat { get; set; }

        bool OpcjaKopia { get; set; }

        bool OpcjaOryginal { get; set; }

        string OznaczenieOryginalKopiaDuplikat { get; }
    }

    /// <summary>
    /// A document sent to KSeF: its KSeF number, date and verification link (DataSourceFactory.FillKSeFInfo).
    /// </summary>
    public interface IKSeFDokument
    {
        string KSeFNumerDokumentu { get; set; }

        DateTime? KSeFDataWystawienia { get; set; }

        string KSeFLinkWeryfikacyjny { get; set; }
    }

    /// <summary>
    /// A document's totals in words in four languages (DataSourceFactory.CalculateSlownie).
    /// </summary>
    public interface IKwotySlownie
    {
        string RazemSlownie { get; set; }

        string RazemSlownieDE { get; set; }

        string RazemSlownieEN { get; set; }

        string RazemSlownieFR { get; set; }

        string RazemSlownieWPLN_DE { get; set; }

        string RazemSlownieWPLN_EN { get; set; }

        string RazemSlownieWPLN_FR { get; set; }

        string RazemSlownieWPLN_PL { get; set; }

        string SlownieNettoDE { get; set; }

        string SlownieNettoEN { get; set; }

        string SlownieNettoFR { get; set; }

        string SlownieNettoPL { get; set; }

        string SlownieNettoWPLN_DE { get; set; }

        string SlownieNettoWPLN_EN { get; set; }

        string SlownieNettoWPLN_FR { get; set; }

        string SlownieNettoWPLN_PL { get; set; }

        string SlowniePodatekDE { get; set; }

        string SlowniePodatekEN { get; set; }

        string SlowniePodatekFR { get; set; }

        string SlowniePodatekPL { get; set; }

        string SlowniePodatekWPLN_DE { get; set; }

        string SlowniePodatekWPLN_EN { get; set; }

        string SlowniePodatekWPLN_FR { get; set; }

        string SlowniePodatekWPLN_PL { get; set; }

        string SlownieWartoscDoZaplatyWPLN_DE { get; set; }

        string SlownieWartoscDoZaplatyWPLN_EN { get; set; }

        string SlownieWartoscDoZaplatyWPLN_FR { get; set; }

        string SlownieWartoscDoZaplatyWPLN_PL { get; set; }

        string SlownieWartoscDoZaplaty_DE { get; set; }

        string SlownieWartoscDoZaplaty_EN { get; set; }

        string SlownieWartoscDoZaplaty_FR { get; set; }

        string SlownieWartoscDoZaplaty_PL { get; set; }
    }

    /// <summary>
    /// A document whose product labels can be printed from it.
    /// </summary>
    public interface IZrodloEtykiet
    {
        List<OpisEtykiety> EtykietyTowarow { get; set; }

        List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get; set; }
    }

    /// <summary>
    /// A document that may be paid in instalments through a link.
    /// </summary>
    public interface IPlatnoscRatalna
    {
        string ZaplacNaRatyLink { get; set; }
    }
}
