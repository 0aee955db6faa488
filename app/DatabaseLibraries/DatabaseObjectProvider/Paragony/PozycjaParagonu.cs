/*
 * Maps one line item between a DataRow and typed properties, and also carries the price and value
 * fields of IWierszPrzeliczalny. LoadFromRow reads the stored columns, passing defaults for
 * several of them, and then resets every derived price and value field. SaveToRow writes the
 * stored fields back, turning zero or negative ids into DBNull. Because of this, a row that is
 * loaded and saved again keeps its empty ids. The calculated values themselves are never written
 * to the row.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Paragony
{
	public class PozycjaParagonu : IWierszPrzeliczalny
	{
		public bool CzyTowar { get; set; }

		public int? Id { get; set; }

		public int? IdParagonu { get; set; }

		public int IdMagazynu { get; set; }

		public int? IdMaterialu { get; set; }

		public int IdWWZ { get; set; }

		public int IdWZ { get; set; }

		public int IdZlecenia { get; set; }

		public string KodGTU { get; set; }

		public string KodPKWiU { get; set; }

		public string KodCN { get; set; }

		public bool LiczOdCenBrutto { get; set; }

		/// <summary>
		/// Creates a new instance and fills it through LoadFromRow, so the result is always the
		/// base type, even if a subclass overrides LoadFromRow.
		/// </summary>
		public static PozycjaParagonu UtworzDokument(DataRow row)
		{
			PozycjaParagonu pozycjaParagonu = new PozycjaParagonu();
			pozycjaParagonu.LoadFromRow(row);
			return pozycjaParagonu;
		}

		public virtual void LoadFromRow(DataRow row)
		{
			Id = DataGettingHelper.ToNullableInt(row["ID"]);
			IdParagonu = DataGettingHelper.ToNullableInt(row["IDParagonu"]);
			IdZlecenia = DataGettingHelper.ToInt(row["IDZlecenia"], 0);
			IdWZ = DataGettingHelper.ToInt(row["IDWZ"], 0);
			IdWWZ = DataGettingHelper.ToInt(row["IDWWZ"], 0);
			// Here 1 is passed as the default, unlike the other ids, which get 0. SaveToRow writes
			// the warehouse value as it is, without turning it into DBNull.
			IdMagazynu = DataGettingHelper.ToInt(row["Magazyn"], 1);
			IdMaterialu = DataGettingHelper.ToNullableInt(row["IDMaterialu"]);
			CzyTowar = DataGettingHelper.ToBool(row["TowarUslugaBOK"], false);
			NazwaTowaru = DataGettingHelper.ToString(row["Towar"]);
			OpisTowaru = DataGettingHelper.ToString(row["Opis"]);
			KodTowaru = DataGettingHelper.ToString(row["Kod"]);
			Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
			Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], 0m, 6);
			VAT = DataGettingHelper.ToInt(row["VAT"]);
			Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
			KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
			KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
			KodCN = DataGettingHelper.ToString(row["KodCN"]);
			CenaNetto = DataGettingHelper.ToDecimal(row["Cena"], 0m, 2);
			LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczZBruttoBOK"], true);
			// The single Cena column is copied into both prices, because SaveToRow writes only one
			// of them back. The discounted prices and the values are then reset to zero. Nothing
			// in this class computes them from Ilosc, Rabat or VAT.
			CenaBrutto = CenaNetto;
			CenaNettoPoRabacie = 0m;
			CenaBruttoPoRabacie = 0m;
			WartoscNetto = 0m;
			WartoscBrutto = 0m;
			WartoscNettoPoRabacie = 0m;
			WartoscBruttoPoRabacie = 0m;
		}

		public virtual void SaveToRow(DataRow row)
		{
			DataRow dataRow = row;
			object obj;
			if (IdParagonu.HasValue)
			{
				int? idParagonu = IdParagonu;
				obj = idParagonu.Value;
			}
			else
			{
				obj = DBNull.Value;
			}
			dataRow["IDParagonu"] = obj;
			// A value of 0 comes from a null column in LoadFromRow. For example, IdZlecenia 0 is
			// stored as DBNull, while 7 is stored as 7.
			row["IDZlecenia"] = ((IdZlecenia > 0) ? ((object)IdZlecenia) : DBNull.Value);
			row["IDWZ"] = ((IdWZ > 0) ? ((object)IdWZ) : DBNull.Value);
			row["IDWWZ"] = ((IdWWZ > 0) ? ((object)IdWWZ) : DBNull.Value);
			row["Magazyn"] = IdMagazynu;
			DataRow dataRow2 = row;
			object obj2;
			if (IdMaterialu.HasValue)
			{
				int? idMaterialu = IdMaterialu;
				// Both a null id and an id of zero or less become DBNull.
				obj2 = ((!(idMaterialu.GetValueOrDefault() > 0) || !idMaterialu.HasValue) ? ((object)DBNull.Value) : ((object)IdMaterialu));
			}
			else
			{
				obj2 = DBNull.Value;
			}
			dataRow2["IDMaterialu"] = obj2;
			row["TowarUslugaBOK"] = (CzyTowar ? 1 : 0);
			row["Towar"] = NazwaTowaru;
			row["Opis"] = OpisTowaru;
			row["Kod"] = KodTowaru;
			row["KodGTU"] = KodGTU;
			row["KodPKWiU"] = KodPKWiU;
			row["KodCN"] = KodCN;
			row["Jednostka"] = Jednostka;
			row["Ilosc"] = Ilosc;
			row["VAT"] = DataGettingHelper.ToByte(VAT);
			row["Rabat"] = Rabat;
			// Every save writes the row as not deleted.
			row["CzyUsuniety"] = false;
			// The flag chooses which price goes into Cena. For example, with LiczOdCenBrutto true,
			// CenaBrutto is written and CenaNetto is ignored.
			row["Cena"] = (LiczOdCenBrutto ? CenaBrutto : CenaNetto);
			row["LiczZBruttoBOK"] = (LiczOdCenBrutto ? 1 : 0);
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
