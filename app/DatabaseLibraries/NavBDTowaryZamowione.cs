/*
 * Maps the supplier-order lines stored in TowaryZamowione, joined to their ZamowieniaDostawcow
 * order header, into order-history entries for a single item. The constructor registers the line
 * columns, the header columns and the join on IDZamowienia. DajZamowieniaTowaru filters by item,
 * reads all matching rows from one page and builds one PozycjaHistoriiZamowienia per row. Each
 * stored price goes through LicznikCen, so every entry carries both net and gross values after
 * discount, whichever basis the line was priced on.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using BaseClasses.Database;
  using BaseClasses.Helpers;
  using BaseClasses.PriceComputator;

  public class NavBDTowaryZamowione : BaseNavigable
  {
    public NavBDTowaryZamowione() : base("TowaryZamowione", "ID", string.Empty)
    {
      // The page size is the largest int so that the first page holds every matching row.
      PageSize = int.MaxValue;
      HasDeleteFlagColumn = true;
      AddColumn("ID", SqlDbType.Int);
      AddColumn("GUID", SqlDbType.UniqueIdentifier);
      AddColumn("IDZamowienia", SqlDbType.Int);
      AddColumn("IDMagazynu", SqlDbType.Int);
      AddColumn("IDTowaru", SqlDbType.Int);
      AddColumn("Nazwa", SqlDbType.NVarChar);
      AddColumn("Kod", SqlDbType.NVarChar);
      AddColumn("TowarKodPKWiU", SqlDbType.NVarChar);
      AddColumn("JednostkaMiary", SqlDbType.NVarChar);
      AddColumn("Ilosc", SqlDbType.Float);
      AddColumn("IloscZrealizowanaZamowienie", SqlDbType.Float);
      AddColumn("Cena", SqlDbType.Money);
      AddColumn("Rabat", SqlDbType.Money);
      AddColumn("VAT", SqlDbType.TinyInt);
      AddColumn("LiczOdCenBrutto", SqlDbType.Bit);
      AddColumn("Guid", SqlDbType.Int);
      // The header columns below are read back as the Zamowienie* fields of each history entry,
      // and they only get values through the join condition at the end of the constructor.
      AddColumn("ZamowieniaDostawcow", "Numer", SqlDbType.NVarChar, false);
      AddColumn("ZamowieniaDostawcow", "DataUtworzenia", SqlDbType.DateTime, false);
      AddColumn("ZamowieniaDostawcow", "TerminDostawy", SqlDbType.DateTime, false);
      AddColumn("ZamowieniaDostawcow", "DataDostawy", SqlDbType.DateTime, false);
      AddColumn("ZamowieniaDostawcow", "DostawcaNazwa", SqlDbType.NVarChar, false);
      AddColumn("ZamowieniaDostawcow", "Wydrukowane", SqlDbType.Bit, false);
      AddColumn("ZamowieniaDostawcow", "Wyslane", SqlDbType.Bit, false);
      AddColumn("ZamowieniaDostawcow", "Zamkniete", SqlDbType.Bit, false);
      AddColumn("ZamowieniaDostawcow", "StanRealizacji", SqlDbType.Int, false);
      // Links each line to its order header by IDZamowienia; without it the ZamowieniaDostawcow
      // columns have no row to come from.
      AddJoinCondition("TowaryZamowione.IDZamowienia = ZamowieniaDostawcow.ID", false);
    }

    /// <summary>
    /// Returns every ordered line of the given item together with its order header data, in the
    /// order FirstPage returns them; an item never ordered gives an empty list. The filter replaces
    /// any earlier one and stays on this instance afterwards.
    /// </summary>
    public List<PozycjaHistoriiZamowienia> DajZamowieniaTowaru(int idTowaru)
    {
      // Set again here in case a caller changed the page size after construction, so no matching
      // row falls outside the first page.
      PageSize = int.MaxValue;
      SetFilter(string.Format("TowaryZamowione.IDTowaru = {0}", idTowaru));
      var pozycjeHistorii = new List<PozycjaHistoriiZamowienia>();


      foreach (DataRow row in FirstPage().Rows)
      {
        PozycjaHistoriiZamowienia pozycja = new PozycjaHistoriiZamowienia();
        pozycja.ID = DataGettingHelper.ToInt(row["ID"]);
        pozycja.Guid = DataGettingHelper.ToGuid(row["GUID"]);
        pozycja.IDZamowienia = DataGettingHelper.ToInt(row["IDZamowienia"]);
        pozycja.IDMagazynu = DataGettingHelper.ToInt(row["IDMagazynu"]);
        pozycja.IDMaterialu = DataGettingHelper.ToInt(row["IDTowaru"]);
        pozycja.NazwaTowaru = DataGettingHelper.ToString(row["Nazwa"]);
        pozycja.KodTowaru = DataGettingHelper.ToString(row["Kod"]);
        pozycja.KodPKWiU = DataGettingHelper.ToString(row["TowarKodPKWiU"]);
        pozycja.Jednostka = DataGettingHelper.ToString(row["JednostkaMiary"]);
        pozycja.Ilosc = DataGettingHelper.ToDecimal(row["Ilosc"]);
        pozycja.IloscDostarczona = DataGettingHelper.ToDecimal(row["IloscZrealizowanaZamowienie"]);
        pozycja.LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]);
        pozycja.VAT = DataGettingHelper.ToInt(row["VAT"]);
        pozycja.Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);

        // Cena holds a gross price when LiczOdCenBrutto is set and a net price otherwise; the
        // other price is passed as 0 and computed. Both branches then overwrite the stored Cena
        // with the after-discount values, so CenaNetto and CenaBrutto never keep the undiscounted
        // price.
        if (pozycja.LiczOdCenBrutto)
        {
          pozycja.CenaBrutto = DataGettingHelper.ToDecimal(row["Cena"]);

          var cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachBrutto, 0, pozycja.CenaBrutto, pozycja.VAT, pozycja.Rabat);

          pozycja.CenaNetto = cena.NettoPoRabacie;
          pozycja.CenaBrutto = cena.BruttoPoRabacie;
        }
        else
        {
          pozycja.CenaNetto = DataGettingHelper.ToDecimal(row["Cena"]);

          var cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachNetto, pozycja.CenaNetto, 0, pozycja.VAT, pozycja.Rabat);

          pozycja.CenaNetto = cena.NettoPoRabacie;
          pozycja.CenaBrutto = cena.BruttoPoRabacie;
        }

        pozycja.ZamowienieNumer = DataGettingHelper.ToString(row["Numer"]);
        pozycja.ZamowienieDataUtworzenia = DataGettingHelper.ToDateTime(row["DataUtworzenia"]);
        pozycja.ZamowienieTerminDostawy = DataGettingHelper.ToDateTime(row["TerminDostawy"]);
        // Unlike the creation and due dates, the delivery date is read as nullable, so an order
        // that has not been delivered keeps no delivery date.
        pozycja.ZamowienieDataDostawy = DataGettingHelper.ToNullableDateTime(row["DataDostawy"]);
        pozycja.ZamowienieDostawcaNazwa = DataGettingHelper.ToString(row["DostawcaNazwa"]);
        pozycja.ZamowienieWydrukowane = DataGettingHelper.ToBool(row["Wydrukowane"]);
        pozycja.ZamowienieWyslane = DataGettingHelper.ToBool(row["Wyslane"]);
        pozycja.ZamowienieZamkniete = DataGettingHelper.ToBool(row["Zamkniete"]);
        pozycja.ZamowienieStanRealizacji = DataGettingHelper.ToInt(row["StanRealizacji"]);

        pozycjeHistorii.Add(pozycja);
      }

      return pozycjeHistorii;
    }

  }
}
