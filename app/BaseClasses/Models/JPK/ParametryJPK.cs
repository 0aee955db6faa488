/*
 * Plain data holders for setting up one JPK tax audit file export. ParametryJPK carries the date
 * range, warehouse and entity IDs, output file, document kind, currency and flags, and can point
 * to the format-specific sets ParametryJpkFa and ParametryJpkV7K. RodzajDanychJPK holds string
 * identifiers for each export kind and schema version, and RodzajDokumentu is likewise a string.
 * Every setter stores its value as given, with no checks or conversion, so any range or
 * consistency rules are left to the callers.
 */
using BaseClasses.Filters;

namespace BaseClasses.Models.JPK
{
	/// <summary>
	/// Export settings for one tax audit file run; defaults convert invoices to PLN and do not keep
	/// NIP numbers.
	/// </summary>
	public class ParametryJPK
	{
		private CenyMagazynu _cenyMagazynu;
		private System.DateTime _dataDo;
		private System.DateTime _dataOd;
		private CFiltrDokumentowSprzedazy _filtr;
		private int _IDMagazynu;
		private int _IDPodmiotu;
		private string _plik;
		private bool _przeliczFakturyNaPLN;
		private string _rodzajDokumentu;
		private string _urzadSkarbowy;
		private string _waluta;
		private bool _zachowajNumeryNIP;
		private bool _przytnijNazwyTowarowUslug;
		/// <summary>
		/// These two nested parameter sets are not created by the constructor and stay null until
		/// assigned.
		/// </summary>
		private ParametryJpkV7K _parametryJpkV7K;
		private ParametryJpkFa _parametryJpkFa;

		/// <summary>
		/// Only the two flags are set here. Strings stay null, the IDs stay 0, both dates stay
		/// DateTime.MinValue and PrzytnijNazwyTowarowUslug stays false until a caller assigns them.
		/// </summary>
		public ParametryJPK() : base()
		{
			PrzeliczFakturyNaPLN = true;
			ZachowajNumeryNIP = false;
		}

		public CenyMagazynu CenyMagazynu
		{
			get { return _cenyMagazynu; }
			set { _cenyMagazynu = value; }
		}

		/// <summary>
		/// Nothing here checks that DataOd falls on or before DataDo, or that either date has been
		/// set at all.
		/// </summary>
		public System.DateTime DataDo
		{
			get { return _dataDo; }
			set { _dataDo = value; }
		}

		public System.DateTime DataOd
		{
			get { return _dataOd; }
			set { _dataOd = value; }
		}

		public CFiltrDokumentowSprzedazy Filtr
		{
			get { return _filtr; }
			set { _filtr = value; }
		}

		/// <summary>
		/// A value of 0 is what an unassigned ID holds, so it cannot be told apart from an ID that
		/// was set to 0.
		/// </summary>
		public int IDMagazynu
		{
			get { return _IDMagazynu; }
			set { _IDMagazynu = value; }
		}

		public int IDPodmiotu
		{
			get { return _IDPodmiotu; }
			set { _IDPodmiotu = value; }
		}

		public string Plik
		{
			get { return _plik; }
			set { _plik = value; }
		}

		public bool PrzeliczFakturyNaPLN
		{
			get { return _przeliczFakturyNaPLN; }
			set { _przeliczFakturyNaPLN = value; }
		}

		public string RodzajDokumentu
		{
			get { return _rodzajDokumentu; }
			set { _rodzajDokumentu = value; }
		}

		/// <summary>
		/// UrzadSkarbowy and KodUrzedu read and write the same field, so writing either one changes
		/// the value seen through both.
		/// </summary>
		public string UrzadSkarbowy
		{
			get { return _urzadSkarbowy; }
			set { _urzadSkarbowy = value; }
		}

		/// <summary>
		/// The tax office's code, UrzadSkarbowy under the name the JPK_FA editor reads it by.
		/// </summary>
		public string KodUrzedu
		{
			get { return _urzadSkarbowy; }
			set { _urzadSkarbowy = value; }
		}

		public string Waluta
		{
			get { return _waluta; }
			set { _waluta = value; }
		}

