/*
 * Maps the Dokumenty_ZakupuVAT table of purchase VAT documents, keyed by integer ID and
 * IDZdarzenia GUID, onto BaseNavigable, in the same shape as the sales document class. Single
 * documents are found by ID, by GUID, or by TypDokumentu plus IDDokumentu, and COUNT queries
 * answer whether a document exists or is posted. UtworzNowyDokument inserts a row with a fresh
 * GUID and reads it back. UsunDokument removes the document, its PozycjeDokumentow_ZakupuVAT items
 * and its Rejestr_ZakupuVAT rows in one transaction. DajDokumenty lists documents issued in a date
 * range for one subject and loads each one as a DokumentZakupuVAT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
  public class NavBDRejestrVatDokumentZakupu : BaseNavigable
  {
    public NavBDRejestrVatDokumentZakupu() : base("Dokumenty_ZakupuVAT", "ID", "")
    {
      this.HasDeleteFlagColumn = false;
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDZdarzenia", SqlDbType.UniqueIdentifier, false, null, null);

      this.AddColumn("IDPodmiotu", SqlDbType.Int, false, null, null);
      this.AddColumn("ID_Rejestr_ZakupuVAT", SqlDbType.Int, false, null, null);
      this.AddColumn("IDBufora", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("StatusBufora", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NumerPelny", SqlDbType.NVarChar, false, null, null);

      this.AddColumn("SkrotKontrahenta", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NumerPelnyPodstawowy", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
      this.AddColumn("TerminPlatnosci", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DataStwRejestruVAT", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);

      this.AddColumn("StatusPrzenoszenia", SqlDbType.Int, false, null, null);
      this.AddColumn("IDUzytkownika", SqlDbType.Int, false, null, null);
      this.AddColumn("Uzytkownik", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("Kwota", SqlDbType.Decimal, false, null, null);
      this.AddColumn("SymbolDokumentu", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("Symbol", SqlDbType.NVarChar, false, null, null);

      this.AddColumn("bufor_id", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("bufor_partnercode", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("Package", SqlDbType.NVarChar, false, null, null);
    }
    #region DataAccess

    public static List<DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.DokumentZakupuVAT> DajDokumenty(DateTime dataOd, DateTime dataDo, int podmiotID)
    {
      // The temporary instance is disposed after use, so its filter and parameters never reach
      // other objects.
      using (var dbObject = new NavBDRejestrVatDokumentZakupu())
      {
        // Each row found contributes its GUID, and WczytajDokument then loads that document on its
        // own, so N rows mean N separate loads.
        return dbObject.DajWierszeDokumentow(dataOd, dataDo, podmiotID)
          .Select(i => DataGettingHelper.ToGuid(i["IDZdarzenia"], null)).ToList()
          .Select(i => DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.DokumentZakupuVAT.WczytajDokument(i)).ToList();
      }
    }

    #endregion
    public bool CzyDokumentIstnieje(string typDokumentu, int idDokumentu)
    {
      SqlParameter[] prm = new SqlParameter[] { new SqlParameter("@TypDokumentu", typDokumentu), new SqlParameter("@IDDokumentu", idDokumentu) };
      // Any count above zero means at least one row has this type and document number; ToInt falls
      // back to 0.
      return DataGettingHelper.ToInt(this.ExecuteScalar(@"SELECT COUNT(*) FROM " + this.TableName + @" WHERE [TypDokumentu] = @TypDokumentu AND [IDDokumentu] = @IDDokumentu", prm), 0) > 0;


    }

    public bool CzyDokumentZaksiegowany(Guid guidDokumentu)
    {
      SqlParameter[] prms = new SqlParameter[] { new SqlParameter("@IDZdarzenia", guidDokumentu) };
      // Posted means at least one row in Dokumenty_ZakupuVAT carries the GUID.
      var query = @"SELECT COUNT(ID) AS Ilosc FROM Dokumenty_ZakupuVAT WHERE IDZdarzenia = @IDZdarzenia";

      return DataGettingHelper.ToInt(this.ExecuteScalar(query, prms), 0) > 0;
    }

    public DataRow DajDokument(int id)
    {
      // Rows[0] requires a row with this ID; with none, indexing throws.
      return this.GetRow(id).Tables[this.TableName].Rows[0];
    }

    public DataRow DajDokument(Guid guid)
    {
      var sql = this.GetRow("IDZdarzenia", guid);
      // The row count is checked so an unknown GUID yields null instead of an exception.
      // UtworzNowyDokument relies on this overload to return the row it has just stored.
      if(sql.Tables[TableName].Rows.Count > 0)
        return sql.Tables[this.TableName].Rows[0];
      return null;
    }

    public DataRow DajDokument(string typDokumentu, int idDokumentu)
    {
      // Clearing removes parameters set by earlier filters on this instance, such as those from
      // DajWierszeDokumentow.
      this.ClearUserParameters();
      this.SetUserParameter("@TypDokumentu", typDokumentu);
      this.SetUserParameter("@IDDokumentu", idDokumentu);

      this.SetFilter(this.TableName + @".TypDokumentu = @TypDokumentu AND " + this.TableName + @" .IDDokumentu = @IDDokumentu");
      var dokumenty = this.AllDataRows();
      // Returns the first matching row, or null when none matches.
      if (dokumenty.Count > 0)
        return dokumenty.First();
      return null;
    }

    /// <summary>
    /// Deletes the document, its line items and its VAT register rows by IDZdarzenia in one
    /// transaction; on any exception the transaction is rolled back and the exception rethrown.
    /// </summary>
    public void UsunDokument(Guid guid)
    {
      try
      {
        this.OpenConnection();
        // The parameter is added once and reused by each of the three DELETE statements.
        this.m_Command.Parameters.Clear();
        this.m_Command.Parameters.Add(new SqlParameter("@IDZdarzenia", guid));

        this.m_Command.Transaction = this.m_Connection.BeginTransaction();
        // Here the document row is deleted before its items and register rows. Every statement
        // matches on IDZdarzenia alone, so none of them depends on rows another one removes.
        this.m_Command.CommandText = @"DELETE FROM " + this.TableName + @"
                                       WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.CommandText = @"DELETE FROM PozycjeDokumentow_ZakupuVAT
                                       WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.CommandText = @"DELETE FROM Rejestr_ZakupuVAT
                                       WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.Transaction.Commit();
      }
      catch
      {
        // Rollback runs only when a transaction exists and still has a connection; the exception
        // is then rethrown to the caller.
        if (this.m_Command.Transaction != null && this.m_Command.Transaction.Connection != null)
          this.m_Command.Transaction.Rollback();
        throw;
      }
      finally
      {
        // The connection is closed whether the deletes commit or fail.
        this.CloseConnection();
      }
    }

    public DataRow UtworzNowyDokument()
    {
      Guid guid = Guid.NewGuid();
      DataSet dataSet = this.GetEmptyDataSet();
      DataRow row = dataSet.Tables[0].NewRow();
      row["IDZdarzenia"] = guid;

      dataSet.Tables[0].Rows.Add(row);
      this.UpdateData();
      return this.DajDokument(guid);
    }

    private List<DataRow> DajWierszeDokumentow(DateTime dataOd, DateTime dataDo, int podmiotID)
    {
      this.ClearUserParameters();
      this.SetUserParameter("@DataOd", dataOd.Date);
      // dataDo plus one day, compared with a strict <, takes in the whole last day: dataOd the 1st
      // and dataDo the 30th give >= 1st 00:00 and < 31st 00:00.
      this.SetUserParameter("@DataDo", dataDo.Date.AddDays(1));
      this.SetUserParameter("@IDPodmiotu", podmiotID);

      // Unlike the sales query, no DeletedFlag condition is added; rows are limited by issue date
      // and subject only.
      this.SetFilter(@"Dokumenty_ZakupuVAT.DataWystawienia >= @DataOd AND Dokumenty_ZakupuVAT.DataWystawienia < @DataDo AND Dokumenty_ZakupuVAT.IDPodmiotu = @IDPodmiotu");

      return this.AllDataRows();
    }
  }
}
