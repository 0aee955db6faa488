/*
 * Maps the BD_WierszeNotyOdsetkowej table onto BaseNavigable and offers three kinds of lookup over
 * its rows: a sales document id to a note id, a set of rows keyed by a GUID column, and an
 * existence count by a sales document position id. The constructor registers each column name with
 * its SQL type and raises the page size so that one page holds every matching row. DajPozycje
 * builds on DajTabelePozycji, while the two scalar lookups send their own SQL text through
 * ExecuteScalar.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using BaseClasses.Helpers;

  public class NavBDWierszeNotyOdsetkowej : BaseNavigable
  {
    public NavBDWierszeNotyOdsetkowej()
      : base("BD_WierszeNotyOdsetkowej", "WierszeNotyOdsetkowejId", string.Empty)
    {
      // With a page size of int.MaxValue, a result is never split across pages; DajTabelePozycji
      // sets this value again before it reads.
      PageSize = int.MaxValue;
      this.AddColumn("WierszeNotyOdsetkowejId", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("WierszeNotyOdsetkowejTowarGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("WierszeNotyOdsetkowejMagazynId", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejPozycja", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejStatus", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejKolejnoscPozycji", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejNotaOdsetkowaId", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejPorządek", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejUsługa", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejStawkaVat", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszeNotyOdsetkowejIndeks", SqlDbType.NVarChar);
      this.AddColumn("WierszeNotyOdsetkowejTerminPlatnosci", SqlDbType.DateTime);
      this.AddColumn("WierszeNotyOdsetkowejDataPlat", SqlDbType.DateTime);
      this.AddColumn("WierszeNotyOdsetkowejLiczoneOd", SqlDbType.DateTime);
      this.AddColumn("WierszeNotyOdsetkowejWalutaDataPlat", SqlDbType.DateTime);
      this.AddColumn("WierszeNotyOdsetkowejAnulowaniePdataAnulowania", SqlDbType.DateTime);
      this.AddColumn("WierszeNotyOdsetkowejStawkaOdsetki", SqlDbType.Int);
      this.AddColumn("WierszeNotyOdsetkowejKwota", SqlDbType.Money);
      this.AddColumn("WierszeNotyOdsetkowejWalutaKwota", SqlDbType.Money);
      this.AddColumn("WierszeNotyOdsetkowejAnulowaniePkwotaNetto", SqlDbType.Money);
      this.AddColumn("WierszeNotyOdsetkowejTpIloscLiczbowo", SqlDbType.Decimal);
      this.AddColumn("WierszeNotyOdsetkowejAnulowaniePkwotaBrFak", SqlDbType.Money);
      this.AddColumn("WierszeNotyOdsetkowejCzyDokument", SqlDbType.Bit);
    }

    /// <summary>
    ///  Zwraca Id noty odsetkowej na podstawie Id dokumentu sprzedaży
    /// </summary>
    /// <param name="idFaktury">Id dokumentu sprzedaży</param>
    /// <returns>Id noty odsetkowej lub -1 gdy nie znaleziono</returns>
    public int DajIdNotyDoFaktury(int idFaktury)
    {
      List<SqlParameter> listaParametrów = new List<SqlParameter>
      {
        new SqlParameter("@DokumentId", SqlDbType.VarChar) { Value = idFaktury }
      };
      // The -1 passed to ToInt is the fallback that the summary documents for "not found". The
      // WierszeNotyOdsetkowejKasowe=0 condition means that rows with that flag set are never
      // matched.
      return this.ExecuteScalar("SELECT NotaOdsetkowaId FROM BD_WierszeNotyOdsetkowej WHERE NotaOdsetkowaDokumentSprzedazyId = @DokumentId AND WierszeNotyOdsetkowejKasowe=0", listaParametrów).ToInt(-1);
    }

    /// <summary>
    /// Zwraca listę wierszy noty
    /// </summary>
    /// <param name="guidNoty">guid noty odsetkowej</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(Guid guidNoty)
    {
      // OfType copies the rows into a new list, so a caller can reorder or trim the list without
      // changing the DataTable's Rows collection; an empty table gives an empty list.
      return this.DajTabelePozycji(guidNoty).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze noty w postaci tabeli
    /// </summary>
    /// <param name="guidNoty">guid noty odsetkowej</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(Guid guidNoty)
    {
      // PageSize is public and can be set on this instance, so it is reset here; otherwise a
      // caller who had lowered it would get only the first page of rows.
      this.PageSize = int.MaxValue;
      // Rows are selected where WierszeNotyOdsetkowejTowarGuid equals the given GUID, with
      // IdColumn as the third argument. The table is then picked from the returned DataSet by
      // TableName, and DataTableCollection's string indexer returns null when no table has that
      // name.
      return this.GetRowsOrdered("WierszeNotyOdsetkowejTowarGuid", guidNoty, this.IdColumn).Tables[this.TableName];
    }

    /// <summary>
    /// Sprawdza, czy istnieją wiersze noty odsetkowej powiązane z przekazanym dokumentem sprzedaży
    /// </summary>
    /// <param name="idFaktury">Id dokumentu sprzedaży</param>
    /// <returns>True, gdy istnieją wiersze noty powiązane z przekazanym dokumentem sprzedaży.</returns>
    public bool IstniejeDoFaktury(int idFaktury)
    {
      // idFaktury is an int, so the interpolated value is always digits; for example, 42 gives
      // "... WierszeNotyOdsetkowejPozycjaDokumentuSprzedazyId = 42".
      string sql = $"SELECT COUNT(1) FROM {this.TableName} WHERE WierszeNotyOdsetkowejPozycjaDokumentuSprzedazyId = {idFaktury}";
      object first = this.ExecuteScalar(sql);
      // With a fallback of 0, a missing or unreadable count reads as false, and any count of 1 or
      // more reads as true.
      return first.ToInt(0) > 0;
    }
  }
}
