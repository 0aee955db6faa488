/*
 * Maps one processing-activity row to string properties such as AdoNazwa, CelPrzetwarzania and
 * PodstawaPrawna, plus the nullable date TerminUsuniecia. LoadFromRow fills every property from a
 * DataRow and wraps any read error. SaveToRow writes the properties back except the ID_RCZ key,
 * and UtworzDokument combines construction and loading. LoadFromRow is virtual so
 * CCzynnosciNaKartoteceDanychOsobowych can read extra columns after the base ones. A block of
 * get-only alias properties exposes some values under a second set of names.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
	public class CCzynnoscPrzetwarzania
	{

		/// <summary>
		/// Nullable, but LoadFromRow always assigns it the int from ToInt; only an instance that
		/// was never loaded leaves it null.
		/// </summary>
		private int? _id;
		/// <summary>
		/// The constructor sets this to a new Guid, so unsaved instances are distinct; LoadFromRow
		/// overwrites it with the stored CzynnoscGUID.
		/// </summary>
		private Guid _guid;
		/// <summary>
		/// Read from and written to ID_RCZ_Administratorzy.
		/// </summary>
		private int idPodmiotu;
		private string adoNazwa;
		private string adoAdres;
		private string adoEmail;
		private string adoTelefon;
		private string celPrzetwarzania;
		private string kategoriaOsoby;
		private string kategoriaDanych;
		private string podstawaPrawna;
		private string zrodloDanych;
		private DateTime? terminUsuniecia;
		private string terminUsunieciaOpis;
		private string wspoladministrator;
		private string kategoriaOdbiorcy;

		/// <summary>
		/// Backing fields for the four read-write properties declared after the alias block.
		/// </summary>
		private string podmiotPrzetwarzajacy;
		private string szczegolyPrzetwarzania;
		private string transferDanychPozaUE;
		private string srodkiBezpieczenstwa;
		public CCzynnoscPrzetwarzania()
		{
			Guid = Guid.NewGuid();
		}

		public int? Id
		{
			get { return _id; }
			set { _id = value; }
		}


		public Guid Guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		public int IdPodmiotu
		{
			get { return idPodmiotu; }
			set { idPodmiotu = value; }
		}
		public string AdoNazwa
		{
			get { return adoNazwa; }
			set { adoNazwa = value; }
		}
		public string AdoAdres
		{
			get { return adoAdres; }
			set { adoAdres = value; }
		}
		public string AdoEmail
		{
			get { return adoEmail; }
			set { adoEmail = value; }
		}
		public string AdoTelefon
		{
			get { return adoTelefon; }
			set { adoTelefon = value; }
		}
		public string CelPrzetwarzania
		{
			get { return celPrzetwarzania; }
			set { celPrzetwarzania = value; }
		}
		public string KategoriaOsoby
		{
			get { return kategoriaOsoby; }
			set { kategoriaOsoby = value; }
		}
		public string KategoriaDanych
		{
			get { return kategoriaDanych; }
			set { kategoriaDanych = value; }
		}
		public string PodstawaPrawna
		{
			get { return podstawaPrawna; }
			set { podstawaPrawna = value; }
		}
		public string ZrodloDanych
		{
			get { return zrodloDanych; }
			set { zrodloDanych = value; }
		}
		public DateTime? TerminUsuniecia
		{
			get { return terminUsuniecia; }
			set { terminUsuniecia = value; }
		}
		public string TerminUsunieciaOpis
		{
			get { return terminUsunieciaOpis; }
			set { terminUsunieciaOpis = value; }
		}
		public string Wspoladministrator
		{
			get { return wspoladministrator; }
			set { wspoladministrator = value; }
		}
		public string KategoriaOdbiorcy
		{
			get { return kategoriaOdbiorcy; }
			set { kategoriaOdbiorcy = value; }
		}

		// The names another build of the contractor editor (011 FEdycjaKontrahenta.FillControls.cs) reads.
		public Guid DO_ID => Guid;
		/// <summary>
		/// Like DO_ID above, these are get-only and recompute from the main properties on each
		/// read, so the only way to change them is to assign the main property.
		/// </summary>
		public string Nazwa => AdoNazwa;
		public string Cel => CelPrzetwarzania;
		public string OpisKategoriiPrzetwarzanychDanych => KategoriaDanych;
		public string KategorieOsobKtorychDotycza => KategoriaOsoby;
		/// <summary>
		/// Unlike the aliases, these four are ordinary read-write properties with their own backing
		/// fields, loaded and saved like the rest.
		/// </summary>
		public string PodmiotPrzetwarzajacy {  get { return podmiotPrzetwarzajacy; } set { podmiotPrzetwarzajacy = value; } }
		public string SzczegolyPrzetwarzania { get { return szczegolyPrzetwarzania; } set { szczegolyPrzetwarzania = value; } }
		public string TransferDanychPozaUE { get { return transferDanychPozaUE; } set { transferDanychPozaUE = value; } }
		public string SrodkiBezpieczenstwa { get { return srodkiBezpieczenstwa; } set { srodkiBezpieczenstwa = value; } }

		public static CCzynnoscPrzetwarzania UtworzDokument(DataRow row)
		{
			CCzynnoscPrzetwarzania dokument = new CCzynnoscPrzetwarzania();
			dokument.LoadFromRow(row);
			return dokument;
		}

		public virtual void LoadFromRow(DataRow row)
		{
			try
			{
				Id = DataGettingHelper.ToInt(row["ID_RCZ"]);
				// The Guid from the constructor is replaced here, so a loaded instance keeps its
				// stored identity.
				Guid = DataGettingHelper.ToGuid(row["CzynnoscGUID"], null);
				IdPodmiotu = DataGettingHelper.ToInt(row["ID_RCZ_Administratorzy"]);
				AdoNazwa = DataGettingHelper.ToString(row["Nazwa"]);
				AdoAdres = DataGettingHelper.ToString(row["Adres"]);
				AdoEmail = DataGettingHelper.ToString(row["Email"]);
				AdoTelefon = DataGettingHelper.ToString(row["Telefon"]);
				CelPrzetwarzania = DataGettingHelper.ToString(row["CelPrzetwarzania"]);
				KategoriaOsoby = DataGettingHelper.ToString(row["KategoriaOsoby"]);
				KategoriaDanych = DataGettingHelper.ToString(row["KategoriaDanych"]);
				PodstawaPrawna = DataGettingHelper.ToString(row["PodstawaPrawna"]);
				ZrodloDanych = DataGettingHelper.ToString(row["ZrodloDanych"]);
				// TerminUsuniecia stays nullable both ways: it is read with ToNullableDateTime
				// here and saved through ToNullableDatabase.
				TerminUsuniecia = DataGettingHelper.ToNullableDateTime(row["TerminUsuniecia"]);
				TerminUsunieciaOpis = DataGettingHelper.ToString(row["TerminUsunieciaOpis"]);
				Wspoladministrator = DataGettingHelper.ToString(row["Wspoladministrator"]);
				KategoriaOdbiorcy = DataGettingHelper.ToString(row["KategoriaOdbiorcy"]);
				PodmiotPrzetwarzajacy = DataGettingHelper.ToString(row["PodmiotPrzetwarzajacy"]);
				SzczegolyPrzetwarzania = DataGettingHelper.ToString(row["SzczegolyPrzetwarzania"]);
				TransferDanychPozaUE = DataGettingHelper.ToString(row["TransferDanychPozaUE"]);
				SrodkiBezpieczenstwa = DataGettingHelper.ToString(row["SrodkiBezpieczenstwa"]);
			}
			catch (Exception ex)
			{
				// Any read error, such as a column missing from the query, is rethrown as a
				// RowConversionException carrying the row. Columns a derived class reads after
				// base.LoadFromRow fall outside this handler.
				throw RowConversionException.GetException(row, ex);
			}
		}

		public void SaveToRow(DataRow row)
		{
			// ID_RCZ is not written, so the key column keeps the row's existing value, while every
			// other loaded column is copied back.
			row["CzynnoscGUID"] = Guid;
			row["ID_RCZ_Administratorzy"] = IdPodmiotu;
			row["Nazwa"] = AdoNazwa;
			row["Adres"] = AdoAdres;
			row["Email"] = AdoEmail;
			row["Telefon"] = AdoTelefon;
			row["CelPrzetwarzania"] = CelPrzetwarzania;
			row["KategoriaOsoby"] = KategoriaOsoby;
			row["KategoriaDanych"] = KategoriaDanych;
			row["KategoriaOdbiorcy"] = KategoriaOdbiorcy;
			row["PodstawaPrawna"] = PodstawaPrawna;
			row["TerminUsuniecia"] = DataGettingHelper.ToNullableDatabase(TerminUsuniecia);
			row["TerminUsunieciaOpis"] = TerminUsunieciaOpis;
			row["ZrodloDanych"] = ZrodloDanych;
			row["Wspoladministrator"] = Wspoladministrator;
			row["PodmiotPrzetwarzajacy"] = PodmiotPrzetwarzajacy;
			row["SzczegolyPrzetwarzania"] = SzczegolyPrzetwarzania;
			row["TransferDanychPozaUE"] = TransferDanychPozaUE;
			row["SrodkiBezpieczenstwa"] = SrodkiBezpieczenstwa;
		}
	}
}
