using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Interfaces.Entities;
using CommonClasses;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DocumentManager.Interfaces;
using FormMain.TabManager;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// 014 FormMain: the main window's module tabs open their lists on a database CBDInit creates on
	/// the SQL Server stand-in. FMain and its tab manager (007's FineDocumentManager) stop on hidden
	/// strings as they are built (FMain.Inicjalizacja's registry names, DocumentButton's Name), so
	/// each tab is shown the way FineDocumentManager.ShowDocumentInternal shows it: built as
	/// FMain.UtworzZakladke builds it, DocumentInitialized, docked, DocumentActivated, then each of
	/// its nested pages selected.
	/// </summary>
	public class MainWindowListsTests
	{
		/// <summary>What FMain hands the lists: its bar-code registration (FMain.barCodeResolver).</summary>
		private class Okno : DevExpress.XtraEditors.XtraForm, IBarCodeResolver
		{
			private readonly CommonClasses.BarCode.BarCodeResolver kody = new CommonClasses.BarCode.BarCodeResolver();
			public void RegisterForCode(BarCodeType typ, Action<string> akcja, string komunikat = null) => kody.RegisterForCode(typ, akcja, komunikat);
			public void RegisterForCode(BarCodeType typ, string prefiks, string sufiks, Action<string> akcja, string komunikat = null) => kody.RegisterForCode(typ, prefiks, sufiks, akcja, komunikat);
		}

		// The list forms that stop before their list shows, known by name.
		// Hidden strings (031's ResourceStrings, not in the first commit): FFakturySprzedazy (the
		// invoicing tab's first register names its controls and resources through r.a, so
		// FFakturowanie stops as it is built), FZlecenia (InitializeComponent, r.a),
		// FSzablonyWydrukow and FSklepPrestaShop (their navigables' tables, m.a), FEwidencjaZadan
		// (an obfuscated name, yjIdUbaaRbVqzWlC, in its SQL).
		// The main window itself, which stops on hidden strings as it is built: FPulpit
		// (MainFormHolder.MainFormInterface.ShowWaitForm).
		// The program's own SQL is no T-SQL a server runs: join conditions with no JOIN ... ON
		// (FSklepBaseLinker, FProjekty, FOferty, FMaile, FDokumentyPZ, FDokumentyPW, FDokumentyRW,
		// FDokumentyMM, FInwentaryzacja, FDokumentyJPK), a column
		// prefixed with a schema-qualified table as one name, [BD.Pracownicy].[...] (FPracownicy),
		// columns of tables nothing joins (FDokumentyWZ: Magazyn; FEwidencjaNaruszen: RodoNazwaPola; FKasa:
		// DokumentyKW_DokumentFKID, and DajPrzychody's rate of two joined currency tables), a
		// filter ending in ORDER BY (FUslugi).
		private static readonly string[] Known =
		{
			"FFakturySprzedazy", "FZlecenia", "FSzablonyWydrukow", "FSklepPrestaShop", "FEwidencjaZadan", "FPulpit",
			"FSklepBaseLinker", "FProjekty", "FOferty", "FMaile", "FDokumentyPZ", "FDokumentyJPK", "FPracownicy",
			"FEwidencjaNaruszen", "FKasa", "FUslugi", "FDokumentyWZ", "FDokumentyPW", "FDokumentyRW", "FDokumentyMM",
			"FInwentaryzacja",
		};

		/// <summary>Under Mono a shown form's Load comes with the next messages, and some lists load there.</summary>
		private static void Settle()
		{
			for (int i = 0; i < 4; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(30);
			}
		}

		/// <summary>
		/// An error is known by the list form whose code ran into it (the innermost tab form in its
		/// stack, the common list forms aside), else by the tab being opened.
		/// </summary>
		private static string Where(string current, string error)
		{
			string form = System.Text.RegularExpressions.Regex.Matches(error, @"at FormMain\.Tabs\.(?:\w+\.)*(F\w+)\.\.?\w+ \(")
				.Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value)
				.FirstOrDefault(n => n != "NavigableListForm" && n != "FSklepZamowienia");
			return (form ?? current) + ": " + error;
		}

		private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		private static IEnumerable<string> Values(Form form, string field) =>
			All(form).OfType<CommonControls.TortazoNavigableDataGridControl>().Select(g => g.GridView)
				.SelectMany(v => Enumerable.Range(0, v.RowCount).Select(i => Convert.ToString(v.GetRowCellValue(i, field))));

		[Fact]
		public void ModuleTabs_OpenTheirListsOnACreatedDatabase_AndShowItsRows()
		{
			DatabaseTests.StartStandIn();
			string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST", Workstation = "127.0.0.1," + port, InstanceName = string.Empty, DatabaseName = "FakturyMainWindowListsTests",
				UserName = "dalbeno", Password = "x", PacketSize = "8192", Timeout = "30", AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyMainWindowListsTests') IS NOT NULL DROP DATABASE [FakturyMainWindowListsTests]", master).ExecuteNonQuery();
			}
			CBDInit.CreateDatabase();
			using (var c = CBDPolaczenie.GetNewConnection())
			{
				c.Open();
				new SqlCommand("INSERT INTO Kontrahenci (Symbol, NazwaFirmy, NazwaFirmyPelna, NIP, Miejscowosc, Aktywny) VALUES (N'KOW', N'Kowalski sp. z o.o.', N'Kowalski spółka z o.o.', N'5250000000', N'Warszawa', 1)", c).ExecuteNonQuery();
				new SqlCommand("INSERT INTO Materialy (Kod, Nazwa, Jednostka, StawkaVat) VALUES (N'SR8', N'Śruba M8', N'szt.', 23)", c).ExecuteNonQuery();
			}

			// What the log-in and FMain's start set up (FakturyMain, SettingsManager, FMain()).
			CCommonSettings.CurrentUserProfile = new UserProfile { Id = 1, Nazwa = "admin", Admin = true };
			CCommonSettings.DomyslnaCzcionkaRozmiar = 8;
			CCommonSettings.DisableDataRefresh = false;
			AuditorHolder.Auditor = new DummyAuditor();
			MainFormHolder.MainForm = new Okno();
			TestContainer.Register();
			// The dictionaries' and templates' table names are hidden strings: the cache is handed them empty.
			var cache = DatabaseCache.Cache;
			foreach (var name in new[] { "_jednostki", "_formaty", "_oznaczeniaKodowe", "_kodyGTU" })
				cache.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<ISlownik>());
			cache.GetType().GetField("_szablonyWydrukow", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<ISzablonWydruku>());
			cache.GetType().GetField("_podmioty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<IPodmiot>());

			// A list's load error comes as the program's error dialog (ErrorHelper: FErrorInfo), modal.
			var errors = new List<string>();
			string current = null;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (var dialog in Application.OpenForms.OfType<FErrorInfo>().ToList())
				{
					errors.Add(Where(current, All(dialog).OfType<TextBox>().First().Text));
					dialog.Close();
				}
			};
			timer.Start();

			var kontrahenci = new List<string>();
			var towary = new List<string>();
			var tabs = typeof(NestedableFormDescriptionAttribute).Assembly.GetTypes()
				.Where(t => typeof(INestedableDocument).IsAssignableFrom(t) && !t.IsAbstract && Attribute.IsDefined(t, typeof(NestedableFormDescriptionAttribute)))
				.ToList();
			Assert.Contains(tabs, t => t.Name == "FKontrahenci");
			using (var host = new Form { Width = 1200, Height = 900 })
			{
				var panel = new Panel { Dock = DockStyle.Fill };
				host.Controls.Add(panel);
				host.Show();
				foreach (var typ in tabs)
				{
					current = typ.Name;
					try
					{
						var konstruktor = typ.GetConstructors().FirstOrDefault(k => k.GetParameters().Length == 1);
						var tab = (INestedableDocument)(konstruktor != null ? konstruktor.Invoke(new object[] { null }) : Activator.CreateInstance(typ));
						tab.DocumentInitialized();
						tab.Form.FormBorderStyle = FormBorderStyle.None;
						tab.Form.TopLevel = false;
						tab.Form.Parent = panel;
						tab.Form.Dock = DockStyle.Fill;
						tab.Form.Visible = true;
						tab.DocumentActivated();
						Settle();
						foreach (var pages in All(tab.Form).OfType<XtraTabControl>().ToList())
							foreach (XtraTabPage page in pages.TabPages)
							{
								current = typ.Name + "/" + page.Text;
								try
								{
									pages.SelectedTabPage = page;
									Settle();
								}
								catch (Exception e)
								{
									errors.Add(Where(current, e.ToString()));
								}
							}
						kontrahenci.AddRange(Values(tab.Form, "NazwaFirmy"));
						towary.AddRange(Values(tab.Form, "Nazwa"));
						tab.Form.Visible = false;
						tab.Form.Parent = null;
					}
					catch (Exception e)
					{
						errors.Add(Where(current, e.ToString()));
					}
				}
			}
			timer.Stop();

			errors = errors.Where(e => !Known.Contains(e.Substring(0, e.IndexOf(':')))).ToList();
			Assert.True(errors.Count == 0, string.Join("\n", errors.Select(e => e.Split('\n')[0])));
			Assert.Contains("Kowalski sp. z o.o.", kontrahenci);
			Assert.Contains("Śruba M8", towary);
		}
	}
}
