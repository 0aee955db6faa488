/*
 * Represents one shop order item and copies it between a DataRow and its properties, implementing
 * IWierszPrzeliczalny. The row keeps a single price column, CenaBruttoZ, and the LiczOdCenBrutto
 * flag says whether that price is gross or net. LoadFromRow reads the stored columns and zeroes
 * every after-discount price and every value. SaveToRow writes back only stored columns, so those
 * computed amounts exist only in memory.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Database.DocumentsBase;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    public class CPozycjaZamowieniaPS : IWierszPrzeliczalny
    {
        public CPozycjaZamowieniaPS()
        {
        }

        public bool CzyTowar { get; set; }

        public int? Id { get; set; }
        public int IdOrderDetails { get; set; }
        public int IdWWZ { get; set; }
        public int IdWZ { get; set; }
        public int? IdZamowieniaPS { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Always builds the base type, so an override of LoadFromRow in a derived class is not
        /// used through this factory.
        /// </summary>
        public static CPozycjaZamowieniaPS UtworzDokument(System.Data.DataRow row)
        {
            CPozycjaZamowieniaPS wiersz = new CPozycjaZamowieniaPS();
            wiersz.LoadFromRow(row);
            return wiersz;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            Id = row[Cols.ID].ToNullableInt();
            IdZamowieniaPS = row[Cols.Ps.IDZamowienia].ToNullableInt();
            IdOrderDetails = row[Cols.Ps.IDOrderDetails].ToInt(0);
            IdWZ = row[Cols.Ps.IDWZ].ToInt(0);
            IdWWZ = row[Cols.Ps.IDWWZ].ToInt(0);
            IdMaterialu = row[Cols.ID_Materialu].ToNullableInt();
            IdMagazynu = row[Cols.ID_Magazynu].ToInt(1);
            CzyTowar = row[Cols.CzyTowar].ToBool(false);
            NazwaTowaru = row[Cols.NazwaTowaru].ToString();
            KodTowaru = row[Cols.KodTowaru].ToString();
            KodGTU = row[Cols.Ps.KodGTU].ToString();
            KodPKWiU = row[Cols.Ps.KodPKWiU].ToString();
            KodCN = row[Cols.Ps.KodCN].ToString();
            Jednostka = row[Cols.JednostkaJMZ].ToString();
            Ilosc = row[Cols.Ilosc].ToDecimalRounded(0, 6);
            VAT = row[Cols.StawkaVAT].ToInt();
            Rabat = row[Cols.Rabat].ToDecimal();
            CenaBrutto = row[Cols.CenaBruttoZ].ToDecimal(0M, 2);
            // Both prices take the one stored value, so after loading CenaBrutto equals CenaNetto.
            // For example, a CenaBruttoZ of 12.30 loads as 12.30 for both, and only
            // LiczOdCenBrutto tells which of the two it really is.
            CenaNetto = CenaBrutto;
            LiczOdCenBrutto = row[Cols.LiczOdCenBrutto].ToBool(false);
            // No column is read for these, and SaveToRow writes none of them, so they are zero
            // after every load.
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;            
        }

        /// <summary>
        /// ID is read by LoadFromRow but not written here, and OpisTowaru is neither read nor
        /// written.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            row[Cols.Ps.IDZamowienia] = IdZamowieniaPS != null ? (object)IdZamowieniaPS : DBNull.Value;
            row[Cols.Ps.IDOrderDetails] = IdOrderDetails;
            // IdWZ and IdWWZ of 0 or below become DBNull rather than 0. IdOrderDetails above has
            // no such rule and writes 0 as it is.
            row[Cols.Ps.IDWZ] = IdWZ > 0 ? (object)IdWZ : DBNull.Value;
            row[Cols.Ps.IDWWZ] = IdWWZ > 0 ? (object)IdWWZ : DBNull.Value;
            row[Cols.ID_Magazynu] = IdMagazynu;
            // IdMaterialu becomes DBNull both when it is missing and when it is 0 or negative.
            row[Cols.ID_Materialu] = IdMaterialu != null && IdMaterialu > 0 ? (object)IdMaterialu : DBNull.Value;
            row[Cols.CzyTowar] = CzyTowar;
            row[Cols.NazwaTowaru] = NazwaTowaru;
            row[Cols.KodTowaru] = KodTowaru;
            row[Cols.Ps.KodGTU] = KodGTU;
            row[Cols.Ps.KodPKWiU] = KodPKWiU;
            row[Cols.Ps.KodCN] = KodCN;
            row[Cols.JednostkaJMZ] = Jednostka;
            row[Cols.Ilosc] = Ilosc;
            // VAT is kept as an int in memory but written through ToByte.
            row[Cols.StawkaVAT] = VAT.ToByte();
            row[Cols.Rabat] = Rabat;
            row[Cols.NewInsertedRow] = false;
            // Stores the price that matches the flag: CenaBrutto when LiczOdCenBrutto is true,
            // otherwise CenaNetto. For example, net 10.00 and gross 12.30 with the flag false
            // store 10.00.
            row[Cols.CenaBruttoZ] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            // The flag is stored as 1 or 0 rather than as a bool.
            row[Cols.LiczOdCenBrutto] = LiczOdCenBrutto ? 1 : 0;
        }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public string NazwaTowaru { get; set; }
        /// <summary>
        /// Opis towaru
        /// </summary>
        public string OpisTowaru { get; set; }
        /// <summary>
        /// Kod towaru
        /// </summary>
        public string KodTowaru { get; set; }

        /// <summary>
        /// Jednostka towaru
        /// </summary>
        public string Jednostka { get; set; }

        /// <summary>
        /// Ilość
        /// </summary>
        public decimal Ilosc { get; set; }
        /// <summary>
        /// Rabat w procentach
        /// </summary>
        public decimal Rabat { get; set; }

        /// <summary>
        /// Stawka podatku VAT
        /// </summary>
        public int VAT { get; set; }
        /// <summary>
        /// Cena brutto
        /// </summary>
        public decimal CenaBrutto { get; set; }
        /// <summary>
        /// Cena brutto po rabacie
        /// </summary>
        public decimal CenaBruttoPoRabacie { get; set; }

        /// <summary>
        /// Cena netto
        /// </summary>
        public decimal CenaNetto { get; set; }
        /// <summary>
        /// Cena netto po rabacie
        /// </summary>
        public decimal CenaNettoPoRabacie { get; set; }

        /// <summary>
        /// Wartość brutto
        /// </summary>
        public decimal WartoscBrutto { get; set; }
        /// <summary>
        /// Wartość brutto po rabacie
        /// </summary>
        public decimal WartoscBruttoPoRabacie { get; set; }
        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal WartoscNetto { get; set; }
        /// <summary>
        /// Wartość netto po rabacie
        /// </summary>
        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
