/*
 * Adapts Drukarz to a CZestawienieSprzedazy: the page handler stops after the current page, and
 * the job is set to portrait under the name Drukarz_ZestawienieSprzedazyXLSX.
 */
using System;
using System.Drawing.Printing;

using Wydruki.Dokumenty;
using Wydruki.Drukarze;

class SalesSummaryPrinter : Drukarz
{
    public SalesSummaryPrinter(CZestawienieSprzedazy DokumentDoDruku) : base(DokumentDoDruku)
    {
    }

    protected override void PrintDocumentPage(Object sender, PrintPageEventArgs ev)
    {
        ev.HasMorePages = false;
    }

    protected override void SetDocumentNameAndOrientation(PrintDocument pd)
    {
        pd.DefaultPageSettings.Landscape = false;
        pd.DocumentName = "Drukarz_ZestawienieSprzedazyXLSX";
    }
}
