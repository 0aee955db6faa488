/*
 * Holds one sales-invoice line that is loaded from and saved to a System.Data.DataRow.
 * UtworzDokument creates an instance and fills it through LoadFromRow. LoadFromRow reads the
 * identifiers, the descriptive fields, quantity, VAT, discount and one stored price, then zeroes
 * every after-discount and value field. SaveToRow writes most of these back, turning unset
 * identifiers into DBNull. Nothing in this class computes prices or totals, so the derived fields
 * keep whatever was last assigned to them.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy
{
    /// <summary>
    /// None of the setters validate or recalculate anything, so a change to quantity, discount or
    /// VAT does not update the price or value fields.
    /// </summary>
    public class PozycjaFaktury : IWierszPrzeliczalny
    {
        public PozycjaFaktury()
        {

        }

        private bool _czyTowar = false;
        public bool CzyTowar
        {
            get { return _czyTowar; }
            set { _czyTowar = value; }
        }

        private int? _id;
        public int? Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int? _idFaktury;
        public int? IdFaktury
        {
            get { return _idFaktury; }
            set { _idFaktury = value; }
        }

        private int? _idMaterialu;
        public int? IdMaterialu
        {
            get { return _idMaterialu; }
            set { _idMaterialu = value; }
        }

        private int _idMagazynu;
        public int IdMagazynu
        {
            get { return _idMagazynu; }
            set { _idMagazynu = value; }
        }

        private int _idWWZ;
        public int IdWWZ
        {
            get { return _idWWZ; }
            set { _idWWZ = value; }
        }

        private int _idWZ;
        public int IdWZ
        {
            get { return _idWZ; }
            set { _idWZ = value; }
        }

        private int _idZlecenia;
        public int IdZlecenia
        {
            get { return _idZlecenia; }
            set { _idZlecenia = value; }
        }

        private string _kodGTU;
        public string KodGTU
        {
            get { return _kodGTU; }
            set { _kodGTU = value; }
        }

        private string _kodPKWiU;
        public string KodPKWiU
        {
            get { return _kodPKWiU; }
            set { _kodPKWiU = value; }
        }

        /// <summary>
        /// The line shows a PKWiU code on the printout when it has one.
        /// </summary>
        public bool WidocznyPKWiU => !string.IsNullOrEmpty(_kodPKWiU);

        private string _kodCN;
        public string KodCN
        {
            get { return _kodCN; }
            set { _kodCN = value; }
        }

        /// <summary>
        /// Chooses which price SaveToRow stores in the single CenaNetto column: CenaBrutto when
        /// true, CenaNetto when false.
        /// </summary>
        private bool _liczOdCenBrutto = false;
        public bool LiczOdCenBrutto
        {
            get { return _liczOdCenBrutto; }
            set { _liczOdCenBrutto = value; }
        }

        /// <summary>
        /// LoadFromRow is virtual, so an override in a derived class would run here. This factory,
        /// however, always creates the base type.
        /// </summary>
        public static PozycjaFaktury UtworzDokument(System.Data.DataRow row)
        {
            PozycjaFaktury p = new PozycjaFaktury();
            p.LoadFromRow(row);
            return p;
        }

        /// <summary>
        /// The row must contain every column named below, because the DataRow indexer throws
        /// ArgumentException for an unknown column name.
        /// </summary>
        public virtual void LoadFromRow(System.Data.DataRow row)
        {
            Id = DataGettingHelper.ToNullableInt(row["ID"]);
            IdFaktury = DataGettingHelper.ToNullableInt(row["ID Faktury"]);
            IdZlecenia = DataGettingHelper.ToInt(row["ID Zlecenia"]);
            IdWZ = DataGettingHelper.ToInt(row["ID WZ"]);
            IdWWZ = DataGettingHelper.ToInt(row["ID WWZ"]);
            IdMaterialu = DataGettingHelper.ToNullableInt(row["ID Materialu"]);
            IdMagazynu = DataGettingHelper.ToInt(row["ID Magazynu"], 1);
            CzyTowar = DataGettingHelper.ToBool(row["CzyTowar"], false);
            NazwaTowaru = DataGettingHelper.ToString(row["NazwaTowaru"]);
            OpisTowaru = DataGettingHelper.ToString(row["OpisTowaru"]);
            KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
            Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
            Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], 0, 6);
            VAT = DataGettingHelper.ToInt(row["VAT"]);
            Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
            KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
            KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
            KodCN = DataGettingHelper.ToString(row["KodCN"]);
            CenaNetto = DataGettingHelper.ToDecimal(row["CenaNetto"], 0, 2);
            LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"], false);

            // The row holds only one price column, so both prices start from it. For example, a
            // stored value of 123.00 gives CenaNetto = CenaBrutto = 123.00, whatever
            // LiczOdCenBrutto says.
            CenaBrutto = CenaNetto;
            // After loading, the after-discount prices and all totals are zero until some caller
            // assigns them.
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
        }

        /// <summary>
        /// The "ID" column is read by LoadFromRow but never written here, so the row keeps its
        /// existing key.
        /// </summary>
        public virtual void SaveToRow(System.Data.DataRow row)
        {
            row["ID Faktury"] = this.IdFaktury != null ? this.IdFaktury : (object)DBNull.Value;
            // A zero or negative ID is stored as DBNull, which makes 0 mean "none" for these int
            // fields.
            row["ID Zlecenia"] = this.IdZlecenia > 0 ? this.IdZlecenia : (object)DBNull.Value;
            row["ID WZ"] = this.IdWZ > 0 ? this.IdWZ : (object)DBNull.Value;
            row["ID WWZ"] = this.IdWWZ > 0 ? this.IdWWZ : (object)DBNull.Value;
            // Unlike the other IDs, the warehouse ID is written as is, even when it is zero.
            row["ID Magazynu"] = this.IdMagazynu;
            // A null or non-positive material ID becomes DBNull.
            row["ID Materialu"] = this.IdMaterialu != null && this.IdMaterialu > 0 ? this.IdMaterialu : (object)DBNull.Value;
            // Both flags are stored as 1 or 0 rather than as bool.
            row["CzyTowar"] = this.CzyTowar ? 1 : 0;
            row["NazwaTowaru"] = this.NazwaTowaru;
            row["OpisTowaru"] = this.OpisTowaru;
            row["KodTowaru"] = this.KodTowaru;
            row["KodGTU"] = this.KodGTU;
            row["KodPKWiU"] = this.KodPKWiU;
            row["KodCN"] = this.KodCN;
            row["Jednostka"] = this.Jednostka;
            row["Ilosc"] = this.Ilosc;
            // The int VAT rate is narrowed to a byte before it is stored.
            row["VAT"] = DataGettingHelper.ToByte(this.VAT);
            row["Rabat"] = this.Rabat;
            // This column is always written as false, whatever the line holds.
            row["Platnik VAT"] = false;
            // If LiczOdCenBrutto is true and CenaBrutto is 123.00, the row stores 123.00 in
            // CenaNetto. On the next load, both prices are read back as 123.00.
            row["CenaNetto"] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
            row["LiczOdCenBrutto"] = this.LiczOdCenBrutto ? 1 : 0;
        }

        private string _nazwaTowaru;
        public string NazwaTowaru
        {
            get { return _nazwaTowaru; }
            set { _nazwaTowaru = value; }
        }

        private string _opisTowaru;
        public string OpisTowaru
        {
            get { return _opisTowaru; }
            set { _opisTowaru = value; }
        }

        private string _kodTowaru;
        public string KodTowaru
        {
            get { return _kodTowaru; }
            set { _kodTowaru = value; }
        }

        private string _jednostka;
        public string Jednostka
        {
            get { return _jednostka; }
            set { _jednostka = value; }
        }

        private decimal _ilosc = 0;
        public decimal Ilosc
        {
            get { return _ilosc; }
            set { _ilosc = value; }
        }

        /// <summary>
        /// The discount is only stored and returned. Nothing in this class applies it to a price.
        /// </summary>
        private decimal _rabat = 0;
        public decimal Rabat
        {
            get { return _rabat; }
            set { _rabat = value; }
        }

        private int _vat = 0;
        public int VAT
        {
            get { return _vat; }
            set { _vat = value; }
        }

        /// <summary>
        /// SaveToRow persists this value only when LiczOdCenBrutto is true. Otherwise it is lost on
        /// save.
        /// </summary>
        private decimal _cenaBrutto = 0;
        public decimal CenaBrutto
        {
            get { return _cenaBrutto; }
            set { _cenaBrutto = value; }
        }

        /// <summary>
        /// SaveToRow writes none of the after-discount prices and none of the value fields, so they
        /// exist only in memory.
        /// </summary>
        private decimal _cenaBruttoPoRabacie = 0;
        public decimal CenaBruttoPoRabacie
        {
            get { return _cenaBruttoPoRabacie; }
            set { _cenaBruttoPoRabacie = value; }
        }

        private decimal _cenaNetto = 0;
        public decimal CenaNetto
        {
            get { return _cenaNetto; }
            set { _cenaNetto = value; }
        }

        private decimal _cenaNettoPoRabacie = 0;
        public decimal CenaNettoPoRabacie
        {
            get { return _cenaNettoPoRabacie; }
            set { _cenaNettoPoRabacie = value; }
        }

        /// <summary>
        /// Like the other value fields, this is zeroed by LoadFromRow and is never derived from
        /// quantity and price within this class.
        /// </summary>
        private decimal _wartoscBrutto = 0;
        public decimal WartoscBrutto
        {
            get { return _wartoscBrutto; }
            set { _wartoscBrutto = value; }
        }

        private decimal _wartoscBruttoPoRabacie = 0;
        public decimal WartoscBruttoPoRabacie
        {
            get { return _wartoscBruttoPoRabacie; }
            set { _wartoscBruttoPoRabacie = value; }
        }

        private decimal _wartoscNetto = 0;
        public decimal WartoscNetto
        {
            get { return _wartoscNetto; }
            set { _wartoscNetto = value; }
        }

        private decimal _wartoscNettoPoRabacie = 0;
        public decimal WartoscNettoPoRabacie
        {
            get { return _wartoscNettoPoRabacie; }
            set { _wartoscNettoPoRabacie = value; }
        }
    }
}
