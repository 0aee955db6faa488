/*
 * Stores and reads the binary content of attachments, keyed by the attachment Guid. GetFile reads
 * through the inherited GetRow. SetFile and DeleteFile drive the shared Command object directly
 * between OpenConnection and CloseConnection. Each of them clears the command's parameters before
 * binding its own, and each closes the connection in a finally block.
 */
using DatabaseLibraries;
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;

namespace DatabaseLibraries
{
	public class NavBDZalacznikiPliki : BaseNavigable
	{
		#region Constructors

		/// <summary>
		/// The key column is the attachment Id, but every method here looks rows up by Guid.
		/// </summary>
		public NavBDZalacznikiPliki() : base(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiPlikiTable,
			GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiId, string.Empty)
		{
			HasDeleteFlagColumn = false;
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiId, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuid, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiPlik, SqlDbType.VarBinary);
		}

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// Returns null when no row has this Guid. The "as byte[]" cast also yields null when the
		/// stored value is DBNull.
		/// </summary>
		public byte[] GetFile(Guid guid)
		{
			using (var ds = base.GetRow(GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiGuid, guid))
			{
				if (ds.Tables[0].Rows.Count > 0)
				{
					return ds.Tables[0].Rows[0][GlobalLanguageDatabase.Column_ZalacznikiFinanseJednostkiPlik] as byte[];
				}
			}
			return null;
		}

		/// <summary>
		/// A null or zero-length array deletes the stored file row instead of saving an empty file.
		/// Any other array is written with the save query.
		/// </summary>
		public void SetFile(Guid guid, byte[] fileData)
		{
			try
			{
				OpenConnection();
				if (fileData == null || fileData.Length == 0)
				{
					// The Command instance is shared, so its old parameters are cleared before the
					// new ones are bound. Otherwise a repeated name would cause an error.
					this.Command.Parameters.Clear();
					this.Command.Parameters.Add(GlobalLanguageDatabase.Param_Guid, SqlDbType.UniqueIdentifier).Value = guid;
					this.Command.CommandText = GlobalLanguageDatabase.ZalacznikiFinanseJednostkiPlikiDeleteByGuid;
					this.Command.ExecuteNonQuery();
				}
				else
				{
					this.Command.Parameters.Clear();
					this.Command.Parameters.Add(GlobalLanguageDatabase.Param_Guid, SqlDbType.UniqueIdentifier).Value = guid;
					this.Command.Parameters.Add(GlobalLanguageDatabase.Param_FileData, SqlDbType.VarBinary).Value = fileData;
					this.Command.CommandText = GlobalLanguageDatabase.ZapiszPlikZalacznika;
					this.Command.ExecuteNonQuery();
				}
			}
			finally
			{
				// Runs even when ExecuteNonQuery throws, so a failed write does not leave the
				// connection open.
				CloseConnection();
			}
		}

		public void DeleteFile(Guid guid)
		{
			try
			{
				OpenConnection();
				this.Command.Parameters.Clear();
				this.Command.Parameters.Add(GlobalLanguageDatabase.Param_Guid, SqlDbType.UniqueIdentifier).Value = guid;
				// Only the table name is joined into the SQL text. The Guid is bound as a typed
				// parameter.
				this.Command.CommandText = GlobalLanguageDatabase.Delete + this.TableName + GlobalLanguageDatabase.WhereGuid;
				this.Command.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection();
			}
		}

		#endregion Public Methods
	}
}
