/*
 * Maps one kind of sales document between a DataRow and a typed object. UtworzDokument builds a
 * new instance from a row by converting each column with DataGettingHelper, and turns any failure
 * into the exception built by RowConversionException. WriteRow does the reverse into an existing
 * row: it turns empty nullable values into DBNull, stores the Guid as text and adds integer copies
 * of the three dates. The constructor fixes the document kind. DajOpcjeNumeracji hands the owner
 * id and numbering-line Guid to OpcjeNumeracji.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyMarza
{
	/// <summary>
	/// Properties declared here add to those inherited from DokumentKupnaSprzedazyBase, and both
	/// mapping methods below read and write the two sets together. A column added to either set has
	/// to be handled in UtworzDokument and in WriteRow, or it will be lost on one side of the round
	/// trip.
	/// </summary>
	public class CFakturaMarza :DokumentKupnaSprzedazyBase,IDokument, IDokumentNumerowany, IDokumentKupnaSprzedazy, IDokumentWartosci, IDokumentProceduraOSS, IIdentifiableDocument, IDokumentSprzedawca, IDokumentNabywca, IDokumentOdbiorca, IDokumentOznaczenia, IOznaczeniaJPK, IDokumentKontoNowe, ISzablonEtykiet, IDokumentSprzedazyDoKSeF, IDokumentZaplata
	{
		public CFakturaMarza()
		{
			// Set in the constructor, so an instance made by UtworzDokument carries this kind too:
			// the object initializer there runs after the constructor body and never assigns these
			// two properties.
			RodzajDokumentu = RodzajDokumentu.FakturaMarza;
			RodzajDokumentuSkrot = "FMA";
		}
		/// <summary>
		/// Non-nullable, unlike the other dates in this class, so WriteRow stores it directly and
		/// also derives DataTerminZaplatyInt from it.
		/// </summary>
		public DateTime DataTerminZaplaty { get; set; }
		public bool DrukFormularzPrzelewu { get; set; }
		public bool DrukKodQRPlatnosc { get; set; }
		public bool DrukPrzeliczKwotyNB { get; set; }
		public bool DrukPrzeliczKwotyVAT { get; set; }
		public string DrukTytul { get; set; }
		public string DrukTytulDataDostawy { get; set; }
		public bool DrukUsunDateDostawy { get; set; }
		public bool DrukUsunDateZaplaty { get; set; }
		public bool DrukUsunFormeZaplaty { get; set; }
		public bool DrukUsunPodpisy { get; set; }
		public bool DrukUsunPrzeliczenie { get; set; }
		/// <summary>
		/// Nullable: WriteRow stores null as DBNull.Value through the boxing and null-coalescing
		/// step.
		/// </summary>
		public int? IDAutoKP { get; set; }
		public bool MaKorekte { get; set; }
		public string Oznaczenie { get; set; }
		/// <summary>
		/// Null means no date; WriteRow writes DBNull.Value for it rather than a default DateTime.
		/// </summary>
		public DateTime? PonaglenieData { get; set; }
		public int PonaglenieLiczba { get; set; }
		public bool PonaglenieWyslane { get; set; }
		public DateTime? PotwierdzenieData { get; set; }
		public bool PotwierdzenieWyslane { get; set; }
		/// <summary>
		/// Only loaded and saved here, never computed from WartoscBrutto and WartoscZaplacona, so
		/// the caller must keep the three amounts consistent before WriteRow.
		/// </summary>
		public decimal PozostaloDoZaplaty { get; set; }
		public int StanZaplaty { get; set; }
		public int SzablonID { get; set; }
		public int SzablonEtykietID { get; set; }
		public bool Usuniety { get; set; }
		public decimal WartoscBrutto { get; set; }
		public decimal WartoscNetto { get; set; }
		public string JpkKodyGTU { get; set; }
		public string JpkKodyProcedur { get; set; }
		public string KSeFCustomReferenceNumber { get; set; }
		public string KSeFReferenceNumber { get; set; }
		public DateTime? KSeFDataWystawienia { get; set; }
		public bool UtworzonyDokumentKSeF { get; set; }
		public string KSeFVerificationHash { get; set; }
		public string KSeFTargetApiUrl { get; set; }
		public string KSeFStatus { get; set; }

		/// <summary>
		/// Every column named below must exist in the row's table; a missing column or a value the
		/// helper cannot convert throws inside the try and is rethrown as the
		/// RowConversionException result, which receives the row.
		/// </summary>
		public static CFakturaMarza UtworzDokument(DataRow row)
		{
			try
			{
				// A few reads pass extra arguments to the helper (WalutaKurs, LiczbaMiejscPP,
				// SzablonEtykietID, DrukPrzeliczKwotyVAT, DrukKodQRPlatnosc), unlike the plain
				// one-argument reads. Keep those arguments when editing these lines, because their
				// values change how the column is read. ID is read here but never written back by
				// WriteRow.
				return new CFakturaMarza()
				{
					Guid = DataGettingHelper.ToGuid(row["IDDokumentu"]),
					ID = DataGettingHelper.ToInt(row["ID"]),
					NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
					NrOstatniGMR = DataGettingHelper.ToLong(row["NrOstatniGMR"]),
					FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
					IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
					IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
					IDOdbiorcy = DataGettingHelper.ToNullableInt(row["IDOdbiorcy"]),
					IDKasy = DataGettingHelper.ToInt(row["IDKasy"]),
					IDFlagi = DataGettingHelper.ToNullableInt(row["IDFlagi"]),
					MiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]),
					DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]),
					DataSprzedazy = DataGettingHelper.ToDateTime(row["DataSprzedazy"]),
					DataTerminZaplaty = DataGettingHelper.ToDateTime(row["DataTerminZaplaty"]),
					SposobZaplaty = DataGettingHelper.ToString(row["SposobZaplaty"]),
					NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]),
					NumerKonta = DataGettingHelper.ToString(row["NumerKonta"]),
					WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"]),
					WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"]),
					WartoscZaplacona = DataGettingHelper.ToDecimal(row["WartoscZaplacona"]),
					PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["PozostaloDoZaplaty"]),
					IDAutoKP = DataGettingHelper.ToNullableInt(row["IDAutoKP"]),
					DokumentWystawil = DataGettingHelper.ToString(row["DokumentWystawil"]),
					DokumentOdebral = DataGettingHelper.ToString(row["DokumentOdebral"]),
					DokumentWydrukowany = DataGettingHelper.ToBool(row["DokumentWydrukowany"]),
					DokumentZamkniety = DataGettingHelper.ToBool(row["DokumentZamkniety"]),
					DokumentZaplacony = DataGettingHelper.ToBool(row["DokumentZaplacony"]),
					MaKorekte = DataGettingHelper.ToBool(row["MaKorekte"]),
					DokumentWyslanyMailem = DataGettingHelper.ToBool(row["DokumentWyslanyMailem"]),
					DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["DokumentWyslanyPoczta"]),
					Usuniety = DataGettingHelper.ToBool(row["Usuniety"]),
					Informacje = DataGettingHelper.ToString(row["Informacje"]),
					NrWyciaguBankowego = DataGettingHelper.ToString(row["NrWyciaguBankowego"]),
					WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
					WalutaKurs = DataGettingHelper.ToDecimal(row["WalutaKurs"], 1, 6),
					WalutaInfo = DataGettingHelper.ToString(row["WalutaInfo"]),
					StanZaplaty = DataGettingHelper.ToInt(row["StanZaplaty"]),
					SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]),
					SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]),
					SprzedawcaNIP = DataGettingHelper.ToString(row["SprzedawcaNIP"]),
					NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]),
					NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]),
					NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNIP"]),
					LiczbaMiejscPP = DataGettingHelper.ToInt(row["LiczbaMiejscPP"], 2),
					PonaglenieWyslane = DataGettingHelper.ToBool(row["PonaglenieWyslane"]),
					PonaglenieLiczba = DataGettingHelper.ToInt(row["PonaglenieLiczba"]),
					PonaglenieData = DataGettingHelper.ToNullableDateTime(row["PonaglenieData"]),
					PotwierdzenieWyslane = DataGettingHelper.ToBool(row["PotwierdzenieWyslane"]),
					PotwierdzenieData = DataGettingHelper.ToNullableDateTime(row["PotwierdzenieData"]),
					DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
					DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
					DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
					DMUserID = DataGettingHelper.ToInt(row["DMUserID"]),
					DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
					DMDate = DataGettingHelper.ToDateTime(row["DMDate"]),
					SzablonID = DataGettingHelper.ToInt(row["SzablonID"]),
					SzablonEtykietID = DataGettingHelper.ToInt(row["SzablonEtykietID"], 0),
					Oznaczenie = DataGettingHelper.ToString(row["Oznaczenie"]),
					DrukTytul = DataGettingHelper.ToString(row["DrukTytul"]),
					DrukTytulDataDostawy = DataGettingHelper.ToString(row["DrukTytulDataDostawy"]),
					DrukUsunFormeZaplaty = DataGettingHelper.ToBool(row["DrukUsunFormeZaplaty"]),
					DrukUsunDateZaplaty = DataGettingHelper.ToBool(row["DrukUsunDateZaplaty"]),
					DrukUsunDateDostawy = DataGettingHelper.ToBool(row["DrukUsunDateDostawy"]),
					DrukFormularzPrzelewu = DataGettingHelper.ToBool(row["DrukFormularzPrzelewu"]),
					DrukUsunPodpisy = DataGettingHelper.ToBool(row["DrukUsunPodpisy"]),
					DrukUsunPrzeliczenie = DataGettingHelper.ToBool(row["DrukUsunPrzeliczenie"]),
					DrukPrzeliczKwotyNB = DataGettingHelper.ToBool(row["DrukPrzeliczKwotyNB"]),
					DrukPrzeliczKwotyVAT = DataGettingHelper.ToBool(row["DrukPrzeliczKwotyVAT"], true),
					DrukKodQRPlatnosc = DataGettingHelper.ToBool(row["DrukKodQRPlatnosc"], true), 
					OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]),
					OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]),
					OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNIP"]),
					JpkKodyGTU = DataGettingHelper.ToString(row["JpkKodyGTU"]),
					JpkKodyProcedur = DataGettingHelper.ToString(row["JpkKodyProcedur"]),
					KSeFReferenceNumber = DataGettingHelper.ToString(row["KSeFReferenceNumber"]),
					KSeFCustomReferenceNumber = DataGettingHelper.ToString(row["KSeFCustomReferenceNumber"]),
					KSeFDataWystawienia = DataGettingHelper.ToNullableDateTime(row["KSeFDataWystawienia"]),
					UtworzonyDokumentKSeF = DataGettingHelper.ToBool(row["UtworzonyDokumentKSeF"]),
					KSeFVerificationHash = DataGettingHelper.ToString(row["KSeFVerificationHash"]),
					KSeFTargetApiUrl = DataGettingHelper.ToString(row["KSeFTargetApiUrl"]),
					KSeFStatus = DataGettingHelper.ToString(row["KSeFStatus"]),
					GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"]),
					RachunekNazwaBanku = DataGettingHelper.ToString(row[nameof(RachunekNazwaBanku)]),
					RachunekNumerKonta = DataGettingHelper.ToString(row[nameof(RachunekNumerKonta)]),
					RachunekNumerKontaVAT = DataGettingHelper.ToString(row[nameof(RachunekNumerKontaVAT)]),
					RachunekSWIFT = DataGettingHelper.ToString(row[nameof(RachunekSWIFT)]),
				};
			}
			catch (Exception e)
			{
				// The original exception e is passed along with the row, so the thrown exception
				// can carry both the failing row and the cause.
				throw RowConversionException.GetException(row, e);
			}
		}
		/// <summary>
		/// Writes into a row the caller supplies; the row's table must also have
		/// DataWystawieniaInt, DataSprzedazyInt, DataTerminZaplatyInt and WersjaRekordu, which
		/// UtworzDokument never reads. ID is not assigned, so the row keeps whatever ID it already
		/// has.
		/// </summary>
		public static void WriteRow(CFakturaMarza faktura, DataRow row)
		{
			// Format "B" gives the braced form {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}, and ToUpper
			// turns its hex letters to capitals, so the stored text is always uppercase with
			// braces.
			row["IDDokumentu"] = faktura.Guid.ToString("B").ToUpper();
			row["NrDokumentu"] = faktura.NrDokumentu;
			row["NrOstatniGMR"] = faktura.NrOstatniGMR;
			row["FormatNumeru"] = faktura.FormatNumeru;
			row["IDPodmiotu"] = faktura.IDPodmiotu;
			row["IDKontrahenta"] = faktura.IDKontrahenta;
			// IDOdbiorcy and IDFlagi are nullable ints, converted by the ToNullableDatabase
			// extension before storage.
			row["IDOdbiorcy"] = faktura.IDOdbiorcy.ToNullableDatabase();
			row["IDKasy"] = faktura.IDKasy;
			row["IDFlagi"] = faktura.IDFlagi.ToNullableDatabase();
			row["MiejsceWystawienia"] = faktura.MiejsceWystawienia;
			row["DataWystawienia"] = faktura.DataWystawienia;
			row["DataSprzedazy"] = faktura.DataSprzedazy;
			row["DataTerminZaplaty"] = faktura.DataTerminZaplaty;
			// Integer copies of the three dates are recomputed from the DateTime values on every
			// write, so they cannot drift from them; they are never read back into the object.
			row["DataWystawieniaInt"] = faktura.DataWystawienia.ToInt();
			row["DataSprzedazyInt"] = faktura.DataSprzedazy.ToInt();
			row["DataTerminZaplatyInt"] = faktura.DataTerminZaplaty.ToInt();
			// Reset to 0 on every write, whatever value the row held before.
			row["WersjaRekordu"] = 0;
			row["SposobZaplaty"] = faktura.SposobZaplaty;
			row["NazwaBanku"] = faktura.NazwaBanku;
			row["NumerKonta"] = faktura.NumerKonta;
			row["WartoscNetto"] = faktura.WartoscNetto;
			row["WartoscBrutto"] = faktura.WartoscBrutto;
			row["WartoscZaplacona"] = faktura.WartoscZaplacona;
			row["PozostaloDoZaplaty"] = faktura.PozostaloDoZaplaty;
			// Casting to object boxes the nullable: null boxes to a null reference and ?? swaps in
			// DBNull.Value, while a value such as 5 is stored as a boxed 5.
			row["IDAutoKP"] = (object)faktura.IDAutoKP ?? DBNull.Value;
			row["MaKorekte"] = faktura.MaKorekte;
			row["DokumentWystawil"] = faktura.DokumentWystawil;
			row["DokumentOdebral"] = faktura.DokumentOdebral;
			row["DokumentWydrukowany"] = faktura.DokumentWydrukowany;
			row["DokumentZamkniety"] = faktura.DokumentZamkniety;
			row["DokumentZaplacony"] = faktura.DokumentZaplacony;
			row["DokumentWyslanyMailem"] = faktura.DokumentWyslanyMailem;
			row["DokumentWyslanyPoczta"] = faktura.DokumentWyslanyPoczta;
			row["Usuniety"] = faktura.Usuniety;
			row["Informacje"] = faktura.Informacje;
			row["NrWyciaguBankowego"] = faktura.NrWyciaguBankowego;
			row["WalutaSymbol"] = faktura.WalutaSymbol;
			row["WalutaKurs"] = faktura.WalutaKurs;
			row["WalutaInfo"] = faktura.WalutaInfo;
			row["StanZaplaty"] = faktura.StanZaplaty;
			row["SprzedawcaNazwa"] = faktura.SprzedawcaNazwa;
			row["SprzedawcaAdres"] = faktura.SprzedawcaAdres;
			row["SprzedawcaNIP"] = faktura.SprzedawcaNIP;
			row["NabywcaNazwa"] = faktura.NabywcaNazwa;
			row["NabywcaAdres"] = faktura.NabywcaAdres;
			row["NabywcaNIP"] = faktura.NabywcaNIP;
			row["LiczbaMiejscPP"] = faktura.LiczbaMiejscPP;
			row["PonaglenieWyslane"] = faktura.PonaglenieWyslane;
			row["PonaglenieLiczba"] = faktura.PonaglenieLiczba;
			// The (object) cast gives both branches of the conditional a common type; without it a
			// DateTime and DBNull cannot be mixed.
			row["PonaglenieData"] = faktura.PonaglenieData.HasValue ? (object)faktura.PonaglenieData.Value : DBNull.Value;
			row["PotwierdzenieWyslane"] = faktura.PotwierdzenieWyslane;
			row["PotwierdzenieData"] = faktura.PotwierdzenieData.HasValue ? (object)faktura.PotwierdzenieData.Value : DBNull.Value;
			row["DCUserID"] = faktura.DCUserID;
			row["DCUserName"] = faktura.DCUserName;
			row["DCDate"] = faktura.DCDate;
			row["DMUserID"] = faktura.DMUserID;
			row["DMUserName"] = faktura.DMUserName;
			row["DMDate"] = faktura.DMDate;
			row["SzablonID"] = faktura.SzablonID;
			row["SzablonEtykietID"] = faktura.SzablonEtykietID;
			row["Oznaczenie"] = faktura.Oznaczenie;
			row["DrukTytul"] = faktura.DrukTytul;
			row["DrukTytulDataDostawy"] = faktura.DrukTytulDataDostawy;
			row["DrukUsunFormeZaplaty"] = faktura.DrukUsunFormeZaplaty;
			row["DrukUsunDateZaplaty"] = faktura.DrukUsunDateZaplaty;
			row["DrukUsunDateDostawy"] = faktura.DrukUsunDateDostawy;
			row["DrukFormularzPrzelewu"] = faktura.DrukFormularzPrzelewu;
			row["DrukUsunPodpisy"] = faktura.DrukUsunPodpisy;
			row["DrukUsunPrzeliczenie"] = faktura.DrukUsunPrzeliczenie;
			row["DrukPrzeliczKwotyNB"] = faktura.DrukPrzeliczKwotyNB;
			row["DrukPrzeliczKwotyVAT"] = faktura.DrukPrzeliczKwotyVAT;
			row["DrukKodQRPlatnosc"] = faktura.DrukKodQRPlatnosc;
			row["OdbiorcaNazwa"] = faktura.OdbiorcaNazwa;
			row["OdbiorcaAdres"] = faktura.OdbiorcaAdres;
			row["OdbiorcaNIP"] = faktura.OdbiorcaNIP;
			// nameof yields the property name, so from here on the column key equals the property
			// name; renaming one of these properties also renames the column it writes.
			row[nameof(JpkKodyGTU)] = faktura.JpkKodyGTU;
			row[nameof(JpkKodyProcedur)] = faktura.JpkKodyProcedur;
			row[nameof(KSeFReferenceNumber)] = faktura.KSeFReferenceNumber;
			row[nameof(KSeFCustomReferenceNumber)] = faktura.KSeFCustomReferenceNumber;
			// Same null-to-DBNull pattern as the other nullable dates above.
			row[nameof(KSeFDataWystawienia)] = faktura.KSeFDataWystawienia.HasValue ? (object)faktura.KSeFDataWystawienia.Value : DBNull.Value;
			row[nameof(UtworzonyDokumentKSeF)] = faktura.UtworzonyDokumentKSeF;
			row[nameof(KSeFVerificationHash)] = faktura.KSeFVerificationHash;
			row[nameof(KSeFTargetApiUrl)] = faktura.KSeFTargetApiUrl;
			row[nameof(KSeFStatus)] = faktura.KSeFStatus;
			// Stored as a Guid value, not as the braced uppercase string used for IDDokumentu
			// above.
			row[nameof(GuidLiniiNumeracji)] = faktura.GuidLiniiNumeracji;
			row[nameof(RachunekNazwaBanku)]=faktura.RachunekNazwaBanku;
			row[nameof(RachunekNumerKonta)]=faktura.RachunekNumerKonta;
			row[nameof(RachunekNumerKontaVAT)]=faktura.RachunekNumerKontaVAT;
			row[nameof(RachunekSWIFT)]=faktura.RachunekSWIFT;
		}

		/// <summary>
		/// Fixed at false for this document type; there is no setter and no column behind it.
		/// </summary>
		public bool ProceduraOSS => false;
		/// <summary>
		/// Options depend only on the fixed FAKTURAMARZA kind, the owner id IDPodmiotu, the
		/// numbering line GuidLiniiNumeracji and the given settings, so both ids should be loaded
		/// or set before this is called.
		/// </summary>
		public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
		{
			return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURAMARZA, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
		}
		/// <summary>
		/// Explicit interface implementation that forwards get and set to base.SposobZaplaty, so
		/// code holding the object as IDokumentZaplata reads and changes the same stored value that
		/// UtworzDokument and WriteRow map.
		/// </summary>
		string IDokumentZaplata.SposobZaplaty { get => base.SposobZaplaty; set => base.SposobZaplaty = value; }
	}
}
