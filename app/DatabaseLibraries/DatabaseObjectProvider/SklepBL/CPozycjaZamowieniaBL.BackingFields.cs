/*
 * Holds one order item as a plain data object and moves it to and from a DataRow: UtworzDokument
 * builds a new instance and fills it through LoadFromRow, and SaveToRow writes the editable
 * columns back. The row stores a single Cena column, so loading copies it into both CenaBrutto and
 * CenaNetto, and saving picks one of them according to LiczOdCenBrutto. After-discount prices and
 * all line values are reset to zero on load and are never saved here. The class computes none of
 * them, so they stay zero until a caller sets them.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
	using System;
	using System.Data;
	using BaseClasses;
	using BaseClasses.Helpers;
	using BaseClasses.Interfaces.Entities;

    /// <summary>
    /// Every property is a plain get/set over its backing field with no checks, so values such as
    /// negative quantities or null codes are stored as given.
    /// </summary>
    public class CPozycjaZamowieniaBL : IWierszPrzeliczalny
    {
        #region Field declarations
        private bool _czyTowar = default(bool);
        private int? _id = default(int?);
        private int _idWWZ = default(int);
        private int _idWZ = default(int);
        private int? _idZamowieniaBL = default(int?);
        private int? _idMaterialu = default(int?);
        private int _idMagazynu = default(int);
        private string _kodGTU = default(string);
        private string _kodPKWiU = default(string);
        private string _kodCN = default(string);
        private bool _liczOdCenBrutto = default(bool);
        #endregion

        #region Constructor
        public CPozycjaZamowieniaBL()
        {
            // default constructor
        }
        #endregion

        #region Properties
        /// <summary>
        /// Jest towarem?
        /// </summary>
        public bool CzyTowar
        {
            get { return _czyTowar; }
            set { _czyTowar = value; }
        }
        public int? Id {
			get { return _id; }
			set { _id = value; }
		}
        public int IdWWZ {
			get { return _idWWZ; }
			set { _idWWZ = value; }
		}
        public int IdWZ {
			get { return _idWZ; }
			set { _idWZ = value; }
		}
        public int? IdZamowieniaBL {
			get { return _idZamowieniaBL; }
			set { _idZamowieniaBL = value; }
		}
        public int? IdMaterialu {
			get { return _idMaterialu; }
			set { _idMaterialu = value; }
		}
        public int IdMagazynu {
			get { return _idMagazynu; }
			set { _idMagazynu = value; }
		}
        public string KodGTU {
			get { return _kodGTU; }
			set { _kodGTU = value; }
		}
        public string KodPKWiU {
			get { return _kodPKWiU; }
			set { _kodPKWiU = value; }
		}
        public string KodCN {
			get { return _kodCN; }
			set { _kodCN = value; }
		}
        public bool LiczOdCenBrutto {
			get { return _liczOdCenBrutto; }
			set { _liczOdCenBrutto = value; }
		}
        #endregion

        #region Load From Row (konwersja)
		/// <summary>
		/// Always creates the base type, so an override of LoadFromRow in a subclass is not used by
		/// this factory; unlike the order and status factories, conversion errors here are not
		/// wrapped.
		/// </summary>
		public static CPozycjaZamowieniaBL UtworzDokument(DataRow row)
		{
			CPozycjaZamowieniaBL obj = new CPozycjaZamowieniaBL();
			obj.LoadFromRow(row);
			
			return obj;
		}

        public virtual void LoadFromRow(DataRow row)
        {
            this.Id             = DataGettingHelper.ToNullableInt(row["Id"]);
            this.IdZamowieniaBL = DataGettingHelper.ToNullableInt(row["IdZamowieniaBL"]);
            // These identifiers pass 0 as the helper's second argument, and SaveToRow turns any
            // value of 0 or less back into DBNull, so a NULL in the database survives a load and
            // save.
            this.IdWZ           = DataGettingHelper.ToInt(row["IdWZ"],0);
            this.IdWWZ          = DataGettingHelper.ToInt(row["IdWWZ"], 0);
            this.IdMaterialu    = DataGettingHelper.ToNullableInt(row["IdMaterialu"]);
            // The warehouse passes 1 as the helper's second argument, and SaveToRow writes
            // IdMagazynu unconditionally, so a NULL read this way is saved back as 1.
            this.IdMagazynu     = DataGettingHelper.ToInt(row["IdMagazynu"], 1);
            this.CzyTowar       = DataGettingHelper.ToBool(row["CzyTowar"], false);
            this.NazwaTowaru    = DataGettingHelper.ToString(row["NazwaTowaru"]);
            this.KodTowaru      = DataGettingHelper.ToString(row["KodTowaru"]);
            this.KodPKWiU      = DataGettingHelper.ToString(row["KodPKWiU"]);
            this.KodCN      = DataGettingHelper.ToString(row["KodCN"]);
            this.KodGTU      = DataGettingHelper.ToString(row["KodGTU"]);
            this.Jednostka      = DataGettingHelper.ToString(row["Jednostka"]);
            // Quantity goes through the rounding helper with arguments 0 and 6, while Cena below
            // uses the plain decimal helper with 0 and 2.
            this.Ilosc          = DataGettingHelper.ToDecimalRounded(row["Ilosc"], 0, 6);
            this.VAT            = DataGettingHelper.ToInt(row["VAT"]);
            this.Rabat          = DataGettingHelper.ToDecimal(row["Rabat"]);

            // The stored price is copied into both gross and net so that SaveToRow writes back the
            // same number it read, whichever flag it sees; e.g. Cena 12.30 loads as CenaBrutto
            // 12.30 and CenaNetto 12.30.
            this.CenaBrutto = DataGettingHelper.ToDecimal(row["Cena"], 0, 2);
            this.CenaNetto = this.CenaBrutto;

            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);

            // Derived prices and values are zeroed rather than read, so they are 0 after loading
            // until a caller sets them.
            this.CenaNettoPoRabacie = 0;
            this.CenaBruttoPoRabacie = 0;
            this.WartoscNetto = 0;
            this.WartoscBrutto = 0;
            this.WartoscNettoPoRabacie = 0;
            this.WartoscBruttoPoRabacie = 0;
            
        }
	
        /// <summary>
        /// Id is not written, so the row's key is left untouched, and OpisTowaru is neither loaded
        /// nor saved.
        /// </summary>
        public virtual void SaveToRow(DataRow row) {
            row["IdZamowieniaBL"] = this.IdZamowieniaBL ?? (object)DBNull.Value;
            row["IdWZ"]  = this.IdWZ > 0 ? (object) this.IdWZ :(object)  DBNull.Value;
            row["IdWWZ"] = this.IdWWZ > 0 ? (object) this.IdWWZ : (object) DBNull.Value;
            row["IdMagazynu"] = this.IdMagazynu;
            // The lifted comparison is false for null, so a null IdMaterialu and any value of 0 or
            // less both become DBNull.
            row["IdMaterialu"] = this.IdMaterialu > 0 ? (object) this.IdMaterialu : (object)  DBNull.Value;
            row["CzyTowar"] = this.CzyTowar;
            row["NazwaTowaru"] = this.NazwaTowaru;
            row["KodTowaru"] = this.KodTowaru;
            row["KodPKWiU"] = this.KodPKWiU;
            row["KodCN"] = this.KodCN;
            row["KodGTU"] = this.KodGTU;
            row["Jednostka"] = this.Jednostka;
            row["Ilosc"] = this.Ilosc;
            row["VAT"] = DataGettingHelper.ToByte(this.VAT);
            row["Rabat"] = this.Rabat;
            
            // Every saved item is marked as not deleted, whatever the row held before.
            row["Usuniety"] = false;

            // Only one of the two prices is saved: with LiczOdCenBrutto false, CenaNetto 10 and
            // CenaBrutto 12.30, Cena becomes 10, and the next load sets both prices to 10. The
            // flag itself is stored as 1 or 0, not as a bool.
            row["Cena"] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
            row["LiczOdCenBrutto"] = this.LiczOdCenBrutto ? 1 : 0;
        }

        string _nazwaTowaru = default(string);
        public string NazwaTowaru {
			get { return _nazwaTowaru; }
			set { _nazwaTowaru = value; }
		}

        string _opisTowaru = default(string);
        public string OpisTowaru
        {
            get { return _opisTowaru; }
            set { _opisTowaru = value; }
        }

        string _kodTowaru = default(string);
        public string KodTowaru {
			get { return _kodTowaru; }
			set { _kodTowaru = value; }
		}

        string _jednostka = default(string);
        public string Jednostka {
			get { return _jednostka; }
			set { _jednostka = value; }
		}

        decimal _ilosc = default(decimal);
        public decimal Ilosc { get => _ilosc; set => _ilosc = value; }

        decimal _rabat = default(decimal);
        public decimal Rabat { get => _rabat; set => _rabat = value; }

        int _vat = default(int);
        public int VAT { get => _vat; set => _vat = value; }

        #region Ceny
        decimal _cenaBrutto = default(decimal);
        public decimal CenaBrutto { get => _cenaBrutto; set => _cenaBrutto = value; }

        decimal _cenaBruttoPoRabacie = default(decimal);
        public decimal CenaBruttoPoRabacie { get => _cenaBruttoPoRabacie; set => _cenaBruttoPoRabacie = value; }

        decimal _cenaNetto = default(decimal);
        public decimal CenaNetto { get => _cenaNetto; set => _cenaNetto = value; }

        decimal _cenaNettoPoRabacie = default(decimal);
        public decimal CenaNettoPoRabacie { get => _cenaNettoPoRabacie; set => _cenaNettoPoRabacie = value; }

        decimal _wartoscBrutto = default(decimal);
        public decimal WartoscBrutto { get => _wartoscBrutto; set => _wartoscBrutto = value; }

        decimal _wartoscBruttoPoRabacie = default(decimal);
        public decimal WartoscBruttoPoRabacie { get => _wartoscBruttoPoRabacie; set => _wartoscBruttoPoRabacie = value; }

		decimal _wartoscNetto = default(decimal);
		public decimal WartoscNetto { get => _wartoscNetto; set => _wartoscNetto = value; }

        decimal _wartoscNettoPoRabacie = default(decimal);
        public decimal WartoscNettoPoRabacie { get => _wartoscNettoPoRabacie; set => _wartoscNettoPoRabacie = value; }
        #endregion
        #endregion
    }
}
