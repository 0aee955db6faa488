/*
 * Appends log entries to an XML file that holds a DataSet with one table named Logi, written with
 * its schema. The public method builds the path from the user application-data folder, removing
 * the product-name-and-version text from it. The private overload creates the folder, loads or
 * rebuilds the table and trims it. It then adds a row with time, executable, version, user,
 * computer and message, and rewrites the whole file.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BaseClasses.Helpers
{
    public class LogHelper
    {
        public static void SaveLogInformation(string message)
        {
            var productName = Application.ProductName + " " + Application.ProductVersion;

            SaveLogInformation(System.IO.Path.Combine(Application.UserAppDataPath.Replace(productName, string.Empty), "Logs.xml"), message);
        }

        //Zapisuje log w pliku, jeżeli plik nie istnieje, jest tworzony
        private static void SaveLogInformation(string filePath, string message)
        {
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(filePath)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
            }

            using (DataSet dataSet = new DataSet("Logi"))
            {
                // The extension check ignores case; a path such as "Logs" becomes "Logs.xml".
                if (System.IO.Path.GetExtension(filePath).ToUpper() != ".XML")
                    filePath = filePath + ".xml";

                //Plik już istnieje, dodaj rekord
                if (System.IO.File.Exists(filePath))
                {
                    try
                    {
                        dataSet.ReadXml(filePath);

                        // At most one row, the first, is removed per call. A file read with 201
                        // rows drops to 200, then gains the new entry, so it is saved with 201
                        // rows again.
                        if (dataSet.Tables[0].Rows.Count > 200)
                        {
                            dataSet.Tables[0].Rows[0].Delete();
                            // Commits the Delete so the row leaves Rows before the new row is
                            // added.
                            dataSet.AcceptChanges();
                        }
                    }
                    catch //Błąd struktury pliku
                    {
                        // This table is added after a failed read; any table ReadXml had already
                        // added is cleared first, so Tables[0] below points to this one.
                        dataSet.Reset();
                        // An unreadable file is replaced: the new table starts empty, so earlier
                        // entries are lost when the file is written at the end.
                        var tableStrings = dataSet.Tables.Add("Logi");
                        tableStrings.Columns.Add("DataWpisu", typeof(string));
                        tableStrings.Columns.Add("Plik", typeof(string));
                        tableStrings.Columns.Add("Wersja", typeof(string));
                        tableStrings.Columns.Add("UzytkownikSystemu", typeof(string));
                        tableStrings.Columns.Add("Komputer", typeof(string));
                        tableStrings.Columns.Add("Wpis", typeof(string));
                    }
                }
                else //Plik nie istnieje, utwórz
                {
                    // Must keep the same six string columns as the recovery branch, because the
                    // row below fills them by name.
                    var tableStrings = dataSet.Tables.Add("Logi");
                    tableStrings.Columns.Add("DataWpisu", typeof(string));
                    tableStrings.Columns.Add("Plik", typeof(string));
                    tableStrings.Columns.Add("Wersja", typeof(string));
                    tableStrings.Columns.Add("UzytkownikSystemu", typeof(string));
                    tableStrings.Columns.Add("Komputer", typeof(string));
                    tableStrings.Columns.Add("Wpis", typeof(string));
                }

                var rowStrings = dataSet.Tables[0].NewRow();
                // Stored as text in the current culture's default date format.
                rowStrings["DataWpisu"] = DateTime.Now.ToString();
                rowStrings["Plik"] = Application.ExecutablePath;
                rowStrings["Wersja"] = Application.ProductVersion;
                rowStrings["UzytkownikSystemu"] = SystemInformation.UserName;
                rowStrings["Komputer"] = SystemInformation.ComputerName;
                rowStrings["Wpis"] = message;
                dataSet.Tables[0].Rows.Add(rowStrings);

                dataSet.AcceptChanges();
                // WriteSchema stores the column definitions, so the next ReadXml rebuilds the
                // table with the same columns.
                dataSet.WriteXml(filePath, XmlWriteMode.WriteSchema);
            }
        }
    }
}
