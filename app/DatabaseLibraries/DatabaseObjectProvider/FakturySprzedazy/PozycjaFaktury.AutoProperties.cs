/*
 * Represents one sales invoice line item that is read from and written to a row of the item table,
 * and carries the price and value fields used by recalculation. LoadFromRow reads the stored
 * columns and then zeroes every after-discount price and value. SaveToRow writes back only the
 * stored columns, never Id or any computed value. The single Cena column holds the gross price
 * when LiczOdCenBrutto is set and the net price otherwise, but loading always places it in
 * CenaNetto.
 */
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy
{
    public class PozycjaFaktury : IWierszPrzeliczalny
    {
        public bool CzyTowar { get; set;}
        public int? Id { get; set; }
        public int? IdFaktury { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public int IdWWZ { get; set; }
        public int IdWZ { get; set; }
        public int IdZlecenia { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Builds an item from a database row through LoadFromRow.
        /// </summary>
        public static PozycjaFaktury UtworzDokument(DataRow row)
        {
            PozycjaFaktury op = new PozycjaFaktury();
            op.LoadFromRow(row);
            return op;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            #region Ustawienia danych z wiersza
            Id = DataGettingHelper.ToNullableInt(row[CDOfwIFfCol.Id]);
            IdFaktury = DataGettingHelper.ToNullableInt(row[CDOfwIFfCol.Id_Fak]);
            // These three IDs are plain ints. SaveToRow writes DBNull for any value not above
            // zero, so 0 means no link.
            IdZlecenia = DataGettingHelper.ToInt(row[CDOfwIFfCol.Id_Zlec], 0);
            IdWZ = DataGettingHelper.ToInt(row[CDOfwIFfCol.Id_WZ], 0);
            IdWWZ = DataGettingHelper.ToInt(row[CDOfwIFfCol.Id_WWZ], 0);
            IdMaterialu = DataGettingHelper.ToNullableInt(row[CDOfwIFfCol.Id_Mat]);
            // The warehouse ID is written back as is, with no check for zero.
            IdMagazynu = DataGettingHelper.ToInt(row[CDOfwIFfCol.Id_Mag], 1);
            CzyTowar = DataGettingHelper.ToBool(row[CDOfwIFfCol.CzyTowar], false);
            NazwaTowaru = DataGettingHelper.ToString(row[CDOfwIFfCol.Towar]);
            OpisTowaru = DataGettingHelper.ToString(row[CDOfwIFfCol.Towar_Opis]);
            KodTowaru = DataGettingHelper.ToString(row[CDOfwIFfCol.Towar_Kod]);
            Jednostka = DataGettingHelper.ToString(row[CDOfwIFfCol.OpakUwagi]);
            Ilosc = DataGettingHelper.ToDecimalRounded(row[CDOfwIFfCol.Ilosc], 0, 6);
            // The rate is held as an int and converted with ToByte on save.
            VAT = DataGettingHelper.ToInt(row[CDOfwIFfCol.VAT]);
            Rabat = DataGettingHelper.ToDecimal(row[CDOfwIFfCol.Rabat]);
            KodGTU = DataGettingHelper.ToString(row[CDOfwIFfCol.Towar_IdGTU]);
            KodPKWiU = DataGettingHelper.ToString(row[CDOfwIFfCol.Towar_IdPKWiU]);
            KodCN = DataGettingHelper.ToString(row[CDOfwIFfCol.Towar_IdCN]);
            // The stored Cena goes into CenaNetto whatever LiczOdCenBrutto says.
            CenaNetto = DataGettingHelper.ToDecimal(row[CDOfwIFfCol.Cena], 0, 2);
            LiczOdCenBrutto = DataGettingHelper.ToBool(row[CDOfwIFfCol.LiczOdCenBrutto], false);
            #endregion

            #region PrzygotowanieDoPrzeliczenia
            // Both prices start as the stored Cena, and the after-discount prices and all values
            // read as 0 until something recalculates them.
            CenaBrutto = CenaNetto;
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
            #endregion
        }

        /// <summary>
        /// Id is never written, and VAT_Rozlicz is always set to false.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            row[CDOfwIFfCol.Id_Fak] = IdFaktury != null ? (object)IdFaktury : System.DBNull.Value;
            row[CDOfwIFfCol.Id_Zlec] = IdZlecenia > 0 ? (object)IdZlecenia : System.DBNull.Value;
            row[CDOfwIFfCol.Id_WZ] = IdWZ > 0 ? (object)IdWZ : System.DBNull.Value;
            row[CDOfwIFfCol.Id_WWZ] = IdWWZ > 0 ? (object)IdWWZ : System.DBNull.Value;
            row[CDOfwIFfCol.Id_Mag] = IdMagazynu;
            // For a null IdMaterialu the comparison is false, so a null ID and a non-positive ID
            // both store DBNull.
            row[CDOfwIFfCol.Id_Mat] = IdMaterialu > 0 ? (object)IdMaterialu : System.DBNull.Value;
            // Booleans are stored as 1 and 0.
            row[CDOfwIFfCol.CzyTowar] = CzyTowar ? 1 : 0;
            row[CDOfwIFfCol.Towar] = NazwaTowaru;
            row[CDOfwIFfCol.Towar_Opis] = OpisTowaru;
            row[CDOfwIFfCol.Towar_Kod] = KodTowaru;
            row[CDOfwIFfCol.Towar_IdGTU] = KodGTU;
            row[CDOfwIFfCol.Towar_IdPKWiU] = KodPKWiU;
            row[CDOfwIFfCol.Towar_IdCN] = KodCN;
            row[CDOfwIFfCol.OpakUwagi] = Jednostka;
            row[CDOfwIFfCol.Ilosc] = Ilosc;
            row[CDOfwIFfCol.VAT] = VAT.ToByte();
            row[CDOfwIFfCol.Rabat] = Rabat;
            row[CDOfwIFfCol.VAT_Rozlicz] = false;
            // With LiczOdCenBrutto set and CenaBrutto 123.00, Cena is saved as 123.00. On the next
            // load CenaNetto and CenaBrutto are both 123.00, and LiczOdCenBrutto tells which price
            // it really is.
            row[CDOfwIFfCol.Cena] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row[CDOfwIFfCol.LiczOdCenBrutto] = LiczOdCenBrutto ? 1 : 0;
        }

        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }

        /// <summary>
        /// Computed prices and values: LoadFromRow resets them and SaveToRow writes none of them.
        /// </summary>
        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
