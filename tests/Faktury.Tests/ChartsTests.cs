using System;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Spreadsheet;
using FormMain.Tabs.Wykresy;
using Xunit;

namespace Faktury.Tests
{
	// 014 FormMain: the charts module's export of a chart's data to Excel.
	public class ChartsTests
	{
		[Fact]
		public void SupplierChartExportSwapsItsFirstTwoColumnsAndNamesTheSupplierColumn()
		{
			var type = typeof(FWykres).Assembly.GetType("FormMain.Tabs.Wykresy.FWykresKontrahenciWgFakturZakupu");
			var chart = (FWykresBazowy)Activator.CreateInstance(type);
			var table = new DataTable();
			table.Columns.Add("opis", typeof(string));
			table.Columns.Add("wartosc", typeof(decimal));
			table.Rows.Add("ACME", 12.5m);
			chart.ChartTable = table;

			using (var stream = new MemoryStream())
			{
				((IChartDrawer)chart).ExportToXLSX(stream);
				stream.Position = 0;
				var workbook = new Workbook();
				workbook.LoadDocument(stream, DocumentFormat.Xlsx);
				var sheet = workbook.Worksheets[0];
				Assert.Equal("wartosc", sheet.Cells[0, 0].Value.TextValue);
				Assert.Equal("Dostawca", sheet.Cells[0, 1].Value.TextValue);
				Assert.Equal(12.5, sheet.Cells[1, 0].Value.NumericValue);
				Assert.Equal("ACME", sheet.Cells[1, 1].Value.TextValue);
			}
		}

		[Fact]
		public void EveryChartHasItsOwnReadableGuid()
		{
			var guids = typeof(FWykres).Assembly.GetTypes()
				.Where(t => typeof(IChartDrawer).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
				.Select(t => ((IChartDrawer)Activator.CreateInstance(t)).ChartGuid)
				.ToList();
			Assert.Contains(new Guid("BE1819F1-C933-441B-9AE3-07100092489D"), guids);
			Assert.Equal(guids.Count, guids.Distinct().Count());
		}
	}
}
