/*
 * Holds one document line with a title, issue and payment dates, an integer VAT rate, net and
 * gross amounts, a currency symbol and rate, a SposobLiczeniaVAT mode and a PozycjaKorektyRodzaj
 * kind, and copies it to and from a DataRow. SaveToRow and ReadFromRow use the same column names,
 * so a saved line reads back with the same values, apart from the rounding both sides apply and
 * the kind being reduced to two values. The subtraction operator builds a new line that holds the
 * amount difference of two lines and takes its other fields from the left operand. KwotaVAT is
 * never stored; it is worked out from the two amounts each time it is read.
 */
using System;
using System.Data;

using BaseClasses.Helpers;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyZaliczki
    {
        /// <summary>
        /// Both ids may be null; SaveToRow writes a missing IdKorekty as DBNull.Value and passes Id
        /// through DataGettingHelper.ToNullableDatabase.
        /// </summary>
        private int? id;
        private int? idKorekty;
        private Guid guid;
        /// <summary>
        /// Optional second Guid; the subtraction operator always sets it to null on the line it
        /// builds.
        /// </summary>
        private Guid? guidDoPary;
        private int numerKolejny;
        private string tytul;
        private DateTime dataWystawienia;
        private DateTime dataPlatnosci;
        private int stawkaVAT;
        private decimal wartoscNetto;
        private decimal wartoscBrutto;
        private string walutaSymbol;
        private decimal walutaKurs;
        /// <summary>
        /// Starts as Brutto; SaveToRow stores it as its integer value and ReadFromRow turns that
        /// integer back into the enum.
        /// </summary>
        private SposobLiczeniaVAT sposobLiczeniaVAT = SposobLiczeniaVAT.Brutto;
        /// <summary>
        /// Starts as KOREKTA, so a line built in code is saved with the "P" marker unless Rodzaj is
        /// changed first.
        /// </summary>
        private PozycjaKorektyRodzaj rodzaj = PozycjaKorektyRodzaj.KOREKTA;

        /// <summary>
        /// Each new line gets its own Guid. ReadFromRow replaces it with the stored one.
        /// </summary>
        /// <summary>
        /// Set by the correction editor when the corrected line was changed; the printout marks the document by it.
        /// </summary>
        public bool _Modified { get; set; }

        /// <summary>
        /// Object initializers that also set Guid, as the subtraction operator does, run after this
        /// constructor, so their value replaces the one made here.
        /// </summary>
        public PozycjaKorektyZaliczki()
        {
            Guid = Guid.NewGuid();
        }

        #region Properties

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


        public int NumerKolejny
        {
            get { return numerKolejny; }
            set { numerKolejny = value; }
        }


        public string Tytul
        {
            get { return tytul; }
            set { tytul = value; }
        }


        public DateTime DataWystawienia
        {
            get { return dataWystawienia; }
            set { dataWystawienia = value; }
        }


        public DateTime DataPlatnosci
        {
            get { return dataPlatnosci; }
            set { dataPlatnosci = value; }
        }


        public int StawkaVAT
        {
            get { return stawkaVAT; }
            set { stawkaVAT = value; }
        }


        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }


        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }


        public string WalutaSymbol
        {
            get { return walutaSymbol; }
            set { walutaSymbol = value; }
        }


        public decimal WalutaKurs
        {
            get { return walutaKurs; }
            set { walutaKurs = value; }
        }


        /// <summary>
        /// Worked out on each read, e.g. WartoscBrutto 123.00 and WartoscNetto 100.00 give 23.00,
        /// with the difference rounded to two places.
        /// </summary>
        public decimal KwotaVAT
        {
            get { return Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2); }
        }


        public SposobLiczeniaVAT SposobLiczenia
        {
            get { return sposobLiczeniaVAT; }
            set { sposobLiczeniaVAT = value; }
        }


        public PozycjaKorektyRodzaj Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The row must already have every column named here, because DataRow throws on an unknown
        /// column name; the Id column is written too, including when Id is null.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Id"] = DataGettingHelper.ToNullableDatabase(Id);
            row["Guid"] = Guid;
            row["GuidDoPary"] = DataGettingHelper.ToNullableDatabase(GuidDoPary);
            row["IdKorekty"] = IdKorekty.HasValue ? (object)IdKorekty.Value : DBNull.Value;
            row["NumerKolejny"] = NumerKolejny;
            row["Tytul"] = Tytul;
            row["DataWystawienia"] = DataWystawienia;
            row["DataPlatnosci"] = DataPlatnosci;
            row["StawkaVAT"] = StawkaVAT;
            row["WartoscNetto"] = WartoscNetto;
            row["WartoscBrutto"] = WartoscBrutto;
            row["SposobLiczenia"] = (int)SposobLiczenia;
            row["WalutaSymbol"] = WalutaSymbol;
            // The rate goes through the same helper call, with 1 and six places, that ReadFromRow
            // uses, so a saved and reloaded rate compares equal.
            row["WalutaKurs"] = DataGettingHelper.ToDecimalRounded(WalutaKurs, 1m, 6);
            // Only KOREKTA is stored as "P". Every other kind is stored as "O".
            row["TypProformy"] = Rodzaj == PozycjaKorektyRodzaj.KOREKTA ? "P" : "O";
        }


        #endregion

        /// <summary>
        /// Neither operand may be null, because both are dereferenced. Only b's two amounts are
        /// used, and each difference is rounded to two places, e.g. a with 246.00 gross and 200.00
        /// net minus b with 123.00 gross and 100.00 net gives 123.00 and 100.00, so the result's
        /// KwotaVAT is 23.00.
        /// </summary>
        public static PozycjaKorektyZaliczki operator -(PozycjaKorektyZaliczki a, PozycjaKorektyZaliczki b)
        {
            return new PozycjaKorektyZaliczki
            {
                Guid = System.Guid.NewGuid(),
                GuidDoPary = null,
                SposobLiczenia = a.SposobLiczenia,
                DataPlatnosci = a.DataPlatnosci,
                DataWystawienia = a.DataWystawienia,
                Tytul = a.Tytul,
                NumerKolejny = a.NumerKolejny,
                StawkaVAT = a.StawkaVAT,
                WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2),
                WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto, 2),
                WalutaSymbol = a.WalutaSymbol,
                WalutaKurs = a.WalutaKurs,

            };
        }




        /// <summary>
        /// Builds the line in a single object initializer, so the Guid made by the constructor is
        /// replaced with the stored one. TypProformy is upper-cased before the comparison, so "p"
        /// and "P" both give KOREKTA, and any other text, including an empty string, gives
        /// ORYGINAL.
        /// </summary>
        public static PozycjaKorektyZaliczki ReadFromRow(DataRow row)
        {
            return new PozycjaKorektyZaliczki
            {
                Id = DataGettingHelper.ToNullableInt(row["Id"]),
                Guid = DataGettingHelper.ToGuid(row["Guid"]),
                GuidDoPary = DataGettingHelper.ToNullableGuid(row["GuidDoPary"]),
                IdKorekty = DataGettingHelper.ToNullableInt(row["IdKorekty"]),
                NumerKolejny = DataGettingHelper.ToInt(row["NumerKolejny"]),
                Tytul = DataGettingHelper.ToString(row["Tytul"]),
                DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]),
                DataPlatnosci = DataGettingHelper.ToDateTime(row["DataPlatnosci"]),
                StawkaVAT = DataGettingHelper.ToInt(row["StawkaVAT"]),
                SposobLiczenia = DataGettingHelper.ToEnumFromInt<SposobLiczeniaVAT>(row["SposobLiczenia"]),
                WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"], 0m, 2),
                WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"], 0m, 2),
                WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row["WalutaKurs"], 1m, 6),
                Rodzaj = DataGettingHelper.ToString(row["TypProformy"]).ToUpperInvariant() == "P" ? PozycjaKorektyRodzaj.KOREKTA : PozycjaKorektyRodzaj.ORYGINAL,
            };
        }
    }
}
