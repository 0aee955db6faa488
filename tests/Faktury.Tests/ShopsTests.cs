using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BaseClasses.Database;
using CommonClasses;
using Dalbeno.BaseLinker.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using DatabaseLibraries;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.Imports;
using Sklepy.BaseLinker.Throttling;
using Sklepy.PrestaShop.Imports;
using Xunit;

namespace Faktury.Tests
{
	/// <summary>037's own import steps: PrestaShop's customer context read from a small shop on 127.0.0.1, BaseLinker's order lines keyed to their storage.</summary>
	public class ShopsTests
	{
		[Fact]
		public void PrestaShopCustomersContextLoadsCustomersWithTheirLatestAddressAndCountry()
		{
			var paths = new List<string>();
			using (var server = new ShopClientsTests.Server(request =>
			{
				paths.Add(request.PathAndQuery);
				string body;
				if (request.PathAndQuery.StartsWith("/api/customers?"))
					body = "<customers><customer><id>5</id><email>jan@example.com</email></customer></customers>";
				else if (request.PathAndQuery.StartsWith("/api/addresses?"))
				{
					Assert.True(Uri.UnescapeDataString(request.PathAndQuery).Contains("filter[id_customer]=[5]"), request.PathAndQuery);
					body = "<addresses>"
						+ "<address><id>1</id><id_customer>5</id_customer><id_country>14</id_country><date_add>2024-01-01 10:00:00</date_add><date_upd>2024-01-01 10:00:00</date_upd><city>Kraków</city></address>"
						+ "<address><id>2</id><id_customer>5</id_customer><id_country>14</id_country><date_add>2024-01-01 10:00:00</date_add><date_upd>2024-03-01 10:00:00</date_upd><city>Gdańsk</city></address>"
						+ "</addresses>";
				}
				else
				{
					Assert.True(Uri.UnescapeDataString(request.PathAndQuery).Contains("filter[id]=[14]"), request.PathAndQuery);
					body = "<countries><country><id>14</id><iso_code>PL</iso_code></country></countries>";
				}
				return (200, "<?xml version=\"1.0\"?><prestashop>" + body + "</prestashop>");
			}))
			{
				var client = new PrestaShopClient(new PrestaShopClientOptions { ApiUrl = server.Url, ApiKey = "KEY" });

				var context = CustomersContext.Create(null, null, new List<int> { 5 }, client);

				var customer = Assert.Single(context.Customers);
				Assert.Equal("jan@example.com", customer.Email);
				var address = context.GetLatestAddress(customer);
				Assert.Equal(2, (int)address.Id);
				Assert.Equal("PL", context.GetCountry(address).IsoCode);
				Assert.Equal(3, paths.Count);
			}
		}

		[Fact]
		public void BaseLinkerCallsWaitForTheirWindowAndABlockedTokenIsLocked()
		{
			var answers = new Queue<string>(new[] { "{\"status\":\"SUCCESS\",\"orders\":[]}", "{\"status\":\"SUCCESS\",\"orders\":[]}",
				"{\"status\":\"ERROR\",\"error_code\":\"ERROR_BLOCKED_TOKEN\",\"error_message\":\"ERROR_BLOCKED_TOKEN: token blocked\"}" });
			using (var server = new ShopClientsTests.Server(request => (200, answers.Dequeue())))
			using (var semaphore = new TimeSpanSemaphore(2, TimeSpan.FromMilliseconds(500)))
			{
				var orders = new OrdersThrottlingDecorator(BaseLinkerClient.Orders(new BaseLinkerOptions { Uri = server.Url, Token = "t" }), semaphore);
				var watch = System.Diagnostics.Stopwatch.StartNew();

				orders.GetOrders(new GetOrdersParameters());
				orders.GetOrders(new GetOrdersParameters());
				Assert.False(BaseLinkerTokenState.IsLocked);
				var third = orders.GetOrders(new GetOrdersParameters());

				Assert.True(watch.ElapsedMilliseconds >= 450, watch.ElapsedMilliseconds + " ms");
				Assert.Equal("ERROR", third.Status);
				Assert.True(BaseLinkerTokenState.IsLocked);
				BaseLinkerTokenState.Reset();
			}
		}

		[Fact]
		public void BaseLinkerCacheTakesAProductWithoutEanCodeOrSymbolAndFindsNoProductForAnUnknownId()
		{
			DatabaseTests.CreateDatabase("FakturyShopsTests");
			BaseLinkerCache.Reload();

			BaseLinkerCache.SetMaterial(new CMaterial { Id = 7, Nazwa = "Śruba M8" });

			Assert.Equal("Śruba M8", BaseLinkerCache.GetProductById(7).Dokument.Nazwa);
			Assert.Null(BaseLinkerCache.GetProductById(8));
		}

		[Fact]
		public void BaseLinkerOrderLinesAreKeyedToTheirStorage()
		{
			var catalogue = new GetOrders_Product { Storage = "db", StorageId = 0, ProductId = "55" };
			var warehouse = new GetOrders_Product { Storage = "db", StorageId = 5, ProductId = "55", WarehouseId = 7 };
			var inline = new GetOrders_Product { Storage = "db", ProductId = "0", WarehouseId = 7 };

			Assert.Equal("bl_1", catalogue.CreateStorageIdOrWarehouseId(NewStorageMode.Disabled));
			Assert.Equal("5:bl_7", warehouse.CreateStorageIdOrWarehouseId(NewStorageMode.VirtualWarehouse));
			Assert.Equal("0", inline.CreateStorageIdOrWarehouseId(NewStorageMode.VirtualWarehouse));
		}

		[Fact]
		public void CategoryPathsOfTwoCategoriesNamingEachOtherAsParentEndAtTheChainsStart()
		{
			var table = new System.Data.DataTable();
			table.Columns.Add("Id", typeof(Guid));
			table.Columns.Add("ProdId", typeof(Guid));
			table.Columns.Add("Nazwa", typeof(string));
			Guid a = Guid.NewGuid(), b = Guid.NewGuid();
			table.Rows.Add(a, b, "Narzędzia");
			table.Rows.Add(b, a, "Wkrętarki");

			KategorieTowaruDataTableHelper.SetCategoryPaths(table);

			Assert.Equal("Wkrętarki/Narzędzia", table.Rows[0]["PeˆnaSciezka"]);
			Assert.Equal("Narzędzia/Wkrętarki", table.Rows[1]["PeˆnaSciezka"]);
		}

		[Fact]
		public void CategoriesWithAnEmptyPathOrOneStartingWithASlash_GetTheirNames_AndNoParentRow()
		{
			var table = new System.Data.DataTable();
			table.Columns.Add("Id", typeof(Guid));
			table.Columns.Add("ProdId", typeof(Guid));
			table.Columns.Add("Nazwa", typeof(string));
			table.Columns.Add("PeˆnaSciezka", typeof(string));
			table.Rows.Add(Guid.NewGuid(), Guid.Empty, null, "");
			table.Rows.Add(Guid.NewGuid(), Guid.Empty, null, "/Wkrętarki");

			KategorieTowaruDataTableHelper.AddMissingParentCategories(table);

			Assert.Equal(2, table.Rows.Count);
			Assert.Equal("", table.Rows[0]["Nazwa"]);
			Assert.Equal("Wkrętarki", table.Rows[1]["Nazwa"]);
			Assert.Equal(Guid.Empty, table.Rows[1]["ProdId"]);
		}
	}
}
