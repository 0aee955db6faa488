/*
 * Holds list-filter criteria as plain mutable state, with no checks or query logic of its own.
 * BaseDateFilter is a bare IBaseDateFilter implementation. CFiltrDokumentowMagazynowych pairs most
 * of its criteria with a Status switch and sends both construction and reset through Zeruj. A new
 * object and a reset one therefore differ only in the dates, IDs and SymbolWaluty a caller set
 * earlier. Nothing ties a value to its switch, so a status can be switched on while its value
 * still holds the type default.
 */
using System;
using static BaseClasses.Enums.Filtr;

namespace BaseClasses.Filters
{
    /// <summary>
    /// Has no constructor, so a new instance starts with DateTime.MinValue for both dates and
    /// default(Status) for the switch. Nothing checks that DataOd is not after DataDo.
    /// </summary>
    public class BaseDateFilter : IBaseDateFilter
    {
        private DateTime dataDo;
        private DateTime dataOd;
        private Status statusDatyOdDo;

        #region IBaseDateFilter Members

        public DateTime DataDo
        {
            get { return dataDo; }
            set { dataDo = value; }
        }

        public DateTime DataOd
        {
            get { return dataOd; }
            set { dataOd = value; }
        }

        public Status StatusDatyOdDo
        {
            get { return statusDatyOdDo; }
            set { statusDatyOdDo = value; }
        }

        #endregion IBaseDateFilter Members
    }

    /// <summary>
    /// Filter for warehouse document lists; each criterion has its own Status switch, all Off after
    /// Zeruj.
    /// </summary>
    public class CFiltrDokumentowMagazynowych
    {
        /// <summary>
        /// Zeruj never assigns dataDo or dataOd, so on a new instance both stay DateTime.MinValue
        /// until a caller sets them.
        /// </summary>
        private DateTime dataDo;
        private DateTime dataOd;
        /// <summary>
        /// These IDs start at 0 on a new instance because Zeruj leaves them untouched;
        /// CFiltrDokumentowSprzedazy starts its IDs at -1 instead.
        /// </summary>
        private int idKontrahenta;
        private int idMagazynu;
        private int idPodmiotu;
        private int idUzytkownika;
        /// <summary>
        /// The twelve Do... values have no Status switch of their own. Zeruj puts every one of them
        /// back to 0, so 0 is what a reset filter reports for each.
        /// </summary>
        private int doParagonu;
        private int doRachunku;
        private int doZlecenia;
        private int doFaktury;
        private int doFakturyMarza;
        private int doFakturyZakupu;
        private int doFakturyZaliczkowej;
        private int doFakturyKoncowej;
        private int doKorektyZakupu;
        private int doKorektySprzedazy;
        private int doZamowienia;
        private int doZamowieniaPS;
        /// <summary>
        /// Has its own switch in statusPrzypisanie; Zeruj resets both, to Dowolny and Off.
        /// </summary>
        private StatusPrzypisania przypisanie;
        /// <summary>
        /// There are seven Status switches, and Zeruj sets all of them to Off; it is the only place
        /// in the class that chooses their values.
        /// </summary>
        private Status statusDatyOdDo;
        private Status statusKontrahent;
        private Status statusMagazyn;
        private Status statusPodmiot;
        private Status statusWaluta;
        private Status statusPrzypisanie;
        private Status statusUzytkownik;
        /// <summary>
        /// Unlike WalutaSymbol in CFiltrDokumentowNiezaplaconych, this is not cleared by Zeruj. A
        /// reset leaves the last symbol in place, and a new instance holds null.
        /// </summary>
        private String symbolWaluty;

        /// <summary>
        /// Zeruj sets the starting state, so new and reset filters match.
        /// </summary>
        public CFiltrDokumentowMagazynowych()
        {
            // Zeruj assigns through the properties, not the fields, so code placed in a setter
            // runs here as well as on every reset.
            Zeruj();
        }

        public DateTime DataDo
        {
            get { return dataDo; }
            set { dataDo = value; }
        }

        public DateTime DataOd
        {
            get { return dataOd; }
            set { dataOd = value; }
        }

        public int IdKontrahenta
        {
            get { return idKontrahenta; }
            set { idKontrahenta = value; }
        }

        public int IdMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }

