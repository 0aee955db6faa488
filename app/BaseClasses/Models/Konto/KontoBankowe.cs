/*
 * Stores bank account details and derives two forms of the number from NrKonta. The NrKonta setter
 * fills the read-only KontoCyfry, preferring a line that ends in PL plus digits and otherwise
 * using the whole value. DisplayText recomputes a formatted number on each read and falls back to
 * NazwaKonta.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using BaseClasses.Helpers;
using System.Text.RegularExpressions;

namespace BaseClasses.Models.Konto
{
	public class KontoBankowe
	{
		#region Private Fields

		private string m_nrKonta;
		private string m_nazwaKonta;
		private string m_nazwaBanku;
		private string m_wlascicielNazwa;
		private string m_wlascicielAdres;
		private string m_kodSWIFT;
		private string m_nrIBAN;
		private string m_nrIBANVAT;
		private string m_nrKontaVAT;
		private string m_opis;
		private string m_nrKontaCyfry;

		#endregion

		#region Public Constructors

		public KontoBankowe()
		{
		}

		#endregion

		#region Public Properties

		public string DisplayText
		{
			get
			{
				// Unlike the setter, this matches the whole NrKonta with no line split and no
				// length check, so DisplayText and KontoCyfry can come from different parts of a
				// multi-line value.
				if (NrKonta.IsNonEmptyString())
				{
					string rawIban;
					Match m = Regex.Match(NrKonta.Replace("IBAN", string.Empty).Replace("/", string.Empty), @"PL[0-9]*$");
					if (m.Success)
						rawIban = m.Value;
					else
						rawIban = ValidationHelper.ExtractDigits(NrKonta);
					// The text is reversed, any leading match of the optional pattern is removed,
					// and the result is reversed back and trimmed, so a matching tail of the
					// original is dropped. The pattern needs a space first, so for PL1234 nothing
					// is removed.
					string cbp = StringHelper.Reverse(Regex.Replace(StringHelper.Reverse(rawIban), @"^(\ (\d)*[a-zA-Z]{2}(?!PL)[a-zA-Z96]{2})?", "")).Trim();
					// Two leading letters are split off with a space, so PL1234 becomes PL 1234. A
					// non-blank value of two characters or fewer is returned as is, and a blank
					// value falls back to NazwaKonta.
					if (cbp.Length > 2 && Char.IsLetter(cbp[0]) && Char.IsLetter(cbp[1]))
						return string.Format("{0} {1}", cbp.Substring(0, 2), cbp.Substring(2));
					else if (string.IsNullOrWhiteSpace(cbp))
						return NazwaKonta;
					else
						return cbp;
				}
				else
					return string.Empty;
			}
		}
		public string NazwaKonta
		{
			get { return m_nazwaKonta; }
			set { m_nazwaKonta = value; }
		}

		public string NazwaBanku
		{
			get { return m_nazwaBanku; }
			set { m_nazwaBanku = value; }
		}

		public string WlascicielNazwa
		{
			get { return m_wlascicielNazwa; }
			set { m_wlascicielNazwa = value; }
		}

		public string WlascicielAdres
		{
			get { return m_wlascicielAdres; }
			set { m_wlascicielAdres = value; }
		}

		public string KodSWIFT
		{
			get { return m_kodSWIFT; }
			set { m_kodSWIFT = value; }
		}

		public string NrIBAN
		{
			get { return m_nrIBAN; }
			set { m_nrIBAN = value; }
		}

		public string NrIBANVAT
		{
			get { return m_nrIBANVAT; }
			set { m_nrIBANVAT = value; }
		}

		public string NrKonta
		{
			get { return m_nrKonta; }
			set
			{
				m_nrKonta = value;
				if (m_nrKonta.IsNonEmptyString())
				{
					bool iban = false;
					foreach (string l in m_nrKonta.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
					{
						// Only lines of at least 26 characters, counted before IBAN and / are
						// stripped, are tried. The first match wins and goes through ExtractDigits
						// into KontoCyfry.
						if (l.Length >= 26)
						{
							// "IBAN" and "/" are removed before matching, so this pattern succeeds
							// when the line ends in "PL" followed by digits.
							Match m = Regex.Match(l.Replace("IBAN", string.Empty).Replace("/", string.Empty), @"PL[0-9]*$");
							if (m.Success)
							{
								MarkKontoCyfry(ValidationHelper.ExtractDigits(m.Value));
								iban = true;
								break;
							}
						}
					}
					if (iban == false)
					{
						MarkKontoCyfry(ValidationHelper.ExtractDigits(m_nrKonta));
					}
				}
				else
				{
					// When IsNonEmptyString is false, KontoCyfry resets to empty so it does not
					// keep a value derived from an earlier NrKonta.
					MarkKontoCyfry(string.Empty);
				}
			}
		}

		public string NrKontaVAT
		{
			get { return m_nrKontaVAT; }
			set { m_nrKontaVAT = value; }
		}

		public string Opis
		{
			get { return m_opis; }
			set { m_opis = value; }
		}

		#endregion

		#region Other

		private void MarkKontoCyfry(string konto)
		{
			m_nrKontaCyfry = konto;
		}

		public string KontoCyfry
		{
			get { return m_nrKontaCyfry; }
		}
		#endregion
	}
}
