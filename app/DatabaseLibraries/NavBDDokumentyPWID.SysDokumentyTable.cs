/*
 * Reads ID and IDZrodlowego of sys.Dokumenty rows, filtered to PW documents of the filter's
 * IdMagazynu. SetFilter always adds the Rodzaj and IDM conditions. It adds dates, IDP, IDK and
 * currency only when their status is DaneFiltrowania, and passes the result as a bare condition to
 * the inherited SetFilter(string).
 */
using System;
using System.Data;
using BaseClasses;

namespace DatabaseLibraries
{
    public class NavBDDokumentyPWID : BaseNavigable
    {
        public NavBDDokumentyPWID()
            : base("sys.Dokumenty", "sys.Dokumenty.ID", string.Empty)
        {
            this.AddColumn("sys.Dokumenty.ID", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.IDZrodlowego", SqlDbType.Int);
        }

        public void SetFilter(CFiltrMagazynu filtr)
        {
            string sql = string.Empty;

            sql += "(sys.Dokumenty.Rodzaj = 'PW') ";
            // Set in every call because the IDM condition at the end is always appended.
            this.SetUserParameter("@IDMagazynu", filtr.IdMagazynu);

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                // A document matches if either its DataWystawienia or its DataSprzedazy falls in
                // the range.
                sql += @" AND ((
                            (sys.Dokumenty.DataWystawienia>=@DataOd) AND 
                                (sys.Dokumenty.DataWystawienia<@DataDo)
                                )
                            OR (
                            (Dokumenty.DataSprzedazy>=@DataOd) AND (Dokumenty.DataSprzedazy<@DataDo)
                            ))";

                this.SetUserParameter("DataOd", filtr.DataOd.Date);
                // DataDo plus one day with < keeps the whole last day. DataOd the 1st and DataDo
                // the 10th select from the 1st at 00:00 up to, but not including, the 11th.
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND (sys.Dokumenty.IDP = @IDPodmiotu)";
                this.SetUserParameter("IDPodmiotu", filtr.IdPodmiotu);
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND (sys.Dokumenty.IDK = @IDKontrahenta)";
                this.SetUserParameter("IDKontrahenta", filtr.IdKontrahenta);
            }

            if (filtr.StatusWaluta == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND (sys.Dokumenty.KodWaluty = @SymbolWaluty)";
                this.SetUserParameter("@SymbolWaluty", filtr.SymbolWaluty);
            }

            sql += " AND (sys.Dokumenty.IDM = @IDMagazynu)";

            // Trim drops the space after the Rodzaj condition. Replace halves runs of spaces in
            // one pass, so four spaces become two rather than one.
            sql = sql.Trim().Replace("  ", " ");

            if (sql.StartsWith("AND "))
                sql = sql.Substring(4);
            // The text goes to the base without a WHERE keyword.
            this.SetFilter(sql);
        }
    }
}
