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
		public NavBDDrukarkiFiskalne() : base("Prd.DrukarkaFiskalna", "ID", "")
		{
			base.PageSize = int.MaxValue;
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
			base.AddColumn("AktywnyBufor", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("DrukWWLog", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("TrybPrzesylania", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("WSieci", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("Adres", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("ObslugiwanyModul", System.Data.SqlDbType.Bit, false, null, null);
		}

		/// <summary>
		/// The row is not deleted. ObslugiwanyModul is set to 0, so the printer stays in
		/// Prd.DrukarkaFiskalna marked as not handled. The int id goes straight into the statement
		/// text.
		/// </summary>
		public void UsunDrukarkeFiskalna(int id)
		{
			base.ExecuteQuery(string.Format(" Update Prd.DrukarkaFiskalna Set ObslugiwanyModul=0 where ID={0}", id));
		}
	}
}
