/*
 * Reads fiscal printers from NavBDDrukarkiFiskalne and keeps track of the active printer. The
 * active printer's GUID is stored in the local-machine virtual registry under a key built from
 * CCommonSettings.FiscalConfig. GetConnectedPrinter and IsPrinterSet both get that GUID from
 * GetConnectedPrinterGuid and then look it up among the stored printers.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne;
using Registry;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
	public class DrukarkiFiskalneHelper
	{
		public static CDrukarkaFiskalna DajDrukarkeFiskalna(Guid guid)
		{
			using (var navDrukarki = new NavBDDrukarkiFiskalne())
			{
				// FirstOrDefault gives null when nothing matches, and the method then returns null
				// instead of throwing.
				var row = navDrukarki.GetRow("DFI_GUID", guid).Tables[0].Rows.OfType<DataRow>().FirstOrDefault();

				if (row == null)
					return null;
				else
					return CDrukarkaFiskalna.UtworzDokument(row);
			}
		}

		public static List<CDrukarkaFiskalna> DajDrukarkiFiskalne()
		{
			using (var navDrukarki = new NavBDDrukarkiFiskalne())
			{
				return navDrukarki.AllDataRows().Select(CDrukarkaFiskalna.UtworzDokument).ToList();
			}
		}

		/// <summary>
		/// When the registry holds no value but printers exist, the printer with the lowest ID is
		/// chosen and its GUID is saved to the registry. Otherwise the stored text is parsed. If it
		/// is empty or not a valid GUID, TryParse sets guidDrukarki to Guid.Empty, so Guid.Empty is
		/// returned.
		/// </summary>
		public static Guid GetConnectedPrinterGuid()
		{
			var drukarki = DajDrukarkiFiskalne();
			Guid guidDrukarki;
			using (var registry = new VirtualRegistry(RegistryLocation.LocalMachine))
			{
				String printerGuid = registry.GetString(String.Format("{0}_AktywnaDrukarkaFiskalna", CCommonSettings.FiscalConfig), String.Empty);
				if (String.IsNullOrEmpty(printerGuid) && drukarki.Any())
				{
					guidDrukarki = drukarki.OrderBy(x => x.ID).First().Guid;
					registry.SetString(String.Format("{0}_AktywnaDrukarkaFiskalna", CCommonSettings.FiscalConfig), guidDrukarki.ToString());
				}
				else
					Guid.TryParse(printerGuid, out guidDrukarki);
			}
			return guidDrukarki;
		}

		public static CDrukarkaFiskalna GetConnectedPrinter()
		{
			var guid = GetConnectedPrinterGuid();
			return DajDrukarkeFiskalna(guid);
		}

		public static bool IsPrinterSet()
		{
			var guid = GetConnectedPrinterGuid();
			// Guid.Empty covers both an empty registry with no printers and a stored value that
			// could not be parsed.
			if (guid == Guid.Empty)
				return false;

			// A stored GUID whose printer no longer exists counts as not set.
			return DajDrukarkiFiskalne().Any(f => f.Guid == guid);
		}
	}
}
