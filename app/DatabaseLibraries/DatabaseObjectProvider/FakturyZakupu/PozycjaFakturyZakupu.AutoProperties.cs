/*
 * Holds one purchase invoice item and copies it to and from a DataRow. Only identifiers, codes,
 * quantity, discount, VAT rate, a single price and the gross flag are persisted. The
 * after-discount prices and all values are zeroed on load and never written back.
 */
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu
{
	public class PozycjaFakturyZakupu : IWierszPrzeliczalny
	{
		public bool CzyTowar { get; set; }
		public int? Id { get; set; }
		public int? IdFaktury { get; set; }
		public int? IdMaterialu { get; set; }
		public int IdMagazynu { get; set; }
		public int IdWPZ { get; set; }
		public int IdPZ { get; set; }
		public int IdZlecenia { get; set; }
		public string KodGTU { get; set; }
		public string KodPKWiU { get; set; }
		public string KodCN { get; set; }
		public bool LiczOdCenBrutto { get; set; }

		public PozycjaFakturyZakupu()
		{
		}

		public static PozycjaFakturyZakupu UtworzDokument(DataRow row)
		{
			var pozycja = new PozycjaFakturyZakupu();
			pozycja.LoadFromRow(row);
			return pozycja;
		}

		public virtual void LoadFromRow(DataRow row)
		{
			Id = row["IDPozycjiFakturyZakupu"].ToNullableInt();
		    IdFaktury = row["IDFakturyZakupu"].ToNullableInt();
			IdZlecenia = row["IDZlecenia"].ToInt();
			IdPZ = row["IDPZ"].ToInt();
			IdWPZ = row["IDWPZ"].ToInt();
			IdMaterialu = row["IDMaterialu"].ToNullableInt();
			// Passes 1 as the value used when the warehouse column gives no number.
			IdMagazynu = row["IDMagazynu"].ToInt(1);
			CzyTowar = row["CzyTowar"].ToBool();
			NazwaTowaru = DataGettingHelper.ToString(row["NazwaTowaru"]);
			OpisTowaru = DataGettingHelper.ToString(row["OpisTowaru"]);
			KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
			Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
			Ilosc = row["Ilosc"].ToDecimalRounded(0, 6);
			VAT = row["VAT"].ToInt();
			Rabat = row["Rabat"].ToDecimal();
			KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
			KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
			KodCN = DataGettingHelper.ToString(row["KodCN"]);
			CenaNetto = row["CenaNetto"].ToDecimal(0,2);
			LiczOdCenBrutto = row["LiczOdCenBrutto"].ToBool();
			// Only one price column exists. SaveToRow writes the gross price into it when
			// LiczOdCenBrutto is set, so the loaded value is copied into both CenaNetto and
			// CenaBrutto.
			CenaBrutto = CenaNetto;
			// Derived prices and values are not stored, so they start at zero here.
			CenaNettoPoRabacie = 0;
			CenaBruttoPoRabacie = 0;
			WartoscNetto = 0;
			WartoscBrutto = 0;
			WartoscNettoPoRabacie = 0;
			WartoscBruttoPoRabacie = 0;
		}

		public virtual void SaveToRow(DataRow row)
		{
			row["IDFakturyZakupu"] = IdFaktury ?? (object)DBNull.Value;
			// Non-positive ids are written as NULL; for example, IdPZ = 0 stores NULL in IDPZ.
			row["IDZlecenia"] = IdZlecenia > 0 ? (object)IdZlecenia : DBNull.Value;
			row["IDPZ"] = IdPZ > 0 ? (object)IdPZ : DBNull.Value;
			row["IDWPZ"] = IdWPZ > 0 ? (object)IdWPZ : DBNull.Value;
			row["IDMagazynu"] = IdMagazynu;
			// A null IdMaterialu also writes NULL, because a lifted comparison with null is false.
			row["IDMaterialu"] = IdMaterialu > 0 ? (object)IdMaterialu : DBNull.Value;
			row["CzyTowar"] = CzyTowar ? 1 : 0;
			row["NazwaTowaru"] = NazwaTowaru;
			row["OpisTowaru"] = OpisTowaru;
			row["KodTowaru"] = KodTowaru;
			row["KodGTU"] = KodGTU;
			row["KodPKWiU"] = KodPKWiU;
			row["KodCN"] = KodCN;
			row["Jednostka"] = Jednostka;
			row["Ilosc"] = Ilosc;
			row["VAT"] = DataGettingHelper.ToByte(this.VAT);
			row["Rabat"] = Rabat;
			// This column is always written as false, whatever it held before.
			row["VATPrzyEksporcie"] = false;
			// Example: with LiczOdCenBrutto true and CenaBrutto 123.00, the CenaNetto column
			// receives 123.00, which LoadFromRow then puts into both prices.
			row["CenaNetto"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
			row["LiczOdCenBrutto"] = LiczOdCenBrutto ? 1 : 0;
		}

		public string NazwaTowaru { get; set; }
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
