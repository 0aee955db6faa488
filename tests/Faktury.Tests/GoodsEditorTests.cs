using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FormEditCommon;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 011's goods editor (FEdycjaTowaru) against the SQL Server stand-in: a new product typed in and
	/// saved with OK is read back by DocumentEdit.
	/// </summary>
	public class GoodsEditorTests
	{
		private static T Control<T>(object form, string name)
		{
			const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			var field = form.GetType().GetField(name, flags);
			return (T)(field != null ? field.GetValue(form) : form.GetType().GetProperty(name, flags).GetValue(form));
		}

		[Fact]
		public void NewProduct_SavedWithOk_IsReadBackByDocumentEdit()
		{
			DatabaseTests.CreateDatabase("FakturyGoodsEditorTests");
			var zakup = Guid.NewGuid();
			var polaczenie = new CBDPolaczenie();
			polaczenie.Initialize();
			polaczenie.GetConnection().Open();
			polaczenie.GetCommand().CommandText = "INSERT INTO RodzajeCen (Guid, OrdinalNumber, Nazwa, Grupa, DomyslnaStawkaVAT, Aktywny) VALUES ('" + zakup + "', 0, N'Zakupu', N'ZAKUP', 23, 1)";
			polaczenie.GetCommand().ExecuteNonQuery();
			polaczenie.GetConnection().Close();

			// What the program's start and log-in set up (FakturyMain, SettingsManager).
			CCommonSettings.CurrentUserProfile = new UserProfile { Id = 1, Nazwa = "admin", Admin = true };
			CCommonSettings.DomyslnyRodzajCenyZakupu = zakup;
			AuditorHolder.Auditor = new DummyAuditor();
			TestContainer.Register();
			// The dictionaries' and templates' table names are hidden strings (031's ResourceStrings,
			// not in the first commit): the cache is handed them empty, and the companies too.
			var cache = DatabaseCache.Cache;
			foreach (var name in new[] { "_jednostki", "_formaty", "_oznaczeniaKodowe", "_kodyGTU" })
				cache.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<ISlownik>());
			cache.GetType().GetField("_szablonyWydrukow", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<ISzablonWydruku>());
			cache.GetType().GetField("_podmioty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<IPodmiot>());
			cache.GetType().GetField("_rodzajeCen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, null);

			int id;
			using (var form = new FEdycjaTowaru())
			{
				((IEdycjaTowaru)form).DocumentNew();
				form.Shown += (s, e) =>
				{
					Control<TextEdit>(form, "nazwaTxt").Text = "Śruba M8";
					Control<ComboBoxEdit>(form, "jednostkaTxt").Text = "szt.";
					var ceny = Control<GridView>(form, "gvCeny");
					int wiersz = form.Material.Ceny.FindIndex(c => c.GuidRodzajuCeny == zakup);
					ceny.FocusedRowHandle = wiersz;
					ceny.SetRowCellValue(wiersz, Control<GridColumn>(form, "ciz"), 8);
					ceny.SetRowCellValue(wiersz, Control<GridColumn>(form, "ciy"), 100m);
					Control<SimpleButton>(form, "cmd_ok").PerformClick();
				};
				Assert.Equal(DialogResult.OK, form.ShowDialog());
				id = form.Material.Id;
			}

			Assert.True(id > 0);
			using (var form = new FEdycjaTowaru())
			{
				form.DocumentEdit(id);
				Assert.Equal("Śruba M8", Control<TextEdit>(form, "nazwaTxt").Text);
				Assert.Equal("szt.", Control<ComboBoxEdit>(form, "jednostkaTxt").Text);
				var cena = form.Material.Ceny.Single(c => c.GuidRodzajuCeny == zakup);
				Assert.Equal(8, cena.StawkaVat);
				Assert.Equal(100m, cena.Netto);
				Assert.Equal(108m, cena.Brutto);
			}
		}

		[Fact]
		public void HistorySummary_TakesZpSalesOffLikeZsSales()
		{
			CCommonSettings.CurrentUserProfile = new UserProfile { Id = 1, Nazwa = "admin", Admin = true };
			TestContainer.Register();
			using (var form = new FEdycjaTowaru())
			{
				// The history grid's custom total over the operations' values.
				var suma = Control<GridColumn>(form, "gridColumn15").Summary.Add(DevExpress.Data.SummaryItemType.Custom, "WartoscOperacji");
				Control<DevExpress.XtraGrid.GridControl>(form, "gridControl2").DataSource = new List<BaseClasses.Database.PozycjaHistoriiTowaru>
				{
					new BaseClasses.Database.PozycjaHistoriiTowaru { Typ = "PZ+", Ilosc = 10, CenaNetto = 5m },
					new BaseClasses.Database.PozycjaHistoriiTowaru { Typ = "ZS+", Ilosc = 2, CenaNetto = 5m },
					new BaseClasses.Database.PozycjaHistoriiTowaru { Typ = "ZP+", Ilosc = 3, CenaNetto = 5m },
				};
				Assert.Equal(25m, suma.SummaryValue);
			}
		}

		[Fact]
		public void PricesOfOnePriceType_AreReadForTheGoods()
		{
			DatabaseTests.CreateDatabase("FakturyGoodsPricesTests");
			var zakup = Guid.NewGuid();
			DatabaseTests.Scalar("INSERT INTO RodzajeCen (Guid, Nazwa, Aktywny) VALUES ('" + Guid.NewGuid() + "', N'Detaliczna', 1); INSERT INTO RodzajeCen (Guid, Nazwa, Aktywny) VALUES ('" + zakup + "', N'Zakupu', 1);"
				+ "INSERT INTO Ceny (IdTowaru, IdRodzajuCeny, CenaNetto, CzyPozycja) SELECT 7, IdRodzaju, 100, 0 FROM RodzajeCen");

			// MagazynHelper reads the goods' prices of one price type through these.
			var rodzaj = new BaseClasses.Database.RodzajCeny { Guid = zakup };
			using (var ceny = new NavBDMaterialyCenyBezRodzaju())
				Assert.Single(ceny.DajCenyDoTowarow(new List<int> { 7 }, rodzaj).Rows);
			using (var ceny = new NavBDMaterialyCeny())
				Assert.Single(ceny.DajCenyDoTowarow(new List<int> { 7 }, rodzaj).Rows);
		}

		[Fact]
		public void PurchasePricesFromAnInvoice_StayWithTheirPriceTypes()
		{
			DatabaseTests.CreateDatabase("FakturyPurchasePricesTests");
			var zakup = Guid.NewGuid();
			var detal = Guid.NewGuid();
			// The purchase price's row is stored first, the retail type comes first in the list.
			DatabaseTests.Scalar("INSERT INTO RodzajeCen (Guid, OrdinalNumber, Nazwa, Aktywny) VALUES ('" + detal + "', 0, N'Detaliczna', 1), ('" + zakup + "', 1, N'Zakupu', 1);"
				+ "INSERT INTO Ceny (IdTowaru, CenaNetto, cen_id_rc, cen_lp, cen_aktywny, cen_stawka_vat, CzyPozycja) VALUES (7, 80, '" + zakup + "', 1, 1, 23, 0), (7, 120, '" + detal + "', 0, 1, 23, 0)");
			CCommonSettings.DomyslnyRodzajCenyZakupu = zakup;

			var wiersz = new BaseClasses.CWierszWycenyFaktury { CenaNettoPoRabacie = 100m, CenaBruttoPoRabacie = 123m, VAT = 23 };
			wiersz.NumeryId.IdMaterialu = 7;
			DatabaseLibraries.DatabaseObjectProvider.Helpers.MagazynHelper.MagazynAktualizujCenyZakupu(new[] { wiersz }, null);

			Assert.Equal(100m, Convert.ToDecimal(DatabaseTests.Scalar("SELECT CenaNetto FROM Ceny WHERE IdCeny = 1")));
			Assert.Equal(120m, Convert.ToDecimal(DatabaseTests.Scalar("SELECT CenaNetto FROM Ceny WHERE IdCeny = 2")));
			Assert.Equal(2, Convert.ToInt32(DatabaseTests.Scalar("SELECT COUNT(*) FROM Ceny")));
		}
	}
}
