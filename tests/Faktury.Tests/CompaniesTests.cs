using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DevExpress.XtraEditors;
using DialogsMenu;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The own companies (039's NavBDPodmioty over Podmioty): a company typed into 040's FNowaFirma and
	/// finished is saved through Podmiot.ZapiszPodmiot, and DatabaseCache.Podmioty, read after the login, lists it.
	/// </summary>
	[Collection("CCommonSettings")]
	public class CompaniesTests
	{
		private static T Control<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		[Fact]
		public void CompanyFinishedInTheCompanyDataWindow_IsListedByTheCache()
		{
			DatabaseTests.CreateDatabase("FakturyCompaniesTests");

			TestContainer.Register();
			using (var form = new FNowaFirma())
			{
				form.Shown += (sender, e) =>
				{
					// Six digits that are no valid NIP: after the consent the window skips the register
					// and the data is typed in by hand.
					Control<TextEdit>(form, "tbNIPREGON").Text = "123456";
					Control<SimpleButton>(form, "ubStart").PerformClick();
					Control<CheckEdit>(form, "uWLogowaniuPort").Checked = true;
					Control<SimpleButton>(form, "ucLogOneScreen").PerformClick();
					Control<TextEdit>(form, "tbNAZWA").Text = "Drukarnia Łódź";
					Control<TextEdit>(form, "tbNIP").Text = "5250000000";
					Control<TextEdit>(form, "tbULICA").Text = "Piotrkowska";
					Control<TextEdit>(form, "tbMIEJSCOWOSC").Text = "Łódź";
					Control<SimpleButton>(form, "ubDaneDalej").PerformClick();
					Control<SimpleButton>(form, "ubTurnOn").PerformClick();
				};
				Assert.Equal(DialogResult.OK, form.ShowDialog());
			}
			DatabaseCache.Cache.Reload();

			var firma = DatabaseCache.Cache.Podmioty.Single();
			Assert.True(firma.ID > 0);
			Assert.Equal("Drukarnia Łódź", firma.NazwaFirmy);
			Assert.Equal("5250000000", firma.Nip);
			Assert.Equal("Łódź", firma.Miejscowosc);
		}

		[Fact]
		public void CompanyWithATwoPartRegon_SavedAgain_KeepsItsRegon()
		{
			DatabaseTests.CreateDatabase("FakturyRegonTests");

			var podmiot = new Podmiot();
			podmiot.Dokument.NazwaFirmy = "Drukarnia Łódź";
			podmiot = Podmiot.ZapiszPodmiot(podmiot);
			// A local unit's REGON: the company's nine digits in Regon, the unit's suffix in Regon2.
			using (var connection = CBDPolaczenie.GetNewConnection())
			{
				connection.Open();
				var update = new SqlCommand("UPDATE Podmioty SET Regon = '123456785', Regon2 = '00012' WHERE ID = @ID", connection);
				update.Parameters.AddWithValue("@ID", podmiot.Dokument.ID);
				update.ExecuteNonQuery();
			}
			podmiot = Podmiot.WczytajPodmiot(podmiot.Dokument.ID);
			Assert.Equal("123456785 00012", podmiot.Dokument.Regon);

			podmiot = Podmiot.ZapiszPodmiot(podmiot);
			Assert.Equal("123456785 00012", podmiot.Dokument.Regon);
		}
	}
}
