/*
 * A bank account entity that loads from and saves to a DataRow and builds a multi-line text
 * describing the account. LoadFromRow and SaveToRow are virtual. SaveToRow writes every field
 * except ID, which only LoadFromRow sets, from the Id column.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.KontaBankowe
{
	public class CKontoBankowe : IKontoBankowe
	{
		public int ID { get; set; }

		public string NazwaKonta { get; set; }

		public string NazwaBanku { get; set; }

		public string WlascicielNazwa { get; set; }

		public string WlascicielAdres { get; set; }

		public string KodSWIFT { get; set; }

		public string NrIBAN { get; set; }

		public string NrIBANVAT { get; set; }

		public string NrKonta { get; set; }

		public string NrKontaVAT { get; set; }

		/// <summary>
		/// Each non-empty part is followed by a line break and empty parts add nothing, so the text
		/// has no blank lines. SWIFT and IBAN get label prefixes, and the account number ends the
		/// text without a trailing break. NrIBANVAT and NrKontaVAT are left out. Example: bank "B",
		/// empty owner and address, IBAN "X" and account "1" give three lines: "B", "IBAN: X", "1".
		/// </summary>
		public string Opis
		{
			get
			{
				string bank = NazwaBanku;
				string wlasciciel = WlascicielNazwa;
				string adres = WlascicielAdres;
				string kodSwift = KodSWIFT;
				string iban = NrIBAN;
				string nrKonta = NrKonta;

				return bank
					+ (string.IsNullOrEmpty(bank) ? string.Empty : Environment.NewLine)
					+ wlasciciel
					+ (string.IsNullOrEmpty(wlasciciel) ? string.Empty : Environment.NewLine)
					+ adres
					+ (string.IsNullOrEmpty(adres) ? string.Empty : Environment.NewLine)
					+ (string.IsNullOrEmpty(kodSwift) ? string.Empty : "SWIFT: " + kodSwift + Environment.NewLine)
					+ (string.IsNullOrEmpty(iban) ? string.Empty : "IBAN: " + iban + Environment.NewLine)
					+ (string.IsNullOrEmpty(nrKonta) ? string.Empty : nrKonta);
			}
		}

		public static CKontoBankowe UtworzDokument(DataRow row)
		{
			var konto = new CKontoBankowe();
			konto.LoadFromRow(row);
			return konto;
		}

		/// <summary>
		/// Fields are assigned one after another, so if a column fails the fields set before it
		/// keep their new values. The error is rethrown as a RowConversionException carrying the
		/// row.
		/// </summary>
		public virtual void LoadFromRow(DataRow row)
		{
			try
			{
				ID = DataGettingHelper.ToInt(row["Id"]);
				NazwaKonta = DataGettingHelper.ToString(row["NazwaKonta"]);
				NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]);
				WlascicielNazwa = DataGettingHelper.ToString(row["WlascicielNazwa"]);
				WlascicielAdres = DataGettingHelper.ToString(row["WlascicielAdres"]);
				KodSWIFT = DataGettingHelper.ToString(row["KodSWIFT"]);
				NrIBAN = DataGettingHelper.ToString(row["NrIBAN"]);
				NrIBANVAT = DataGettingHelper.ToString(row["NrIBANVAT"]);
				NrKonta = DataGettingHelper.ToString(row["NrKonta"]);
				NrKontaVAT = DataGettingHelper.ToString(row["NrKontaVAT"]);
			}
			catch (Exception ex)
			{
                throw RowConversionException.GetException(row, ex);
			}
		}

		/// <summary>
		/// Id is not written, so the row keeps whatever Id it already holds.
		/// </summary>
		public virtual void SaveToRow(DataRow row)
		{
			row["NazwaKonta"] = NazwaKonta;
			row["NazwaBanku"] = NazwaBanku;
			row["WlascicielNazwa"] = WlascicielNazwa;
			row["WlascicielAdres"] = WlascicielAdres;
			row["KodSWIFT"] = KodSWIFT;
			row["NrIBAN"] = NrIBAN;
			row["NrIBANVAT"] = NrIBANVAT;
			row["NrKonta"] = NrKonta;
			row["NrKontaVAT"] = NrKontaVAT;
		}
    }
}