		public bool ZachowajNumeryNIP
		{
			get { return _zachowajNumeryNIP; }
			set { _zachowajNumeryNIP = value; }
		}

		public bool PrzytnijNazwyTowarowUslug
		{
			get { return _przytnijNazwyTowarowUslug; }
			set { _przytnijNazwyTowarowUslug = value; }
		}

		public ParametryJpkV7K ParametryJpkV7K
		{
			get { return _parametryJpkV7K; }
			set { _parametryJpkV7K = value; }
		}

		public ParametryJpkFa ParametryJpkFa
		{
			get { return _parametryJpkFa; }
			set { _parametryJpkFa = value; }
		}
	}

	/// <summary>
	/// Invoices and bills each get an exemption basis and a title. Only bills also carry a
	/// SposobOkresleniaZwolnienia setting.
	/// </summary>
	public class ParametryJpkFa
	{
		private PodstawaZwolnieniaVat _fakturyZwolniePodstawa;
		private string _fakturyZwolnieTytul;
		private PodstawaZwolnieniaVat _rachunkiZwolniePodstawa;
		private string _rachunkiZwolnieTytul;
		private SposobOkresleniaZwolnienia _rachunkiZwolnieSposob;

		/// <summary>
		/// All values keep their defaults: both enum fields hold the value 0 and the strings are
		/// null until assigned.
		/// </summary>
		public ParametryJpkFa() : base()
		{ }

		public PodstawaZwolnieniaVat FakturyZwolnieniePodstawa
		{
			get { return _fakturyZwolniePodstawa; }
			set { _fakturyZwolniePodstawa = value; }
		}

		public string FakturyZwolnienieTytul
		{
			get { return _fakturyZwolnieTytul; }
			set { _fakturyZwolnieTytul = value; }
		}

		public PodstawaZwolnieniaVat RachunkiZwolnieniePodstawa
		{
			get { return _rachunkiZwolniePodstawa; }
			set { _rachunkiZwolniePodstawa = value; }
		}

		public string RachunkiZwolnienieTytul
		{
			get { return _rachunkiZwolnieTytul; }
			set { _rachunkiZwolnieTytul = value; }
		}

		public SposobOkresleniaZwolnienia RachunkiZwolnienieSposob
		{
			get { return _rachunkiZwolnieSposob; }
			set { _rachunkiZwolnieSposob = value; }
		}
	}

	/// <summary>
	/// Holds two month numbers; nothing here checks their range.
	/// </summary>
	public class ParametryJpkV7K
	{
		private int _jpkV7KMiesiac1;
		private int _jpkV7KMiesiac2;

		/// <summary>
		/// Both months start at 0, which is not a valid month number.
		/// </summary>
		public ParametryJpkV7K() : base() { }

		public int JpkV7KMiesiac1
		{
			get { return _jpkV7KMiesiac1; }
			set { _jpkV7KMiesiac1 = value; }
		}

		public int JpkV7KMiesiac2
		{
			get { return _jpkV7KMiesiac2; }
			set { _jpkV7KMiesiac2 = value; }
		}
	}

	/// <summary>
	/// Identifiers of the supported export kinds and schema versions; the fields are public static
	/// and not readonly, so any code can overwrite them.
	/// </summary>
	public static class RodzajDanychJPK
	{
		public static string EwidencjaVATv2 = "JPK_V2V";
		public static string EwidencjaVATv3 = "JPK_V3V";
		public static string DeklaracjaV7M = "JPK_V7M_V1";
		public static string DeklaracjaV7Mv2 = "JPK_V7M_V2";
		public static string DeklaracjaV7K = "JPK_V7K_V1";
		public static string DeklaracjaV7Kv2 = "JPK_V7K_V2";
		/// <summary>
		/// The unsuffixed Faktury entry is version V1, and Fakturyv2 to Fakturyv4 follow it, giving
		/// four invoice versions. Magazyn is the only other kind listed with a single version.
		/// </summary>
		public static string Faktury = "JPK_FA_V1";
		public static string Fakturyv2 = "JPK_FA_V2";
		public static string Fakturyv3 = "JPK_FA_V3";
		public static string Fakturyv4 = "JPK_FA_V4";
		public static string Magazyn = "JPK_MAG_V1";
	}
}
