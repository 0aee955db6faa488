/*
 * Reads, creates and deletes rows of the RejestrSprzedazy table through BaseNavigable. A register
 * is addressed by numeric ID, by its IDZdarzenia GUID, or by subject plus the year and month of
 * DataOd. UtworzNowyRejestr inserts a row with a fresh GUID and reads it back through the GUID
 * overload of DajRejestr. UsunRejestr removes a register together with its sales VAT documents,
 * their line items and their Rejestr_SprzedazyVAT rows, inside one transaction on the shared
 * command and connection. The static DajRejestrID overloads open their own CBDBase and pass -1 as
 * the fallback to ToInt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
  public class NavBDRejestrSprzedazy : BaseNavigable
  {
    public NavBDRejestrSprzedazy() : base("RejestrSprzedazy", "ID", "") 
    {
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDZdarzenia", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("Kwota0", SqlDbType.Int, false, null, null);
      this.AddColumn("IDPodmiotu", SqlDbType.Int, false, null, null);

      this.AddColumn("NazwaPodmiotu", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("AdresPodmiotu", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("NIP", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataOd", SqlDbType.DateTime, false, null, null);

      this.AddColumn("DataDo", SqlDbType.DateTime, false, null, null);
      this.AddColumn("Podsumowanie", SqlDbType.Int, false, null, null);
      this.AddColumn("IDFormatu", SqlDbType.Int, false, null, null);
      this.AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataZmiany", SqlDbType.DateTime, false, null, null);
      this.AddColumn("IDUzytkownikaEdycji", SqlDbType.Int, false, null, null);
      this.AddColumn("UzytkownikEdycji", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("DataUtworzenia", SqlDbType.DateTime, false, null, null);
      this.AddColumn("IDUzytkownikaTworzacego", SqlDbType.Int, false, null, null);
      this.AddColumn("DeletedFlag", SqlDbType.Bit, false, null, null);
    }

    public DataRow DajRejestr(int id)
    {
      // The caller must pass an existing ID: with no match, Rows[0] throws.
      return this.GetRow(id).Tables[this.TableName].Rows[0];
    }

    public DataRow DajRejestr(Guid guid)
    {
      // UtworzNowyRejestr relies on this overload to return the row it has just stored; with no
      // match, Rows[0] throws.
      return this.GetRow("IDZdarzenia", guid).Tables[this.TableName].Rows[0];
    }

    public DataRow DajRejestr(int idPodmiotu, int rok, int miesiac)
    {
      // Matches on the calendar month of DataOd. For example, miesiac 4 selects registers whose
      // DataOd falls in April of year rok for that subject.
      this.SetFilter(string.Format("YEAR(DataOd) = {0} AND MONTH(DataOd) = {1} AND IDPodmiotu = {2}", rok, miesiac, idPodmiotu));

      return this.AllDataTable().Rows[0];
    }

    internal static int DajRejestrID(int idPodmiotu, int rok, int miesiac)
    {
      // Only rows with DeletedFlag=0 are considered, and the scalar ID goes through ToInt with -1
      // as the fallback.
      using (CBDBase b = new CBDBase())
        return DataGettingHelper.ToInt(b.ExecuteScalar(string.Format(@"SELECT ID FROM RejestrSprzedazy WHERE (YEAR(DataOd) = {0} AND MONTH(DataOd) = {1}) AND (IDPodmiotu = {2}) AND DeletedFlag=0", rok, miesiac, idPodmiotu)), -1);
    }

    internal static int DajRejestrID(Guid id)
    {
      using (CBDBase b = new CBDBase())
      {
        SqlParameter[] prms = new SqlParameter[] { new SqlParameter("@ID", id) };
        return DataGettingHelper.ToInt(b.ExecuteScalar(@"SELECT [ID] FROM [RejestrSprzedazy] WHERE [IDZdarzenia]=@ID AND DeletedFlag=0", prms), -1);
      }
    }

    public bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
    {
      // COUNT(*) counts the non-deleted rows for that subject and month, and any count above zero
      // means the register exists.
      return DataGettingHelper.ToInt(this.ExecuteScalar(string.Format(@"SELECT COUNT(*) FROM [{0}] WHERE (YEAR([DataOd]) = {1} AND MONTH([DataOd]) = {2}) AND [IDPodmiotu] = {3} AND DeletedFlag=0", new object[] { this.TableName, rok, miesiac, idPodmiotu })), 0) > 0;
    }

    public void UsunRejestr(int id)
    {
      try
      {
        this.OpenConnection();
        // All four deletes run in this one transaction, so they commit or roll back together.
        this.m_Command.Transaction = this.m_Connection.BeginTransaction();
        this.m_Command.CommandText = string.Format("SELECT IDZdarzenia FROM RejestrSprzedazy WHERE ID={0}", id);
        // The register's IDZdarzenia GUID is what links it to its sales VAT documents in
        // Dokumenty_SprzedazyVAT.
        Guid guid = DataGettingHelper.ToGuid(this.m_Command.ExecuteScalar(), null);
        this.m_Command.Parameters.Clear();
        this.m_Command.Parameters.AddWithValue("@IDZdarzenia", guid);
        // The order matters here. The register rows and the line items are found through
        // subqueries on Dokumenty_SprzedazyVAT, so both are deleted before the documents those
        // subqueries read.
        this.m_Command.CommandText = "DELETE FROM Rejestr_SprzedazyVAT WHERE [ID] IN (SELECT ID_Rejestr_SprzedazyVAT FROM Dokumenty_SprzedazyVAT WHERE [IDZdarzenia] = @IDZdarzenia)";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.Parameters.Clear();
        this.m_Command.Parameters.AddWithValue("@IDZdarzenia", guid);
        this.m_Command.CommandText = "DELETE FROM PozycjeDokumentow_SprzedazyVAT WHERE [IDDokumentu] IN (SELECT ID FROM Dokumenty_SprzedazyVAT WHERE [IDZdarzenia] = @IDZdarzenia)";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.Parameters.Clear();
        this.m_Command.Parameters.AddWithValue("@IDZdarzenia", guid);
        this.m_Command.CommandText = "DELETE FROM Dokumenty_SprzedazyVAT WHERE [IDZdarzenia] = @IDZdarzenia";
        this.m_Command.ExecuteNonQuery();

        this.m_Command.Parameters.Clear();
        this.m_Command.CommandText = string.Format("DELETE FROM RejestrSprzedazy WHERE ID={0}", id);
        this.m_Command.ExecuteNonQuery();


        this.m_Command.Transaction.Commit();
      }
      catch
      {
        // An error rolls back every delete, and the exception is not passed on to the caller.
        this.m_Command.Transaction.Rollback();
      }
      finally
      {
        this.m_Command.Parameters.Clear();
        this.CloseConnection();
      }
    }

    public DataRow UtworzNowyRejestr(int idPodmiotu)
    {
      Guid guid = Guid.NewGuid();
      DataSet dataSet = this.GetEmptyDataSet();
      DataRow row = dataSet.Tables[0].NewRow();
      row["IDZdarzenia"] = guid;
      row["IDPodmiotu"] = idPodmiotu;
      // DeletedFlag false keeps the new row visible to the DeletedFlag=0 lookups above.
      row["DeletedFlag"] = false;
      row["DataZmiany"] = DateTime.Now;
      row["DataUtworzenia"] = DateTime.Now;

      dataSet.Tables[0].Rows.Add(row);
      // The GUID set above is used to read the stored row back, because this method holds no
      // numeric ID for it.
      this.UpdateData();
      return this.DajRejestr(guid);
    }
  }
}
