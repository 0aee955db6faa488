/*
 * Pairs a CZestawienieFaktur printer with a CDokument printer. Both request no pages beyond the
 * current one and set portrait with the same job name.
 */
using System;
using System.Drawing.Printing;

using Wydruki.Dokumenty;
using Wydruki.Drukarze;

class InvoiceSummaryPrinter02 : Drukarz
{
    public InvoiceSummaryPrinter02(CZestawienieFaktur DokumentDoDruku) : base(DokumentDoDruku)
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
        pd.DocumentName = "Drukarz_FakturaSprzedazyRalsaniaTruck";
    }
}

class DocumentPrinter07 : Drukarz
{
    public DocumentPrinter07(CDokument DokumentDoDruku)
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
        // Matches InvoiceSummaryPrinter02's name, so the print queue shows the same title for
        // either job.
        pd.DocumentName = "Drukarz_FakturaSprzedazyRalsaniaTruck";
    }
}