        public int IdPodmiotu
        {
            get { return idPodmiotu; }
            set { idPodmiotu = value; }
        }

        public int IdUzytkownika
        {
            get { return idUzytkownika; }
            set { idUzytkownika = value; }
        }

        public int DoParagonu
        {
            get { return doParagonu; }
            set { doParagonu = value; }
        }

        public int DoRachunku
        {
            get { return doRachunku; }
            set { doRachunku = value; }
        }

        public int DoZlecenia
        {
            get { return doZlecenia; }
            set { doZlecenia = value; }
        }

        public int DoFaktury
        {
            get { return doFaktury; }
            set { doFaktury = value; }
        }

        public int DoFakturyMarza
        {
            get { return doFakturyMarza; }
            set { doFakturyMarza = value; }
        }

        public int DoFakturyZakupu
        {
            get { return doFakturyZakupu; }
            set { doFakturyZakupu = value; }
        }

        public int DoFakturyZaliczkowej
        {
            get { return doFakturyZaliczkowej; }
            set { doFakturyZaliczkowej = value; }
        }

        public int DoFakturyKoncowej
        {
            get { return doFakturyKoncowej; }
            set { doFakturyKoncowej = value; }
        }

        public int DoKorektyZakupu
        {
            get { return doKorektyZakupu; }
            set { doKorektyZakupu = value; }
        }

        public int DoKorektySprzedazy
        {
            get { return doKorektySprzedazy; }
            set { doKorektySprzedazy = value; }
        }

        public int DoZamowienia
        {
            get { return doZamowienia; }
            set { doZamowienia = value; }
        }

        public int DoZamowieniaPS
        {
            get { return doZamowieniaPS; }
            set { doZamowieniaPS = value; }
        }

        public StatusPrzypisania Przypisanie
        {
            get { return przypisanie; }
            set { przypisanie = value; }
        }

        /// <summary>
        /// StatusDatyOdDo, DataOd and DataDo match IBaseDateFilter by name and type, but the class
        /// does not declare that interface, so it cannot be passed where an IBaseDateFilter is
        /// expected.
        /// </summary>
        public Status StatusDatyOdDo
        {
            get { return statusDatyOdDo; }
            set { statusDatyOdDo = value; }
        }

        public Status StatusKontrahent
        {
            get { return statusKontrahent; }
            set { statusKontrahent = value; }
        }

        public Status StatusMagazyn
        {
            get { return statusMagazyn; }
            set { statusMagazyn = value; }
        }

        public Status StatusPodmiot
        {
            get { return statusPodmiot; }
            set { statusPodmiot = value; }
        }

        public Status StatusWaluta
        {
            get { return statusWaluta; }
            set { statusWaluta = value; }
        }

        public Status StatusPrzypisanie
        {
            get { return statusPrzypisanie; }
            set { statusPrzypisanie = value; }
        }

        public Status StatusUzytkownik
        {
            get { return statusUzytkownik; }
            set { statusUzytkownik = value; }
        }

        public String SymbolWaluty
        {
            get { return symbolWaluty; }
            set { symbolWaluty = value; }
        }

        /// <summary>
        /// Turns every criterion off and zeroes the Do... values. Dates, IDs and SymbolWaluty keep
        /// their values; they have no effect while their statuses are Off.
        /// </summary>
        public void Zeruj()
        {
            // The order of these assignments does not matter: each touches a separate field, and
            // none reads another.
            StatusMagazyn = Status.Off;
            StatusDatyOdDo = Status.Off;
            StatusKontrahent = Status.Off;
            StatusPodmiot = Status.Off;
            StatusWaluta = Status.Off;
            StatusPrzypisanie = Status.Off;
            StatusUzytkownik = Status.Off;
            DoParagonu = 0;
            DoRachunku = 0;
            DoZlecenia = 0;
            DoFaktury = 0;
            DoFakturyMarza = 0;
            DoFakturyZakupu = 0;
            DoFakturyZaliczkowej = 0;
            DoFakturyKoncowej = 0;
            DoKorektyZakupu = 0;
            DoKorektySprzedazy = 0;
            DoZamowienia = 0;
            DoZamowieniaPS = 0;
            // Dowolny is the start value for the assignment criterion.
            Przypisanie = StatusPrzypisania.Dowolny;
        }
    }
}
