/*
 * Wraps the CDokumentNiezaplacony handed to the constructor as event data; the public setter lets
 * handlers replace it later.
 */
using BaseClasses.Database;
using System;

namespace DialogsCommon
{
    public class WyborDokumentuNiezaplaconegoEventArgs : EventArgs
    {
        public WyborDokumentuNiezaplaconegoEventArgs(CDokumentNiezaplacony dokument)
        {
            Dokument = dokument;
        }

        public CDokumentNiezaplacony Dokument { get; set; }
    }
}
