/*
 * Holds one goods line with name, description, goods, GTU, PKWiU and CN codes, unit, quantity,
 * Rabat, VAT rate, and the Cena* prices and Wartosc* values with their PoRabacie variants, and
 * copies it to and from a DataRow. The row keeps a single price column: SaveToRow writes
 * CenaBrutto or CenaNetto into it depending on LiczOdCenBrutto, and LoadFromRow copies that one
 * value into both properties. LoadFromRow also sets every PoRabacie price and every value to zero,
 * so they stay zero until other code sets them. UtworzDokument is the way to build a line straight
 * from a row. The subtraction operator builds a new line with the differences of quantity, Rabat,
 * prices and values, and takes the descriptive fields from the left operand.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZamowienia : IWierszPrzeliczalny
    {
        private Guid guid;

        private Guid? guidDoPary;

        private int? id;

        private int? idKorekty;

        private int? idMaterialu;

        /// <summary>
        /// Not nullable; LoadFromRow reads it with 1 as the helper's second argument, as it does
        /// with false for LiczOdCenBrutto.
        /// </summary>
        private int idMagazynu;

        private string kodGTU;

        private string kodPKWiU;

        private string kodCN;

        /// <summary>
        /// Decides which of the two unit prices SaveToRow writes into the single CenaNetto column.
        /// </summary>
        private bool liczOdCenBrutto;

        /// <summary>
        /// Has no initializer, so a new line holds the enum's zero value until LoadFromRow or a
        /// caller sets it.
        /// </summary>
        private PozycjaKorektyRodzaj rodzaj;
        private string nazwaTowaru;

        private string opisTowaru;

        private string kodTowaru;

        private string jednostka;

        /// <summary>
        /// Kept to six decimal places, both when it is loaded and when it is subtracted, while
        /// prices and values use two.
        /// </summary>
        private decimal ilosc;

        /// <summary>
        /// Read with the plain ToDecimal overload and subtracted without any rounding, unlike the
        /// prices and values.
        /// </summary>
        private decimal rabat;

        private int vat;

        

        private decimal cenaBrutto;

        private decimal cenaBruttoPoRabacie;

        private decimal cenaNetto;

        private decimal cenaNettoPoRabacie;

        private decimal wartoscBrutto;

        private decimal wartoscBruttoPoRabacie;

        private decimal wartoscNetto;

        private decimal wartoscNettoPoRabacie;

        /// <summary>
        /// Every new line gets its own Guid and starts with no pair, id, correction id or material.
        /// </summary>
        /// <summary>
        /// Set by the correction editor when the corrected line was changed; the printout marks the document by it.
        /// </summary>
        public bool _Modified { get; set; }

        /// <summary>
        /// Gives each new line a fresh Guid. The nullable ids set here are already null by default,
        /// and UtworzDokument replaces all of them through LoadFromRow.
        /// </summary>
        public PozycjaKorektyZamowienia()
        {
            this.Guid = System.Guid.NewGuid();
            this.GuidDoPary = null;
            this.Id = null;
            this.IdKorekty = null;
            this.IdMaterialu = null;
        }

        #region properties

        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }


        public Guid? GuidDoPary
        {
            get { return guidDoPary; }
            set { guidDoPary = value; }
        }

        
        public int? Id
        {
            get { return id; }
            set { id = value; }
        }

        
        public int? IdKorekty
        {
            get { return idKorekty; }
            set { idKorekty = value; }
        }


        public int? IdMaterialu
        {
            get { return idMaterialu; }
            set { idMaterialu = value; }
        }
        

        public int IdMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }

        public string KodGTU
        {
            get { return kodGTU; }
            set { kodGTU = value; }
        }
        public string KodPKWiU
        {
            get { return kodPKWiU; }
            set { kodPKWiU = value; }
        }
        public string KodCN
        {
            get { return kodCN; }
            set { kodCN = value; }
        }
        #endregion

        /// <summary>
        /// Neither operand may be null, because both are dereferenced. Quantity is rounded to six
        /// places and prices and values to two, e.g. Ilosc 10 minus 7.5 gives 2.5, and CenaNetto
        /// 50.00 minus 20.00 gives 30.00.
        /// </summary>
        public static PozycjaKorektyZamowienia operator -(PozycjaKorektyZamowienia a, PozycjaKorektyZamowienia b)
        {
            PozycjaKorektyZamowienia ab = new PozycjaKorektyZamowienia();
            ab.Guid = System.Guid.NewGuid();
            ab.GuidDoPary = null;
            ab.LiczOdCenBrutto = a.LiczOdCenBrutto;
            ab.NazwaTowaru = a.NazwaTowaru;
            ab.OpisTowaru = a.OpisTowaru;

            ab.Jednostka = a.Jednostka;
            ab.KodGTU = a.KodGTU;
            ab.KodPKWiU = a.KodPKWiU;
            ab.KodCN = a.KodCN;

            ab.KodTowaru = a.KodTowaru;
            ab.Ilosc = Zaokraglanie.DecimalRound(a.Ilosc - b.Ilosc, 6);
            
            ab.CenaNetto = Zaokraglanie.DecimalRound(a.CenaNetto -b.CenaNetto,2);
            ab.CenaNettoPoRabacie = Zaokraglanie.DecimalRound(a.CenaNettoPoRabacie - b.CenaNettoPoRabacie ,2);
            ab.CenaBrutto = Zaokraglanie.DecimalRound(a.CenaBrutto - b.CenaBrutto,2);
            ab.CenaBruttoPoRabacie = Zaokraglanie.DecimalRound(a.CenaBruttoPoRabacie - b.CenaBruttoPoRabacie, 2);
            // This is the only difference left unrounded.
            ab.Rabat = a.Rabat - b.Rabat;

            // The rate is taken from a only, so b's rate plays no part in the result.
            ab.VAT = a.VAT;
            ab.WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2);
            ab.WartoscBruttoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscBruttoPoRabacie - b.WartoscBruttoPoRabacie , 2);
            ab.WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto , 2);
            ab.WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie , 2);
            
            ab.WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(a.WartoscNettoPoRabacie - b.WartoscNettoPoRabacie, 2);
            return ab;
        }

        /// <summary>
        /// Builds a line from a row: the constructor makes a Guid, then LoadFromRow replaces it and
        /// every other field it reads.
        /// </summary>
        public static PozycjaKorektyZamowienia UtworzDokument(DataRow row)
        {
            var korekta = new PozycjaKorektyZamowienia();
            korekta.LoadFromRow(row);
            return korekta;
        }

        /// <summary>
        /// Several column names differ from the property names: IdPoz feeds Id, Nazwa feeds
        /// NazwaTowaru, Opis feeds OpisTowaru, Jm feeds Jednostka, and StawkaVat feeds VAT.
        /// </summary>
        public void LoadFromRow(DataRow row)
        {

            Guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(row["Guid"]);
            GuidDoPary = BaseClasses.Helpers.DataGettingHelper.ToNullableGuid(row["GuidDoPary"]);

            Id = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["IdPoz"]);
            IdKorekty = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["IdKorekty"]);
            IdMaterialu = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row["IdMaterialu"]);
            IdMagazynu = BaseClasses.Helpers.DataGettingHelper.ToInt(row["IdMagazynu"],1);
            NazwaTowaru = BaseClasses.Helpers.DataGettingHelper.ToString(row["Nazwa"]);
            OpisTowaru = BaseClasses.Helpers.DataGettingHelper.ToString(row["Opis"]);
            KodGTU = BaseClasses.Helpers.DataGettingHelper.ToString(row["KodGTU"]);
            KodPKWiU = BaseClasses.Helpers.DataGettingHelper.ToString(row["KodPKWiU"]);
            KodCN = BaseClasses.Helpers.DataGettingHelper.ToString(row["KodCN"]);
            KodTowaru = BaseClasses.Helpers.DataGettingHelper.ToString(row["KodTowaru"]);
            Jednostka = BaseClasses.Helpers.DataGettingHelper.ToString(row["Jm"]);
            // Six decimal places, matching the rounding the subtraction operator uses for Ilosc.
            Ilosc = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row["Ilosc"], 0m, 6);
            VAT = BaseClasses.Helpers.DataGettingHelper.ToInt(row["StawkaVat"]);
            Rabat = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row["Rabat"]);
            CenaNetto = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row["CenaNetto"], 0m, 2);
            LiczOdCenBrutto = BaseClasses.Helpers.DataGettingHelper.ToBool(row["LiczOdCenBrutto"],false);
            // The single price column holds whichever price SaveToRow chose. For example, a line
            // with LiczOdCenBrutto set and CenaBrutto 123.00 was saved as 123.00, and after
            // loading both CenaNetto and CenaBrutto are 123.00.
            CenaBrutto = CenaNetto;
            // None of the PoRabacie prices or the values are stored, so they all start at zero
            // here, and so does KwotaVAT.
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
            // Upper-cased before the comparison, so "p" also gives KOREKTA; any other text gives
            // ORYGINAL.
            Rodzaj = BaseClasses.Helpers.DataGettingHelper.ToString(row["TypProformy"]).ToUpperInvariant() == "P" ? PozycjaKorektyRodzaj.KOREKTA : PozycjaKorektyRodzaj.ORYGINAL;
        }

        /// <summary>
        /// The row must already have every column named here, because DataRow throws on an unknown
        /// column name.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Guid"] = Guid;
            row["GuidDoPary"] = DataGettingHelper.ToNullableDatabase(GuidDoPary);
            row["IdKorekty"] = IdKorekty.HasValue ? (object)IdKorekty.Value : DBNull.Value;
            // Zero or a negative id is written as DBNull.Value, the same as a missing one, so it
            // reads back as null.
            row["IdMaterialu"] = IdMaterialu.HasValue && IdMaterialu > 0 ? (object)IdMaterialu : DBNull.Value;
            row["IdMagazynu"] = IdMagazynu;
            row["Nazwa"] = NazwaTowaru;
            row["Opis"] = OpisTowaru;
            row["KodGTU"] = KodGTU;
            row["KodPKWiU"] = KodPKWiU;
            row["KodCN"] = KodCN;
            row["KodTowaru"] = KodTowaru;
            row["Jm"] = Jednostka;
            row["Ilosc"] = Ilosc;
            // The integer rate goes through DataGettingHelper.ToByte before it is stored.
            row["StawkaVat"] = DataGettingHelper.ToByte(VAT);
            row["Rabat"] = Rabat;
            // Every save writes false, whatever the row held before.
            row["RezerwacjaWyczerpana"] = false;
            // Only one price is kept; with LiczOdCenBrutto set, the gross price goes into the
            // CenaNetto column, and LoadFromRow reads it back into both price properties.
            row["CenaNetto"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            // Stored as 1 or 0 and read back with DataGettingHelper.ToBool.
            row["LiczOdCenBrutto"] = LiczOdCenBrutto ? 1 : 0;
            row["TypProformy"] = Rodzaj == PozycjaKorektyRodzaj.KOREKTA ? "P" : "O";
        }

        public string NazwaTowaru
        {
            get { return nazwaTowaru; }
            set { nazwaTowaru = value; }
        }

        public string OpisTowaru
        {
            get { return opisTowaru; }
            set { opisTowaru = value; }
        }

        public string KodTowaru
        {
            get { return kodTowaru; }
            set { kodTowaru = value; }
        }

        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }

        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }

        public decimal Rabat
        {
            get { return rabat; }
            set { rabat = value; }
        }

        public int VAT
        {
            get { return vat; }
            set { vat = value; }
        }


        /// <summary>
        /// Worked out on each read, e.g. WartoscBrutto 246.00 and WartoscNetto 200.00 give 46.00,
        /// with the difference rounded to two places.
        /// </summary>
        public decimal KwotaVAT
        {
            get
            {
                return Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);
            }
        }
        public decimal CenaBrutto
        {
            get { return cenaBrutto; }
            set { cenaBrutto = value; }
        }

        public decimal CenaBruttoPoRabacie
        {
            get { return cenaBruttoPoRabacie; }
            set { cenaBruttoPoRabacie = value; }
        }

        public decimal CenaNetto
        {
            get { return cenaNetto; }
            set { cenaNetto = value; }
        }

        public decimal CenaNettoPoRabacie
        {
            get { return cenaNettoPoRabacie; }
            set { cenaNettoPoRabacie = value; }
        }

        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        public decimal WartoscBruttoPoRabacie
        {
            get { return wartoscBruttoPoRabacie; }
            set { wartoscBruttoPoRabacie = value; }
        }

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        public decimal WartoscNettoPoRabacie
        {
            get { return wartoscNettoPoRabacie; }
            set { wartoscNettoPoRabacie = value; }
        }


        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        public PozycjaKorektyRodzaj Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }
    }
}
