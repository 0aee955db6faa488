/*
 * Binds a CDokument to the Drukarz base, with a page handler that stops after one page and
 * portrait settings under the job name Drukarz_FakturaZaliczkowa.
 */
using System;
using System.Drawing.Printing;

using Wydruki.Dokumenty;
using Wydruki.Drukarze;

class DocumentPrinter05 : Drukarz
{
    public DocumentPrinter05(CDokument DokumentDoDruku)
        : base(DokumentDoDruku)
    {
    }

    protected override void PrintDocumentPage(Object sender, PrintPageEventArgs ev)
    {
        // No further pages are requested.
        ev.HasMorePages = false;
    }

    protected override void SetDocumentNameAndOrientation(PrintDocument pd)
    {
        pd.DefaultPageSettings.Landscape = false;
        pd.DocumentName = "Drukarz_FakturaZaliczkowa";
    }

}
