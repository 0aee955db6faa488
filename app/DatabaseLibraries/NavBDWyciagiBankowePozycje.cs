/*
 * Maps the BD_WyciagiBankowe table onto BaseNavigable and looks up the id of a statement position
 * from its stored hash value in WyciagiBankoweHashPozycja. DajIDPozycji reads the first matching
 * row and returns its WyciagBankowyId, or null when there is no match.
 */
namespace DatabaseLibraries
{
  using System.Data;
  using System.Linq;
  using BaseClasses.Helpers;

  public class NavBDWyciagiBankowePozycje : BaseNavigable
  {
    public NavBDWyciagiBankowePozycje()
      : base("BD_WyciagiBankowe", "WyciagBankowyId", string.Empty)
    {
      this.PageSize = int.MaxValue;
      this.AddColumn("WyciagBankowyId", SqlDbType.Int);
      this.AddColumn("WyciagBankowyGuidId", SqlDbType.UniqueIdentifier);
      this.AddColumn("WyciagiBankoweHashPozycja", SqlDbType.VarChar);
      this.AddColumn("WyciagiBankoweDataTransakcjiOd", SqlDbType.DateTime);
      this.AddColumn("WyciagiBankoweDataTransakcjiDo", SqlDbType.DateTime);
      this.AddColumn("WyciagiBankoweOpisTransakcjiOd", SqlDbType.NVarChar);
      this.AddColumn("WyciagiBankoweObciazeniaOd", SqlDbType.Decimal);
      this.AddColumn("WyciagiBankoweNrRachunkuOd", SqlDbType.NVarChar);
      this.AddColumn("WyciagiBankowePlatnoscTopClient", SqlDbType.NVarChar);
      this.AddColumn("WyciagiBankowePlatnoscTytul", SqlDbType.NVarChar);
      this.AddColumn("WyciagiBankoweKasowe", SqlDbType.Bit);
    }

    /// <summary>
    ///  Zwraca wartość pola ID na podstawie skrótu pozycji. Jeżeli pozycja nie zostanie znaleziona, zostanie zwrócone null
    /// </summary>
    /// <param name="md5">skrót pozycji wyciągu</param>
    /// <returns>Id pozycji lub null</returns>
    public int? DajIDPozycji(string md5)
    {
      // FirstOrDefault returns null when no row matches. When several rows share the same hash,
      // only the first returned row is used.
      DataRow pozycja = this.GetRow("WyciagiBankoweHashPozycja", md5).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
      if (pozycja != null)
      {
        // The id is read through ToNullableInt, so the result is an int? rather than an int.
        return pozycja["WyciagBankowyId"].ToNullableInt();
      }

      // When no row matches, null is returned, so callers can tell "not found" apart from any real
      // id.
      return null;
    }
  }
}
