/*
 * Builds the row filter for the purchase invoice navigation list from a CFiltrFaktur and hands it
 * to BaseNavigable. The constructor registers three integer columns, the first named by the same
 * value it passes to the base as its second argument. SetFilter appends one text fragment for each
 * active criterion in a fixed order. Dates are bound as user parameters, while the contractor,
 * entity and user ids and the current day go straight into the text. The assembled text is then
 * trimmed, has one fragment replaced and its leading prefix cut, and only then is sent to
 * base.SetFilter.
 */
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Text;
using m = Main.Main;

namespace DatabaseLibraries
{
    /// <summary>
    /// Obsługa bazy danych faktur zakupu
    /// </summary>
    public class NavBDFakturyZakupuID : BaseNavigable
    {

        public NavBDFakturyZakupuID() : base(m.a(-602208269), m.a(-602202477), "")
        {

            AddColumn(m.a(-602202477), SqlDbType.Int, false);
            AddColumn(m.a(-602177999), SqlDbType.Int, false);
            AddColumn(m.a(-602177938), SqlDbType.Int, false);
        }

        /// <summary>
        /// Ustawia filtr
        /// </summary>
        /// <param name="filtr">Filtr wartości</param>
        public void SetFilter(CFiltrFaktur filtr)
        {

            // Criteria whose status is not Aktywny add nothing, so with every status inactive only
            // the closing fragment appended at the end reaches the base.
            string filtrt = "";

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {

                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    filtrt += m.a(-601961581);
                    filtrt += m.a(-601961520);
                    SetUserParameter(m.a(-601961706), filtr.DataOd.Date);
                    // The upper bound is the start of the day after DataDo, so an end date at any
                    // time of day still takes in that whole day.
                    SetUserParameter(m.a(-601961671), filtr.DataDo.Date.AddDays(1));
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataRejestruVAT)
                {
                    filtrt += m.a(-601961664);
                    filtrt += m.a(-601961851);
                    SetUserParameter(m.a(-601957955), filtr.DataOd.Date);
                    SetUserParameter(m.a(-601957942), filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                // The two checks are independent, so a Rozliczenie value other than these two adds
                // no fragment although the criterion is active.
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    filtrt += m.a(-601959890);
                }

                if (filtr.Rozliczenie == Filtr.Rozliczenie.NieRozliczone)
                {
                    filtrt += m.a(-601959865);
                }
            }

            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                // Each due date bound is added only when it is later than DateTime.MinValue, so an
                // unset default DateTime leaves that side of the range open.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    filtrt += string.Format(m.a(-601961777));
                    SetUserParameter(m.a(-601961744), filtr.TerminZaplatyOd.Date);
                }

                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    filtrt += string.Format(m.a(-601961959));
                    SetUserParameter(m.a(-601961918), filtr.TerminZaplatyDo.Date);

                }
            }

            if (filtr.StatusIdFaktury == Filtr.Status.Aktywny)
            {
                // The list starts from a fixed seed and each id is appended with a leading comma;
                // ids 5 and 7 give the seed plus ",5,7", and an empty list leaves the seed alone.
                StringBuilder tresclista = new StringBuilder(m.a(-602246250));

                foreach (int idFaktury in filtr.IdFakturyList)
                {
                    tresclista.Append(',');
                    tresclista.Append(idFaktury);
                }
                filtrt += string.Format(m.a(-601961877), tresclista.ToString());
            }

            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // The current day is converted to an integer with DateTimeHelper.ToInt and
                // formatted into the text rather than bound as a parameter.
                int today = DateTimeHelper.ToInt(DateTime.Today);

                if (filtr.Terminowosc == Filtr.Terminowosc.NieTerminowe)
                {
                    filtrt += string.Format(m.a(-601959976), today);
                }

                if (filtr.Terminowosc == Filtr.Terminowosc.Terminowe)
                {
                    filtrt += string.Format(m.a(-601962082), today);
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // The id is concatenated into the filter text itself, not passed as a user
                // parameter.
                filtrt += m.a(-601960071) + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filtrt += m.a(-601960302) + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filtrt += m.a(-601960246) + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Off)
                {
                    filtrt += m.a(-601960224);
                }

                if (filtr.Blokada == Filtr.Blokada.On)
                {
                    filtrt += m.a(-601960417);
                }
            }
            filtrt += m.a(-601960390);
            // The closing fragment has to be appended before the trim and replace, so that both
            // also act on it.
            filtrt = filtrt.Trim().Replace(m.a(-602178773), m.a(-602178782));

            if (filtrt.StartsWith(m.a(-602178758)))
            {
                // The cut is a fixed four characters, so it relies on the tested prefix being
                // exactly four characters long.
                filtrt = filtrt.Substring(4);
            }

            base.SetFilter(filtrt);
        }
    }

}
