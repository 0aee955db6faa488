/*
 * Converts a bill between a DataRow and a CRachunek object and exposes that bill through the
 * document interfaces it implements. UtworzDokument builds an object from a row, and WriteRow
 * copies an object back into a row. Both use the same key expressions for each column, so adding a
 * persisted property means touching both methods. The constructor fixes the document kind, and
 * UtworzDokument goes through it, so every loaded bill carries that kind without reading it from
 * the row. Some interface members are fixed: WartoscNetto returns WartoscBrutto, ProceduraOSS is
 * always false, and numbering options are built from DokumentNumerowany.Rachunek, IDPodmiotu and
 * GuidLiniiNumeracji.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Rachunki
{


/// <summary>
/// Many members used below, such as NrDokumentu, NumerKonta, WartoscZaplacona and the Rachunek*
/// bank fields, are not declared here and come from DokumentKupnaSprzedazyBase. This class adds the
/// bill-specific properties and the two static row-conversion methods.
/// </summary>
public class CRachunek
	: DokumentKupnaSprzedazyBase,
	  IdentifiableEntity,
	  IDokument,
	  IDokumentKontoNowe, IDokumentKupnaSprzedazy, IDokumentNumerowany, IDokumentProceduraOSS, IDokumentSprzedazyDoKSeF, IDokumentWartosci, IDokumentZaplata, IDokumentZwolnienie,
	  ISplitPayment, ISzablonEtykiet,
	  IDokumentNabywca, IDokumentOdbiorca, IDokumentOznaczenia, IDokumentSprzedawca,
	  IIdentifiableDocument, IOznaczeniaJPK
{
	/// <summary>
	/// Both UtworzDokument and plain construction run this, so the kind and its short code are
	/// always set here and never taken from a row. WriteRow does not store either value.
	/// </summary>
	public CRachunek()
	{
		RodzajDokumentu    = RodzajDokumentu.Rachunek;
		// The short code comes from the m.a call, not from data, so it is the same for every
		// instance.
		RodzajDokumentuSkrot = m.a(1087698627);
	}
	
	// IDokumentWartosci
	
	public decimal WartoscNetto => WartoscBrutto;
	
	/// <summary>
	/// This is non-nullable, unlike PonaglenieData and WezwanieData. UtworzDokument reads it with
	/// ToDateTime, and WriteRow writes it directly without a DBNull branch.
	/// </summary>
	public DateTime  DataTerminZaplaty { get; set; }
	public bool   DrukFormularzPrzelewu { get; set; }
	public bool   DrukKodQRPlatnosc { get; set; }
	public bool   DrukPrzeliczKwotyNB { get; set; }
	public bool   DrukPrzeliczKwotyVAT { get; set; }
	public string DrukTytul { get; set; }
	public bool   DrukUsunDateDostawy { get; set; }
	public bool   DrukUsunDateZaplaty { get; set; }
	public bool   DrukUsunFormeZaplaty { get; set; }
	public bool   DrukUsunPodpisy	{ get; set; }
	public bool   DrukUsunPrzeliczenie { get; set; }
	public string Oznaczenie { get; set; }
	/// <summary>
	/// This is null when no reminder date is set. WriteRow stores DBNull.Value in that case, and
	/// UtworzDokument reads it back with ToNullableDateTime, so null round-trips.
	/// </summary>
	public DateTime? PonaglenieData { get; set; }
	public int    PonaglenieLiczba { get; set; }
	public bool   PonaglenieWyslane { get; set; }
	/// <summary>
	/// This is read and written as its own column. Nothing in this class computes it from
	/// WartoscBrutto and WartoscZaplacona, so changing either of those leaves this value as it was.
	/// </summary>
	public decimal PozostaloDoZaplaty { get; set; }
	/// <summary>
	/// This is kept as a plain int read with ToInt. No meaning is attached to its values in this
	/// class.
	/// </summary>
	public int StanZaplaty { get; set; }
	public int SzablonID { get; set; }
	public int SzablonEtykietID { get; set; }
	/// <summary>
	/// This is only carried through. UtworzDokument builds an object even when the flag is true, so
	/// any filtering of removed bills happens elsewhere.
	/// </summary>
	public bool  Usuniety { get; set; }
	/// <summary>
	/// This also backs WartoscNetto, so a bill with WartoscBrutto 250.00 reports WartoscNetto
	/// 250.00 through IDokumentWartosci.
	/// </summary>
	public decimal WartoscBrutto { get; set; }
	public DateTime? WezwanieData { get; set; }
	public string ZwolnienieTytul { get; set; }
	public int    ZwolnieniePodstawa { get; set; }
	
	/// <summary>
	/// This is stored as one string column with no parsing here. Whatever structure it has is
	/// handled by callers.
	/// </summary>
	public string DodatkowePola { get; set; }

	/// <summary>
	/// Like JpkKodyProcedur, this holds a single string per bill, read and written whole without
	/// splitting into separate codes.
	/// </summary>
	public string JpkKodyGTU { get; set; }
	public string JpkKodyProcedur { get; set; }
	public string KSeFCustomReferenceNumber { get; set; }
	public string KSeFReferenceNumber { get; set; }
	/// <summary>
	/// This is nullable and is written as DBNull.Value when unset, in the same way as
	/// PonaglenieData.
	/// </summary>
	public DateTime? KSeFDataWystawienia { get; set; }
	/// <summary>
	/// This is read with ToBool(false), the same form used for DokumentWyslanyPoczta, and is
	/// written back as a plain bool.
	/// </summary>
	public bool UtworzonyDokumentKSeF { get; set; }
	public string KSeFVerificationHash { get; set; }
	public string KSeFTargetApiUrl { get; set; }
	public string KSeFStatus { get; set; }
	
	public static CRachunek UtworzDokument(DataRow row)
	{
		// Any failure while reading the row is caught here, including a key missing from the row's
		// table, which makes the DataRow indexer throw, or a conversion helper throwing on a bad
		// value.
		try
		{
			// Initializer assignments run top to bottom on a freshly constructed object, so
			// RodzajDokumentu and RodzajDokumentuSkrot are already set. None of these assignments
			// depends on another.
			var rachunek =
				new CRachunek
				{
					ID                                     = row[m.a(1087649225)].ToInt(),
					Guid                                   = row[m.a(1087649278)].ToGuid(),
					NrDokumentu                            = DataGettingHelper.ToString(row[m.a(1087449743)]),
					NrOstatniGMR                           = row[m.a(1087660225)].ToLong(),
					IDPodmiotu                             = row[m.a(1087648938)].ToInt(),
					IDKontrahenta                          = row[m.a(1087649013)].ToInt(),
					IDOdbiorcy                             = row[m.a(1087693758)]?.ToNullableInt(),
					IDKasy                                 = row[m.a(1087660832)].ToInt(),
					IDFlagi                                = row[m.a(1087652218)]?.ToNullableInt(),
					FormatNumeru                           = DataGettingHelper.ToString(row[m.a(1087660264)]),
					MiejsceWystawienia                     = DataGettingHelper.ToString(row[m.a(1087660872)]),
					DataWystawienia                        = row[m.a(1087660952)].ToDateTime(),
					DataSprzedazy                          = row[m.a(1087661004)].ToDateTime(),
					DataTerminZaplaty                      = row[m.a(1087660565)].ToDateTime(),
					SposobZaplaty                          = DataGettingHelper.ToString(row[m.a(1087663363)]),
					NazwaBanku                             = DataGettingHelper.ToString(row[m.a(1087663405)]),
					NumerKonta                             = DataGettingHelper.ToString(row[m.a(1087663432)]),
					WartoscBrutto                          = row[m.a(1087663549)].ToDecimal(),
					WartoscZaplacona                       = row[m.a(1087663553)].ToDecimal(),
					PozostaloDoZaplaty                     = row[m.a(1087663153)].ToDecimal(),
					DokumentWystawil                       = DataGettingHelper.ToString(row[m.a(1087449788)]),
					DokumentOdebral                        = DataGettingHelper.ToString(row[m.a(1087449815)]),
					DokumentWydrukowany                    = row[m.a(1087644367)].ToBool(),
					DokumentZamkniety                      = row[m.a(1087723295)].ToBool(),
					DokumentWyslanyMailem                  = row[m.a(1087429200)].ToBool(),
					DokumentWyslanyPoczta                  = row[m.a(1087698041)].ToBool( false),
					Usuniety                               = row[m.a(1087644397)].ToBool(),
					Informacje                             = DataGettingHelper.ToString(row[m.a(1087664045)]),
					NrWyciaguBankowego                     = DataGettingHelper.ToString(row[m.a(1087664112)]),
					WalutaSymbol                           = DataGettingHelper.ToString(row[m.a(1087663621)]),
					WalutaKurs                             = row[m.a(1087663662)].ToDecimal( decimal.One, 6),
					WalutaInfo                             = DataGettingHelper.ToString(row[m.a(1087663693)]),
					StanZaplaty                            = row[m.a(1087663721)].ToInt(),
					SprzedawcaNazwa                        = DataGettingHelper.ToString(row[m.a(1087663807)]),
					SprzedawcaAdres                        = DataGettingHelper.ToString(row[m.a(1087663822)]),
					SprzedawcaNIP                          = DataGettingHelper.ToString(row[m.a(1087662355)]),
					NabywcaNazwa                           = DataGettingHelper.ToString(row[m.a(1087662393)]),
					NabywcaAdres                           = DataGettingHelper.ToString(row[m.a(1087662414)]),
					NabywcaNIP                             = DataGettingHelper.ToString(row[m.a(1087662441)]),
					LiczbaMiejscPP                         = row[m.a(1087662513)].ToInt( 2),
					PonaglenieWyslane                      = row[m.a(1087662531)].ToBool(),
					PonaglenieLiczba                       = row[m.a(1087662099)].ToInt(),
					PonaglenieData                         = row[m.a(1087662116)].ToNullableDateTime(),
					SzablonID                              = row[m.a(1087663032)].ToInt(),
					SzablonEtykietID                       = row[m.a(1087669811)].ToInt( 0),
					DrukTytul                              = DataGettingHelper.ToString(row[m.a(1087663043)]),
					DrukFormularzPrzelewu                  = row[m.a(1087657386)].ToBool(),
					DrukUsunPodpisy                        = row[m.a(1087662792)].ToBool(),
					DrukKodQRPlatnosc                      = row[m.a(1087657445)].ToBool(),
					DCUserID                               = row[m.a(1087662294)].ToInt(),
					DCUserName                             = DataGettingHelper.ToString(row[m.a(1087662325)]),
					DCDate                                 = row[m.a(1087662866)].ToDateTime(),
					DMUserID                               = row[m.a(1087662901)].ToInt(),
					DMUserName                             = DataGettingHelper.ToString(row[m.a(1087662928)]),
					DMDate                                 = row[m.a(1087662961)].ToDateTime(),
					OdbiorcaNazwa                          = DataGettingHelper.ToString(row[m.a(1087669958)]),
					OdbiorcaAdres                          = DataGettingHelper.ToString(row[m.a(1087670003)]),
					OdbiorcaNIP                            = DataGettingHelper.ToString(row[m.a(1087697495)]),
					ZwolnienieTytul                        = DataGettingHelper.ToString(row[m.a(1087698732)]),
					ZwolnieniePodstawa                     = row[m.a(1087698759)].ToInt( 0),
					DodatkowePola                          = DataGettingHelper.ToString(row[m.a(1087710262)]),
					JpkKodyGTU                             = DataGettingHelper.ToString(row[m.a(1087701205)]),
					JpkKodyProcedur                        = DataGettingHelper.ToString(row[m.a(1087701187)]),
					KSeFReferenceNumber                    = DataGettingHelper.ToString(row[m.a(1087722947)]),
					KSeFCustomReferenceNumber              = DataGettingHelper.ToString(row[m.a(1087721666)]),
					KSeFDataWystawienia                    = row[m.a(1087722982)].ToNullableDateTime(),
					UtworzonyDokumentKSeF                  = row[m.a(1087723352)].ToBool(false),
					KSeFVerificationHash                   = DataGettingHelper.ToString(row[m.a(1087723395)]),
					KSeFTargetApiUrl                       = DataGettingHelper.ToString(row[m.a(1087723044)]),
					KSeFStatus                             = DataGettingHelper.ToString(row[m.a(1087721556)]),
					GuidLiniiNumeracji                     = row[m.a(1087723123)].ToGuid(),
					RachunekNazwaBanku                     = DataGettingHelper.ToString(row[m.a(1087713234)]),
					RachunekNumerKonta                     = DataGettingHelper.ToString(row[m.a(1087713227)]),
					RachunekNumerKontaVAT                  = DataGettingHelper.ToString(row[m.a(1087713248)]),
					RachunekSWIFT                          = DataGettingHelper.ToString(row[m.a(1087712772)])
				};
			// This runs after the initializer on purpose. Whatever was read from
			// RachunekNumerKonta's own column is kept; only when that column is empty does a
			// loaded bill take RachunekNumerKonta from NumerKonta. Moving this line into the
			// initializer would make the result depend on assignment order.
			if (string.IsNullOrEmpty(rachunek.RachunekNumerKonta))
				rachunek.RachunekNumerKonta = rachunek.NumerKonta;
			
			// When RachunekNumerKonta's column was empty, the returned object already holds the
			// NumerKonta value there. A later WriteRow stores that value in RachunekNumerKonta's
			// column.
			return rachunek;
		}
		catch (Exception exception)
		{
			// The caught exception is not rethrown as is. RowConversionException.GetException
			// receives the failing row and the original exception, and whatever it returns is what
			// callers see.
			throw RowConversionException.GetException(row, exception);
		}
	}

	/// <summary>
	/// The row must already have every column used below, or the indexer throws. There is no
	/// try/catch here, unlike UtworzDokument, so such errors reach the caller unchanged. The key
	/// read into ID by UtworzDokument is never assigned here, so that cell keeps whatever the row
	/// held before.
	/// </summary>
	public static void WriteRow(
		CRachunek rachunek,
		DataRow   row)
	{
		// The Guid is stored as an uppercased string built with a format argument from the m.a
		// call, rather than as a Guid value.
		row[m.a(1087649278)]                         = rachunek.Guid.ToString(m.a(1087433750)).ToUpper();
		row[m.a(1087449743)]                         = rachunek.NrDokumentu;
		row[m.a(1087660225)]                         = rachunek.NrOstatniGMR;
		row[m.a(1087648938)]                         = rachunek.IDPodmiotu;
		row[m.a(1087649013)]                         = rachunek.IDKontrahenta;
		// This uses the ToNullableDatabase helper, while IDFlagi and the nullable dates use
		// explicit ternaries. Keep whichever form a column already uses when editing.
		row[m.a(1087693758)]                         = rachunek.IDOdbiorcy.ToNullableDatabase();
		row[m.a(1087660832)]                         = rachunek.IDKasy;
		// The cast to object is needed because int and DBNull have no common type for the
		// conditional operator. Without it the line would not compile.
		row[m.a(1087652218)]                         = rachunek.IDFlagi.HasValue ? (object)rachunek.IDFlagi.Value : DBNull.Value;
		row[m.a(1087660264)]                         = rachunek.FormatNumeru;
		row[m.a(1087660872)]                         = rachunek.MiejsceWystawienia;
		row[m.a(1087660952)]                         = rachunek.DataWystawienia;
		row[m.a(1087661004)]                         = rachunek.DataSprzedazy;
		// Because DataTerminZaplaty is non-nullable, a bill that never set it writes DateTime's
		// default value instead of DBNull.
		row[m.a(1087660565)]                         = rachunek.DataTerminZaplaty;
		row[m.a(1087663363)]                         = rachunek.SposobZaplaty;
		row[m.a(1087663405)]                         = rachunek.NazwaBanku;
		row[m.a(1087663432)]                         = rachunek.NumerKonta;
		row[m.a(1087663549)]                         = rachunek.WartoscBrutto;
		row[m.a(1087663553)]                         = rachunek.WartoscZaplacona;
		row[m.a(1087663153)]                         = rachunek.PozostaloDoZaplaty;
		row[m.a(1087449788)]                         = rachunek.DokumentWystawil;
		row[m.a(1087449815)]                         = rachunek.DokumentOdebral;
		row[m.a(1087644367)]                         = rachunek.DokumentWydrukowany;
		row[m.a(1087723295)]                         = rachunek.DokumentZamkniety;
		row[m.a(1087429200)]                         = rachunek.DokumentWyslanyMailem;
		row[m.a(1087698041)]                         = rachunek.DokumentWyslanyPoczta;
		row[m.a(1087644397)]                         = rachunek.Usuniety;
		row[m.a(1087664045)]                         = rachunek.Informacje;
		row[m.a(1087664112)]                         = rachunek.NrWyciaguBankowego;
		row[m.a(1087663621)]                         = rachunek.WalutaSymbol;
		row[m.a(1087663662)]                         = rachunek.WalutaKurs;
		row[m.a(1087663693)]                         = rachunek.WalutaInfo;
		row[m.a(1087663721)]                         = rachunek.StanZaplaty;
		row[m.a(1087663807)]                         = rachunek.SprzedawcaNazwa;
		row[m.a(1087663822)]                         = rachunek.SprzedawcaAdres;
		row[m.a(1087662355)]                         = rachunek.SprzedawcaNIP;
		row[m.a(1087662393)]                         = rachunek.NabywcaNazwa;
		row[m.a(1087662414)]                         = rachunek.NabywcaAdres;
		row[m.a(1087662441)]                         = rachunek.NabywcaNIP;
		row[m.a(1087662513)]                         = rachunek.LiczbaMiejscPP;
		row[m.a(1087662531)]                         = rachunek.PonaglenieWyslane;
		row[m.a(1087662099)]                         = rachunek.PonaglenieLiczba;
		// When PonaglenieData is null, the cell gets DBNull.Value instead of a date, which matches
		// how UtworzDokument reads it back as null.
		row[m.a(1087662116)]                         = rachunek.PonaglenieData.HasValue ? (object)rachunek.PonaglenieData.Value : DBNull.Value;
		row[m.a(1087663032)]                         = rachunek.SzablonID;
		row[m.a(1087669811)]                         = rachunek.SzablonEtykietID;
		row[m.a(1087662294)]                         = rachunek.DCUserID;
		row[m.a(1087662325)]                         = rachunek.DCUserName;
		row[m.a(1087662866)]                         = rachunek.DCDate;
		row[m.a(1087662901)]                         = rachunek.DMUserID;
		row[m.a(1087662928)]                         = rachunek.DMUserName;
		row[m.a(1087662961)]                         = rachunek.DMDate;
		row[m.a(1087663043)]                         = rachunek.DrukTytul;
		row[m.a(1087657386)]                         = rachunek.DrukFormularzPrzelewu;
		row[m.a(1087662792)]                         = rachunek.DrukUsunPodpisy;
		row[m.a(1087657445)]                         = rachunek.DrukKodQRPlatnosc;
		row[m.a(1087669958)]                         = rachunek.OdbiorcaNazwa;
		row[m.a(1087670003)]                         = rachunek.OdbiorcaAdres;
		row[m.a(1087697495)]                         = rachunek.OdbiorcaNIP;
		row[m.a(1087698732)]                         = rachunek.ZwolnienieTytul;
		row[m.a(1087698759)]                         = rachunek.ZwolnieniePodstawa;
		row[m.a(1087710262)]                         = rachunek.DodatkowePola;
		row[m.a(1087701205)]                         = rachunek.JpkKodyGTU;
		row[m.a(1087701187)]                         = rachunek.JpkKodyProcedur;
		row[m.a(1087722947)]                         = rachunek.KSeFReferenceNumber;
		row[m.a(1087721666)]                         = rachunek.KSeFCustomReferenceNumber;
		// This uses the same null-to-DBNull pattern as PonaglenieData, so an unset KSeF issue date
		// stays empty in the row.
		row[m.a(1087722982)]                         = rachunek.KSeFDataWystawienia.HasValue ? (object)rachunek.KSeFDataWystawienia.Value : DBNull.Value;
		row[m.a(1087723352)]                         = rachunek.UtworzonyDokumentKSeF;
		row[m.a(1087723395)]                         = rachunek.KSeFVerificationHash;
		row[m.a(1087723044)]                         = rachunek.KSeFTargetApiUrl;
		row[m.a(1087721556)]                         = rachunek.KSeFStatus;
		// GuidLiniiNumeracji is written as a Guid value, not as an uppercased string like Guid
		// above. UtworzDokument reads both with ToGuid.
		row[m.a(1087723123)]                         = rachunek.GuidLiniiNumeracji;
		row[m.a(1087713234)]                         = rachunek.RachunekNazwaBanku;
		// After a load through UtworzDokument, this may hold the copied NumerKonta value instead
		// of what the column had. Saving then makes that copy persistent in this column.
		row[m.a(1087713227)]                         = rachunek.RachunekNumerKonta;
		row[m.a(1087713248)]                         = rachunek.RachunekNumerKontaVAT;
		row[m.a(1087712772)]                         = rachunek.RachunekSWIFT;
	}

	
	// IDokumentProceduraOSS
	
	public bool ProceduraOSS => false;

	
	
	// IDokumentNumerowany
	public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
		=> OpcjeNumeracji.UtworzDlaDokumentu(
			DokumentNumerowany.Rachunek,
			IDPodmiotu,
			GuidLiniiNumeracji,
			ustawienia);



	// IDokumentZaplata
	
	string IDokumentZaplata.SposobZaplaty
	{
		// This explicit implementation reads the base class property directly. Code holding an
		// IDokumentZaplata reference sees the same value as code using the base member.
		get => base.SposobZaplaty;
		// Writes through IDokumentZaplata go to the same base storage, so SposobZaplaty has one
		// value however it is reached.
		set => base.SposobZaplaty = value;
	}
}


}
