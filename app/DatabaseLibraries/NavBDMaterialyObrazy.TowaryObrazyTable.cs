/*
 * Stores and reads image bytes in Towary_Obrazy, keyed by the IDInsERT text column. SetImage
 * writes through the base Command between SetConnection and ResetConnection: it deletes when the
 * data is empty and inserts otherwise. GetImage reads through GetRow.
 */
using BaseClasses.Database;
using BaseClasses.Encodings;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Messages;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDMaterialyObrazy : BaseNavigable
    {
        public NavBDMaterialyObrazy() : base("Towary_Obrazy", "ID#", "")
        {
            HasDeleteFlagColumn = false;
            AddColumn("ID#", SqlDbType.Int, false);
            AddColumn("IDInsERT", SqlDbType.VarChar, false);
            AddColumn("Obraz", SqlDbType.VarBinary, false);
        }

        public void SetImage(string guid, byte[] imageData)
        {
            try
            {
                SetConnection();
                // Null or zero-length data means removal, and every row with this key is deleted.
                if (imageData == null || imageData.Length == 0)
                {
                    Command.Parameters.Clear();
                    Command.Parameters.Add("@IDInsert", SqlDbType.VarChar).Value = guid;
                    Command.CommandText = "DELETE FROM Towary_Obrazy WHERE IDInsert=@IDInsert";
                    Command.ExecuteNonQuery();
                }
                else
                {
                    // VALUES without a column list relies on the table's column order being ID#,
                    // IDInsert, Obraz. Each insert adds a row without removing earlier rows for
                    // the same key.
                    String query = "INSERT INTO Towary_Obrazy VALUES (NULL, @IDInsert, @Obraz)";
                    Command.Parameters.Clear();
                    Command.Parameters.Add("@IDInsert", SqlDbType.VarChar).Value = guid;
                    Command.Parameters.Add("@Obraz", SqlDbType.VarBinary).Value = imageData;
                    Command.CommandText = query;
                    Command.ExecuteNonQuery();
                }
            }
            finally
            {
                // ResetConnection runs whether or not a command above throws.
                ResetConnection();
            }
        }

        public byte[] GetImage(String guid)
        {
            // A null, empty or whitespace key returns null without a query. So does a key with no
            // row, and a DBNull Obraz, since as byte[] yields null. Only the first row is read.
            if (!String.IsNullOrWhiteSpace(guid))
            {
                using (DataSet dataSet=GetRow("IDInsERT", guid))
                {
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        return dataSet.Tables[0].Rows[0]["Obraz"] as byte[];
                    }
                }
            }
            return null;
        }
    }
}
