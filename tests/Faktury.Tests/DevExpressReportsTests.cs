using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Faktury.Tests
{
    public class DevExpressReportsTests
    {
        [Fact]
        public void ExportWritesEachRowOfTheDetailBandAndRaisesBeforePrint()
        {
            var table = new DataTable();
            table.Columns.Add("Nazwa", typeof(string));
            table.Columns.Add("Cena", typeof(decimal));
            table.Rows.Add("Towar A", 12.5m);
            table.Rows.Add("Towar B", 7m);

            var header = new XRLabel { Text = "FAKTURA VAT 1/2024" };
            var name = new XRLabel();
            var price = new XRLabel { LeftF = 200F };
            name.DataBindings.Add("Text", table, "Nazwa");
            price.DataBindings.Add("Text", table, "Cena", "{0:0.00}");
            var printed = new StringBuilder();
            name.BeforePrint += (sender, e) => printed.Append(((XRLabel)sender).Text).Append(';');
            var detail = new DetailBand();
            detail.Controls.AddRange(new XRControl[] { price, name });
            var reportHeader = new ReportHeaderBand();
            reportHeader.Controls.Add(header);
            var report = new XtraReport { DataSource = table };
            report.Bands.AddRange(new Band[] { detail, reportHeader });

            string path = Path.GetTempFileName();
            try
            {
                report.ExportToText(path);
                var lines = File.ReadAllLines(path).Select(l => l.Replace(',', '.')).ToArray();
                Assert.Equal(new[] { "FAKTURA VAT 1/2024", "Towar A", "12.50", "Towar B", "7.00" }, lines);
                Assert.Equal("Towar A;Towar B;", printed.ToString());
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void InvoiceLayoutPrintsSourcelessDetailReportOnceAndListRowsInTableCells()
        {
            var contractor = new XRTableCell { Text = "Nabywca: Firma X" };
            var contractorRow = new XRTableRow();
            contractorRow.Cells.Add(contractor);
            var contractorTable = new XRTable();
            contractorTable.Rows.Add(contractorRow);
            var contractorDetail = new DetailBand();
            contractorDetail.Controls.Add(contractorTable);
            var contractorReport = new DetailReportBand { Level = 0 };
            contractorReport.Bands.Add(contractorDetail);

            var positions = new[] { new Model { Numer = "Towar A" }, new Model { Numer = "Towar B" } }.ToList();
            var positionsReport = new DetailReportBand { Level = 1, DataSource = positions };
            var name = new XRTableCell();
            var amount = new XRTableCell { Text = "10,00" };
            name.DataBindings.Add("Text", positionsReport.DataSource, "Numer");
            var row = new XRTableRow();
            row.Cells.AddRange(new[] { name, amount });
            var table = new XRTable();
            table.Rows.Add(row);
            var positionsDetail = new DetailBand();
            positionsDetail.Controls.Add(table);
            positionsReport.Bands.Add(positionsDetail);

            var report = new XtraReport();
            report.Bands.AddRange(new Band[] { new DetailBand(), positionsReport, contractorReport });
            report.CreateDocument();

            Assert.Equal(new[] { "Nabywca: Firma X", "Towar A\t10,00", "Towar B\t10,00" }, report.Pages.Single().Lines);
        }

        public class Model
        {
            public string Numer { get; set; }
            public string[] Pozycje { get; set; }
        }

        [Fact]
        public void StoredLayoutPrintsTheBindingSourceModelAndCalculatedFields()
        {
            var source = new XtraReport();
            var number = new XRLabel();
            number.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "'Nr ' + [Numer]"));
            var custom = new XRLabel { TopF = 10F };
            custom.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[PoleDodatkowe]"));
            var detail = new DetailBand();
            detail.Controls.AddRange(new XRControl[] { custom, number });
            source.Bands.Add(detail);
            string layout;
            using (var stream = new MemoryStream())
            {
                source.SaveLayoutToXml(stream);
                layout = Encoding.UTF8.GetString(stream.ToArray());
            }

            var report = new XtraReport();
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout))) report.LoadLayoutFromXml(stream);
            var bindingSource = new BindingSource { DataSource = typeof(Model) };
            bindingSource.Add(new Model { Numer = "FS/7/2024" });
            var field = new CalculatedField { Name = "PoleDodatkowe", DataSource = bindingSource };
            field.GetValue += (sender, e) => e.Value = "[" + ((Model)((BindingSource)e.Report.DataSource).Current).Numer.Length + "]";
            report.CalculatedFields.Add(field);
            report.DataSource = bindingSource;

            using (var pdf = new MemoryStream())
            {
                report.ExportToPdf(pdf);
                var lines = Encoding.UTF8.GetString(pdf.ToArray()).Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(new[] { "Nr FS/7/2024", "[9]" }, lines);
            }
        }
    }
}
