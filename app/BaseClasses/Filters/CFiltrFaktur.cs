/*
 * Gathers the invoice-list criteria: contractor, group, entity and user IDs, and an optional list
 * of invoice IDs. It also holds lock, settlement, timeliness, mail, booking and OSS choices, a
 * payment-due date range, and day counts before and after the due date. Most criteria are a value
 * plus an Enums.Filtr.Status switch, and the date switch StatusDatyOdDo is inherited from
 * BaseDateFilter. The constructor runs Zeruj, which turns the switches Off, puts the choice enums
 * at their neutral members, sets the due dates to DateTime.MinValue and sets the day counts to -1.
 * Zeruj does not reset the IDs, the invoice ID list, Blokada, Rozliczenie, Terminowosc, Mail or
 * KontrahentPanstwo.
 */
using System;
using System.Collections.Generic;
namespace BaseClasses.Filters
{
    public class CFiltrFaktur : BaseDateFilter
    {
        #region Pola prywatne

        private Enums.Filtr.Blokada _blokada;
        /// <summary>
        /// This is null on a new object and is never set by Zeruj, so any reader meets null until a
        /// list is assigned.
        /// </summary>
        private List<int> _idFakturyList;
        private int _idKontrahenta;
        /// <summary>
        /// Has no Status switch of its own and is not reset by Zeruj. It is 0 on a new object.
        /// </summary>
        private int _grupaKontrahenta;
        private int _idPodmiotu;
        private int _idUzytkownika;

        /// <summary>
        /// Like _blokada, _terminowosc and _mail, this choice is left out of Zeruj and starts at
        /// the enum's zero value. Only its switch is reset.
        /// </summary>
        private Enums.Filtr.Rozliczenie _rozliczenie;

        private Enums.Filtr.Status _statusBlokada;

        private Enums.Filtr.StatusDetaliczny _statusDetaliczny;
        private Enums.Filtr.Status _statusIdFaktury;

        private Enums.Filtr.Status _statusKontrahent;
        private Enums.Filtr.Status _statusKontrahentPanstwo;

        private Enums.Filtr.Status _statusPodmiot;

        private Enums.Filtr.Status _statusProceduraOSS;

        private Enums.Filtr.Status _statusRozliczenie;

        private Enums.Filtr.Status _statusTerminowosc;

        private Enums.Filtr.Status _statusTerminPlatnosciDniPoTerminie;
        private Enums.Filtr.Status _statusTerminPlatnosciDniPrzedTerminem;
        private Enums.Filtr.Status _statusTerminZaplaty;

        private Enums.Filtr.Status _statusUzytkownik;
        private Enums.Filtr.Terminowosc _terminowosc;
        private int _terminPlatnosciDniPoTerminie;

        /// <summary>
        /// A second day count beside _terminPlatnosciDniPoTerminie, with no switch of its own.
        /// Zeruj sets it to -1 along with the other three counts.
        /// </summary>
        private int _terminPlatnosciDniPoTerminiePonowienie;
        private int _terminPlatnosciDniPrzedTerminem;

        private int _terminPlatnosciDniPrzedTerminemPonowienie;
        /// <summary>
        /// Due-date range paired with _statusTerminZaplaty. Zeruj stores DateTime.MinValue at both
        /// ends, which equals default(DateTime).
        /// </summary>
        private DateTime _terminZaplatyDo;
        private DateTime _terminZaplatyOd;

        /// <summary>
        /// Uses the same enum as DataRejestruVAT in the VAT register filter. Zeruj sets it to
        /// DataWystawienia.
        /// </summary>
        private Enums.DataRejestruVAT _wyborWedlugDaty;
        private Enums.Filtr.Status _statusMail;
        private Enums.Filtr.Mail _mail;
        private Enums.Filtr.StatusZaksiegowania _statusZaksiegowania;

        /// <summary>
        /// Null on a new object. Zeruj resets its switch StatusKontrahentPanstwo but not the string
        /// itself.
        /// </summary>
        private string _kontrahentPanstwo;
        private bool _proceduraOSS;
        #endregion Pola prywatne

        #region Konstruktor

