/*
 * Maps one bill position between a database row and an object that price calculators can use
 * through IWierszPrzeliczalny. LoadFromRow reads ids, product codes, quantity, discount and gross
 * unit price. It sets the no-VAT rate, treats net price as equal to gross and zeroes every derived
 * price and value. SaveToRow writes back only the stored columns and turns missing or non-positive
 * links into DBNull. UtworzDokument is the factory Rachunek.WczytajRachunek calls for each
 * position row of a bill.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using DevExpress.XtraEditors;
using BaseClasses.Helpers;
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.Rachunki
{
    /// <summary>Obiekt dostepu do pozycji na rachunku</summary>
    public class PozycjaRachunku : INumeryIdMagazynowe, IWierszPrzeliczalny
    {
        public PozycjaRachunku()
        {
        }

        #region Klasyczne właściwości pozycji
        /// <summary>
        /// Null for a position not yet stored; SaveToRow never writes it, so an existing row keeps
        /// its own key.
        /// </summary>
        public int? Id { get; set; }
        public int? IdRachunku { get; set; }
        /// <summary>
        /// Zero means no linked document here and in IdWZ; SaveToRow stores such values as DBNull.
        /// </summary>
        public int IdWWZ { get; set; }
        public int IdWZ { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        #endregion


        #region Metody statyczne i wczytywanie/zapis pozycji

        /// <summary>
        /// Creates an empty position and fills it from the row, so callers get a fully loaded
        /// object in one call.
        /// </summary>
        public static PozycjaRachunku UtworzDokument(DataRow row)
        {
            var pozycja = new PozycjaRachunku();
            pozycja.LoadFromRow(row);

            return pozycja;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            Id = DataGettingHelper.ToNullableInt(row[NavWaZasoby_RACHP_.IDpozycji]);
            IdRachunku = DataGettingHelper.ToNullableInt(row[NavWaZasoby_RACHP_.IDRACH]);
            IdWZ = DataGettingHelper.ToInt(row[NavWaZasoby_RACHP_.IDDok]);
            IdWWZ = DataGettingHelper.ToInt(row[NavWaZasoby_RACHP_.IDWWZ]);
            IdMaterialu = DataGettingHelper.ToNullableInt(row[NavWaZasoby_RACHP_.IDMaterialu]);
            // Falls back to 1 when the warehouse column gives no value, rather than to 0 as the
            // other integer ids do.
            IdMagazynu = DataGettingHelper.ToInt(row[NavWaZasoby_RACHP_.IDMagKarty], 1);
            NazwaTowaru = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.Nazwa]);
            OpisTowaru = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.Tek1]);
            KodTowaru = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.PLU]);
            KodGTU = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.KodGTU]);
            KodPKWiU = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.KodPKWiU]);
            KodCN = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.KodCN]);
            Jednostka = DataGettingHelper.ToString(row[NavWaZasoby_RACHP_.JM]);
            // Quantity is rounded to 6 decimal places and the gross price below to 2; an empty
            // column gives zero.
            Ilosc = DataGettingHelper.ToDecimalRounded(row[NavWaZasoby_RACHP_.Ilosc], decimal.Zero, 6);
            // The rate is not read from the row: every loaded bill position gets the no-VAT rate,
            // which fits the single exempt mapping Rachunek reports to KSeF.
            VAT = (BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.Bez));
            Rabat = DataGettingHelper.ToDecimal(row[NavWaZasoby_RACHP_.Rabat]);
            CenaBrutto = DataGettingHelper.ToDecimal(row[NavWaZasoby_RACHP_.CenaPozBrutto], decimal.Zero, 2);
            // With no VAT the net unit price equals the gross one, and LiczOdCenBrutto tells the
            // calculator to start from the gross price.
            CenaNetto = CenaBrutto;
            LiczOdCenBrutto = true; 

            // Discounted prices and line values are not stored in the row, so they start at zero
            // here.
            CenaNettoPoRabacie = decimal.Zero;
            CenaBruttoPoRabacie = decimal.Zero;
            WartoscNetto = decimal.Zero;
            WartoscBrutto = decimal.Zero;
            WartoscNettoPoRabacie = decimal.Zero;
            WartoscBruttoPoRabacie = decimal.Zero;
        }

        public virtual void SaveToRow(DataRow row)
        {
            // A null bill id becomes DBNull; Rachunek.ZapiszRachunek sets IdRachunku on every
            // position before calling this, so saved rows carry the bill's id.
            row[NavWaZasoby_RACHP_.IDRACH] = (object)IdRachunku ?? DBNull.Value;
            // Ids of zero or less mean no link and are stored as DBNull.
            row[NavWaZasoby_RACHP_.IDDok] = IdWZ > 0 ? (object)IdWZ : DBNull.Value;
            row[NavWaZasoby_RACHP_.IDWWZ] = IdWWZ > 0 ? (object)IdWWZ : DBNull.Value;
            row[NavWaZasoby_RACHP_.IDMagKarty] = IdMagazynu;
            // For a null IdMaterialu the comparison is false, so it is also stored as DBNull.
            row[NavWaZasoby_RACHP_.IDMaterialu] = IdMaterialu > 0 ? (object)IdMaterialu : DBNull.Value;
            row[NavWaZasoby_RACHP_.Nazwa] = NazwaTowaru;
            row[NavWaZasoby_RACHP_.Tek1] = OpisTowaru;
            row[NavWaZasoby_RACHP_.PLU] = KodTowaru;
            row[NavWaZasoby_RACHP_.KodGTU] = KodGTU;
            row[NavWaZasoby_RACHP_.KodPKWiU] = KodPKWiU;
            row[NavWaZasoby_RACHP_.KodCN] = KodCN;
            row[NavWaZasoby_RACHP_.JM] = Jednostka;
            row[NavWaZasoby_RACHP_.Ilosc] = Ilosc;
            row[NavWaZasoby_RACHP_.Rabat] = Rabat;
            // Saved positions are always marked as not cancelled; VAT, net price and the derived
            // values are not written at all.
            row[NavWaZasoby_RACHP_.PozycjaAnulowana] = false;
            row[NavWaZasoby_RACHP_.CenaPozBrutto] = CenaBrutto;
        }
        
        #endregion

        /// <summary>Nazwa towaru</summary>
        public String NazwaTowaru { get; set; }

        /// <summary>Opis towaru</summary>
        public String OpisTowaru { get; set; }

        /// <summary>Kod towaru</summary>
        public String KodTowaru { get; set; }

        /// <summary>Jednostka miary</summary>
        public String Jednostka { get; set; }

        /// <summary>Ilość towaru</summary>
        public Decimal Ilosc { get; set; }

        /// <summary>Rabat</summary>
        public Decimal Rabat { get; set; }

        /// <summary>Stawka VAT towaru</summary>
        /// <remarks>W indeksie jest <seealso cref="BaseClasses.StawkiVAT"/></remarks>
        public Int32 VAT { get; set; }

        /// <summary>Cena brutto za jednostkę miary</summary>
        public Decimal CenaBrutto { get; set; }

        /// <summary>Cena brutto za jednostkę przy której jest naliczania na fakturze</summary>
        public Decimal CenaBruttoPoRabacie { get; set; }

        /// <summary>Cena netto za jednostkę miary</summary>
        public Decimal CenaNetto { get; set; }

        /// <summary>Cena netto za jednostkę przy której jest naliczania na fakturze</summary>
        public Decimal CenaNettoPoRabacie { get; set; }

        /// <summary>Wartość brutto pozycji</summary>
        public Decimal WartoscBrutto { get; set; }

        /// <summary>Wartość brutto pozycji po rabacie</summary>
        public Decimal WartoscBruttoPoRabacie { get; set; }

        /// <summary>Wartość netto pozycji</summary>
        public Decimal WartoscNetto { get; set; }

        /// <summary>
        /// Wartość netto pozycji po uwzględnieniu rabatu
        /// </summary>
        public Decimal WartoscNettoPoRabacie { get; set; }

        /// <summary>Czy liczenie wiersza odbywa się od ceny brutto</summary>
        public bool LiczOdCenBrutto { get; set; }
    }
}
