/*
 * Holds one attachment's metadata and its file bytes, and maps them to and from a DataRow of the
 * Zalaczniki table. UtworzDokument builds an instance from a row. WriteRow copies the editable
 * columns back. Neither method touches Plik; Zalacznik loads and stores those bytes separately,
 * keyed by the attachment's Guid. A fresh instance gets ID -1 and a new Guid, and Zalacznik uses
 * the ID to tell a new record from a stored one.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Zalaczniki
{
	public class CZalacznik
	{
		#region Fields

		int _id;
		Guid _guid;
		Guid? _parentDocumentGuid;
		string _nazwa;
		string _opis;
		string _plikNazwa;
		string _plikTyp;
		DateTime _dataUtworzenia;
		int? _idFlagi;
		string _flagaNazwa;
		string _flagaKolor;
		int _flagaWartosc;
		/// <summary>
		/// Stays null until bytes are loaded or assigned; with updateEmptyFiles false,
		/// ZapiszZalaczniki skips writing a null or empty array.
		/// </summary>
		byte[] _plik = null;
		string _poleDodatkoweNazwa;

		#endregion Fields

		#region Proerties

		public int ID { get => _id; set => _id = value; }
		public Guid Guid { get => _guid; set => _guid = value; }
		public Guid? ParentDocumentGuid { get => _parentDocumentGuid; set => _parentDocumentGuid = value; }
		public string Nazwa { get => _nazwa; set => _nazwa = value; }
		public string Opis { get => _opis; set => _opis = value; }
		public string PlikNazwa { get => _plikNazwa; set => _plikNazwa = value; }
		public string PlikTyp { get => _plikTyp; set => _plikTyp = value; }
		public DateTime DataUtworzenia { get => _dataUtworzenia; set => _dataUtworzenia = value; }
		public int? IDFlagi { get => _idFlagi; set => _idFlagi = value; }
		public string FlagaNazwa { get => _flagaNazwa; set => _flagaNazwa = value; }
		public string FlagaKolor { get => _flagaKolor; set => _flagaKolor = value; }
		public int FlagaWartosc { get => _flagaWartosc; set => _flagaWartosc = value; }
		public byte[] Plik { get => _plik; set => _plik = value; }
		public string PoleDodatkoweNazwa { get => _poleDodatkoweNazwa; set => _poleDodatkoweNazwa = value; }

		#endregion Proerties

		#region Public Methods

		public CZalacznik()
		{
			// -1 is not above zero, so ZapiszZalacznik and ZapiszZalaczniki insert a new row for
			// this instance instead of updating one.
			ID = -1;
			// The Guid is set up front because UtworzNowyZalacznik and the file store both key on
			// it before any database ID exists.
			Guid = System.Guid.NewGuid();
			DataUtworzenia = DateTime.Now;
		}

		public static CZalacznik UtworzDokument(DataRow row)
		{
			try
			{
				// Plik is not read from the row; the load methods in Zalacznik fetch the bytes
				// afterwards by Guid.
				var doc = new CZalacznik
				{
					ID = row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_ID_Załącznika].ToInt(),
					Guid = row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_GUID].ToGuid(null),
					ParentDocumentGuid = row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_ParentDocGuid].ToNullableGuid(),
					DataUtworzenia = row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_DataUtworzenia].ToDateTime(),
					IDFlagi = row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_ID_Flagi].ToNullableInt(),
					Nazwa = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_Nazwa]),
					Opis = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_Opis]),
					PlikNazwa = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_PlikNazwa]),
					PlikTyp = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_PlikTyp]),
					FlagaNazwa = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_FlagaNazwa]),
					FlagaKolor = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_FlagaKolor]),
					FlagaWartosc = row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_FlagaWartosc].ToInt(0),
					PoleDodatkoweNazwa = DataGettingHelper.ToString(row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_PoleDodatkoweNazwa])
				};

				return doc;
			}
			catch (Exception e)
			{
				// Any conversion failure is rethrown through RowConversionException.GetException
				// together with the row, so the caller gets the row context and not only the bare
				// conversion error.
				throw RowConversionException.GetException(row, e);
			}
		}

		public static void WriteRow(CZalacznik z, DataRow row)
		{
			// ID, FlagaNazwa, FlagaKolor, FlagaWartosc and Plik are not written. The row already
			// comes from DajZalacznik(ID) or UtworzNowyZalacznik, and the file is saved by Guid
			// through NavBDZalacznikiPliki.
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_GUID] = z.Guid;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_DataUtworzenia] = z.DataUtworzenia;
			// The (object) cast gives both branches of the conditional a common type; an empty
			// nullable is stored as DBNull.Value.
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_ParentDocGuid] = z.ParentDocumentGuid.HasValue ? (object)z.ParentDocumentGuid.Value : DBNull.Value;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_ID_Flagi] = z.IDFlagi.HasValue ? (object)z.IDFlagi.Value : DBNull.Value;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_Nazwa] = z.Nazwa;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_Opis] = z.Opis;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_PlikNazwa] = z.PlikNazwa;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_PlikTyp] = z.PlikTyp;
			row[DatabaseMap.Zalaczniki.T_Zalaczniki.F_PoleDodatkoweNazwa] = z.PoleDodatkoweNazwa;
		}

		#endregion Public Methods
	}
}
