namespace DatabaseLibraries.DatabaseObjectProvider.Paragony
{
	using System;
	using System.Data;
	using Helpers = BaseClasses.Helpers;

	/// <summary>
	/// Wykonywanie typowych operacji na Tabeli PRW.Pozycje z perspektywy Paragonu
	/// </summary>
	public class PozycjaParagonu : BaseClasses.Interfaces.Entities.IWierszPrzeliczalny
	{
        #region public bool CzyTowar

        private bool _czyTowarField;

        /// <summary>
        /// Wartość pola Czy towar
        /// </summary>
        public bool CzyTowar
        {
            get { return _czyTowarField; }
            set { _czyTowarField = value; }
        }

        #endregion

        #region public int? Id

        private int? _idField;

        /// <summary>
        /// Wartość pola Identyfikator pozycji paragonu
        /// </summary>
        public int? Id
        {
            get { return _idField; }
            set { _idField = value; }
        }

        #endregion

        #region public int IdParagonu

        private int? _idParagonu;

        /// <summary>
        /// Wartość pola Identyfikator paragonu, do którego należy pozycja
        /// </summary>
        public int? IdParagonu
        {
            get { return _idParagonu; }
            set { _idParagonu = value; }
        }

        #endregion

        #region public int IdMagazynu

        private int _idMagazynuField;

        /// <summary>
        /// Wartość pola Identyfikator magazynu, na rzecz którego wystawiony był paragon
        /// </summary>
        public int IdMagazynu
        {
            get { return _idMagazynuField; }
            set { _idMagazynuField = value; }
        }

        #endregion

        #region public int IdMaterialu

        private int? _idMaterialuField;

        /// <summary>
        /// Wartość pola Identyfikator materiału, jeżeli pozycja dotyczy towaru
        /// </summary>
        public int? IdMaterialu
        {
            get { return _idMaterialuField; }
            set { _idMaterialuField = value; }
        }

        #endregion

        #region public int IdWWZ

        private int _idWWZField;

        /// <summary>
        /// Wartość pola Identyfikator pozycji przychodowej WWZ (dla dokumentu RW)
        /// </summary>
        public int IdWWZ
        {
            get { return _idWWZField; }
            set { _idWWZField = value; }
        }

        #endregion

        #region public int IdWZ

        private int _idWZField;

        /// <summary>
        /// Wartość pola Identyfikator dokumentu WZ, na którym utworzona powstała ta pozycja
        /// </summary>
        public int IdWZ
        {
            get { return _idWZField; }
            set { _idWZField = value; }
        }

        #endregion

        #region public int IdZlecenia

        private int _idZleceniaField;

        /// <summary>
        /// Wartość pola Identyfikator zlecenia, którego dokument sprzedaży paragonu dotyczy
        /// </summary>
        public int IdZlecenia
        {
            get { return _idZleceniaField; }
            set { _idZleceniaField = value; }
        }

        #endregion

        #region public string KodGTU

        private string _kodGTUField;

        /// <summary>
        /// Wartość pola Kod GTU
        /// </summary>
        public string KodGTU
        {
            get { return _kodGTUField; }
            set { _kodGTUField = value; }
        }

        #endregion

        #region public string KodPKWiU

        private string _kodPKWiUField;

        /// <summary>
        /// Wartość pola Kod PKWiU
        /// </summary>
        public string KodPKWiU
        {
            get { return _kodPKWiUField; }
            set { _kodPKWiUField = value; }
        }

        #endregion

        #region public string KodCN

        private string _kodCNField;

        /// <summary>
        /// Wartość pola Kod CN
        /// </summary>
        public string KodCN
        {
            get { return _kodCNField; }
            set { _kodCNField = value; }
        }

        #endregion

        #region public bool LiczOdCenBrutto

        private bool _liczOdCenBruttoField;

        /// <summary>
        /// Informuje, czv pozycja ma być raliczana od ceny brutto i podatku, czy zamst od ceny netto
        /// </summary>
        public bool LiczOdCenBrutto
        {
            get { return _liczOdCenBruttoField; }
            set { _liczOdCenBruttoField = value; }
        }

        #endregion

        #region public static PozycjaParagonu UtworzDokument
        /// <summary>
        /// Tworze dokument posiadający dane wczytane z itemów datarow
        /// </summary>
        public static PozycjaParagonu UtworzDokument(System.Data.DataRow row)
        {
            // Factory that builds an item and fills it through LoadFromRow, so overrides of
            // LoadFromRow also apply here.
            PozycjaParagonu result = new PozycjaParagonu();
            result.LoadFromRow(row);
            return result;
        }
        #endregion
        #region public virtual void LoadFromRow

