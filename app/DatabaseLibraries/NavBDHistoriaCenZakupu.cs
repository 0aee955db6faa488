/*
 * Maps the table BDHistoriaCenZakupu, keyed by BDHCZ_NumerDokumentu, and turns a CFiltrFaktur into
 * a WHERE clause. SetFilter adds one " AND …" fragment for each filter part whose status is
 * Filtr.Status.Aktywny. It binds the date bounds as user parameters on this instance, turns the
 * leading AND into WHERE and hands the text to base.SetFilter. The parameters are set before that
 * base call.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses.Enums;
    using BaseClasses.Filters;

    public class NavBDHistoriaCenZakupu : BaseNavigable
    {
        public NavBDHistoriaCenZakupu()
            : base("BDHistoriaCenZakupu", "BDHCZ_NumerDokumentu", string.Empty)
        {
            this.HasDeleteFlagColumn = false;

            this.AddColumn("BDHCZ_NumerDokumentu", SqlDbType.Int, false);
            this.AddColumn("BDHCZ_NumerDokumentuPelny", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_IdTowaru", SqlDbType.Int, false);
            this.AddColumn("BDHCZ_IdKontrahenta", SqlDbType.Int, false);
            this.AddColumn("BDHCZ_Towar", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_NIP", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_GrupaTowaru", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_Data", SqlDbType.DateTime, false);
            this.AddColumn("BDHCZ_Kontrahent", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_Cena", SqlDbType.Money, false);
            this.AddColumn("BDHCZ_RodzajDokumentu", SqlDbType.Int, false);
            this.AddColumn("BDHCZ_Wartosc", SqlDbType.Money, false);
            this.AddColumn("BDHCZ_CentrumFinansowe", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_Dokument", SqlDbType.VarChar, false);
            this.AddColumn("BDHCZ_CenaNetto", SqlDbType.Decimal, false);
            this.AddColumn("BDHCZ_Status", SqlDbType.Int, false);
            this.AddColumn("BDHCZ_NazwaGUID", SqlDbType.Decimal, true);
        }

        public void SetFilter(CFiltrFaktur filtr)
        {
            var whereCondition = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                whereCondition += " AND (BDHCZ_Data >= @BDNZ_DataWystawieniaOd";
                whereCondition += " AND BDHCZ_Data < @BDNZ_DataWystawieniaDo)";

                // DataOd.Date drops the time of day, so rows from the very start of the DataOd day
                // pass the >= test.
                this.SetUserParameter("@BDNZ_DataWystawieniaOd", filtr.DataOd.Date);
                // The upper bound is midnight after DataDo and the test is strict <. A DataDo at
                // any hour therefore becomes the next midnight, and every row stamped during the
                // DataDo day is included.
                this.SetUserParameter("@BDNZ_DataWystawieniaDo", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // The id goes into the SQL text as a number rather than as a parameter. For
                // example, IdKontrahenta 42 adds " AND BDHCZ_IdKontrahenta = 42".
                whereCondition += " AND BDHCZ_IdKontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                whereCondition += " AND BDNZ_IDPodmiotu = " + filtr.IdPodmiotu;
            }

            whereCondition = whereCondition.Trim().Replace("@0", "@BDNI_DataWystawieniaOd");

            // Every clause is appended with a leading " AND", so after Trim the text starts with
            // "AND". Substring(4) drops "AND " and WHERE starts the condition: "AND (x >= @a)
            // AND y = 5" becomes "WHERE (x >= @a) AND y = 5".
            if (whereCondition.StartsWith("AND"))
            {
                whereCondition = "WHERE " + whereCondition.Substring(4);
            }

            // When no filter part is Aktywny, whereCondition stays empty and base.SetFilter
            // receives an empty string. If only the contractor part is active, it receives "WHERE
            // BDHCZ_IdKontrahenta = 42".
            base.SetFilter(whereCondition);
        }
    }
}
