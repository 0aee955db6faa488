using System.IO;
using System.Linq;
using System.Text;
using Dalbeno.MT940;
using Dalbeno.MT940.Models;
using Xunit;

namespace Faktury.Tests
{
	public class Mt940Tests
	{
		private const string Statement =
			":20:MT940\r\n" +
			":25:/PL61109010140000071219812874\r\n" +
			":28C:7\r\n" +
			":60F:C230101PLN1000,00\r\n" +
			":61:2301150115C123,45NTRFNONREF//\r\n" +
			":86:020~00TRANSFER~20FV 1/2023~21zaplata\r\n" +
			"~32JAN KOWALSKI~33SP. Z O.O.\r\n" +
			":61:2301160116D23,45NTRFNONREF//\r\n" +
			":86:020~00TRANSFER~20OPLATA\r\n" +
			":62F:C230116PLN1100,00\r\n" +
			"-\r\n";

		[Fact]
		public void ReadsOperationsWithTheirSignAmountDatesAndContractor()
		{
			var statement = BankStatementReaderFactory.Create().Read(new MemoryStream(Encoding.ASCII.GetBytes(Statement)), Encoding.ASCII);

			Assert.Equal("PLN", statement.StartingBalance.CurrencyCode);
			Assert.Equal(2, statement.Operations.Count);
			var credit = statement.Operations[0];
			Assert.Equal(OperationSign.Credit, credit.Description.Sign);
			Assert.Equal(123.45m, credit.Description.Value);
			Assert.Equal(new System.DateTime(2023, 1, 15), credit.Description.CurrencyDate);
			Assert.Contains("JAN KOWALSKI", credit.Properties.ContractorName);
			Assert.Contains("FV 1/2023", credit.Properties.Title);
			Assert.Equal(OperationSign.Debit, statement.Operations[1].Description.Sign);
			Assert.NotEqual(credit.Md5, statement.Operations[1].Md5);
		}

		[Fact]
		public void ReadsOperationsWithoutEntryDate_AcrossTheYearEnd_AndWithColonsInTheTitle()
		{
			var text = Statement
				.Replace(":61:2301150115C123,45", ":61:230102C123,45")
				.Replace("~32JAN", "~22godz. 12:30:45~32JAN")
				.Replace(":61:2301160116D", ":61:2301021231D");
			var statement = BankStatementReaderFactory.Create().Read(new MemoryStream(Encoding.ASCII.GetBytes(text)), Encoding.ASCII);

			Assert.Equal(2, statement.Operations.Count);
			var credit = statement.Operations[0];
			Assert.Equal(123.45m, credit.Description.Value);
			Assert.Equal(new System.DateTime(2023, 1, 2), credit.Description.OperationDate);
			Assert.Contains("JAN KOWALSKI", credit.Properties.ContractorName);
			Assert.Equal(new System.DateTime(2022, 12, 31), statement.Operations[1].Description.OperationDate);
		}
	}
}
