using System.Drawing;

namespace FormMain.Properties
{
    /// <summary>
    /// The margin invoices list's resources (FFakturyMarza), which the first commit does not hold:
    /// texts written from their callers and a blank placeholder for the image.
    /// </summary>
    internal static partial class Resources
    {
        internal static string FakturyKolumnaBarCodeOpis => "Nie można rozpoznać numeru faktury marża";
        internal static string FakturyKolumnaBarCodeWyswietlanyFiltr => "Faktura marża";
        internal static string KomunikatDokumentUprzednioWyslanyWTymDniu => "Dokument został już wysłany w dniu {0}. Czy wysłać go ponownie?";
        internal static string KomunikatDokumentUprzednioWyslany => "Dokument został już wysłany. Czy wysłać go ponownie?";
        internal static string KSeFBrakZgodyKontrahenta => "Kontrahent nie wyraził zgody na wysyłkę dokumentów do KSeF.";
        internal static string KSeFDokumentJuzIstnieje => "Dokument KSeF do tej faktury już istnieje.";
        internal static string KSeFNumerJuzNadany => "Faktura ma już nadany numer KSeF.";
        internal static string FakturySprzedazyPlatnoscZeroToPay => "Zaznaczone faktury nie mają nic do zapłaty.";
        internal static string Faktura_UtworzKorektaDoKoryguj_Info => "Do tej faktury wystawiono już korektę. Czy wystawić kolejną?";
        internal static string KontrahenciNoData => "Brak kontrahentów. Zaimportuj lub dodaj kontrahenta.";
        internal static string HarmonogramZapisany => "Zapisano zdarzenie";
        internal static string KorektaDoFaktury_IloscKorygowanychFakturHint => "Korekty do faktury nie można usunąć z listy faktur.";
        internal static string KorektaSprzedazyUsuwanie => "Czy usunąć fakturę marża?";
        internal static Bitmap ButtonSearch => Blank();

        internal static class ProgramInformation
        {
            /// <summary>The prefix of the scanned codes that carry a margin invoice's id.</summary>
            internal const string IDFaktury = "FM*";
        }
    }
}
