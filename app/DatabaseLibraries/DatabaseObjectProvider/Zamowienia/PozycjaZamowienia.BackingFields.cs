/*
 * An order line that maps to and from a DataRow of T_PozycjeZamowienia. LoadFromRow reads the
 * stored columns and zeroes every after-discount price and every value total, so those fields read
 * 0 after loading until something sets them. SaveToRow writes the stored columns back. One price
 * column serves both net and gross: LiczOdCenBrutto picks which price is saved, and on load the
 * stored price is copied into both CenaNetto and CenaBrutto.
 */
using BaseClasses.Interfaces.Entities;
using System.Data;
using BaseClasses.Helpers;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.Zamowienia
{
	public class PozycjaZamowienia : IWierszPrzeliczalny
	{
		#region Fields

		decimal _cenaBrutto;
		decimal _cenaBruttoPoRabacie;
		decimal _cenaNetto;
		decimal _cenaNettoPoRabacie;
		Guid _guid;
		/// <summary>
		/// Nullable and never written by SaveToRow, so the row keeps whatever ID it already holds.
		/// </summary>
		int? _id;
		int _idMagazynu;
		int? _idMaterialu;
		int? _idZamowienia;
		decimal _ilosc;
		decimal _iloscDostarczona;
		string _jednostka;
		string _kodGTU;
		string _kodPKWiU;
		string _kodCN;
		string _kodTowaru;
		bool _liczOdCenBrutto;
		string _nazwaTowaru;
		string _opis;
		decimal _rabat = 0;
		int _vat;
		decimal _wartoscBrutto = 0;
		decimal _wartoscBruttoPoRabacie = 0;
		decimal _wartoscNetto = 0;
		decimal _wartoscNettoPoRabacie = 0;

		#endregion Fields

		#region Public Properties

		public decimal CenaBrutto { get => _cenaBrutto; set => _cenaBrutto = value; }
		public decimal CenaBruttoPoRabacie { get => _cenaBruttoPoRabacie; set => _cenaBruttoPoRabacie = value; }
		public decimal CenaNetto { get => _cenaNetto; set => _cenaNetto = value; }
		public decimal CenaNettoPoRabacie { get => _cenaNettoPoRabacie; set => _cenaNettoPoRabacie = value; }
		public Guid Guid { get => _guid; set => _guid = value; }
		public int? Id { get => _id; set => _id = value; }
		public int IdMagazynu { get => _idMagazynu; set => _idMagazynu = value; }
		public int? IdMaterialu { get => _idMaterialu; set => _idMaterialu = value; }
		public int? IdZamowienia { get => _idZamowienia; set => _idZamowienia = value; }
		public decimal Ilosc { get => _ilosc; set => _ilosc = value; }
		public decimal IloscDostarczona { get => _iloscDostarczona; set => _iloscDostarczona = value; }
		public string Jednostka { get => _jednostka; set => _jednostka = value; }
		public string KodGTU { get => _kodGTU; set => _kodGTU = value; }
		public string KodPKWiU { get => _kodPKWiU; set => _kodPKWiU = value; }
		public string KodCN { get => _kodCN; set => _kodCN = value; }
		public string KodTowaru { get => _kodTowaru; set { _kodTowaru = value; } }
		public bool LiczOdCenBrutto { get => _liczOdCenBrutto; set => _liczOdCenBrutto = value; }
		public string NazwaTowaru { get => _nazwaTowaru; set { _nazwaTowaru = value; } }
		public string OpisTowaru { get => _opis; set => _opis = value; }
		public decimal Rabat { get => _rabat; set => _rabat = value; }
		public int VAT { get => _vat; set => _vat = value; }
		public decimal WartoscBrutto { get => _wartoscBrutto; set => _wartoscBrutto = value; }
		public decimal WartoscBruttoPoRabacie { get => _wartoscBruttoPoRabacie; set => _wartoscBruttoPoRabacie = value; }
		public decimal WartoscNetto { get => _wartoscNetto; set => _wartoscNetto = value; }
		public decimal WartoscNettoPoRabacie { get => _wartoscNettoPoRabacie; set => _wartoscNettoPoRabacie = value; }

		#endregion Public Properties

		#region Static Methods

		/// <summary>
		/// Always creates the base type, so this factory never uses a subclass override of
		/// LoadFromRow. Conversion errors propagate as thrown, without the row wrapping that
		/// CZalacznik.UtworzDokument adds.
		/// </summary>
		public static PozycjaZamowienia UtworzDokument(DataRow row)
		{
			var doc = new PozycjaZamowienia();
			doc.LoadFromRow(row);

			return doc;
		}

		#endregion Static Methods

		#region Public Methods

		public virtual void LoadFromRow(DataRow row)
		{
			Id = row[T_PozycjeZamowienia.F_ID_Pozycji].ToNullableInt();
			Guid = row[T_PozycjeZamowienia.F_GUID].ToGuid(null);
			IdZamowienia = row[T_PozycjeZamowienia.F_ID_Zamowienia].ToNullableInt();
			// Unlike the other IDs, IdMagazynu is a plain int and is read through ToInt with the
			// argument 1.
			IdMagazynu = row[T_PozycjeZamowienia.F_ID_Magazynu].ToInt(1);
			IdMaterialu = row[T_PozycjeZamowienia.F_ID_Materialu].ToNullableInt();
			NazwaTowaru = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_NazwaTowaru]);
			OpisTowaru = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_Opis]);
			KodTowaru = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_KodTowaru]);
			KodGTU = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_KodGTU]);
			KodPKWiU = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_KodPKWiU]);
			KodCN = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_KodCN]);
			Jednostka = DataGettingHelper.ToString(row[T_PozycjeZamowienia.F_Jednostka]);
			// Quantities pass 6 to ToDecimalRounded, while prices pass 2 to ToDecimal. Keep the
			// two kinds apart when changing either call.
			Ilosc = row[T_PozycjeZamowienia.F_Ilosc].ToDecimalRounded(0m, 6);
			IloscDostarczona = row[T_PozycjeZamowienia.F_IloscDostarczona].ToDecimalRounded(0m, 6);
			// Both prices get the same stored value. Example: a line saved with LiczOdCenBrutto
			// true, CenaBrutto 123.00 and CenaNetto 100.00 leaves 123.00 in the column, and after
			// loading both CenaNetto and CenaBrutto are 123.00.
			CenaNetto = row[T_PozycjeZamowienia.F_Cena].ToDecimal(0m, 2);
			CenaBrutto = row[T_PozycjeZamowienia.F_Cena].ToDecimal(0m, 2);
			Rabat = row[T_PozycjeZamowienia.F_Rabat].ToDecimal();
			VAT = row[T_PozycjeZamowienia.F_VAT].ToInt();
			LiczOdCenBrutto = row[T_PozycjeZamowienia.F_LiczOdCenBrutto].ToBool(false);
			// None of the derived fields is read from the row. After LoadFromRow they are 0
			// whatever the price, quantity or discount.
			CenaNettoPoRabacie = 0m;
			CenaBruttoPoRabacie = 0m;
			WartoscNetto = 0m;
			WartoscBrutto = 0m;
			WartoscNettoPoRabacie = 0m;
			WartoscBruttoPoRabacie = 0m;
		}

		public virtual void SaveToRow(DataRow row)
		{
			// Every field LoadFromRow reads is written back except Id; the derived prices and
			// values are not stored.
			row[T_PozycjeZamowienia.F_GUID] = Guid;

			// The nullable IDs pass through ToNullableDatabase before assignment and are read back
			// with ToNullableInt.
			row[T_PozycjeZamowienia.F_ID_Zamowienia] = IdZamowienia.ToNullableDatabase();
			row[T_PozycjeZamowienia.F_ID_Magazynu] = IdMagazynu;
			row[T_PozycjeZamowienia.F_ID_Materialu] = IdMaterialu.ToNullableDatabase();
			row[T_PozycjeZamowienia.F_NazwaTowaru] = NazwaTowaru;
			row[T_PozycjeZamowienia.F_Opis] = OpisTowaru;
			row[T_PozycjeZamowienia.F_KodTowaru] = KodTowaru;
			row[T_PozycjeZamowienia.F_KodGTU] = KodGTU;
			row[T_PozycjeZamowienia.F_KodPKWiU] = KodPKWiU;
			row[T_PozycjeZamowienia.F_KodCN] = KodCN;
			row[T_PozycjeZamowienia.F_Jednostka] = Jednostka;
			row[T_PozycjeZamowienia.F_Ilosc] = Ilosc;
			row[T_PozycjeZamowienia.F_IloscDostarczona] = IloscDostarczona;
			// VAT is an int in memory but goes through DataGettingHelper.ToByte before it is
			// stored.
			row[T_PozycjeZamowienia.F_VAT] = DataGettingHelper.ToByte(VAT);
			row[T_PozycjeZamowienia.F_Rabat] = Rabat;
			// Only the price matching the mode is kept and the other is discarded, which is why
			// LoadFromRow fills both prices from this one column.
			row[T_PozycjeZamowienia.F_Cena] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
			// Stored as 1 or 0 and read back with ToBool(false).
			row[T_PozycjeZamowienia.F_LiczOdCenBrutto] = LiczOdCenBrutto ? 1 : 0;
			// Every save sets the deleted flag to false, so saving a line that was marked deleted
			// unmarks it.
			row[T_PozycjeZamowienia.F_Usuniety] = false;
		}

		#endregion Public Methods
	}
}
