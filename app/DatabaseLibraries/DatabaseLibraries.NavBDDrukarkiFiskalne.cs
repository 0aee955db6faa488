/*
 * Maps the fiscal printer table Prd.DrukarkaFiskalna for the navigation base class. The
 * constructor registers each column with its SQL type and raises the page size so the first page
 * holds every printer. The public constants give callers fixed column names, and
 * UsunDrukarkeFiskalna runs a direct update that marks one printer as not handled.
 */
using System.Data;
using System.Data.SqlTypes;
using BaseClasses;
using BaseClasses.Enums;
using DatabaseLibraries.Model;

namespace DatabaseLibraries
{
	/// <summary>
	/// Fiscal printers with their serial-port and network settings, all loaded as one page.
	/// </summary>
	public class NavBDDrukarkiFiskalne : BaseNavigable
	{
		/// <summary>
		/// Column names the printer document (CDrukarkaFiskalna) reads and writes.
		/// </summary>
		public const string KColId = "ID";
		/// <summary>
		/// Each constant equals a column name registered in the constructor, so callers can index
		/// rows by these names. Where the constructor uses a literal instead of the constant,
		/// renaming the column means changing both places.
		/// </summary>
		public const string KColGuid = "GUID";
		public const string KColNazwa = "Nazwa";
		public const string KColDrukujNipNabywcy = "DrukujNipNabywcy";
		public const string KColDrukujNrSystemowy = "DrukujNrSystemowy";
		public const string KColUzyjDowolnieDlugichNazwTowarow = "UzyjDowolnieDlugichNazwTowarow";
		public const string KColUzyjMapowaniaStawek = "UzyjMapowaniaStawek";
		public const string KColMapowanieStawek = "MapowanieStawek";
		public const string KColRodzajPolaczenia = "RodzajPolaczenia";
		public const string KColUsbPort = "UsbPort";
		public const string KColUsbTimeout = "UsbTimeout";
		public const string KColUsbProtokol = "UsbProtokol";
		public const string KColUsbHandshake = "UsbHandshake";
		public const string KColUsbKodowanie = "UsbKodowanie";
		public const string KColTcpHost = "TcpHost";
		public const string KColTcpPort = "TcpPort";
		public const string KColTcpTimeout = "TcpTimeout";
		public const string KColTcpProtokol = "TcpProtokol";
		public const string KColTcpKodowanie = "TcpKodowanie";
		/// <summary>
		/// This constant holds IsDeleted. In NavBDExtDokumentWiersz the constant of the same name
		/// holds Usuniety, so each caller must use the constant of the class it works with.
		/// </summary>
		public const string KColUsunety = "IsDeleted";

		public NavBDDrukarkiFiskalne() : base("Prd.DrukarkaFiskalna", "ID", "")
		{
			// With int.MaxValue as the page size, one page can hold every printer row, so a caller
			// reading the first page sees the whole table.
			base.PageSize = int.MaxValue;
			// ID, GUID and Nazwa are registered with literals that match KColId, KColGuid and
			// KColNazwa. The serial-port columns that follow have no constant at all.
			base.AddColumn("ID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("GUID", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
			base.AddColumn("Nazwa", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("IDProducenta", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("NazwaSterownika", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("NazwaProducenta", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("BaudRate", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("ComPort", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Stopbits", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Parity", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("DataBits", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("Handshake", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("ReadBufferSize", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("ReadTimeout", System.Data.SqlDbType.NVarChar, false, null, null);
			// These flags are Bit columns, and ObslugiwanyModul is the one UsunDrukarkeFiskalna
			// sets to 0.
			base.AddColumn("AktywnyBufor", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("DrukWWLog", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("TrybPrzesylania", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("WSieci", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("Adres", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("ObslugiwanyModul", System.Data.SqlDbType.Bit, false, null, null);
			// From here on, each name comes from a KCol constant, so changing a constant renames
			// the column both in the query and for every caller that reads it through the
			// constant.
			base.AddColumn(KColDrukujNipNabywcy, System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(KColDrukujNrSystemowy, System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(KColUzyjDowolnieDlugichNazwTowarow, System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(KColUzyjMapowaniaStawek, System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(KColMapowanieStawek, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColRodzajPolaczenia, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColUsbPort, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColUsbTimeout, System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(KColUsbProtokol, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColUsbHandshake, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColUsbKodowanie, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColTcpHost, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColTcpPort, System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(KColTcpTimeout, System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(KColTcpProtokol, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColTcpKodowanie, System.Data.SqlDbType.NVarChar, false, null, null);
			// IsDeleted is registered as an ordinary Bit column. This class does not set
			// HasDeleteFlagColumn, unlike the tables here that switch it off.
			base.AddColumn(KColUsunety, System.Data.SqlDbType.Bit, false, null, null);
		}

		/// <summary>
		/// The row is not deleted. ObslugiwanyModul is set to 0, so the printer stays in
		/// Prd.DrukarkaFiskalna marked as not handled. The int id goes straight into the statement
		/// text.
		/// </summary>
		public void UsunDrukarkeFiskalna(int id)
		{
			// For id 7, the statement is Update Prd.DrukarkaFiskalna Set ObslugiwanyModul=0 where
			// ID=7. An id with no matching row updates nothing, and the IsDeleted column is left
			// as it was.
			base.ExecuteQuery(string.Format(" Update Prd.DrukarkaFiskalna Set ObslugiwanyModul=0 where ID={0}", id));
		}
	}
}
