/*
 * Models printable warehouse and cash documents and the row objects that report data sources bind
 * to. An abstract base holds the shared print settings, and each subclass constructor fixes its
 * document type. The print document for one type wraps a table of item rows. Its constructor runs
 * every row through a price calculator and adds each one to the totals. A companion list then asks
 * the document for each row by zero-based index and gives it a one-based line number for printing.
 */
namespace Wydruki
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing.Printing;
	using BaseClasses.Database;
	using BaseClasses.PriceComputator;
	using BaseClasses.Helpers;

	namespace Dokumenty
	{
		/// <summary>
		/// Holds print options that every document type shares. Subclasses may change the document
		/// type only through the protected setter.
		/// </summary>
		public abstract class CDokument : IDisposable
		{
			private bool fDatujWydruk;
			private bool fDrukujLogo;
			private bool fDrukujAdres;
			private string fNaglowek;
			private string fStopka;
			private bool fTrybDemo;
			private ETypDokumentu fTypDokumentu;
			private Margins fMargins;
			private string fPrinterName;

			/// <summary>
			/// Dates the printout and prints the logo by default, and demo mode is off. Header and
			/// footer start empty rather than null. DrukujAdres, Margins and PrinterName keep the
			/// field defaults of false, null and null until a caller sets them.
			/// </summary>
			protected CDokument()
			{
				this.TypDokumentu = ETypDokumentu.Nieokreslony;
				this.DrukujLogo = true;
				this.TrybDemo = false;
				this.DatujWydruk = true;
				this.Stopka = String.Empty;
				this.Naglowek = String.Empty;
			}

			public Boolean DatujWydruk
			{
				get
				{
					return this.fDatujWydruk;
				}
				set
				{
					this.fDatujWydruk = value;
				}
			}

			public Boolean DrukujLogo
			{
				get
				{
					return this.fDrukujLogo;
				}
				set
				{
					this.fDrukujLogo = value;
				}
			}

			public Boolean DrukujAdres
			{
				get
				{
					return this.fDrukujAdres;
				}
				set
				{
					this.fDrukujAdres = value;
				}
			}

			public String Naglowek
			{
				get
				{
					return this.fNaglowek;
				}
				set
				{
					this.fNaglowek = value;
				}
			}

			public String Stopka
			{
				get
				{
					return this.fStopka;
				}
				set
				{
					this.fStopka = value;
				}
			}

			public Boolean TrybDemo
			{
				get
				{
					return this.fTrybDemo;
				}
				set
				{
					this.fTrybDemo = value;
				}
			}

			public ETypDokumentu TypDokumentu
			{
				get
				{
					return this.fTypDokumentu;
				}
				protected set
				{
					this.fTypDokumentu = value;
				}
			}

			public Margins Margins
			{
				get
				{
					return this.fMargins;
				}
				set
				{
					this.fMargins = value;
				}
			}

			public String PrinterName
			{
				get
				{
					return this.fPrinterName;
				}
				set
				{
					this.fPrinterName = value;
				}
			}

			#region IDisposable Members

			public void Dispose()
			{

			}

			#endregion
		}

		/// <summary>
		/// Keeps the three rows passed to the constructor as given, with no checks. They are
		/// exposed read-only, so a different row needs a new instance.
		/// </summary>
		public class CDokumentKP : CDokument
		{
			/// <summary>
			/// Backs LiczbaEgzemplarzy and starts at 1, while NumerEgzemplarza starts at 0 until a
			/// caller sets it.
			/// </summary>
			private Int32 numerKopii = 1;
			private Int32 fNumerEgzemplarza;
			private DataRow fOpisKP;
			private DataRow fKontrahent;
			private DataRow fPracownik;

			public CDokumentKP(DataRow opisKP, DataRow kontrahent, DataRow pracownik)
			{
				this.TypDokumentu = ETypDokumentu.DokumentKP;
				this.fOpisKP = opisKP;
				this.fKontrahent = kontrahent;
				this.fPracownik = pracownik;
			}

			public DataRow OpisKP
			{
				get
				{
					return this.fOpisKP;
				}
			}

			public DataRow Kontrahent
			{
				get
				{
					return this.fKontrahent;
				}
			}

			public DataRow Pracownik
			{
				get
				{
					return this.fPracownik;
				}
			}

			public Int32 LiczbaEgzemplarzy
			{
				get
				{
					return this.numerKopii;
				}
				set
				{
					this.numerKopii = value;
				}
			}

			public Int32 NumerEgzemplarza
			{
				get
				{
					return this.fNumerEgzemplarza;
				}
				set
				{
					this.fNumerEgzemplarza = value;
				}
			}
		}

		/// <summary>
		/// Has the same shape as CDokumentKP. It holds its own description row and sets its own
		/// document type.
		/// </summary>
		public class CDokumentKW : CDokument
		{
			private Int32 numerKopii = 1;
			private Int32 fNumerEgzemplarza;
			private DataRow fOpisKW;
			private DataRow fKontrahent;
			private DataRow fPracownik;


			public CDokumentKW(DataRow opisKW, DataRow kontrahent, DataRow pracownik)
			{
				this.TypDokumentu = ETypDokumentu.DokumentKW;
				this.fOpisKW = opisKW;
				this.fKontrahent = kontrahent;
				this.fPracownik = pracownik;

			}

			public DataRow OpisKW
			{
				get
				{
					return this.fOpisKW;
				}
			}

			public DataRow Kontrahent
			{
				get
				{
					return this.fKontrahent;
				}
			}

			public DataRow Pracownik
			{
				get
				{
					return this.fPracownik;
				}
			}

			public Int32 LiczbaEgzemplarzy
			{
				get
				{
					return this.numerKopii;
				}
				set
				{
					this.numerKopii = value;
				}
			}

			public Int32 NumerEgzemplarza
			{
				get
				{
					return this.fNumerEgzemplarza;
				}
				set
				{
					this.fNumerEgzemplarza = value;
				}
			}
		}

		/// <summary>
		/// Fills the list once, at construction, in table order. Each row gets NumerWiersza equal
		/// to its index plus one, so the third row prints as 3. Later changes to the document do
		/// not reach this list.
		/// </summary>
		public class CDokumentPZWZDataSource : List<CDokumentWierszPZWZ>
		{
			public CDokumentPZWZDataSource(CDokumentWydrukuPZWZ dokumentPZ)
			{
				for (Int32 i = 0; i < dokumentPZ.LiczbaWierszy; i++)
				{
					CDokumentWierszPZWZ dokumentWierszPZ = dokumentPZ.DajWiersz(i);
					dokumentWierszPZ.NumerWiersza = i + 1;
					base.Add(dokumentWierszPZ);
				}
			}
		}

		/// <summary>
		/// A row of the document type that CDokumentWydrukuPWRW prints. It adds a line number and
		/// formatted VAT and discount texts to the stock-item base.
		/// </summary>
		public class CDokumentWierszPWRW : BaseClasses.Database.PozycjaMagazynowaBase
		{
			private Int32 fNumerWiersza;

			public CDokumentWierszPWRW()
				: base()
			{

			}

			public Int32 NumerWiersza
			{
				get
				{
					return this.fNumerWiersza;
				}
				set
				{
					this.fNumerWiersza = value;
				}
			}

			/// <summary>
			/// Values 251, 253, 254 and 255 map to fixed short labels and 252 maps to an empty
			/// string. Any other value is printed as the number followed by ".00%", so a VAT of 23
			/// gives "23.00%".
			/// </summary>
			public String VatActualString
			{
				get
				{
					if (this.VAT == 255)
						return "npd";
					if (this.VAT == 254)
						return "zw";
					if (this.VAT == 253)
						return "np";
					if (this.VAT == 252)
						return String.Empty;
					if (this.VAT == 251)
						return "oo";
					return $"{this.VAT}.00%";
				}
			}

			/// <summary>
			/// Appends ".00%" to the discount whatever its value, so a discount of 5 gives "5.00%".
			/// </summary>
			public String RabatActualString
			{
				get
				{
					return $"{this.Rabat}.00%";
				}
			}

			/// <summary>
			/// Creates a new row object and fills it from the given row. Prices are taken as
			/// stored, without recalculation.
			/// </summary>
			public static CDokumentWierszPWRW UtworzDokument(DataRow row)
			{
				CDokumentWierszPWRW result = new CDokumentWierszPWRW();
				result.LoadFromRow(row);
				return result;
			}

		}

		/// <summary>
		/// Adds a nullable ID_PZ column to the columns handled by CDokumentWierszPZWZ.
		/// </summary>
		public class CDokumentWierszPZ : CDokumentWierszPZWZ
		{
			private System.Nullable<Int32> fIdPZ;

			public CDokumentWierszPZ()
				: base()
			{

			}

			public System.Nullable<Int32> IdPZ
			{
				get
				{
					return this.fIdPZ;
				}
				set
				{
					this.fIdPZ = value;
				}
			}


			public static CDokumentWierszPZ UtworzDokument(DataRow row)
			{
				CDokumentWierszPZ result = new CDokumentWierszPZ();
				result.LoadFromRow(row);
				return result;
			}

			/// <summary>
			/// Lets the base read its columns first, then reads ID_PZ, which becomes null when the
			/// column holds no number.
			/// </summary>
			public override void LoadFromRow(DataRow row)
			{
				base.LoadFromRow(row);
				this.IdPZ = DataGettingHelper.ToNullableInt(row["ID_PZ"]);
			}

			public override void SaveToRow(DataRow row)
			{
				base.SaveToRow(row);
				// A null id is written as a database null; the base columns are written first.
				row["ID_PZ"] = this.IdPZ.HasValue ? (object)this.IdPZ.Value : DBNull.Value;
			}
		}

		/// <summary>
		/// Is shared by the PZ and WZ row types and formats VAT and discount the same way as
		/// CDokumentWierszPWRW.
		/// </summary>
		public class CDokumentWierszPZWZ : BaseClasses.Database.PozycjaMagazynowaBase
		{
			private Int32 fNumerWiersza;

			public CDokumentWierszPZWZ()
				: base()
			{

			}

			public Int32 NumerWiersza
			{
				get
				{
					return this.fNumerWiersza;
				}
				set
				{
					this.fNumerWiersza = value;
				}
			}

			public String VatActualString
			{
				get
				{
					if (this.VAT == 255)
						return "npd";
					if (this.VAT == 254)
						return "zw";
					if (this.VAT == 253)
						return "np";
					if (this.VAT == 252)
						return String.Empty;
					if (this.VAT == 251)
						return "oo";
					return $"{this.VAT}.00%";
				}
			}

			public String RabatActualString
			{
				get
				{
					return $"{this.Rabat}.00%";
				}
			}

			/// <summary>
			/// Always builds the base type. The PZ and WZ subclasses declare their own
			/// UtworzDokument so that their extra id column is loaded.
			/// </summary>
			public static CDokumentWierszPZWZ UtworzDokument(DataRow row)
			{
				CDokumentWierszPZWZ result = new CDokumentWierszPZWZ();
				result.LoadFromRow(row);
				return result;
			}

		}

		/// <summary>
		/// Adds a nullable ID_WZ column to the columns handled by CDokumentWierszPZWZ.
		/// </summary>
		public class CDokumentWierszWZ : CDokumentWierszPZWZ
		{

			private System.Nullable<Int32> fIdWZ;

			public CDokumentWierszWZ()
				: base()
			{

			}


			public System.Nullable<Int32> IdWZ
			{
				get
				{
					return this.fIdWZ;
				}
				set
				{
					this.fIdWZ = value;
				}
			}

			public static CDokumentWierszWZ UtworzDokument(DataRow row)
			{
				CDokumentWierszWZ result = new CDokumentWierszWZ();
				result.LoadFromRow(row);
				return result;
			}

			public override void LoadFromRow(DataRow row)
			{
				base.LoadFromRow(row);
				this.IdWZ = DataGettingHelper.ToNullableInt(row["ID_WZ"]);
			}

			/// <summary>
			/// Writes the base columns first. A missing id is stored as DBNull instead of a number.
			/// </summary>
			public override void SaveToRow(DataRow row)
			{
				base.SaveToRow(row);
				row["ID_WZ"] = this.IdWZ.HasValue ? (object)this.IdWZ.Value : DBNull.Value;
			}
		}

		/// <summary>
		/// Wraps a description and a table of item rows. It presents each row with prices
		/// recalculated by a shared LicznikCen, which also holds the document totals.
		/// </summary>
		public class CDokumentWydrukuPWRW : CDokument
		{
			private readonly CDokumentPWRW fOpisPWRW;
			private DataTable fPozycjePWRW;
			private Int32 fNumerWiersza;
			private Int32 fLiczbaMiejscPPCena;
			private Int32 fLiczbaMiejscPPIlosc;
			private String fSymbolWaluty;
			private LicznikCen fLicznikCen;

			public CDokumentWydrukuPWRW(CDokumentPWRW opisPWRW, DataTable pozycjePWRW)
			{
				this.TypDokumentu = ETypDokumentu.DokumentPWRW;
				// The precision and currency settings must be assigned before the calculator is
				// created, because its constructor takes both precisions.
				this.LiczbaMiejscPPCena = 2;
				this.LiczbaMiejscPPIlosc = 4;
				this.SymbolWaluty = "zł";

				this.fOpisPWRW = opisPWRW;
				this.fPozycjePWRW = pozycjePWRW;

				// The calculator must exist before the loop below, since DajWiersz uses it to
				// recalculate each row.
				this.LicznikCen = new LicznikCen(this.LiczbaMiejscPPCena, this.LiczbaMiejscPPIlosc, SposobLiczenia.PoCenachNetto);
				this.LicznikCen.Wyzeruj();

				// Adds the recalculated prices of each row to the totals. These are the values
				// DajWiersz returns, not the raw table values.
				for (Int32 i = 0; i < this.LiczbaWierszy; i++)
				{
					CDokumentWierszPWRW dokumentWierszPW = this.DajWiersz(i);
					this.LicznikCen.DodajWierszDoSumy(dokumentWierszPW.CenaNetto, dokumentWierszPW.CenaBrutto,
						(Int32)dokumentWierszPW.VAT, dokumentWierszPW.Ilosc, dokumentWierszPW.Rabat);
				}
				// Sets the paid amount to zero after all rows have been summed, and only then
				// derives the VAT rate breakdown.
				this.LicznikCen.Zaplacono = 0;

				this.LicznikCen.ObliczStawkiVAT();
			}

			public CDokumentPWRW OpisPWRW
			{
				get
				{
					return this.fOpisPWRW;
				}
			}

			public Int32 LiczbaWierszy
			{
				get
				{
					return this.fPozycjePWRW.Rows.Count;
				}
			}

			/// <summary>
			/// Acts as a cursor for the parameterless DajWiersz. This class never changes it, so a
			/// caller must set it before each call.
			/// </summary>
			public Int32 NumerWiersza
			{
				get
				{
					return this.fNumerWiersza;
				}
				set
				{
					this.fNumerWiersza = value;
				}
			}

			public Int32 LiczbaMiejscPPCena
			{
				get
				{
					return this.fLiczbaMiejscPPCena;
				}
				private set
				{
					this.fLiczbaMiejscPPCena = value;
				}
			}

			public Int32 LiczbaMiejscPPIlosc
			{
				get
				{
					return this.fLiczbaMiejscPPIlosc;
				}
				private set
				{
					this.fLiczbaMiejscPPIlosc = value;
				}
			}

			public String SymbolWaluty
			{
				get
				{
					return this.fSymbolWaluty;
				}
				private set
				{
					this.fSymbolWaluty = value;
				}
			}

			public LicznikCen LicznikCen
			{
				get
				{
					return this.fLicznikCen;
				}
				private set
				{
					this.fLicznikCen = value;
				}
			}

			public CDokumentWierszPWRW DajWiersz()
			{
				return this.DajWiersz(this.NumerWiersza);
			}

			/// <summary>
			/// Builds a new row object from table row nr. It then replaces its prices with eight
			/// values from PrzeliczWierszCenowy: net and gross unit prices, before and after
			/// discount, and the matching line values. VAT is truncated to an integer for the
			/// calculation. An index outside the table throws, and edits to the returned object do
			/// not reach the table.
			/// </summary>
			public CDokumentWierszPWRW DajWiersz(Int32 nr)
			{
				CDokumentWierszPWRW wiersz = CDokumentWierszPWRW.UtworzDokument(this.fPozycjePWRW.Rows[nr]);

				Decimal cenaNetto, cenaBrutto, cenaNettoPoRabacie, cenaBruttoPoRabacie, wartoscNetto, wartoscBrutto,
					wartoscNettoPoRabacie, wartoscBruttoPoRabacie;
				this.LicznikCen.PrzeliczWierszCenowy(wiersz.CenaNetto, wiersz.CenaBrutto, (Int32)wiersz.VAT,
					wiersz.Ilosc, wiersz.Rabat,
					out cenaNetto, out cenaBrutto, out cenaNettoPoRabacie, out cenaBruttoPoRabacie,
					out wartoscNetto, out wartoscBrutto, out wartoscNettoPoRabacie, out wartoscBruttoPoRabacie);

				wiersz.CenaNetto = cenaNetto;
				wiersz.CenaBrutto = cenaBrutto;
				wiersz.CenaNettoPoRabacie = cenaNettoPoRabacie;
				wiersz.CenaBruttoPoRabacie = cenaBruttoPoRabacie;
				wiersz.WartoscNetto = wartoscNetto;
				wiersz.WartoscBrutto = wartoscBrutto;
				wiersz.WartoscNettoPoRabacie = wartoscNettoPoRabacie;
				wiersz.WartoscBruttoPoRabacie = wartoscBruttoPoRabacie;
				return wiersz;
			}

		}

		/// <summary>
		/// Follows the same pattern as CDokumentPZWZDataSource. Each row is recalculated through
		/// DajWiersz and numbered from 1 in table order.
		/// </summary>
		public class CDokumentWydrukuPWRWDataSource : List<CDokumentWierszPWRW>
		{
			public CDokumentWydrukuPWRWDataSource(CDokumentWydrukuPWRW dokumentPWRW)
			{
				for (Int32 i = 0; i < dokumentPWRW.LiczbaWierszy; i++)
				{
					CDokumentWierszPWRW dokumentWierszPW = dokumentPWRW.DajWiersz(i);
					dokumentWierszPW.NumerWiersza = i + 1;
					base.Add(dokumentWierszPW);
				}
			}
		}
	}


}
