/*
 * Holds one line of a service order and converts it to and from a DataRow. UtworzDokument creates
 * an instance and fills it through LoadFromRow, and SaveToRow writes it back using the same
 * StringDecoder keys. The row has a single price column: loading copies it into both CenaBrutto
 * and CenaNetto, and saving picks one of them according to LiczOdCenBrutto.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Zlecenia
{
    public class PozycjaZlecenia : IWierszPrzeliczalny
    {
        public bool CzyTowar { get; set; }
        public int? Id { get; set; }
        public int IdWWZ { get; set; }
        public int IdWZ { get; set; }
        public int? IdZlecenia { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public string Jednostka { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }
        public bool LiczOdCenBrutto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }


        public PozycjaZlecenia()
        {

        }

        /// <summary>
        /// Always constructs a PozycjaZlecenia itself, so a derived class's override of LoadFromRow
        /// is never reached through this factory.
        /// </summary>
        public static PozycjaZlecenia UtworzDokument(DataRow row)
        {
            PozycjaZlecenia result = new PozycjaZlecenia();

            result.LoadFromRow(row);

            return result;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            Id = row[StringDecoder.Decode(1087437363)].ToNullableInt();
            IdZlecenia = row[StringDecoder.Decode(1087649006)].ToNullableInt();
            IdWZ = row[StringDecoder.Decode(1087649358)].ToInt(0);
            IdWWZ = row[StringDecoder.Decode(1087764315)].ToInt(0);
            IdMaterialu = row[StringDecoder.Decode(1087676679)].ToNullableInt();
            IdMagazynu = row[StringDecoder.Decode(1087681145)].ToInt(1);
            CzyTowar = row[StringDecoder.Decode(1087424941)].ToBool(false);
            NazwaTowaru = DataGettingHelper.ToString(row[StringDecoder.Decode(1087424116)]);
            OpisTowaru = DataGettingHelper.ToString(row[StringDecoder.Decode(1087705373)]);
            KodTowaru = DataGettingHelper.ToString(row[StringDecoder.Decode(1087737336)]);
            KodGTU = DataGettingHelper.ToString(row[StringDecoder.Decode(1087701152)]);
            KodPKWiU = DataGettingHelper.ToString(row[StringDecoder.Decode(1087740600)]);
            KodCN = DataGettingHelper.ToString(row[StringDecoder.Decode(1087702278)]);
            Jednostka = DataGettingHelper.ToString(row[StringDecoder.Decode(1087424098)]);
            Ilosc = row[StringDecoder.Decode(1087643325)].ToDecimalRounded(0, 6);
            VAT = row[StringDecoder.Decode(1087684461)].ToInt();
            Rabat = row[StringDecoder.Decode(1087684485)].ToDecimal();
            CenaBrutto = row[StringDecoder.Decode(1087424887)].ToDecimal(decimal.Zero, 2);
            // The single price column feeds both prices, so right after loading CenaNetto equals
            // CenaBrutto whatever LiczOdCenBrutto says. For example, a stored 12.30 gives
            // CenaBrutto = CenaNetto = 12.30.
            CenaNetto = CenaBrutto;
            LiczOdCenBrutto = row[StringDecoder.Decode(1087663348)].ToBool(false);
            // After-discount prices and all values are reset to zero rather than loaded. Nothing
            // in this class computes them, so they stay zero until other code recalculates the
            // line.
            CenaNettoPoRabacie = decimal.Zero;
            CenaBruttoPoRabacie = decimal.Zero;
            WartoscNetto = decimal.Zero;
            WartoscBrutto = decimal.Zero;
            WartoscNettoPoRabacie = decimal.Zero;
            WartoscBruttoPoRabacie = decimal.Zero;
        }

        /// <summary>
        /// Writes the line into row without touching Id, which LoadFromRow does read, and always
        /// stores false in the deleted column.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            row[StringDecoder.Decode(1087649006)] = IdZlecenia ?? (object)DBNull.Value;
            // Zero or negative IdWZ and IdWWZ are stored as a database null. For example, IdWZ = 0
            // writes DBNull.Value, while IdWZ = 7 writes 7.
            row[StringDecoder.Decode(1087649358)] = IdWZ > 0 ? IdWZ : (object)DBNull.Value;
            row[StringDecoder.Decode(1087764315)] = IdWWZ > 0 ? IdWWZ : (object)DBNull.Value;
            row[StringDecoder.Decode(1087681145)] = IdMagazynu;
            // A null IdMaterialu makes the lifted comparison null > 0 false, so null and
            // non-positive values alike are stored as DBNull.Value.
            row[StringDecoder.Decode(1087676679)] = IdMaterialu > 0 ? IdMaterialu : (object)DBNull.Value;
            row[StringDecoder.Decode(1087424941)] = CzyTowar;
            row[StringDecoder.Decode(1087424116)] = NazwaTowaru;
            row[StringDecoder.Decode(1087705373)] = OpisTowaru;
            row[StringDecoder.Decode(1087737336)] = KodTowaru;
            row[StringDecoder.Decode(1087701152)] = KodGTU;
            row[StringDecoder.Decode(1087740600)] = KodPKWiU;
            row[StringDecoder.Decode(1087702278)] = KodCN;
            row[StringDecoder.Decode(1087424098)] = Jednostka;
            row[StringDecoder.Decode(1087643325)] = Ilosc;
            row[StringDecoder.Decode(1087684461)] = VAT.ToByte();
            row[StringDecoder.Decode(1087684485)] = Rabat;
            row[StringDecoder.Decode(1087644397)] = false;
            // Only the price matching LiczOdCenBrutto is saved: with the flag set, CenaBrutto is
            // written, otherwise CenaNetto. The flag itself is stored alongside it as 1 or 0.
            row[StringDecoder.Decode(1087424887)] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row[StringDecoder.Decode(1087663348)] = LiczOdCenBrutto ? 1 : 0;
           
        }

    }
}
