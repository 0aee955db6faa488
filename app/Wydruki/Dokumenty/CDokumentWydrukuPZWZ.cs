/*
 * Wraps a CDokumentPZWZ header, its row table and a contractor for printing, and prices the rows
 * through one LicznikCen. The constructor fixes 2 price decimal places, 4 quantity decimal places
 * and an empty currency symbol. It then creates the counter in net-price mode and feeds it every
 * row returned by DajWiersz. DajWiersz builds a row object from the table and overwrites its
 * prices with the values recalculated by the same counter. NumerWiersza is the row index read by
 * the parameterless DajWiersz.
 */
namespace Wydruki.Dokumenty
{
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Helpers;
    using BaseClasses.PriceComputator;
    using System.Data;

    /// <summary>
    /// Klasa odpowiedzialna za wydruk dokumentów PZ WZ
    /// </summary>
    public class CDokumentWydrukuPZWZ : CDokument
    {
        private readonly CKontrahent fy;

        private readonly CDokumentPZWZ fz;

        /// <summary>
        /// Row table from the constructor; a CDokumentWierszPZWZ is built from a row on every
        /// DajWiersz call, so no row object is kept.
        /// </summary>
        private DataTable c;

        private int d;

        private int e;

        private int f;

        private string g;

        private LicznikCen h;

        public CDokumentWydrukuPZWZ(CDokumentPZWZ opisDokumentu, DataTable pozycjePZ, CKontrahent kontrahent)
        {
            TypDokumentu = ETypDokumentu.DokumentPZ;
            // Both place counts must be set before the LicznikCen below is created, because its
            // constructor receives LiczbaMiejscPPCena and LiczbaMiejscPPIlosc; until then both
            // fields are still 0.
            a(2);
            b(4);
            a("");
            fz = opisDokumentu;
            // The table has to be stored before the loop, since LiczbaWierszy and DajWiersz both
            // read it.
            c = pozycjePZ;
            fy = kontrahent;
            a(new LicznikCen(LiczbaMiejscPPCena, LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachNetto));
            LicznikCen.Wyzeruj();
            // Rows are taken through DajWiersz, so the net and gross prices added here are the
            // ones already returned by PrzeliczWierszCenowy, not the raw table values. That is
            // also why the counter must exist before this loop.
            for (int y = 0; y < LiczbaWierszy; y++)
            {
                CDokumentWierszPZWZ z = DajWiersz(y);
                LicznikCen.DodajWierszDoSumy(z.CenaNetto, z.CenaBrutto, z.VAT, z.Ilosc, z.Rabat);
            }
            // The paid amount is fixed at 0 for every document of this class, and ObliczStawkiVAT
            // runs once, after all rows are in.
            LicznikCen.Zaplacono = 0M;
            LicznikCen.ObliczStawkiVAT();
        }

        public CDokumentWierszPZWZ DajWiersz()
        {
            // NumerWiersza starts at 0 and is not range-checked here.
            return DajWiersz(NumerWiersza);
        }

        public CDokumentWierszPZWZ DajWiersz(int nr)
        {
            // nr indexes the table rows directly, so it must lie between 0 and LiczbaWierszy - 1.
            CDokumentWierszPZWZ y = CDokumentWierszPZWZ.UtworzDokument(c.Rows[nr]);
            LicznikCen.PrzeliczWierszCenowy(y.CenaNetto, y.CenaBrutto, y.VAT, y.Ilosc, y.Rabat, out var cenaPrzedRabatemNetto, out var cenaPrzedRabatemBrutto, out var cenaPoRabacieNetto, out var cenaPoRabacieBrutto, out var wartoscPrzedRabatemNetto, out var wartoscPrzedRabatemBrutto, out var wartoscPoRabacieNetto, out var wartoscPoRabacieBrutto);
            // The recalculated before-discount prices replace the values read from the row; the
            // after-discount prices and all four values are filled from the same call.
            y.CenaNetto = cenaPrzedRabatemNetto;
            y.CenaBrutto = cenaPrzedRabatemBrutto;
            y.CenaNettoPoRabacie = cenaPoRabacieNetto;
            y.CenaBruttoPoRabacie = cenaPoRabacieBrutto;
            y.WartoscNetto = wartoscPrzedRabatemNetto;
            y.WartoscBrutto = wartoscPrzedRabatemBrutto;
            y.WartoscNettoPoRabacie = wartoscPoRabacieNetto;
            y.WartoscBruttoPoRabacie = wartoscPoRabacieBrutto;
            return y;
        }

        public CDokumentPZWZ OpisDokumentu => fz;

        public CKontrahent Kontrahent => fy;

        public int LiczbaWierszy => c.Rows.Count;

        public int NumerWiersza
        {
            get
            {
                return d;
            }
            set
            {
                d = value;
            }
        }

        public int LiczbaMiejscPPCena => e;

        private void a(int a)
        {
            e = a;
        }

        public int LiczbaMiejscPPIlosc => f;

        private void b(int a)
        {
            f = a;
        }

        public string SymbolWaluty => g;

        private void a(string a)
        {
            g = a;
        }

        public LicznikCen LicznikCen => h;

        private void a(LicznikCen a)
        {
            h = a;
        }
    }
}
