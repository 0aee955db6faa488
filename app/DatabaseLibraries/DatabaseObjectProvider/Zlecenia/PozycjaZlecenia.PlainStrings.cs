/*
 * Holds one line item of a work order and moves it to and from a DataRow. UtworzDokument creates
 * an empty item and fills it through the virtual LoadFromRow, and SaveToRow writes it back. Only
 * one price column is stored, so on load the same value goes into both CenaBrutto and CenaNetto,
 * and all discounted prices and line values start at zero instead of being read. Link IDs that are
 * zero or null are stored as database null.
 */
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.Zlecenia
{
  /// <summary>
  /// Klasa opisująca pojedyńczą pozycje Zlecenia
  /// </summary>
  public class PozycjaZlecenia : IWierszPrzeliczalny
  {
    #region Pola klasy
    public bool CzyTowar { get; set; }
    public int? Id { get; set; }
    /// <summary>
    /// 0 means no link: it is what a null column loads as, and SaveToRow stores any value of 0 or
    /// below as database null.
    /// </summary>
    public int IdWWZ { get; set; }
    public int IdWZ { get; set; }
    public int? IdZlecenia { get; set; }
    public int? IdMaterialu { get; set; }
    /// <summary>
    /// The fallback passed on load is 1, and SaveToRow writes this ID without a null check.
    /// </summary>
    public int IdMagazynu { get; set; }
    public string KodGTU { get; set; }
    public string KodPKWiU { get; set; }
    public string KodCN { get; set; }
    public bool LiczOdCenBrutto { get; set; }
    public string NazwaTowaru { get; set; }
    public string OpisTowaru { get; set; }
    public string KodTowaru { get; set; }
    public string Jednostka { get; set; }
    public decimal Ilosc { get; set; }
    public decimal Rabat { get; set; }
    public int VAT { get; set; }
    /// <summary>
    /// Of the price and value fields, only one price reaches the database; the rest are zeroed on
    /// load and never saved.
    /// </summary>
    public decimal CenaBrutto { get; set; }
    public decimal CenaBruttoPoRabacie { get; set; }
    public decimal CenaNetto { get; set; }
    public decimal CenaNettoPoRabacie { get; set; }
    public decimal WartoscBrutto { get; set; }
    public decimal WartoscBruttoPoRabacie { get; set; }
    public decimal WartoscNetto { get; set; }
    public decimal WartoscNettoPoRabacie { get; set; }
    #endregion

    //---------------------------------------------------------------------------
    public static PozycjaZlecenia UtworzDokument(DataRow row)
    {
      // LoadFromRow is virtual, but here it always runs on a base PozycjaZlecenia instance.
      PozycjaZlecenia poz = new PozycjaZlecenia();
      poz.LoadFromRow(row);
      return poz;
    }

    //---------------------------------------------------------------------------
    public virtual void LoadFromRow(DataRow row)
    {
      Id = DataGettingHelper.ToNullableInt(row["ID"]);
      IdZlecenia = DataGettingHelper.ToNullableInt(row["IDZlecenia"]);
      IdWZ = DataGettingHelper.ToInt(row["IDWZ"], 0);
      IdWWZ = DataGettingHelper.ToInt(row["IDWWZ"], 0);
      IdMaterialu = DataGettingHelper.ToNullableInt(row["IDMaterialu"]);
      IdMagazynu = DataGettingHelper.ToInt(row["IDMagazynu"], 1);
      CzyTowar = DataGettingHelper.ToBool(row["CzyTowar"], false);
      NazwaTowaru = DataGettingHelper.ToString(row["NazwaTowaru"]);
      // The OpisTowaru property maps to the NazwaPelnaTowaru column, both here and in SaveToRow.
      OpisTowaru = DataGettingHelper.ToString(row["NazwaPelnaTowaru"]);
      KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
      KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
      KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
      KodCN = DataGettingHelper.ToString(row["KodCN"]);
      Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
      Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], decimal.Zero, 6);
      VAT = DataGettingHelper.ToInt(row["VAT"]);
      Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
      CenaBrutto = DataGettingHelper.ToDecimal(row["CenaBrutto"], decimal.Zero, 2);
      // The row has a single price column, so the net price starts equal to the gross price.
      CenaNetto = CenaBrutto;
      LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);
      // These derived amounts are not read from the row and are reset to zero on each load.
      CenaNettoPoRabacie = decimal.Zero;
      CenaBruttoPoRabacie = decimal.Zero;
      WartoscNetto = decimal.Zero;
      WartoscBrutto = decimal.Zero;
      WartoscNettoPoRabacie = decimal.Zero;
      WartoscBruttoPoRabacie = decimal.Zero;
    }

    //---------------------------------------------------------------------------
    public virtual void SaveToRow(DataRow row)
    {
      // Id is not written, so the row keeps whatever ID it already has.
      row["IDZlecenia"] = this.IdZlecenia ?? (object)System.DBNull.Value;
      row["IDWZ"] = this.IdWZ > 0 ? (object)this.IdWZ : System.DBNull.Value;
      row["IDWWZ"] = this.IdWWZ > 0 ? (object)this.IdWWZ : System.DBNull.Value;
      row["IDMagazynu"] = this.IdMagazynu;
      // A null or non-positive material ID becomes database null. For example, IdMaterialu 0 is
      // saved as null and loads back as null.
      row["IDMaterialu"] = (this.IdMaterialu ?? 0) > 0 ? (object)this.IdMaterialu : System.DBNull.Value;
      row["CzyTowar"] = this.CzyTowar;
      row["NazwaTowaru"] = this.NazwaTowaru;
      row["NazwaPelnaTowaru"] = this.OpisTowaru;
      row["KodTowaru"] = this.KodTowaru;
      row["KodGTU"] = this.KodGTU;
      row["KodPKWiU"] = this.KodPKWiU;
      row["KodCN"] = this.KodCN;
      row["Jednostka"] = this.Jednostka;
      row["Ilosc"] = this.Ilosc;
      // VAT is converted to a byte before it is stored.
      row["VAT"] = DataGettingHelper.ToByte(this.VAT);
      row["Rabat"] = this.Rabat;
      // Every save marks the line as not deleted.
      row["Usuniety"] = false;
      // The single price column takes the gross price when LiczOdCenBrutto is set and the net
      // price otherwise. For example, with the flag off, CenaNetto 100 and CenaBrutto 123, the row
      // holds 100, and reloading sets both prices to 100.
      row["CenaBrutto"] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
      row["LiczOdCenBrutto"] = this.LiczOdCenBrutto ? 1 : 0;
    }
  }
}
