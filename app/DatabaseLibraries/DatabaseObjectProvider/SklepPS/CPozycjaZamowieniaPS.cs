/*
 * Carries one order line item between a DataRow and an IWierszPrzeliczalny object. LoadFromRow
 * reads identifiers, product codes, quantity, VAT, discount and the single stored price. It copies
 * that price into both CenaBrutto and CenaNetto and sets every after-discount price and every
 * value to zero, leaving those figures for later calculation. SaveToRow writes most of the same
 * columns back, but it never writes ID, and LiczOdCenBrutto chooses which of the two prices goes
 * into CENA_BRUTTO. UtworzDokument is simply a new instance followed by LoadFromRow.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    public class CPozycjaZamowieniaPS : IWierszPrzeliczalny
    {
        private bool _CzyTowar;
        private int? _Id;
        private int _IdOrderDetails;
        private int _IdWWZ;
        private int _IdWZ;
        private int? _IdZamowieniaPS;
        private int? _IdMaterialu;
        private int _IdMagazynu;
        private string _KodGTU;
        private string _KodPKWiU;
        private string _KodCN;

        /// <summary>
        /// Chooses whether SaveToRow stores CenaBrutto or CenaNetto in CENA_BRUTTO, and it is
        /// itself stored in CEN_W_OPER as 1 or 0.
        /// </summary>
        private bool _LiczOdCenBrutto;

        public bool CzyTowar
        {
            get { return _CzyTowar; }
            set { _CzyTowar = value; }
        }
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int IdOrderDetails
        {
            get { return _IdOrderDetails; }
            set { _IdOrderDetails = value; }
        }
        public int IdWWZ
        {
            get { return _IdWWZ; }
            set { _IdWWZ = value; }
        }
        public int IdWZ
        {
            get { return _IdWZ; }
            set { _IdWZ = value; }
        }

        public int? IdZamowieniaPS
        {
            get { return _IdZamowieniaPS; }
            set { _IdZamowieniaPS = value; }
        }
        public int? IdMaterialu
        {
            get { return _IdMaterialu; }
            set { _IdMaterialu = value; }
        }
        public int IdMagazynu
        {
            get { return _IdMagazynu; }
            set { _IdMagazynu = value; }
        }
        public string KodGTU
        {
            get { return _KodGTU; }
            set { _KodGTU = value; }
        }
        public string KodPKWiU
        {
            get { return _KodPKWiU; }
            set { _KodPKWiU = value; }
        }
        public string KodCN
        {
            get { return _KodCN; }
            set { _KodCN = value; }
        }

        public bool LiczOdCenBrutto
        {
            get { return _LiczOdCenBrutto; }
            set { _LiczOdCenBrutto = value; }
        }

        public static CPozycjaZamowieniaPS UtworzDokument(DataRow row)
        {
            CPozycjaZamowieniaPS result = new CPozycjaZamowieniaPS();
            result.LoadFromRow(row);
            return result;
        }

        /// <summary>
        /// Virtual, so a subclass can read extra columns. The numbers passed to ToInt and ToBool
        /// are per-column arguments to those helpers: ID_MAGAZYNU is given 1, while
        /// ID_ORDER_DETAILS, ID_WZ and ID_WWZ are given 0.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            this.Id = row["ID"].ToNullableInt();
            this.IdZamowieniaPS = row["ID_ZAMOWIENIA_PS"].ToNullableInt();
            this.IdOrderDetails = row["ID_ORDER_DETAILS"].ToInt(0);
            this.IdWZ = row["ID_WZ"].ToInt(0);
            this.IdWWZ = row["ID_WWZ"].ToInt(0);
            this.IdMaterialu = row["ID_MATERIALU"].ToNullableInt();
            this.IdMagazynu = row["ID_MAGAZYNU"].ToInt(1);
            this.CzyTowar = row["CZY_TOWAR"].ToBool(false);
            this.NazwaTowaru = DataGettingHelper.ToString(row["NAZWA_TOWARU"]);
            this.KodTowaru = DataGettingHelper.ToString(row["KOD_TOWARU"]);
            this.KodGTU = DataGettingHelper.ToString(row["KOD_GTU"]);
            this.KodPKWiU = DataGettingHelper.ToString(row["KOD_PKWiU"]);
            this.KodCN = DataGettingHelper.ToString(row["KOD_CN"]);
            this.Jednostka = DataGettingHelper.ToString(row["JM"]);
            this.Ilosc = row["ILOSC"].ToDecimalRounded(0, 6);
            this.VAT = row["VAT"].ToInt();
            this.Rabat = row["RABAT"].ToDecimal();
            this.CenaBrutto = row["CENA_BRUTTO"].ToDecimal(0, 2);
            // The row holds only one price column, so both prices start from the same number, and
            // SaveToRow later writes back just one of them.
            this.CenaNetto = this.CenaBrutto;
            this.LiczOdCenBrutto = row["CEN_W_OPER"].ToBool(false);
            // The row has no columns for discounted prices or values, so these are reset to zero
            // rather than read, and a freshly loaded item holds zeros in them until something sets
            // them.
            this.CenaNettoPoRabacie = 0;
            this.CenaBruttoPoRabacie = 0;
            this.WartoscNetto = 0;
            this.WartoscBrutto = 0;
            this.WartoscNettoPoRabacie = 0;
            this.WartoscBruttoPoRabacie = 0;
        }

        /// <summary>
        /// ID is never written, so the row's existing key stays as it is; the columns are filled
        /// straight from the current members, with no recalculation.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            row["ID_ZAMOWIENIA_PS"] = this.IdZamowieniaPS ?? (object) System.DBNull.Value;
            row["ID_ORDER_DETAILS"] = this.IdOrderDetails;
            // Values of 0 or less become DBNull.Value. For example, IdWZ 0 is stored as DBNull,
            // while IdWZ 5 is stored as 5.
            row["ID_WZ"] = this.IdWZ > 0 ? (object) this.IdWZ : System.DBNull.Value;
            row["ID_WWZ"] = this.IdWWZ > 0 ? (object) this.IdWWZ : System.DBNull.Value;
            row["ID_MAGAZYNU"] = this.IdMagazynu;
            // For a nullable int the lifted comparison null > 0 is false, so both a null
            // IdMaterialu and values of 0 or less are written as DBNull.Value.
            row["ID_MATERIALU"] = this.IdMaterialu > 0 ? (object) this.IdMaterialu : System.DBNull.Value;
            row["CZY_TOWAR"] = this.CzyTowar;
            row["NAZWA_TOWARU"] = this.NazwaTowaru;
            row["KOD_TOWARU"] = this.KodTowaru;
            row["KOD_GTU"] = this.KodGTU;
            row["KOD_PKWiU"] = this.KodPKWiU;
            row["KOD_CN"] = this.KodCN;
            row["JM"] = this.Jednostka;
            row["ILOSC"] = this.Ilosc;
            row["VAT"] = this.VAT.ToByte();
            row["RABAT"] = this.Rabat;
            row["NIE_AKTUALNY"] = false;
            // Example: with CenaBrutto 123.00 and CenaNetto 100.00, LiczOdCenBrutto true stores
            // 123.00 and CEN_W_OPER 1, while false stores 100.00 and CEN_W_OPER 0.
            row["CENA_BRUTTO"] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
            row["CEN_W_OPER"] = this.LiczOdCenBrutto ? 1 : 0;
        }

        public string NazwaTowaru { get; set; }
        /// <summary>
        /// LoadFromRow and SaveToRow neither read nor write OpisTowaru, so it lasts only as long as
        /// the object does.
        /// </summary>
        public string OpisTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }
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
