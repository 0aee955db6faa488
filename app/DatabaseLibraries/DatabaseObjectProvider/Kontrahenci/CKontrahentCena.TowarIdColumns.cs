using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.Kontrahenci
{
    /// <summary>
    /// Cena kontrahenta.
    /// </summary>
    public class CKontrahentCena
    {
        #region Public properties...
        /// <summary>
        /// Id ceny kontrahenta.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// GUID kontrahenta.
        /// </summary>
        public Guid GuidKontrahenta { get; set; }

        /// <summary>
        /// ID towaru.
        /// </summary>
        public int IdTowaru { get; set; }

        /// <summary>
        /// Marża.
        /// </summary>
        public decimal Marza { get; set; }

        /// <summary>
        /// Narzut			        .
        /// </summary>
        public decimal Narzut { get; set; }

        /// <summary>
        /// Netto.
        /// </summary>
        public decimal Netto { get; set; }

        /// <summary>
        /// Brutto.
        /// </summary>
        public decimal Brutto { get; set; }

        /// <summary>
        /// Stawka VAT.
        /// </summary>
        public int StawkaVat { get; set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Funkcja ustala parametry klasy na podstawie otrzymanego w argumencie wiersza danych.
        /// </summary>
        public static CKontrahentCena LoadFromRow(DataRow row)
        {
            // Created before the try, so the row conversion is the only step that is wrapped.
            var cena = new CKontrahentCena();
            try
            {
                // Id allows null, so rows without a key load as new prices.
                cena.Id = DataGettingHelper.ToNullableInt(row["Id"]);

                cena.IdTowaru = DataGettingHelper.ToInt(row["TowarID"]);

                cena.GuidKontrahenta =                  DataGettingHelper.ToGuid(row["KontrahentGuid"]);
                cena.StawkaVat =                             DataGettingHelper.ToInt(row["StawkaVatID"]);

                // Netto and Brutto are rounded to 2 places and Narzut to 4; for each, the value
                // given is Decimal.Zero.
                cena.Netto =     DataGettingHelper.ToDecimal(row["Netto"],         Decimal.Zero,      2);
                cena.Brutto =   DataGettingHelper.ToDecimal(row["Brutto"],         Decimal.Zero,      2);
                cena.Narzut = DataGettingHelper.ToDecimal(row["Narzutrocentowy"],  Decimal.Zero,     4);
                // Margin is worked out from markup: m = 100·n/(100+n). Example: markup 25 gives
                // 100·25/125 = 20. A markup of -100 would divide by zero, so it yields 0 instead.
                cena.Marza    = cena.Narzut == -100m ? Decimal.Zero :
                                100m * ( cena.Narzut / (100m+cena.Narzut) );
            }
            catch (Exception e)
            {
                throw BaseClasses.RowConversionException.GetException(row, e);
            }
            return cena;
        }

        /// <summary>
        /// Funkcja zapisuje ustala parametry klasy dla otrzymanego w argumencie wiersza danych.
        /// </summary>
        public static void SaveToRow(CKontrahentCena cena, DataRow row)
        {
            // Id is not written, so the row key is left as it is. Marza is saved as computed and
            // never read back, since loading always works it out again.
            row["KontrahentGuid"] = cena.GuidKontrahenta;
            row["TowarId"] = cena.IdTowaru;
            row["StawkaVatId"] = cena.StawkaVat;
            row["Netto"] = cena.Netto;
            row["Brutto"] = cena.Brutto;
            row["Narzutrocentowy"] = cena.Narzut;
            row["marzarocentowa"] = cena.Marza;
        }
        #endregion
    }
}
