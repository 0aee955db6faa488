/*
 * Reads rows of Tablice.GofinZaplacone, keyed by C.IdDokumentu, with Tablice.Kontrahenci joined
 * in. SetFilter builds a SQL condition from a CFiltrDokumentowNiezaplaconych: an overdue-days test
 * first, then Podmiot, Kontrahent and currency conditions joined with AND. It then passes the text
 * to the string overload of SetFilter.
 */
namespace DatabaseLibraries
{
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Filters;
    using System;
    using System.Data;

    /// <summary>
    /// Klasa do pobierania dokumnentów zapłaconych.
    /// </summary>
    public class NavBDDokumentyZaplacone : BaseNavigable
    {
        public NavBDDokumentyZaplacone() : base(Tablice.GofinZaplacone, C.IdDokumentu, string.Empty)
        {
            // All matching rows come back as one page, and the base is told there is no
            // delete-flag column to filter on.
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;

            this.AddColumn(C.IdDokumentu, SqlDbType.Int, false, null);
            this.AddColumn(C.Rejestr, SqlDbType.NVarChar, false, null);
            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.Numer, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.WalutaId, SqlDbType.Int, false, null);
            this.AddColumn(C.KontrahentId, SqlDbType.Int, false, null);
            this.AddColumn(C.GeneratedOnDataGodzina, SqlDbType.DateTime, false, null);
            this.AddColumn(C.GeneratedOnGroupByDay, SqlDbType.DateTime, false, null);
            this.AddColumn(C.AppUserIdGroup, SqlDbType.Int, false, null);
            this.AddColumn(C.WartoscBrutto, SqlDbType.Money, false, null);
            this.AddColumn(C.WartoscDoZaplaty, SqlDbType.Money, false, null);
            this.AddColumn(C.WartoscWaluta, SqlDbType.Money, false, null);
            this.AddColumn(C.Waluta, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Typ_Dokumentu, C.Opis_Typu_Dokumentu, SqlDbType.VarChar, false, null, null, false);
            this.AddJoinCondition(Tablice.Kontrahenci, false);
        }

        /// <summary>
        /// Ustawiamy filtry, bez tego SQL zwroci dane wszystkich dokumentów wszystkich magazynów.
        /// </summary>
        /// <param name="filtr"></param>
        public void SetFilter(CFiltrDokumentowNiezaplaconych filtr)
        {
            string sSql = string.Empty;

            // po przetermiowaniu dniach.
            if (filtr.StatusDniPoTerminie == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("LiczbaDni", filtr.DniPoTerminie);
                // Rows whose due date is the '1900-01-01' value are excluded. A row qualifies when
                // today is more than LiczbaDni whole days past its due date. For example, with
                // LiczbaDni 7, a row due 10 days ago passes and one due 7 days ago does not.
                sSql = "(TerminZaplaty!= '1900-01-01') and (DATEDIFF(dd,[TerminZaplaty],GETDATE())> @LiczbaDni)";
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                // The Podmiot and Kontrahent ids are written into the SQL text as numbers, while
                // the currency symbol goes through the @Waluta parameter.
                sSql += " AND Id_Podmiotu=" + filtr.IdPodmiotu;
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                sSql += " AND Kontrahent_Id=" + filtr.IdKontrahenta;
            }

            if (!string.IsNullOrEmpty(filtr.WalutaSymbol))
            {
                this.SetUserParameter("Waluta", filtr.WalutaSymbol);
                sSql += " AND Waluta = @Waluta ";
            }

            // usuwanie && na początku.
            if (sSql.StartsWith(" AND "))
            {
                // When the overdue filter is off, the text starts with a space and AND.
                // Substring(4) removes those four characters and leaves one leading space. When
                // every filter is off, an empty string is passed on.
                sSql = sSql.Substring(4);
            }

            this.SetFilter(sSql);
        }
    }
}
