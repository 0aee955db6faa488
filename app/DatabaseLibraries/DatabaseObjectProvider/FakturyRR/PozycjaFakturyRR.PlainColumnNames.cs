/*
 * Maps one invoice line between a database row and an object that the price calculator can process
 * through IWierszPrzeliczalny. LoadFromRow reads identifiers, descriptive fields, quantity, VAT,
 * discount and a single stored price, and leaves all computed prices and values at zero. SaveToRow
 * writes the editable fields back, turning unset or non-positive optional IDs into DBNull. Just
 * one price column exists, and the LiczOdCenBrutto flag records whether it holds the gross or the
 * net price.
 */
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyRR
{
    public class PozycjaFakturyRR : IWierszPrzeliczalny
    {
        #region Konstruktory

        public PozycjaFakturyRR()
        {
        }

        #endregion Konstruktory

        #region Właściwości Public
        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }

        public int? Id { get; set; }

        public int? IdFaktury { get; set; }

        public int IdMagazynu { get; set; }

        public int? IdMaterialu { get; set; }

        public int IdPZ { get; set; }


        public int IdWPZ { get; set; }


        public decimal Ilosc { get; set; }

        public string Jednostka { get; set; }

        public string Klasa { get; set; }

        public string KodGTU { get; set; }

        public string KodPKWiU { get; set; }

        public string KodCN { get; set; }

        public string KodTowaru { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        public string NazwaTowaru { get; set; }

        public string OpisTowaru { get; set; }

        public decimal Rabat { get; set; }
        public int VAT { get; set; }

        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }
        #endregion

        public static PozycjaFakturyRR UtworzDokument(DataRow row)
        {
            PozycjaFakturyRR pozycja = new PozycjaFakturyRR();
            pozycja.LoadFromRow(row);
            return pozycja;
        }

        /// <summary>
        /// Virtual, so a derived line type can read extra columns; the row must contain every
        /// column named here.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            this.Id = DataGettingHelper.ToNullableInt(row["IDWierszaFaktury"]);
            // The owning invoice ID is stored in the column named IDNabywcy; SaveToRow writes to
            // the same column.
            this.IdFaktury = DataGettingHelper.ToNullableInt(row["IDNabywcy"]);
            this.IdMagazynu = DataGettingHelper.ToInt(row["IDMagazynu"], 1);
            this.IdMaterialu = DataGettingHelper.ToNullableInt(row["IDMaterialu"]);
            // Zero stands for "no link" here, matching SaveToRow, which stores DBNull for zero so
            // the value round-trips as zero.
            this.IdPZ = DataGettingHelper.ToInt(row["IDPZ"], 0);
            this.IdWPZ = DataGettingHelper.ToInt(row["IDWPZ"], 0);
            this.NazwaTowaru = DataGettingHelper.ToString(row["Nazwa"]);
            this.OpisTowaru = DataGettingHelper.ToString(row["Opis"]);
            this.KodTowaru = DataGettingHelper.ToString(row["Kod"]);
            this.KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
            this.KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
            this.KodCN = DataGettingHelper.ToString(row["KodCN"]);
            this.Klasa = DataGettingHelper.ToString(row["Klasa"]);
            this.Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
            this.Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], 0, 6);
            this.VAT = DataGettingHelper.ToInt(row["VAT"]);
            this.Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
            this.CenaNetto = DataGettingHelper.ToDecimal(row["CenaNzakupuNetto"], 0, 2);
            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);
            // The stored price column holds the gross price when LiczOdCenBrutto was set on save
            // and the net price otherwise, so the loaded value is copied into both fields. For
            // example, a gross line saved with CenaBrutto 123.00 reloads with CenaNetto and
            // CenaBrutto both 123.00 and the flag true.
            this.CenaBrutto = this.CenaNetto;
            // Nothing here derives these from the row; they stay zero until something recalculates
            // the line.
            this.CenaNettoPoRabacie = 0;
            this.CenaBruttoPoRabacie = 0;
            this.WartoscNetto = 0;
            this.WartoscBrutto = 0;
            this.WartoscNettoPoRabacie = 0;
            this.WartoscBruttoPoRabacie = 0;
        }


        /// <summary>
        /// Id is not written, so the row keeps whatever key it already has; only the owner link and
        /// field values change.
        /// </summary>
        public virtual void SaveToRow(System.Data.DataRow row)
        {
            row["IDNabywcy"] = IdFaktury.HasValue ? (object)IdFaktury : System.DBNull.Value;
            row["IDPZ"] = IdPZ > 0 ? (object) IdPZ : DBNull.Value;
            row["IDWPZ"] = IdWPZ > 0 ? (object) IdWPZ : DBNull.Value;
            row["IDMagazynu"] = IdMagazynu;
            // Zero or negative material IDs are saved as DBNull, the same as a missing value.
            row["IDMaterialu"] = (IdMaterialu.HasValue && IdMaterialu.Value > 0) ? (object)IdMaterialu.Value : DBNull.Value;
            row["Nazwa"] = NazwaTowaru;
            row["Opis"] = OpisTowaru;
            row["Kod"] = KodTowaru;
            row["KodGTU"] = KodGTU;
            row["KodPKWiU"] = KodPKWiU;
            row["KodCN"] = KodCN;
            row["Klasa"] = Klasa;
            row["Jednostka"] = Jednostka;
            row["Ilosc"] = Ilosc;
            // VAT is kept as int in memory and is converted to a byte for the column.
            row["VAT"] = DataGettingHelper.ToByte(VAT);
            row["Rabat"] = Rabat;
            // Discounts are always stored as non-amount discounts.
            row["RabatKwotowy"] = false;
            // Only the price matching the calculation mode is persisted; the other one is lost and
            // has to be recomputed after loading.
            row["CenaNzakupuNetto"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row["LiczOdCenBrutto"] = LiczOdCenBrutto ? 1 : 0;
        }
    }
}
