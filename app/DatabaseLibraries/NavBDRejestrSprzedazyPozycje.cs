using BaseClasses;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
  ///<summary> Klasa obsługi rejestrów sprzedazy - dotyczy tabeli "RejestrSprzedazyPozycje" </summary>
  public class NavBDRejestrSprzedazyPozycje : BaseNavigable
  {
    /// <summary>
    /// The key column is IDVatDokumentSprzedazy, but items are read and deleted by the register
    /// GUID.
    /// </summary>
    public NavBDRejestrSprzedazyPozycje() : base("RejestrSprzedazyPozycje", "IDVatDokumentSprzedazy", string.Empty)
    {
      AddColumn("IDVatDokumentSprzedazy", SqlDbType.Int, false);
      AddColumn("kV7_2", SqlDbType.Int, false);
      AddColumn("GUIDRejestruSprzedazy", SqlDbType.UniqueIdentifier, false);
      AddColumn("GUIDRejestruSprzedazyPozycja", SqlDbType.UniqueIdentifier, false);
    }

    /// <summary>
    /// Zwraca tabelę pozycji o wskazanym GUID rejestru sprzedaży
    /// </summary>
    /// <param name="guidRejestru">guid rejestru sprzedaży</param>
    /// <returns>tabela pozycji DataTable</returns>
    public DataTable DajTabelePozycji(Guid guidRejestru)
    {
      // Returns every item that belongs to one register, selected by GUIDRejestruSprzedazy.
      return GetRows("GUIDRejestruSprzedazy", guidRejestru).Tables[TableName];
    }

    /// <summary>
    /// Usunięcie pozycji rejestru sprzedaży o wskazanym GUID
    /// </summary>
    /// <param name="guidRejestru">guid rejestru</param>
    public void UsunRejestr(Guid guidRejestru)
    {
      // Deletes all items of the register. The register row itself stays.
      // NavBDRejestrSprzedazy.UsunRejestr runs the same delete inside its transaction.
      ExecuteQuery("DELETE FROM " + this.TableName + " WHERE GUIDRejestruSprzedazy = @p0", new SqlParameter[]
      {
        new SqlParameter("@p0", guidRejestru)
      });
    }
  }
}
