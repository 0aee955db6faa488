#pragma warning disable CA1050
namespace BaseClasses;
public enum StatusWiersza
{
    Added,

    Unchanged,

    Modified,

    Deleted,

    /// <summary>
    /// An empty row added by the pricing panel's add button.
    /// </summary>
    Pusty,

    /// <summary>
    /// A row added for goods (CPanelWycena.DodajWiersz).
    /// </summary>
    Towar,
}

public enum StawkiVAT
{
    /// <summary>
    /// These special rates count down from 255 and currently stop at 245, so the next one would
    /// take 244.
    /// </summary>
    ZeroProcentWDT = 255,
    NP = 254,
    ZW = 253,
    Pusta = 252,
    OO = 251,
    // Reverse charge under the name the EDI export checks it by.
    RP = OO,
    ZeroProcentWNT = 250,
    ZeroProcentEksport = 249,
    SplitPayment = 248,
    NPUE = 247,
    // The short names the VAT registers and exports use.
    WDT = ZeroProcentWDT,
    WNT = ZeroProcentWNT,
    EXPORT = ZeroProcentEksport,
    EKSPORT = ZeroProcentEksport,
    PUSTA = Pusta,
    // The not-subject rate as the fiscal printer dialog names it.
    NPTX = NP,
    // The 0 percent rate, under the names the bill editor gives it.
    proc_0 = 0,
    O00 = proc_0,
    /// <summary>
    /// The flat-rate refund of a VAT RR invoice (a farmer's sale), a plain 7 percent.
    /// </summary>
    RR = 7,
    // The names the JPK_FA editor checks the special rates by: exempt, not subject, reverse
    // charge, the 0 percent intra-EU supply (DI) and export (OS), and the EU not-subject rate (ZW2).
    VAT_ZW = ZW,
    VAT_NP = NP,
    VAT_OO = OO,
    VAT_DI = ZeroProcentWDT,
    VAT_OS = ZeroProcentEksport,
    VAT_ZW2 = NPUE,
    // The special rates under the names the JPK_FA(3) editor gives them.
    StawkaZW = ZW,
    StawkaNP = NP,
    StawkaOO = OO,
    StawkaEKS = ZeroProcentEksport,
    // The JPK_FA(3) editor's two lump-sum rates, which it counts with 0 percent; no other file
    // names them, so they take the next free special values.
    Stwk8Ryczalt = 246,
    Stawka23Ryczalt = 245
}
