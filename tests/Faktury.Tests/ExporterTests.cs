using System;
using System.IO;
using Dalbeno.Exporter;
using Dalbeno.Exporter.Models.SalesVatRegister;
using Xunit;

namespace Faktury.Tests
{
	public class ExporterTests
	{
		[Fact]
		public void SalesVatRegisterExportsOneComarchRowPerEntry()
		{
			var rejestr = new RejestrSprzedazyVat { Grupa = "8" };
			var pozycja = new PozycjaRejestruVat();
			pozycja.Dane.NumerDokumentu = "FV 1/2024";
			pozycja.Dane.DataWystawienia = new DateTime(2024, 3, 5);
			pozycja.Dane.DataSprzedazy = new DateTime(2024, 3, 4);
			pozycja.Dane.KontrahentNazwa = new string('A', 40) + "OGON";
			pozycja.Dane.KontrahentNip = "1234563218";
			pozycja.Wartosci.Stawka23.Netto = 100m;
			pozycja.Wartosci.Stawka23.Ptu = 23m;
			rejestr.Pozycje = new[] { pozycja, pozycja };

			var exporter = ConfigureExporter.Of<RejestrSprzedazyVat>();
			Assert.Empty(exporter.Validate(rejestr, RejestrSprzedazyVat.Format.ComarchOptima));
			var output = new MemoryStream();
			exporter.Export(rejestr, RejestrSprzedazyVat.Format.ComarchOptima, output);

			var lines = Cp852Text(output).TrimEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			Assert.Equal(2, lines.Length);
			var columns = lines[1].Split(';');
			Assert.Equal(84, columns.Length);
			Assert.Equal("2", columns[0]);
			Assert.Contains("FV 1/2024", columns[5]);
			Assert.Contains("OGON", columns[14]);
			Assert.DoesNotContain("OGON", columns[13]);
			Assert.Contains("100", columns[74]);
			Assert.Contains("23", columns[75]);
		}

		private static string Cp852Text(MemoryStream output)
		{
			// Only ASCII is written above, which reads the same in code page 852.
			return System.Text.Encoding.ASCII.GetString(output.ToArray());
		}
	}
}
