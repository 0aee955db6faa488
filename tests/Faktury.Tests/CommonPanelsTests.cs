using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Models;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 003 CommonPanels: the project's cost panel (CPanelKosztow, on 013's FProjectEdit) recalculates
	/// a row as an amount is typed into its grid.
	/// </summary>
	[Collection("CCommonSettings")]
	public class CommonPanelsTests
	{
		private static CPozycjaPrzychoduKosztu Edit(CPozycjaPrzychoduKosztu row, string field, decimal value)
		{
			using (var panel = new CPanelKosztow())
			{
				int events = 0;
				panel.DataSource = new List<CPozycjaPrzychoduKosztu> { row };
				panel.PozycjePrzeliczone += (s, e) => events++;
				var view = (ColumnView)panel.Controls.OfType<GridControl>().Single().MainView;
				view.SetRowCellValue(0, field, value);
				Assert.Equal(1, events);
				return row;
			}
		}

		/// <summary>A PLN row in net mode: the net typed gives VAT and gross, copied to the currency band.</summary>
		[Fact]
		public void CostPanel_PlnNetTyped_GivesVatAndGross()
		{
			var row = Edit(new CPozycjaPrzychoduKosztu { WalutaSymbol = "PLN", WalutaKurs = 1m, StawkaVat = 23, SposobLiczenia = 0 }, "KwotaNettoPLN", 100m);

			Assert.Equal(new[] { 100m, 23m, 123m }, new[] { row.KwotaNettoPLN, row.KwotaVatPLN, row.KwotaBruttoPLN });
			Assert.Equal(new[] { 100m, 23m, 123m }, new[] { row.KwotaNetto, row.KwotaVat, row.KwotaBrutto });
		}

		/// <summary>
		/// A foreign-currency row converted amount by amount: net and VAT at the rate, gross their sum
		/// (100 EUR at 4.3333: 433.33 + 99.67 = 533.00).
		/// </summary>
		[Fact]
		public void CostPanel_ForeignNetTyped_ConvertsEachAmountAtTheRate()
		{
			var saved = CCommonSettings.SposobPrzeliczeniaNaPLN;
			CCommonSettings.SposobPrzeliczeniaNaPLN = SposobPrzeliczeniaNaPLN.PrzeliczeniePodatku;
			try
			{
				var row = Edit(new CPozycjaPrzychoduKosztu { WalutaSymbol = "EUR", WalutaKurs = 4.3333m, StawkaVat = 23, SposobLiczenia = 0 }, "KwotaNetto", 100m);

				Assert.Equal(new[] { 100m, 23m, 123m }, new[] { row.KwotaNetto, row.KwotaVat, row.KwotaBrutto });
				Assert.Equal(new[] { 433.33m, 99.67m, 533.00m }, new[] { row.KwotaNettoPLN, row.KwotaVatPLN, row.KwotaBruttoPLN });
			}
			finally { CCommonSettings.SposobPrzeliczeniaNaPLN = saved; }
		}

		/// <summary>
		/// The receipt panel linked to an advance invoice with a paid box but no amount box: the
		/// document sum starts at 0.
		/// </summary>
		[Fact]
		public void ReceiptPanel_AdvanceWithoutAmountBox_StartsAtZero()
		{
			using (var panel = new PanelDokumentowKP())
			using (var zaplacono = new TextEdit())
			{
				var dokument = new DokumentKupnaSprzedazyBase { WalutaSymbol = "PLN", WalutaKurs = 1m };
				const BindingFlags pole = BindingFlags.Instance | BindingFlags.NonPublic;
				typeof(PanelDokumentowKP).GetField("_dokumentAccessor", pole).SetValue(panel, new Func<DokumentKupnaSprzedazyBase>(() => dokument));
				typeof(PanelDokumentowKP).GetField("kpLista", pole).SetValue(panel, new ObservableCollection<DokumentPaneluKP>());

				new InicjalizatorKPDoZaliczki(null, zaplacono, null).Inicjalizuj(panel, dokument);

				Assert.Equal(0m, panel.SumaFaktury);
			}
		}
	}
}
