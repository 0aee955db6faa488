/*
 * Holds one line item of a correction document: product identity and codes, quantity, VAT rate,
 * and net and gross unit prices and values before and after discount. A DataRow is read through
 * LoadFromRow, which UtworzDokument wraps, and written back through SaveToRow. Only the single
 * stored price survives that round trip; after loading, the discounted prices and all values start
 * at zero. The subtraction operator builds a new item holding field-by-field differences between
 * two items, copying the descriptive text from the left one.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    [Serializable]
    public class PozycjaKorekty : IWierszPrzeliczalny
    {
        #region Kolumny

        public Guid Guid { get; set; }
        public Guid? GuidDoPary { get; set; }
        public int? Id { get; set; }
        public int? IdKorekty { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        /// <summary>
        /// Decides which price SaveToRow stores in the single Cena column: CenaBrutto when true,
        /// CenaNetto when false.
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }
        public PozycjaKorektyRodzaj Rodzaj { get; set; }
        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }

        #endregion

        /// <summary>
        /// Each new instance gets its own Guid, and the identifiers stay null until they are set or
        /// loaded from a row.
        /// </summary>
        public PozycjaKorekty()
        {
            Guid = Guid.NewGuid();
            GuidDoPary = null;
            Id = null;
            IdKorekty = null;
            IdMaterialu = null;
        }

        /// <summary>
        /// Returns a fresh item with a new Guid and no pair Guid. Text, codes, unit, the gross flag
        /// and VAT come from a; quantity is a minus b rounded to 6 places, and each price and value
        /// is a minus b rounded to 2. Id, IdKorekty, IdMaterialu, IdMagazynu and Rodzaj are not
        /// copied, so they keep the constructor defaults. Example: a.Ilosc 5 and b.Ilosc 3 give 2;
        /// a.CenaNetto 10.00 and b.CenaNetto 12.50 give -2.50.
        /// </summary>
        public static PozycjaKorekty operator -(PozycjaKorekty a, PozycjaKorekty b)
        {
            var c = new PozycjaKorekty { Guid = Guid.NewGuid() };
            c.GuidDoPary = null;
            c.LiczOdCenBrutto = a.LiczOdCenBrutto;
            c.NazwaTowaru = a.NazwaTowaru;
            c.OpisTowaru = a.OpisTowaru;
            c.Jednostka = a.Jednostka;
            c.KodGTU = a.KodGTU;
            c.KodPKWiU = a.KodPKWiU;
            c.KodCN = a.KodCN;
            c.KodTowaru = a.KodTowaru;
            c.Ilosc = Zaokraglanie.DecimalRound(a.Ilosc - b.Ilosc, 6);
            c.CenaNetto = Zaokraglanie.DecimalRound(a.CenaNetto - b.CenaNetto, 2);
            c.CenaNettoPoRabacie = Zaokraglanie.DecimalRound(a.CenaNettoPoRabacie - b.CenaNettoPoRabacie, 2);
            c.CenaBrutto = Zaokraglanie.DecimalRound(a.CenaBrutto - b.CenaBrutto, 2);
            c.CenaBruttoPoRabacie = Zaokraglanie.DecimalRound(a.CenaBruttoPoRabacie - b.CenaBruttoPoRabacie, 2);
            // Rabat is the plain difference, with no rounding step.
            c.Rabat = a.Rabat - b.Rabat;
            c.VAT = a.VAT;
            c.WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2);
            c.WartoscBruttoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscBruttoPoRabacie - b.WartoscBruttoPoRabacie, 2);
            c.WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto, 2);
            c.WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie, 2);
            c.WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie, 2);
            return c;
        }
        #region Metody statyczne

        /// <summary>
        /// Factory over LoadFromRow; the Guid created by the constructor is replaced by the row's
        /// Guid.
        /// </summary>
        public static PozycjaKorekty UtworzDokument(DataRow row)
        {
            var poz = new PozycjaKorekty();
            poz.LoadFromRow(row);
            return poz;
        }

        public void LoadFromRow(DataRow row)
        {
            Guid = DataGettingHelper.ToGuid(row["Guid"]);
            GuidDoPary = DataGettingHelper.ToNullableGuid(row["GuidDoPary"]);
            Id = DataGettingHelper.ToNullableInt(row["Id"]);
            IdKorekty = DataGettingHelper.ToNullableInt(row["IdKorekty"]);
            IdMaterialu = DataGettingHelper.ToNullableInt(row["IdMaterialu"]);
            IdMagazynu = DataGettingHelper.ToInt(row["IdMagazynu"], 1);
            NazwaTowaru = DataGettingHelper.ToString(row["NazwaTowaru"]);
            OpisTowaru = DataGettingHelper.ToString(row["OpisTowaru"]);
            KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
            KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
            KodCN = DataGettingHelper.ToString(row["KodCN"]);
            KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
            Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
            Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], decimal.Zero, 6);
            VAT = DataGettingHelper.ToInt(row["StawkaVAT"]);
            Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
            CenaNetto = DataGettingHelper.ToDecimal(row["Cena"], decimal.Zero, 2);
            LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);
            // The Cena column is taken as the net price and also copied into CenaBrutto, whichever
            // of the two SaveToRow wrote; the other prices and values are reset to zero rather
            // than read. Example: an item saved with LiczOdCenBrutto true and CenaBrutto 123.00
            // reloads with both CenaNetto and CenaBrutto at 123.00.
            CenaBrutto = CenaNetto;
            CenaNettoPoRabacie = decimal.Zero;
            CenaBruttoPoRabacie = decimal.Zero;
            WartoscNetto = decimal.Zero;
            WartoscBrutto = decimal.Zero;
            WartoscNettoPoRabacie = decimal.Zero;
            WartoscBruttoPoRabacie = decimal.Zero;
            // The comparison ignores case, so "Z" or "z" gives Z and any other text gives N.
            Rodzaj = (DataGettingHelper.ToString(row["Rodzaj"]).ToUpperInvariant() == "Z" ? PozycjaKorektyRodzaj.Z : PozycjaKorektyRodzaj.N);
        }

        public void SaveToRow(DataRow row)
        {
            row["Guid"] = Guid;
            row["GuidDoPary"] = GuidDoPary;
            row["IdKorekty"] = IdKorekty ?? (object)DBNull.Value;
            // The lifted comparison is false for null, so both a null id and a value of zero or
            // less are stored as DBNull; for example, 0 becomes DBNull and 7 stays 7.
            row["IdMaterialu"] = IdMaterialu > 0 ? IdMaterialu : (object)DBNull.Value;
            row["IdMagazynu"] = IdMagazynu;
            row["NazwaTowaru"] = NazwaTowaru;
            row["OpisTowaru"] = OpisTowaru;
            row["KodGTU"] = KodGTU;
            row["KodPKWiU"] = KodPKWiU;
            row["KodCN"] = KodCN;
            row["KodTowaru"] = KodTowaru;
            row["Jednostka"] = Jednostka;
            row["Ilosc"] = Ilosc;
            row["StawkaVAT"] = DataGettingHelper.ToByte(VAT);
            row["Rabat"] = Rabat;
            row["Kupon"] = false;
            row["Cena"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            // The flag goes into the row as 1 or 0 rather than as a bool.
            row["LiczOdCenBrutto"] = LiczOdCenBrutto ? 1 : 0;
            // Writes the same single-letter codes that LoadFromRow parses.
            row["Rodzaj"] = (Rodzaj == PozycjaKorektyRodzaj.Z ? "Z" : "N");
        }

        #endregion
    }
}
