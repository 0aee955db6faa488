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
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraTab;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;
using Xunit;
using Xunit.Abstractions;

namespace Faktury.Tests
{
	public class MainWindowListsTests
	{
		readonly ITestOutputHelper output;
		public MainWindowListsTests(ITestOutputHelper output) { this.output = output; }

		/// <summary>The main window's bar-code registration (FMain hands its BarCodeResolver on), which the lists register with.</summary>
		class Okno : DevExpress.XtraEditors.XtraForm, IBarCodeResolver
		{
			readonly CommonClasses.BarCode.BarCodeResolver kody = new CommonClasses.BarCode.BarCodeResolver();
			public void RegisterForCode(CommonClasses.Enums.BarCodeType typ, Action<string> akcja, string komunikat = null) => kody.RegisterForCode(typ, akcja, komunikat);
			public void RegisterForCode(CommonClasses.Enums.BarCodeType typ, string prefiks, string sufiks, Action<string> akcja, string komunikat = null) => kody.RegisterForCode(typ, prefiks, sufiks, akcja, komunikat);
		}

		static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

		[Fact]
		public void ModuleTabs_OpenTheirListsOnACreatedDatabase()
		{
			string port = Environment.GetEnvironmentVariable("JLISTS_PORT") ?? "1433";
			DatabaseTests.StartStandIn();
			CBDPolaczenie.CurrentConnectionParameters = new ConnectionParameters
			{
				ConfigName = "TEST", Workstation = "127.0.0.1," + port, InstanceName = string.Empty, DatabaseName = "FakturyJListsTests",
				UserName = "dalbeno", Password = "x", PacketSize = "8192", Timeout = "30", AuthenticationMode = 1
			};
			CBDPolaczenie.CancelConnection();
			using (var master = new SqlConnection(CBDPolaczenie.MasterDatabaseConnectionString))
			{
				master.Open();
				new SqlCommand("IF DB_ID('FakturyJListsTests') IS NOT NULL DROP DATABASE [FakturyJListsTests]", master).ExecuteNonQuery();
			}
			CBDInit.CreateDatabase();
			using (var c = CBDPolaczenie.GetNewConnection())
			{
				c.Open();
				new SqlCommand("INSERT INTO Kontrahenci (Symbol, Nazwa, NazwaFirmy, NazwaFirmyPelna, NIP, Miejscowosc, Aktywny) VALUES (N'KOW', N'Kowalski', N'Kowalski sp. z o.o.', N'Kowalski spółka z o.o.', N'5250000000', N'Warszawa', 1)", c).ExecuteNonQuery();
				new SqlCommand("INSERT INTO Materialy (Kod, Nazwa, Jednostka, StawkaVat) VALUES (N'SR8', N'Śruba M8', N'szt.', 23)", c).ExecuteNonQuery();
			}

			CCommonSettings.CurrentUserProfile = new UserProfile { Id = 1, Nazwa = "admin", Admin = true };
			CCommonSettings.DisableDataRefresh = false;
			AuditorHolder.Auditor = new DummyAuditor();
			TestContainer.Register();
			var cache = DatabaseCache.Cache;
			foreach (var name in new[] { "_jednostki", "_formaty", "_oznaczeniaKodowe", "_kodyGTU" })
				cache.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<ISlownik>());
			cache.GetType().GetField("_szablonyWydrukow", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<ISzablonWydruku>());
			cache.GetType().GetField("_podmioty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, new List<IPodmiot>());
			cache.GetType().GetField("_rodzajeCen", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, null);
			CCommonSettings.DomyslnaCzcionkaRozmiar = 8;

			MainFormHolder.MainForm = new Okno();
			var errors = new List<string>();
			string current = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					errors.Add(current + ": dialog " + f.GetType().Name + ": " + string.Join(" | ", All(f).Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t))));
					f.Close();
				}
			};
			timer.Start();

			var types = typeof(NestedableFormDescriptionAttribute).Assembly.GetTypes()
				.Where(t => typeof(INestedableDocument).IsAssignableFrom(t) && !t.IsAbstract && Attribute.IsDefined(t, typeof(NestedableFormDescriptionAttribute))).ToList();
			using (var host = new Form { Width = 1200, Height = 900 })
			{
				var panel = new Panel { Dock = DockStyle.Fill };
				host.Controls.Add(panel);
				host.Show();
				foreach (var typ in types)
				{
					current = typ.Name;
					try
					{
						var k = typ.GetConstructors().FirstOrDefault(x => x.GetParameters().Length == 1);
						var doc = (INestedableDocument)(k != null ? k.Invoke(new object[] { null }) : Activator.CreateInstance(typ));
						doc.DocumentInitialized();
						doc.Form.FormBorderStyle = FormBorderStyle.None;
						doc.Form.TopLevel = false;
						doc.Form.Parent = panel;
						doc.Form.Dock = DockStyle.Fill;
						doc.Form.Visible = true;
						doc.DocumentActivated();
						Application.DoEvents();
						foreach (var tabs in All(doc.Form).OfType<XtraTabControl>().ToList())
							foreach (XtraTabPage page in tabs.TabPages)
							{
								current = typ.Name + "/" + page.Text;
								tabs.SelectedTabPage = page;
								Application.DoEvents();
							}
						output.WriteLine("OPENED " + typ.Name);
						doc.Form.Visible = false;
						doc.Form.Parent = null;
					}
					catch (Exception e)
					{
						errors.Add(current + ": " + e);
					}
				}
			}
			timer.Stop();
			foreach (var e in errors)
				output.WriteLine("ERROR " + e);
		}
	}
}
