/*
 * Keeps one invoice line as a mutable object and copies it between a DataRow with "f_" columns and
 * typed properties. UtworzDokument makes an empty instance and fills it through LoadFromRow.
 * SaveToRow writes most of the fields back into a row the caller supplies. LoadFromRow reads only
 * one price column and sets all derived price and value fields from it or to zero, so they mean
 * nothing until other code recalculates them.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu
{
	/// <summary>
	/// The properties only wrap backing fields with no validation, so a rule on any value lives in
	/// LoadFromRow, SaveToRow or the calling code.
	/// </summary>
	public class PozycjaFakturyZakupu : IWierszPrzeliczalny
	{
		private bool czyTowar;

		private int? id;

		private int? idFaktury;

		private int? idMaterialu;

		/// <summary>
		/// Unlike the other ids, this is read with ToInt(1) and is written back unconditionally, so
		/// it never becomes DBNull.
		/// </summary>
		private int idMagazynu;

		/// <summary>
		/// Zero stands for no link: LoadFromRow reads it with ToInt(0), and SaveToRow writes DBNull
		/// for any value not above zero. The same holds for idPZ and idZlecenia.
		/// </summary>
		private int idWPZ;

		private int idPZ;

		private int idZlecenia;

		private string nazwaTowaru;

		private string opisTowaru;

		private string kodTowaru;

		private string jednostka;

		private decimal ilosc;

		private decimal rabat;

		private int vat;

		private decimal cenaBrutto;

		/// <summary>
		/// This field and the value fields below are set to zero on every load and are never
		/// written by SaveToRow.
		/// </summary>
		private decimal cenaBruttoPoRabacie;

		private decimal cenaNetto;

		private decimal cenaNettoPoRabacie;

		private decimal wartoscBrutto;

		private decimal wartoscBruttoPoRabacie;

		private decimal wartoscNetto;

		private decimal wartoscNettoPoRabacie;

		public bool CzyTowar
		{
			get
			{
				return czyTowar;
			}
			set
			{
				czyTowar = value;
			}
		}

		public int? Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public int? IdFaktury
		{
			get
			{
				return idFaktury;
			}
			set
			{
				idFaktury = value;
			}
		}

		public int? IdMaterialu
		{
			get
			{
				return idMaterialu;
			}
			set
			{
				idMaterialu = value;
			}
		}

		public int IdMagazynu
		{
			get
			{
				return idMagazynu;
			}
			set
			{
				idMagazynu = value;
			}
		}

		public int IdWPZ
		{
			get
			{
				return idWPZ;
			}
			set
			{
				idWPZ = value;
			}
		}

		public int IdPZ
		{
			get
			{
				return idPZ;
			}
			set
			{
				idPZ = value;
			}
		}

		public int IdZlecenia
		{
			get
			{
				return idZlecenia;
			}
			set
			{
				idZlecenia = value;
			}
		}

		public string NazwaTowaru
		{
			get
			{
				return nazwaTowaru;
			}
			set
			{
				nazwaTowaru = value;
			}
		}

		public string OpisTowaru
		{
			get
			{
				return opisTowaru;
			}
			set
			{
				opisTowaru = value;
			}
		}

		public string KodTowaru
		{
			get
			{
				return kodTowaru;
			}
			set
			{
				kodTowaru = value;
			}
		}

		public string Jednostka
		{
			get
			{
				return jednostka;
			}
			set
			{
				jednostka = value;
			}
		}

		public decimal Ilosc
		{
			get
			{
				return ilosc;
			}
			set
			{
				ilosc = value;
			}
		}

		public decimal Rabat
		{
			get
			{
				return rabat;
			}
			set
			{
				rabat = value;
			}
		}

		public int VAT
		{
			get
			{
				return vat;
			}
			set
			{
				vat = value;
			}
		}

		public decimal CenaBrutto
		{
			get
			{
				return cenaBrutto;
			}
			set
			{
				cenaBrutto = value;
			}
		}

		public decimal CenaBruttoPoRabacie
		{
			get
			{
				return cenaBruttoPoRabacie;
			}
			set
			{
				cenaBruttoPoRabacie = value;
			}
		}

		public decimal CenaNetto
		{
			get
			{
				return cenaNetto;
			}
			set
			{
				cenaNetto = value;
			}
		}

		public decimal CenaNettoPoRabacie
		{
			get
			{
				return cenaNettoPoRabacie;
			}
			set
			{
				cenaNettoPoRabacie = value;
			}
		}

		public decimal WartoscBrutto
		{
			get
			{
				return wartoscBrutto;
			}
			set
			{
				wartoscBrutto = value;
			}
		}

		public decimal WartoscBruttoPoRabacie
		{
			get
			{
				return wartoscBruttoPoRabacie;
			}
			set
			{
				wartoscBruttoPoRabacie = value;
			}
		}

		public decimal WartoscNetto
		{
			get
			{
				return wartoscNetto;
			}
			set
			{
				wartoscNetto = value;
			}
		}

		public decimal WartoscNettoPoRabacie
		{
			get
			{
				return wartoscNettoPoRabacie;
			}
			set
			{
				wartoscNettoPoRabacie = value;
			}
		}

		public string KodGTU
		{
			get;
			set;
		}

		public string KodPKWiU
		{
			get;
			set;
		}

		public string KodCN
		{
			get;
			set;
		}

		/// <summary>
		/// On save, chooses whether f_cena gets CenaBrutto or CenaNetto, and stores the choice in
		/// f_ze_stawkaprzelicz as 1 or 0.
		/// </summary>
		public bool LiczOdCenBrutto
		{
			get;
			set;
		}

		public PozycjaFakturyZakupu()
		{
		}

		/// <summary>
		/// Factory for callers that hold a row; it gives the same result as new plus LoadFromRow.
		/// </summary>
		public static PozycjaFakturyZakupu UtworzDokument(DataRow row)
		{
			PozycjaFakturyZakupu pozycjaFakturyZakupu = new PozycjaFakturyZakupu();
			pozycjaFakturyZakupu.LoadFromRow(row);
			return pozycjaFakturyZakupu;
		}

		/// <summary>
		/// Virtual, so a derived type can read more columns; an override that skips the base call
		/// leaves the price fields unset.
		/// </summary>
		public virtual void LoadFromRow(DataRow row)
		{
			Id = row["f_id"].ToNullableInt();
			IdFaktury = row["f_idfaktury"].ToNullableInt();
			IdZlecenia = row["f_idzleceniazewnetrznego"].ToInt(0);
			IdPZ = row["f_idpz"].ToInt(0);
			IdWPZ = row["f_idwpz"].ToInt(0);
			IdMaterialu = row["f_idmaterialu"].ToNullableInt();
			IdMagazynu = row["f_idmagazynu"].ToInt(1);
			CzyTowar = row["f_oznaczonojakouslugalubtowar"].ToBool(false);
			NazwaTowaru = DataGettingHelper.ToString(row["f_nazwatowaru"]);
			OpisTowaru = DataGettingHelper.ToString(row["f_opistowaru"]);
			KodTowaru = DataGettingHelper.ToString(row["f_kodtowaru"]);
			Jednostka = DataGettingHelper.ToString(row["f_jednostka"]);
			Ilosc = row["f_ilosc"].ToDecimalRounded(0m, 6);
			VAT = row["f_stawkavat"].ToInt();
			Rabat = row["f_rabat"].ToDecimal();
			KodGTU = DataGettingHelper.ToString(row["f_kodgtu"]);
			KodPKWiU = DataGettingHelper.ToString(row["f_kodpkwiu"]);
			KodCN = DataGettingHelper.ToString(row["f_kodcn"]);
			CenaNetto = row["f_cena"].ToDecimal(0m, 2);
			LiczOdCenBrutto = row["f_ze_stawkaprzelicz"].ToBool(false);
			// The stored price goes into both net and gross whatever the flag says. For example,
			// f_cena 12.50 gives CenaNetto 12.50 and CenaBrutto 12.50.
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
			// Id is not written, so the row keeps its own f_id value.
			row["f_idfaktury"] = ((!IdFaktury.HasValue) ? ((object)System.DBNull.Value) : ((object)IdFaktury.Value));
			row["f_idzleceniazewnetrznego"] = ((IdZlecenia > 0) ? ((object)IdZlecenia) : ((object)System.DBNull.Value));
			row["f_idpz"] = ((IdPZ > 0) ? ((object)IdPZ) : ((object)System.DBNull.Value));
			row["f_idwpz"] = ((IdWPZ > 0) ? ((object)IdWPZ) : ((object)System.DBNull.Value));
			row["f_idmagazynu"] = IdMagazynu;
			// Writes a material id only when it has a value above zero; null and 0 both become
			// DBNull.
			row["f_idmaterialu"] = ((IdMaterialu.HasValue && IdMaterialu > 0) ? ((object)IdMaterialu) : ((object)System.DBNull.Value));
			// The boolean is stored as 1 or 0 and read back by ToBool on load.
			row["f_oznaczonojakouslugalubtowar"] = ((!CzyTowar) ? 0 : 1);
			row["f_nazwatowaru"] = NazwaTowaru;
			row["f_opistowaru"] = OpisTowaru;
			row["f_kodtowaru"] = KodTowaru;
			row["f_kodgtu"] = KodGTU;
			row["f_kodpkwiu"] = KodPKWiU;
			row["f_kodcn"] = KodCN;
			row["f_jednostka"] = Jednostka;
			row["f_ilosc"] = Ilosc;
			row["f_stawkavat"] = ((object)DataGettingHelper.ToByte(VAT));
			row["f_rabat"] = Rabat;
			// Every save sets this column to false, whatever it held before.
			row["f_kosztzakupu"] = false;
			// With the flag set, CenaBrutto 123 and CenaNetto 100, f_cena gets 123 and
			// f_ze_stawkaprzelicz gets 1. A later LoadFromRow then puts 123 into CenaNetto.
			row["f_cena"] = ((!LiczOdCenBrutto) ? CenaNetto : CenaBrutto);
			row["f_ze_stawkaprzelicz"] = ((!LiczOdCenBrutto) ? 0 : 1);
		}
	}
}
