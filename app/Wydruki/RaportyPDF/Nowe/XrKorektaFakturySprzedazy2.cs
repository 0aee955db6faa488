/*
 * Builds a DevExpress printout of a sales-invoice correction from a Dokumenty.CKorekta. The data
 * constructor first builds the layout and sets page size and margins. It then fills header text
 * from the OpisKorekty lookup, binds the line-item band and one of two VAT-summary bands to data
 * sources built from the correction, computes the net and gross change and its wording, and picks
 * the footer content. The Initialized flag is set last; the TitlePrintOriginal and TitlePrintCopy
 * setters use it to decide whether to rewrite the header title. GetCompany resolves the issuing
 * entity from the seller's NIP digits and the entity id stored during construction.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using Wydruki.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Wydruki.RaportyPDF.Nowe
{
	/// <summary>
	/// Correction report that also carries the original/copy flags of IOriginalCopy, which pick the
	/// title shown in xrBeOriginal.
	/// </summary>
	public class XrKorektaFakturySprzedazy2 : XtraBaseReport, IOriginalCopy
	{
		#region Konstruktory
		/// <summary>
		/// Only builds the designer layout: no data is filled and Initialized stays false, so title
		/// setters on such an instance store their value without touching xrBeOriginal.
		/// </summary>
		public XrKorektaFakturySprzedazy2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor so every control exists before the fill methods
		/// below use them.
		/// </summary>
		public XrKorektaFakturySprzedazy2(Dokumenty.CKorekta korekta) :
			this()
		{
			SetPageSizeAndMargins(korekta);
			// IdPodmiotu must be set before PokazStopkeAlboNotatke runs, because that method
			// builds a settings key from it.
			IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(korekta.OpisKorekty["IDPodmiotu _P"], 1);

			WypelnijInformacje(korekta);
			UstawZrodlaDanychIWiazanie(korekta);
			// Runs after UstawZrodlaDanychIWiazanie, so the line-item band is bound before one of
			// the two VAT-summary bands is chosen and the other hidden.
			PokazWlasciwyHeaderKorekty(korekta);
			WypelnijCzescSumujaca(korekta);
			PokazStopkeAlboNotatke(korekta);

			// Stored only for GetCompany. Unlike the helper calls above, this calls ToString
			// directly, so it expects the seller NIP entry to be non-null.
			NIPFirmy = BaseClasses.Helpers.ValidationHelper.ExtractDigits(korekta.OpisKorekty["NIPSprzedawcy _P"].ToString());

			xrLmUzasadnienieKorekty.Text = BaseClasses.Helpers.DataGettingHelper.ToString(korekta.OpisKorekty["Opis _P"]);
			xrLmUwagiDoKorekty.Text = BaseClasses.Helpers.DataGettingHelper.ToString(korekta.OpisKorekty["UwagiDoKorekty _P"]);
			// Set last, so the title setters rewrite the header only on a fully filled report.
			Initialized = true;
		}
		#endregion

		#region Properties---------------------------------------------------------------------------
		#region Protected----------------------------------------------------------------------------
		protected int IdPodmiotu
		{
			get { return _idPodmiotu; }
			set { _idPodmiotu = value; }
		}
		protected bool Initialized
		{
			get { return _initialized; }
			set { _initialized = value; }
		}
		protected string NIPFirmy
		{
			get { return _nIPFirmy; }
			set { _nIPFirmy = value; }
		}
		#endregion
		#region Public-------------------------------------------------------------------------------
		public bool TitlePrintCopy
		{
			get { return _TitlePrintCopy; }
			// Stores the flag first, so PokazWlasciwyNaglowekOryginaluLubKopii reads the new value
			// together with the current value of the other flag.
			set
			{
				_TitlePrintCopy = value;
				if (Initialized)
				{
					PokazWlasciwyNaglowekOryginaluLubKopii();
				}
			}
		}
		public bool TitlePrintOriginal
		{
			get { return _TitlePrintOriginal; }
			set
			{
				_TitlePrintOriginal = value;
				if (Initialized)
				{
					PokazWlasciwyNaglowekOryginaluLubKopii();
				}
			}
		}
		#endregion
		#endregion

		#region Methods------------------------------------------------------------------------------
		#region Private------------------------------------------------------------------------------
		/// <summary>
		/// Backing fields for the properties above. The title flags start false, so a filled report
		/// shows the designer default title until a setter is called.
		/// </summary>
		private bool _TitlePrintCopy;
		private bool _TitlePrintOriginal;
		private int _idPodmiotu;
		private bool _initialized;
		private string _nIPFirmy;

		/// <summary>
		/// Shows exactly one VAT summary. Foreign-currency corrections use xrDtKorektaWalutyObcej,
		/// others use xrDtKorektaStawki. Each path creates its own CKorektaStawkiDataSource and
		/// hides the other band.
		/// </summary>
		private void PokazWlasciwyHeaderKorekty(Dokumenty.CKorekta korekta)
		{
			if (korekta.FakturaWWalucieObcej)
			{
				xrDtKorektaStawki.Visible = false;
				xrDtKorektaWalutyObcej.DataSource = new Dokumenty.CKorektaStawkiDataSource(korekta);
				// Taken from the band once, so every cell binding in this branch points at the
				// same data-source instance.
				object datasource = xrDtKorektaWalutyObcej.DataSource;
				xrLbDataWysylkaLabel.Visible = true;
				xrLbDataWysylkaLabel.Text = korekta.OpisKorekty["DataWysylki%dateVAT"].ToString();
				xrCellStawkaVatFirmaKwotaPoKorecie.DataBindings.Add("Text", datasource, "S_STAWKAVAT");
				xrCellStawkaVatFirmaKwotaNetto.DataBindings.Add("Text", datasource, "S_NETTO");
				xrCellStawkaVatFirmaStawkaVatWartosc.DataBindings.Add("Text", datasource, "S_VAT");
				xrCellStawkaVatFirmaKwotaPoZmianie.DataBindings.Add("Text", datasource, "S_SELLERVATAFTER");
				xrCellStawkaVatFirmaKwotaVATPoKorecie.DataBindings.Add("Text", datasource, "S_VATAFTER");
				// The totals are single values, so they are written as fixed text rather than
				// bound. Format "n2" gives two decimals with the current culture's separators.
				xrCellStawkaVatFirmaKwotaNettoWPLN.Text = korekta.sumaVatNetto.ToString("n2");
				xrCellStawkaVatFirmaKwotaVatWPLN.Text = korekta.sumaVatKwota.ToString("n2");
				xrCellStawkaVatFirmaKwotaWalutaNetto.Text = korekta.sumaVatKwotaWPLN.ToString("n2");
				xrCellStawkaVatFirmaKwotaWalutaBrutto.Text = korekta.sumaVatBrutto.ToString("n2");
				// Adds the currency symbol on a second line of the header cell, e.g. "Stawka VAT",
				// a line break, then "(EUR)".
				xrCellStawkaVatFirmaStawkaVatLabel.Text = String.Format("Stawka VAT{0}({1})", System.Environment.NewLine, korekta.SymbolWaluty);
				xrCellStawkaVatFirmaKwotaVatWalutaLabel.Text = String.Format("Kwota VAT{0}({1})", System.Environment.NewLine, korekta.SymbolWaluty);
				xrCellStawkaVatFirmaKwtotaNettoLabel.Text = String.Format("Kwota Netto{0}({1})", System.Environment.NewLine, korekta.SymbolWaluty);
				// Returns early so the domestic band's cells never get bindings added.
				return;
			}


			// Domestic path: the foreign-currency band is hidden and only the four rate-table
			// cells are bound.
			xrDtKorektaWalutyObcej.Visible = false;
			xrDtKorektaStawki.DataSource = new Dokumenty.CKorektaStawkiDataSource(korekta);
			object ds = xrDtKorektaStawki.DataSource;
			xrCellStawkaVatFirmaStawkaVat2.DataBindings.Add("Text", ds, "S_STAWKAVAT");
			xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.DataBindings.Add("Text", ds, "S_NETTO");
			xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.DataBindings.Add("Text", ds, "S_VAT");
			xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.DataBindings.Add("Text", ds, "S_VATAFTER");
			xrCellStawkaVatFirmaSumaNetto.Text = korekta.sumaVatNetto.ToString("n2");
			xrCellStawkaVatFirmaSumaVat.Text = korekta.sumaVatKwota.ToString("n2");
			xrCellStawkaVatFirmaSumaBrutto.Text = korekta.sumaVatBrutto.ToString("n2");
		}

		/// <summary>
		/// Copies header values from OpisKorekty into labels; the keys end in " _P".
		/// </summary>
		private void WypelnijInformacje(Dokumenty.CKorekta korekta)
		{
			xrLbFirma.Text = string.Format("Korekta do dokumentu nr {0}", korekta.OpisKorekty["NrFaktury _P"]);
			xrCrossBandBox2.Text = BaseClasses.Helpers.DataGettingHelper.ToString(korekta.OpisKorekty["KodPodmiotu _P"]);
			xrCrossBandBox4.Text = BaseClasses.Helpers.DataGettingHelper.ToString(korekta.OpisKorekty["NazwaPlatnika _P"]);
			// With no payer name, the payer row is hidden and the header band shrinks to 83. That
			// row starts at y 82.29 with height 25, so an 83-high band drops it from the 108-high
			// layout.
			if (string.IsNullOrEmpty(xrCrossBandBox4.Text))
			{
				xrCrossBandBox4.Visible = false;
				xrLbTransportOdbiorcy.Visible = false;
				headerBand.Height = 83;
			}
			// These call ToString on the lookup value directly, so each of these keys needs a
			// non-null value.
			xrCellSprzedawca.Text = korekta.OpisKorekty["NazwaSprzedawcy _P"].ToString();
			xrCellSprzedawcaAdres.Text = korekta.OpisKorekty["AdresSprzedawcy _P"].ToString();
			xrCellSprzedawcaNip.Text = korekta.OpisKorekty["NIPSprzedawcy _P"].ToString();
			xrCellNabywca.Text = korekta.OpisKorekty["NazwaNabywcy _P"].ToString();
			xrCellNabywcaAdres.Text = korekta.OpisKorekty["AdresNabywcy _P"].ToString();
			xrCellNabywcaNip.Text = korekta.OpisKorekty["NIPNabywcy _P"].ToString();
			xrCrossBandBox5.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(korekta.OpisKorekty["DataWystawienia _P"]);
			string fo = korekta.OpisKorekty["FormaPlatnosci _P"].ToString();
			// A non-empty payment form is appended under the issue date as a second line in
			// parentheses.
			if(fo.Length > 0)
			{
				xrCrossBandBox5.Text += string.Format("\r\n({0})", fo);
			}

			xrCrossBandBox6.Text = BaseClasses.Helpers.DataGettingHelper.ToDateTimeShortString(korekta.OpisKorekty["Termin _P"]);
			xrCrossBandBox7.Text = BaseClasses.Helpers.DataGettingHelper.ToString(korekta.OpisKorekty["SymbolWaluty _P"]);
		}

		/// <summary>
		/// One CKorektaDataSource drives the item band. Each record prints three stacked tables
		/// from the same row: the item line, "Po korekcie" and "Przed korektą".
		/// </summary>
		private void UstawZrodlaDanychIWiazanie(Dokumenty.CKorekta korekta)
		{
			#region Source
			xrDtKorekta.DataSource = new Dokumenty.CKorektaDataSource(korekta);
			#endregion
			
			#region DataBindings
			// Wraps the format that DajFormatLiczby returns for the price or quantity decimal
			// count in "{0:...}", the composite format-string form that DataBindings.Add takes.
			string format_currency = "{0:" + DajFormatLiczby(korekta.LiczbaMiejscPPCena) +"}";
			string format_quantity = "{0:" + DajFormatLiczby(korekta.LiczbaMiejscPPIlosc) + "}";
			string format_percentage = "{0:n2}";
			// Bindings added without a format string show the field's value as supplied by the
			// data source.
			xrCellKorektaLpLp.DataBindings.Add("Text", xrDtKorekta.DataSource, "LICZNIK");
			xrCellKorektaNazwaTowaruUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_NAZWATOW");
			xrCellKorektaVatUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_STAWKAVAT");
			xrCellKorektaIloscUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_ILOSC");
			xrCellKorektaNettoUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_NETTO");
			xrCellKorektaIloscPoj.DataBindings.Add("Text", xrDtKorekta.DataSource, "IlosUsW", format_quantity);
			xrCellKorektaCenaNettoPoj.DataBindings.Add("Text", xrDtKorekta.DataSource, "CenaUsW", format_currency);
			xrCellKorektaCenaBruttoUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_CENABRUTTO", format_currency);
			xrCellKorektaNazwaUsM.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_NAZWATOWSTAWKA", format_percentage);
			xrCellKorektaKwotaVatUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_KWOTAVAT", format_percentage);
			xrCellKorektaKwotaBruttoUs.DataBindings.Add("Text", xrDtKorekta.DataSource, "US_KWOTABRUTTO");
			xrCellKorektaIloscPrzed.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedIlosc");
			xrCellKorektaCenaNettoPrzed.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedCenaNetto", format_quantity);
			xrCellKorektaCenaBruttoPrzed.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedCenaBrutto", format_currency);
			xrCellKorektaNazwaPrzedM.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedNazwaStawkiVAT", format_currency);
			xrCellKorektaStawkaVatPrzed.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedStawkaVat", format_percentage);
			xrCellKorektaKwotaVatPrzed.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedKwotaVat", format_percentage);
			xrCellKorektaKwotaBruttoPrzed.DataBindings.Add("Text", xrDtKorekta.DataSource, "PrzedKwotaBrutto");
			xrCellKorektaCenaNettoPo.DataBindings.Add("Text", xrDtKorekta.DataSource, "PoCenaNetto");
			xrCellKorektaCenaBruttoPo.DataBindings.Add("Text", xrDtKorekta.DataSource, "PoCenaBrutto", format_quantity);
			xrCellKorektaNazwaPoM.DataBindings.Add("Text", xrDtKorekta.DataSource, "PoNazwaStawkiVAT", format_currency);
			xrCellKorektaStawkaVatPo.DataBindings.Add("Text", xrDtKorekta.DataSource, "PoStawkaVat", format_currency);
			xrCellKorektaKwotaVatPo.DataBindings.Add("Text", xrDtKorekta.DataSource, "PoKwotaVat", format_percentage);
			xrCellKorektaKwotaBruttoPo.DataBindings.Add("Text", xrDtKorekta.DataSource, "PoKwotaBrutto", format_percentage);
			#endregion
		}

		/// <summary>
		/// Wypelnia czesc sumujaca raportu
		/// </summary>
		/// <param name="korekta"></param>
		private void WypelnijCzescSumujaca(Dokumenty.CKorekta korekta)
		{
			// Both differences are correction totals minus original-invoice totals after discount,
			// so a positive value means the correction raises the amount.
			decimal Saldo = korekta.LicznikKorekty.SumaNettoPoRabacie - korekta.LicznikFaktury.SumaNettoPoRabacie;
			decimal Brutto = korekta.LicznikKorekty.SumaBruttoPoRabacie - korekta.LicznikFaktury.SumaBruttoPoRabacie;
			// The sign is taken from the gross difference before Math.Abs discards it. A gross
			// difference of exactly zero counts as an increase.
			int minus = Brutto < 0 ? -1 : 1;

			// Rounds to two decimals with midpoints away from zero, then drops the sign: -12.345
			// becomes -12.35, then 12.35.
			Saldo = Math.Abs(Math.Round(Saldo, 2, MidpointRounding.AwayFromZero));
			Brutto = Math.Abs(Math.Round(Brutto, 2, MidpointRounding.AwayFromZero));

			String symbolWaluty = korekta.OpisKorekty["SymbolWaluty _P"].ToString();

			// The direction text follows the gross sign even when the net difference has the
			// opposite sign; both cells show absolute values.
			if(minus > 0)
			{
				xrCellKorektaKierunekKorekty.Text = String.Format("Zwiększenie wartości w walucie {0}", symbolWaluty);
			}
			else
			{
				xrCellKorektaKierunekKorekty.Text = String.Format("Zmniejszenie wartości w walucie {0}", symbolWaluty);
			}

			xrCellKorektaSaldoNetto.Text = Saldo.ToString("n2");
			xrCellKorektaSaldoBrutto.Text = Brutto.ToString("n2");

			String vs;
			if ((Brutto) >= 0)
			{
				// The amount in words comes from Liczby.Slownie on the absolute gross amount. The
				// direction is carried only by the prefix added below.
				vs = String.Format("Słownie : ({0})", Liczby.Slownie(Brutto), symbolWaluty);
			}
			else
			{
				vs = String.Format("Słownie : ({0})", Liczby.Slownie(-Brutto), symbolWaluty);
			}

			// Prefix "(korekta na plus)" or "(korekta na minus)" uses the same gross sign as the
			// direction cell.
			if (minus > 0)
			{
				xrLbSlownieBrutto.Text = string.Format("(korekta na plus) {0}", vs);
			}
			else
			{
				xrLbSlownieBrutto.Text = String.Format("(korekta na minus) {0}", vs);

			}
		}

		/// <summary>
		/// A non-empty print footer from OpisKorekty goes into the rich-text control and shows
		/// GroupFooter1. Otherwise the band and its "Uwagi:" label are hidden.
		/// </summary>
		private void PokazStopkeAlboNotatke(Dokumenty.CKorekta korekta)
		{
			String stopka = BaseClasses.Helpers.DataGettingHelper.ToString(korekta.OpisKorekty["StopkaNaWydruku _P"]);
			if (!string.IsNullOrEmpty(stopka))
			{
				xrLabel260.Text = stopka;
				GroupFooter1.Visible = true;
			}
			else
			{
				GroupFooter1.Visible = false;
				xrLabel161.Visible = false;
			}

			// Loads a per-entity RTF for the bottom margin. For IdPodmiotu 5 the key is
			// "VATStopka_%Kontrahent_5_RTF".
			SetBottomMarginLineRtf(UstawieniaHelper.GetLargeStringValue(String.Format("VATStopka_%Kontrahent_{0}_RTF", IdPodmiotu)));
		}

		/// <summary>
		/// Maps the two flags to a title. Both set gives "Faktura VAT Oryginał", original only
		/// gives "Oryginał", copy only gives "Kopia", and neither gives an empty title. The checks
		/// run in that order, so the combined case is tested first.
		/// </summary>
		private void PokazWlasciwyNaglowekOryginaluLubKopii()
		{
			if (TitlePrintOriginal && TitlePrintCopy)
			{
				xrBeOriginal.Text = "Faktura VAT Oryginał";
				return;
			}
			if (TitlePrintOriginal)
			{
				xrBeOriginal.Text = "Oryginał";
				return;
			}
			if (TitlePrintCopy)
			{
				xrBeOriginal.Text = "Kopia";
				return;
			}
			xrBeOriginal.Text = string.Empty;
		}

		/// <summary>
		/// Uses the NIP digits and entity id stored by the data constructor. On an instance built
		/// without data they are null and 0.
		/// </summary>
		public override IPodmiot GetCompany()
		{
			return PodmiotyHelper.DajPodmiot(NIPFirmy, IdPodmiotu);
		}
		#endregion
		#endregion

		#region Designer
		/// <summary>
		/// InitializeComponent never assigns this field, so Dispose skips it while it is null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DetailBand headerBand;
		private XRLabel xrLbFirma;
		private XRLabel xrLbTytul;
		private XRLabel xrBeOriginal;
		private XRLine xrLineNaglowek;
		private XRTable xrTableNazwy;
		private XRTableRow xrRowNazwy;
		private XRTableCell xrCellSprzedawcaLabel;
		private XRTableCell xrCellSprzedawca;
		private XRTableCell xrCellNabywcaLabel;
		private XRTableCell xrCellNabywca;
		private XRTable xrTableNip;
		private XRTableRow xrRowNip;
		private XRTableCell xrCellSprzedawcaNipLabel;
		private XRTableCell xrCellSprzedawcaNip;
		private XRTableCell xrCellNabywcaNipLabel;
		private XRTableCell xrCellNabywcaNip;
		private XRTable xrTableAdresy;
		private XRTableRow xrRowAdresy;
		private XRTableCell xrCellSprzedawcaAdresLabel;
		private XRTableCell xrCellSprzedawcaAdres;
		private XRTableCell xrCellNabywcaAdresLabel;
		private XRTableCell xrCellNabywcaAdres;
		private XRLabel xrLbDataWystawieniaLabel;
		private XRLabel xrLbWalutaLabel;
		private XRLabel xrLbTerminLabel;
		private XRLabel xrCrossBandBox7;
		private XRLabel xrCrossBandBox6;
		private XRLabel xrCrossBandBox5;
		/// <summary>
		/// Line-item band at Level 1. Detail report bands print in Level order: parties (0), items
		/// (1), domestic VAT (2), foreign-currency VAT (3).
		/// </summary>
		private DetailReportBand xrDtKorekta;
		private DetailBand xrDetailKorekta;
		private GroupHeaderBand xrGroupHeaderKorekta;
		private GroupFooterBand xrGroupFooterKorekta;
		private XRLabel xrLbPodpisWystawcy;
		private XRLine xrLinePodpisWystawcy;
		private ReportFooterBand reportFooterBand;
		private XRLine xrLinePodpisOdbiorcy;
		private XRLabel xrLbPodpisOdbiorcy;
		private XRTable xrTableNaglowekKorekty;
		private XRTableRow xrRowNaglowekKorekty;
		private XRTableCell xrCellNaglowekLp;
		private XRTableCell xrCellNaglowek03;
		private XRTableCell xrCellNaglowek05;
		private XRTableCell xrCellNaglowek02;
		private XRTableCell xrCellNaglowek04;
		private XRTableCell xrCellNaglowek06;
		private XRTableCell xrCellNaglowek07;
		private XRTableCell xrCellNaglowek08;
		private XRTableCell xrCellNaglowek10;
		private XRTableCell xrCellNaglowek09;
		private XRTable xrTableKorektaUs;
		private XRTableRow xrRowKorektaUs;
		private XRTableCell xrCellKorektaLpLp;
		private XRTableCell xrCellKorektaNazwaTowaruUs;
		private XRTableCell xrCellKorektaVatUs;
		private XRTableCell xrCellKorektaIloscUs;
		private XRTableCell xrCellKorektaIloscPoj;
		private XRTableCell xrCellKorektaCenaNettoPoj;
		private XRTableCell xrCellKorektaNettoUs;
		private XRTableCell xrCellKorektaCenaBruttoUs;
		private XRTableCell xrCellKorektaNazwaUsM;
		private XRTableCell xrCellKorektaKwotaVatUs;
		private XRLine xrLineGora;
		private XRTable xrTableKorektaSaldo;
		private XRTableRow xrRowKorektaSaldo;
		private XRTableCell xrCellKorektaKierunekKorekty;
		private XRTableCell xrCellKorektaSaldoNetto;
		private XRTableCell xrCellKorektaSaldoBrutto;
		private XRLabel xrLbSlownieBrutto;
		private DetailReportBand xrDtKorektaStawki;
		private DetailBand xrDetailStawki;
		private GroupHeaderBand xrGroupHeaderStawki;
		private GroupFooterBand xrGroupFooterStawki;
		private XRTable xrTableStawkiNaglowek;
		private XRTableRow xrRowStawkiNaglowek;
		private XRTableCell xrCellStawkiNettoLabel;
		private XRTableCell xrCellStawkiStawkaLabel;
		private XRTableCell xrCellStawkiVatLabel;
		private XRTableCell xrCellStawkiBruttoLabel;
		private XRLabel xrLbStawkiNaglowek;
		private XRTable xrTableStawki;
		private XRTableRow xrRowStawki;
		private XRTableCell xrCellStawkaVatFirmaStawkaVat2;
		private XRTableCell xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2;
		private XRTableCell xrCellStawkaVatFirmaStawkaVatPoKorecieVat2;
		private XRTableCell xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2;
		private XRTable xrTableStawkiSuma;
		private XRTableRow xrRowStawkiSuma;
		private XRTableCell xrCellStawkiSumaLabel;
		private XRTableCell xrCellStawkaVatFirmaSumaNetto;
		private XRTableCell xrCellStawkiSumaPusta;
		private XRTableCell xrCellStawkaVatFirmaSumaVat;
		private XRTableCell xrCellStawkaVatFirmaSumaBrutto;
		/// <summary>
		/// Even/odd styles give alternating row backgrounds in the three item tables.
		/// </summary>
		private XRControlStyle xrStyleEven;
		private XRControlStyle xrStyleOdd;
		/// <summary>
		/// Notes band toggled by PokazStopkeAlboNotatke. The designer sets it collapsed (Expanded
		/// false), which affects only the designer view.
		/// </summary>
		private GroupFooterBand GroupFooter1;
		private XRRichText xrLabel260;
		private XRLabel xrLabel161;
		private DetailReportBand xrDtPodmioty;
		private DetailBand xrDetailPodmioty;
		private GroupHeaderBand xrGroupHeaderPodmioty;
		private GroupFooterBand xrGroupFooterPodmioty;
		/// <summary>
		/// Frame drawn across bands, from the parties group header to the parties group footer, so
		/// the seller/buyer block and the dates sit in one box.
		/// </summary>
		private XRCrossBandBox xrCrossBandBox;
		private XRTable xrTableKorektaPo;
		private XRTableRow xrRowKorektaPo;
		private XRTableCell xrCellKorektaLpPo;
		private XRTableCell xrCellKorektaOpisPo;
		private XRTableCell xrCellKorektaKwotaBruttoPrzed;
		private XRTableCell xrCellKorektaCenaNettoPo;
		private XRTableCell xrCellKorektaCenaBruttoPo;
		private XRTableCell xrCellKorektaNazwaPoM;
		private XRTableCell xrCellKorektaPustaPo;
		private XRTableCell xrCellKorektaStawkaVatPo;
		private XRTableCell xrCellKorektaKwotaVatPo;
		private XRTableCell xrCellKorektaKwotaBruttoPo;
		private XRTable xrTableKorektaPrzed;
		private XRTableRow xrRowKorektaPrzed;
		private XRTableCell xrCellKorektaLpPrzed;
		private XRTableCell xrCellKorektaOpisPrzed;
		private XRTableCell xrCellKorektaKwotaBruttoUs;
		private XRTableCell xrCellKorektaPustaPrzed;
		private XRTableCell xrCellKorektaCenaNettoPrzed;
		private XRTableCell xrCellKorektaCenaBruttoPrzed;
		private XRTableCell xrCellKorektaIloscPrzed;
		private XRTableCell xrCellKorektaNazwaPrzedM;
		private XRTableCell xrCellKorektaStawkaVatPrzed;
		private XRTableCell xrCellKorektaKwotaVatPrzed;
		private XRLabel xrCrossBandBox2;
		private XRLabel xrLbKodLabel;
		private XRLabel xrCrossBandBox4;
		private XRLabel xrLbTransportOdbiorcy;
		private XRTableCell xrCellStawkiOpis;
		private XRLabel xrLmUzasadnienieKorekty;
		private XRLabel xrLmUwagiDoKorekty;
		private XRLabel xrLbDataWysylkaLabel;
		private DetailReportBand xrDtKorektaWalutyObcej;
		private DetailBand xrDetailWaluta;
		private GroupHeaderBand xrGroupHeaderWaluta;
		private XRTable xrTableWaluta;
		private XRTableRow xrRowWaluta;
		private XRTableCell xrCellWalutaOpis;
		private XRTableCell xrCellStawkaVatFirmaKwotaPoKorecie;
		private XRTableCell xrCellStawkaVatFirmaKwotaNetto;
		private XRTableCell xrCellStawkaVatFirmaStawkaVatWartosc;
		private XRTableCell xrCellStawkaVatFirmaKwotaPoZmianie;
		private XRTableCell xrCellStawkaVatFirmaKwotaVATPoKorecie;
		private XRTable xrTableWalutaNaglowek;
		private XRTableRow xrRowWalutaNaglowek;
		private XRTableCell xrCellStawkaVatFirmaStawkaVatLabel;
		private XRTableCell xrCellWalutaStawkaLabel;
		private XRTableCell xrCellStawkaVatFirmaKwtotaNettoLabel;
		private XRTableCell xrCellWalutaKwotaLabel;
		private XRTableCell xrCellStawkaVatFirmaKwotaVatWalutaLabel;
		private XRLabel xrLbWalutaNaglowek;
		private GroupFooterBand xrGroupFooterWaluta;
		private XRTable xrTableWalutaSuma;
		private XRTableRow xrRowWalutaSuma;
		private XRTableCell xrCellWalutaSumaLabel;
		private XRTableCell xrCellStawkaVatFirmaKwotaNettoWPLN;
		private XRTableCell xrCellWalutaSumaPusta;
		private XRTableCell xrCellStawkaVatFirmaKwotaVatWPLN;
		private XRTableCell xrCellStawkaVatFirmaKwotaWalutaNetto;
		private XRTableCell xrCellStawkaVatFirmaKwotaWalutaBrutto;

		/// <summary>
		/// Releases the designer container when disposing managed resources, then lets the base
		/// report dispose its bands and controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. Tables are set up between BeginInit and EndInit, and the
		/// Level values set here decide the print order of the detail bands. Any control renamed
		/// here must also be renamed in the fill methods above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XrKorektaFakturySprzedazy2));
			this.headerBand = new DetailBand();
			this.xrCrossBandBox4 = new XRLabel();
			this.xrLbTransportOdbiorcy = new XRLabel();
			this.xrCrossBandBox2 = new XRLabel();
			this.xrLbKodLabel = new XRLabel();
			this.xrLbTytul = new XRLabel();
			this.xrBeOriginal = new XRLabel();
			this.xrLbFirma = new XRLabel();
			this.xrLineGora = new XRLine();
			this.xrLineNaglowek = new XRLine();
			this.xrCrossBandBox5 = new XRLabel();
			this.xrCrossBandBox6 = new XRLabel();
			this.xrCrossBandBox7 = new XRLabel();
			this.xrLbDataWystawieniaLabel = new XRLabel();
			this.xrLbTerminLabel = new XRLabel();
			this.xrLbWalutaLabel = new XRLabel();
			this.xrTableNazwy = new XRTable();
			this.xrRowNazwy = new XRTableRow();
			this.xrCellSprzedawcaLabel = new XRTableCell();
			this.xrCellSprzedawca = new XRTableCell();
			this.xrCellNabywcaLabel = new XRTableCell();
			this.xrCellNabywca = new XRTableCell();
			this.xrTableAdresy = new XRTable();
			this.xrRowAdresy = new XRTableRow();
			this.xrCellSprzedawcaAdresLabel = new XRTableCell();
			this.xrCellSprzedawcaAdres = new XRTableCell();
			this.xrCellNabywcaAdresLabel = new XRTableCell();
			this.xrCellNabywcaAdres = new XRTableCell();
			this.xrTableNip = new XRTable();
			this.xrRowNip = new XRTableRow();
			this.xrCellSprzedawcaNipLabel = new XRTableCell();
			this.xrCellSprzedawcaNip = new XRTableCell();
			this.xrCellNabywcaNipLabel = new XRTableCell();
			this.xrCellNabywcaNip = new XRTableCell();
			this.xrDtKorekta = new DetailReportBand();
			this.xrDetailKorekta = new DetailBand();
			this.xrTableKorektaPo = new XRTable();
			this.xrRowKorektaPo = new XRTableRow();
			this.xrCellKorektaLpPo = new XRTableCell();
			this.xrCellKorektaOpisPo = new XRTableCell();
			this.xrCellKorektaKwotaBruttoPrzed = new XRTableCell();
			this.xrCellKorektaCenaNettoPo = new XRTableCell();
			this.xrCellKorektaCenaBruttoPo = new XRTableCell();
			this.xrCellKorektaNazwaPoM = new XRTableCell();
			this.xrCellKorektaPustaPo = new XRTableCell();
			this.xrCellKorektaStawkaVatPo = new XRTableCell();
			this.xrCellKorektaKwotaVatPo = new XRTableCell();
			this.xrCellKorektaKwotaBruttoPo = new XRTableCell();
			this.xrTableKorektaPrzed = new XRTable();
			this.xrRowKorektaPrzed = new XRTableRow();
			this.xrCellKorektaLpPrzed = new XRTableCell();
			this.xrCellKorektaOpisPrzed = new XRTableCell();
			this.xrCellKorektaKwotaBruttoUs = new XRTableCell();
			this.xrCellKorektaPustaPrzed = new XRTableCell();
			this.xrCellKorektaCenaNettoPrzed = new XRTableCell();
			this.xrCellKorektaCenaBruttoPrzed = new XRTableCell();
			this.xrCellKorektaIloscPrzed = new XRTableCell();
			this.xrCellKorektaNazwaPrzedM = new XRTableCell();
			this.xrCellKorektaStawkaVatPrzed = new XRTableCell();
			this.xrCellKorektaKwotaVatPrzed = new XRTableCell();
			this.xrTableKorektaUs = new XRTable();
			this.xrRowKorektaUs = new XRTableRow();
			this.xrCellKorektaLpLp = new XRTableCell();
			this.xrCellKorektaNazwaTowaruUs = new XRTableCell();
			this.xrCellKorektaVatUs = new XRTableCell();
			this.xrCellKorektaIloscUs = new XRTableCell();
			this.xrCellKorektaIloscPoj = new XRTableCell();
			this.xrCellKorektaCenaNettoPoj = new XRTableCell();
			this.xrCellKorektaNettoUs = new XRTableCell();
			this.xrCellKorektaCenaBruttoUs = new XRTableCell();
			this.xrCellKorektaNazwaUsM = new XRTableCell();
			this.xrCellKorektaKwotaVatUs = new XRTableCell();
			this.xrGroupHeaderKorekta = new GroupHeaderBand();
			this.xrTableNaglowekKorekty = new XRTable();
			this.xrRowNaglowekKorekty = new XRTableRow();
			this.xrCellNaglowekLp = new XRTableCell();
			this.xrCellNaglowek02 = new XRTableCell();
			this.xrCellNaglowek03 = new XRTableCell();
			this.xrCellNaglowek04 = new XRTableCell();
			this.xrCellNaglowek05 = new XRTableCell();
			this.xrCellNaglowek06 = new XRTableCell();
			this.xrCellNaglowek07 = new XRTableCell();
			this.xrCellNaglowek08 = new XRTableCell();
			this.xrCellNaglowek09 = new XRTableCell();
			this.xrCellNaglowek10 = new XRTableCell();
			this.xrGroupFooterKorekta = new GroupFooterBand();
			this.xrLbSlownieBrutto = new XRLabel();
			this.xrTableKorektaSaldo = new XRTable();
			this.xrRowKorektaSaldo = new XRTableRow();
			this.xrCellKorektaKierunekKorekty = new XRTableCell();
			this.xrCellKorektaSaldoNetto = new XRTableCell();
			this.xrCellKorektaSaldoBrutto = new XRTableCell();
			this.xrLbPodpisWystawcy = new XRLabel();
			this.xrLinePodpisWystawcy = new XRLine();
			this.reportFooterBand = new ReportFooterBand();
			this.xrLmUzasadnienieKorekty = new XRLabel();
			this.xrLmUwagiDoKorekty = new XRLabel();
			this.xrLinePodpisOdbiorcy = new XRLine();
			this.xrLbPodpisOdbiorcy = new XRLabel();
			this.xrDtKorektaStawki = new DetailReportBand();
			this.xrDetailStawki = new DetailBand();
			this.xrTableStawki = new XRTable();
			this.xrRowStawki = new XRTableRow();
			this.xrCellStawkiOpis = new XRTableCell();
			this.xrCellStawkaVatFirmaStawkaVat2 = new XRTableCell();
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2 = new XRTableCell();
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2 = new XRTableCell();
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2 = new XRTableCell();
			this.xrGroupHeaderStawki = new GroupHeaderBand();
			this.xrLbStawkiNaglowek = new XRLabel();
			this.xrTableStawkiNaglowek = new XRTable();
			this.xrRowStawkiNaglowek = new XRTableRow();
			this.xrCellStawkiNettoLabel = new XRTableCell();
			this.xrCellStawkiStawkaLabel = new XRTableCell();
			this.xrCellStawkiVatLabel = new XRTableCell();
			this.xrCellStawkiBruttoLabel = new XRTableCell();
			this.xrGroupFooterStawki = new GroupFooterBand();
			this.xrTableStawkiSuma = new XRTable();
			this.xrRowStawkiSuma = new XRTableRow();
			this.xrCellStawkiSumaLabel = new XRTableCell();
			this.xrCellStawkaVatFirmaSumaNetto = new XRTableCell();
			this.xrCellStawkiSumaPusta = new XRTableCell();
			this.xrCellStawkaVatFirmaSumaVat = new XRTableCell();
			this.xrCellStawkaVatFirmaSumaBrutto = new XRTableCell();
			this.xrLbDataWysylkaLabel = new XRLabel();
			this.xrStyleEven = new XRControlStyle();
			this.xrStyleOdd = new XRControlStyle();
			this.GroupFooter1 = new GroupFooterBand();
			this.xrLabel161 = new XRLabel();
			this.xrLabel260 = new XRRichText();
			this.xrDtPodmioty = new DetailReportBand();
			this.xrDetailPodmioty = new DetailBand();
			this.xrGroupHeaderPodmioty = new GroupHeaderBand();
			this.xrGroupFooterPodmioty = new GroupFooterBand();
			this.xrCrossBandBox = new XRCrossBandBox();
			this.xrDtKorektaWalutyObcej = new DetailReportBand();
			this.xrDetailWaluta = new DetailBand();
			this.xrTableWaluta = new XRTable();
			this.xrRowWaluta = new XRTableRow();
			this.xrCellWalutaOpis = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaPoKorecie = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaNetto = new XRTableCell();
			this.xrCellStawkaVatFirmaStawkaVatWartosc = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaPoZmianie = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie = new XRTableCell();
			this.xrGroupHeaderWaluta = new GroupHeaderBand();
			this.xrTableWalutaNaglowek = new XRTable();
			this.xrRowWalutaNaglowek = new XRTableRow();
			this.xrCellStawkaVatFirmaStawkaVatLabel = new XRTableCell();
			this.xrCellWalutaStawkaLabel = new XRTableCell();
			this.xrCellStawkaVatFirmaKwtotaNettoLabel = new XRTableCell();
			this.xrCellWalutaKwotaLabel = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel = new XRTableCell();
			this.xrLbWalutaNaglowek = new XRLabel();
			this.xrGroupFooterWaluta = new GroupFooterBand();
			this.xrTableWalutaSuma = new XRTable();
			this.xrRowWalutaSuma = new XRTableRow();
			this.xrCellWalutaSumaLabel = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaNettoWPLN = new XRTableCell();
			this.xrCellWalutaSumaPusta = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaVatWPLN = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaWalutaNetto = new XRTableCell();
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto = new XRTableCell();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNazwy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableAdresy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaPo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaPrzed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaUs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowekKorekty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaSaldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiNaglowek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiSuma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrLabel260)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableWaluta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableWalutaNaglowek)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableWalutaSuma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// headerBand
			// 
			this.headerBand.Controls.AddRange(new XRControl[] {
			this.xrCrossBandBox4,
			this.xrLbTransportOdbiorcy,
			this.xrCrossBandBox2,
			this.xrLbKodLabel,
			this.xrLbTytul,
			this.xrBeOriginal,
			this.xrLbFirma,
			this.xrLineGora,
			this.xrLineNaglowek});
			this.headerBand.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.headerBand.HeightF = 108F;
			this.headerBand.Name = "headerBand";
			this.headerBand.StylePriority.UseFont = false;
			// 
			// xrCrossBandBox4
			// 
			this.xrCrossBandBox4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCrossBandBox4.LocationFloat = new PointFloat(212.1435F, 82.29166F);
			this.xrCrossBandBox4.Name = "xrCrossBandBox4";
			this.xrCrossBandBox4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCrossBandBox4.SizeF = new SizeF(514.8563F, 25F);
			this.xrCrossBandBox4.StylePriority.UseFont = false;
			this.xrCrossBandBox4.StylePriority.UseTextAlignment = false;
			this.xrCrossBandBox4.Tag = "Wspolne";
			this.xrCrossBandBox4.Text = "xrCrossBandBox4";
			this.xrCrossBandBox4.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLbTransportOdbiorcy
			// 
			this.xrLbTransportOdbiorcy.LocationFloat = new PointFloat(0F, 82.29166F);
			this.xrLbTransportOdbiorcy.Name = "xrLbTransportOdbiorcy";
			this.xrLbTransportOdbiorcy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbTransportOdbiorcy.SizeF = new SizeF(212.1435F, 25F);
			this.xrLbTransportOdbiorcy.StylePriority.UseTextAlignment = false;
			this.xrLbTransportOdbiorcy.Text = "Płatnik:";
			this.xrLbTransportOdbiorcy.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrCrossBandBox2
			// 
			this.xrCrossBandBox2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCrossBandBox2.LocationFloat = new PointFloat(212.1434F, 57.29167F);
			this.xrCrossBandBox2.Name = "xrCrossBandBox2";
			this.xrCrossBandBox2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCrossBandBox2.SizeF = new SizeF(200.7732F, 25F);
			this.xrCrossBandBox2.StylePriority.UseFont = false;
			this.xrCrossBandBox2.StylePriority.UseTextAlignment = false;
			this.xrCrossBandBox2.Text = "xrCrossBandBox2";
			this.xrCrossBandBox2.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLbKodLabel
			// 
			this.xrLbKodLabel.LocationFloat = new PointFloat(0F, 57.29167F);
			this.xrLbKodLabel.Name = "xrLbKodLabel";
			this.xrLbKodLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbKodLabel.SizeF = new SizeF(212.1435F, 25F);
			this.xrLbKodLabel.StylePriority.UseTextAlignment = false;
			this.xrLbKodLabel.Text = "Kod podmiotu:";
			this.xrLbKodLabel.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLbTytul
			// 
			this.xrLbTytul.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.xrLbTytul.LocationFloat = new PointFloat(0F, 13.00001F);
			this.xrLbTytul.Name = "xrLbTytul";
			this.xrLbTytul.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbTytul.SizeF = new SizeF(258.5417F, 25F);
			this.xrLbTytul.StylePriority.UseFont = false;
			this.xrLbTytul.StylePriority.UseTextAlignment = false;
			this.xrLbTytul.Text = "Faktura korygująca";
			this.xrLbTytul.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrBeOriginal
			// 
			this.xrBeOriginal.Font = new Font("Tahoma", 12F);
			this.xrBeOriginal.LocationFloat = new PointFloat(287.5F, 13F);
			this.xrBeOriginal.Name = "xrBeOriginal";
			this.xrBeOriginal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrBeOriginal.SizeF = new SizeF(160F, 25F);
			this.xrBeOriginal.StylePriority.UseFont = false;
			this.xrBeOriginal.StylePriority.UseTextAlignment = false;
			this.xrBeOriginal.Tag = "Naglowek";
			this.xrBeOriginal.Text = "Faktura VAT Oryginał";
			this.xrBeOriginal.TextAlignment = TextAlignment.MiddleCenter;
			// 
			// xrLbFirma
			// 
			this.xrLbFirma.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.xrLbFirma.LocationFloat = new PointFloat(487F, 13.00001F);
			this.xrLbFirma.Name = "xrLbFirma";
			this.xrLbFirma.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbFirma.SizeF = new SizeF(240F, 25F);
			this.xrLbFirma.StylePriority.UseFont = false;
			this.xrLbFirma.StylePriority.UseTextAlignment = false;
			this.xrLbFirma.Tag = "Oryginal";
			this.xrLbFirma.Text = "Korekta do dokumentu";
			this.xrLbFirma.TextAlignment = TextAlignment.MiddleRight;
			// 
			// xrLineGora
			// 
			this.xrLineGora.ForeColor = Color.DimGray;
			this.xrLineGora.LocationFloat = new PointFloat(0F, 2F);
			this.xrLineGora.Name = "xrLineGora";
			this.xrLineGora.SizeF = new SizeF(727F, 6F);
			this.xrLineGora.StylePriority.UseForeColor = false;
			this.xrLineGora.Tag = "Wspolne";
			// 
			// xrLineNaglowek
			// 
			this.xrLineNaglowek.ForeColor = Color.DimGray;
			this.xrLineNaglowek.LocationFloat = new PointFloat(0F, 43F);
			this.xrLineNaglowek.Name = "xrLineNaglowek";
			this.xrLineNaglowek.SizeF = new SizeF(727F, 6F);
			this.xrLineNaglowek.StylePriority.UseForeColor = false;
			this.xrLineNaglowek.Tag = "Wspolne";
			// 
			// xrCrossBandBox5
			// 
			this.xrCrossBandBox5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCrossBandBox5.LocationFloat = new PointFloat(120F, 9.999974F);
			this.xrCrossBandBox5.Name = "xrCrossBandBox5";
			this.xrCrossBandBox5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCrossBandBox5.SizeF = new SizeF(292.9167F, 25.00001F);
			this.xrCrossBandBox5.StylePriority.UseFont = false;
			this.xrCrossBandBox5.StylePriority.UseTextAlignment = false;
			this.xrCrossBandBox5.Text = "xrCrossBandBox5";
			this.xrCrossBandBox5.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrCrossBandBox6
			// 
			this.xrCrossBandBox6.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCrossBandBox6.LocationFloat = new PointFloat(120F, 34.99997F);
			this.xrCrossBandBox6.Name = "xrCrossBandBox6";
			this.xrCrossBandBox6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCrossBandBox6.SizeF = new SizeF(138.5417F, 25F);
			this.xrCrossBandBox6.StylePriority.UseFont = false;
			this.xrCrossBandBox6.StylePriority.UseTextAlignment = false;
			this.xrCrossBandBox6.Text = "xrCrossBandBox6";
			this.xrCrossBandBox6.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrCrossBandBox7
			// 
			this.xrCrossBandBox7.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCrossBandBox7.LocationFloat = new PointFloat(120F, 59.99997F);
			this.xrCrossBandBox7.Name = "xrCrossBandBox7";
			this.xrCrossBandBox7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCrossBandBox7.SizeF = new SizeF(138.5417F, 25F);
			this.xrCrossBandBox7.StylePriority.UseFont = false;
			this.xrCrossBandBox7.StylePriority.UseTextAlignment = false;
			this.xrCrossBandBox7.Text = "xrCrossBandBox7";
			this.xrCrossBandBox7.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLbDataWystawieniaLabel
			// 
			this.xrLbDataWystawieniaLabel.LocationFloat = new PointFloat(0F, 9.999974F);
			this.xrLbDataWystawieniaLabel.Name = "xrLbDataWystawieniaLabel";
			this.xrLbDataWystawieniaLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbDataWystawieniaLabel.SizeF = new SizeF(120F, 25.00001F);
			this.xrLbDataWystawieniaLabel.StylePriority.UseTextAlignment = false;
			this.xrLbDataWystawieniaLabel.Text = "Data wystawienia:";
			this.xrLbDataWystawieniaLabel.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLbTerminLabel
			// 
			this.xrLbTerminLabel.LocationFloat = new PointFloat(0F, 34.99997F);
			this.xrLbTerminLabel.Name = "xrLbTerminLabel";
			this.xrLbTerminLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbTerminLabel.SizeF = new SizeF(120F, 25F);
			this.xrLbTerminLabel.StylePriority.UseTextAlignment = false;
			this.xrLbTerminLabel.Text = "Termin płatności:";
			this.xrLbTerminLabel.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLbWalutaLabel
			// 
			this.xrLbWalutaLabel.LocationFloat = new PointFloat(0F, 59.99997F);
			this.xrLbWalutaLabel.Name = "xrLbWalutaLabel";
			this.xrLbWalutaLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbWalutaLabel.SizeF = new SizeF(120F, 25F);
			this.xrLbWalutaLabel.StylePriority.UseTextAlignment = false;
			this.xrLbWalutaLabel.Text = "Waluta:";
			this.xrLbWalutaLabel.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrTableNazwy
			// 
			this.xrTableNazwy.BorderWidth = 0F;
			this.xrTableNazwy.LocationFloat = new PointFloat(10F, 0.9166718F);
			this.xrTableNazwy.Name = "xrTableNazwy";
			this.xrTableNazwy.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableNazwy.Rows.AddRange(new XRTableRow[] {
			this.xrRowNazwy});
			this.xrTableNazwy.SizeF = new SizeF(707F, 25F);
			this.xrTableNazwy.StylePriority.UseBorders = false;
			this.xrTableNazwy.StylePriority.UseBorderWidth = false;
			this.xrTableNazwy.StylePriority.UsePadding = false;
			this.xrTableNazwy.StylePriority.UseTextAlignment = false;
			this.xrTableNazwy.Tag = "Wspolne";
			this.xrTableNazwy.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowNazwy
			// 
			this.xrRowNazwy.Cells.AddRange(new XRTableCell[] {
			this.xrCellSprzedawcaLabel,
			this.xrCellSprzedawca,
			this.xrCellNabywcaLabel,
			this.xrCellNabywca});
			this.xrRowNazwy.Name = "xrRowNazwy";
			this.xrRowNazwy.Weight = 1D;
			// 
			// xrCellSprzedawcaLabel
			// 
			this.xrCellSprzedawcaLabel.CanGrow = false;
			this.xrCellSprzedawcaLabel.Name = "xrCellSprzedawcaLabel";
			this.xrCellSprzedawcaLabel.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellSprzedawcaLabel.StylePriority.UsePadding = false;
			this.xrCellSprzedawcaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellSprzedawcaLabel.Text = "Sprzedawca:";
			this.xrCellSprzedawcaLabel.TextAlignment = TextAlignment.TopLeft;
			this.xrCellSprzedawcaLabel.Weight = 0.8082529393225361D;
			// 
			// xrCellSprzedawca
			// 
			this.xrCellSprzedawca.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.xrCellSprzedawca.Multiline = true;
			this.xrCellSprzedawca.Name = "xrCellSprzedawca";
			this.xrCellSprzedawca.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
			this.xrCellSprzedawca.StylePriority.UseFont = false;
			this.xrCellSprzedawca.StylePriority.UsePadding = false;
			this.xrCellSprzedawca.StylePriority.UseTextAlignment = false;
			this.xrCellSprzedawca.Text = "xrCellSprzedawca";
			this.xrCellSprzedawca.TextAlignment = TextAlignment.TopLeft;
			this.xrCellSprzedawca.Weight = 2.400000242291828D;
			// 
			// xrCellNabywcaLabel
			// 
			this.xrCellNabywcaLabel.CanGrow = false;
			this.xrCellNabywcaLabel.Name = "xrCellNabywcaLabel";
			this.xrCellNabywcaLabel.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellNabywcaLabel.StylePriority.UsePadding = false;
			this.xrCellNabywcaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellNabywcaLabel.Text = "Nabywca:";
			this.xrCellNabywcaLabel.TextAlignment = TextAlignment.TopLeft;
			this.xrCellNabywcaLabel.Weight = 0.8291664242609665D;
			// 
			// xrCellNabywca
			// 
			this.xrCellNabywca.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.xrCellNabywca.Multiline = true;
			this.xrCellNabywca.Name = "xrCellNabywca";
			this.xrCellNabywca.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellNabywca.StylePriority.UseFont = false;
			this.xrCellNabywca.StylePriority.UsePadding = false;
			this.xrCellNabywca.StylePriority.UseTextAlignment = false;
			this.xrCellNabywca.Text = "xrCellNabywca";
			this.xrCellNabywca.TextAlignment = TextAlignment.TopLeft;
			this.xrCellNabywca.Weight = 2.4490869425925608D;
			// 
			// xrTableAdresy
			// 
			this.xrTableAdresy.BorderWidth = 0F;
			this.xrTableAdresy.LocationFloat = new PointFloat(9.999992F, 26.91669F);
			this.xrTableAdresy.Name = "xrTableAdresy";
			this.xrTableAdresy.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableAdresy.Rows.AddRange(new XRTableRow[] {
			this.xrRowAdresy});
			this.xrTableAdresy.SizeF = new SizeF(707F, 25F);
			this.xrTableAdresy.StylePriority.UseBorders = false;
			this.xrTableAdresy.StylePriority.UseBorderWidth = false;
			this.xrTableAdresy.StylePriority.UsePadding = false;
			this.xrTableAdresy.StylePriority.UseTextAlignment = false;
			this.xrTableAdresy.Tag = "Wspolne";
			this.xrTableAdresy.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowAdresy
			// 
			this.xrRowAdresy.Cells.AddRange(new XRTableCell[] {
			this.xrCellSprzedawcaAdresLabel,
			this.xrCellSprzedawcaAdres,
			this.xrCellNabywcaAdresLabel,
			this.xrCellNabywcaAdres});
			this.xrRowAdresy.Name = "xrRowAdresy";
			this.xrRowAdresy.Weight = 1D;
			// 
			// xrCellSprzedawcaAdresLabel
			// 
			this.xrCellSprzedawcaAdresLabel.CanGrow = false;
			this.xrCellSprzedawcaAdresLabel.Name = "xrCellSprzedawcaAdresLabel";
			this.xrCellSprzedawcaAdresLabel.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellSprzedawcaAdresLabel.StylePriority.UsePadding = false;
			this.xrCellSprzedawcaAdresLabel.StylePriority.UseTextAlignment = false;
			this.xrCellSprzedawcaAdresLabel.Text = "Adres:";
			this.xrCellSprzedawcaAdresLabel.TextAlignment = TextAlignment.TopLeft;
			this.xrCellSprzedawcaAdresLabel.Weight = 0.8082529542147086D;
			// 
			// xrCellSprzedawcaAdres
			// 
			this.xrCellSprzedawcaAdres.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.xrCellSprzedawcaAdres.Multiline = true;
			this.xrCellSprzedawcaAdres.Name = "xrCellSprzedawcaAdres";
			this.xrCellSprzedawcaAdres.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
			this.xrCellSprzedawcaAdres.StylePriority.UseFont = false;
			this.xrCellSprzedawcaAdres.StylePriority.UsePadding = false;
			this.xrCellSprzedawcaAdres.StylePriority.UseTextAlignment = false;
			this.xrCellSprzedawcaAdres.Text = "xrCellSprzedawcaAdres";
			this.xrCellSprzedawcaAdres.TextAlignment = TextAlignment.TopLeft;
			this.xrCellSprzedawcaAdres.Weight = 2.400000242291817D;
			// 
			// xrCellNabywcaAdresLabel
			// 
			this.xrCellNabywcaAdresLabel.CanGrow = false;
			this.xrCellNabywcaAdresLabel.Name = "xrCellNabywcaAdresLabel";
			this.xrCellNabywcaAdresLabel.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellNabywcaAdresLabel.StylePriority.UsePadding = false;
			this.xrCellNabywcaAdresLabel.StylePriority.UseTextAlignment = false;
			this.xrCellNabywcaAdresLabel.Text = "Adres:";
			this.xrCellNabywcaAdresLabel.TextAlignment = TextAlignment.TopLeft;
			this.xrCellNabywcaAdresLabel.Weight = 0.8291664242609781D;
			// 
			// xrCellNabywcaAdres
			// 
			this.xrCellNabywcaAdres.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.xrCellNabywcaAdres.Multiline = true;
			this.xrCellNabywcaAdres.Name = "xrCellNabywcaAdres";
			this.xrCellNabywcaAdres.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellNabywcaAdres.StylePriority.UseFont = false;
			this.xrCellNabywcaAdres.StylePriority.UsePadding = false;
			this.xrCellNabywcaAdres.StylePriority.UseTextAlignment = false;
			this.xrCellNabywcaAdres.Text = "xrCellNabywcaAdres";
			this.xrCellNabywcaAdres.TextAlignment = TextAlignment.TopLeft;
			this.xrCellNabywcaAdres.Weight = 2.44908629285525D;
			// 
			// xrTableNip
			// 
			this.xrTableNip.BorderWidth = 0F;
			this.xrTableNip.LocationFloat = new PointFloat(9.999992F, 52.91678F);
			this.xrTableNip.Name = "xrTableNip";
			this.xrTableNip.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			this.xrTableNip.Rows.AddRange(new XRTableRow[] {
			this.xrRowNip});
			this.xrTableNip.SizeF = new SizeF(707.0001F, 25.00001F);
			this.xrTableNip.StylePriority.UseBorders = false;
			this.xrTableNip.StylePriority.UseBorderWidth = false;
			this.xrTableNip.StylePriority.UsePadding = false;
			this.xrTableNip.StylePriority.UseTextAlignment = false;
			this.xrTableNip.Tag = "Wspolne";
			this.xrTableNip.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowNip
			// 
			this.xrRowNip.Cells.AddRange(new XRTableCell[] {
			this.xrCellSprzedawcaNipLabel,
			this.xrCellSprzedawcaNip,
			this.xrCellNabywcaNipLabel,
			this.xrCellNabywcaNip});
			this.xrRowNip.Name = "xrRowNip";
			this.xrRowNip.Weight = 1D;
			// 
			// xrCellSprzedawcaNipLabel
			// 
			this.xrCellSprzedawcaNipLabel.CanGrow = false;
			this.xrCellSprzedawcaNipLabel.Name = "xrCellSprzedawcaNipLabel";
			this.xrCellSprzedawcaNipLabel.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellSprzedawcaNipLabel.StylePriority.UsePadding = false;
			this.xrCellSprzedawcaNipLabel.StylePriority.UseTextAlignment = false;
			this.xrCellSprzedawcaNipLabel.Text = "NIP:";
			this.xrCellSprzedawcaNipLabel.TextAlignment = TextAlignment.TopLeft;
			this.xrCellSprzedawcaNipLabel.Weight = 0.8120757952714796D;
			// 
			// xrCellSprzedawcaNip
			// 
			this.xrCellSprzedawcaNip.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.xrCellSprzedawcaNip.Multiline = true;
			this.xrCellSprzedawcaNip.Name = "xrCellSprzedawcaNip";
			this.xrCellSprzedawcaNip.Padding = new PaddingInfo(2, 5, 0, 0, 100F);
			this.xrCellSprzedawcaNip.StylePriority.UseFont = false;
			this.xrCellSprzedawcaNip.StylePriority.UsePadding = false;
			this.xrCellSprzedawcaNip.StylePriority.UseTextAlignment = false;
			this.xrCellSprzedawcaNip.Text = "xrCellSprzedawcaNip";
			this.xrCellSprzedawcaNip.TextAlignment = TextAlignment.TopLeft;
			this.xrCellSprzedawcaNip.Weight = 2.4000001476964785D;
			// 
			// xrCellNabywcaNipLabel
			// 
			this.xrCellNabywcaNipLabel.CanGrow = false;
			this.xrCellNabywcaNipLabel.Name = "xrCellNabywcaNipLabel";
			this.xrCellNabywcaNipLabel.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellNabywcaNipLabel.StylePriority.UsePadding = false;
			this.xrCellNabywcaNipLabel.StylePriority.UseTextAlignment = false;
			this.xrCellNabywcaNipLabel.Text = "NIP:";
			this.xrCellNabywcaNipLabel.TextAlignment = TextAlignment.TopLeft;
			this.xrCellNabywcaNipLabel.Weight = 0.8291668957506935D;
			// 
			// xrCellNabywcaNip
			// 
			this.xrCellNabywcaNip.Font = new Font("Tahoma", 9F, FontStyle.Bold);
			this.xrCellNabywcaNip.Multiline = true;
			this.xrCellNabywcaNip.Name = "xrCellNabywcaNip";
			this.xrCellNabywcaNip.Padding = new PaddingInfo(2, 0, 0, 0, 100F);
			this.xrCellNabywcaNip.StylePriority.UseFont = false;
			this.xrCellNabywcaNip.StylePriority.UsePadding = false;
			this.xrCellNabywcaNip.StylePriority.UseTextAlignment = false;
			this.xrCellNabywcaNip.Text = "xrCellNabywcaNip";
			this.xrCellNabywcaNip.TextAlignment = TextAlignment.TopLeft;
			this.xrCellNabywcaNip.Weight = 2.445262996914784D;
			// 
			// xrDtKorekta
			// 
			this.xrDtKorekta.Bands.AddRange(new Band[] {
			this.xrDetailKorekta,
			this.xrGroupHeaderKorekta,
			this.xrGroupFooterKorekta});
			this.xrDtKorekta.Level = 1;
			this.xrDtKorekta.Name = "xrDtKorekta";
			// 
			// xrDetailKorekta
			// 
			this.xrDetailKorekta.Controls.AddRange(new XRControl[] {
			this.xrTableKorektaPo,
			this.xrTableKorektaPrzed,
			this.xrTableKorektaUs});
			this.xrDetailKorekta.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xrDetailKorekta.HeightF = 75F;
			this.xrDetailKorekta.Name = "xrDetailKorekta";
			this.xrDetailKorekta.StylePriority.UseFont = false;
			// 
			// xrTableKorektaPo
			// 
			this.xrTableKorektaPo.BorderColor = Color.DarkGray;
			this.xrTableKorektaPo.Borders = BorderSide.None;
			this.xrTableKorektaPo.EvenStyleName = "xrStyleEven";
			this.xrTableKorektaPo.LocationFloat = new PointFloat(0F, 25F);
			this.xrTableKorektaPo.Name = "xrTableKorektaPo";
			this.xrTableKorektaPo.OddStyleName = "xrStyleOdd";
			this.xrTableKorektaPo.Rows.AddRange(new XRTableRow[] {
			this.xrRowKorektaPo});
			this.xrTableKorektaPo.SizeF = new SizeF(727F, 25F);
			this.xrTableKorektaPo.Tag = "Wspolne";
			this.xrTableKorektaPo.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowKorektaPo
			// 
			this.xrRowKorektaPo.Cells.AddRange(new XRTableCell[] {
			this.xrCellKorektaLpPo,
			this.xrCellKorektaOpisPo,
			this.xrCellKorektaKwotaBruttoPrzed,
			this.xrCellKorektaCenaNettoPo,
			this.xrCellKorektaCenaBruttoPo,
			this.xrCellKorektaNazwaPoM,
			this.xrCellKorektaPustaPo,
			this.xrCellKorektaStawkaVatPo,
			this.xrCellKorektaKwotaVatPo,
			this.xrCellKorektaKwotaBruttoPo});
			this.xrRowKorektaPo.Name = "xrRowKorektaPo";
			this.xrRowKorektaPo.Weight = 1D;
			// 
			// xrCellKorektaLpPo
			// 
			this.xrCellKorektaLpPo.Borders = BorderSide.Left;
			this.xrCellKorektaLpPo.Multiline = true;
			this.xrCellKorektaLpPo.Name = "xrCellKorektaLpPo";
			this.xrCellKorektaLpPo.StylePriority.UseBorders = false;
			this.xrCellKorektaLpPo.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaLpPo.Weight = 0.11244395410637992D;
			// 
			// xrCellKorektaOpisPo
			// 
			this.xrCellKorektaOpisPo.Borders = BorderSide.Left;
			this.xrCellKorektaOpisPo.Multiline = true;
			this.xrCellKorektaOpisPo.Name = "xrCellKorektaOpisPo";
			this.xrCellKorektaOpisPo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaOpisPo.StylePriority.UseBorders = false;
			this.xrCellKorektaOpisPo.StylePriority.UseTextAlignment = false;
			this.xrCellKorektaOpisPo.Text = "Po korekcie";
			this.xrCellKorektaOpisPo.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaOpisPo.Weight = 0.7196412959727677D;
			// 
			// xrCellKorektaKwotaBruttoPrzed
			// 
			this.xrCellKorektaKwotaBruttoPrzed.Borders = BorderSide.Left;
			this.xrCellKorektaKwotaBruttoPrzed.Multiline = true;
			this.xrCellKorektaKwotaBruttoPrzed.Name = "xrCellKorektaKwotaBruttoPrzed";
			this.xrCellKorektaKwotaBruttoPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKwotaBruttoPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaKwotaBruttoPrzed.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaKwotaBruttoPrzed.Weight = 0.26986550004143306D;
			// 
			// xrCellKorektaCenaNettoPo
			// 
			this.xrCellKorektaCenaNettoPo.Borders = BorderSide.Left;
			this.xrCellKorektaCenaNettoPo.Multiline = true;
			this.xrCellKorektaCenaNettoPo.Name = "xrCellKorektaCenaNettoPo";
			this.xrCellKorektaCenaNettoPo.StylePriority.UseBorders = false;
			this.xrCellKorektaCenaNettoPo.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaCenaNettoPo.Weight = 0.26986549146265204D;
			// 
			// xrCellKorektaCenaBruttoPo
			// 
			this.xrCellKorektaCenaBruttoPo.Borders = BorderSide.Left;
			this.xrCellKorektaCenaBruttoPo.Multiline = true;
			this.xrCellKorektaCenaBruttoPo.Name = "xrCellKorektaCenaBruttoPo";
			this.xrCellKorektaCenaBruttoPo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaCenaBruttoPo.StylePriority.UseBorders = false;
			this.xrCellKorektaCenaBruttoPo.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaCenaBruttoPo.Weight = 0.2798554348551544D;
			// 
			// xrCellKorektaNazwaPoM
			// 
			this.xrCellKorektaNazwaPoM.Borders = BorderSide.Left;
			this.xrCellKorektaNazwaPoM.Multiline = true;
			this.xrCellKorektaNazwaPoM.Name = "xrCellKorektaNazwaPoM";
			this.xrCellKorektaNazwaPoM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaNazwaPoM.StylePriority.UseBorders = false;
			this.xrCellKorektaNazwaPoM.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaNazwaPoM.Weight = 0.2696470742113287D;
			// 
			// xrCellKorektaPustaPo
			// 
			this.xrCellKorektaPustaPo.Borders = BorderSide.Left;
			this.xrCellKorektaPustaPo.Multiline = true;
			this.xrCellKorektaPustaPo.Name = "xrCellKorektaPustaPo";
			this.xrCellKorektaPustaPo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaPustaPo.StylePriority.UseBorders = false;
			this.xrCellKorektaPustaPo.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaPustaPo.Weight = 0.20883660440937313D;
			// 
			// xrCellKorektaStawkaVatPo
			// 
			this.xrCellKorektaStawkaVatPo.Borders = BorderSide.Left;
			this.xrCellKorektaStawkaVatPo.Multiline = true;
			this.xrCellKorektaStawkaVatPo.Name = "xrCellKorektaStawkaVatPo";
			this.xrCellKorektaStawkaVatPo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaStawkaVatPo.StylePriority.UseBorders = false;
			this.xrCellKorektaStawkaVatPo.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaStawkaVatPo.Weight = 0.2761454595392707D;
			// 
			// xrCellKorektaKwotaVatPo
			// 
			this.xrCellKorektaKwotaVatPo.Borders = BorderSide.Left;
			this.xrCellKorektaKwotaVatPo.Multiline = true;
			this.xrCellKorektaKwotaVatPo.Name = "xrCellKorektaKwotaVatPo";
			this.xrCellKorektaKwotaVatPo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKwotaVatPo.StylePriority.UseBorders = false;
			this.xrCellKorektaKwotaVatPo.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaKwotaVatPo.Weight = 0.292354110431265D;
			// 
			// xrCellKorektaKwotaBruttoPo
			// 
			this.xrCellKorektaKwotaBruttoPo.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
			this.xrCellKorektaKwotaBruttoPo.Multiline = true;
			this.xrCellKorektaKwotaBruttoPo.Name = "xrCellKorektaKwotaBruttoPo";
			this.xrCellKorektaKwotaBruttoPo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKwotaBruttoPo.StylePriority.UseBorders = false;
			this.xrCellKorektaKwotaBruttoPo.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaKwotaBruttoPo.Weight = 0.29235431495750336D;
			// 
			// xrTableKorektaPrzed
			// 
			this.xrTableKorektaPrzed.BorderColor = Color.DarkGray;
			this.xrTableKorektaPrzed.Borders = BorderSide.None;
			this.xrTableKorektaPrzed.EvenStyleName = "xrStyleEven";
			this.xrTableKorektaPrzed.LocationFloat = new PointFloat(0F, 50F);
			this.xrTableKorektaPrzed.Name = "xrTableKorektaPrzed";
			this.xrTableKorektaPrzed.OddStyleName = "xrStyleOdd";
			this.xrTableKorektaPrzed.Rows.AddRange(new XRTableRow[] {
			this.xrRowKorektaPrzed});
			this.xrTableKorektaPrzed.SizeF = new SizeF(727F, 25F);
			this.xrTableKorektaPrzed.Tag = "Wspolne";
			this.xrTableKorektaPrzed.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowKorektaPrzed
			// 
			this.xrRowKorektaPrzed.Cells.AddRange(new XRTableCell[] {
			this.xrCellKorektaLpPrzed,
			this.xrCellKorektaOpisPrzed,
			this.xrCellKorektaKwotaBruttoUs,
			this.xrCellKorektaPustaPrzed,
			this.xrCellKorektaCenaNettoPrzed,
			this.xrCellKorektaCenaBruttoPrzed,
			this.xrCellKorektaIloscPrzed,
			this.xrCellKorektaNazwaPrzedM,
			this.xrCellKorektaStawkaVatPrzed,
			this.xrCellKorektaKwotaVatPrzed});
			this.xrRowKorektaPrzed.Name = "xrRowKorektaPrzed";
			this.xrRowKorektaPrzed.Weight = 1D;
			// 
			// xrCellKorektaLpPrzed
			// 
			this.xrCellKorektaLpPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaLpPrzed.Multiline = true;
			this.xrCellKorektaLpPrzed.Name = "xrCellKorektaLpPrzed";
			this.xrCellKorektaLpPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaLpPrzed.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaLpPrzed.Weight = 0.11244395410637992D;
			// 
			// xrCellKorektaOpisPrzed
			// 
			this.xrCellKorektaOpisPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaOpisPrzed.Multiline = true;
			this.xrCellKorektaOpisPrzed.Name = "xrCellKorektaOpisPrzed";
			this.xrCellKorektaOpisPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaOpisPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaOpisPrzed.StylePriority.UseTextAlignment = false;
			this.xrCellKorektaOpisPrzed.Text = "Przed korektą";
			this.xrCellKorektaOpisPrzed.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaOpisPrzed.Weight = 0.7196412959727677D;
			// 
			// xrCellKorektaKwotaBruttoUs
			// 
			this.xrCellKorektaKwotaBruttoUs.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaKwotaBruttoUs.Multiline = true;
			this.xrCellKorektaKwotaBruttoUs.Name = "xrCellKorektaKwotaBruttoUs";
			this.xrCellKorektaKwotaBruttoUs.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKwotaBruttoUs.StylePriority.UseBorders = false;
			this.xrCellKorektaKwotaBruttoUs.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaKwotaBruttoUs.Weight = 0.26986550004143306D;
			// 
			// xrCellKorektaPustaPrzed
			// 
			this.xrCellKorektaPustaPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaPustaPrzed.Multiline = true;
			this.xrCellKorektaPustaPrzed.Name = "xrCellKorektaPustaPrzed";
			this.xrCellKorektaPustaPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaPustaPrzed.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaPustaPrzed.Weight = 0.26986549146265204D;
			// 
			// xrCellKorektaCenaNettoPrzed
			// 
			this.xrCellKorektaCenaNettoPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaCenaNettoPrzed.Multiline = true;
			this.xrCellKorektaCenaNettoPrzed.Name = "xrCellKorektaCenaNettoPrzed";
			this.xrCellKorektaCenaNettoPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaCenaNettoPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaCenaNettoPrzed.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaCenaNettoPrzed.Weight = 0.2798554348551544D;
			// 
			// xrCellKorektaCenaBruttoPrzed
			// 
			this.xrCellKorektaCenaBruttoPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaCenaBruttoPrzed.Multiline = true;
			this.xrCellKorektaCenaBruttoPrzed.Name = "xrCellKorektaCenaBruttoPrzed";
			this.xrCellKorektaCenaBruttoPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaCenaBruttoPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaCenaBruttoPrzed.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaCenaBruttoPrzed.Weight = 0.26964682310167765D;
			// 
			// xrCellKorektaIloscPrzed
			// 
			this.xrCellKorektaIloscPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaIloscPrzed.Multiline = true;
			this.xrCellKorektaIloscPrzed.Name = "xrCellKorektaIloscPrzed";
			this.xrCellKorektaIloscPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaIloscPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaIloscPrzed.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaIloscPrzed.Weight = 0.20883710662867527D;
			// 
			// xrCellKorektaNazwaPrzedM
			// 
			this.xrCellKorektaNazwaPrzedM.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaNazwaPrzedM.Multiline = true;
			this.xrCellKorektaNazwaPrzedM.Name = "xrCellKorektaNazwaPrzedM";
			this.xrCellKorektaNazwaPrzedM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaNazwaPrzedM.StylePriority.UseBorders = false;
			this.xrCellKorektaNazwaPrzedM.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaNazwaPrzedM.Weight = 0.2761454595392707D;
			// 
			// xrCellKorektaStawkaVatPrzed
			// 
			this.xrCellKorektaStawkaVatPrzed.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaStawkaVatPrzed.Multiline = true;
			this.xrCellKorektaStawkaVatPrzed.Name = "xrCellKorektaStawkaVatPrzed";
			this.xrCellKorektaStawkaVatPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaStawkaVatPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaStawkaVatPrzed.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaStawkaVatPrzed.Weight = 0.29235385932161395D;
			// 
			// xrCellKorektaKwotaVatPrzed
			// 
			this.xrCellKorektaKwotaVatPrzed.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
			this.xrCellKorektaKwotaVatPrzed.Multiline = true;
			this.xrCellKorektaKwotaVatPrzed.Name = "xrCellKorektaKwotaVatPrzed";
			this.xrCellKorektaKwotaVatPrzed.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKwotaVatPrzed.StylePriority.UseBorders = false;
			this.xrCellKorektaKwotaVatPrzed.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaKwotaVatPrzed.Weight = 0.29235431495750336D;
			// 
			// xrTableKorektaUs
			// 
			this.xrTableKorektaUs.BorderColor = Color.DarkGray;
			this.xrTableKorektaUs.Borders = BorderSide.None;
			this.xrTableKorektaUs.EvenStyleName = "xrStyleEven";
			this.xrTableKorektaUs.LocationFloat = new PointFloat(0F, 0F);
			this.xrTableKorektaUs.Name = "xrTableKorektaUs";
			this.xrTableKorektaUs.OddStyleName = "xrStyleOdd";
			this.xrTableKorektaUs.Rows.AddRange(new XRTableRow[] {
			this.xrRowKorektaUs});
			this.xrTableKorektaUs.SizeF = new SizeF(727F, 25F);
			this.xrTableKorektaUs.Tag = "Wspolne";
			this.xrTableKorektaUs.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowKorektaUs
			// 
			this.xrRowKorektaUs.Cells.AddRange(new XRTableCell[] {
			this.xrCellKorektaLpLp,
			this.xrCellKorektaNazwaTowaruUs,
			this.xrCellKorektaVatUs,
			this.xrCellKorektaIloscUs,
			this.xrCellKorektaIloscPoj,
			this.xrCellKorektaCenaNettoPoj,
			this.xrCellKorektaNettoUs,
			this.xrCellKorektaCenaBruttoUs,
			this.xrCellKorektaNazwaUsM,
			this.xrCellKorektaKwotaVatUs});
			this.xrRowKorektaUs.Name = "xrRowKorektaUs";
			this.xrRowKorektaUs.Weight = 1D;
			// 
			// xrCellKorektaLpLp
			// 
			this.xrCellKorektaLpLp.Borders = BorderSide.Left;
			this.xrCellKorektaLpLp.Multiline = true;
			this.xrCellKorektaLpLp.Name = "xrCellKorektaLpLp";
			this.xrCellKorektaLpLp.StylePriority.UseBorders = false;
			this.xrCellKorektaLpLp.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaLpLp.Weight = 0.11244395410637992D;
			// 
			// xrCellKorektaNazwaTowaruUs
			// 
			this.xrCellKorektaNazwaTowaruUs.Borders = BorderSide.Left;
			this.xrCellKorektaNazwaTowaruUs.Multiline = true;
			this.xrCellKorektaNazwaTowaruUs.Name = "xrCellKorektaNazwaTowaruUs";
			this.xrCellKorektaNazwaTowaruUs.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaNazwaTowaruUs.StylePriority.UseBorders = false;
			this.xrCellKorektaNazwaTowaruUs.TextAlignment = TextAlignment.MiddleLeft;
			this.xrCellKorektaNazwaTowaruUs.Weight = 0.7196412959727677D;
			// 
			// xrCellKorektaVatUs
			// 
			this.xrCellKorektaVatUs.Borders = BorderSide.Left;
			this.xrCellKorektaVatUs.Multiline = true;
			this.xrCellKorektaVatUs.Name = "xrCellKorektaVatUs";
			this.xrCellKorektaVatUs.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaVatUs.StylePriority.UseBorders = false;
			this.xrCellKorektaVatUs.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaVatUs.Weight = 0.26986550004143306D;
			// 
			// xrCellKorektaIloscUs
			// 
			this.xrCellKorektaIloscUs.Borders = BorderSide.Left;
			this.xrCellKorektaIloscUs.Multiline = true;
			this.xrCellKorektaIloscUs.Name = "xrCellKorektaIloscUs";
			this.xrCellKorektaIloscUs.StylePriority.UseBorders = false;
			this.xrCellKorektaIloscUs.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaIloscUs.Weight = 0.26986549146265204D;
			// 
			// xrCellKorektaIloscPoj
			// 
			this.xrCellKorektaIloscPoj.Borders = BorderSide.Left;
			this.xrCellKorektaIloscPoj.Multiline = true;
			this.xrCellKorektaIloscPoj.Name = "xrCellKorektaIloscPoj";
			this.xrCellKorektaIloscPoj.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaIloscPoj.StylePriority.UseBorders = false;
			this.xrCellKorektaIloscPoj.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaIloscPoj.Weight = 0.2798554348551544D;
			// 
			// xrCellKorektaCenaNettoPoj
			// 
			this.xrCellKorektaCenaNettoPoj.Borders = BorderSide.Left;
			this.xrCellKorektaCenaNettoPoj.Multiline = true;
			this.xrCellKorektaCenaNettoPoj.Name = "xrCellKorektaCenaNettoPoj";
			this.xrCellKorektaCenaNettoPoj.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaCenaNettoPoj.StylePriority.UseBorders = false;
			this.xrCellKorektaCenaNettoPoj.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaCenaNettoPoj.Weight = 0.26964719976615414D;
			// 
			// xrCellKorektaNettoUs
			// 
			this.xrCellKorektaNettoUs.Borders = BorderSide.Left;
			this.xrCellKorektaNettoUs.Multiline = true;
			this.xrCellKorektaNettoUs.Name = "xrCellKorektaNettoUs";
			this.xrCellKorektaNettoUs.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaNettoUs.StylePriority.UseBorders = false;
			this.xrCellKorektaNettoUs.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellKorektaNettoUs.Weight = 0.20883647885454762D;
			// 
			// xrCellKorektaCenaBruttoUs
			// 
			this.xrCellKorektaCenaBruttoUs.Borders = BorderSide.Left;
			this.xrCellKorektaCenaBruttoUs.Multiline = true;
			this.xrCellKorektaCenaBruttoUs.Name = "xrCellKorektaCenaBruttoUs";
			this.xrCellKorektaCenaBruttoUs.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaCenaBruttoUs.StylePriority.UseBorders = false;
			this.xrCellKorektaCenaBruttoUs.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaCenaBruttoUs.Weight = 0.2761454595392707D;
			// 
			// xrCellKorektaNazwaUsM
			// 
			this.xrCellKorektaNazwaUsM.Borders = BorderSide.Left;
			this.xrCellKorektaNazwaUsM.Multiline = true;
			this.xrCellKorektaNazwaUsM.Name = "xrCellKorektaNazwaUsM";
			this.xrCellKorektaNazwaUsM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaNazwaUsM.StylePriority.UseBorders = false;
			this.xrCellKorektaNazwaUsM.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaNazwaUsM.Weight = 0.292354110431265D;
			// 
			// xrCellKorektaKwotaVatUs
			// 
			this.xrCellKorektaKwotaVatUs.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Right)));
			this.xrCellKorektaKwotaVatUs.Multiline = true;
			this.xrCellKorektaKwotaVatUs.Name = "xrCellKorektaKwotaVatUs";
			this.xrCellKorektaKwotaVatUs.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKwotaVatUs.StylePriority.UseBorders = false;
			this.xrCellKorektaKwotaVatUs.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaKwotaVatUs.Weight = 0.29235431495750336D;
			// 
			// xrGroupHeaderKorekta
			// 
			this.xrGroupHeaderKorekta.Controls.AddRange(new XRControl[] {
			this.xrTableNaglowekKorekty});
			this.xrGroupHeaderKorekta.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xrGroupHeaderKorekta.HeightF = 30F;
			this.xrGroupHeaderKorekta.Name = "xrGroupHeaderKorekta";
			this.xrGroupHeaderKorekta.RepeatEveryPage = true;
			this.xrGroupHeaderKorekta.StylePriority.UseFont = false;
			// 
			// xrTableNaglowekKorekty
			// 
			this.xrTableNaglowekKorekty.BackColor = Color.Gainsboro;
			this.xrTableNaglowekKorekty.BorderColor = Color.DarkGray;
			this.xrTableNaglowekKorekty.LocationFloat = new PointFloat(0F, 0F);
			this.xrTableNaglowekKorekty.Name = "xrTableNaglowekKorekty";
			this.xrTableNaglowekKorekty.Rows.AddRange(new XRTableRow[] {
			this.xrRowNaglowekKorekty});
			this.xrTableNaglowekKorekty.SizeF = new SizeF(727F, 29.99999F);
			this.xrTableNaglowekKorekty.Tag = "Wspolne";
			this.xrTableNaglowekKorekty.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowNaglowekKorekty
			// 
			this.xrRowNaglowekKorekty.Cells.AddRange(new XRTableCell[] {
			this.xrCellNaglowekLp,
			this.xrCellNaglowek02,
			this.xrCellNaglowek03,
			this.xrCellNaglowek04,
			this.xrCellNaglowek05,
			this.xrCellNaglowek06,
			this.xrCellNaglowek07,
			this.xrCellNaglowek08,
			this.xrCellNaglowek09,
			this.xrCellNaglowek10});
			this.xrRowNaglowekKorekty.Name = "xrRowNaglowekKorekty";
			this.xrRowNaglowekKorekty.Weight = 1D;
			// 
			// xrCellNaglowekLp
			// 
			this.xrCellNaglowekLp.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowekLp.Name = "xrCellNaglowekLp";
			this.xrCellNaglowekLp.StylePriority.UseBorders = false;
			this.xrCellNaglowekLp.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowekLp.Text = "Lp";
			this.xrCellNaglowekLp.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowekLp.Weight = 0.11244395410637992D;
			// 
			// xrCellNaglowek02
			// 
			this.xrCellNaglowek02.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek02.Multiline = true;
			this.xrCellNaglowek02.Name = "xrCellNaglowek02";
			this.xrCellNaglowek02.StylePriority.UseBorders = false;
			this.xrCellNaglowek02.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek02.Text = "Nazwa towaru / usługi";
			this.xrCellNaglowek02.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek02.Weight = 0.7196412959727677D;
			// 
			// xrCellNaglowek03
			// 
			this.xrCellNaglowek03.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek03.Name = "xrCellNaglowek03";
			this.xrCellNaglowek03.StylePriority.UseBorders = false;
			this.xrCellNaglowek03.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek03.Text = "PKWiU";
			this.xrCellNaglowek03.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek03.Weight = 0.26986550004143306D;
			// 
			// xrCellNaglowek04
			// 
			this.xrCellNaglowek04.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek04.Name = "xrCellNaglowek04";
			this.xrCellNaglowek04.StylePriority.UseBorders = false;
			this.xrCellNaglowek04.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek04.Text = "J.m.";
			this.xrCellNaglowek04.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek04.Weight = 0.26986549146265204D;
			// 
			// xrCellNaglowek05
			// 
			this.xrCellNaglowek05.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek05.Name = "xrCellNaglowek05";
			this.xrCellNaglowek05.StylePriority.UseBorders = false;
			this.xrCellNaglowek05.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek05.Text = "Ilość";
			this.xrCellNaglowek05.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek05.Weight = 0.27985543485515435D;
			// 
			// xrCellNaglowek06
			// 
			this.xrCellNaglowek06.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek06.Multiline = true;
			this.xrCellNaglowek06.Name = "xrCellNaglowek06";
			this.xrCellNaglowek06.StylePriority.UseBorders = false;
			this.xrCellNaglowek06.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek06.Text = "Cena netto";
			this.xrCellNaglowek06.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek06.Weight = 0.26965046419161776D;
			// 
			// xrCellNaglowek07
			// 
			this.xrCellNaglowek07.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek07.Name = "xrCellNaglowek07";
			this.xrCellNaglowek07.StylePriority.UseBorders = false;
			this.xrCellNaglowek07.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek07.Text = "Stawka";
			this.xrCellNaglowek07.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek07.Weight = 0.2088334655387351D;
			// 
			// xrCellNaglowek08
			// 
			this.xrCellNaglowek08.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek08.Multiline = true;
			this.xrCellNaglowek08.Name = "xrCellNaglowek08";
			this.xrCellNaglowek08.StylePriority.UseBorders = false;
			this.xrCellNaglowek08.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek08.Text = "Cena brutto";
			this.xrCellNaglowek08.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek08.Weight = 0.2761452084296197D;
			// 
			// xrCellNaglowek09
			// 
			this.xrCellNaglowek09.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellNaglowek09.Multiline = true;
			this.xrCellNaglowek09.Name = "xrCellNaglowek09";
			this.xrCellNaglowek09.StylePriority.UseBorders = false;
			this.xrCellNaglowek09.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek09.Text = "Kwota VAT";
			this.xrCellNaglowek09.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek09.Weight = 0.292354110431265D;
			// 
			// xrCellNaglowek10
			// 
			this.xrCellNaglowek10.Borders = BorderSide.All;
			this.xrCellNaglowek10.Multiline = true;
			this.xrCellNaglowek10.Name = "xrCellNaglowek10";
			this.xrCellNaglowek10.StylePriority.UseBorders = false;
			this.xrCellNaglowek10.StylePriority.UseTextAlignment = false;
			this.xrCellNaglowek10.Text = "Wartość brutto";
			this.xrCellNaglowek10.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellNaglowek10.Weight = 0.29235431495750336D;
			// 
			// xrGroupFooterKorekta
			// 
			this.xrGroupFooterKorekta.Controls.AddRange(new XRControl[] {
			this.xrLbSlownieBrutto,
			this.xrTableKorektaSaldo});
			this.xrGroupFooterKorekta.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xrGroupFooterKorekta.HeightF = 60F;
			this.xrGroupFooterKorekta.Name = "xrGroupFooterKorekta";
			this.xrGroupFooterKorekta.StylePriority.UseFont = false;
			// 
			// xrLbSlownieBrutto
			// 
			this.xrLbSlownieBrutto.BorderColor = Color.DarkGray;
			this.xrLbSlownieBrutto.Borders = BorderSide.All;
			this.xrLbSlownieBrutto.LocationFloat = new PointFloat(0F, 29.99999F);
			this.xrLbSlownieBrutto.Name = "xrLbSlownieBrutto";
			this.xrLbSlownieBrutto.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
			this.xrLbSlownieBrutto.SizeF = new SizeF(727F, 25F);
			this.xrLbSlownieBrutto.StylePriority.UseBorderColor = false;
			this.xrLbSlownieBrutto.StylePriority.UseBorders = false;
			this.xrLbSlownieBrutto.StylePriority.UsePadding = false;
			this.xrLbSlownieBrutto.StylePriority.UseTextAlignment = false;
			this.xrLbSlownieBrutto.Tag = "Wspolne";
			this.xrLbSlownieBrutto.Text = "Słownie:";
			this.xrLbSlownieBrutto.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrTableKorektaSaldo
			// 
			this.xrTableKorektaSaldo.BorderColor = Color.DarkGray;
			this.xrTableKorektaSaldo.Borders = BorderSide.None;
			this.xrTableKorektaSaldo.LocationFloat = new PointFloat(0F, 0F);
			this.xrTableKorektaSaldo.Name = "xrTableKorektaSaldo";
			this.xrTableKorektaSaldo.Rows.AddRange(new XRTableRow[] {
			this.xrRowKorektaSaldo});
			this.xrTableKorektaSaldo.SizeF = new SizeF(727F, 25F);
			this.xrTableKorektaSaldo.StylePriority.UseFont = false;
			this.xrTableKorektaSaldo.Tag = "Wspolne";
			this.xrTableKorektaSaldo.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowKorektaSaldo
			// 
			this.xrRowKorektaSaldo.Cells.AddRange(new XRTableCell[] {
			this.xrCellKorektaKierunekKorekty,
			this.xrCellKorektaSaldoNetto,
			this.xrCellKorektaSaldoBrutto});
			this.xrRowKorektaSaldo.Name = "xrRowKorektaSaldo";
			this.xrRowKorektaSaldo.Weight = 1D;
			// 
			// xrCellKorektaKierunekKorekty
			// 
			this.xrCellKorektaKierunekKorekty.Borders = BorderSide.None;
			this.xrCellKorektaKierunekKorekty.Multiline = true;
			this.xrCellKorektaKierunekKorekty.Name = "xrCellKorektaKierunekKorekty";
			this.xrCellKorektaKierunekKorekty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaKierunekKorekty.StylePriority.UseBorders = false;
			this.xrCellKorektaKierunekKorekty.StylePriority.UseTextAlignment = false;
			this.xrCellKorektaKierunekKorekty.Text = "Zmiana wartości";
			this.xrCellKorektaKierunekKorekty.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaKierunekKorekty.Weight = 2.4063006302161836D;
			// 
			// xrCellKorektaSaldoNetto
			// 
			this.xrCellKorektaSaldoNetto.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellKorektaSaldoNetto.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCellKorektaSaldoNetto.Multiline = true;
			this.xrCellKorektaSaldoNetto.Name = "xrCellKorektaSaldoNetto";
			this.xrCellKorektaSaldoNetto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaSaldoNetto.StylePriority.UseBorders = false;
			this.xrCellKorektaSaldoNetto.StylePriority.UseFont = false;
			this.xrCellKorektaSaldoNetto.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaSaldoNetto.Weight = 0.29235429481344105D;
			// 
			// xrCellKorektaSaldoBrutto
			// 
			this.xrCellKorektaSaldoBrutto.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
			this.xrCellKorektaSaldoBrutto.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.xrCellKorektaSaldoBrutto.Multiline = true;
			this.xrCellKorektaSaldoBrutto.Name = "xrCellKorektaSaldoBrutto";
			this.xrCellKorektaSaldoBrutto.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrCellKorektaSaldoBrutto.StylePriority.UseBorders = false;
			this.xrCellKorektaSaldoBrutto.StylePriority.UseFont = false;
			this.xrCellKorektaSaldoBrutto.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellKorektaSaldoBrutto.Weight = 0.29235431495750336D;
			// 
			// xrLbPodpisWystawcy
			// 
			this.xrLbPodpisWystawcy.AnchorVertical = VerticalAnchorStyles.Bottom;
			this.xrLbPodpisWystawcy.CanGrow = false;
			this.xrLbPodpisWystawcy.LocationFloat = new PointFloat(0.07165273F, 42.00223F);
			this.xrLbPodpisWystawcy.Name = "xrLbPodpisWystawcy";
			this.xrLbPodpisWystawcy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbPodpisWystawcy.SizeF = new SizeF(279.9283F, 23.00003F);
			this.xrLbPodpisWystawcy.StylePriority.UseTextAlignment = false;
			this.xrLbPodpisWystawcy.Text = "Podpis osoby upoważnionej do wystawienia";
			this.xrLbPodpisWystawcy.TextAlignment = TextAlignment.TopCenter;
			// 
			// xrLinePodpisWystawcy
			// 
			this.xrLinePodpisWystawcy.AnchorVertical = VerticalAnchorStyles.Bottom;
			this.xrLinePodpisWystawcy.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLinePodpisWystawcy.LocationFloat = new PointFloat(0.07165273F, 27.84004F);
			this.xrLinePodpisWystawcy.Name = "xrLinePodpisWystawcy";
			this.xrLinePodpisWystawcy.SizeF = new SizeF(279.9283F, 14.16236F);
			this.xrLinePodpisWystawcy.StylePriority.UseBorderDashStyle = false;
			// 
			// reportFooterBand
			// 
			this.reportFooterBand.Controls.AddRange(new XRControl[] {
			this.xrLmUzasadnienieKorekty,
			this.xrLmUwagiDoKorekty,
			this.xrLinePodpisOdbiorcy,
			this.xrLbPodpisOdbiorcy,
			this.xrLinePodpisWystawcy,
			this.xrLbPodpisWystawcy});
			this.reportFooterBand.HeightF = 75.00002F;
			this.reportFooterBand.KeepTogether = true;
			this.reportFooterBand.Name = "reportFooterBand";
			this.reportFooterBand.PrintAtBottom = true;
			// 
			// xrLmUzasadnienieKorekty
			// 
			this.xrLmUzasadnienieKorekty.AnchorVertical = VerticalAnchorStyles.Bottom;
			this.xrLmUzasadnienieKorekty.CanGrow = false;
			this.xrLmUzasadnienieKorekty.LocationFloat = new PointFloat(0F, 4.840015F);
			this.xrLmUzasadnienieKorekty.Name = "xrLmUzasadnienieKorekty";
			this.xrLmUzasadnienieKorekty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLmUzasadnienieKorekty.SizeF = new SizeF(280F, 23F);
			this.xrLmUzasadnienieKorekty.StylePriority.UseTextAlignment = false;
			this.xrLmUzasadnienieKorekty.Text = " ";
			this.xrLmUzasadnienieKorekty.TextAlignment = TextAlignment.BottomCenter;
			// 
			// xrLmUwagiDoKorekty
			// 
			this.xrLmUwagiDoKorekty.AnchorVertical = VerticalAnchorStyles.Bottom;
			this.xrLmUwagiDoKorekty.CanGrow = false;
			this.xrLmUwagiDoKorekty.LocationFloat = new PointFloat(446.9973F, 4.840024F);
			this.xrLmUwagiDoKorekty.Name = "xrLmUwagiDoKorekty";
			this.xrLmUwagiDoKorekty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLmUwagiDoKorekty.SizeF = new SizeF(280F, 23F);
			this.xrLmUwagiDoKorekty.StylePriority.UseTextAlignment = false;
			this.xrLmUwagiDoKorekty.Tag = "Oryginal";
			this.xrLmUwagiDoKorekty.Text = " ";
			this.xrLmUwagiDoKorekty.TextAlignment = TextAlignment.BottomCenter;
			// 
			// xrLinePodpisOdbiorcy
			// 
			this.xrLinePodpisOdbiorcy.AnchorVertical = VerticalAnchorStyles.Bottom;
			this.xrLinePodpisOdbiorcy.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			this.xrLinePodpisOdbiorcy.LocationFloat = new PointFloat(447.0691F, 27.83998F);
			this.xrLinePodpisOdbiorcy.Name = "xrLinePodpisOdbiorcy";
			this.xrLinePodpisOdbiorcy.SizeF = new SizeF(279.928F, 14.16236F);
			this.xrLinePodpisOdbiorcy.StylePriority.UseBorderDashStyle = false;
			this.xrLinePodpisOdbiorcy.Tag = "Oryginal";
			// 
			// xrLbPodpisOdbiorcy
			// 
			this.xrLbPodpisOdbiorcy.AnchorVertical = VerticalAnchorStyles.Bottom;
			this.xrLbPodpisOdbiorcy.CanGrow = false;
			this.xrLbPodpisOdbiorcy.LocationFloat = new PointFloat(447.0691F, 42.0023F);
			this.xrLbPodpisOdbiorcy.Name = "xrLbPodpisOdbiorcy";
			this.xrLbPodpisOdbiorcy.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbPodpisOdbiorcy.SizeF = new SizeF(279.928F, 23.00003F);
			this.xrLbPodpisOdbiorcy.StylePriority.UseTextAlignment = false;
			this.xrLbPodpisOdbiorcy.Tag = "Oryginal";
			this.xrLbPodpisOdbiorcy.Text = "Podpis osoby upoważnionej do odbioru";
			this.xrLbPodpisOdbiorcy.TextAlignment = TextAlignment.TopCenter;
			// 
			// xrDtKorektaStawki
			// 
			this.xrDtKorektaStawki.Bands.AddRange(new Band[] {
			this.xrDetailStawki,
			this.xrGroupHeaderStawki,
			this.xrGroupFooterStawki});
			this.xrDtKorektaStawki.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xrDtKorektaStawki.Level = 2;
			this.xrDtKorektaStawki.Name = "xrDtKorektaStawki";
			// 
			// xrDetailStawki
			// 
			this.xrDetailStawki.Controls.AddRange(new XRControl[] {
			this.xrTableStawki});
			this.xrDetailStawki.HeightF = 50F;
			this.xrDetailStawki.Name = "xrDetailStawki";
			// 
			// xrTableStawki
			// 
			this.xrTableStawki.BorderColor = Color.DarkGray;
			this.xrTableStawki.LocationFloat = new PointFloat(355.9999F, 0F);
			this.xrTableStawki.Name = "xrTableStawki";
			this.xrTableStawki.Rows.AddRange(new XRTableRow[] {
			this.xrRowStawki});
			this.xrTableStawki.SizeF = new SizeF(370.9174F, 50F);
			this.xrTableStawki.StylePriority.UseBackColor = false;
			this.xrTableStawki.Tag = "Oryginal";
			this.xrTableStawki.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowStawki
			// 
			this.xrRowStawki.Cells.AddRange(new XRTableCell[] {
			this.xrCellStawkiOpis,
			this.xrCellStawkaVatFirmaStawkaVat2,
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2,
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2,
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2});
			this.xrRowStawki.Name = "xrRowStawki";
			this.xrRowStawki.Weight = 1D;
			// 
			// xrCellStawkiOpis
			// 
			this.xrCellStawkiOpis.Multiline = true;
			this.xrCellStawkiOpis.Name = "xrCellStawkiOpis";
			this.xrCellStawkiOpis.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkiOpis.StylePriority.UsePadding = false;
			this.xrCellStawkiOpis.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiOpis.Text = "Zmiana:";
			this.xrCellStawkiOpis.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkiOpis.Weight = 0.6192094028408809D;
			// 
			// xrCellStawkaVatFirmaStawkaVat2
			// 
			this.xrCellStawkaVatFirmaStawkaVat2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaStawkaVat2.Multiline = true;
			this.xrCellStawkaVatFirmaStawkaVat2.Name = "xrCellStawkaVatFirmaStawkaVat2";
			this.xrCellStawkaVatFirmaStawkaVat2.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaStawkaVat2.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaStawkaVat2.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaStawkaVat2.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaStawkaVat2.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaStawkaVat2.Weight = 0.3904837648114816D;
			// 
			// xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2
			// 
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.Multiline = true;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.Name = "xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2";
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieNetto2.Weight = 0.278917342143852D;
			// 
			// xrCellStawkaVatFirmaStawkaVatPoKorecieVat2
			// 
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.Multiline = true;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.Name = "xrCellStawkaVatFirmaStawkaVatPoKorecieVat2";
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieVat2.Weight = 0.390484267608453D;
			// 
			// xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2
			// 
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.Multiline = true;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.Name = "xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2";
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaStawkaVatPoKorecieBrutto2.Weight = 0.3904842658826945D;
			// 
			// xrGroupHeaderStawki
			// 
			this.xrGroupHeaderStawki.Controls.AddRange(new XRControl[] {
			this.xrLbStawkiNaglowek,
			this.xrTableStawkiNaglowek});
			this.xrGroupHeaderStawki.HeightF = 40.00003F;
			this.xrGroupHeaderStawki.Name = "xrGroupHeaderStawki";
			// 
			// xrLbStawkiNaglowek
			// 
			this.xrLbStawkiNaglowek.LocationFloat = new PointFloat(466.9999F, 0F);
			this.xrLbStawkiNaglowek.Name = "xrLbStawkiNaglowek";
			this.xrLbStawkiNaglowek.SizeF = new SizeF(158.75F, 20F);
			this.xrLbStawkiNaglowek.StylePriority.UsePadding = false;
			this.xrLbStawkiNaglowek.StylePriority.UseTextAlignment = false;
			this.xrLbStawkiNaglowek.Tag = "Oryginal";
			this.xrLbStawkiNaglowek.Text = "Zestawienie VAT";
			this.xrLbStawkiNaglowek.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrTableStawkiNaglowek
			// 
			this.xrTableStawkiNaglowek.BackColor = Color.Gainsboro;
			this.xrTableStawkiNaglowek.BorderColor = Color.DarkGray;
			this.xrTableStawkiNaglowek.LocationFloat = new PointFloat(466.9999F, 20.00001F);
			this.xrTableStawkiNaglowek.Name = "xrTableStawkiNaglowek";
			this.xrTableStawkiNaglowek.Rows.AddRange(new XRTableRow[] {
			this.xrRowStawkiNaglowek});
			this.xrTableStawkiNaglowek.SizeF = new SizeF(260F, 20.00001F);
			this.xrTableStawkiNaglowek.Tag = "Oryginal";
			this.xrTableStawkiNaglowek.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowStawkiNaglowek
			// 
			this.xrRowStawkiNaglowek.Cells.AddRange(new XRTableCell[] {
			this.xrCellStawkiNettoLabel,
			this.xrCellStawkiStawkaLabel,
			this.xrCellStawkiVatLabel,
			this.xrCellStawkiBruttoLabel});
			this.xrRowStawkiNaglowek.Name = "xrRowStawkiNaglowek";
			this.xrRowStawkiNaglowek.Weight = 1D;
			// 
			// xrCellStawkiNettoLabel
			// 
			this.xrCellStawkiNettoLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellStawkiNettoLabel.Name = "xrCellStawkiNettoLabel";
			this.xrCellStawkiNettoLabel.StylePriority.UseBorders = false;
			this.xrCellStawkiNettoLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiNettoLabel.Text = "Netto";
			this.xrCellStawkiNettoLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkiNettoLabel.Weight = 0.39048427872190133D;
			// 
			// xrCellStawkiStawkaLabel
			// 
			this.xrCellStawkiStawkaLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellStawkiStawkaLabel.Name = "xrCellStawkiStawkaLabel";
			this.xrCellStawkiStawkaLabel.StylePriority.UseBorders = false;
			this.xrCellStawkiStawkaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiStawkaLabel.Text = "Stawka";
			this.xrCellStawkiStawkaLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkiStawkaLabel.Weight = 0.278917342143852D;
			// 
			// xrCellStawkiVatLabel
			// 
			this.xrCellStawkiVatLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellStawkiVatLabel.Multiline = true;
			this.xrCellStawkiVatLabel.Name = "xrCellStawkiVatLabel";
			this.xrCellStawkiVatLabel.StylePriority.UseBorders = false;
			this.xrCellStawkiVatLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiVatLabel.Text = "Kwota VAT";
			this.xrCellStawkiVatLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkiVatLabel.Weight = 0.390484267608453D;
			// 
			// xrCellStawkiBruttoLabel
			// 
			this.xrCellStawkiBruttoLabel.Borders = BorderSide.All;
			this.xrCellStawkiBruttoLabel.Multiline = true;
			this.xrCellStawkiBruttoLabel.Name = "xrCellStawkiBruttoLabel";
			this.xrCellStawkiBruttoLabel.StylePriority.UseBorders = false;
			this.xrCellStawkiBruttoLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiBruttoLabel.Text = "Brutto";
			this.xrCellStawkiBruttoLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkiBruttoLabel.Weight = 0.3904842658826945D;
			// 
			// xrGroupFooterStawki
			// 
			this.xrGroupFooterStawki.Controls.AddRange(new XRControl[] {
			this.xrTableStawkiSuma});
			this.xrGroupFooterStawki.HeightF = 31.04165F;
			this.xrGroupFooterStawki.Name = "xrGroupFooterStawki";
			// 
			// xrTableStawkiSuma
			// 
			this.xrTableStawkiSuma.BorderColor = Color.DarkGray;
			this.xrTableStawkiSuma.LocationFloat = new PointFloat(355.9999F, 0F);
			this.xrTableStawkiSuma.Name = "xrTableStawkiSuma";
			this.xrTableStawkiSuma.Rows.AddRange(new XRTableRow[] {
			this.xrRowStawkiSuma});
			this.xrTableStawkiSuma.SizeF = new SizeF(370.92F, 20F);
			this.xrTableStawkiSuma.StylePriority.UseBackColor = false;
			this.xrTableStawkiSuma.Tag = "Oryginal";
			this.xrTableStawkiSuma.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowStawkiSuma
			// 
			this.xrRowStawkiSuma.Cells.AddRange(new XRTableCell[] {
			this.xrCellStawkiSumaLabel,
			this.xrCellStawkaVatFirmaSumaNetto,
			this.xrCellStawkiSumaPusta,
			this.xrCellStawkaVatFirmaSumaVat,
			this.xrCellStawkaVatFirmaSumaBrutto});
			this.xrRowStawkiSuma.Name = "xrRowStawkiSuma";
			this.xrRowStawkiSuma.Weight = 1D;
			// 
			// xrCellStawkiSumaLabel
			// 
			this.xrCellStawkiSumaLabel.Name = "xrCellStawkiSumaLabel";
			this.xrCellStawkiSumaLabel.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkiSumaLabel.StylePriority.UsePadding = false;
			this.xrCellStawkiSumaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiSumaLabel.Text = "Razem:";
			this.xrCellStawkiSumaLabel.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkiSumaLabel.Weight = 0.6192247276547829D;
			// 
			// xrCellStawkaVatFirmaSumaNetto
			// 
			this.xrCellStawkaVatFirmaSumaNetto.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaSumaNetto.Multiline = true;
			this.xrCellStawkaVatFirmaSumaNetto.Name = "xrCellStawkaVatFirmaSumaNetto";
			this.xrCellStawkaVatFirmaSumaNetto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaSumaNetto.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaSumaNetto.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaSumaNetto.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaSumaNetto.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaSumaNetto.Weight = 0.3904846159996449D;
			// 
			// xrCellStawkiSumaPusta
			// 
			this.xrCellStawkiSumaPusta.Borders = BorderSide.Left;
			this.xrCellStawkiSumaPusta.Name = "xrCellStawkiSumaPusta";
			this.xrCellStawkiSumaPusta.StylePriority.UseBorders = false;
			this.xrCellStawkiSumaPusta.StylePriority.UseTextAlignment = false;
			this.xrCellStawkiSumaPusta.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkiSumaPusta.Weight = 0.27891717190621934D;
			// 
			// xrCellStawkaVatFirmaSumaVat
			// 
			this.xrCellStawkaVatFirmaSumaVat.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaSumaVat.Multiline = true;
			this.xrCellStawkaVatFirmaSumaVat.Name = "xrCellStawkaVatFirmaSumaVat";
			this.xrCellStawkaVatFirmaSumaVat.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaSumaVat.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaSumaVat.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaSumaVat.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaSumaVat.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaSumaVat.Weight = 0.390484267608453D;
			// 
			// xrCellStawkaVatFirmaSumaBrutto
			// 
			this.xrCellStawkaVatFirmaSumaBrutto.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaSumaBrutto.Multiline = true;
			this.xrCellStawkaVatFirmaSumaBrutto.Name = "xrCellStawkaVatFirmaSumaBrutto";
			this.xrCellStawkaVatFirmaSumaBrutto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaSumaBrutto.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaSumaBrutto.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaSumaBrutto.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaSumaBrutto.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaSumaBrutto.Weight = 0.3904832444569848D;
			// 
			// xrLbDataWysylkaLabel
			// 
			this.xrLbDataWysylkaLabel.Font = new Font("Tahoma", 8F);
			this.xrLbDataWysylkaLabel.LocationFloat = new PointFloat(0F, 0F);
			this.xrLbDataWysylkaLabel.Multiline = true;
			this.xrLbDataWysylkaLabel.Name = "xrLbDataWysylkaLabel";
			this.xrLbDataWysylkaLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLbDataWysylkaLabel.SizeF = new SizeF(320.2083F, 55F);
			this.xrLbDataWysylkaLabel.StylePriority.UseFont = false;
			this.xrLbDataWysylkaLabel.Tag = "Wspolne";
			this.xrLbDataWysylkaLabel.Text = "Data wysyłki";
			// 
			// xrStyleEven
			// 
			this.xrStyleEven.BackColor = Color.White;
			this.xrStyleEven.Name = "xrStyleEven";
			this.xrStyleEven.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// xrStyleOdd
			// 
			this.xrStyleOdd.BackColor = Color.WhiteSmoke;
			this.xrStyleOdd.Name = "xrStyleOdd";
			this.xrStyleOdd.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new XRControl[] {
			this.xrLabel161,
			this.xrLabel260});
			this.GroupFooter1.Expanded = false;
			this.GroupFooter1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.GroupFooter1.HeightF = 70F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.StylePriority.UseFont = false;
			// 
			// xrLabel161
			// 
			this.xrLabel161.LocationFloat = new PointFloat(0F, 0F);
			this.xrLabel161.Name = "xrLabel161";
			this.xrLabel161.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel161.SizeF = new SizeF(100F, 20F);
			this.xrLabel161.StylePriority.UseTextAlignment = false;
			this.xrLabel161.Text = "Uwagi:";
			this.xrLabel161.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrLabel260
			// 
			this.xrLabel260.BorderColor = Color.DarkGray;
			this.xrLabel260.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.xrLabel260.LocationFloat = new PointFloat(0F, 20F);
			this.xrLabel260.Name = "xrLabel260";
			this.xrLabel260.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
			this.xrLabel260.SerializableRtfString = resources.GetString("xrLabel260.SerializableRtfString");
			this.xrLabel260.SizeF = new SizeF(727F, 50F);
			this.xrLabel260.StylePriority.UseBorderColor = false;
			this.xrLabel260.StylePriority.UseBorders = false;
			this.xrLabel260.StylePriority.UseFont = false;
			this.xrLabel260.StylePriority.UsePadding = false;
			// 
			// xrDtPodmioty
			// 
			this.xrDtPodmioty.Bands.AddRange(new Band[] {
			this.xrDetailPodmioty,
			this.xrGroupHeaderPodmioty,
			this.xrGroupFooterPodmioty});
			this.xrDtPodmioty.Level = 0;
			this.xrDtPodmioty.Name = "xrDtPodmioty";
			// 
			// xrDetailPodmioty
			// 
			this.xrDetailPodmioty.Controls.AddRange(new XRControl[] {
			this.xrTableAdresy,
			this.xrTableNip,
			this.xrTableNazwy});
			this.xrDetailPodmioty.HeightF = 78F;
			this.xrDetailPodmioty.Name = "xrDetailPodmioty";
			// 
			// xrGroupHeaderPodmioty
			// 
			this.xrGroupHeaderPodmioty.HeightF = 15F;
			this.xrGroupHeaderPodmioty.Name = "xrGroupHeaderPodmioty";
			// 
			// xrGroupFooterPodmioty
			// 
			this.xrGroupFooterPodmioty.Controls.AddRange(new XRControl[] {
			this.xrLbDataWystawieniaLabel,
			this.xrLbWalutaLabel,
			this.xrLbTerminLabel,
			this.xrCrossBandBox7,
			this.xrCrossBandBox6,
			this.xrCrossBandBox5});
			this.xrGroupFooterPodmioty.HeightF = 98.95834F;
			this.xrGroupFooterPodmioty.Name = "xrGroupFooterPodmioty";
			// 
			// xrCrossBandBox
			// 
			this.xrCrossBandBox.BorderColor = Color.DimGray;
			this.xrCrossBandBox.BorderWidth = 1F;
			this.xrCrossBandBox.EndBand = this.xrGroupFooterPodmioty;
			this.xrCrossBandBox.EndPointFloat = new PointFloat(0F, 2F);
			this.xrCrossBandBox.LocationFloat = new PointFloat(0F, 10F);
			this.xrCrossBandBox.Name = "xrCrossBandBox";
			this.xrCrossBandBox.StartBand = this.xrGroupHeaderPodmioty;
			this.xrCrossBandBox.StartPointFloat = new PointFloat(0F, 10F);
			this.xrCrossBandBox.Tag = "Wspolne";
			this.xrCrossBandBox.WidthF = 727F;
			// 
			// xrDtKorektaWalutyObcej
			// 
			this.xrDtKorektaWalutyObcej.Bands.AddRange(new Band[] {
			this.xrDetailWaluta,
			this.xrGroupHeaderWaluta,
			this.xrGroupFooterWaluta});
			this.xrDtKorektaWalutyObcej.Level = 3;
			this.xrDtKorektaWalutyObcej.Name = "xrDtKorektaWalutyObcej";
			// 
			// xrDetailWaluta
			// 
			this.xrDetailWaluta.Controls.AddRange(new XRControl[] {
			this.xrTableWaluta});
			this.xrDetailWaluta.Font = new Font("Tahoma", 8F);
			this.xrDetailWaluta.HeightF = 50F;
			this.xrDetailWaluta.Name = "xrDetailWaluta";
			this.xrDetailWaluta.StylePriority.UseFont = false;
			// 
			// xrTableWaluta
			// 
			this.xrTableWaluta.BorderColor = Color.DarkGray;
			this.xrTableWaluta.Font = new Font("Tahoma", 8F);
			this.xrTableWaluta.LocationFloat = new PointFloat(276F, 0F);
			this.xrTableWaluta.Name = "xrTableWaluta";
			this.xrTableWaluta.Rows.AddRange(new XRTableRow[] {
			this.xrRowWaluta});
			this.xrTableWaluta.SizeF = new SizeF(450.9172F, 50F);
			this.xrTableWaluta.StylePriority.UseBackColor = false;
			this.xrTableWaluta.StylePriority.UseFont = false;
			this.xrTableWaluta.Tag = "Oryginal";
			this.xrTableWaluta.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowWaluta
			// 
			this.xrRowWaluta.Cells.AddRange(new XRTableCell[] {
			this.xrCellWalutaOpis,
			this.xrCellStawkaVatFirmaKwotaPoKorecie,
			this.xrCellStawkaVatFirmaKwotaNetto,
			this.xrCellStawkaVatFirmaStawkaVatWartosc,
			this.xrCellStawkaVatFirmaKwotaPoZmianie,
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie});
			this.xrRowWaluta.Name = "xrRowWaluta";
			this.xrRowWaluta.Weight = 1D;
			// 
			// xrCellWalutaOpis
			// 
			this.xrCellWalutaOpis.Multiline = true;
			this.xrCellWalutaOpis.Name = "xrCellWalutaOpis";
			this.xrCellWalutaOpis.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellWalutaOpis.StylePriority.UsePadding = false;
			this.xrCellWalutaOpis.StylePriority.UseTextAlignment = false;
			this.xrCellWalutaOpis.Text = "Zmiana:";
			this.xrCellWalutaOpis.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellWalutaOpis.Weight = 0.44636983809057745D;
			// 
			// xrCellStawkaVatFirmaKwotaPoKorecie
			// 
			this.xrCellStawkaVatFirmaKwotaPoKorecie.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaPoKorecie.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaPoKorecie.Name = "xrCellStawkaVatFirmaKwotaPoKorecie";
			this.xrCellStawkaVatFirmaKwotaPoKorecie.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaPoKorecie.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaPoKorecie.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaPoKorecie.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaPoKorecie.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaPoKorecie.Weight = 0.4184717432158217D;
			// 
			// xrCellStawkaVatFirmaKwotaNetto
			// 
			this.xrCellStawkaVatFirmaKwotaNetto.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaNetto.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaNetto.Name = "xrCellStawkaVatFirmaKwotaNetto";
			this.xrCellStawkaVatFirmaKwotaNetto.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaNetto.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaNetto.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkaVatFirmaKwotaNetto.Weight = 0.39057361304842575D;
			// 
			// xrCellStawkaVatFirmaStawkaVatWartosc
			// 
			this.xrCellStawkaVatFirmaStawkaVatWartosc.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaStawkaVatWartosc.Multiline = true;
			this.xrCellStawkaVatFirmaStawkaVatWartosc.Name = "xrCellStawkaVatFirmaStawkaVatWartosc";
			this.xrCellStawkaVatFirmaStawkaVatWartosc.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaStawkaVatWartosc.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaStawkaVatWartosc.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaStawkaVatWartosc.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaStawkaVatWartosc.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaStawkaVatWartosc.Weight = 0.4184717351830517D;
			// 
			// xrCellStawkaVatFirmaKwotaPoZmianie
			// 
			this.xrCellStawkaVatFirmaKwotaPoZmianie.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaPoZmianie.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaPoZmianie.Name = "xrCellStawkaVatFirmaKwotaPoZmianie";
			this.xrCellStawkaVatFirmaKwotaPoZmianie.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaPoZmianie.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaPoZmianie.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaPoZmianie.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaPoZmianie.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaPoZmianie.Weight = 0.41847170748667667D;
			// 
			// xrCellStawkaVatFirmaKwotaVATPoKorecie
			// 
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.Name = "xrCellStawkaVatFirmaKwotaVATPoKorecie";
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaVATPoKorecie.Weight = 0.42358954038833047D;
			// 
			// xrGroupHeaderWaluta
			// 
			this.xrGroupHeaderWaluta.Controls.AddRange(new XRControl[] {
			this.xrTableWalutaNaglowek,
			this.xrLbWalutaNaglowek,
			this.xrLbDataWysylkaLabel});
			this.xrGroupHeaderWaluta.Font = new Font("Tahoma", 8F);
			this.xrGroupHeaderWaluta.HeightF = 55.00002F;
			this.xrGroupHeaderWaluta.Name = "xrGroupHeaderWaluta";
			this.xrGroupHeaderWaluta.StylePriority.UseFont = false;
			// 
			// xrTableWalutaNaglowek
			// 
			this.xrTableWalutaNaglowek.BackColor = Color.Gainsboro;
			this.xrTableWalutaNaglowek.BorderColor = Color.DarkGray;
			this.xrTableWalutaNaglowek.Font = new Font("Tahoma", 8F);
			this.xrTableWalutaNaglowek.LocationFloat = new PointFloat(356F, 20.00001F);
			this.xrTableWalutaNaglowek.Name = "xrTableWalutaNaglowek";
			this.xrTableWalutaNaglowek.Rows.AddRange(new XRTableRow[] {
			this.xrRowWalutaNaglowek});
			this.xrTableWalutaNaglowek.SizeF = new SizeF(370.9173F, 35F);
			this.xrTableWalutaNaglowek.StylePriority.UseFont = false;
			this.xrTableWalutaNaglowek.Tag = "Oryginal";
			this.xrTableWalutaNaglowek.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowWalutaNaglowek
			// 
			this.xrRowWalutaNaglowek.Cells.AddRange(new XRTableCell[] {
			this.xrCellStawkaVatFirmaStawkaVatLabel,
			this.xrCellWalutaStawkaLabel,
			this.xrCellStawkaVatFirmaKwtotaNettoLabel,
			this.xrCellWalutaKwotaLabel,
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel});
			this.xrRowWalutaNaglowek.Name = "xrRowWalutaNaglowek";
			this.xrRowWalutaNaglowek.Weight = 1D;
			// 
			// xrCellStawkaVatFirmaStawkaVatLabel
			// 
			this.xrCellStawkaVatFirmaStawkaVatLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaStawkaVatLabel.Multiline = true;
			this.xrCellStawkaVatFirmaStawkaVatLabel.Name = "xrCellStawkaVatFirmaStawkaVatLabel";
			this.xrCellStawkaVatFirmaStawkaVatLabel.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaStawkaVatLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaStawkaVatLabel.Text = "Stawka VAT";
			this.xrCellStawkaVatFirmaStawkaVatLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkaVatFirmaStawkaVatLabel.Weight = 0.20423880918916062D;
			// 
			// xrCellWalutaStawkaLabel
			// 
			this.xrCellWalutaStawkaLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellWalutaStawkaLabel.Name = "xrCellWalutaStawkaLabel";
			this.xrCellWalutaStawkaLabel.StylePriority.UseBorders = false;
			this.xrCellWalutaStawkaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellWalutaStawkaLabel.Text = "Stawka";
			this.xrCellWalutaStawkaLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellWalutaStawkaLabel.Weight = 0.19062297283748073D;
			// 
			// xrCellStawkaVatFirmaKwtotaNettoLabel
			// 
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.Multiline = true;
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.Name = "xrCellStawkaVatFirmaKwtotaNettoLabel";
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.Text = "Kwota Netto";
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkaVatFirmaKwtotaNettoLabel.Weight = 0.20423864958111465D;
			// 
			// xrCellWalutaKwotaLabel
			// 
			this.xrCellWalutaKwotaLabel.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Top) | BorderSide.Bottom)));
			this.xrCellWalutaKwotaLabel.Multiline = true;
			this.xrCellWalutaKwotaLabel.Name = "xrCellWalutaKwotaLabel";
			this.xrCellWalutaKwotaLabel.StylePriority.UseBorders = false;
			this.xrCellWalutaKwotaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellWalutaKwotaLabel.Text = "Kwota VAT PLN";
			this.xrCellWalutaKwotaLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellWalutaKwotaLabel.Weight = 0.20423914691598619D;
			// 
			// xrCellStawkaVatFirmaKwotaVatWalutaLabel
			// 
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.Borders = BorderSide.All;
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.Name = "xrCellStawkaVatFirmaKwotaVatWalutaLabel";
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.Text = "Kwota VAT";
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellStawkaVatFirmaKwotaVatWalutaLabel.Weight = 0.2067364190125661D;
			// 
			// xrLbWalutaNaglowek
			// 
			this.xrLbWalutaNaglowek.Font = new Font("Tahoma", 8F);
			this.xrLbWalutaNaglowek.LocationFloat = new PointFloat(356F, 0F);
			this.xrLbWalutaNaglowek.Name = "xrLbWalutaNaglowek";
			this.xrLbWalutaNaglowek.SizeF = new SizeF(131.5002F, 20F);
			this.xrLbWalutaNaglowek.StylePriority.UseFont = false;
			this.xrLbWalutaNaglowek.StylePriority.UsePadding = false;
			this.xrLbWalutaNaglowek.StylePriority.UseTextAlignment = false;
			this.xrLbWalutaNaglowek.Tag = "Oryginal";
			this.xrLbWalutaNaglowek.Text = "Zestawienie VAT";
			// 
			// xrGroupFooterWaluta
			// 
			this.xrGroupFooterWaluta.Controls.AddRange(new XRControl[] {
			this.xrTableWalutaSuma});
			this.xrGroupFooterWaluta.Font = new Font("Tahoma", 8F);
			this.xrGroupFooterWaluta.HeightF = 20F;
			this.xrGroupFooterWaluta.Name = "xrGroupFooterWaluta";
			this.xrGroupFooterWaluta.StylePriority.UseFont = false;
			// 
			// xrTableWalutaSuma
			// 
			this.xrTableWalutaSuma.BorderColor = Color.DarkGray;
			this.xrTableWalutaSuma.Font = new Font("Tahoma", 8F);
			this.xrTableWalutaSuma.LocationFloat = new PointFloat(276F, 0F);
			this.xrTableWalutaSuma.Name = "xrTableWalutaSuma";
			this.xrTableWalutaSuma.Rows.AddRange(new XRTableRow[] {
			this.xrRowWalutaSuma});
			this.xrTableWalutaSuma.SizeF = new SizeF(450.9172F, 20F);
			this.xrTableWalutaSuma.StylePriority.UseBackColor = false;
			this.xrTableWalutaSuma.StylePriority.UseFont = false;
			this.xrTableWalutaSuma.Tag = "Oryginal";
			this.xrTableWalutaSuma.TextAlignment = TextAlignment.MiddleLeft;
			// 
			// xrRowWalutaSuma
			// 
			this.xrRowWalutaSuma.Cells.AddRange(new XRTableCell[] {
			this.xrCellWalutaSumaLabel,
			this.xrCellStawkaVatFirmaKwotaNettoWPLN,
			this.xrCellWalutaSumaPusta,
			this.xrCellStawkaVatFirmaKwotaVatWPLN,
			this.xrCellStawkaVatFirmaKwotaWalutaNetto,
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto});
			this.xrRowWalutaSuma.Name = "xrRowWalutaSuma";
			this.xrRowWalutaSuma.Weight = 1D;
			// 
			// xrCellWalutaSumaLabel
			// 
			this.xrCellWalutaSumaLabel.Name = "xrCellWalutaSumaLabel";
			this.xrCellWalutaSumaLabel.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellWalutaSumaLabel.StylePriority.UsePadding = false;
			this.xrCellWalutaSumaLabel.StylePriority.UseTextAlignment = false;
			this.xrCellWalutaSumaLabel.Text = "Razem:";
			this.xrCellWalutaSumaLabel.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellWalutaSumaLabel.Weight = 0.3130295886157456D;
			// 
			// xrCellStawkaVatFirmaKwotaNettoWPLN
			// 
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.Name = "xrCellStawkaVatFirmaKwotaNettoWPLN";
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaNettoWPLN.Weight = 0.2934654785787338D;
			// 
			// xrCellWalutaSumaPusta
			// 
			this.xrCellWalutaSumaPusta.Borders = BorderSide.Left;
			this.xrCellWalutaSumaPusta.Name = "xrCellWalutaSumaPusta";
			this.xrCellWalutaSumaPusta.StylePriority.UseBorders = false;
			this.xrCellWalutaSumaPusta.StylePriority.UseTextAlignment = false;
			this.xrCellWalutaSumaPusta.TextAlignment = TextAlignment.MiddleCenter;
			this.xrCellWalutaSumaPusta.Weight = 0.27390099889722996D;
			// 
			// xrCellStawkaVatFirmaKwotaVatWPLN
			// 
			this.xrCellStawkaVatFirmaKwotaVatWPLN.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaVatWPLN.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaVatWPLN.Name = "xrCellStawkaVatFirmaKwotaVatWPLN";
			this.xrCellStawkaVatFirmaKwotaVatWPLN.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaVatWPLN.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaVatWPLN.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaVatWPLN.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaVatWPLN.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaVatWPLN.Weight = 0.29346536901027437D;
			// 
			// xrCellStawkaVatFirmaKwotaWalutaNetto
			// 
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.Borders = ((BorderSide)((BorderSide.Left | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.Name = "xrCellStawkaVatFirmaKwotaWalutaNetto";
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaWalutaNetto.Weight = 0.2934653541843423D;
			// 
			// xrCellStawkaVatFirmaKwotaWalutaBrutto
			// 
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.Multiline = true;
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.Name = "xrCellStawkaVatFirmaKwotaWalutaBrutto";
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.StylePriority.UseBorders = false;
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.StylePriority.UsePadding = false;
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.StylePriority.UseTextAlignment = false;
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.TextAlignment = TextAlignment.MiddleRight;
			this.xrCellStawkaVatFirmaKwotaWalutaBrutto.Weight = 0.2970543521542863D;
			// 
			// XrKorektaFakturySprzedazy2
			// 
			this.Bands.AddRange(new Band[] {
			this.xrDtKorekta,
			this.reportFooterBand,
			this.headerBand,
			this.xrDtKorektaStawki,
			this.GroupFooter1,
			this.xrDtPodmioty,
			this.xrDtKorektaWalutyObcej});
			this.CrossBandControls.AddRange(new XRCrossBandControl[] {
			this.xrCrossBandBox});
			this.StyleSheet.AddRange(new XRControlStyle[] {
			this.xrStyleEven,
			this.xrStyleOdd});
			this.Version = "18.1";
			this.Controls.SetChildIndex(this.xrDtKorektaWalutyObcej, 0);
			this.Controls.SetChildIndex(this.xrDtPodmioty, 0);
			this.Controls.SetChildIndex(this.GroupFooter1, 0);
			this.Controls.SetChildIndex(this.xrDtKorektaStawki, 0);
			this.Controls.SetChildIndex(this.headerBand, 0);
			this.Controls.SetChildIndex(this.reportFooterBand, 0);
			this.Controls.SetChildIndex(this.xrDtKorekta, 0);
			((System.ComponentModel.ISupportInitialize)(this.xrTableNazwy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableAdresy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaPo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaPrzed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaUs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableNaglowekKorekty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableKorektaSaldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiNaglowek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableStawkiSuma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrLabel260)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableWaluta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableWalutaNaglowek)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTableWalutaSuma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