        /// <summary>
        /// Zeruj is the only initialisation, so a field meant to start Off or at a neutral value
        /// must be added there.
        /// </summary>
        public CFiltrFaktur()
        {
            //ustawiam wszystkie filtry początkowo na off (nie uwzględniać danego filtru)
            this.Zeruj();
        }

        #endregion Konstruktor

        #region Właściwości

        public Enums.Filtr.Blokada Blokada
        {
            get { return _blokada; }

            set { _blokada = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself and the setter stores the given reference. A
        /// caller that adds to the returned list therefore changes this filter.
        /// </summary>
        public List<int> IdFakturyList
        {
            get { return _idFakturyList; }

            set { _idFakturyList = value; }
        }

        public int IdKontrahenta
        {
            get { return _idKontrahenta; }

            set { _idKontrahenta = value; }
        }
        public int GrupaKontrahenta
        {
            get { return _grupaKontrahenta; }

            set { _grupaKontrahenta = value; }
        }

        public int IdPodmiotu
        {
            get { return _idPodmiotu; }

            set { _idPodmiotu = value; }
        }

        public int IdUzytkownika
        {
            get { return _idUzytkownika; }

            set { _idUzytkownika = value; }
        }

        public Enums.Filtr.Rozliczenie Rozliczenie
        {
            get { return _rozliczenie; }

            set { _rozliczenie = value; }
        }

        public Enums.Filtr.Status StatusBlokada
        {
            get { return _statusBlokada; }

            set { _statusBlokada = value; }
        }

        public Enums.Filtr.StatusDetaliczny StatusDetaliczny
        {
            get { return _statusDetaliczny; }

            set { _statusDetaliczny = value; }
        }
        public Enums.Filtr.Status StatusIdFaktury
        {
            get { return _statusIdFaktury; }

            set { _statusIdFaktury = value; }
        }

        public Enums.Filtr.Status StatusKontrahent
        {
            get { return _statusKontrahent; }

            set { _statusKontrahent = value; }
        }

        public Enums.Filtr.Status StatusKontrahentPanstwo
        {
            get { return _statusKontrahentPanstwo; }

            set { _statusKontrahentPanstwo = value; }
        }

        public Enums.Filtr.Status StatusPodmiot
        {
            get { return _statusPodmiot; }

            set { _statusPodmiot = value; }
        }

        public Enums.Filtr.Status StatusProceduraOSS
        {
            get { return _statusProceduraOSS; }

            set { _statusProceduraOSS = value; }
        }
        public Enums.Filtr.Status StatusRozliczenie
        {
            get { return _statusRozliczenie; }

            set { _statusRozliczenie = value; }
        }

        public Enums.Filtr.Status StatusTerminowosc
        {
            get { return _statusTerminowosc; }

            set { _statusTerminowosc = value; }
        }

        public Enums.Filtr.Status StatusTerminPlatnosciDniPoTerminie
        {
            get { return _statusTerminPlatnosciDniPoTerminie; }

            set { _statusTerminPlatnosciDniPoTerminie = value; }
        }

        public Enums.Filtr.Status StatusTerminPlatnosciDniPrzedTerminem
        {
            get { return _statusTerminPlatnosciDniPrzedTerminem; }

            set { _statusTerminPlatnosciDniPrzedTerminem = value; }
        }

        public Enums.Filtr.Status StatusTerminZaplaty
        {
            get { return _statusTerminZaplaty; }

            set { _statusTerminZaplaty = value; }
        }

        public Enums.Filtr.Status StatusUzytkownik
        {
            get { return _statusUzytkownik; }

            set { _statusUzytkownik = value; }
        }

        public Enums.Filtr.Terminowosc Terminowosc
        {
            get { return _terminowosc; }

            set { _terminowosc = value; }
        }

        public int TerminPlatnosciDniPoTerminie
        {
            get { return _terminPlatnosciDniPoTerminie; }

            set { _terminPlatnosciDniPoTerminie = value; }
        }

        public int TerminPlatnosciDniPoTerminiePonowienie
        {
            get { return _terminPlatnosciDniPoTerminiePonowienie; }

            set { _terminPlatnosciDniPoTerminiePonowienie = value; }
        }

        public int TerminPlatnosciDniPrzedTerminem
        {
            get { return _terminPlatnosciDniPrzedTerminem; }

            set { _terminPlatnosciDniPrzedTerminem = value; }
        }

        public int TerminPlatnosciDniPrzedTerminemPonowienie
        {
            get { return _terminPlatnosciDniPrzedTerminemPonowienie; }

            set { _terminPlatnosciDniPrzedTerminemPonowienie = value; }
        }

        public DateTime TerminZaplatyDo
        {
            get { return _terminZaplatyDo; }

            set { _terminZaplatyDo = value; }
        }

        public DateTime TerminZaplatyOd
        {
            get { return _terminZaplatyOd; }

            set { _terminZaplatyOd = value; }
        }
        public Enums.DataRejestruVAT WyborWedlugDaty
        {
            get { return _wyborWedlugDaty; }

            set { _wyborWedlugDaty = value; }
        }

        public Enums.Filtr.Status StatusMail
        {
            get { return _statusMail; }

            set { _statusMail = value; }
        }
        public Enums.Filtr.Mail Mail
        {
            get { return _mail; }

            set { _mail = value; }
        }
        public Enums.Filtr.StatusZaksiegowania StatusZaksiegowania
        {
            get { return _statusZaksiegowania; }

            set { _statusZaksiegowania = value; }
        }
        public string KontrahentPanstwo
        {
            get { return _kontrahentPanstwo; }

            set { _kontrahentPanstwo = value; }
        }

        public bool ProceduraOSS
        {
            get { return _proceduraOSS; }

            set { _proceduraOSS = value; }
        }
        #endregion Właściwości

        #region Metody

        /// <summary>
        /// Ustawia filtry na wartości, które nie wpływają na filtrowanie
        /// </summary>
        public void Zeruj()
        {
            // StatusDatyOdDo is inherited from BaseDateFilter, not declared in this class.
            StatusDatyOdDo  = Enums.Filtr.Status.Off;
            StatusRozliczenie = Enums.Filtr.Status.Off;
            StatusTerminowosc = Enums.Filtr.Status.Off;
            StatusKontrahent = Enums.Filtr.Status.Off;
            StatusKontrahentPanstwo = Enums.Filtr.Status.Off;
            StatusBlokada = Enums.Filtr.Status.Off;
            StatusUzytkownik = Enums.Filtr.Status.Off;
            StatusPodmiot = Enums.Filtr.Status.Off;
            StatusTerminZaplaty = Enums.Filtr.Status.Off;
            StatusIdFaktury = Enums.Filtr.Status.Off;
            StatusMail = Enums.Filtr.Status.Off;
            StatusTerminPlatnosciDniPrzedTerminem = Enums.Filtr.Status.Off;
            StatusTerminPlatnosciDniPoTerminie = Enums.Filtr.Status.Off;

            // StatusDetaliczny and StatusZaksiegowania use their own enums, so their reset values
            // are WszystkieFaktury and Dowolny rather than Off.
            StatusDetaliczny = Enums.Filtr.StatusDetaliczny.WszystkieFaktury;
            StatusZaksiegowania = Enums.Filtr.StatusZaksiegowania.Dowolny;
            // Reset Off like the other switches. ProceduraOSS below is cleared to false to match.
            StatusProceduraOSS = Enums.Filtr.Status.Off;


            // Both ends go to DateTime.MinValue, so while StatusTerminZaplaty is Off the range
            // holds no real dates.
            TerminZaplatyOd = DateTime.MinValue;
            TerminZaplatyDo = DateTime.MinValue;
            WyborWedlugDaty = Enums.DataRejestruVAT.DataWystawienia;

            // All four counts are set to -1 rather than the field default 0. For example, after
            // Zeruj TerminPlatnosciDniPrzedTerminem reads -1, so a caller that sets 0 leaves a
            // value Zeruj never produces, and the two cases can be told apart.
            TerminPlatnosciDniPrzedTerminemPonowienie = -1;
            TerminPlatnosciDniPrzedTerminem = -1;
            TerminPlatnosciDniPoTerminie = -1;
            TerminPlatnosciDniPoTerminiePonowienie = -1;

            ProceduraOSS = false;

        }

        #endregion Metody
    }
}
