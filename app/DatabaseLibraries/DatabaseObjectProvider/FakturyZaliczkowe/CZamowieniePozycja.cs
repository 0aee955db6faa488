/*
 * Holds one order line used by advance and final invoices, maps it to and from a DataRow, and
 * carries the price and value fields of a price-calculation line. ReadRow builds a new line from a
 * row's columns by name, and SaveToRow writes a line back into an existing row. Column names come
 * from nameof on the properties, so renaming a property also renames the column it reads and
 * writes. Nothing in this file computes the after-discount prices or values; they are only stored
 * here, and CZamowienieDoZalKon.DodajPozycje copies CenaDetaliczna into both CenaNetto and
 * CenaBrutto before passing each line to LicznikCen.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class CZamowieniePozycja : BaseClasses.Interfaces.Entities.IWierszPrzeliczalny
    {
        public CZamowieniePozycja() { }

        /// <summary>
        /// Unit price as read from the row's CenaDetaliczna column; on save that column receives
        /// CenaBrutto or CenaNetto instead, chosen by LiczOdCenBrutto.
        /// </summary>
        private decimal cenaDetaliczna;
        public decimal CenaDetaliczna { get { return cenaDetaliczna; } set { cenaDetaliczna = value; } }

        /// <summary>
        /// 1: towar, 0: asortyment
        /// </summary>
        public int CzyTowar { get; set; }

        public int ID { get; set; }

        public int? IDWWZ { get; set; }

        public int? IDWZ { get; set; }

        public int? IdMaterialu { get; set; }

        public int IdMagazynu { get; set; }

        public string KodGTU { get; set; }

        public string KodPKWiU { get; set; }

        public string KodCN { get; set; }

        /// <summary>
        /// Per-line flag, saved to its own column as 1 or 0 and read back with ToBool; it picks
        /// which price SaveToRow stores in CenaDetaliczna.
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Every listed column is read by name, so each must exist in the row; ID is read here but
        /// SaveToRow never writes it back.
        /// </summary>
        public static CZamowieniePozycja ReadRow(DataRow row)
        {
            return new CZamowieniePozycja()
            {
                ID = row[nameof(ID)].ToInt(),
                IDWZ = row[nameof(IDWZ)].ToNullableInt(),
                IDWWZ = row[nameof(IDWWZ)].ToNullableInt(),
                IdMaterialu = row[nameof(IdMaterialu)].ToNullableInt(),
                IdMagazynu = row[nameof(IdMagazynu)].ToInt(1),
                CzyTowar = row[nameof(CzyTowar)].ToInt(),
                NazwaTowaru = DataGettingHelper.ToString(row[nameof(NazwaTowaru)]),
                OpisTowaru = DataGettingHelper.ToString(row[nameof(OpisTowaru)]),
                KodTowaru = DataGettingHelper.ToString(row[nameof(KodTowaru)]),
                CenaDetaliczna = row[nameof(CenaDetaliczna)].ToDecimalRounded(0, 2),
                Ilosc = row[nameof(Ilosc)].ToDecimalRounded(0, 6),
                VAT = row[nameof(VAT)].ToInt(),
                Rabat = row[nameof(Rabat)].ToDecimal(),
                KodGTU = DataGettingHelper.ToString(row[nameof(KodGTU)]),
                KodPKWiU = DataGettingHelper.ToString(row[nameof(KodPKWiU)]),
                KodCN = DataGettingHelper.ToString(row[nameof(KodCN)]),
                Jednostka = DataGettingHelper.ToString(row[nameof(Jednostka)]),
                LiczOdCenBrutto = row[nameof(LiczOdCenBrutto)].ToBool()
            };
        }

        public static void SaveToRow(CZamowieniePozycja w, DataRow row)
        {
            // A nullable compared with > 0 is false when it has no value, so null, zero and
            // negative ids are all stored as DBNull.
            row[nameof(IDWZ)] = w.IDWZ > 0 ? (object)w.IDWZ : DBNull.Value;
            row[nameof(IDWWZ)] = w.IDWWZ > 0 ? (object)w.IDWWZ : DBNull.Value;
            row[nameof(IdMagazynu)] = w.IdMagazynu;
            row[nameof(IdMaterialu)] = w.IdMaterialu > 0 ? (object)w.IdMaterialu : DBNull.Value;
            // The CzyTowar column is derived from IdMaterialu, not copied from the CzyTowar
            // property: a line with IdMaterialu 42 is stored as true, one with null or 0 as false.
            row[nameof(CzyTowar)] = w.IdMaterialu > 0;
            row[nameof(NazwaTowaru)] = w.NazwaTowaru;
            row[nameof(OpisTowaru)] = w.OpisTowaru;
            row[nameof(KodTowaru)] = w.KodTowaru;
            // Example: with LiczOdCenBrutto true, CenaBrutto 123.00 and CenaNetto 100.00, the
            // column gets 123.00, and reading the row back puts 123.00 into CenaDetaliczna.
            row[nameof(CenaDetaliczna)] = w.LiczOdCenBrutto ? w.CenaBrutto : w.CenaNetto;
            row[nameof(Ilosc)] = w.Ilosc;
            row[nameof(VAT)] = w.VAT;
            row[nameof(Rabat)] = w.Rabat;
            row[nameof(KodGTU)] = w.KodGTU;
            row[nameof(KodPKWiU)] = w.KodPKWiU;
            row[nameof(KodCN)] = w.KodCN;
            row[nameof(Jednostka)] = w.Jednostka;
            row[nameof(LiczOdCenBrutto)] = w.LiczOdCenBrutto ? 1 : 0;
        }

        #region IWierszPrzeliczalny Members

        private string nazwaTowaru;
        public string NazwaTowaru { get { return nazwaTowaru; } set { nazwaTowaru = value; } }

        private string opisTowaru;
        public string OpisTowaru { get { return opisTowaru; } set { opisTowaru = value; } }

        private string kodTowaru;
        public string KodTowaru { get { return kodTowaru; } set { kodTowaru = value; } }

        private string jednostka;
        public string Jednostka { get { return jednostka; } set { jednostka = value; } }

        private decimal ilosc;
        public decimal Ilosc { get { return ilosc; } set { ilosc = value; } }

        private int vat;
        public int VAT { get { return vat; } set { vat = value; } }

        private decimal rabat;
        public decimal Rabat { get { return rabat; } set { rabat = value; } }

        private decimal cenaNetto;
        public decimal CenaNetto { get { return cenaNetto; } set { cenaNetto = value; } }

        private decimal cenaBrutto;
        public decimal CenaBrutto { get { return cenaBrutto; } set { cenaBrutto = value; } }

        private decimal cenaNettoPoRabacie;
        public decimal CenaNettoPoRabacie { get { return cenaNettoPoRabacie; } set { cenaNettoPoRabacie = value; } }

        private decimal cenaBruttoPoRabacie;
        public decimal CenaBruttoPoRabacie { get { return cenaBruttoPoRabacie; } set { cenaBruttoPoRabacie = value; } }

        private decimal wartoscNetto;
        public decimal WartoscNetto { get { return wartoscNetto; } set { wartoscNetto = value; } }

        private decimal wartoscBrutto;
        public decimal WartoscBrutto { get { return wartoscBrutto; } set { wartoscBrutto = value; } }

        private decimal wartoscNettoPoRabacie;
        public decimal WartoscNettoPoRabacie { get { return wartoscNettoPoRabacie; } set { wartoscNettoPoRabacie = value; } }

        private decimal wartoscBruttoPoRabacie;
        public decimal WartoscBruttoPoRabacie { get { return wartoscBruttoPoRabacie; } set { wartoscBruttoPoRabacie = value; } }

        /// <summary>
        /// Computed on each read from the two stored values and rounded to 2 decimal places, e.g.
        /// 123.00 - 100.00 gives 23.00; SaveToRow does not store it.
        /// </summary>
        public decimal KwotaVAT { get { return Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2); } }

        #endregion
    }
}
