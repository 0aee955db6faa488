using System;
using System.Security.Cryptography;
using System.Text;
using Dalbeno.Payments;
using Dalbeno.Payments.Domain;
using Xunit;

namespace Faktury.Tests
{
	public class PaymentsTests
	{
		private static string Md5(string s)
		{
			using (var md5 = MD5.Create())
				return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
		}

		[Fact]
		public void PaymentUrlCarriesAmountAndChecksum_AndNotificationIsChecked()
		{
			var service = new PaymentService("1010", "secret");
			string url = service.CreatePaymentUrl(new PaymentData { PaymentId = "FV/1", Amount = 12.5m, Title = "Faktura", ClientName = "O'Neil \"x\"", ClientEmail = "a@b.pl" });
			Assert.Contains("12.50", url);
			Assert.Contains("ONeil", url);

			string crc = "abc";
			var ok = new TransactionSecurityData { Id = "T1", ExpectedAmount = 12.5m, Crc = crc, Md5Sum = Md5("1010T112.50abcsecret").ToLowerInvariant() };
			Assert.True(service.IsTransactionValid(ok));
			ok.ExpectedAmount = 12.51m;
			Assert.False(service.IsTransactionValid(ok));
		}
	}
}
