/*
 * Reads and updates rows of one table through the BaseNavigable base class: lookups by Id, by the
 * GD GUID column or by IdPodmiotu with NumerKorekty, a WHERE fragment built from a CFiltrFaktur,
 * creation of a new row with a computed Id, and deletion of a row together with its rows in
 * dependent tables. Two methods total the payments and reducing payments linked to a row through
 * KorektyFakturSprzedazyPlatnosci, and UstawDoZaplaty stores the result as DoZaplaty with a
 * StatusRozliczenia. The IKSeFEventsHandler methods write KSeF columns on the row found by GD or
 * Id. Methods that run several statements open the connection with SetConnection, work on the
 * shared Command, and in finally clear its parameters and transaction before ReleaseConnection, so
 * the next call starts from an empty command.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using BaseClasses;
  using BaseClasses.Consts;
  using BaseClasses.DataProviders;
  using BaseClasses.Enums;
  using BaseClasses.Filters;
  using BaseClasses.Helpers;
  using BaseClasses.Models.Config;
  using BaseClasses.Models.KSeF;
  using BaseClasses.PriceComputator;
  using DatabaseLibraries.Classes.BaseDataBase;
  using DatabaseLibraries.Interfaces;
  using FillingModels.Models.FS;
  using Newtonsoft.Json;

  /// <summary>
  /// One instance holds one Command and Connection from the base class, and its multi-statement
  /// methods reuse them, so they are meant to run one at a time on a given instance.
  /// </summary>
  public class NavBDKorektyFakturSprzedazy : DatabaseLibraries.BaseNavigable, IDisposable, IKSeFEventsHandler
  {
    /// <summary>
    /// The connection string is passed to the base class; the column list registered here, each
    /// with its SqlDbType, describes the table to the base class's row reading and navigation.
    /// </summary>
    public NavBDKorektyFakturSprzedazy(string connectionString = "")
      : base("", "", connectionString)
    {
      // GD is the UniqueIdentifier column that DajId, DajKorekte(Guid), UstawPoleBitowe(Guid) and
      // the KSeF update methods use to find a row.
      this.AddColumn("GD", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.BigInt, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.Float, false, null, null);
      this.AddColumn("", SqlDbType.Float, false, null, null);
      this.AddColumn("", SqlDbType.Float, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Float, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.Decimal, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.Decimal, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.VarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Int, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.DateTime, false, null, null);
      this.AddColumn("", SqlDbType.Bit, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("", SqlDbType.NVarChar, false, null, null);
      string alias = "";
      this.AddColumn(alias + "", SqlDbType.NVarChar, true, null, alias);
      this.AddColumn("", "", SqlDbType.Bit, true, null, "", false);
      this.AddColumn("", "", SqlDbType.Int, false, null, null, false);
      this.AddJoinCondition("", false);
      this.AddJoinCondition("", false);
    }

    public bool CzyIstnieje(int idPodmiotu, string numerKorekty)
    {
      // Both values go in as typed parameters; NumerKorekty is compared as VarChar.
      List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@idPodmiotu", SqlDbType.Int) { Value = idPodmiotu },
                                                               new SqlParameter("@numerKorekty", SqlDbType.VarChar) { Value = numerKorekty } };
      // EXISTS makes the query return exactly one value, 1 or 0, so the result is true only for 1;
      // a null result falls back to 0 and gives false.
      return DataGettingHelper.ToInt(this.ExecuteScalar(@"SELECT CASE WHEN EXISTS (SELECT 1 FROM " + this.TableName + @" Faktura WITH(NOLOCK) WHERE Faktura.IdPodmiotu=@idPodmiotu AND Faktura.NumerKorekty=@numerKorekty) THEN 1 ELSE 0 END", parameters), 0) == 1;
    }

    public int DajId(Guid guid)
    {
      List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@GD", SqlDbType.UniqueIdentifier) { Value = guid } };
      // TOP 1 keeps the scalar to a single Id even if several rows share the GUID; the value
      // returned when no row matches comes from the one-argument ToInt overload.
      return DataGettingHelper.ToInt(this.ExecuteScalar(@"SELECT TOP 1 Id FROM " + this.TableName + @" WITH(NOLOCK) WHERE GD = @GD", parameters));
    }

    public int DajIdKorekty(int idPodmiotu, string numerKorekty)
    {
      List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@idPodmiotu", SqlDbType.Int) { Value = idPodmiotu },
                                                               new SqlParameter("@numerKorekty", SqlDbType.VarChar) { Value = numerKorekty } };
      // When no row matches, the fallback 0 is returned; without TOP 1 or ORDER BY, which Id comes
      // back when several rows match the pair is not fixed.
      return DataGettingHelper.ToInt(this.ExecuteScalar(@"SELECT Id FROM " + this.TableName + @" WITH(NOLOCK) WHERE IdPodmiotu=@idPodmiotu AND NumerKorekty=@numerKorekty", parameters), 0);
    }

    public int DajIdKorektyDoFaktury(int idFaktury)
    {
      // Returns -1, not 0, when no row points to the given IdFakturyKorygowanej, so callers can
      // tell a missing row from an Id.
      return DataGettingHelper.ToInt(this.ExecuteScalar($"SELECT TOP 1 Faktura.Id FROM {this.TableName} Faktura WITH(NOLOCK) WHERE Faktura.IdFakturyKorygowanej = {idFaktury}"), -1);
    }

    public int DajIdKorektyDoRachunku(int idRachunku)
    {
      // Same lookup as DajIdKorektyDoFaktury but on IdRachunkuKorygowanego, also falling back to
      // -1.
      return DataGettingHelper.ToInt(this.ExecuteScalar($"SELECT TOP 1 Faktura.Id FROM {this.TableName} Faktura WITH(NOLOCK) WHERE Faktura.IdRachunkuKorygowanego = {idRachunku}"), -1);
    }

    public System.Data.DataRow DajKorekte(int idKorekty)
    {
      // GetRow fills a DataSet whose table carries this.TableName; an Id with no row leaves the
      // Rows collection empty and Rows[0] throws.
      return this.GetRow(idKorekty).Tables[this.TableName].Rows[0];
    }

    public System.Data.DataRow DajKorekte(System.Guid korektaGuid)
    {
      // Same as the Id overload but the base class is asked for the row whose GD column equals the
      // GUID; an unknown GUID makes Rows[0] throw.
      return this.GetRow("GD", korektaGuid).Tables[this.TableName].Rows[0];
    }

    public decimal IleDoZaplaty(int idKorekty)
    {
      // Reads the stored DoZaplaty as it was last written by UstawDoZaplaty; a missing row gives
      // 0.
      return DataGettingHelper.ToDecimal(ExecuteScalar($"SELECT Faktura.DoZaplaty FROM {TableName} Faktura WITH(NOLOCK) WHERE Faktura.Id = {idKorekty}"), 0);
    }

    /// <summary>
    /// Builds the WHERE fragment as a chain of clauses each ending in AND, then closes the chain
    /// with (1=1) so the last AND always has a right-hand side.
    /// </summary>
    public void SetFilter(CFiltrFaktur filtr)
    {
      var filter = string.Empty;
      // Called first so that the SetUserParameter calls below start from a cleared set and only
      // the parameters named by this filter's clauses are present.
      ClearUserParameters();
      if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
      {
        // The date range is applied to DataWystawienia or DataSprzedazy depending on
        // WyborWedlugDaty; any other choice adds no date clause.
        if (filtr.WyborWedlugDaty == DataRejestruVAT.DataFaktury)
        {
          filter += " (Faktura.DataWystawienia >= @DataOd AND Faktura.DataWystawienia < @DataDo)";
          filter += " AND";
          SetUserParameter("@DataOd", filtr.DataOd.Date);
          // The upper bound is midnight after DataDo and the comparison is strict, so the whole
          // last day is included: a DataDo of 15:30 on some day becomes 00:00 of the next day.
          SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
        }
        else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataOperacji)
        {
          filter += " (Faktura.DataSprzedazy >= @DataOd AND Faktura.DataSprzedazy < @DataDo)";
          filter += " AND";
          SetUserParameter("@DataOd", filtr.DataOd.Date);
          SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
        }
      }
      if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
      {
        // Nierozliczone keeps rows with any non-zero DoZaplaty, including negative ones;
        // Rozliczone keeps only rows at exactly 0.
        if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
        {
          filter += " Faktura.DoZaplaty <> 0 AND";
        }

        if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
        {
          filter += " Faktura.DoZaplaty = 0 AND";
        }
      }

      if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
      {
        // IdPodmiotu and IdKontrahenta are integers written straight into the SQL text, while the
        // country goes through the @Panstwo parameter.
        filter += " Faktura.IdPodmiotu = " + filtr.IdPodmiotu + " AND";
      }

      if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
      {
        filter += " Faktura.IdKontrahenta = " + filtr.IdKontrahenta + " AND";
      }

      if (filtr.StatusKontrahentPanstwo == Filtr.Status.Aktywny)
      {
        filter += " Faktura.Panstwo = @Panstwo AND";
        SetUserParameter("@Panstwo", filtr.KontrahentPanstwo);
      }

      if (filtr.StatusBlokada == Filtr.Status.Aktywny)
      {
        if (filtr.Blokada == Filtr.Blokada.Nie)
        {
          filter += " Faktura.Blokada=0 AND";
        }

        if (filtr.Blokada == Filtr.Blokada.Tak)
        {
          filter += " Faktura.Blokada=1 AND";
        }
      }

      if (filtr.StatusMail == Filtr.Status.Aktywny)
      {
        if (filtr.Mail == Filtr.Mail.Nie)
        {
          // A NULL Mail counts as not sent, so Nie matches both 0 and NULL while Tak matches only
          // 1.
          filter += " (Faktura.Mail=0 OR Faktura.Mail IS NULL) AND";
        }

        if (filtr.Mail == Filtr.Mail.Tak)
        {
          filter += " Faktura.Mail=1 AND";
        }
      }

      if (filtr.StatusZaksiegowania != Filtr.StatusZaksiegowania.Uzyj)
      {
        var statusZaksiegowania = filtr.StatusZaksiegowania == Filtr.StatusZaksiegowania.Zaksiegowane ? "=" : "<>";

        filter += " Faktura.StatusOperacji " + statusZaksiegowania;
      }

      if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
      {
        if (filtr.ProceduraOSS)
        {
          filter += " Faktura.ProceduraOSS=1 AND";
        }
        else
        {
          // As with Mail, a NULL ProceduraOSS is treated the same as 0.
          filter += " (Faktura.ProceduraOSS=0 OR Faktura.ProceduraOSS IS NULL) AND";
        }
      }

      // The customer group filter is added only for a positive GrupaKontrahenta; 0 or below leaves
      // customers of every group.
      if (filtr.GrupaKontrahenta > 0)
      {
        filter += string.Format(
        @"     EXISTS (SELECT * 
                          FROM {0} Kontrahenci WITH(NOLOCK)
                          WHERE Kontrahenci.Id = Faktura.IdKontrahenta
                            AND Kontrahenci.IdGrupa = {1})
                  AND Faktura.IdKontrahenta = Kontrahenci.Id AND", ContrahentDataProvider.TableName, filtr.GrupaKontrahenta);
      }

      // Closing clause: for example with only the blockade filter active the fragment ends as "
      // Faktura.Blokada=0 AND (1=1)", and with no filter it is just "(1=1)".
      filter += " (1=1)";

      // Trim drops the leading space of the first clause, and the Replace collapses two adjacent
      // connectors into one.
      filter = filter.Trim().Replace(" AND AND", " AND");

      if (filter.StartsWith(" AND"))
      {
        filter = filter.Substring(4);
      }

      // Hands the finished fragment to the base class overload taking a string, which applies it
      // together with the user parameters set above.
      this.SetFilter(filter);
    }

    /// <summary>
    /// Recomputes DoZaplaty and StatusRozliczenia for one row from its NaleznoscOgolem and its
    /// linked payments, inside one transaction so the three reads and the update see a single unit
    /// of work.
    /// </summary>
    public void UstawDoZaplaty(int idKorekty)
    {
      try
      {
        this.SetConnection();

        Command.Transaction = Connection.BeginTransaction("UstawDoZaplaty");

        // Sums WartoscPodana of every payment linked to the row; ISNULL turns a link whose payment
        // row is missing into 0.
        Command.CommandText = string.Format(@"SELECT SUM(ISNULL(Platnosci.WartoscPodana, 0))
                                            FROM {0} KorektaPlatnosc WITH(NOLOCK)
                                            LEFT JOIN {1} Platnosci WITH(NOLOCK) ON Platnosci.Id = KorektaPlatnosc.IdPlatnosci
                                            WHERE KorektaPlatnosc.IdFaktury = {2}", DataBaseTables.KorektyFakturSprzedazyPlatnosci, DataBaseTables.Platnosci, idKorekty);
        var wartoscPlatnosci = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar());

        // Sums Kwota of the reducing payments linked through IdPlatnosciPomniejszajacej, which are
        // added back to the amount due below.
        Command.CommandText = string.Format(@"SELECT SUM(ISNULL(P.Kwota, 0))
                                            FROM {0} KorektaPlatnosc WITH(NOLOCK)
                                            LEFT JOIN {1} P WITH(NOLOCK) ON P.Id = KorektaPlatnosc.IdPlatnosciPomniejszajacej
                                            WHERE KorektaPlatnosc.IdFaktury = {2}", DataBaseTables.KorektyFakturSprzedazyPlatnosci, DataBaseTables.PlatnosciPomniejszajace, idKorekty);
        var wartoscPlatnosciPomniejszajcych = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar());

        Command.CommandText = string.Format(@"SELECT Faktura.NaleznoscOgolem
                                            FROM {0} Faktura WITH(NOLOCK) WHERE Faktura.Id = {1}", this.TableName, idKorekty);
        var naleznoscOgolem = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar());

        decimal doZaplaty = default;
        // For a non-negative total the amount due is total minus payments plus reductions: 100
        // with 30 paid and 5 of reductions gives 75. For a negative total the signs flip: -100
        // with the same payments gives 100 + 30 - 5 = 125.
        if (naleznoscOgolem >= 0)
        {
          doZaplaty = Zaokraglanie.DecimalRound(naleznoscOgolem - wartoscPlatnosci + wartoscPlatnosciPomniejszajcych, 2);
        }
        else
        {
          doZaplaty = Zaokraglanie.DecimalRound(-naleznoscOgolem + wartoscPlatnosci - wartoscPlatnosciPomniejszajcych, 2);
        }

        var doZaplatyAbs = Math.Abs(doZaplaty);
        var naleznoscOgolemAbs = Math.Abs(naleznoscOgolem);

        int statusRozliczenia = 0; 

        if (doZaplatyAbs < 0)
        {
          statusRozliczenia = 5;
        }

        // An amount due of 0 gives status 4; a part paid amount (0 < due < |total|, for example 75
        // of 100) gives 2; a due equal to or above the total, such as 100 of 100, keeps the
        // default 0.
        if (doZaplatyAbs == 0)
        {
          statusRozliczenia = 4;
        }

        if (doZaplatyAbs > 0 && doZaplatyAbs < naleznoscOgolemAbs)
        {
          statusRozliczenia = 2;
        }

        // The values go in as parameters on the shared Command; they are removed again in finally.
        Command.CommandText = string.Format(@"UPDATE " + this.TableName + " SET DoZaplaty = @DoZaplaty, StatusRozliczenia = @StatusRozliczenia WHERE Id = @Id", Array.Empty<object>());
        Command.Parameters.Add(new SqlParameter("@DoZaplaty", SqlDbType.Float) { Value = doZaplaty });
        Command.Parameters.Add(new SqlParameter("@StatusRozliczenia", SqlDbType.Int) { Value = statusRozliczenia });
        Command.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int) { Value = idKorekty });
        Command.ExecuteNonQuery();

        Command.Transaction.Commit();
      }
      catch (Exception)
      {
        // Any exception ends here with a rollback and is not rethrown, so the row keeps its
        // previous DoZaplaty and the caller gets no signal.
        if (Command.Transaction != null)
        {
          Command.Transaction.Rollback();
        }
      }
      finally
      {
        // The Command is shared by this object's methods, so its parameters and transaction are
        // reset before the connection goes back; otherwise the next call would inherit them.
        Command.Parameters.Clear();
        Command.Transaction = null;
        this.ReleaseConnection();
      }
    }

    /// <summary>
    /// nazwaPola is placed into the SQL text as a column name, since a column cannot be a
    /// parameter, so it must name a bit column of this table.
    /// </summary>
    public void UstawPoleBitowe(int idKorekty, string nazwaPola, bool wartosc)
    {
      if (wartosc)
      {
        this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = 1 WHERE Id = {idKorekty}");
      }
      else
      {
        this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = 0 WHERE Id = {idKorekty}");
      }
    }

    public void UstawPoleBitowe(Guid guidKorekty, string nazwaPola, bool wartosc)
    {
      // Unlike the Id overload, the row is picked by the GD parameter; the column name is still
      // written into the text.
      List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@GD", SqlDbType.UniqueIdentifier) { Value = guidKorekty } };
      if (wartosc)
      {
        this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = 1 WHERE GD = @GD", parameters);
      }
      else
      {
        this.ExecuteQuery($"UPDATE {this.TableName} SET {nazwaPola} = 0 WHERE GD = @GD", parameters);
      }
    }

    /// <summary>
    /// Stores the KSeF state for the row found by GD; empty or null reference number, hash and
    /// target API, and a missing date, are written as NULL, while ksefStatus is stored as given.
    /// </summary>
    public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
    {
      List<SqlParameter> parameters = new List<SqlParameter>
                                        {
                                          new SqlParameter("@GD", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                                          new SqlParameter("@KsefStatus", SqlDbType.NVarChar) { Value = ksefStatus },
                                          new SqlParameter("@KSeFReferenceNumber", SqlDbType.NVarChar) { Value = !string.IsNullOrEmpty(ksefReferenceNumber) ? (object)ksefReferenceNumber : DBNull.Value },
                                          new SqlParameter("@KsefDataWystawienia", SqlDbType.DateTime) { Value = !ksefDataWystawienia.HasValue ? DBNull.Value : (object)ksefDataWystawienia.Value },
                                          new SqlParameter("@VerificationHash", SqlDbType.NVarChar) { Value = !string.IsNullOrEmpty(verificationHash) ? (object)verificationHash : DBNull.Value },
                                          new SqlParameter("@KsefTargetApi", SqlDbType.NVarChar) { Value = !string.IsNullOrEmpty(ksefTargetApi) ? (object)ksefTargetApi : DBNull.Value }
                                        };

      this.ExecuteQuery("UPDATE " + this.TableName + " SET KsefStatus=@KsefStatus, KSeFReferenceNumber=@KSeFReferenceNumber, KsefDataWystawienia=@KsefDataWystawienia, KSeFVerificationHash=@VerificationHash, KsefTargetApi=@KsefTargetApi WHERE GD = @GD", parameters);
    }

    public void UtworzonoDokumentKSeF(int id)
    {
      // Marks the row for sending and resets its status to KSeFStatus.DefaultStatus.
      List<SqlParameter> parameters = new List<SqlParameter>
                                        {
                                          new SqlParameter("@KsefWysylanie", SqlDbType.Bit) { Value = true },
                                          new SqlParameter("@KsefStatus", SqlDbType.NVarChar) { Value = KSeFStatus.DefaultStatus }
                                        };

      // Column names come from nameof on KSefFakturaSprzedazyModel, so they follow that model's
      // property names; the row is picked by Id, not GD.
      this.ExecuteQuery($"UPDATE {TableName} SET {(nameof(KSefFakturaSprzedazyModel.KsefWysylanie))}=@KsefWysylanie, {(nameof(KSefFakturaSprzedazyModel.KsefStatus))}=@KSeFStatus WHERE Id = {id}", parameters);
    }

    public void UsunietoDokumentKSeF(Guid guidFaktury)
    {
      // Reverses UtworzonoDokumentKSeF: the flag goes to 0 and the status to an empty string
      // rather than NULL.
      List<SqlParameter> parameters = new List<SqlParameter>
                                        {
                                          new SqlParameter("@GD", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                                          new SqlParameter("@KsefWysylanie", SqlDbType.Bit) { Value = false },
                                          new SqlParameter("@KSeFStatus", SqlDbType.NVarChar) { Value = string.Empty }
                                        };
      this.ExecuteQuery("UPDATE " + this.TableName + " SET KsefWysylanie=@KsefWysylanie, KsefStatus=@KSeFStatus WHERE GD = @GD", parameters);
    }

    public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
    {
      // The reference number is stored exactly as passed, with no conversion of empty values to
      // NULL.
      List<SqlParameter> parameters = new List<SqlParameter>
                                        {
                                          new SqlParameter("@GD", SqlDbType.UniqueIdentifier) { Value = guidFaktury },
                                          new SqlParameter("@KSeFCustomReferenceNumber", SqlDbType.NVarChar) { Value = kSeFCustomReferenceNumber }
                                        };
      this.ExecuteQuery("UPDATE " + this.TableName + " SET KSeFCustomReferenceNumber=@KSeFCustomReferenceNumber WHERE GD = @GD", parameters);
    }

    /// <summary>
    /// Deletes a row and everything keyed to it by IdFaktury in one transaction: child tables
    /// first, then the links to additional rows, then the row itself, so a failure part way leaves
    /// all of them in place.
    /// </summary>
    public void UsunKorekte(int idKorekty)
    {
      try
      {
        this.SetConnection();

        Command.Transaction = Connection.BeginTransaction("UsunKorekte");

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyPlatnosci + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyPlatnosciPomniejszajace + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyDodatkowePlatnosci + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyDodatkoweNalezy + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyPlatnosciPomniejszajaceTyp + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyPlatnosciTyp + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyTNE + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyTNN + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyTZE + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyTZN + " WHERE IdFaktury = {0}", idKorekty);
        Command.ExecuteNonQuery();

        // Additional rows linked only to the row being deleted have their Termin, Przelew and
        // NumerKSH cleared.
        Command.CommandText = @" UPDATE " + DataBaseTables.KorektyFakturSprzedazyDodatkowe + " SET Termin = NULL, Przelew = NULL, NumerKSH = NULL" +
                              " WHERE Id IN ( "
                              + string.Format(@"       SELECT IdKorektyDodatkowej "
                                              + "      FROM " + DataBaseTables.KorektyFakturSprzedazyPowiazanie + " WHERE IdKorektyPodstawowej = {0}", idKorekty) +
                                              @"         AND NOT EXISTS (SELECT * 
                                                        FROM " + DataBaseTables.KorektyFakturSprzedazyPowiazanie + " PowiazanylID WHERE PowiazanylID.IdKorektyDodatkowej = IdKorektyDodatkowej " +
                                                                              "AND PowiazanylID.IdKorektyPodstawowej <> " + idKorekty + " )) ";
        Command.ExecuteNonQuery();

        // Additional rows that are still linked to some other row get Termin and Przelew set again
        // from the KorektyFakturSprzedazy table.
        Command.CommandText = @" UPDATE " + DataBaseTables.KorektyFakturSprzedazyDodatkowe + " SET Termin = Faktura.Termin, Przelew = Faktura.Przelew" +
                              " FROM " + DataBaseTables.KorektyFakturSprzedazy + " Faktura, " + DataBaseTables.KorektyFakturSprzedazyDodatkowe + " Korekta " +
                              " WHERE Id IN ( "
                              + string.Format(@"       SELECT IdKorektyDodatkowej "
                                              + "      FROM " + DataBaseTables.KorektyFakturSprzedazyPowiazanie + " WHERE IdKorektyPodstawowej = {0}", idKorekty) +
                                              @"         AND EXISTS (SELECT * 
                                                        FROM " + DataBaseTables.KorektyFakturSprzedazyPowiazanie + " PowiazanylID WHERE PowiazanylID.IdKorektyDodatkowej = IdKorektyDodatkowej " +
                                                                             "AND PowiazanylID.IdKorektyPodstawowej <> " + idKorekty + " )) ";
        Command.ExecuteNonQuery();

        // Removes every link row of the additional rows that were linked to this row, before the
        // row itself is deleted.
        Command.CommandText = string.Format(@"DELETE FROM " + DataBaseTables.KorektyFakturSprzedazyPowiazanie + " WHERE IdKorektyDodatkowej IN(SELECT IdKorektyDodatkowej FROM " + DataBaseTables.KorektyFakturSprzedazyPowiazanie + " WHERE IdKorektyPodstawowej = {0})", idKorekty);
        Command.ExecuteNonQuery();

        Command.CommandText = string.Format(@"DELETE FROM " + this.TableName + " WHERE Id = {0} ", idKorekty);
        Command.ExecuteNonQuery();

        Command.Transaction.Commit();
      }
      catch (Exception ex)
      {
        // The error is logged through ErrorHelper and the work is rolled back, but the exception
        // is not rethrown, so the caller cannot tell whether the row was deleted.
        ErrorHelper.SaveErrorInformation(ex);
        if (Command.Transaction != null)
        {
          Command.Transaction.Rollback();
        }
      }
      finally
      {
        Command.Parameters.Clear();
        Command.Transaction = null;
        this.ReleaseConnection();
      }
    }

    /// <summary>
    /// Creates a row with an Id chosen here rather than by the database, then returns it as read
    /// back through DajKorekte.
    /// </summary>
    public System.Data.DataRow UtworzNowaKorekte(int idPodmiotu, int? idFaktury, int idKontrahenta)
    {
      int noweId;

      try
      {
        this.SetConnection();

        using var transaction = this.m_Connection.BeginTransaction("UtworzNowaKorekte");
        this.m_Command.Transaction = transaction;

        // ISNULL makes an empty table count as maximum 0, so the first row gets Id 1.
        this.m_Command.CommandText = "SELECT ISNULL(MAX(Faktura.Id), 0) FROM " + this.TableName + " Faktura WITH(NOLOCK)";
        noweId = DataGettingHelper.ToInt(this.m_Command.ExecuteScalar(), 0) + 1;

        // The identity seed is moved past the chosen Id: with a current maximum of 41, noweId is
        // 42 and the seed becomes 43.
        this.m_Command.CommandText = string.Format($"DBCC CHECKIDENT ('{this.TableName}', RESEED, {noweId + 1}) WITH NO_INFOMSGS");
        this.m_Command.ExecuteNonQuery();

        this.m_Command.CommandText =
          "INSERT INTO " + this.TableName + " (Id, IdFaktury, IdKontrahenta, NumeracjaGd) " +
                                "VALUES (@Id, @IdFaktury, @IdKontrahenta, @NumeracjaGd)";
        this.m_Command.Parameters.Add("@Id", SqlDbType.Int).Value = noweId;
        // A missing idFaktury is stored as NULL; NumeracjaGd always starts as
        // Numeracja.LINIA_GLOWNA.
        this.m_Command.Parameters.Add("@IdFaktury", SqlDbType.Int).Value = idFaktury.HasValue == false ? DBNull.Value : (object)idFaktury;
        this.m_Command.Parameters.Add("@IdKontrahenta", SqlDbType.Int).Value = idKontrahenta;
        this.m_Command.Parameters.Add("@NumeracjaGd", SqlDbType.UniqueIdentifier).Value = Numeracja.LINIA_GLOWNA;
        this.m_Command.ExecuteNonQuery();
        transaction.Commit();
        // Detaching the committed transaction keeps later statements on the shared Command out of
        // it.
        this.m_Command.Transaction = null;
      }
      catch (Exception)
      {
        if (this.m_Command.Transaction != null)
        {
          this.m_Command.Transaction.Rollback("UtworzNowaKorekte");
        }
        // Unlike UstawDoZaplaty and UsunKorekte, a failure here is rethrown after the rollback, so
        // no row is returned.
        throw;
      }
      finally
      {
        this.m_Command.Parameters.Clear();
        this.ReleaseConnection();
      }

      // Runs after the connection is released, reading the new row through GetRow; only the four
      // inserted columns are set at this point.
      return this.DajKorekte(noweId);
    }

    /// <summary>
    /// Returns payments minus reducing payments for one row, rounded to two places: 30 paid and 5
    /// of reductions give 25. The total of the row itself is not used.
    /// </summary>
    public decimal WyliczZaplaconaSume(int idKorekty)
    {
      try
      {
        this.SetConnection();

        // Same two sums as in UstawDoZaplaty, but run without a transaction, and exceptions reach
        // the caller since there is no catch.
        Command.CommandText = string.Format(@"SELECT SUM(ISNULL(Platnosci.WartoscPodana, 0))
                                            FROM {0} KorektaPlatnosc WITH(NOLOCK)
                                            LEFT JOIN {1} Platnosci WITH(NOLOCK) ON Platnosci.Id = KorektaPlatnosc.IdPlatnosci
                                            WHERE KorektaPlatnosc.IdFaktury = {2}", DataBaseTables.KorektyFakturSprzedazyPlatnosci, DataBaseTables.Platnosci, idKorekty);
        var wartoscPlatnosci = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar());

        Command.CommandText = string.Format(@"SELECT SUM(ISNULL(P.Kwota, 0))
                                            FROM {0} KorektaPlatnosc WITH(NOLOCK)
                                            LEFT JOIN {1} P WITH(NOLOCK) ON P.Id = KorektaPlatnosc.IdPlatnosciPomniejszajacej
                                            WHERE KorektaPlatnosc.IdFaktury = {2}", DataBaseTables.KorektyFakturSprzedazyPlatnosci, DataBaseTables.PlatnosciPomniejszajace, idKorekty);
        var wartoscPlatnosciPomniejszajcych = DataGettingHelper.ToDecimalRounded(Command.ExecuteScalar());

        return Zaokraglanie.DecimalRound(wartoscPlatnosci - wartoscPlatnosciPomniejszajcych, 2);
      }
      finally
      {
        // Only the connection is released here, as no parameters or transaction were set on the
        // Command.
        this.ReleaseConnection();
      }
    }
  }
}
