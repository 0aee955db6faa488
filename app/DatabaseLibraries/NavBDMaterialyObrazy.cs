/*
 * Stores, replaces, deletes and reads one image blob per goods Guid in the MaterialyObrazy table.
 * Writing runs its own SQL on the shared Command between OpenConnection and CloseConnection.
 * Reading goes through GetRow on the GuidTowaru column.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDMaterialyObrazy : BaseNavigable
    {
        public NavBDMaterialyObrazy() : base("MaterialyObrazy", "IdKontrahenta", string.Empty)
        {
            HasDeleteFlagColumn = false;

            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("GuidTowaru", SqlDbType.VarChar, false, null, null);
            AddColumn("Obraz", SqlDbType.VarBinary, false, null, null);
        }

        public void SetImage(string guid, byte[] imageData)
        {
            try
            {
                OpenConnection();
                // A null or empty array means the goods has no image, so its row is deleted rather
                // than saved with an empty blob.
                if (imageData == null || imageData.Length == 0)
                {
                    // The Command is shared across calls, so parameters from earlier statements
                    // are cleared before new ones are added.
                    Command.Parameters.Clear();
                    Command.Parameters.Add("@GuidTowaru", SqlDbType.VarChar).Value = guid;
                    Command.CommandText = "delete from MaterialyObrazy where GuidTowaru = @GuidTowaru";
                    Command.ExecuteNonQuery();
                }
                else
                {
                    // A single batch acts as an upsert: the UPDATE runs first, and only if it
                    // touched no row does the INSERT add one.
                    string sql = "UPDATE  MaterialyObrazy SET Obraz = @Obraz WHERE GuidTowaru = @GuidTowaru " +
                                 "IF (@@ROWCOUNT = 0) INSERT INTO MaterialyObrazy (GuidTowaru, Obraz) VALUES (@GuidTowaru, @Obraz) ";
                    Command.Parameters.Clear();
                    Command.Parameters.Add("@GuidTowaru", SqlDbType.VarChar).Value = guid;
                    Command.Parameters.Add("@Obraz", SqlDbType.VarBinary).Value = imageData;
                    Command.CommandText = sql;
                    Command.ExecuteNonQuery();
                }
            }
            finally
            {
                // This runs even when a statement throws, so the connection opened above is always
                // closed.
                CloseConnection();
            }
        }

        public byte[] GetImage(string guid)
        {
            // A null, empty or whitespace Guid returns null without querying.
            if (!string.IsNullOrWhiteSpace(guid))
            {
                using (DataSet ds = GetRow("GuidTowaru", guid))
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // When no row matches, or Obraz holds DBNull, the result is null, because
                        // the as cast does not throw.
                        return ds.Tables[0].Rows[0]["Obraz"] as byte[];
                    }
                }
            }
            return null;
        }
    }
}
