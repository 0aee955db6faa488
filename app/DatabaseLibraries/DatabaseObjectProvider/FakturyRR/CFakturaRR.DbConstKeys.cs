/*
 * Holds the header of an FV-RR invoice and converts it to and from a database DataRow.
 * UtworzDokument reads each column through DataGettingHelper into a new object, and WriteRow puts
 * the same values back. A column added to one method must therefore be added to the other. The ID
 * column is read but not written, so WriteRow leaves the row's key unchanged. DajOpcjeNumeracji
 * builds numbering options for this document kind from the company, the numbering line Guid and
 * the given settings.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.FakturyRR
{
	using System;
	using System.Data;
	using BaseClasses;
	using BaseClasses.Enums;
	using BaseClasses.Helpers;
	using BaseClasses.Interfaces.Entities;
	using BaseClasses.Models;

	public class CFakturaRR : DokumentKupnaSprzedazyBase, IDokumentNumerowany, IOznaczeniaJPK, ISzablonEtykiet
	{
		/// <summary>
		/// The kind and short code are fixed here; UtworzDokument uses an object initializer, which
		/// runs after this constructor, so loaded invoices keep both values.
		/// </summary>
		public CFakturaRR()
		{
			this.RodzajDokumentu = RodzajDokumentu.FakturaRR;
			this.RodzajDokumentuSkrot = "FV-RR";
		}


		public DateTime DataTerminZaplaty { get;  set; }
		public DateTime DataZakupu { get;  set; }
		public bool DrukPrzeliczKwotyNB { get;  set; }
		public bool DrukPrzeliczKwotyVAT { get; set; }
		public bool DrukUsunPodpisy { get; set; }
		public bool DrukUsunPrzeliczenie { get; set; }
		/// <summary>
		/// Nullable; on save a null becomes DBNull in the AutoPZIdField column.
		/// </summary>
		public int? IDAutoKW { get;  set; }
		/// <summary>
		/// Stored in the row as 1 or 0 rather than as a bool.
		/// </summary>
		public bool LiczOdCenBrutto { get;  set; }
		public bool MaKorekte { get; set; }
		/// <summary>
		/// Loaded and saved as stored; nothing in this class derives it from WartoscBrutto and
		/// WartoscZaplacona.
		/// </summary>
		public decimal PozostaloDoZaplaty { get; set; }
		public string RolnikAdres { get; set; }
		public DateTime? RolnikDowodData { get; set; }
		public string RolnikDowodNumer { get; set; }
		public string RolnikDowodWydanyPrzez { get; set; }
		public string RolnikNazwa { get; set; }
		public string RolnikNazwaBanku { get; set; }
		public string RolnikNIP { get; set; }
		public string RolnikNumerKonta { get; set; }
		public string RolnikPESEL { get; set; }
		/// <summary>
		/// Kept as a raw integer; no range check is made here.
		/// </summary>
		public int StanZaplaty { get; set; }
		/// <summary>
		/// Loaded with 0 passed to ToInt as the fallback.
		/// </summary>
		public int SzablonID { get; set; }
		/// <summary>
		/// Only a flag column; this class never removes the row.
		/// </summary>
		public bool Usuniety { get; set; }
		public decimal WartoscBrutto { get; set; }
		public decimal WartoscNetto { get; set; }

		/// <summary>
		/// Kody GTU dodane do faktury.
		/// </summary>
		public string JpkKodyGTU { get; set; }

		/// <summary>
		/// Kody procedur dodane do faktury.
		/// </summary>
		public string JpkKodyProcedur { get; set; }

		/// <summary>
		/// Any exception thrown while reading a column or converting its value is caught and
		/// replaced by the exception that RowConversionException.GetException builds from the row
		/// and the original error.
		/// </summary>
		public static CFakturaRR UtworzDokument(DataRow row)
		{
			try
			{
				// IDKasy falls back to 1, WalutaKurs to 1.0 (with 6 passed alongside), and
				// SzablonID and SzablonEtykietID to 0. LiczbaMiejscPP is always 2 and is not read
				// from the row. IDFlagi, IDAutoKW and RolnikDowodData are read with the nullable
				// converters.
				return new CFakturaRR()
				{
					Guid = DataGettingHelper.ToGuid(row[DbConstKeys.GuidField]),
					ID = DataGettingHelper.ToInt(row[DbConstKeys.IdField]),
					NrDokumentu = DataGettingHelper.ToString(row[DbConstKeys.DocumentNumberField]),
					NrOstatniGMR = DataGettingHelper.ToLong(row[DbConstKeys.LastGMRField]),
					FormatNumeru = DataGettingHelper.ToString(row[DbConstKeys.NumberFormatField]),

					IDPodmiotu = DataGettingHelper.ToInt(row[DbConstKeys.CompanyIdField]),
					IDKontrahenta = DataGettingHelper.ToInt(row[DbConstKeys.ContractorIdField]),
					IDKasy = DataGettingHelper.ToInt(row[DbConstKeys.CashDeskIdField], 1),
					IDFlagi = DataGettingHelper.ToNullableInt(row[DbConstKeys.FlagIdField]),

					MiejsceWystawienia = DataGettingHelper.ToString(row[DbConstKeys.IssuePlaceField]),
					DataWystawienia = DataGettingHelper.ToDateTime(row[DbConstKeys.DateField]),
					DataZakupu = DataGettingHelper.ToDateTime(row[DbConstKeys.PurchaseDateField]),
					DataTerminZaplaty = DataGettingHelper.ToDateTime(row[DbConstKeys.PaymentDateField]),
					SposobZaplaty = DataGettingHelper.ToString(row[DbConstKeys.PaymentTypeField]),

					//Sumy i kwoty
					WartoscNetto = DataGettingHelper.ToDecimal(row[DbConstKeys.PriceNetField]),
					WartoscBrutto = DataGettingHelper.ToDecimal(row[DbConstKeys.PriceGrossField]),
					WartoscZaplacona = DataGettingHelper.ToDecimal(row[DbConstKeys.PricePaidLabel]),
					PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[DbConstKeys.LeftToPayField]),

					LiczOdCenBrutto = DataGettingHelper.ToBool(row[DbConstKeys.CountFromGrossField]),
					IDAutoKW = DataGettingHelper.ToNullableInt(row[DbConstKeys.AutoPZIdField]),

					// Info o dokumencie
					DokumentWystawil = DataGettingHelper.ToString(row[DbConstKeys.ExposedByField]),
					DokumentOdebral = DataGettingHelper.ToString(row[DbConstKeys.ApprovedByField]),
					DokumentWydrukowany = DataGettingHelper.ToBool(row[DbConstKeys.IsPrintedField]),
					DokumentZamkniety = DataGettingHelper.ToBool(row[DbConstKeys.IsFinishedField]),
					DokumentZaplacony = DataGettingHelper.ToBool(row[DbConstKeys.IsPaidField]),
					DokumentWyslanyMailem = DataGettingHelper.ToBool(row[DbConstKeys.IsSendViaMailField]),
					DokumentWyslanyPoczta = DataGettingHelper.ToBool(row[DbConstKeys.IsShippedLabel]),
					MaKorekte = DataGettingHelper.ToBool(row[DbConstKeys.IsCorrectionExisting]),
					Usuniety = DataGettingHelper.ToBool(row[DbConstKeys.IsDeletedField]),
					Informacje = DataGettingHelper.ToString(row[DbConstKeys.InfoField]),
					NrWyciaguBankowego = DataGettingHelper.ToString(row[DbConstKeys.BankAccountNumberField]),

					WalutaSymbol = DataGettingHelper.ToString(row[DbConstKeys.CurrencySymbolField]),
					WalutaKurs = DataGettingHelper.ToDecimal(row[DbConstKeys.CurrencyExchangeField], 1.0M, 6),
					WalutaInfo = DataGettingHelper.ToString(row[DbConstKeys.CurrencyInfoField]),

					StanZaplaty = DataGettingHelper.ToInt(row[DbConstKeys.PaymentState]),

					NabywcaNazwa = DataGettingHelper.ToString(row[DbConstKeys.BuyerNameField]),
					NabywcaAdres = DataGettingHelper.ToString(row[DbConstKeys.BuyerAddressField]),
					NabywcaNIP = DataGettingHelper.ToString(row[DbConstKeys.BuyerTaxNumberField]),

					RolnikNazwa = DataGettingHelper.ToString(row[DbConstKeys.FarmerNameField]),
					RolnikAdres = DataGettingHelper.ToString(row[DbConstKeys.FarmerAddressField]),
					RolnikNIP = DataGettingHelper.ToString(row[DbConstKeys.FarmerTaxNumberField]),
					RolnikPESEL = DataGettingHelper.ToString(row[DbConstKeys.FarmerPeselField]),
					RolnikDowodNumer = DataGettingHelper.ToString(row[DbConstKeys.FarmerIdCardNumberField]),
					RolnikDowodData = DataGettingHelper.ToNullableDateTime(row[DbConstKeys.FarmerIdCardDateField]),
					RolnikDowodWydanyPrzez = DataGettingHelper.ToString(row[DbConstKeys.FarmerIdCardPlaceField]),
					RolnikNazwaBanku = DataGettingHelper.ToString(row[DbConstKeys.FarmerBankNameField]),
					RolnikNumerKonta = DataGettingHelper.ToString(row[DbConstKeys.FarmerAccountField]),

					LiczbaMiejscPP = 2,

					DCUserID = DataGettingHelper.ToInt(row[DbConstKeys.DCUserIdField]),
					DCUserName = DataGettingHelper.ToString(row[DbConstKeys.DCUserNameField]),
					DCDate = DataGettingHelper.ToDateTime(row[DbConstKeys.DCDateField]),

					DMUserID = DataGettingHelper.ToInt(row[DbConstKeys.DMUserIdField]),
					DMUserName = DataGettingHelper.ToString(row[DbConstKeys.DMUserNameField]),
					DMDate = DataGettingHelper.ToDateTime(row[DbConstKeys.DMDateField]),

					SzablonID = DataGettingHelper.ToInt(row[DbConstKeys.TemplateField], 0),
					SzablonEtykietID = DataGettingHelper.ToInt(row[DbConstKeys.LabelTemplateField], 0),
					OdbiorcaNazwa = DataGettingHelper.ToString(row[DbConstKeys.RecipientNameField]),
					OdbiorcaAdres = DataGettingHelper.ToString(row[DbConstKeys.RecipientAddressField]),
					OdbiorcaNIP = DataGettingHelper.ToString(row[DbConstKeys.RecipientTaxNumberField]),

					JpkKodyGTU = DataGettingHelper.ToString(row[DbConstKeys.ExtraFieldJpkGtu]),
					JpkKodyProcedur = DataGettingHelper.ToString(row[DbConstKeys.ExtraFieldJpkProcedure]),
					GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[DbConstKeys.NumericLineServicesField])
				};
			}
			catch (Exception exception)
			{
				// Callers receive the exception returned by GetException rather than the raw
				// conversion error.
				throw RowConversionException.GetException(row, exception);
			}
		}

		/// <summary>
		/// Writes every field that UtworzDokument reads, except ID, into the given row; the caller
		/// supplies the row and persists it afterwards. Errors here are not wrapped the way they
		/// are in UtworzDokument.
		/// </summary>
		public static void WriteRow(CFakturaRR faktura, DataRow row)
		{
			row[DbConstKeys.GuidField] = faktura.Guid;
			row[DbConstKeys.DocumentNumberField] = faktura.NrDokumentu;
			row[DbConstKeys.LastGMRField] = faktura.NrOstatniGMR;
			row[DbConstKeys.NumberFormatField] = faktura.FormatNumeru;

			row[DbConstKeys.CompanyIdField] = faktura.IDPodmiotu;
			row[DbConstKeys.ContractorIdField] = faktura.IDKontrahenta;
			row[DbConstKeys.CashDeskIdField] = faktura.IDKasy;
			// A null flag becomes DBNull; otherwise the int value is written.
			row[DbConstKeys.FlagIdField] = faktura.IDFlagi.HasValue ? faktura.IDFlagi.Value : (object)DBNull.Value;

			row[DbConstKeys.IssuePlaceField] = faktura.MiejsceWystawienia;
			row[DbConstKeys.DateField] = faktura.DataWystawienia;
			row[DbConstKeys.PurchaseDateField] = faktura.DataZakupu;
			row[DbConstKeys.PaymentDateField] = faktura.DataTerminZaplaty;
			row[DbConstKeys.PaymentTypeField] = faktura.SposobZaplaty;

			//Sumy i kwoty
			row[DbConstKeys.PriceNetField] = faktura.WartoscNetto;
			// Totals are written as they stand on the object; nothing here recalculates them from
			// lines.
			row[DbConstKeys.PriceGrossField] = faktura.WartoscBrutto;
			row[DbConstKeys.PricePaidLabel] = faktura.WartoscZaplacona;
			row[DbConstKeys.LeftToPayField] = faktura.PozostaloDoZaplaty;

			// The other booleans are assigned as bool, but this column gets an int 1 or 0.
			row[DbConstKeys.CountFromGrossField] = faktura.LiczOdCenBrutto ? 1 : 0;
			// Casting to object lets ?? choose between the boxed int and DBNull.Value.
			row[DbConstKeys.AutoPZIdField] = (object)faktura.IDAutoKW ?? DBNull.Value;
			


			// Info o dokumencie
			row[DbConstKeys.ExposedByField] = faktura.DokumentWystawil;
			row[DbConstKeys.ApprovedByField] = faktura.DokumentOdebral;
			row[DbConstKeys.IsPrintedField] = faktura.DokumentWydrukowany;
			row[DbConstKeys.IsFinishedField] = faktura.DokumentZamkniety;
			row[DbConstKeys.IsPaidField] = faktura.DokumentZaplacony;
			row[DbConstKeys.IsSendViaMailField] = faktura.DokumentWyslanyMailem;
			row[DbConstKeys.IsShippedLabel] = faktura.DokumentWyslanyPoczta;
			row[DbConstKeys.IsCorrectionExisting] = faktura.MaKorekte;
			row[DbConstKeys.IsDeletedField] = faktura.Usuniety;
			row[DbConstKeys.InfoField] = faktura.Informacje;
			row[DbConstKeys.BankAccountNumberField] = faktura.NrWyciaguBankowego;

			row[DbConstKeys.CurrencySymbolField] = faktura.WalutaSymbol;
			row[DbConstKeys.CurrencyExchangeField] = faktura.WalutaKurs;
			row[DbConstKeys.CurrencyInfoField] = faktura.WalutaInfo;

			row[DbConstKeys.PaymentState] = faktura.StanZaplaty;

			row[DbConstKeys.BuyerNameField] = faktura.NabywcaNazwa;
			row[DbConstKeys.BuyerAddressField] = faktura.NabywcaAdres;
			row[DbConstKeys.BuyerTaxNumberField] = faktura.NabywcaNIP;

			row[DbConstKeys.FarmerNameField] = faktura.RolnikNazwa;
			row[DbConstKeys.FarmerAddressField] = faktura.RolnikAdres;
			row[DbConstKeys.FarmerTaxNumberField] = faktura.RolnikNIP;
			row[DbConstKeys.FarmerPeselField] = faktura.RolnikPESEL;
			row[DbConstKeys.FarmerIdCardNumberField] = faktura.RolnikDowodNumer;
			// The nullable date goes through ToNullableDatabase before assignment, matching the
			// nullable read in UtworzDokument.
			row[DbConstKeys.FarmerIdCardDateField] = faktura.RolnikDowodData.ToNullableDatabase();
			row[DbConstKeys.FarmerIdCardPlaceField] = faktura.RolnikDowodWydanyPrzez;
			row[DbConstKeys.FarmerBankNameField] = faktura.RolnikNazwaBanku;
			row[DbConstKeys.FarmerAccountField] = faktura.RolnikNumerKonta;


			// Creation and modification audit fields are copied from the object; this method does
			// not stamp a current user or time.
			row[DbConstKeys.DCUserIdField] = faktura.DCUserID;
			row[DbConstKeys.DCUserNameField] = faktura.DCUserName;
			row[DbConstKeys.DCDateField] = faktura.DCDate;

			row[DbConstKeys.DMUserIdField] = faktura.DMUserID;
			row[DbConstKeys.DMUserNameField] = faktura.DMUserName;
			row[DbConstKeys.DMDateField] = faktura.DMDate;
			row[DbConstKeys.TemplateField] = faktura.SzablonID;
			row[DbConstKeys.LabelTemplateField] = faktura.SzablonEtykietID;
			row[DbConstKeys.RecipientNameField] = faktura.OdbiorcaNazwa;
			row[DbConstKeys.RecipientAddressField] = faktura.OdbiorcaAdres;
			row[DbConstKeys.RecipientTaxNumberField] = faktura.OdbiorcaNIP;

			row[DbConstKeys.ExtraFieldJpkGtu] = faktura.JpkKodyGTU;
			row[DbConstKeys.ExtraFieldJpkProcedure] = faktura.JpkKodyProcedur;
			// The numbering line Guid is saved so DajOpcjeNumeracji uses the same line after a
			// reload.
			row[DbConstKeys.NumericLineServicesField] = faktura.GuidLiniiNumeracji;
		}

		/// <summary>
		/// Read and written through LabelTemplateField, next to SzablonID.
		/// </summary>
		public int SzablonEtykietID { get; set; }
		/// <summary>
		/// Passes FakturaRR as the numbering kind together with IDPodmiotu and GuidLiniiNumeracji,
		/// so both should be set before numbering is requested.
		/// </summary>
		public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
		{
			return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FakturaRR, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
		}
	}
}
