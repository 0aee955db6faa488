/*
 * Plugs a CKorekta document into the Drukarz base, supplying its page handler and its portrait job
 * settings.
 */
using System;
using System.Drawing.Printing;

using Wydruki.Dokumenty;
using Wydruki.Drukarze;

class CorrectionPrinter : Drukarz
{
    public CorrectionPrinter(CKorekta DokumentDoDruku) : base(DokumentDoDruku)
    {
    }

    protected override void PrintDocumentPage(Object sender, PrintPageEventArgs ev)
    {
        // Clearing HasMorePages makes the current page the last one of the job.
        ev.HasMorePages = false;
    }

    protected override void SetDocumentNameAndOrientation(PrintDocument pd)
    {
        pd.DefaultPageSettings.Landscape = false;
        // DocumentName is the title that the print queue and print status dialogs show for this
        // job.
        pd.DocumentName = "Drukarz_KorektaSprzedazy";
    }
}
