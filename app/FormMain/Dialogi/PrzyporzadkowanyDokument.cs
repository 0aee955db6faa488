/*
 * Data holder for an assigned document, with its type text, Guid, number, date, counterparty and
 * value, plus a separate DokumentKPNumer and DokumentKPWartosc pair.
 */
namespace FormMain.Dialogi
{
    public class PrzyporzadkowanyDokument
    {
        public PrzyporzadkowanyDokument()
        {
        }

        public string Typ { get; set; }

        public System.Guid Guid { get; set; }

        public string Numer { get; set; }

        public System.DateTime Data { get; set; }

        public string Kontrahent { get; set; }

        public decimal Wartosc { get; set; }

        public string DokumentKPNumer { get; set; }

        public decimal DokumentKPWartosc { get; set; }
    }
}
