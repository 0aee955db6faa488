/*
 * Holds two Drukarz subclasses that behave alike, one built from a CZestawienieFaktur and one from
 * a CDokument. In both, the page handler stops after the current page, and the job is set to
 * portrait under the same name.
 */
using System;
using System.Drawing.Printing;

using Wydruki.Dokumenty;
using Wydruki.Drukarze;

class InvoiceSummaryPrinter01 : Drukarz
{
    public InvoiceSummaryPrinter01(CZestawienieFaktur obj) : base(obj)
    {
    }

    protected override void PrintDocumentPage(Object sender, PrintPageEventArgs ev)
    {
        // Setting this to false ends the job after the current page.
        ev.HasMorePages = false;
    }

    protected override void SetDocumentNameAndOrientation(PrintDocument pd)
    {
        pd.DefaultPageSettings.Landscape = false;
        pd.DocumentName = "Drukarz_FakturaSprzedazyRalsaniaKursyJezykowe";
    }
}

class DocumentPrinter06 : Drukarz
{
    public DocumentPrinter06(CDokument DokumentDoDruku)
        : base(DokumentDoDruku)
    {
    }

    protected override void PrintDocumentPage(Object sender, PrintPageEventArgs ev)
    {
        ev.HasMorePages = false;
    }

    protected override void SetDocumentNameAndOrientation(PrintDocument pd)
    {
        pd.DefaultPageSettings.Landscape = false;
        // Same name as InvoiceSummaryPrinter01, so the two jobs cannot be told apart by their
        // title.
        pd.DocumentName = "Drukarz_FakturaSprzedazyRalsaniaKursyJezykowe";
    }
}
