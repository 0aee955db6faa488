/*
 * Holds one price under a price kind, linked to an item by IdTowaru, and loaded from or saved to a
 * database row. A price starts either from a row, through UtworzDokument(DataRow) and LoadFromRow,
 * or from an IRodzajCeny. The constructor and UtworzDokument(IRodzajCeny) both copy the kind's
 * guid, active flag, group, name and Lp. Netto, Brutto, Narzut and Marza are plain values here
 * that CenaTowaruHelper recalculates from each other through ICena.
 */
using System;

using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;

namespace BaseClasses.Database
{
    public class CenaTowaru : ICena
    {
        public const string SPRZEDAZ = "SPRZEDAŻ";
        public const string ZAKUP = "ZAKUP";
        private bool bn;
        private bool b;
        private decimal c;
        private string d;
        private string e;

        public CenaTowaru()
        {
        }

        public CenaTowaru(IRodzajCeny rodzajCeny)
        {
            GuidRodzajuCeny = rodzajCeny.Guid;
            Aktywny = rodzajCeny.Aktywny;
            Grupa = rodzajCeny.Grupa;
            Rodzaj = rodzajCeny.Nazwa;
            Lp = rodzajCeny.LP;
        }

        public bool Aktualizuj
        {
            get { return bn; }
            set { bn = value; }
        }

        public bool Aktywny
        {
            get { return b; }
            // The setter is private, so Aktywny changes only by copying from a price kind or by
            // loading from a row.
            private set { b = value; }
        }

        public decimal Brutto
        {
            get { return c; }
            set { c = value; }
        }

        public string Grupa
        {
            get { return d; }
            set { d = value; }
        }

        public string Rodzaj
        {
            get { return e; }
            set { e = value; }
        }

        public int? Id { get; set; }

        public Guid GuidRodzajuCeny { get; set; }

        /// <summary>The id of the price kind, where the loader knows it.</summary>
        public int? IDRodzajCeny { get; set; }

        public int IdTowaru { get; set; }

        public int Lp { get; set; }

        public decimal Marza { get; set; }

        public decimal Narzut { get; set; }

        public decimal Netto { get; set; }

        public int StawkaVat { get; set; }

        public static CenaTowaru UtworzDokument(System.Data.DataRow row)
        {
            var result = new CenaTowaru();

            result.LoadFromRow(row);

            return result;
        }

        public static CenaTowaru UtworzDokument(IRodzajCeny rodzajCeny)
        {
            // Copies the same kind fields as the IRodzajCeny constructor. Id, IdTowaru, the VAT
            // rate and all price values stay at their defaults until set.
            var result = new CenaTowaru
                         {
                             GuidRodzajuCeny = rodzajCeny.Guid,
                             Aktywny = rodzajCeny.Aktywny,
                             Lp = rodzajCeny.LP,
                             Grupa = rodzajCeny.Grupa,
                             Rodzaj = rodzajCeny.Nazwa
                         };

            return result;
        }

        public void LoadFromRow(System.Data.DataRow row)
        {
            try
            {
                Id = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["IdCeny"]);
                Lp = BaseClasses.Helpers.DataGettingHelper.ToInt(row["cen_lp"]);
                Aktywny = BaseClasses.Helpers.DataGettingHelper.ToBool(row["cen_aktywny"]);
                IdTowaru = BaseClasses.Helpers.DataGettingHelper.ToInt(row["IdTowaru"]);
                GuidRodzajuCeny = BaseClasses.Helpers.DataGettingHelper.ToGuid(row["cen_id_rc"], null);
                Grupa = BaseClasses.Helpers.DataGettingHelper.ToString(row["cen_grupa"]);
                Rodzaj = BaseClasses.Helpers.DataGettingHelper.ToString(row["cen_rodzaj"]);
                StawkaVat = BaseClasses.Helpers.DataGettingHelper.ToInt(row["cen_stawka_vat"]);
                // Netto and Brutto are read with a 0 fallback and 2 decimals, and Narzut with 4.
                // This matches the precision the helper methods produce.
                Netto = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row["CenaNetto"], 0M, 2);
                Brutto = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row["CenaBrutto"], 0M, 2);
                Narzut = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row["cen_narzut"], 0M, 4);

                // Marza is derived from Narzut rather than read from cen_marza. A markup of 25
                // gives 100 * 25 / 125 = 20. A markup of -100 would divide by zero, so it yields
                // 0.
                Marza = Narzut == -100M ? 0M : 100M * (Narzut / (100M + Narzut));

                // cen_aktual is read with false passed as the fallback.
                Aktualizuj = BaseClasses.Helpers.DataGettingHelper.ToBool(row["cen_aktual"], false);
            }
            catch (Exception ex)
            {
                // One bad column aborts the rest of the load. Properties set before it keep their
                // values, and the caller receives an exception built from the row and the cause.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes the price values, links and the kind's Lp, Aktywny, Grupa and Rodzaj; Id is left
        /// to the database. Marza is saved as currently held, so it should be recomputed
        /// before saving.
        /// </summary>
        public void SaveToRow(System.Data.DataRow row)
        {
            row["cen_id_rc"] = GuidRodzajuCeny;
            row["IdTowaru"] = IdTowaru;
            row["cen_stawka_vat"] = StawkaVat;
            row["CenaNetto"] = Netto;
            row["CenaBrutto"] = Brutto;
            row["cen_narzut"] = Narzut;
            row["cen_marza"] = Marza;
            row["cen_aktual"] = Aktualizuj;
            row["cen_lp"] = Lp;
            row["cen_aktywny"] = Aktywny;
            row["cen_grupa"] = Grupa;
            row["cen_rodzaj"] = Rodzaj;
        }
    }
}
