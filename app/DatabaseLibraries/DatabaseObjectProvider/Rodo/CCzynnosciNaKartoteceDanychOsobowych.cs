/*
 * Extends CCzynnoscPrzetwarzania with four extra columns: RodzajDanych, ID_Pracownika,
 * ID_Dokumenty_Naglowki and DataWprowadzenia. The LoadFromRow override reads them after the base
 * columns. The static UtworzDokument hides the base one so that the derived type is created and
 * the override runs. SaveToRow is inherited unchanged and writes none of the four.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
	public class CCzynnosciNaKartoteceDanychOsobowych : CCzynnoscPrzetwarzania
	{

		private DateTime dataWprowadzenia;
		private int? idKontrahenta;
		private int? idPracownika;
		private string rodzajDanych;
		public CCzynnosciNaKartoteceDanychOsobowych() : base()
		{
		}

		public DateTime DataWprowadzenia
		{
			get { return dataWprowadzenia; }
			set { dataWprowadzenia = value; }
		}

		public int? IdKontrahenta
		{
			get { return idKontrahenta; }
			set { idKontrahenta = value; }
		}

		public int? IdPracownika
		{
			get { return idPracownika; }
			set { idPracownika = value; }
		}

		public string RodzajDanych
		{
			get { return rodzajDanych; }
			set { rodzajDanych = value; }
		}


		public override void LoadFromRow(DataRow row)
		{
			base.LoadFromRow(row);
			// These reads run outside the base try/catch, so a failure here surfaces as the raw
			// exception rather than as a RowConversionException.
			RodzajDanych = DataGettingHelper.ToString(row["RodzajDanych"]);
			IdPracownika = DataGettingHelper.ToNullableInt(row["ID_Pracownika"]);
			IdKontrahenta = DataGettingHelper.ToNullableInt(row["ID_Dokumenty_Naglowki"]);
			DataWprowadzenia = DataGettingHelper.ToDateTime(row["DataWprowadzenia"]);
		}

		public static CCzynnosciNaKartoteceDanychOsobowych UtworzDokument(DataRow row)
		{
			CCzynnosciNaKartoteceDanychOsobowych dokument = new CCzynnosciNaKartoteceDanychOsobowych();
			dokument.LoadFromRow(row);
			return dokument;
		}

	}
}
