/*
 * Holds identity and contact details for one party as plain get/set properties with no validation
 * or cross-checks. The personal name fields and PelnaNazwa can all be filled at once, and nothing
 * here ties them to CzyOsobaFizyczna.
 */
using System;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.V7K.Model
{
	public class JpkV7KPodmiot1
	{
		/// <summary>
		/// A string rather than a bool, so any text is accepted; it starts null.
		/// </summary>
		private string czyOsobaFizyczna;
		/// <summary>
		/// Kept as a string, so leading zeros and separators are stored exactly as given.
		/// </summary>
		private string nIP;
		private string imiePierwsze;
		private string nazwisko;
		private string pelnaNazwa;
		/// <summary>
		/// Nullable so that an unknown date stays null instead of defaulting to DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> dataUrodzenia;
		/// <summary>
		/// Email and Telefon are stored without any format check.
		/// </summary>
		private string email;
		private string telefon;

		public string CzyOsobaFizyczna
		{
			get
			{
				return this.czyOsobaFizyczna;
			}
			set
			{
				this.czyOsobaFizyczna = value;
			}
		}

		public string NIP
		{
			get
			{
				return this.nIP;
			}
			set
			{
				this.nIP = value;
			}
		}

		public string ImiePierwsze
		{
			get
			{
				return this.imiePierwsze;
			}
			set
			{
				this.imiePierwsze = value;
			}
		}

		public string Nazwisko
		{
			get
			{
				return this.nazwisko;
			}
			set
			{
				this.nazwisko = value;
			}
		}

		public string PelnaNazwa
		{
			get
			{
				return this.pelnaNazwa;
			}
			set
			{
				this.pelnaNazwa = value;
			}
		}

		public System.Nullable<System.DateTime> DataUrodzenia
		{
			get
			{
				return this.dataUrodzenia;
			}
			set
			{
				this.dataUrodzenia = value;
			}
		}

		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}

		public string Telefon
		{
			get
			{
				return this.telefon;
			}
			set
			{
				this.telefon = value;
			}
		}
	}
}
