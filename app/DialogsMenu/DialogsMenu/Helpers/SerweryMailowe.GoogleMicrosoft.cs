/*
 * Derives mail settings from an address. PobierzDomene extracts the lower-cased domain;
 * PobierzUstawienia maps that domain to SMTP settings and PobierzMetodyAutoryzacji maps it to the
 * allowed sign-in methods.
 */
using System.Collections.Generic;

namespace DialogsMenu.Helpers
{
	public static class SerweryMailowe
	{
		/// <summary>
		/// Matched with List.Contains, so only exact strings count: ".onet.pl" matches only a
		/// domain equal to that text, not one that ends with it.
		/// </summary>
		private static List<string> _adresyGmail = new List<string>
		{
			"gmail.com",
			"gmail.pl",
			"googlemail.com",
			"googlemail.pl",
			"google.pl",
			".onet.pl",
			".op.pl"
		};

		public static string PobierzDomene(string adres)
		{
			if (!string.IsNullOrEmpty(adres))
			{
				int i = adres.IndexOf('@');
				if (i >= 0)
					return adres.Substring(i + 1).ToLower();
			}
			return string.Empty;
		}

		public static UstawieniaSerwera PobierzUstawienia(string domena)
		{
			// The comparisons are case-sensitive, so pass a lower-cased domain. An unknown domain
			// returns null, and a null domain fails at EndsWith.
			if (domena == "gmail.com")
				return new UstawieniaSerwera
				{
					Host = "smtp.gmail.com",
					Port = "587",
					UseAuthentication = true,
					UseSSL = true,
					UseMailKit = true,
					Tls = "TLS 1.2"
				};
			if (domena == "gmail.pl" || domena == "googlemail.com" || domena == "googlemail.pl")
				return new UstawieniaSerwera
				{
					Host = "smtp.googlemail.com",
					Port = "587",
					UseAuthentication = true,
					UseSSL = true,
					UseMailKit = true,
					Tls = "TLS 1.2"
				};
			if (domena == "google.pl")
				return new UstawieniaSerwera
				{
					Host = "smtp.google.com",
					Port = "587",
					UseAuthentication = true,
					UseSSL = true,
					UseMailKit = true,
					Tls = "TLS 1.2"
				};
			if (domena == "outlook.com" || domena == "hotmail.com")
				return new UstawieniaSerwera
				{
					Host = "smtp-mail.outlook.com",
					Port = "587",
					UseAuthentication = true,
					UseSSL = true,
					UseMailKit = false,
					Tls = "TLS 1.2"
				};
			if (domena == "live.com")
				return new UstawieniaSerwera
				{
					Host = "smtp.live.com",
					Port = "587",
					UseAuthentication = true,
					UseSSL = true,
					UseMailKit = true,
					Tls = "TLS 1.2"
				};
			// Host reuses the domain, so "x.onet.pl" gives host "x.onet.pl". A bare "onet.pl" has
			// no leading dot and returns null.
			if (domena.EndsWith(".onet.pl") || domena.EndsWith(".op.pl"))
				return new UstawieniaSerwera
				{
					Host = domena,
					Port = "587",
					UseAuthentication = true,
					UseSSL = true,
					UseMailKit = true,
					Tls = "None"
				};
			return null;
		}

		public static DostepneMetodyAutoryzacji PobierzMetodyAutoryzacji(string domena)
		{
			// Null, blank and listed domains allow only user and password. Any domain not named
			// here allows all three methods.
			if (_adresyGmail.Contains(domena) || string.IsNullOrWhiteSpace(domena))
				return new DostepneMetodyAutoryzacji { UserPass = true };
			if (domena == "live.com")
				return new DostepneMetodyAutoryzacji { UserPass = true, GoogleToken = true };
			if (domena == "outlook.com" || domena == "hotmail.com")
				return new DostepneMetodyAutoryzacji { UserPass = true, MsToken = true };
			return new DostepneMetodyAutoryzacji { UserPass = true, GoogleToken = true, MsToken = true };
		}
	}
}
