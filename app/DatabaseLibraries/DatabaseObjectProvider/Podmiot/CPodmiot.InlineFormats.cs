/*
 * Holds one podmiot record that is read from and written to a System.Data.DataRow, and builds
 * printable name, address, tax-number and phone strings from its plain fields. LoadFromRow fills
 * the fields from a row's columns, and UtworzDokument wraps it as a factory. WriteRow copies the
 * fields back, splitting the REGON across two columns that LoadFromRow joins again. The print
 * properties are recomputed on every read, so they follow the current field values. Several of
 * them dereference NrDomu, NrMieszkania, Ulica, Kod, Miejscowosc or NazwaFirmyPelna directly, so
 * those fields must be non-null before the print properties are read.
 */
using System;
using System.Drawing;


using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Podmiot
{
	public class CPodmiot : IdentifiableEntity, IPodmiot
	{

		#region "Inicjalizacja"
	public CPodmiot()
	{
	}
		#endregion

		#region "Właściwości"
		private int _id;
		public int ID {
			get { return _id; }
			set { _id = value; }
		}

	private System.Guid _guid;
	public System.Guid Guid {
		get { return _guid; }
		set { _guid = value; }
	}
	/// <summary>
	/// Builds two lines: the street with the house/flat number, then the postal code with the city,
	/// followed by the country only when Panstwo is not blank. A non-breaking space joins each pair
	/// so that a wrapping printout keeps the pair together. The slash form needs both parts to have
	/// length: NrDomu "12" and NrMieszkania "3" give "12/3", while NrMieszkania "" gives "12". The
	/// final Trim drops the trailing line break left by AppendLine.
	/// </summary>
	public string DoDrukuAdres {
		get {
			string nrDomuMieszkania;
			if (NrDomu.Length > 0 && NrMieszkania.Length > 0) {
				nrDomuMieszkania = NrDomu + "/" + NrMieszkania;
			} else {
				nrDomuMieszkania = NrDomu + NrMieszkania;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine($"{Ulica.Trim()}{'\u00A0'}{nrDomuMieszkania.Trim()}");
			sb.AppendLine($"{Kod.Trim()}{'\u00A0'}{Miejscowosc.Trim()}{(string.IsNullOrWhiteSpace(Panstwo) ? string.Empty : string.Format("{0}(", '\u00A0') + Panstwo.Trim())}");
			return sb.ToString().Trim();
		}
	}
	/// <summary>
	/// Stacks the print address block, the phone line and a "NIP: " line. An empty address or an
	/// empty phone string adds neither text nor its line break, so no blank lines appear. The NIP
	/// line is always present, even when DoDrukuNip is empty.
	/// </summary>
	public string DoDrukuDaneTeleadresowe {
		get {
			string firmaAdres = PelnyAdresFirmyDoWydruku;
			string telFax = DoDrukuTelFax;
			return firmaAdres + (string.IsNullOrEmpty(firmaAdres) ? string.Empty : Environment.NewLine) + telFax + (string.IsNullOrEmpty(telFax) ? string.Empty : Environment.NewLine) + "NIP: " + DoDrukuNip;
		}
	}
	/// <summary>
	/// Chooses by the DrukujPelnaNazwe flag alone; unlike PelnyAdresFirmyDoWydruku, it does not
	/// fall back to NazwaFirmy when the full name is empty.
	/// </summary>
	public string DoDrukuNazwa {
		get {
			if (DrukujPelnaNazwe) {
				return NazwaFirmyPelna;
			} else {
				return NazwaFirmy;
			}
		}
	}
	public string DoDrukuNazwaAdres {
		// The outer Trim removes the leading line break when the name is empty, so the result then
		// starts with the address.
		get { return (DoDrukuNazwa + Environment.NewLine + DoDrukuAdres).Trim(); }
	}
	public string DoDrukuNip {
		// Joins the country prefix, a space and the number, then trims: NipKraj "PL" and Nip "123"
		// give "PL 123", and an empty NipKraj leaves just "123" once the leading space is trimmed.
		get { return string.Format("{0} {1}", NipKraj, Nip).Trim(); }
	}
	public string DoDrukuNumerDomuLokalu {
		get {
			string nrDomuMieszkania;
			// Uses a whitespace test rather than the length test in DoDrukuAdres. So NrDomu "12"
			// with NrMieszkania " " yields "12" here, where DoDrukuAdres yields "12/".
			if (!string.IsNullOrWhiteSpace(NrDomu) && !string.IsNullOrWhiteSpace(NrMieszkania)) {
				nrDomuMieszkania = string.Format("{0}/{1}", NrDomu, NrMieszkania);
			} else {
				nrDomuMieszkania = NrDomu + NrMieszkania;
			}
			return nrDomuMieszkania.Trim();
		}
	}
	public string DoDrukuTelFax {
		get {
			// Only Telefon is used; the empty result lets DoDrukuDaneTeleadresowe skip the phone
			// line.
			if (!string.IsNullOrWhiteSpace(Telefon))
				return $"Tel: {Telefon}";
			return string.Empty;
		}
	}
	private DateTime? _dzialaOd;
	public DateTime? DzialaOd {
		get { return _dzialaOd; }
		set { _dzialaOd = value; }
	}

	private DateTime? _dzialaDo;
	public DateTime? DzialaDo {
		get { return _dzialaDo; }
		set { _dzialaDo = value; }
	}
	public bool LogoExists {
		// WriteRow uses this to choose between storing serialized image bytes and storing DBNull.
		get { return Logo != null; }
	}
	/// <summary>
	/// Builds three lines: the short name, the street with the number, and the postal code with the
	/// city. Each line's Trim removes the separating space when one side is empty, and the final
	/// Trim drops the trailing break. It neither shows the country nor honours DrukujPelnaNazwe.
	/// </summary>
	public string PelnyAdresFirmy {
		get {
			string nrDomuMieszkania;

			if (NrDomu.Length > 0 && NrMieszkania.Length > 0) {
				nrDomuMieszkania = string.Format("{0}/{1}", NrDomu, NrMieszkania);
			} else {
				nrDomuMieszkania = NrDomu + NrMieszkania;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine(NazwaFirmy);
			sb.AppendLine(string.Format("{0} {1}", Ulica, nrDomuMieszkania).Trim());
			sb.AppendLine(string.Format("{0} {1}", Kod, Miejscowosc).Trim());
			return sb.ToString().Trim();
		}
	}
	public string PelnyAdresFirmyDoWydruku {
		get {
			string nrDomuMieszkania;

			if (!string.IsNullOrWhiteSpace(NrDomu) && !string.IsNullOrWhiteSpace(NrMieszkania)) {
				nrDomuMieszkania = string.Format("{0}/{1}", NrDomu, NrMieszkania);
			} else {
				nrDomuMieszkania = NrDomu + NrMieszkania;
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The full name is used only when the flag is set and the name is non-empty; otherwise
			// the short name is used.
			if (DrukujPelnaNazwe && NazwaFirmyPelna.Length > 0) {
				sb.AppendLine(NazwaFirmyPelna);
			} else {
				sb.AppendLine(NazwaFirmy);
			}
			sb.AppendLine(string.Format("{0} {1}", Ulica, nrDomuMieszkania).Trim());
			sb.AppendLine(string.Format("{0} {1}{2}", Kod, Miejscowosc, string.IsNullOrWhiteSpace(Panstwo) ? string.Empty : " (" + Panstwo).Trim());
			return sb.ToString().Trim();
		}
	}
	private string _domyslneMiejsceWystawienia;
	public string DomyslneMiejsceWystawienia {
		get { return _domyslneMiejsceWystawienia; }
		set { _domyslneMiejsceWystawienia = value; }
	}

	private bool _drukujPelnaNazwe;
	public bool DrukujPelnaNazwe {
		get { return _drukujPelnaNazwe; }
		set { _drukujPelnaNazwe = value; }
	}

	private string _email;
	public string Email {
		get { return _email; }
		set { _email = value; }
	}

	private string _firmaImie;
	public string Imie {
		get { return _firmaImie; }
		set { _firmaImie = value; }
	}

	private string _firmaGmina;
	public string Gmina {
		get { return _firmaGmina; }
		set { _firmaGmina = value; }
	}

	private string _powiat;
	public string Powiat {
		get { return _powiat; }
		set { _powiat = value; }
	}

	private string _kod;
	public string Kod {
		get { return _kod; }
		set { _kod = value; }
	}

	private string _licencje;
	public string Licencje {
		get { return _licencje; }
		set { _licencje = value; }
	}

	private Image _logo;
	public Image Logo {
		get { return _logo; }
		set { _logo = value; }
	}

	private string _miejscowosc;
	public string Miejscowosc {
		get { return _miejscowosc; }
		set { _miejscowosc = value; }
	}

	private string _naglowekWydruku;
	public string NaglowekWydruku {
		get { return _naglowekWydruku; }
		set { _naglowekWydruku = value; }
	}

	private string _naglowekWydrukuRtf;
	public string NaglowekWydrukuRtf {
		get { return _naglowekWydrukuRtf; }
		set { _naglowekWydrukuRtf = value; }
	}

	private string _nazwaBanku;
	public string NazwaBanku {
		get { return _nazwaBanku; }
		set { _nazwaBanku = value; }
	}

	private string _nazwaFirmy;
	public string NazwaFirmy {
		get { return _nazwaFirmy; }
		set { _nazwaFirmy = value; }
	}

	private string _nazwaFirmyPelna;
	public string NazwaFirmyPelna {
		get { return _nazwaFirmyPelna; }
		set { _nazwaFirmyPelna = value; }
	}

	private string _nazwiskoFirmy;
	public string Nazwisko {
		get { return _nazwiskoFirmy; }
		set { _nazwiskoFirmy = value; }
	}

	private string _nip;
	public string Nip {
		get { return _nip; }
		set { _nip = value; }
	}

	private string _nipKraj;
	public string NipKraj {
		get { return _nipKraj; }
		set { _nipKraj = value; }
	}

	private string _nipZagraniczny;
	public string NipZagraniczny {
		get { return _nipZagraniczny; }
		set { _nipZagraniczny = value; }
	}

	private string _nrDomu;
	public string NrDomu {
		get { return _nrDomu; }
		set { _nrDomu = value; }
	}

	private string _nrMieszkania;
	public string NrMieszkania {
		get { return _nrMieszkania; }
		set { _nrMieszkania = value; }
	}

	private string _nrr;
	public string NrRachunku {
		get { return _nrr; }
		set { _nrr = value; }
	}

	private string _bdo;
	public string NumerBDO {
		get { return _bdo; }
		set { _bdo = value; }
	}

	private string _gln;
	public string NumerGLN {
		get { return _gln; }
		set { _gln = value; }
	}

	private string _krs;
	public string NumerKRS {
		get { return _krs; }
		set { _krs = value; }
	}

	private string _opcje;
	public string Opcje {
		get { return _opcje; }
		set { _opcje = value; }
	}

	private string _opis;
	public string Opis {
		get { return _opis; }
		set { _opis = value; }
	}

	private string _panstwo;
	public string Panstwo {
		get { return _panstwo; }
		set { _panstwo = value; }
	}

	private string _panstwoKod;
	public string PanstwoKod {
		get { return _panstwoKod; }
		set { _panstwoKod = value; }
	}

	private string _poczta;
	public string Poczta {
		get { return _poczta; }
		set { _poczta = value; }
	}

	private string _regon;
	public string Regon {
		get { return _regon; }
		set { _regon = value; }
	}

	private string _stronaWWW;
	public string StronaWWW {
		get { return _stronaWWW; }
		set { _stronaWWW = value; }
	}

	private string _symbol;
	public string Symbol {
		get { return _symbol; }
		set { _symbol = value; }
	}

	private string _telefony;
	public string Telefon {
		get { return _telefony; }
		set { _telefony = value; }
	}

	private string _ulica;
	public string Ulica {
		get { return _ulica; }
		set { _ulica = value; }
	}

	private bool _usuniety;
	public bool Usuniety {
		get { return _usuniety; }
		set { _usuniety = value; }
	}

	private string _wojewodztwo;
	public string Wojewodztwo {
		get { return _wojewodztwo; }
		set { _wojewodztwo = value; }
	}
	/// <summary>
	/// Counts as closed once the end date is today or earlier, and is never closed without a
	/// DzialaDo. DateTime.Today carries a midnight time, so a DzialaDo of today at 15:00 is later
	/// than Today and still counts as open until the next day.
	/// </summary>
	public bool Zamkniety {
		get {
			if (DzialaDo.HasValue)
				return DzialaDo.Value <= DateTime.Today;
			return false;
		}
	}
		#endregion

		#region "Metody"

		/// <summary>
		/// Creates a new instance and fills it through LoadFromRow; the exception LoadFromRow
		/// throws for a bad row passes straight through to the caller.
		/// </summary>
		public static CPodmiot UtworzDokument(System.Data.DataRow row)
	{
		CPodmiot p = new CPodmiot();
		p.LoadFromRow(row);
		return p;
	}

	/// <summary>
	/// Zapisuje dane podmiotu do wiersza rekordu źródła danych.
	/// </summary>
	/// <param name="podmiot"></param>
	/// <param name="row"></param>
	public static void WriteRow(CPodmiot podmiot, System.Data.DataRow row)
	{
		// PODMIOT_ID is not written; the caller's row already carries it, as ZapiszPodmiot shows
		// by taking the ID from the row it creates.
		row["PODMIOT_GUID"] = podmiot.Guid;
		row["PODM_NIP"] = podmiot.Nip;
		row["PODM_NIP_KRAJ"] = podmiot.NipKraj;
		row["PODM_NIP_ZAGRANICZNY"] = podmiot.NipZagraniczny;
		// The REGON is split at the first space back into the two columns joined by LoadFromRow.
		int spacjaRegon = podmiot.Regon == null ? -1 : podmiot.Regon.IndexOf(' ');
		row["PODM_REGON"] = spacjaRegon < 0 ? podmiot.Regon : podmiot.Regon.Substring(0, spacjaRegon);
		// With no space, the whole REGON goes to PODM_REGON and PODM_REGON2 gets an empty string.
		// "123 456" gives "123" and "456". A null Regon gives -1, so neither Substring runs.
		row["PODM_REGON2"] = spacjaRegon < 0 ? string.Empty : podmiot.Regon.Substring(spacjaRegon + 1);
		row["PODM_NAZWA_FIRMY"] = podmiot.NazwaFirmy;
		row["PODM_NAZWA_FIRMY_PELNA"] = podmiot.NazwaFirmyPelna;
		// The flag is stored as 1 or 0, which LoadFromRow reads back with ToBool; Usuniety, by
		// contrast, is stored as a bool.
		row["PODM_DRUKUJ_PELNA_NAZWE"] = podmiot.DrukujPelnaNazwe ? 1 : 0;
		row["PODM_MIEJSCE_WYSTAWIENIA_DOMYSLNE"] = podmiot.DomyslneMiejsceWystawienia;
		// Nullable dates go through DataGettingHelper on the way out, and LoadFromRow reads them
		// back with ToNullableDateTime.
		row["PODM_DZIALA_OD"] = DataGettingHelper.ToNullableDatabase(podmiot.DzialaOd);
		row["PODM_DZIALA_DO"] = DataGettingHelper.ToNullableDatabase(podmiot.DzialaDo);
		row["PODM_IMIE"] = podmiot.Imie;
		row["PODM_NAZWISKO"] = podmiot.Nazwisko;
		row["PODM_KOD"] = podmiot.Kod;
		row["PODM_MIEJSCOWOSC"] = podmiot.Miejscowosc;
		row["PODM_ULICA"] = podmiot.Ulica;
		row["PODM_NR_DOMU"] = podmiot.NrDomu;
		row["PODM_NR_MIESZKANIA"] = podmiot.NrMieszkania;
		row["PODM_GMINA"] = podmiot.Gmina;
		row["PODM_POWIAT"] = podmiot.Powiat;
		row["PODM_WOJEWODZTWO"] = podmiot.Wojewodztwo;
		row["PODM_PANSTWO"] = podmiot.Panstwo;
		row["PODM_PANSTWO_KOD"] = podmiot.PanstwoKod;
		row["PODM_POCZTA"] = podmiot.Poczta;
		row["PODM_NAGLOWEK_WYDRUKU"] = podmiot.NaglowekWydruku;
		row["PODM_NAGLOWEK_WYDRUKU_RTF"] = podmiot.NaglowekWydrukuRtf;
		row["PODM_NAZWA_BANKU"] = podmiot.NazwaBanku;
		row["PODM_NR_RACHUNKU"] = podmiot.NrRachunku;
		row["PODM_NUMER_BDO"] = podmiot.NumerBDO;
		row["PODM_NUMER_GLN"] = podmiot.NumerGLN;
		row["PODM_NUMER_KRS"] = podmiot.NumerKRS;
		row["PODM_OPIS"] = podmiot.Opis;
		row["PODM_EMAIL"] = podmiot.Email;
		row["PODM_STRONA_WWW"] = podmiot.StronaWWW;
		row["PODM_TELEFON"] = podmiot.Telefon;
		row["PODM_LICENCJE"] = podmiot.Licencje;
		row["PODM_USUNIETY"] = podmiot.Usuniety;
		// The image is stored as a byte array. Without a logo the column gets DBNull, which is the
		// value LoadFromRow checks for to leave Logo null.
		if (podmiot.LogoExists) {
			row["PODM_LOGO"] = ImageHelper.ImageToByteArray(podmiot.Logo);
		} else {
			row["PODM_LOGO"] = DBNull.Value;
		}
	}

	/// <summary>
	/// Wczytuje obiekt z wiersza rekordu ze źródła danych
	/// </summary>
	/// <param name="row"></param>
	public void LoadFromRow(System.Data.DataRow row)
	{
		// Any failure while reading the columns, such as a missing column or a failed cast, is
		// rethrown through RowConversionException.GetException together with the row.
		try {
			// Passes -1 as the fallback, the same value a new Podmiot uses for an unsaved record.
			ID = DataGettingHelper.ToInt(row["PODMIOT_ID"], -1);
			Guid = DataGettingHelper.ToGuid(row["PODMIOT_GUID"], null);
			DrukujPelnaNazwe = DataGettingHelper.ToBool(row["PODM_DRUKUJ_PELNA_NAZWE"], false);
			DomyslneMiejsceWystawienia = DataGettingHelper.ToString(row["PODM_MIEJSCE_WYSTAWIENIA_DOMYSLNE"]);
			DzialaOd = DataGettingHelper.ToNullableDateTime(row["PODM_DZIALA_OD"]);
			DzialaDo = DataGettingHelper.ToNullableDateTime(row["PODM_DZIALA_DO"]);
			Email = DataGettingHelper.ToString(row["PODM_EMAIL"]);
			Imie = DataGettingHelper.ToString(row["PODM_IMIE"]);
			Kod = DataGettingHelper.ToString(row["PODM_KOD"]);
			Miejscowosc = DataGettingHelper.ToString(row["PODM_MIEJSCOWOSC"]);
			NaglowekWydruku = DataGettingHelper.ToString(row["PODM_NAGLOWEK_WYDRUKU"]);
			NaglowekWydrukuRtf = DataGettingHelper.ToString(row["PODM_NAGLOWEK_WYDRUKU_RTF"]);
			NazwaBanku = DataGettingHelper.ToString(row["PODM_NAZWA_BANKU"]);
			NazwaFirmy = DataGettingHelper.ToString(row["PODM_NAZWA_FIRMY"]);
			NazwaFirmyPelna = DataGettingHelper.ToString(row["PODM_NAZWA_FIRMY_PELNA"]);
			Nazwisko = DataGettingHelper.ToString(row["PODM_NAZWISKO"]);
			Nip = DataGettingHelper.ToString(row["PODM_NIP"]);
			NipKraj = DataGettingHelper.ToString(row["PODM_NIP_KRAJ"]);
			NipZagraniczny = DataGettingHelper.ToString(row["PODM_NIP_ZAGRANICZNY"]);
			NrDomu = DataGettingHelper.ToString(row["PODM_NR_DOMU"]);
			NrMieszkania = DataGettingHelper.ToString(row["PODM_NR_MIESZKANIA"]);
			NrRachunku = DataGettingHelper.ToString(row["PODM_NR_RACHUNKU"]);
			NumerBDO = DataGettingHelper.ToString(row["PODM_NUMER_BDO"]);
			NumerGLN = DataGettingHelper.ToString(row["PODM_NUMER_GLN"]);
			NumerKRS = DataGettingHelper.ToString(row["PODM_NUMER_KRS"]);
			Opis = DataGettingHelper.ToString(row["PODM_OPIS"]);
			Gmina = DataGettingHelper.ToString(row["PODM_GMINA"]);
			Powiat = DataGettingHelper.ToString(row["PODM_POWIAT"]);
			Wojewodztwo = DataGettingHelper.ToString(row["PODM_WOJEWODZTWO"]);
			Panstwo = DataGettingHelper.ToString(row["PODM_PANSTWO"]);
			PanstwoKod = DataGettingHelper.ToString(row["PODM_PANSTWO_KOD"]);
			Poczta = DataGettingHelper.ToString(row["PODM_POCZTA"]);
			// Rejoins the two REGON columns written by WriteRow: "123" and "456" give "123 456",
			// and an empty second column gives "123" once the trailing space is trimmed. DBNull
			// concatenates as an empty string.
			Regon = (row["PODM_REGON"] + " " + row["PODM_REGON2"]).Trim();
			StronaWWW = DataGettingHelper.ToString(row["PODM_STRONA_WWW"]);
			Telefon = DataGettingHelper.ToString(row["PODM_TELEFON"]);
			Ulica = DataGettingHelper.ToString(row["PODM_ULICA"]);
			Usuniety = DataGettingHelper.ToBool(row["PODM_USUNIETY"]);
			Licencje = DataGettingHelper.ToString(row["PODM_LICENCJE"]);
			//logo
			if (row["PODM_LOGO"] != DBNull.Value) {
				// The inner try keeps unreadable image bytes from failing the whole load; Logo is
				// simply left null. Image.FromStream requires its stream to stay open for the
				// image's lifetime, so the MemoryStream is not disposed here.
				try {
					System.IO.MemoryStream msLogo = new System.IO.MemoryStream((byte[])row["PODM_LOGO"]);
					Logo = System.Drawing.Image.FromStream(msLogo);
				} catch (Exception) {
					Logo = null;
				}
			} else {
				Logo = null;
			}
		} catch (Exception ex) {
			throw BaseClasses.RowConversionException.GetException(row, ex);
		}
	}
		#endregion

	}
}