        /// <summary>
        /// Wczytuje do pozycji dane z row
        /// </summary>
        /// <param name="row">Datarow</param>
        public virtual void LoadFromRow(System.Data.DataRow row)
        {
            // Only Id and IdParagonu stay null when the column is empty. The other identifiers
            // fall back to a number, so callers cannot tell a missing link from a real id of that
            // value.
            Id = Helpers.DataGettingHelper.ToNullableInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Id)]);
            IdParagonu = Helpers.DataGettingHelper.ToNullableInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdParagonu)]);
            
           // A missing order, WZ or WWZ link becomes 0. SaveToRow turns 0 and below back into
           // DBNull, so an empty column survives a load and save round trip as empty.
           IdZlecenia = Helpers.DataGettingHelper.ToInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdZlecenia)],0);
           IdWZ = Helpers.DataGettingHelper.ToInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdWZ)],0);
           IdWWZ = Helpers.DataGettingHelper.ToInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdWWZ)],0);
           // A missing warehouse defaults to 1, not 0. SaveToRow writes IdMagazynu
           // unconditionally, so a row loaded without a warehouse is saved with warehouse 1.
           IdMagazynu = Helpers.DataGettingHelper.ToInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdMagazynu)],1);
           IdMaterialu = Helpers.DataGettingHelper.ToNullableInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdMaterialu)]);

           // CzyTowar defaults to false when the column is empty. It is written back as 1 or 0,
           // never as a boolean.
           CzyTowar = Helpers.DataGettingHelper.ToBool(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.CzyTowar)],false);
           NazwaTowaru = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.NazwaTowaru)]);
           OpisTowaru = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.OpisTowaru)]);
           KodTowaru = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodTowaru)]);
           Jednostka = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Jednostka)]);
           // Quantity goes through the rounding helper, unlike the prices, so fractional
           // quantities keep more precision than the two places used for CenaNetto.
           Ilosc = Helpers.DataGettingHelper.ToDecimalRounded(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Ilosc)],0,6);
           VAT = Helpers.DataGettingHelper.ToInt(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.VAT)]);
           Rabat = Helpers.DataGettingHelper.ToDecimal(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Rabat)]);
           KodGTU = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodGTU)]);
           KodPKWiU = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodPKWiU)]);
           KodCN = Helpers.DataGettingHelper.ToString(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodCN)]);

            // The table has one price column, and it is read into CenaNetto whatever
            // LiczOdCenBrutto says. When the flag is set, the number loaded here is really the
            // gross price.
            CenaNetto = Helpers.DataGettingHelper.ToDecimal(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.CenaNetto)],0, 2);
            
            // A missing flag defaults to true, so rows without it are treated as priced gross.
            LiczOdCenBrutto = Helpers.DataGettingHelper.ToBool(row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.LiczOdCenBrutto)],true);

            // Both prices start equal to the stored price. For example, a stored 12.30 gives
            // CenaNetto = CenaBrutto = 12.30 until something recalculates them using VAT and the
            // flag.
            CenaBrutto = CenaNetto;
            // Discounted prices and line values are not stored in the row. They are reset to 0 on
            // every load and must be recalculated before they mean anything.
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;

            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
        }

        #endregion
        #region public virtual void SaveToRow

        /// <summary>
        /// Zapisuje dane z pozycji do row
        /// </summary>
        /// <param name="row"> datarow</param>
        public virtual void SaveToRow(System.Data.DataRow row)
        {
            // A null receipt id is stored as DBNull rather than 0.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdParagonu)] = IdParagonu != null ? (object) IdParagonu.Value : System.DBNull.Value;
            // Zero and negative ids mean "no link" here and are stored as DBNull. This matches the
            // 0 default that LoadFromRow uses when the column is empty.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdZlecenia)] = IdZlecenia > 0 ? (object)IdZlecenia : System.DBNull.Value;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdWZ)] = IdWZ > 0 ? (object)IdWZ : System.DBNull.Value; 
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdWWZ)] = IdWWZ > 0 ? (object)IdWWZ : System.DBNull.Value;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdMagazynu)] = IdMagazynu;          
            // IdMaterialu is nullable, and a lifted comparison with null is false, so both null
            // and values of 0 or below are written as DBNull.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.IdMaterialu)] = IdMaterialu > 0 ? (object)IdMaterialu : System.DBNull.Value;

            // Flags are stored as 1 or 0, matching what LoadFromRow's ToBool reads back.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.CzyTowar)] = CzyTowar ? 1 : 0;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.NazwaTowaru)] = NazwaTowaru;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.OpisTowaru)] = OpisTowaru;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodTowaru)] = KodTowaru;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodGTU)] = KodGTU;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodPKWiU)] = KodPKWiU;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.KodCN)] = KodCN;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Jednostka)] = Jednostka;
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Ilosc)] = Ilosc;
            // VAT is kept as int in memory but narrowed to a byte for the column, so the rate has
            // to fit the byte range.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.VAT)] = Helpers.DataGettingHelper.ToByte(VAT);
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.Rabat)] = Rabat;
            // This column has no property on the class and is always written as false, whatever
            // was loaded.
            row["PoziomCen"] = false;
            // The single price column receives CenaBrutto when the flag is set and CenaNetto
            // otherwise. When pricing gross, a change made only to CenaNetto is not saved.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.CenaNetto)] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            // The flag is written back with the price, so the next load interprets that column the
            // same way.
            row[ModelExtensions.D<PozycjaParagonu>.K.Field(r => r.LiczOdCenBrutto)] = LiczOdCenBrutto ? 1 : 0;
        }

        #endregion

        #region public string NazwaTowaru

        private string _nazwaTowaruField;

        /// <summary>
        /// Wartość pola Nazwa towaru
        /// </summary>
        public string NazwaTowaru
        {
            get { return _nazwaTowaruField; }
            set { _nazwaTowaruField = value; }
        }

        #endregion

        #region public string OpisTowaru

        private string _opisTowaruField;

        /// <summary>
        /// Wartość pola Opis towaru
        /// </summary>
        public string OpisTowaru
        {
            get { return _opisTowaruField; }
            set { _opisTowaruField = value; }
        }

        #endregion

        #region public string KodTowaru

        private string _kodTowaruField;

        /// <summary>
        /// Wartość pola Kod towaru
        /// </summary>
        public string KodTowaru
        {
            get { return _kodTowaruField; }
            set { _kodTowaruField = value; }
        }

        #endregion

        #region public decimal Rabat

        private decimal _rabatField;

        /// <summary>
        /// Wartość pola Rabat procentowy
        /// </summary>
        public decimal Rabat
        {
            get { return _rabatField; }
            set { _rabatField = value; }
        }

        #endregion

        #region public int VAT

        private int _vATField;

        /// <summary>
        /// Wartość pola Stawka podatku VAT
        /// </summary>
        public int VAT
        {
            get { return _vATField; }
            set { _vATField = value; }
        }

        #endregion

        #region public decimal CenaBrutto

        private decimal _cenaBruttoField;

        /// <summary>
        /// Wartość pola Cena brutto towaru
        /// </summary>
        public decimal CenaBrutto
        {
            get { return _cenaBruttoField; }
            set { _cenaBruttoField = value; }
        }

        #endregion

        #region public decimal CenaBruttoPoRabacie

        private decimal _cenaBruttoPoRabacieField;

        /// <summary>
        /// Wartość pola Cena brutto towaru po rabacie
        /// </summary>
        public decimal CenaBruttoPoRabacie
        {
            get { return _cenaBruttoPoRabacieField; }
            set { _cenaBruttoPoRabacieField = value; }
        }

        #endregion

        #region public decimal CenaNetto

        private decimal _cenaNettoField;

        /// <summary>
        /// Wartość pola Cena netto towaru
        /// </summary>
        public decimal CenaNetto
        {
            get { return _cenaNettoField; }
            set { _cenaNettoField = value; }
        }

        #endregion

        #region public decimal CenaNettoPoRabacie

        private decimal _cenaNettoPoRabacieField;

        /// <summary>
        /// Wartość pola Cena netto towaru po rabacie
        /// </summary>
        public decimal CenaNettoPoRabacie
        {
            get { return _cenaNettoPoRabacieField; }
            set { _cenaNettoPoRabacieField = value; }
        }

        #endregion

        #region public decimal Ilosc

        private decimal _iloscField;

        /// <summary>
        /// Wartość pola Ilość towarów w pozycji
        /// </summary>
        public decimal Ilosc
        {
            get { return _iloscField; }
            set { _iloscField = value; }
        }

        #endregion

        #region public decimal WartoscBrutto

        private decimal _wartoscBruttoField;

        /// <summary>
        /// Wartość pola Wartość brutto wszystkich towarów w pozycji
        /// </summary>
        public decimal WartoscBrutto
        {
            get { return _wartoscBruttoField; }
            set { _wartoscBruttoField = value; }
        }

        #endregion

        #region public decimal WartoscBruttoPoRabacie

        private decimal _wartoscBruttoPoRabacieField;

        /// <summary>
        /// Wartość pola Wartość brutto wszystkich towarów w pozycji, po zastosowaniu rabatu
        /// </summary>
        public decimal WartoscBruttoPoRabacie
        {
            get { return _wartoscBruttoPoRabacieField; }
            set { _wartoscBruttoPoRabacieField = value; }
        }

        #endregion

        #region public decimal WartoscNetto

        private decimal _wartoscNettoField;

        /// <summary>
        /// Wartość pola Wartość netto wszystkich towarów w pozycji
        /// </summary>
        public decimal WartoscNetto
        {
            get { return _wartoscNettoField; }
            set { _wartoscNettoField = value; }
        }

        #endregion

        #region public decimal WartoscNettoPoRabacie

        private decimal _wartoscNettoPoRabacieField;

        /// <summary>
        /// Wartość pola Wartość netto wszystkich towarów w pozycji, po zastosowaniu rabatu
        /// </summary>
        public decimal WartoscNettoPoRabacie
        {
            get { return _wartoscNettoPoRabacieField; }
            set { _wartoscNettoPoRabacieField = value; }
        }

        #endregion

        #region public string Jednostka

        private string _jednostkaField;

        /// <summary>
        /// Wartość pola Jednostka, w której podawana jest ilość towarów
        /// </summary>
        public string Jednostka
        {
            get { return _jednostkaField; }
            set { _jednostkaField = value; }
        }

        #endregion
    }
}
