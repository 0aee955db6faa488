namespace DatabaseLibraries
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using BaseClasses.Helpers;

  /// <summary>
  /// Navigator over payment-demand line items in BD_WierszeWezwania, keyed by WierszeWezwaniaId.
  /// </summary>
  public class NavBDWierszeWezwania : BaseNavigable
  {
    public NavBDWierszeWezwania()
      : base("BD_WierszeWezwania", "WierszeWezwaniaId", string.Empty)
    {
      // One page holds every matching row, so callers never page.
      this.PageSize = int.MaxValue;
      this.AddColumn("WierszeWezwaniaId", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("WierszeWezwaniaTowarGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("WierszeWezwaniaMagazynId", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaPozycja", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaStatus", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaKolejnoscPozycji", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaWezwanieId", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaPorzadek", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaUsluga", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaStawkaVat", SqlDbType.Int);
      this.AddColumn("WierszeWezwaniaNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszeWezwaniaIndeks", SqlDbType.NVarChar);
      this.AddColumn("WierszeWezwaniaTerminPlatnosci", SqlDbType.DateTime);
      this.AddColumn("WierszeWezwaniaDataPlat", SqlDbType.DateTime);
      this.AddColumn("WierszeWezwaniaKwota", SqlDbType.Money);
      this.AddColumn("WierszeWezwaniaWalutaKwota", SqlDbType.Money);
      this.AddColumn("WierszeWezwaniaAnulowaniePkwotaNetto", SqlDbType.Money);
      this.AddColumn("WierszeWezwaniaCzyDokument", SqlDbType.Bit);
    }

    /// <summary>
    ///  Zwraca Id wezwania na podstawie Id dokumentu sprzedaży
    /// </summary>
    /// <param name="idFaktury">Id dokumentu sprzedaży</param>
    /// <returns>Id wezwania lub -1 gdy nie znaleziono</returns>
    public int DajIdWezwaniaDoFaktury(int idFaktury)
    {
      List<SqlParameter> listaParametrów = new List<SqlParameter>
      {
        new SqlParameter("@DokumentId", SqlDbType.VarChar) { Value = idFaktury }
      };
      // Only rows with WierszeWezwaniaKasowe equal to 0 count. ExecuteScalar reads the first
      // column of the first row, so with several matches only one demand id comes back. -1 is the
      // fallback when none is found.
      return this.ExecuteScalar("SELECT WezwanieId FROM BD_WierszeWezwania WHERE WezwanieDokumentSprzedazyId = @DokumentId AND WierszeWezwaniaKasowe=0", listaParametrów).ToInt(-1);
    }

    /// <summary>
    ///  Zwraca Id wezwania na podstawie Id proformy
    /// </summary>
    /// <param name="idProformy">Id proformy</param>
    /// <returns>Id wezwania lub -1 gdy nie znaleziono</returns>
    public int DajIdWezwaniaDoProformy(int idProformy)
    {
      List<SqlParameter> listaParametrów = new List<SqlParameter>
      {
        new SqlParameter("@DokumentId", SqlDbType.VarChar) { Value = idProformy }
      };
      // Same lookup as DajIdWezwaniaDoFaktury, but it matches WezwanieProformaId instead. Here
      // too, -1 means no demand was found.
      return this.ExecuteScalar("SELECT WezwanieId FROM BD_WierszeWezwania WHERE WezwanieProformaId = @DokumentId AND WierszeWezwaniaKasowe=0", listaParametrów).ToInt(-1);
    }

    /// <summary>
    /// Zwraca listę wierszy wezwania
    /// </summary>
    /// <param name="guidWezwania">guid wezwania</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(Guid guidWezwania)
    {
      // Same rows as DajTabelePozycji, copied into a list.
      return this.DajTabelePozycji(guidWezwania).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze wezwania w postaci tabeli
    /// </summary>
    /// <param name="guidWezwania">guid wezwania</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(Guid guidWezwania)
    {
      // Reset because PageSize is public and may have changed since construction. All lines of the
      // demand must come back on one page.
      this.PageSize = int.MaxValue;
      // Rows come back ordered by WierszeWezwaniaId.
      return this.GetRowsOrdered("WierszeWezwaniaTowarGuid", guidWezwania, this.IdColumn).Tables[this.TableName];
    }

    /// <summary>
    /// Sprawdza, czy istnieją wiersze wezwania powiązane z przekazanym dokumentem sprzedaży
    /// </summary>
    /// <param name="idFaktury">Id dokumentu sprzedaży</param>
    /// <returns>True, gdy istnieją wiersze wezwania powiązane z przekazanym dokumentem sprzedaży.</returns>
    public bool IstniejeDoFaktury(int idFaktury)
    {
      string sql = $"SELECT COUNT(1) FROM {this.TableName} WHERE WierszeWezwaniaPozycjaDokumentuSprzedazyId = {idFaktury}";
      object first = this.ExecuteScalar(sql);
      // COUNT always returns one number, zero when nothing is linked, so any value above zero
      // means at least one line exists.
      return first.ToInt(0) > 0;
    }
  }
}
