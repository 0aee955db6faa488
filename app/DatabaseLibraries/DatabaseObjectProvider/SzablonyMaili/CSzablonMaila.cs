/*
 * Holds an e-mail template with its subject and body, and converts it from and to a DataRow. New
 * templates get a fresh GUID at construction, which loading from a row then replaces.
 */
using System;
using BaseClasses.Helpers;
using BaseClasses;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili
{
    public class CSzablonMaila
    {
        public CSzablonMaila()
        {
            // Gives a template created in code its own identity before it is ever saved.
            this.Guid = System.Guid.NewGuid();
        }

        public Guid Guid { get; set; }
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public string Temat { get; set; }
        public string Tresc { get; set; }

        /// <summary>
        /// The initializer runs after the constructor, so the GUID read from the row replaces the
        /// one generated there. Conversion errors are rethrown with the row attached.
        /// </summary>
        public static CSzablonMaila UtworzDokument(DataRow row)
        {
            try
            {
                CSzablonMaila result = new CSzablonMaila()
                {
                    ID = row[CSzablonMailaTable.FieldID].ToInt(),
                    Guid = row[CSzablonMailaTable.FieldGuid].ToGuid(),
                    Nazwa = row[CSzablonMailaTable.FieldNazwa].ToString(),
                    Temat = row[CSzablonMailaTable.FieldTemat].ToString(),
                    Tresc = row[CSzablonMailaTable.FieldTresc].ToString()
                };

                return result;
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes only the GUID, name, subject and body. ID is left as it is in the row.
        /// </summary>
        public static void WriteRow(CSzablonMaila szablon, DataRow row)
        {
            row[CSzablonMailaTable.FieldGuid] = szablon.Guid;
            row[CSzablonMailaTable.FieldNazwa] = szablon.Nazwa;
            row[CSzablonMailaTable.FieldTemat] = szablon.Temat;
            row[CSzablonMailaTable.FieldTresc] = szablon.Tresc;
        }
    }
}
