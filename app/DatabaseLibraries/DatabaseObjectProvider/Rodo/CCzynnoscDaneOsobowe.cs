/*
 * Holds one personal-data activity row that may point to a contractor document, an employee, or
 * both, plus DC audit columns for a user id, user name and date. UtworzDokument builds an instance
 * from a DataRow through LoadFromRow, and SaveToRow writes the editable columns back. The row's
 * key and the display name Nazwa are read but never written.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
	public class CCzynnoscDaneOsobowe
	{
		private int? _id;
		private Guid _guidCzynnosci;
		private string rodzajDanych;
		private int? _idPracownika;
		private int? _idKontrahenta;
		private DateTime _dataWprowadzenia;
		private string _nazwa;
		#region DaneAudytowe
		private int _DCUserId;
		private string _DCUserName;
		private DateTime _DCDate;
		#endregion

		public CCzynnoscDaneOsobowe()
		{
		}

		public int? Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public Guid GuidCzynnosci
		{
			get { return _guidCzynnosci; }
			set { _guidCzynnosci = value; }
		}

		public string RodzajDanych
		{
			get { return rodzajDanych; }
			set { rodzajDanych = value; }
		}

		public int? IdPracownika
		{
			get { return _idPracownika; }
			set { _idPracownika = value; }
		}

		public int? IdKontrahenta
		{
			get { return _idKontrahenta; }
			set { _idKontrahenta = value; }
		}

		public DateTime DataWprowadzenia
		{
			get { return _dataWprowadzenia; }
			set { _dataWprowadzenia = value; }
		}

		public string Nazwa
		{
			get { return _nazwa; }
			set { _nazwa = value; }
		}

		#region DaneAudytowe
		public int DCUserId
		{
			get { return _DCUserId; }
			set { _DCUserId = value; }
		}


		public string DCUserName
		{
			get { return _DCUserName; }
			set { _DCUserName = value; }
		}


		public DateTime DCDate
		{
			get { return _DCDate; }
			set { _DCDate = value; }
		}
		#endregion

		public static CCzynnoscDaneOsobowe UtworzDokument(DataRow row)
		{
			CCzynnoscDaneOsobowe dokument = new CCzynnoscDaneOsobowe();
			dokument.LoadFromRow(row);
			return dokument;
		}

		public void LoadFromRow(DataRow row)
		{
			try
			{
				Id = DataGettingHelper.ToInt(row["ID_RCZ_DaneOsobowe"]);
				GuidCzynnosci = DataGettingHelper.ToGuid(row["Czynnosc_GUID"], null);
				RodzajDanych = DataGettingHelper.ToString(row["RodzajDanych"]);
				IdPracownika = DataGettingHelper.ToNullableInt(row["ID_Pracownika"]);
				// IdKontrahenta is read from the ID_Dokumenty_Naglowki column, and SaveToRow
				// writes it back to that same column.
				IdKontrahenta = DataGettingHelper.ToNullableInt(row["ID_Dokumenty_Naglowki"]);
				DataWprowadzenia = DataGettingHelper.ToDateTime(row["DataWprowadzenia"]);
				#region DaneAudytowe
				this.DCUserId = DataGettingHelper.ToInt(row["DCUserId"]);
				this.DCUserName = DataGettingHelper.ToString(row["DCUserName"]);
				this.DCDate = DataGettingHelper.ToDateTime(row["DCDate"]);
				#endregion

				// Nazwa comes from Dok_Nazwa whenever a document ID is present, even if an
				// employee ID is too, and otherwise from Pracownik. With neither, it keeps its
				// previous value, which is null on a new instance.
				if (IdKontrahenta != null)
					Nazwa = DataGettingHelper.ToString(row["Dok_Nazwa"]);
				else if (IdPracownika != null)
					Nazwa = DataGettingHelper.ToString(row["Pracownik"]);

			}
			catch (Exception ex)
			{
				// Any failure while reading, such as a column missing from the row, is rethrown as
				// a RowConversionException built from the row and the original exception.
				throw RowConversionException.GetException(row, ex);
			}
		}

		public void SaveToRow(DataRow row)
		{
			// Id and Nazwa are not written here, so the key column keeps whatever value the row
			// already holds.
			row["Czynnosc_GUID"] = GuidCzynnosci;
			row["RodzajDanych"] = RodzajDanych;
			row["ID_Dokumenty_Naglowki"] = DataGettingHelper.ToNullableDatabase(IdKontrahenta);
			row["ID_Pracownika"] = DataGettingHelper.ToNullableDatabase(IdPracownika);
			row["DataWprowadzenia"] = DataGettingHelper.ToDateTime(DataWprowadzenia);

			#region DaneAudytowe
			row["DCUserId"] = DCUserId;
			row["DCUserName"] = DCUserName;
			row["DCDate"] = DCDate;
			#endregion
		}
	}
}
