/*
 * Reads ID and IDZrodlowego of sys.Dokumenty rows through two SetFilter overloads. Each builds a
 * bare condition with user parameters and passes it to the inherited SetFilter(string). The
 * CFiltrMagazynu overload keeps PZ documents of the filter's IdMagazynu and can narrow by dates,
 * IDP, IDK and currency. The CFiltrDokumentowMagazynowych overload narrows by IDM, issue dates,
 * IDP, IDK and currency when their status is DaneFiltrowania, and ties IDF to any Do* ids that are
 * set. It always adds the dbo.GetRodzajeDokumentu() test. Neither overload clears parameters set
 * by earlier calls.
 */
using System;
using System.Data;
using BaseClasses;

namespace DatabaseLibraries
{
    public class NavBDDokumentyPZID : BaseNavigable
    {
        public NavBDDokumentyPZID()
            : base("sys.Dokumenty", "sys.Dokumenty.ID", string.Empty)
        {
            this.AddColumn("sys.Dokumenty.ID", SqlDbType.Int);
            this.AddColumn("sys.Dokumenty.IDZrodlowego", SqlDbType.Int);
        }

        public void SetFilter(CFiltrMagazynu filtr)
        {
            string sql = string.Empty;

            sql += "(sys.Dokumenty.Rodzaj = 'PZ') ";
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
                // DataDo the 10th becomes < the 11th at 00:00, so the whole last day is kept.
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

            // Trim drops the space after the Rodzaj condition, and the single Replace pass
            // shortens runs of spaces.
            sql = sql.Trim().Replace("  ", " ");

            if (sql.StartsWith("AND "))
                sql = sql.Substring(4);
            this.SetFilter(sql);
        }

        public void SetFilter(CFiltrDokumentowMagazynowych filtr)
        {
            string sql = string.Empty;

            // When StatusMagazyn is not DaneFiltrowania, the text starts with " AND ", which the
            // trimming and Substring(4) at the end remove.
            if (filtr.StatusMagazyn == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += this.TableName + ".IDM = @IdMagazynu";
                this.SetUserParameter("@IDMagazynu", filtr.IdMagazynu);
            }

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND " + this.TableName + ".DataWystawienia >= @DataOd";
                // Only DataWystawienia counts here, unlike the CFiltrMagazynu overload, which also
                // accepts DataSprzedazy.
                sql += " AND " + this.TableName + ".DataWystawienia < @DataDo";
                this.SetUserParameter("DataOd", filtr.DataOd.Date);
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND " + this.TableName + ".IDP = @IDPodmiotu";
                this.SetUserParameter("IDPodmiotu", filtr.IdPodmiotu);
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND " + this.TableName + ".IDK = @IDKontrahenta";
                this.SetUserParameter("IDKontrahenta", filtr.IdKontrahenta);
            }

            if (filtr.StatusWaluta == BaseClasses.Enums.Filtr.Status.DaneFiltrowania)
            {
                sql += " AND " + this.TableName + ".KodWaluty = @SymbolWaluty";
                this.SetUserParameter("@SymbolWaluty", filtr.SymbolWaluty);
            }

            // Each Do* id above zero adds its own IDF test with a numbered parameter, so several
            // can be active and must all hold. The subquery returns the ID it compares, so the
            // test passes only when IDF equals the id and a sys.Dokumenty row with that ID exists.
            // Zero or a negative id adds nothing.
            if (filtr.DoParagonu > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu))";
                this.SetUserParameter("@IDRodzajuDokumentu", filtr.DoParagonu);
            }

            if (filtr.DoRachunku > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu1))";
                this.SetUserParameter("@IDRodzajuDokumentu1", filtr.DoRachunku);
            }

            if (filtr.DoZlecenia > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu2))";
                this.SetUserParameter("@IDRodzajuDokumentu2", filtr.DoZlecenia);
            }

            if (filtr.DoFaktury > 0)
            {
                // One parameter is used twice. IDF passes if it equals the id, or if it names a
                // non-FV document whose ZwiazanyZDokumentem equals the id. With DoFaktury 7, IDF 7
                // passes, and so does IDF 9 when document 9 is not FV and has ZwiazanyZDokumentem
                // 7.
                sql += " AND (" + this.TableName + ".IDF = @IDRodzajuDokumentu3 OR " + this.TableName + ".IDF IN (select distinct F.ID FROM sys.Dokumenty AS F WHERE (F.Rodzaj <> 'FV' AND F.ZwiazanyZDokumentem = @IDRodzajuDokumentu3)))";
                this.SetUserParameter("@IDRodzajuDokumentu3", filtr.DoFaktury);
            }

            if (filtr.DoFakturyMarza > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu4))";
                this.SetUserParameter("@IDRodzajuDokumentu4", filtr.DoFakturyMarza);
            }

            if (filtr.DoFakturyZakupu > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu5))";
                this.SetUserParameter("@IDRodzajuDokumentu5", filtr.DoFakturyZakupu);
            }

            if (filtr.DoFakturyZaliczkowej > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu6))";
                this.SetUserParameter("@IDRodzajuDokumentu6", filtr.DoFakturyZaliczkowej);
            }

            if (filtr.DoFakturyKoncowej > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu7))";
                this.SetUserParameter("@IDRodzajuDokumentu7", filtr.DoFakturyKoncowej);
            }

            if (filtr.DoKorektyZakupu > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu8))";
                this.SetUserParameter("@IDRodzajuDokumentu8", filtr.DoKorektyZakupu);
            }

            if (filtr.DoKorektySprzedazy > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu9))";
                this.SetUserParameter("@IDRodzajuDokumentu9", filtr.DoKorektySprzedazy);
            }

            if (filtr.DoZamowienia > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu10))";
                this.SetUserParameter("@IDRodzajuDokumentu10", filtr.DoZamowienia);
            }

            if (filtr.DoZamowieniaPS > 0)
            {
                sql += " AND " + this.TableName + ".IDF IN (SELECT F.ID  FROM sys.Dokumenty AS F WHERE (F.ID = @IDRodzajuDokumentu11))";
                this.SetUserParameter("@IDRodzajuDokumentu11", filtr.DoZamowieniaPS);
            }
             // Always appended, so the text is never empty and this test applies whatever options
             // are set.
             sql += " AND " + this.TableName + ".IDF IN (dbo.GetRodzajeDokumentu()) ";

             sql = sql.Trim().Replace("  ", " ");

             // With only DoZamowienia 5 set, the result is "<TableName>.IDF IN (SELECT F.ID FROM
             // ... @IDRodzajuDokumentu10)) AND <TableName>.IDF IN (dbo.GetRodzajeDokumentu())".
             if (sql.StartsWith("AND "))
                 sql = sql.Substring(4);
             this.SetFilter(sql);
        }
    }
}
