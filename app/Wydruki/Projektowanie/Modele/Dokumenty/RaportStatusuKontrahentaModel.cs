/*
 * Holds the rows of a report on customers' account status checks: each row has the customer's
 * name, tax number and account, the check date, a status text and a request identifier, and
 * PozycjeRaportuStatusKonta is a plain list of such rows.
 */
using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class PozycjaRaportuStatusKonta
    {
        private string kontrahent_nazwa;
        private string kontrahent_nip;
        private string kontrahent_konto;
        /// <summary>
        /// Nullable, so a row can be printed for a customer with no recorded check date.
        /// </summary>
        private DateTime? data_sprawdzenia;
        private string status;
        private string request_id;

        public PozycjaRaportuStatusKonta() { }

        public string KontrahentNazwa { get { return kontrahent_nazwa; } set { kontrahent_nazwa = value; } }
        public string KontrahentNip { get { return kontrahent_nip; } set { kontrahent_nip = value; } }
        public string KontrahentKonto { get { return kontrahent_konto; } set { kontrahent_konto = value; } }
        public DateTime? DataSprawdzenia { get { return data_sprawdzenia; } set { data_sprawdzenia = value; } }
        public string Status { get { return status; } set { status = value; } }
        public string RequestID { get { return request_id; } set { request_id = value; } }
    }

    public class PozycjeRaportuStatusKonta : List<PozycjaRaportuStatusKonta>
    {
        public PozycjeRaportuStatusKonta() { }
    }
}
