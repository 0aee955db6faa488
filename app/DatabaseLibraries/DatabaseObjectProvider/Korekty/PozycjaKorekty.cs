/*
 * Holds one line of a correction document (goods data, quantity, VAT rate, discount, and net and
 * gross prices and values) and copies it from and to a DataRow. LoadFromRow reads the identifiers,
 * texts, quantity and one stored price, then sets the derived prices and values to zero. SaveToRow
 * writes one Cena column chosen by LiczOdCenBrutto and stores the flag beside it, so a save
 * followed by a load knows which price was stored. The subtraction operator builds a difference
 * line from two lines, taking the descriptive fields from the left operand.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorekty : IWierszPrzeliczalny
    {
        /// <summary>
        /// The Rodzaj column's texts of the lines before and after the correction (see SaveToRow).
        /// </summary>
        public const string StatusOryginal = "NET";
        public const string StatusKorekta = "PODATKOWA";

        /// <summary>
        /// A new line gets a fresh Guid and no pairing Guid or database identifiers; IdMagazynu
        /// stays 0 and Rodzaj keeps its enum default.
        /// </summary>
        public PozycjaKorekty()
        {
            this.Guid = System.Guid.NewGuid();
            this.GuidDoPary = null;
            this.Id = null;
            this.IdKorekty = null;
            this.IdMaterialu = null;
        }
        public Guid Guid { get; set; }
        public Guid? GuidDoPary { get; set; }
        public int? Id { get; set; }
        public int? IdKorekty { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }

        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        public PozycjaKorektyRodzaj Rodzaj { get; set; }


        /// <summary>
        /// Returns a − b as a new line with its own Guid and no pair. Names, codes, unit, VAT rate
        /// and the gross flag come from a, while quantity, prices, values and discount are
        /// differences. Identifiers, IdMagazynu and Rodzaj are not copied, so they keep the
        /// constructor's defaults. For example, Ilosc 5 − 3 gives 2 and CenaNetto 12.50 − 10.00
        /// gives 2.50.
        /// </summary>
        public static PozycjaKorekty
    operator -(PozycjaKorekty a, PozycjaKorekty b)
        {
            var wyn = new PozycjaKorekty();
            wyn.Guid = System.Guid.NewGuid();
            wyn.GuidDoPary = null;
            wyn.LiczOdCenBrutto = a.LiczOdCenBrutto;
            wyn.NazwaTowaru = a.NazwaTowaru;
            wyn.OpisTowaru = a.OpisTowaru;
            wyn.Jednostka = a.Jednostka;
            wyn.KodGTU = a.KodGTU;
            wyn.KodPKWiU = a.KodPKWiU;
            wyn.KodCN = a.KodCN;
            wyn.KodTowaru = a.KodTowaru;

            // Quantity keeps 6 decimal places, the same precision LoadFromRow uses for Ilosc.
            wyn.Ilosc = Zaokraglanie.DecimalRound(a.Ilosc - b.Ilosc, 6);
            // Prices and values are rounded to 2 places, e.g. 10.005 - 0 = 10.01 or 10.00,
            // depending on Zaokraglanie's rounding mode.
            wyn.CenaNetto = Zaokraglanie.DecimalRound(a.CenaNetto - b.CenaNetto, 2);
            wyn.CenaNettoPoRabacie = Zaokraglanie.DecimalRound(a.CenaNettoPoRabacie - b.CenaNettoPoRabacie, 2);
            wyn.CenaBrutto = Zaokraglanie.DecimalRound(a.CenaBrutto - b.CenaBrutto, 2);
            wyn.CenaBruttoPoRabacie = Zaokraglanie.DecimalRound(a.CenaBruttoPoRabacie - b.CenaBruttoPoRabacie, 2);

            // The discount difference is not rounded, and VAT is a's rate rather than a
            // difference.
            wyn.Rabat = a.Rabat - b.Rabat;
            wyn.VAT = a.VAT;

            wyn.WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2);
            wyn.WartoscBruttoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscBruttoPoRabacie - b.WartoscBruttoPoRabacie, 2);
            wyn.WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto, 2);
            wyn.WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie, 2);

            wyn.WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie, 2);
            return wyn;
        }
        /// <summary>
        /// Returns a new line filled from the row by LoadFromRow.
        /// </summary>
        public static PozycjaKorekty
            UtworzDokument(System.Data.DataRow row)
        {
            var wyn = new PozycjaKorekty();
            wyn.LoadFromRow(row);
            return wyn;

        }
        /// <summary>
        /// Needs every column named below; indexing a DataRow by a column it lacks throws.
        /// </summary>
        public void
            LoadFromRow(System.Data.DataRow row)
        {
            this.Guid = DataGettingHelper.ToGuid(row["Guid"]);
            this.GuidDoPary = DataGettingHelper.ToNullableGuid(row["GuidDoPary"]);

            this.Id = DataGettingHelper.ToNullableInt(row["IdPozycjiDokumentu"]);
            this.IdKorekty = DataGettingHelper.ToNullableInt(row["IdDokumentu"]);
            this.IdMaterialu = DataGettingHelper.ToNullableInt(row["IdMaterialu"]);
            // 1 is passed as the helper's fallback for the warehouse id.
            this.IdMagazynu = DataGettingHelper.ToInt(row["IdMagazynu"], 1);

            this.NazwaTowaru = DataGettingHelper.ToString(row["Nazwa"]);
            this.OpisTowaru = DataGettingHelper.ToString(row["Opis"]);
            this.KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
            this.KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
            this.KodCN = DataGettingHelper.ToString(row["KodCN"]);
            this.KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
            this.Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
            // Ilosc is read to 6 places and Cena to 2, each with zero as the fallback.
            this.Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], decimal.Zero, 6);
            this.VAT = DataGettingHelper.ToInt(row["VAT"]);
            this.Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
            this.CenaNetto = DataGettingHelper.ToDecimal(row["Cena"], 0.0M, 2);
            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row["NowaCenaOdCenyBrutto"], false);

            // The row holds only one price, and it is copied into both CenaBrutto and CenaNetto.
            // The discounted prices and all four values are not read and start at zero.
            this.CenaBrutto = CenaNetto;
            this.CenaNettoPoRabacie = 0.0M;
            this.CenaBruttoPoRabacie = 0.0M;

            this.WartoscNetto = 0.0M;
            this.WartoscBrutto = 0.0M;
            this.WartoscNettoPoRabacie = 0.0M;
            this.WartoscBruttoPoRabacie = 0.0M;

            // The comparison ignores case, so net or NET gives Netto; any other text, including an
            // empty one, gives Podatkowa.
            this.Rodzaj = DataGettingHelper.ToString(row["Rodzaj"]).ToUpperInvariant() == "NET"
                ? PozycjaKorektyRodzaj.Netto
                : PozycjaKorektyRodzaj.Podatkowa;
        }
        /// <summary>
        /// Writes the columns LoadFromRow reads, except IdPozycjiDokumentu (Id is not written),
        /// plus RodzajEwidencji, which is always false.
        /// </summary>
        public void
            SaveToRow(System.Data.DataRow row)
        {
            row["Guid"] = this.Guid;
            row["GuidDoPary"] = this.GuidDoPary;
            // A null IdKorekty is stored as DBNull.
            if (IdKorekty.HasValue) row["IdDokumentu"] = this.IdKorekty.Value; else row["IdDokumentu"] = System.DBNull.Value;
            // An IdMaterialu that is null, 0 or negative is stored as DBNull; for example, 0
            // becomes NULL and 17 stays 17.
            row["IdMaterialu"] = (this.IdMaterialu ?? 0) > 0 ? this.IdMaterialu : (object)System.DBNull.Value;
            row["IdMagazynu"] = this.IdMagazynu;

            row["Nazwa"] = this.NazwaTowaru;
            row["Opis"] = this.OpisTowaru;

            row["KodGTU"] = this.KodGTU;
            row["KodPKWiU"] = this.KodPKWiU;
            row["KodCN"] = this.KodCN;
            row["KodTowaru"] = this.KodTowaru;
            row["Jednostka"] = this.Jednostka;
            row["Ilosc"] = this.Ilosc;
            // VAT is stored through the helper's byte conversion.
            row["VAT"] = DataGettingHelper.ToByte(this.VAT);
            row["Rabat"] = this.Rabat;
            row["RodzajEwidencji"] = false;
            // The single Cena column holds the gross price when LiczOdCenBrutto is set and the net
            // price otherwise. The flag is saved beside it as 1 or 0.
            row["Cena"] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
            row["NowaCenaOdCenyBrutto"] = this.LiczOdCenBrutto ? 1 : 0;
            row["Rodzaj"] = this.Rodzaj == PozycjaKorektyRodzaj.Netto ? "NET" : "PODATKOWA";

        }
        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }

        /// <summary>
        /// Cena bez rabatu
        /// </summary>
        public decimal CenaBrutto { get; set; }
        /// <summary>
        /// Cena po zastosowaniu rabatu
        /// </summary>
        public decimal CenaBruttoPoRabacie { get; set; }
        /// <summary>
        /// Cena bez rabatu
        /// </summary>
        public decimal CenaNetto { get; set; }
        /// <summary>
        /// Cena po zastosowaniu rabatu.
        /// </summary>
        public decimal CenaNettoPoRabacie { get; set; }


        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
