/*
 * Lists sys.Dokumenty rows with project, contractor and sys.DokumentyPowiazane columns, limited to
 * documents that have a 'PR' link in sys.DokumentyPowiazane. The constructor gives the base a
 * ready FROM text, then registers the columns and four join conditions. SetFilter rebuilds the
 * condition from a CFiltrProjekt on each call. IDP and contractor ids are written into the text as
 * numbers, while the dates go through user parameters. Those parameters are cleared first, so
 * nothing from an earlier call carries over.
 */
using System.Data;
using System;
using BaseClasses;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDDokumentyPowiazaneDoProjektow : BaseNavigable
    {

        /// <summary>
        /// Projekty and Kontrahenci are LEFT OUTER JOINed, so documents without a project or
        /// contractor still appear, with NULLs in those columns. Wystawca and Sprzedawca are two
        /// more aliases of sys.Kontrahenci listed after commas.
        /// </summary>
        public NavBDDokumentyPowiazaneDoProjektow() : base("[sys].[Dokumenty] LEFT OUTER JOIN " +
                                                        " [sys].[Projekty] ON [sys].[Dokumenty].[IDProjektu]=[sys].[Projekty].[id] LEFT OUTER JOIN " +
                                                        " [sys].[Kontrahenci] ON [sys].[Dokumenty].[IDK]=[sys].[Kontrahenci].[ID], " +
                                                        " [sys].[Kontrahenci] AS [Wystawca], " +
                                                        " [sys].[Kontrahenci] as [Sprzedawca] "
                                                    , "sys.Dokumenty.ID", string.Empty)
        {
            this.AddColumn("sys.Dokumenty.ID", SqlDbType.Int);
            this.AddColumn("Dokumenty.Guid", SqlDbType.UniqueIdentifier);
            this.AddColumn("sys.Dokumenty.IDD", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.IDP", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.IDK", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.IDF", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.DataWystawienia", SqlDbType.DateTime);
            this.AddColumn("sys.Dokumenty.DataSprzedazy", SqlDbType.DateTime);
            this.AddColumn("sys.Dokumenty.NumerWewnetrzny", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.NumerNr", SqlDbType.BigInt);
            this.AddColumn("sys.Dokumenty.NumerPelnyFull", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.NumerPelny", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.NumerJM", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.Rodzaj", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.IDSprzedawcy", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.IDWystawcy", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.UwagiWewnetrzne", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.Uwagi", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.UwagiNaDokumencie", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.SluNazwa", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.SluSymbol", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.SluSymbolStawki", SqlDbType.NVarChar);
            this.AddColumn("sys.Dokumenty.Kwota", SqlDbType.Decimal);
            this.AddColumn("sys.Dokumenty.Vat", SqlDbType.Decimal);
            this.AddColumn("sys.Dokumenty.KwotaBrutto", SqlDbType.Decimal);
            this.AddColumn("sys.Dokumenty.KwotaNetto", SqlDbType.Decimal);
            this.AddColumn("sys.Dokumenty.KwotaVat", SqlDbType.Decimal);
            this.AddColumn("sys.Dokumenty.KwotaBruttoPrzedZaplata", SqlDbType.Decimal);
            this.AddColumn("sys.Dokumenty.Platnosci", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.DocumentContainsFiles", SqlDbType.Bit);
            this.AddColumn("sys.Dokumenty.TworzenyPrzez", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.TworzonyPrzezNazwaUzytkownika", SqlDbType.VarChar);
            this.AddColumn("sys.Dokumenty.DataUtworzenia", SqlDbType.DateTime);
            this.AddColumn("sys.Dokumenty.EdytowanyPrzez", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.EdytowanyNazwaUzytkownika", SqlDbType.VarChar);
            this.AddColumn("sys.Dokumenty.DataEdycji", SqlDbType.DateTime);
            this.AddColumn("sys.Dokumenty.KodWaluty", SqlDbType.NVarChar);
            this.AddColumn("sys.Kontrahenci", "Nazwa", SqlDbType.VarChar, false);
			this.AddColumn("sys.Kontrahenci.NazwaSkrocona", "Miasto", SqlDbType.VarChar, false);
			this.AddColumn("sys.Projekty.Numer", SqlDbType.NVarChar, true, null, "NumerProjektu");
            this.AddColumn("sys.Projekty", "Nazwa", SqlDbType.NVarChar, false);
            this.AddColumn("sys.Projekty", "Symbol", SqlDbType.NVarChar, false);
            this.AddColumn("sys.Projekty", "Aktywny", SqlDbType.Int, false);
            this.AddColumn("sys.DokumentyPowiazane", "Hash", SqlDbType.NVarChar, false);
            this.AddColumn("sys.DokumentyPowiazane", "IDDokumentu", SqlDbType.Int, false);
            this.AddColumn("sys.DokumentyPowiazane", "NumerDokumentu", SqlDbType.NVarChar, false);
            this.AddColumn("sys.DokumentyPowiazane", "DataUtworzenia", SqlDbType.DateTime, false);
            this.AddColumn("sys.DokumentyPowiazane", "Powiazanie", SqlDbType.NVarChar, false);

            this.AddJoinCondition("LEFT OUTER JOIN", false);
            this.AddJoinCondition("INNER JOIN", false);
            this.AddJoinCondition("LEFT OUTER JOIN", false);
            this.AddJoinCondition("INNER JOIN", false);
        }

        public void SetFilter(CFiltrProjekt filtr)
        {
            // Clearing first drops parameters left by an earlier call, such as DataOd when the
            // date option is now off.
            this.ClearUserParameters();
            string sql = string.Empty;
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // IdPodmiotu 4 appends " AND sys.Dokumenty.IDP = 4".
                sql += " AND sys.Dokumenty.IDP = " + filtr.IdPodmiotu.ToString();
            }

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // DataOd is passed with its time part. A DataOd of 10:30 on the 1st leaves out
                // documents issued earlier that day.
                this.SetUserParameter("DataOd", filtr.DataOd);
                // The end bound is moved one day forward and compared with <, so documents from
                // the whole last day are included. DataDo on the 10th gives < the 11th. DataDo is
                // truncated to its date first.
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
                sql += @" AND ( 
                            (sys.Dokumenty.DataWystawienia>=@DataOd) AND 
                                (sys.Dokumenty.DataWystawienia<@DataDo)
                            )";
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // This tests the joined contractor row, so a set contractor filter also drops
                // documents whose IDK has no match in sys.Kontrahenci.
                sql += " AND sys.Kontrahenci.ID = " + filtr.IdKontrahenta.ToString();
            }

            // Always added: a document passes only if sys.DokumentyPowiazane holds at least one
            // row with its ID and powiazanie 'PR'. With every option off, this is the whole
            // condition.
            sql += @" AND ((SELECT COUNT(*) FROM sys.DokumentyPowiazane
                            WHERE IDDokumentu = Dokumenty.ID AND
                            powiazanie = 'PR') > 0)";

            sql = sql.Trim().Replace("  ", " ");

            // Every clause starts with " AND ", so after Trim the first AND is always stripped
            // here.
            if (sql.StartsWith("AND "))
                sql = sql.Substring(4);
            this.SetFilter(sql);
	    }
    }
}
