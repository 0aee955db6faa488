/*
 * Holds the settings of one document that repeats on a cycle (start date, optional end date,
 * period, repetition count, previous and next occurrence) and converts them to and from a DataRow
 * whose column names come from constants on C. UtworzDokument reads each mapped column into a new
 * instance and casts the stored integers into the two nested enums. Any failure during those reads
 * is rethrown as the exception RowConversionException.GetException builds from the row. WriteRow
 * goes the other way, copying the properties into a row the caller supplies and storing
 * DBNull.Value for nullable values that are null. Keep the two methods in step: a column added to
 * one usually belongs in the other.
 */
using System;
using System.Data;
using BaseClasses.Helpers;


namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
	/// <summary>
	/// A mutable data holder. The properties do no validation, so callers must keep the cycle
	/// fields consistent with each other.
	/// </summary>
	public class CDokumentCykliczny
	{
		/// <summary>
		/// Each field backs one public property of matching name. Fields that are never set keep
		/// their type defaults: false, 0, null, DateTime.MinValue for _CyklDataOd, and the
		/// Undefined member for both enum fields, since Undefined is 0.
		/// </summary>
		private bool _aktywny;
		private DateTime _CyklDataOd;
		/// <summary>
		/// The nullable dates separate a missing value from a real one; WriteRow stores a null here
		/// as DBNull.Value rather than a date.
		/// </summary>
		private DateTime? _CyklDataDo;
		private DateTime? _CyklNastepneWystapienie;
		private OkresCyklu _CyklOkres;
		private DateTime? _CyklPoprzednieWystapienie;
		private int _CyklPowtorzenia;
		private string _DokumentOdebral;
		private string _DokumentWystawil;
		private Guid _Guid;
		private Guid _GuidLiniiNumeracji;
		private int _ID;
		private int? _IDFlagi;
		private int _IDKasy;
		private int _IDKontrahenta;
		private int _IDPodmiotu;
		private int? _IDOdbiorcy;
		private string _Informacje;
		private bool _LiczOdCenBrutto;
		private string _MiejsceWystawienia;
		private string _Nazwa;
		private string _NazwaBanku;
		private string _NumerKonta;
		private RodzajDokumentuCyklicznego _RodzajDokumentu;
		private int _SzablonID;
		private bool _Usuniety;
		private string _WalutaSymbol;
		private decimal _WalutaKurs;
		private decimal _WartoscBrutto;
		private decimal _WartoscNetto;
		private int _ZaplataDni;
		private string _ZaplataSposob;
		private bool _Zakonczony;
		private string _Historia;
		private string _OdbiorcaNazwa;
		private string _OdbiorcaAdres;
		private string _OdbiorcaNIP;
		private bool _CyklUtrzymujKoncowyDzien;
		private bool _WyslijMailem;
		private bool _SplitPayment;
		private string _JpkKodyGTU;
		private string _JpkKodyProcedur;
        private int _error;
        private string _errorDescription;

		/// <summary>
		/// A new instance gets a fresh random Guid. UtworzDokument's object initializer runs after
		/// this constructor, so the Guid read from the row replaces the random one. RodzajDokumentu
		/// is set to Undefined, which is the same value the field would already hold by default.
		/// </summary>
		public CDokumentCykliczny()
		{
			this.Guid = Guid.NewGuid();
			this.RodzajDokumentu = RodzajDokumentuCyklicznego.Undefined;
		}

		public bool Aktywny
		{
			get { return _aktywny; }
			set { _aktywny = value; }
		}

		public DateTime CyklDataOd
		{
			get { return _CyklDataOd; }
			set { _CyklDataOd = value; }
		}

		public DateTime? CyklDataDo
		{
			get { return _CyklDataDo; }
			set { _CyklDataDo = value; }
		}

		public DateTime? CyklNastepneWystapienie
		{
			get { return _CyklNastepneWystapienie; }
			set { _CyklNastepneWystapienie = value; }
		}

		public OkresCyklu CyklOkres
		{
			get { return _CyklOkres; }
			set { _CyklOkres = value; }
		}

		public DateTime? CyklPoprzednieWystapienie
		{
			get { return _CyklPoprzednieWystapienie; }
			set { _CyklPoprzednieWystapienie = value; }
		}

		public int CyklPowtorzenia
		{
			get { return _CyklPowtorzenia; }
			set { _CyklPowtorzenia = value; }
		}

		public string DokumentOdebral
		{
			get { return _DokumentOdebral; }
			set { _DokumentOdebral = value; }
		}

		public string DokumentWystawil
		{
			get { return _DokumentWystawil; }
			set { _DokumentWystawil = value; }
		}

		public Guid Guid
		{
			get { return _Guid; }
			set { _Guid = value; }
		}

		public Guid GuidLiniiNumeracji
		{
			get { return _GuidLiniiNumeracji; }
			set { _GuidLiniiNumeracji = value; }
		}

		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		public int? IDFlagi
		{
			get { return _IDFlagi; }
			set { _IDFlagi = value; }
		}

		public int IDKasy
		{
			get { return _IDKasy; }
			set { _IDKasy = value; }
		}

		public int IDKontrahenta
		{
			get { return _IDKontrahenta; }
			set { _IDKontrahenta = value; }
		}
		
		public int IDPodmiotu
		{
			get { return _IDPodmiotu; }
			set { _IDPodmiotu = value; }
		}
		
		public int? IDOdbiorcy
		{
			get { return _IDOdbiorcy; }
			set { _IDOdbiorcy = value; }
		}

		public string Informacje
		{
			get { return _Informacje; }
			set { _Informacje = value; }
		}

		public bool LiczOdCenBrutto
		{
			get { return _LiczOdCenBrutto; }
			set { _LiczOdCenBrutto = value; }
		}

		public string MiejsceWystawienia
		{
			get { return _MiejsceWystawienia; }
			set { _MiejsceWystawienia = value; }
		}

		public string Nazwa
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}

		public string NazwaBanku
		{
			get { return _NazwaBanku; }
			set { _NazwaBanku = value; }
		}

		public string NumerKonta
		{
			get { return _NumerKonta; }
			set { _NumerKonta = value; }
		}

		public RodzajDokumentuCyklicznego RodzajDokumentu
		{
			get { return _RodzajDokumentu; }
			set { _RodzajDokumentu = value; }
		}

		public int SzablonID
		{
			get { return _SzablonID; }
			set { _SzablonID = value; }
		}

		public bool Usuniety
		{
			get { return _Usuniety; }
			set { _Usuniety = value; }
		}

		public string WalutaSymbol
		{
			get { return _WalutaSymbol; }
			set { _WalutaSymbol = value; }
		}

		public decimal WalutaKurs
		{
			get { return _WalutaKurs; }
			set { _WalutaKurs = value; }
		}

		public decimal WartoscBrutto
		{
			get { return _WartoscBrutto; }
			set { _WartoscBrutto = value; }
		}

		public decimal WartoscNetto
		{
			get { return _WartoscNetto; }
			set { _WartoscNetto = value; }
		}

		public int ZaplataDni
		{
			get { return _ZaplataDni; }
			set { _ZaplataDni = value; }
		}

		public string ZaplataSposob
		{
			get { return _ZaplataSposob; }
			set { _ZaplataSposob = value; }
		}

		public bool Zakonczony
		{
			get { return _Zakonczony; }
			set { _Zakonczony = value; }
		}


		public string Historia
		{
			get { return _Historia; }
			set { _Historia = value; }
		}


		public string OdbiorcaNazwa
		{
			get { return _OdbiorcaNazwa; }
			set { _OdbiorcaNazwa = value; }
		}


		public string OdbiorcaAdres
		{
			get { return _OdbiorcaAdres; }
			set { _OdbiorcaAdres = value; }
		}

		
		public string OdbiorcaNIP
		{
			get { return _OdbiorcaNIP; }
			set { _OdbiorcaNIP = value; }
		}


		public bool CyklUtrzymujKoncowyDzien
		{
			get { return _CyklUtrzymujKoncowyDzien; }
			set { _CyklUtrzymujKoncowyDzien = value; }
		}

		public bool WyslijMailem
		{
			get { return _WyslijMailem; }
			set { _WyslijMailem = value; }
		}

		public bool SplitPayment
		{
			get { return _SplitPayment; }
			set { _SplitPayment = value; }
		}


		public string JpkKodyGTU
		{
			get { return _JpkKodyGTU; }
			set { _JpkKodyGTU = value; }
		}

	
		public string JpkKodyProcedur
		{
			get { return _JpkKodyProcedur; }
			set { _JpkKodyProcedur = value; }
		}
  
        /// <summary>
        /// Error and ErrorDescription travel through their own columns like the other properties;
        /// within this class only UtworzDokument assigns them.
        /// </summary>
        public int Error
        {
            get { return _error; }
            set { _error = value; }
        }

        public string ErrorDescription
        {
            get { return _errorDescription; }
            set { _errorDescription = value; }
        }

		/// <summary>
		/// These numbers are what the type column stores. UtworzDokument casts the integer back and
		/// WriteRow casts the enum to int, so renumbering a member changes how existing rows are
		/// read.
		/// </summary>
		public enum RodzajDokumentuCyklicznego
		{
			Undefined = 0,
			FakturaSprzedazy = 1,
			FakturaProforma = 2,
			FakturaMarza = 3,
			Rachunek = 4,
			Zlecenie = 5
		}

		/// <summary>
		/// The same storage rule applies to the period column: a stored 2 reads back as Tydzien,
		/// and Tydzien is written back as 2.
		/// </summary>
		public enum OkresCyklu
		{
			Undefined = 0,
			Dzien = 1,
			Tydzien = 2,
			Miesiac = 3
		}

		/// <summary>
		/// Some reads pass an argument to the conversion helper (0, 1, false or string.Empty) and
		/// others pass none. IDPodmiotu and IDKasy pass 1 where the other integer reads pass 0.
		/// Column and property names do not always match: Usuniety comes from
		/// FieldProceduraUsuniecia, Zakonczony from FieldWydrukowany, and CyklDataDo from
		/// FieldDataAnulowania.
		/// </summary>
		public static CDokumentCykliczny UtworzDokument(DataRow row)
		{
			// All the reads sit inside one object initializer within a single try. The first
			// failing column ends the whole call, so the caller never receives a partly filled
			// instance.
			try
			{
				return new CDokumentCykliczny()
				{
					Guid = row[C.FieldGUID].ToGuid(),
					GuidLiniiNumeracji = row[C.FieldGUIDLiniiNumeracji].ToGuid(),
					ID = row[C.FieldDokumentyID].ToInt(),
					Nazwa = row[C.FieldNazwaSkrot].ToString(),
					RodzajDokumentu = RodzajDokumentuCyklicznegoConverter(row[C.FieldTyp].ToInt(0)),
					IDPodmiotu = row[C.FieldPodmiotyID].ToInt(1),
					IDKontrahenta = row[C.FieldKontrahenciID].ToInt(0),
					IDOdbiorcy = row[C.FieldOdbiorcaID].ToNullableInt(),
					IDKasy = row[C.FieldKasaID].ToInt(1),
					IDFlagi = row[C.FieldIDFlagi].ToNullableInt(),
					MiejsceWystawienia = row[C.FieldMiejsceWystawienia].ToString(),
					ZaplataDni = row[C.FieldTerminPlatnosci].ToInt(),
					ZaplataSposob = row[C.FieldFormaPlatnosci].ToString(),
					NazwaBanku = row[C.FieldNazwaBanku].ToString(),
					NumerKonta = row[C.FieldNumerKonta].ToString(),
					DokumentWystawil = row[C.FieldOsobaWystawiajacaImieNazwisko].ToString(),
					DokumentOdebral = row[C.FieldOsobaOdbierajacaImieNazwisko].ToString(),
					
					WalutaSymbol = row[C.FieldWaluta].ToString(),
					WartoscNetto = row[C.FieldWartoscNetto].ToDecimal(),
					WartoscBrutto = row[C.FieldWartoscBrutto].ToDecimal(),
					SzablonID = row[C.FieldSzablon].ToInt(0),
					LiczOdCenBrutto = row[C.FieldLiczOdCenBrutto].ToBool(false),
					Informacje = row[C.FieldInfoPrawa].ToString(),

					Aktywny = row[C.FieldAktywny].ToBool(false),
					Usuniety = row[C.FieldProceduraUsuniecia].ToBool(false),

					CyklDataOd = row[C.FieldOkresOdDnia].ToDateTime(),
					CyklDataDo = row[C.FieldDataAnulowania].ToNullableDateTime(),
					CyklPoprzednieWystapienie = row[C.FieldCyklPoprWyst].ToNullableDateTime(),
					CyklNastepneWystapienie = row[C.FieldCyklNastWyst].ToNullableDateTime(),
					CyklOkres = OkresCykluConverter(row[C.FieldCyklOkres].ToInt(0)),
					CyklPowtorzenia = row[C.FieldCyklPowtorzenia].ToInt(0),
					CyklUtrzymujKoncowyDzien = row[C.FieldCyklUtrzymujKoncowyDzien].ToBool(false),
					WyslijMailem = row[C.FieldCyklWyslijMailem].ToBool(false),
					OdbiorcaNazwa = row[C.FieldOdbiorca].ToString(),
					OdbiorcaAdres = row[C.FieldOdbiorcaAdres].ToString(),
					OdbiorcaNIP = row[C.FieldOdbiorcaNipDowod].ToString(),
					Zakonczony = row[C.FieldWydrukowany].ToBool(false),
					Historia = row[C.FieldHistoria].ToString(string.Empty),
					SplitPayment = row[C.FieldSplitPayment].ToBool(false),
					JpkKodyGTU = row[C.FieldJPK_KodyGTU].ToString(),
					JpkKodyProcedur = row[C.FieldJPK_KodProcedury].ToString(),
                    Error = row[C.FieldError].ToInt(0),
                    ErrorDescription = row[C.FieldErrorDesc].ToString()
				};
			}
			catch (Exception ex)
			{
				// Both the row being converted and the caught exception go to GetException, and
				// the exception it returns is thrown in place of the original.
				throw BaseClasses.RowConversionException.GetException(row, ex);
			}
		}

		/// <summary>
		/// A plain cast accepts any integer. A stored value outside 0 to 3, for example 7, gives an
		/// OkresCyklu equal to none of the named members instead of throwing.
		/// </summary>
		private static OkresCyklu OkresCykluConverter(int value)
		{
			return ((OkresCyklu) (value));
		}

		/// <summary>
		/// The same applies to the document kind: any value outside 0 to 5 passes through unchanged
		/// as an unnamed RodzajDokumentuCyklicznego.
		/// </summary>
		private static RodzajDokumentuCyklicznego RodzajDokumentuCyklicznegoConverter(int value)
		{
			return ((RodzajDokumentuCyklicznego) (value));
		}

		/// <summary>
		/// Overwrites the mapped columns of the supplied row in place. It does not add the row to a
		/// table or accept changes, and it never assigns the ID column, even though UtworzDokument
		/// reads it.
		/// </summary>
		public static void WriteRow(CDokumentCykliczny dokument, DataRow row)
		{
			row[C.FieldGUID] = dokument.Guid;
			row[C.FieldGUIDLiniiNumeracji] = dokument.GuidLiniiNumeracji;
			row[C.FieldNazwaSkrot] = dokument.Nazwa;
			row[C.FieldTyp] = (int)dokument.RodzajDokumentu;
			row[C.FieldPodmiotyID] = dokument.IDPodmiotu;
			row[C.FieldKontrahenciID] = dokument.IDKontrahenta;
			// IDOdbiorcy is converted by a helper, while IDFlagi and the nullable dates below use
			// the cast-and-coalesce form.
			row[C.FieldOdbiorcaID] = dokument.IDOdbiorcy.ToNullableDatabase();
			row[C.FieldKasaID] = dokument.IDKasy;
			// Boxing a null int? gives a null reference, so ?? replaces it with DBNull.Value; a
			// value such as 5 is stored as the boxed integer.
			row[C.FieldIDFlagi] = (object)dokument.IDFlagi ?? DBNull.Value;
			row[C.FieldMiejsceWystawienia] = dokument.MiejsceWystawienia;
			row[C.FieldTerminPlatnosci] = dokument.ZaplataDni;
			row[C.FieldFormaPlatnosci] = dokument.ZaplataSposob;
			row[C.FieldNazwaBanku] = dokument.NazwaBanku;
			row[C.FieldNumerKonta] = dokument.NumerKonta;
			row[C.FieldOsobaWystawiajacaImieNazwisko] = dokument.DokumentWystawil;
			row[C.FieldOsobaOdbierajacaImieNazwisko] = dokument.DokumentOdebral;
			row[C.FieldWaluta] = dokument.WalutaSymbol;
			row[C.FieldWartoscNetto] = dokument.WartoscNetto;
			row[C.FieldWartoscBrutto] = dokument.WartoscBrutto;
			row[C.FieldSzablon] = dokument.SzablonID;
			// This flag is written as the integer 1 or 0, unlike the other booleans below, which
			// are assigned as bool values.
			row[C.FieldLiczOdCenBrutto] = (dokument.LiczOdCenBrutto ? 1 : 0);
			row[C.FieldInfoPrawa] = dokument.Informacje;
			row[C.FieldAktywny] = dokument.Aktywny;
			row[C.FieldOkresOdDnia] = dokument.CyklDataOd;
			// A missing end date is stored as DBNull.Value instead of a date.
			row[C.FieldDataAnulowania] = (object)dokument.CyklDataDo ?? DBNull.Value;
			// The period is stored by its number, so Miesiac becomes 3 and Undefined becomes 0.
			row[C.FieldCyklOkres] = ((int)dokument.CyklOkres);		
			row[C.FieldCyklPowtorzenia] = dokument.CyklPowtorzenia;
			// Both occurrence dates follow the same rule: a null becomes DBNull.Value, and a set
			// date is stored unchanged.
			row[C.FieldCyklPoprWyst] = (object)dokument.CyklPoprzednieWystapienie ?? DBNull.Value;
			row[C.FieldCyklNastWyst] = (object)dokument.CyklNastepneWystapienie ?? DBNull.Value;
			row[C.FieldCyklUtrzymujKoncowyDzien] = dokument.CyklUtrzymujKoncowyDzien;
			row[C.FieldOdbiorca] = dokument.OdbiorcaNazwa;
			row[C.FieldOdbiorcaAdres] = dokument.OdbiorcaAdres;
			row[C.FieldOdbiorcaNipDowod] = dokument.OdbiorcaNIP;
			// Usuniety and Zakonczony are written back to the same columns UtworzDokument reads
			// them from, FieldProceduraUsuniecia and FieldWydrukowany.
			row[C.FieldProceduraUsuniecia] = dokument.Usuniety;
			row[C.FieldWydrukowany] = dokument.Zakonczony;
			row[C.FieldHistoria] = dokument.Historia;
			row[C.FieldCyklWyslijMailem] = dokument.WyslijMailem;
			row[C.FieldSplitPayment] = dokument.SplitPayment;
			row[C.FieldJPK_KodyGTU] = dokument.JpkKodyGTU;
			row[C.FieldJPK_KodProcedury] = dokument.JpkKodyProcedur;

            // The error state is written with the rest, so an Error value read from one row is
            // carried over when the instance is written to another.
            row[C.FieldError] = dokument.Error;
            row[C.FieldErrorDesc] = dokument.ErrorDescription;
		}
	}
}
