using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses.Helpers;
using Dalbeno.Gold.Client;
using Dalbeno.Gold.Client.Gus;
using Dalbeno.Gold.Client.Gus.Models;
using DialogsCommon.Helpers;
using DialogsStarting;
using Dictionaries.Definitions;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>
	/// The common dialogs (004), the start dialogs (005) and the dictionary definitions (006).
	/// </summary>
	public class DialogsTests
	{
		private const string KnownNip = "5261040828";
		private const string UnknownNip = "1234563218";

		/// <summary>
		/// A GUS lookup as FZnajdzKontrahenta makes it: the client GoldHelper builds asks the
		/// server for a NIP, and GusHelper decides whether a company came back and how its address
		/// reads; an unknown NIP comes back as the register's "not found".
		/// </summary>
		[Fact]
		public void GusLookup_GivesTheCompanyAndItsAddress_OrNotFound()
		{
			int port;
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			var server = Task.Run(() =>
			{
				for (int i = 0; i < 2; i++)
				{
					var context = listener.GetContext();
					string nip = context.Request.Url.Segments.Last();
					string json = nip == KnownNip
						? "{\"Status\":\"OK\",\"Data\":{\"Companies\":[{\"SilosId\":1,\"IsActive\":true,\"Regon\":\"012345678\",\"CompanyName\":\"Hurtownia Sp. z o.o.\"," +
						  "\"Address\":{\"City\":\"Warszawa\",\"Post\":\"Warszawa\",\"ZipCode\":\"00-950\",\"Street\":\"Prosta\",\"BuildingNumber\":\"12\",\"FlatNumber\":\"4\"}}]}}"
						: "{\"Status\":\"OK\",\"Data\":{\"ErrorCode\":\"Err004\",\"Companies\":[]}}";
					byte[] body = Encoding.UTF8.GetBytes(json);
					context.Response.ContentType = "application/json";
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});
			try
			{
				IGusApi api = ApiClientFactory.CreateClient<IGusApi>(new ApiClientOptions { ApiBaseUrl = "http://127.0.0.1:" + port });

				ApiResponse<GusData> found = api.GetGusDataAsync(KnownNip).Result;
				Assert.True(GusHelper.Succeeded(found));
				Assert.False(GusHelper.CompanyNotFound(found));
				Address address = found.Data.CompanyDescription.Address;
				Assert.Equal("12/4", GusHelper.StreetNumber(address));
				Assert.Equal("00-950 Warszawa", GusHelper.PostAndZipCode(address));

				ApiResponse<GusData> missing = api.GetGusDataAsync(UnknownNip).Result;
				Assert.False(GusHelper.Succeeded(missing));
				Assert.True(GusHelper.CompanyNotFound(missing));
				Assert.False(GusHelper.MultipleEntriesWithSameRegonExist(missing));
				server.Wait(5000);
			}
			finally
			{
				listener.Close();
			}
		}

		/// <summary>
		/// The search asks GUS only for a NIP whose check digit is right: the weighted sum of the
		/// first nine digits modulo 11; a sum giving 10 makes no NIP at all.
		/// </summary>
		[Fact]
		public void PoprawnyNIP_ChecksLengthAndCheckDigit()
		{
			Assert.True(ValidationHelper.PoprawnyNIP(KnownNip));
			Assert.True(ValidationHelper.PoprawnyNIP(ValidationHelper.ExtractDigits("123-456-32-18")));
			Assert.False(ValidationHelper.PoprawnyNIP("5261040827"));
			Assert.False(ValidationHelper.PoprawnyNIP("0000000030"));
			Assert.False(ValidationHelper.PoprawnyNIP("526104082"));
			Assert.False(ValidationHelper.PoprawnyNIP(null));
		}

		/// <summary>
		/// The form fields of a GUS address: a blank building or flat number leaves only the other,
		/// a blank post town or zip code likewise.
		/// </summary>
		[Fact]
		public void GusAddress_KeepsTheNonBlankPart()
		{
			Assert.Equal("4", GusHelper.StreetNumber(new Address { BuildingNumber = " ", FlatNumber = "4" }));
			Assert.Equal("12", GusHelper.StreetNumber(new Address { BuildingNumber = "12", FlatNumber = null }));
			Assert.Equal("00-950", GusHelper.PostAndZipCode(new Address { Post = "", ZipCode = "00-950" }));
			Assert.Equal("Warszawa", GusHelper.PostAndZipCode(new Address { Post = "Warszawa", ZipCode = null }));
		}

		/// <summary>
		/// Naming a new server configuration at log-in (FLogging opens FAddConfig): the name typed
		/// comes back with OK only when the dialog is accepted; Escape cancels it.
		/// </summary>
		[Fact]
		public void AddConfig_AcceptsTheTypedName_AndCancels()
		{
			using (var form = new FAddConfig())
			{
				form.Show();
				Assert.Equal(DialogResult.Cancel, form.DialogResult);
				form.ConfigName = "Biuro";
				((IButtonControl)form.AcceptButton).PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("Biuro", form.ConfigName);
			}
			using (var form = new FAddConfig())
			{
				form.Show();
				form.ConfigName = "Magazyn";
				((IButtonControl)form.CancelButton).PerformClick();
				Assert.Equal(DialogResult.Cancel, form.DialogResult);
			}
		}

		/// <summary>
		/// The contractor and goods pickers and the warehouse editor, whose images and image lists
		/// did not come with the first commit, construct on a database.
		/// </summary>
		[Fact]
		public void PickersAndWarehouseEditor_Construct()
		{
			DatabaseTests.CreateDatabase("FakturyFormResourcesTests");
			foreach (Form form in new Form[] { new DialogsCommon.FWyborKontrahenta(), new DialogsCommon.FWyborTowarow(), new DialogsMenu.WarehouseEditForm() })
			{
				using (form)
				{
					Assert.NotEmpty(form.Controls);
				}
			}
		}

		/// <summary>
		/// A currency added in the dictionary's grid starts switched off, as AddNewRow adds it; the
		/// edit grid shows the name before the switch, in the order the dictionary's table keeps.
		/// </summary>
		[Fact]
		public void Currencies_NewRowStartsSwitchedOff_AndEditColumnsFollowTheTable()
		{
			var waluty = new DWaluty();
			var table = new DataTable();
			table.Columns.Add("FSymbol", typeof(string));
			table.Columns.Add("FName", typeof(string));
			table.Columns.Add("Wylaczony", typeof(int));
			DataRow row = table.NewRow();

			waluty.ProvideDefaultValuesForNewRow(row);

			Assert.Equal(1, row["Wylaczony"]);
			Assert.Equal(new[] { "FName", "Wylaczony" }, waluty.GetColumnsForEdit().Select(c => c.DataPropertyName).ToArray());
			Assert.Equal("FName", waluty.SearchableColumn);
		}

		/// <summary>
		/// Sending to "buyer or seller", an invoice with nothing left to pay is grouped by its
		/// buyer, as a negative one is, so it is mailed too.
		/// </summary>
		[Fact]
		public void SendingGroups_KeepAnInvoiceWithNothingToPay()
		{
			var table = new DataTable();
			table.Columns.Add("ft_dozaplaty", typeof(decimal));
			table.Columns.Add("kl_id", typeof(int));
			table.Rows.Add(50m, 1);
			table.Rows.Add(0m, 2);

			var groups = Common.GrupujWedlugWysylki(table.Select(), BaseClasses.Enums.OdbiorcaWysylkiMaila.NabywcaLubSprzedawca);

			Assert.Equal(new[] { "Sprz50", "Kup2" }, groups.Select(g => g.Key).ToArray());
		}
	}
}
