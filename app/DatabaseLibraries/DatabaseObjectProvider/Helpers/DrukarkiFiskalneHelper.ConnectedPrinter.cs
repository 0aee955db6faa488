using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using BaseClasses;
using Registry;
using DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
	/// <summary>
	/// Klasa pomocnicza dla drukarek fiskalnych.
	/// </summary>
	public class DrukarkiFiskalneHelper
	{
		#region Konstruktor

		/// <summary>
		/// Domyślny konstruktor drukarek fiskalnych.
		/// </summary>
		public DrukarkiFiskalneHelper()
		{
		}

		#endregion 

		#region Publiczne metody
		
		/// <summary>
		/// Pobiera drukarkę fiskalną o podanym ID.
		/// </summary>
		/// <param name="guid">ID drukarki, którą trzeba pobrać.</param>
		/// <returns>Obiekt drukarki fiskalnej w postaci obiektowej.</returns>
		public static CDrukarkaFiskalna DajDrukarkeFiskalna(Guid guid)
		{
			using (NavBDDrukarkiFiskalne nawDrukarki = new NavBDDrukarkiFiskalne())
			{
				// If no printer has this GUID, null is returned instead of an exception.
				DataTable fiskalneTable = nawDrukarki.GetRow("GUID", guid).Tables[0];

				DataRow fiskalneRow = fiskalneTable.Rows.OfType<DataRow>().FirstOrDefault();

				if (fiskalneRow == null)
					return null;

				return DrukarkiFiskalne.CDrukarkaFiskalna.UtworzDokument(fiskalneRow);
			}
		}

		/// <summary>
		/// Pobiera wszystkie drukarki fiskalne.
		/// </summary>
		/// <returns>Kolekcja drukarek fiskalnych w postaci obiektowej.</returns>
		public static List<CDrukarkaFiskalna> DajDrukarkiFiskalne()
		{
			using (NavBDDrukarkiFiskalne nawDrukarki = new NavBDDrukarkiFiskalne())
			{
				return nawDrukarki.AllDataRows().Select(CDrukarkaFiskalna.UtworzDokument).ToList();
			}
		}

		/// <summary>
		/// Zwraca dane o podpiętej drukarce fiskalnej.
		/// </summary>
		/// <returns>Drukarka fiskalna w postaci obiektowej.</returns>
		public static Guid GetConnectedPrinterGuid()
		{
			List<CDrukarkaFiskalna> drukarkiFiskalne = DajDrukarkiFiskalne();

			Guid connectedPrinter;

			using (VirtualRegistry virtualRegistry = new VirtualRegistry(RegistryLocation.LocalUser))
			{
				// The setting is stored per user and per fiscal configuration, under the key
				// FISCAL.{config}.CONNECTED_PRINTER.
				string drukarka = virtualRegistry.GetString(string.Format("FISCAL.{0}.CONNECTED_PRINTER", CCommonSettings.FiscalConfig), string.Empty);

				// If nothing is set yet, the printer with the lowest ID is chosen and saved as the
				// user's default. Later calls then return the same printer.
				if (string.IsNullOrEmpty(drukarka) && drukarkiFiskalne.Any())
				{
					connectedPrinter = drukarkiFiskalne.OrderBy(e => e.ID).First().Guid;
					virtualRegistry.SetString(string.Format("FISCAL.{0}.CONNECTED_PRINTER", CCommonSettings.FiscalConfig), connectedPrinter.ToString());
				}
				else
				{
					// A value that cannot be parsed leaves connectedPrinter as Guid.Empty. An
					// empty setting with no printers also gives Guid.Empty.
					Guid.TryParse(drukarka, out connectedPrinter);
				}
			}
			return connectedPrinter;
		}

		/// <summary>
		/// Zwraca dane o podpiętej drukarce fiskalnej.
		/// </summary>
		/// <returns>Drukarka fiskalna w postaci obiektowej.</returns>
		public static CDrukarkaFiskalna GetConnectedPrinter()
		{
			// Returns null when the stored GUID does not match any printer.
			return DajDrukarkeFiskalna(GetConnectedPrinterGuid());
		}

		/// <summary>
		/// Określa czy drukarka została wybrana i istnieje.
		/// </summary>
		/// <returns>Metoda zwraca true jeśli drukarka jest wybrana i istnieje.</returns>
		public static bool IsPrinterSet()
		{
			// Reading the GUID can also save a default printer as a side effect.
			Guid connectedPrinter = GetConnectedPrinterGuid();

			if (connectedPrinter == Guid.Empty)
			{
				return false;
			}

			// A GUID that is stored but no longer exists counts as not set.
			return DajDrukarkiFiskalne().Any(e => e.Guid == connectedPrinter);
		}

		#endregion Publiczne metody
	}
}
