/*
 * Maps one invoice line item between a DataRow and typed properties, using the column names in
 * FakturyFactory.Kolumny. UtworzDokument creates an instance and fills it through LoadFromRow, and
 * SaveToRow writes the fields back into a row. After loading, only the net price comes from the
 * row: the gross price is set equal to it, and every discounted price and every value is zero. Any
 * code that needs those amounts has to set them after LoadFromRow has run. SaveToRow stores a
 * single price, gross or net, chosen by LiczOdCenBrutto.
 */
using System;
using System.Data;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyRR
{
  public class PozycjaFakturyRR : IWierszPrzeliczalny
  {
    /// <summary>
    /// These four unit prices cover gross and net, each before and after the discount. Right after
    /// LoadFromRow, m_CenaBrutto equals m_CenaNetto and both discounted prices are zero.
    /// </summary>
    protected decimal m_CenaBrutto;
    protected decimal m_CenaBruttoPoRabacie;
    protected decimal m_CenaNetto;
    protected decimal m_CenaNettoPoRabacie;

    /// <summary>
    /// This stays null when the row gives no id. SaveToRow never writes it back, so it only flows
    /// from the row into the object.
    /// </summary>
    protected Nullable<Int32> m_Id;
    protected Nullable<Int32> m_IdFaktury;
    /// <summary>
    /// LoadFromRow passes 1 as the default here, and SaveToRow writes the value unchanged, with no
    /// DBNull case.
    /// </summary>
    protected int m_IdMagazynu;
    protected Nullable<Int32> m_IdMaterialu;
    /// <summary>
    /// For m_IdPZ and m_IdWPZ, zero means "no link". LoadFromRow passes 0 as the default, and
    /// SaveToRow writes DBNull for any value that is not above zero.
    /// </summary>
    protected int m_IdPZ;
    protected int m_IdWPZ;

    /// <summary>
    /// This is read through ToDecimalRounded, unlike the other decimals, and written back as is.
    /// </summary>
    protected decimal m_Ilosc;

    protected String m_Jednostka;
    protected String m_Klasa;
    protected String m_KodGTU;
    protected String m_KodPKWiU;
    protected String m_KodCN;
    protected String m_KodTowaru;

    /// <summary>
    /// This flag decides whether SaveToRow puts m_CenaBrutto or m_CenaNetto into the single price
    /// column. It is also stored in the row as 1 or 0.
    /// </summary>
    protected Boolean m_LiczOdCenBrutto;

    protected String m_NazwaTowaru;
    protected String m_OpisTowaru;
    /// <summary>
    /// This is loaded from and saved to the Pozycja_Procent column.
    /// </summary>
    protected decimal m_Rabat;
    /// <summary>
    /// This is kept as an int but narrowed through DataGettingHelper.ToByte when saved.
    /// </summary>
    protected int m_VAT;
    /// <summary>
    /// These four line values are not read from the row. LoadFromRow zeroes them, and SaveToRow
    /// does not write them.
    /// </summary>
    protected decimal m_WartoscBrutto;
    protected decimal m_WartoscBruttoPoRabacie;
    protected decimal m_WartoscNetto;
    protected decimal m_WartoscNettoPoRabacie;

    #region properties

    public decimal CenaBrutto
    {
      get
      {
        return this.m_CenaBrutto;
      }
      set
      {
        this.m_CenaBrutto = value;
      }
    }

    public decimal CenaBruttoPoRabacie
    {
      get
      {
        return this.m_CenaBruttoPoRabacie;
      }
      set
      {
        this.m_CenaBruttoPoRabacie = value;
      }
    }

    public decimal CenaNetto
    {
      get
      {
        return this.m_CenaNetto;
      }
      set
      {
        this.m_CenaNetto = value;
      }
    }

    public decimal CenaNettoPoRabacie
    {
      get
      {
        return this.m_CenaNettoPoRabacie;
      }
      set
      {
        this.m_CenaNettoPoRabacie = value;
      }
    }

    public Nullable<Int32> Id
    {
      get
      {
        return this.m_Id;
      }
      set
      {
        this.m_Id = value;
      }
    }

    public Nullable<Int32> IdFaktury
    {
      get
      {
        return this.m_IdFaktury;
      }
      set
      {
        this.m_IdFaktury = value;
      }
    }

    public int IdMagazynu
    {
      get
      {
        return this.m_IdMagazynu;
      }
      set
      {
        this.m_IdMagazynu = value;
      }
    }

    public Nullable<Int32> IdMaterialu
    {
      get
      {
        return this.m_IdMaterialu;
      }
      set
      {
        this.m_IdMaterialu = value;
      }
    }

    public int IdPZ
    {
      get
      {
        return this.m_IdPZ;
      }
      set
      {
        this.m_IdPZ = value;
      }
    }

    public int IdWPZ
    {
      get
      {
        return this.m_IdWPZ;
      }
      set
      {
        this.m_IdWPZ = value;
      }
    }

    public decimal Ilosc
    {
      get
      {
        return this.m_Ilosc;
      }
      set
      {
        this.m_Ilosc = value;
      }
    }

    public string Jednostka
    {
      get
      {
        return this.m_Jednostka;
      }
      set
      {
        this.m_Jednostka = value;
      }
    }

    public string Klasa
    {
      get
      {
        return this.m_Klasa;
      }
      set
      {
        this.m_Klasa = value;
      }
    }

    public string KodGTU
    {
      get
      {
        return this.m_KodGTU;
      }
      set
      {
        this.m_KodGTU = value;
      }
    }

    public string KodPKWiU
    {
      get
      {
        return this.m_KodPKWiU;
      }
      set
      {
        this.m_KodPKWiU = value;
      }
    }

    public string KodCN
    {
      get
      {
        return this.m_KodCN;
      }
      set
      {
        this.m_KodCN = value;
      }
    }

    public string KodTowaru
    {
      get
      {
        return this.m_KodTowaru;
      }
      set
      {
        this.m_KodTowaru = value;
      }
    }

    public Boolean LiczOdCenBrutto
    {
      get
      {
        return this.m_LiczOdCenBrutto;
      }
      set
      {
        this.m_LiczOdCenBrutto = value;
      }
    }

    public String NazwaTowaru
    {
      get
      {
        return this.m_NazwaTowaru;
      }
      set
      {
        this.m_NazwaTowaru = value;
      }
    }

    public String OpisTowaru
    {
      get
      {
        return this.m_OpisTowaru;
      }
      set
      {
        this.m_OpisTowaru = value;
      }
    }

    public decimal Rabat
    {
      get
      {
        return this.m_Rabat;
      }
      set
      {
        this.m_Rabat = value;
      }
    }

    public int VAT
    {
      get
      {
        return this.m_VAT;
      }
      set
      {
        this.m_VAT = value;
      }
    }

    public decimal WartoscBrutto
    {
      get
      {
        return this.m_WartoscBrutto;
      }
      set
      {
        this.m_WartoscBrutto = value;
      }
    }

    public decimal WartoscBruttoPoRabacie
    {
      get
      {
        return this.m_WartoscBruttoPoRabacie;
      }
      set
      {
        this.m_WartoscBruttoPoRabacie = value;
      }
    }

    public decimal WartoscNetto
    {
      get
      {
        return this.m_WartoscNetto;
      }
      set
      {
        this.m_WartoscNetto = value;
      }
    }

    public decimal WartoscNettoPoRabacie
    {
      get
      {
        return this.m_WartoscNettoPoRabacie;
      }
      set
      {
        this.m_WartoscNettoPoRabacie = value;
      }
    }

    #endregion

    #region public methods

    /// <summary>
    /// With this constructor, decimals start at zero, strings at null, nullable ids at null and the
    /// flag at false.
    /// </summary>
    public PozycjaFakturyRR()
    {

    }

    /// <summary>
    /// This factory creates an empty item and fills it from the row in one step.
    /// </summary>
    public static PozycjaFakturyRR UtworzDokument(DataRow row)
    {
      var lDokument = new PozycjaFakturyRR();
      lDokument.LoadFromRow(row);
      return lDokument;
    }

    /// <summary>
    /// This method is virtual, so a subclass can read more columns. It also resets the derived
    /// amounts, so calling it again on a filled object clears them.
    /// </summary>
    public virtual void LoadFromRow(DataRow row)
    {
      this.Id = DataGettingHelper.ToNullableInt(row[FakturyFactory.Kolumny.Pozycja_Id]);
      this.IdFaktury = DataGettingHelper.ToNullableInt(row[FakturyFactory.Kolumny.Pozycja_IdFaktury]);
      // The default passed for the warehouse id is 1, while the PZ ids below get 0.
      this.IdMagazynu = DataGettingHelper.ToInt(row[FakturyFactory.Kolumny.Pozycja_IdMagazynu], 1);
      this.IdMaterialu = DataGettingHelper.ToNullableInt(row[FakturyFactory.Kolumny.Pozycja_IdMaterialu]);

      // The default of 0 matches SaveToRow, which turns 0 back into DBNull. For example, DBNull
      // read here becomes 0 when the helper uses its default, and 0 is saved back as DBNull.
      this.IdPZ = DataGettingHelper.ToInt(row[FakturyFactory.Kolumny.Pozycja_IdPZ], 0);
      this.IdWPZ = DataGettingHelper.ToInt(row[FakturyFactory.Kolumny.Pozycja_IdWPZ], 0);
      this.NazwaTowaru = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_Nazwa]);
      this.OpisTowaru = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_NazwaDodatkowa]);
      this.KodTowaru = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_KodSWW]);
      this.KodGTU = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_FK_GTU_Indeks]);
      this.KodPKWiU = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_PKWiU]);
      this.KodCN = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_CN]);
      this.Klasa = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_Klasa]);
      this.Jednostka = DataGettingHelper.ToString(row[FakturyFactory.Kolumny.Pozycja_Jednostka]);
      // a niech tam - nikt nie wprowadzi tyle miejsc po przeciunku a jeżeli będzie musiał to mu się w końcu pokarze że łamie przepisy
      this.Ilosc = DataGettingHelper.ToDecimalRounded(row[FakturyFactory.Kolumny.Pozycja_Ilosc], 0, 6);
      // The VAT rate is read from Pozycja_VAT, while SaveToRow writes it to Pozycja_StVAT.
      this.VAT = DataGettingHelper.ToInt(row[FakturyFactory.Kolumny.Pozycja_VAT]);
      this.Rabat = DataGettingHelper.ToDecimal(row[FakturyFactory.Kolumny.Pozycja_Procent]);
      // dla FA RR cena jest netto - jeżeli prowadzimy ceny brutto to przy grupowaniu np. WZ na FA tworzą się doliczki cen netto dla WZ
      this.CenaNetto = DataGettingHelper.ToDecimal(row[FakturyFactory.Kolumny.Pozycja_Cena], 0, 2);
      // The flag defaults to false, which means net pricing, when the column gives no value.
      this.LiczOdCenBrutto = DataGettingHelper.ToBool(row[FakturyFactory.Kolumny.Pozycja_LiczOdCenBrutto], false);

      // Gross starts equal to net, whatever the rate. Trace: with the flag true and CenaBrutto
      // 12.30, SaveToRow writes 12.30 to Cena. Loading that row then gives CenaNetto 12.30 and
      // CenaBrutto 12.30.
      this.CenaBrutto = this.CenaNetto;
      // The discounted prices and all values start at zero, so they stay zero until something
      // computes them.
      this.CenaNettoPoRabacie = decimal.Zero;
      this.CenaBruttoPoRabacie = decimal.Zero;
      this.WartoscNetto = decimal.Zero;
      this.WartoscBrutto = decimal.Zero;
      this.WartoscNettoPoRabacie = decimal.Zero;
      this.WartoscBruttoPoRabacie = decimal.Zero;
    }

    /// <summary>
    /// This method writes the editable columns of the row. The item's own id and the computed
    /// values are left untouched.
    /// </summary>
    public virtual void SaveToRow(DataRow row)
    {
      // A null invoice id becomes DBNull, so an item not yet tied to an invoice can still be
      // saved.
      row[FakturyFactory.Kolumny.Pozycja_IdFaktury] = this.IdFaktury.HasValue ? this.IdFaktury.Value : (object)DBNull.Value;
      // Only positive ids are stored. For example, IdPZ 0 is written as DBNull and 15 is written
      // as 15.
      row[FakturyFactory.Kolumny.Pozycja_IdPZ] = (this.IdPZ > 0) ? this.IdPZ : (object)DBNull.Value;
      row[FakturyFactory.Kolumny.Pozycja_IdWPZ] = (this.IdWPZ > 0) ? this.IdWPZ : (object)DBNull.Value;
      row[FakturyFactory.Kolumny.Pozycja_IdMagazynu] = this.IdMagazynu;
      // Both a null material id and a value of 0 or less become DBNull. For example, 57 is written
      // as 57, while 0 or null is written as DBNull.
      row[FakturyFactory.Kolumny.Pozycja_IdMaterialu] = (this.IdMaterialu.HasValue && this.IdMaterialu.Value > 0) ? this.IdMaterialu.Value : (object)DBNull.Value;
      // Text fields are assigned directly, so a null string goes into the row as null rather than
      // DBNull.
      row[FakturyFactory.Kolumny.Pozycja_Nazwa] = this.NazwaTowaru;
      row[FakturyFactory.Kolumny.Pozycja_NazwaDodatkowa] = this.OpisTowaru;
      row[FakturyFactory.Kolumny.Pozycja_KodSWW] = this.KodTowaru;
      row[FakturyFactory.Kolumny.Pozycja_FK_GTU_Indeks] = this.KodGTU;
      row[FakturyFactory.Kolumny.Pozycja_PKWiU] = this.KodPKWiU;
      row[FakturyFactory.Kolumny.Pozycja_CN] = this.KodCN;
      row[FakturyFactory.Kolumny.Pozycja_Klasa] = this.Klasa;
      row[FakturyFactory.Kolumny.Pozycja_Jednostka] = this.Jednostka;
      row[FakturyFactory.Kolumny.Pozycja_Ilosc] = this.Ilosc;
      row[FakturyFactory.Kolumny.Pozycja_StVAT] = DataGettingHelper.ToByte(this.VAT);
      row[FakturyFactory.Kolumny.Pozycja_Procent] = this.Rabat;
      // The tare flag is always written as false, and no property feeds it.
      row[FakturyFactory.Kolumny.Pozycja_Tara] = false;
      // Only one price is stored, taken from the side the flag selects. The other price is not
      // saved.
      row[FakturyFactory.Kolumny.Pozycja_Cena] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
      row[FakturyFactory.Kolumny.Pozycja_LiczOdCenBrutto] = this.LiczOdCenBrutto ? 1 : 0;
    }

    #endregion
  }
}
