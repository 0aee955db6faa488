namespace DatabaseLibraries
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using BaseClasses.Helpers;

  /// <summary>
  /// Navigator over links between bank statement entries and sales documents, keyed by
  /// WyciagiBankoweDokDoPrzypId.
  /// </summary>
  public class NavBDWyciagiBankowePozycjeDoDokumentu : BaseNavigable
  {
    public NavBDWyciagiBankowePozycjeDoDokumentu()
      : base("BD_PozycjeDoDokumentu", "WyciagiBankoweDokDoPrzypId", string.Empty)
    {
      this.AddColumn("WyciagiBankoweDokDoPrzypId", SqlDbType.Int);
      this.AddColumn("KontrahentBankowyId", SqlDbType.Int);
      this.AddColumn("WyciagiBankoweDokumentSprzedazyId", SqlDbType.Int);
      this.AddColumn("WyciagiBankoweDokumentSprzedazyIndeks", SqlDbType.VarChar);
      this.AddColumn("RozliczenieBankoweGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("WyciagiBankoweHashPozycja", SqlDbType.Bit);
    }

    /// <summary>
    ///  Zwraca rekord z bazy danych, którego ID pasuje do przekazywanego parametru oraz guida dokumentu
    /// </summary>
    /// <param name="pozycjaId">Id pozycji wyciągu</param>
    /// <param name="dokumentGuid">guid dokumentu</param>
    /// <returns>znaleziony rekord lub null</returns>
    public DataRow DajPozycjeDoDokumentu(int pozycjaId, Guid dokumentGuid)
    {
      // The filter and its parameters must both be set before FirstPage runs the query.
      this.SetFilter(" KontrahentBankowyId=@KontrahentBankowyId AND  WyciagiBankoweDokumentSprzedazyId=@WyciagiBankoweDokumentSprzedazyId");
      this.SetUserParameter("@KontrahentBankowyId", pozycjaId);
      this.SetUserParameter("@WyciagiBankoweDokumentSprzedazyId", dokumentGuid);
      // Only the first matching row is used, and null comes back when no link exists.
      return this.FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
    }

    /// <summary>
    ///  Sprawdza czy istnieje wpis dla danego kontrahenta bankowego oraz dokumentu sprzedaży
    /// </summary>
    /// <param name="pozycjaId">Id pozycji wyciągu</param>
    /// <param name="dokumentGuid">guid dokumentu</param>
    /// <returns>True, gdy wpis istnieje</returns>
    public bool IstniejePozycjaDoDokumentu(int pozycjaId, Guid dokumentGuid)
    {
      var param = new[]
      {
        new SqlParameter("@KontrahentBankowyId", pozycjaId),
        new SqlParameter("@WyciagiBankoweDokumentSprzedazyId", dokumentGuid)
      };

      // EXISTS stops at the first matching row, and the CASE turns the result into 1 or 0, which
      // is read here as true or false.
      return DataGettingHelper.SafeToBool(this.ExecuteScalar("SELECT CASE WHEN EXISTS  (SELECT * FROM BD_PozycjeDoDokumentu WHERE KontrahentBankowyId=@KontrahentBankowyId AND  WyciagiBankoweDokumentSprzedazyId=@WyciagiBankoweDokumentSprzedazyId) THEN 1 ELSE 0 END", param), false);
    }
  }
}
