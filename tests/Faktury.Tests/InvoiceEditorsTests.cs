using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DatabaseLibraries.DatabaseObjectProvider.Wezwania;
using DevExpress.XtraEditors;
using DialogsCommon;
using FormEditOrder;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// Parts 013, 032 and 036 (order, receipt and invoice editors): the rules their jobs rest on, and
	/// handlers of their forms run on a form built without its designer.
	/// </summary>
	[Collection("CCommonSettings")]
	public class InvoiceEditorsTests
	{
		/// <summary>An editor built without its designer, holding only the fields its handler uses.</summary>
		static T Editor<T>(params (string Name, object Value)[] fields)
		{
			var form = (T)FormatterServices.GetUninitializedObject(typeof(T));
			GC.SuppressFinalize(form);
			foreach (var field in fields)
				typeof(T).GetField(field.Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, field.Value);
			return form;
		}

		static void Run(object form, string handler, EventArgs e) =>
			form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });

		[Fact]
		public void BankPickedFromTheBankDictionary_FillsTheCyclicDocumentAndTheSummons()
		{
			// FCycleEdit and FEdycjaWezwania open DBanki, whose rows are table Banki's.
			var banki = new DataTable();
			foreach (var kolumna in new[] { "ID", "NazwaBanku", "Adres1", "Adres2", "NumerKonta", "Swift", "Uwagi" })
				banki.Columns.Add(kolumna);
			var wybrany = new DictionaryRowSelectedEventArgs(banki.Rows.Add(1, "mBank", null, null, "PL61109010140000071219812874", "BREXPLPW", null));

			var konto = new MemoEdit();
			Run(Editor<FCycleEdit>(("accountMemo", konto)), "AccountDictionary_RowSelected", wybrany);
			Assert.Equal("mBank" + Environment.NewLine + "SWIFT: BREXPLPW" + Environment.NewLine + "PL61109010140000071219812874", konto.Text);

			var wezwanie = new Wezwanie();
			Run(Editor<FEdycjaWezwania>(("wezwanie", wezwanie), ("txtNazwaBanku", new TextEdit()), ("btnNumerKonta", new ButtonEdit())), "OnWyborKontaBankowego", wybrany);
			Assert.Equal("mBank", wezwanie.Dokument.NazwaBanku);
			Assert.Equal("PL61109010140000071219812874", wezwanie.Dokument.NumerKonta);
		}

		[Fact]
		public void ProjectManagerPicked_IsKeptOnTheProject()
		{
			// FProjectEdit shows the stored Kierownik in the manager box when the project is opened again.
			var projekt = new Projekt();
			var wybor = new WyborPracownikaEventArgs { Pracownik = new CPracownik { Id = 7, Imie = "Jan", Nazwisko = "Nowak" } };
			Run(Editor<FProjectEdit>(("zq", projekt), ("aad", new ButtonEdit())), "btPracownikSelect_Event", wybor);
			Assert.Equal(7, projekt.Dokument.IDPracownika);
			Assert.Equal("Jan Nowak", projekt.Dokument.Kierownik);
		}

		[Fact]
		public void PriceChange_ScalesTheNetPriceHalfAwayFromZero_AndRecountsTheGross()
		{
			// FZmianaCen, the price change of the proforma and receipt editors: each net price is
			// scaled, rounded to 2 places, and the line recounted from the net price.
			var cenaPo = new CWierszPrzeliczalny { CenaNetto = Zaokraglanie.DecimalRound(12.35m * 1.10m, 2), VAT = 23, Ilosc = 1m };
			LicznikCen.Przelicz(new[] { cenaPo }, SposobLiczenia.PoCenachNetto, 2, 2, 1m, "Netto");

			Assert.Equal(13.59m, cenaPo.CenaNetto);
			Assert.Equal(16.72m, cenaPo.CenaBrutto);
		}

		[Fact]
		public void PriceChangeSlider_AtItsTwentyPercentLabel_RaisesThePricesByTwentyPercent()
		{
			var suwak = new TrackBarControl();
			suwak.Properties.Maximum = 20;
			suwak.EditValue = 20;
			var pozycja = new FormEditInvoice.FZmianaCen.PozycjaPrzeliczeniaCen { CenaPrzed = new CWierszPrzeliczalny { CenaNetto = 100m, VAT = 23, CenaBrutto = 123m, Ilosc = 1m }, CenaPo = new CWierszPrzeliczalny { Ilosc = 1m } };
			var form = Editor<FormEditInvoice.FZmianaCen>(("trackBarZmiana", suwak), ("txtMnoznik", new TextEdit()), ("cbKierunek", new ImageComboBoxEdit()), ("cbSposobLiczenia", new ImageComboBoxEdit()),
				("pozycjePrzeliczenia", new System.Collections.ObjectModel.ObservableCollection<FormEditInvoice.FZmianaCen.PozycjaPrzeliczeniaCen> { pozycja }), ("gridControl", new DevExpress.XtraGrid.GridControl()));
			form.GetType().GetMethod("UstawMnoznikZSuwaka", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

			Assert.Equal(1.20m, form.GetType().GetField("aktualnyMnoznik", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
			Assert.Equal(120.00m, pozycja.CenaPo.CenaNetto);
		}

		[Fact]
		public void AdvanceInvoiceOverADocument_AddsItsLinesOneByOne_AndCountsEachLineOnce()
		{
			// FEdycjaFakturyZaliczkowej.ZaliczkaDo adds the source document's lines one call at a time.
			var zamowienie = new CZamowienieDoZalKon { LiczOdCenBrutto = true };
			zamowienie.DodajPozycje(new[] { new CZamowieniePozycja { CenaDetaliczna = 123m, VAT = 23, Ilosc = 1m } });
			zamowienie.DodajPozycje(new[] { new CZamowieniePozycja { CenaDetaliczna = 61.50m, VAT = 23, Ilosc = 1m } });

			Assert.Equal(184.50m, zamowienie.WartoscBrutto);
			Assert.Equal(150.00m, zamowienie.WartoscNetto);
		}
	}
}
