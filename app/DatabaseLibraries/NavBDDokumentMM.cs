/*
 * Describes btMagazynMM header rows to the navigation base, with two extra columns taken from
 * lookup subqueries. It adds helpers around them: a parameterised lookup of an ID by party and
 * number, single-row fetches by ID or GUID, and a filter builder that turns a CFiltrMagazynuMM
 * into a WHERE clause. It also adds a print-flag update and a two-step delete. The filter builder
 * sets both the clause and the user parameters it refers to, so the two stay in step.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;

    public class NavBDDokumentMM : BaseNavigable
    {
        public NavBDDokumentMM()
            : base("btMagazynMM", "ID", string.Empty)
        {
            this.AddColumn("ID", SqlDbType.Int);
            this.AddColumn("GUID", SqlDbType.UniqueIdentifier);
            this.AddColumn("ID_Firmy", SqlDbType.Int);
            this.AddColumn("ID_PodmiotuZew", SqlDbType.Int);
            this.AddColumn("KodPodmiotuZew", SqlDbType.VarChar);
            this.AddColumn("ID_MMKorygowany", SqlDbType.BigInt);
            this.AddColumn("NumerKorygowany", SqlDbType.VarChar);
            this.AddColumn("DataKorygowany", SqlDbType.DateTime);
            this.AddColumn("RodzajMMNazwa", SqlDbType.NVarChar);
            this.AddColumn("NumerPelnyObcy", SqlDbType.NVarChar);
            this.AddColumn("LinkKFK", SqlDbType.NVarChar);
            this.AddColumn("NumerMag", SqlDbType.NVarChar);
            this.AddColumn("opis", SqlDbType.NVarChar);
            this.AddColumn("CenaNettoPrzedRabatem_linia", SqlDbType.Money);
            this.AddColumn("WartoscPoRabacie", SqlDbType.Money);
            this.AddColumn("CzyImportNKUP", SqlDbType.Bit);
            this.AddColumn("Wydrukowany", SqlDbType.Bit);
            this.AddColumn("IDMagRejestrMMTyp", SqlDbType.Int);
            this.AddColumn("MGA_ID", SqlDbType.Int);
            this.AddColumn("MGAIndeks", SqlDbType.VarChar);
            this.AddColumn("MGA_KursPrzel", SqlDbType.Decimal);
            this.AddColumn("IDKFKDokumentZfk", SqlDbType.Int);
            this.AddColumn("WersjaPodstawowa", SqlDbType.VarChar);
            this.AddColumn("PlatnoscData", SqlDbType.DateTime);
            this.AddColumn("IDTypuZalaczników", SqlDbType.Int);
            this.AddColumn("NazwaTypuZalaczników", SqlDbType.VarChar);
            this.AddColumn("DataDostawy", SqlDbType.DateTime);
            this.AddColumn("IDTowarOdwrotnyObciazenie23of1138", SqlDbType.UniqueIdentifier);
            this.AddColumn("TypyZalacznikow", "NazwaPrezentacyjna", SqlDbType.VarChar, false);
            this.AddColumn("MagazynMMTyp", "NazwaTypuMM", SqlDbType.VarChar, false);

            // Each subquery returns one value per header row: the presentation name of the
            // attachment type, and the name of the MM type taken from IDMagRejestrMMTyp.
            this.AddJoinCondition("(SELECT [NazwaPrezentacyjna] FROM [dbo].[btTypyZalacznikow] as [t] WHERE [t].ID = IDTypuZalaczników)", false);
            this.AddJoinCondition("(SELECT [Nazwa] FROM [dbo].[btMagazynMMTyp] as [t] WHERE [t].ID = [btMagazynMM].[IDMagRejestrMMTyp])", false);
        }

        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            var paramsList = new List<SqlParameter>
            {
                new SqlParameter("@IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu },
                new SqlParameter("@NUMER", SqlDbType.VarChar) { Value = numer }
            };

            // NumerMag is compared with LIKE, so % or _ in numer act as wildcards. TOP 1 without
            // ORDER BY returns any one of several matches. The -1 is the fallback handed to ToInt
            // for a result it cannot turn into an int.
            return DataGettingHelper.ToInt(this.ExecuteScalar("SELECT TOP 1 ID FROM [dbo].[" + this.TableName + "] WHERE ID_PodmiotuZew = @IDPodmiotu AND NumerMag like (@NUMER)", paramsList), -1);
        }

        public DataRow DajMM(int idMM)
        {
            // Rows[0] throws IndexOutOfRangeException when no row has that ID, so callers should
            // pass an existing ID.
            return this.GetRow(idMM).Tables[this.TableName].Rows[0];
        }

        public DataRow DajMM(Guid guid)
        {
            return this.GetRow("GUID", guid).Tables[this.TableName].Rows[0];
        }

        public void SetFilter(CFiltrMagazynuMM filtr)
        {
            string where = string.Empty;

            // Clearing first drops the date parameters of an earlier filter, so a filter without
            // dates does not carry stale @DATE_FROM and @DATE_TO values.
            this.ClearUserParameters();
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                var from = filtr.DataOd.Date;
                // The upper bound is the start of the day after DataDo and is exclusive, so rows
                // at any time on DataDo itself are included.
                var to = filtr.DataDo.Date.AddDays(1);
                where += " AND [" + TableName + "].[DataImportu] >= @DATE_FROM";
                where += " AND [" + TableName + "].[DataImportu] < @DATE_TO";
                this.SetUserParameter("@DATE_FROM", from);
                this.SetUserParameter("@DATE_TO", to);
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                where += string.Format(" AND [{0}].[ID_PodmiotuZew] = {1}", TableName, filtr.IdPodmiotu);
            }

            if (filtr.StatusMagazynPlus == Filtr.Status.Aktywny)
            {
                where += string.Format(" AND [{0}].[IDMagazynuDo] = {1}", TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusMagazynMinus == Filtr.Status.Aktywny)
            {
                where += string.Format(" AND [{0}].[IDMagazynuZ] = {1}", TableName, filtr.IdMagazynu);
            }

            // All three warehouse clauses use the same IdMagazynu and are joined with AND when
            // several are active.
            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                where += string.Format(" AND ([{0}].[IDMagazynuDo] = {1} or [{2}].[IDMagazynuZ] = {3}) ", TableName, filtr.IdMagazynu, TableName, filtr.IdMagazynu);
            }

            where += " AND [" + TableName + "].[Status] = '6' ";

            where = where.Trim();
            // Every clause begins with " AND ", and the Status clause is always added, so after
            // Trim the text starts with "AND " and those four characters are cut. For example,
            // with no active options the clause becomes just the Status = '6' test on TableName.
            if (where.StartsWith("AND "))
            {
                where = where.Substring(4);
            }

            this.SetFilter(where);
        }

        public void UstawStatusWydruku(int idMM, bool wydrukowany)
        {
            string stmt = string.Format("UPDATE [dbo].[{0}] SET Wydrukowany = {1} WHERE ID = {2}", this.TableName, wydrukowany ? 1 : 0, idMM);
            this.ExecuteQuery(stmt);
        }

        public void UsunMM(int idMM)
        {
            // Booking rows that point at the document through IDMagazynMM are deleted before the
            // document itself, so none is left referring to a removed ID.
            string stmt = string.Format("DELETE FROM [dbo].[btKsiegowanie] WHERE [IDMagazynMM] = {0}", idMM);
            this.ExecuteQuery(stmt);

            string stmt2 = string.Format("DELETE FROM [dbo].[btMagazynMM] WHERE ID = {0}", idMM);
            this.ExecuteQuery(stmt2);
        }
    }
}
