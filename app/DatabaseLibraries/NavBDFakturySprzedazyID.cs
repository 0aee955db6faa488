/*
 * Builds a SQL filter for the sales invoice ID table from a CFiltrFaktur and passes it to the
 * inherited string SetFilter. The constructor registers the four integer columns this navigable
 * reads. SetFilter walks the filter's groups in a fixed order and appends one " AND ..." clause
 * for each active condition. It always ends with a test on bit 128 of Flagi. Most values are
 * written straight into the text, but the sale-date range is bound through SetUserParameter.
 */
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using DatabaseLibraries.Names;
using System.Data;
using System.Text;

namespace DatabaseLibraries
{
    /// <summary>
    /// Definicja tabeli Baza danych/FakturySprzedazyID
    /// Do obsługi combobox-ów na ekranach
    /// </summary>
    public class NavBDFakturySprzedazyID : BaseNavigable
    {
        /// <summary>
        /// Konstruktor standardowy
        /// </summary>
        public NavBDFakturySprzedazyID()
            : base(Tables.BDFakturySprzedazyID, Columns.ID, string.Empty)
        {
            this.AddColumn(Columns.ID, SqlDbType.Int);
            this.AddColumn(Columns.IDPodmiotu, SqlDbType.Int);
            this.AddColumn(Columns.IDWersji, SqlDbType.Int);
            this.AddColumn(Columns.IDKontrahenta, SqlDbType.Int);
        }
        #region Filtr
        /// <summary>
        /// Groups whose status is not Aktywny add nothing. The Rozliczenie, Blokada and Terminowosc
        /// groups also add nothing when their choice matches neither branch.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filterCommand = string.Empty;            
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    // Issue-date bounds are compared as the integers DateTimeHelper.ToInt
                    // produces, and both ends are inclusive.
                    int OD = DateTimeHelper.ToInt(filtr.DataOd);
                    int DO = DateTimeHelper.ToInt(filtr.DataDo);
                    filterCommand += Columns.DataWystawienia + " >= " + OD;
                    filterCommand += " AND " + Columns.DataWystawienia + " <= " + DO;
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    // The sale-date range is half-open. DataOd is cut to midnight and DataDo
                    // becomes midnight of the next day, so a DataDo with any time of day still
                    // lets every operation on that day through.
                    filterCommand += Columns.DataOperacji + " >= @DataOd ";
                    filterCommand += " AND " + Columns.DataOperacji + " < @DataDo ";
                    SetUserParameter("@DataOd", filtr.DataOd.Date);
                    SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
                }
            }
            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    // Rozliczony is tested as a bit of Flagi: a nonzero AND result means settled,
                    // and zero means not settled.
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Rozliczony + "!=0 ";
                }
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Rozliczony + "=0 ";
                }
            }
            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                // DateTime.MinValue marks an unset bound, so either end of the payment-term range
                // can be left open.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    filterCommand += string.Format(" AND " + Columns.TerminPlatnosci + " >= {0} ", (DateTimeHelper.ToInt(filtr.TerminZaplatyOd)));
                }
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    filterCommand += string.Format(" AND " + Columns.TerminPlatnosci + " <= {0} ", (DateTimeHelper.ToInt(filtr.TerminZaplatyDo)));
                }
            }
            if (filtr.StatusIdFaktury == Filtr.Status.Aktywny)
            {
                // Seeding the list with 0 keeps the IN clause valid for an empty IdFakturyList,
                // which gives "in (0)"; ids 5 and 7 give "in (0,5,7)".
                StringBuilder sb = new StringBuilder("0");
                foreach (var idFaktury in filtr.IdFakturyList)
                {
                    sb.Append(',');
                    sb.Append(idFaktury);
                }
                filterCommand += string.Format(" AND " + Columns.ID + " in ({0})", sb.ToString());
            }
            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                // Outstanding is Wartosc minus the cash, card and transfer settlements. For
                // example, Wartosc 100 with 30, 0 and 20 settled leaves 50, so the row is overdue
                // if its term is before today. Rows settled above Wartosc match through the OR in
                // both the overdue and on-time branches.
                int dzis = DateTimeHelper.ToInt(DateTime.Today);
                if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
                {
                    filterCommand += string.Format(
                            " AND (("
                            + Columns.TerminPlatnosci + " < {0} " +
                                    " AND " + Columns.Wartosc + "-" + Columns.RozliczonoGotowka + "-" + Columns.RozliczonoKarta + "-" + Columns.RozliczonoPrzelew + ">0)"
                            + " OR (" + Columns.RozliczonoGotowka + "+" + Columns.RozliczonoKarta + "+" + Columns.RozliczonoPrzelew + ">" + Columns.Wartosc + "))"
                            , dzis);
                }
                if (filtr.Terminowosc == Filtr.Terminowosc.Terminowe)
                {
                    filterCommand += string.Format(
                            " AND ((" + Columns.TerminPlatnosci + " >= {0} "
                            + " AND " + Columns.Wartosc + "-" + Columns.RozliczonoGotowka + "-" + Columns.RozliczonoKarta + "-" + Columns.RozliczonoPrzelew + ">0) "
                            + " OR (" + Columns.RozliczonoGotowka + "+" + Columns.RozliczonoKarta + "+" + Columns.RozliczonoPrzelew + ">" + Columns.Wartosc + "))"
                            , dzis);
                }
            }
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + Columns.IDKontrahenta + "=" + filtr.IdKontrahenta;
            }
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + Columns.IDPodmiotu + "=" + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filterCommand += " AND " + Columns.IDUzytkownika + "=" + filtr.IdUzytkownika;
            }
            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Blokada + "=0 ";
                }
                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    filterCommand += " AND " + Columns.Flagi + "&" + Flags.Blokada + "!=0 ";
                }
            }
            // This group uses its own enum instead of a status switch, and any other value leaves
            // the sale type unrestricted.
            if (filtr.StatusDetaliczny == Filtr.StatusDetaliczny.TylkoDetaliczne)
            {
                filterCommand += " AND " + Columns.RodzajSprzedazy + "=" + Flags.Detaliczny;
            }
            else if (filtr.StatusDetaliczny == Filtr.StatusDetaliczny.TylkoNieDetaliczne)
            {
                filterCommand += " AND " + Columns.RodzajSprzedazy + "=" + Flags.Hurtowy;
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {
                if (filtr.ProceduraOSS)
                {
                    filterCommand += " AND (" + Columns.Flagi2 + "&" + Flags.ProceduraOSS + " > 0) ";
                }
                else
                {
                    filterCommand += " AND (" + Columns.Flagi2 + "&" + Flags.ProceduraOSS + " = 0) ";
                }
            }

            // Rows with bit 128 of Flagi set are excluded on every call, so the finished filter is
            // never empty.
            filterCommand += " AND " + Columns.Flagi + "&128!=128";

            // When the date group is inactive, the text starts with " AND ". After Trim,
            // Substring(4) drops "AND " so the filter begins with a condition; a filter holding
            // only the final clause becomes the bare Flagi bit-128 test.
            filterCommand = filterCommand.Trim().Replace("AND AND", "AND");
            if (filterCommand.StartsWith("AND"))
            {
                filterCommand = filterCommand.Substring(4);
            }
            this.SetFilter(filterCommand);
        }
        #endregion Filtr
    }
}
