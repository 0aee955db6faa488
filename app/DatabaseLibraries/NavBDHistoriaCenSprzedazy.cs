/*
 * Maps the table BDHistoriaCenSprzedazy, keyed by BDHCS_NumerDokumentu, and turns a CFiltrFaktur
 * into a WHERE clause. SetFilter adds one " AND …" fragment for each filter part whose status is
 * Filtr.Status.Aktywny. It binds the date bounds as user parameters on this instance, turns the
 * leading AND into WHERE and hands the text to base.SetFilter. The parameters are set before that
 * base call.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses.Enums;
    using BaseClasses.Filters;

    public class NavBDHistoriaCenSprzedazy : BaseNavigable
    {
        public NavBDHistoriaCenSprzedazy()
            : base("BDHistoriaCenSprzedazy", "BDHCS_NumerDokumentu", string.Empty)
        {
            this.HasDeleteFlagColumn = false;

            this.AddColumn("BDHCS_NumerDokumentu", SqlDbType.Int, false);
            this.AddColumn("BDHCS_NumerDokumentuPelny", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_IdTowaru", SqlDbType.Int, false);
            this.AddColumn("BDHCS_IdKontrahenta", SqlDbType.Int, false);
            this.AddColumn("BDHCS_Towar", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_GrupaTowaru", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_Data", SqlDbType.DateTime, false);
            this.AddColumn("BDHCS_Kontrahent", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_NIP", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_Cena", SqlDbType.Money, false);
            this.AddColumn("BDHCS_RodzajDokumentu", SqlDbType.Int, false);
            this.AddColumn("BDHCS_Wartosc", SqlDbType.Money, false);
            this.AddColumn("BDHCS_CentrumFinansowe", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_Dokument", SqlDbType.VarChar, false);
            this.AddColumn("BDHCS_CenaNetto", SqlDbType.Decimal, false);
            this.AddColumn("BDHCS_Status", SqlDbType.Int, false);
            this.AddColumn("BDHCS_NazwaGUID", SqlDbType.Decimal, true);
        }

        public void SetFilter(CFiltrFaktur filtr)
        {
            var whereCondition = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                whereCondition += " AND (BDHCS_Data >= @BDNR_DataWystawieniaOd";
                whereCondition += " AND BDHCS_Data < @BDNR_DataWystawieniaDo)";

                // DataOd.Date drops the time of day, so rows from the very start of the DataOd day
                // pass the >= test.
                this.SetUserParameter("@BDNR_DataWystawieniaOd", filtr.DataOd.Date);
                // The upper bound is midnight after DataDo and the test is strict <. A DataDo at
                // any hour therefore becomes the next midnight, and every row stamped during the
                // DataDo day is included.
                this.SetUserParameter("@BDNR_DataWystawieniaDo", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // The id goes into the SQL text as a number rather than as a parameter. For
                // example, IdKontrahenta 42 adds " AND BDHCS_IdKontrahenta = 42".
                whereCondition += " AND BDHCS_IdKontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                whereCondition += " AND BDNR_IDPodmiotu = " + filtr.IdPodmiotu;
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
            // BDHCS_IdKontrahenta = 42".
            base.SetFilter(whereCondition);
        }
    }
}
