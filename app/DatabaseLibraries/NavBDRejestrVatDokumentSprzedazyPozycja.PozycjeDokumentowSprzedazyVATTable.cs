/*
 * Maps PozycjeDokumentow_SprzedazyVAT, the line items of sales VAT documents with their
 * quantities, prices and tax amounts, and returns the items of one document by its IDZdarzenia
 * GUID.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
  public class NavBDRejestrVatDokumentSprzedazyPozycja : BaseNavigable
  {

    public NavBDRejestrVatDokumentSprzedazyPozycja() : base("PozycjeDokumentow_SprzedazyVAT", "ID", "")
    {
      this.HasDeleteFlagColumn = false;
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDZdarzenia", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("IDPrzeliczenia", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("IDDokumentu", SqlDbType.Int, false, null, null);
      this.AddColumn("Indeks", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);

      this.AddColumn("Ilosc", SqlDbType.Money, false, null, null);
      this.AddColumn("Cena", SqlDbType.Money, false, null, null);
      this.AddColumn("CenaNetto", SqlDbType.Money, false, null, null);
      this.AddColumn("Wartosc", SqlDbType.Money, false, null, null);
      this.AddColumn("Podatek", SqlDbType.Money, false, null, null);
      this.AddColumn("CenaBrutto", SqlDbType.Money, false, null, null);
      this.AddColumn("StatusPrzenoszenia", SqlDbType.Bit, false, null, null);
      this.AddColumn("Symbol", SqlDbType.NVarChar, false, null, null);
      this.AddColumn("IDBuforaFaktury", SqlDbType.UniqueIdentifier, false, null, null);
    }

    public DataTable DajTabelePozycji(Guid guidDokumentu)
    {
      // Earlier user parameters on this instance are cleared first so none of them linger. The
      // filter then limits AllDataTable to the rows whose IDZdarzenia equals the given GUID.
      this.ClearUserParameters();
      this.SetUserParameter("@IDZdarzenia", guidDokumentu);
      this.SetFilter(this.TableName + ".IDZdarzenia = @IDZdarzenia");
      return this.AllDataTable();
    }
  }
}
