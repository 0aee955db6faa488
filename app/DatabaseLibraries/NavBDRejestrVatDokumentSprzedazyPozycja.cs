/*
 * Maps the RejestrVatDokumentSprzedazyPozycja table, keyed on IDVatDokumentSprzedazy, and returns
 * its rows for one GUID. DajTabelePozycji replaces any earlier user parameters, binds the GUID and
 * sets a filter before AllDataTable loads the rows.
 */
using BaseClasses;
using System;
using System.Data;

namespace DatabaseLibraries
{
  ///<summary> klasa obsługi tabeli "RejestrVatDokumentSprzedazyPozycja" </summary>
  public class NavBDRejestrVatDokumentSprzedazyPozycja : BaseNavigable
  {
    public NavBDRejestrVatDokumentSprzedazyPozycja() : base("RejestrVatDokumentSprzedazyPozycja", "IDVatDokumentSprzedazy", string.Empty)
    {
      HasDeleteFlagColumn = false;
      AddColumn("IDVatDokumentSprzedazy", SqlDbType.Int, false);
      AddColumn("GUIDRejestruSprzedazy", SqlDbType.UniqueIdentifier, false);
      AddColumn("GUIDRejestruSprzedazyPozycja", SqlDbType.UniqueIdentifier, false);
      AddColumn("iStawkaVAT", SqlDbType.Int, false);
      AddColumn("sRodzajStawkiVAT", SqlDbType.NVarChar, false);
      AddColumn("sOkreslenieStawki", SqlDbType.NVarChar, false);
      AddColumn("cLacznaNetto", SqlDbType.Money, false);
      AddColumn("cLacznaVAT", SqlDbType.Money, false);
      AddColumn("cLacznaBrutto", SqlDbType.Money, false);
      AddColumn("cLacznaZwolnione", SqlDbType.Money, false);
      AddColumn("cLacznaNp", SqlDbType.Money, false);
      AddColumn("cLacznaBNnp", SqlDbType.Money, false);
      AddColumn("dataDodania", SqlDbType.DateTime, false);
      AddColumn("GuidWiersza", SqlDbType.NVarChar, false);
      AddColumn("GUIDRejestruSprzedazyPozycja", SqlDbType.UniqueIdentifier, false);
    }

    /// <summary>
    /// Zwraca pozycje dla wskazanego GUID dokumentu
    /// </summary>
    /// <param name="guidDokumentu">guid dokumentu</param>
    /// <returns>Tabela z pozycjami DataTable</returns>
    public DataTable DajTabelePozycji(Guid guidDokumentu)
    {
      // Clears parameters left by an earlier call, so only @P is bound for this query.
      ClearUserParameters();
      SetUserParameter("@P", guidDokumentu);
      // The argument is compared with GUIDRejestruSprzedazyPozycja, not GUIDRejestruSprzedazy, so
      // it has to be a position GUID.
      SetFilter(this.TableName + ".GUIDRejestruSprzedazyPozycja=@P");
      // The parameter and filter must be set before this call, because AllDataTable loads rows
      // using the filter that is current at that moment.
      return AllDataTable();
    }
  }
}
