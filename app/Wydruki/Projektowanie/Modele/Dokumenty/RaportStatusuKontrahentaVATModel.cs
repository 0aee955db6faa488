/*
 * Holds the rows of a report on customers' VAT status checks, with name, tax number, check date,
 * status text and request identifier per row, and PozycjeRaportuStatusVAT as a plain list of them.
 * Unlike the account-status row, it carries no account number.
 */
using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class PozycjaRaportuStatusVAT
    {
        private string kontrahent_nazwa;
        private string kontrahent_nip;
        private DateTime? data_sprawdzenia;
        private string status;
        private string request_id;

        public PozycjaRaportuStatusVAT() { }

        public string KontrahentNazwa { get { return kontrahent_nazwa; } set { kontrahent_nazwa = value; } }
        public string KontrahentNip { get { return kontrahent_nip; } set { kontrahent_nip = value; } }
        public DateTime? DataSprawdzenia { get { return data_sprawdzenia; } set { data_sprawdzenia = value; } }
        public string Status { get { return status; } set { status = value; } }
        public string RequestID { get { return request_id; } set { request_id = value; } }
    }

    public class PozycjeRaportuStatusVAT : List<PozycjaRaportuStatusVAT>
    {
        public PozycjeRaportuStatusVAT() { }
    }
}
