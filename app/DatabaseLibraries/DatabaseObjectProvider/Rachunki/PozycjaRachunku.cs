/*
 * Represents one line of a bill, with its links, product codes, quantity, discount and prices, and
 * moves it to and from a DataRow. UtworzDokument builds a new line and fills it through
 * LoadFromRow. LoadFromRow reads from the row only the ids, texts, quantity, discount and gross
 * price. It fixes VAT to the ZW rate, copies the gross price into the net price and turns on
 * LiczOdCenBrutto. It leaves every discounted price and every total at zero. SaveToRow writes back
 * most of the loaded columns, but it does not write Id, VAT, the net price or any computed value.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.Rachunki
{
    public class PozycjaRachunku: BaseClasses.Interfaces.Entities.INumeryIdMagazynowe, BaseClasses.Interfaces.Entities.IWierszPrzeliczalny
    {
        #region Pola
        private int? id;
        private int? idRachunku;
        private int idWWZ;
        private int idWZ;
        private int? idMaterialu;
        private int idMagazynu;
        private string nazwaTowaru;
        private string opisTowaru;
        private string kodTowaru;
        private string kodGTU;
        private string kodPKWiU;
        private string kodCN;
        private string jednostka;
        private decimal ilosc;
        private decimal rabat;
        private int vat;
        private decimal cenaBrutto;
        private decimal cenaNetto;
        private decimal cenaNettoPoRabacie;
        private decimal cenaBruttoPoRabacie;
        private decimal wartoscNetto;
        private decimal wartoscBrutto;
        private decimal wartoscNettoPoRabacie;
        private decimal wartoscBruttoPoRabacie;
        /// <summary>
        /// Never read from or written to a row; LoadFromRow always sets it to true.
        /// </summary>
        private bool liczOdCenBrutto;
        #endregion

        #region Konstruktory
        public PozycjaRachunku() { }
        #endregion

        #region Właściwości
        public int? Id
        {
            get => id;

            set => id = value;
        }

        public int? IdRachunku
        {
            get => idRachunku;

            set => idRachunku = value;
        }

        public int IdWWZ
        {
            get => idWWZ;

            set => idWWZ = value;
        }

        public int IdWZ
        {
            get => idWZ;

            set => idWZ = value;
        }

        public int? IdMaterialu
        {
            get => idMaterialu;

            set => idMaterialu = value;
        }

        public int IdMagazynu
        {
            get => idMagazynu;

            set => idMagazynu = value;
        }

        public string KodGTU
        {
            get => kodGTU;

            set => kodGTU = value;
        }

        public string KodPKWiU
        {
            get => kodPKWiU;

            set => kodPKWiU = value;
        }

        public string KodCN
        {
            get => kodCN;

            set => kodCN = value;
        }

        public bool LiczOdCenBrutto
        {
            get => liczOdCenBrutto;

            set => liczOdCenBrutto = value;
        }

        public string NazwaTowaru
        {
            get => nazwaTowaru;

            set => nazwaTowaru = value;
        }

        public string OpisTowaru
        {
            get => opisTowaru;

            set => opisTowaru = value;
        }

        public string KodTowaru
        {
            get => kodTowaru;

            set => kodTowaru = value;
        }

        public string Jednostka
        {
            get => jednostka;

            set => jednostka = value;
        }

        public decimal Ilosc
        {
            get => ilosc;

            set => ilosc = value;
        }

        public decimal Rabat
        {
            get => rabat;

            set => rabat = value;
        }

        public int VAT
        {
            get => vat;

            set => vat = value;
        }

        public decimal CenaBrutto
        {
            get => cenaBrutto;

            set => cenaBrutto = value;
        }

        public decimal CenaBruttoPoRabacie
        {
            get => cenaBruttoPoRabacie;

            set => cenaBruttoPoRabacie = value;
        }

        public decimal CenaNetto
        {
            get => cenaNetto;

            set => cenaNetto = value;
        }

        public decimal CenaNettoPoRabacie
        {
            get => cenaNettoPoRabacie;

            set => cenaNettoPoRabacie = value;
        }

        public decimal WartoscBrutto
        {
            get => wartoscBrutto;

            set => wartoscBrutto = value;
        }

        public decimal WartoscBruttoPoRabacie
        {
            get => wartoscBruttoPoRabacie;

            set => wartoscBruttoPoRabacie = value;
        }

        public decimal WartoscNetto
        {
            get => wartoscNetto;

            set => wartoscNetto = value;
        }

        public decimal WartoscNettoPoRabacie
        {
            get => wartoscNettoPoRabacie;

            set => wartoscNettoPoRabacie = value;
        }
        #endregion

        #region Metody
        /// <summary>
        /// This always constructs the base PozycjaRachunku, so a subclass override of LoadFromRow
        /// is never reached through this factory.
        /// </summary>
        public static PozycjaRachunku UtworzDokument(DataRow row)
        {
            PozycjaRachunku dokument = new PozycjaRachunku();
            dokument.LoadFromRow(row);
            return dokument;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            Id = DataGettingHelper.ToNullableInt(row[60000665]);
            IdRachunku = DataGettingHelper.ToNullableInt(row[60001057]);
            IdWZ = DataGettingHelper.ToInt(row[60000778]);
            IdWWZ = DataGettingHelper.ToInt(row[60115735]);
            IdMaterialu = DataGettingHelper.ToNullableInt(row[60097099]);
            // Unlike the other integer ids, the warehouse id is read with 1 passed as an extra
            // helper argument.
            IdMagazynu = DataGettingHelper.ToInt(row[60101565], 1);
            NazwaTowaru = DataGettingHelper.ToString(row[59844536]);
            OpisTowaru = DataGettingHelper.ToString(row[60125793]);
            KodTowaru = DataGettingHelper.ToString(row[60157756]);
            KodGTU = DataGettingHelper.ToString(row[60121572]);
            KodPKWiU = DataGettingHelper.ToString(row[60161020]);
            KodCN = DataGettingHelper.ToString(row[60122698]);
            Jednostka = DataGettingHelper.ToString(row[59844518]);
            // Quantity goes through the rounding helper with 6 as the last argument, while the
            // gross price below passes 2, so the two are read with different precision arguments.
            Ilosc = DataGettingHelper.ToDecimalRounded(row[60063745],decimal.Zero,6);
            // VAT is not taken from the row; every loaded line gets the ZW rate converted by
            // StawkiVATHelper, whatever the row holds.
            VAT = StawkiVATHelper.ToInt(StawkiVAT.ZW);
            Rabat = DataGettingHelper.ToDecimal(row[60104905]);
            CenaBrutto = DataGettingHelper.ToDecimal(row[59844566],decimal.Zero, 2);
            // The net price starts equal to the gross price, which matches the ZW rate set above
            // and computing from gross prices.
            CenaNetto = CenaBrutto;
            LiczOdCenBrutto = true;
            // The discounted prices and all four totals are reset to zero on every load; no method
            // in this class computes them.
            CenaNettoPoRabacie = decimal.Zero;
            CenaBruttoPoRabacie = decimal.Zero;
            WartoscNetto = decimal.Zero;
            WartoscBrutto = decimal.Zero;
            WartoscNettoPoRabacie = decimal.Zero;
            WartoscBruttoPoRabacie = decimal.Zero;
        }

        /// <summary>
        /// Copies the line back into the row; Id is not written, so the row's key column keeps
        /// whatever value it already has.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            // A null bill id becomes DBNull.
            row[60001057] = IdRachunku.HasValue ? (object)IdRachunku.Value : DBNull.Value;
            // An id of 0 or less is stored as DBNull rather than as a number, so IdWZ = 0 writes
            // DBNull.
            row[60000778] = IdWZ > 0 ? IdWZ : (object)DBNull.Value;
            row[60115735] = IdWWZ > 0 ? IdWWZ : (object)DBNull.Value;
            // The warehouse id is written as is, with no DBNull mapping even when it is 0.
            row[60101565] = IdMagazynu;
            // The lifted comparison null > 0 is false, so both a null material id and a value of 0
            // or less write DBNull.
            row[60097099] = IdMaterialu > 0 ? (object)IdMaterialu : DBNull.Value;
            row[59844536] = NazwaTowaru;
            row[60125793] = OpisTowaru;
            row[60157756] = KodTowaru;
            row[60121572] = KodGTU;
            row[60161020] = KodPKWiU;
            row[60122698] = KodCN;
            row[59844518] = Jednostka;
            row[60063745] = Ilosc;
            row[60104905] = Rabat;
            // A constant false goes into a column that LoadFromRow never reads.
            row[60073981] = false;
            // Only the gross price is saved; VAT, the net price and every discounted or total
            // value are dropped.
            row[59844566] = CenaBrutto;
        }
        #endregion
    }
}
