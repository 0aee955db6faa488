/*
 * Maps the Dokumenty_SprzedazyVAT table of sales VAT documents, each keyed by an integer ID and an
 * IDZdarzenia GUID, onto BaseNavigable. Lookups go by ID, by GUID, or by TypDokumentu plus
 * IDDokumentu, and the existence checks use COUNT queries. UtworzNowyDokument inserts a row and
 * reads it back by its new GUID. UsunDokument deletes a document's line items, the document itself
 * and its Rejestr_SprzedazyVAT rows in one transaction. The static DajDokumenty collects the GUIDs
 * of documents in a date range for one subject, then loads each one through WczytajDokument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
  public class NavBDRejestrVatDokumentSprzedazy : BaseNavigable
  {
    public NavBDRejestrVatDokumentSprzedazy() : base("Dokumenty_SprzedazyVAT", "ID", "")
    {
      this.HasDeleteFlagColumn = false;
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDZdarzenia", SqlDbType.UniqueIdentifier, false, null, null);

      this.AddColumn("IDPodmiotu", SqlDbType.Int, false, null, null);
      this.AddColumn("ID_Rejestr_SprzedazyVAT", SqlDbType.Int, false, null, null);
      this.AddColumn("IDBufora", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("StatusBufora", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NumerPelny", SqlDbType.NVarChar, false, null, null);

      this.AddColumn("SkrotKontrahenta", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NumerPelnyPodstawowy", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
      this.AddColumn("TerminPlatnosci", SqlDbType.DateTime, false, null, null);
      this.AddColumn("DataSTWRejestruVAT", SqlDbType.DateTime, false, null, null);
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
      this.AddColumn("FinalizedFlag", SqlDbType.Bit, false, null, null);

    }

    public static List<DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.DokumentSprzedazyVAT> DajDokumenty(DateTime dataOd, DateTime dataDo, int podmiotID)
    {
      // A separate instance is created and disposed here, so the filter and parameters it sets
      // never reach any caller's object.
      using (var dbObject = new NavBDRejestrVatDokumentSprzedazy())
      {
        // GUIDs are gathered into a list first, and then each document is loaded on its own by
        // WczytajDokument, one load per row found.
        return dbObject.DajWierszeDokumentow(dataOd, dataDo, podmiotID)
          .Select(i => DataGettingHelper.ToGuid(i["IDZdarzenia"], null)).ToList()
          .Select(i => DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.DokumentSprzedazyVAT.WczytajDokument(i)).ToList();
      }
    }


    public bool CzyDokumentIstnieje(string typDokumentu, int idDokumentu)
    {
      SqlParameter[] prm = new SqlParameter[] { new SqlParameter("@TypDokumentu", typDokumentu), new SqlParameter("@IDDokumentu", idDokumentu) };
      
      // Any count above zero means at least one row has this type and document number; ToInt falls
      // back to 0.
      return DataGettingHelper.ToInt(this.ExecuteScalar(@"SELECT COUNT(*) FROM " + this.TableName + @" WHERE [TypDokumentu] = @TypDokumentu AND [IDDokumentu] = @IDDokumentu", prm),0) >0;


    }
    
    public bool CzyDokumentZaksiegowany(Guid guidDokumentu)
    {
      SqlParameter[] prms = new SqlParameter[] {new SqlParameter("@IDZdarzenia", guidDokumentu)};
      var query = @"SELECT COUNT(ID) AS Ilosc FROM Dokumenty_SprzedazyVAT WHERE IDZdarzenia = @IDZdarzenia";

      // A document counts as posted when any row in this table carries its GUID; ToInt falls back
      // to 0.
      return DataGettingHelper.ToInt(this.ExecuteScalar(query, prms), 0) > 0;
    }

    public DataRow DajDokument(int id)
    {
      return this.GetRow(id).Tables[this.TableName].Rows[0];
    }

    public DataRow DajDokument(Guid guid)
    {
      // UtworzNowyDokument uses this overload to return its new row; with no match, Rows[0]
      // throws.
      return this.GetRow("IDZdarzenia", guid).Tables[this.TableName].Rows[0];
    }

    public DataRow DajDokument(string typDokumentu, int idDokumentu)
    {
      // Clearing first drops parameters left by earlier filters on this instance, such as @DataOd
      // from DajWierszeDokumentow.
      this.ClearUserParameters();
      this.SetUserParameter("@TypDokumentu", typDokumentu);
      this.SetUserParameter("@IDDokumentu", idDokumentu);
      
      this.SetFilter(this.TableName + @".TypDokumentu = @TypDokumentu AND " + this.TableName + @" .IDDokumentu = @IDDokumentu");
      var dokumenty = this.AllDataRows();
      // Returns the first match, or null when none is found.
      if (dokumenty.Count > 0)
        return dokumenty.First();
      return null;
    }

    /// <summary>
    /// Deletes line items, the document and its VAT register rows by their shared IDZdarzenia in
    /// one transaction; failures are rolled back and rethrown.
    /// </summary>
    public void UsunDokument(Guid guid)
    {
      try
      {
        this.OpenConnection();
        // The single parameter serves all three statements, so it is added once before the
        // transaction starts.
        this.m_Command.Parameters.Clear();
        this.m_Command.Parameters.Add(new SqlParameter("@IDZdarzenia", guid));

        this.m_Command.Transaction = this.m_Connection.BeginTransaction();
        // Line items go first, then the document, then its register rows, all matched by the same
        // IDZdarzenia.
        this.m_Command.CommandText = @"DELETE FROM PozycjeDokumentow_SprzedazyVAT WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.CommandText = @"DELETE FROM Dokumenty_SprzedazyVAT WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.CommandText = @"DELETE FROM Rejestr_SprzedazyVAT WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.Transaction.Commit();
      }
      catch
      {
        // Rollback is attempted only for a transaction that exists and is still attached to a
        // connection; the original exception is then rethrown.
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
      // Only IDZdarzenia is set; the fresh GUID is how DajDokument(Guid) finds the stored row
      // after UpdateData.
      row["IDZdarzenia"] = guid;

      dataSet.Tables[0].Rows.Add(row);
      this.UpdateData();
      return this.DajDokument(guid);
    }

    private List<DataRow> DajWierszeDokumentow(DateTime dataOd, DateTime dataDo, int podmiotID)
    {
      this.ClearUserParameters();
      this.SetUserParameter("@DataOd", dataOd.Date);
      // The upper bound is midnight after dataDo, compared with a strict <, so the last day is
      // fully included: dataOd the 10th and dataDo the 12th give >= 10th 00:00 and < 13th 00:00.
      this.SetUserParameter("@DataDo", dataDo.Date.AddDays(1));
      this.SetUserParameter("@IDPodmiotu", podmiotID);

      // Besides the date range and the subject, only rows with DeletedFlag 0 are returned.
      this.SetFilter(@"Dokumenty_SprzedazyVAT.DataWystawienia >= @DataOd AND Dokumenty_SprzedazyVAT.DataWystawienia < @DataDo AND " + 
        @"Dokumenty_SprzedazyVAT.IDPodmiotu = @IDPodmiotu AND Dokumenty_SprzedazyVAT.DeletedFlag=0");

      return this.AllDataRows();
    }
  }
}
