/*
 * Maps the Uslugi table of services. It reads one service row by Id or by Guid, soft-deletes a row
 * by setting its Usunieto flag, and turns a CFiltrUslug into a filter. SetFilter collects clauses
 * that each begin with " AND ", always appends the not-deleted clause, strips the leading AND and
 * hands the text to the base filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDUslugi : BaseNavigable
    {
        public NavBDUslugi()
            : base("Uslugi", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("CompanyCode", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Pelna", SqlDbType.NVarChar, false, null, null);
            AddColumn("Stawki", SqlDbType.VarChar, false, null, null);
            AddColumn("Zestawy", SqlDbType.VarChar, false, null, null);
            AddColumn("QrCode", SqlDbType.NVarChar, false, null, null);
            AddColumn("Kod", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("GuidMagazyny", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("StawkaNetto", SqlDbType.Decimal, false, null, null);
            AddColumn("StawkaBrutto", SqlDbType.Decimal, false, null, null);
            AddColumn("StawkaVat", SqlDbType.Int, false, null, null);
            AddColumn("Ustawienie", SqlDbType.DateTime, false, null, null);
            AddColumn("LiczOdCenBrutto", SqlDbType.Bit, false, null, null);
            AddColumn("Usluga", SqlDbType.Bit, false, null, null);
            AddColumn("Usunieto", SqlDbType.Bit, false, null, null);
        }

        public DataRow DajUsluge(int idUslugi)
        {
            // No check is made that a row exists; the first row of the first result table is read
            // directly.
            return GetRow(idUslugi).Tables[0].Rows[0];
        }

        public DataRow DajUsluge(Guid guidUslugi)
        {
            return GetRow("Guid", guidUslugi).Tables[0].Rows[0];
        }

        public void Usun(int id)
        {
            // The row stays in the table; it is only flagged with Usunieto = 1, and SetFilter
            // excludes flagged rows.
            ExecuteQuery(string.Format("update {0} set Usunieto = 1 where Id = {1}", TableName, id));
        }

        public void SetFilter(CFiltrUslug filtr)
        {
            string query = string.Empty;
            // This clears any user parameters left by an earlier filter; the clauses built here
            // put their values straight into the text and add no parameters.
            ClearUserParameters();

            // When the user filter is active, rows assigned to that user are kept, and so are rows
            // with no GuidOperator at all.
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                query += string.Format(" AND ({0}.GuidOperator = '{1}' OR {0}.GuidOperator is NULL)",
                    TableName, filtr.IdUzytkownika);
            }

            if (filtr.StatusIdMagazynow == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                StringBuilder sbMagazyny = new StringBuilder();
                // Each value is added as ", 'x'", and the first comma is removed below. For
                // example, IdMagazynow {3, 7} gives " '3', '7'".
                foreach (int idMagazynu in filtr.IdMagazynow)
                {
                    sbMagazyny.Append(string.Format(", '{0}'", idMagazynu));
                }

                if (sbMagazyny.Length > 0)
                {
                    sbMagazyny.Remove(0, 1);
                }

                // With an active filter but no warehouse ids, only rows without a warehouse
                // remain. Otherwise, rows in the listed warehouses are kept too.
                if (string.IsNullOrWhiteSpace(sbMagazyny.ToString()))
                {
                    query += " AND (" + TableName + ".GuidMagazyny is null" + ")";
                }
                else
                {
                    query += " AND (" + TableName + ".GuidMagazyny is null" + " or " + TableName +
                             ".GuidMagazyny in ( " + sbMagazyny.ToString() + "))";
                }
            }

            // This clause is always added, so the finished filter is never empty and always hides
            // soft-deleted services.
            query += " AND " + TableName + ".Usunieto = 0 ";

            // After trimming, the text starts with "AND "; cutting those four characters turns
            // "AND (a) AND Uslugi.Usunieto = 0" into "(a) AND Uslugi.Usunieto = 0".
            query = query.Trim().Replace("WHERE AND ", "WHERE ");
            if (query.StartsWith("AND "))
                query = query.Substring(4);

            base.SetFilter(query);
        }
    }
}
