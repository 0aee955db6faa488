/*
 * Loads a print template's identity, type, model and visibility flags from a DataRow. Any
 * conversion error is rethrown with the row attached through RowConversionException.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.SzablonWydruku
{
    public class CSzablonWydruku : ISzablonWydruku
    {
        public int Id { get; set; }
        public string Guid { get; set; }
        public string Nazwa { get; set; }
        public string Typ { get; set; }
        public bool Predefiniowany { get; set; }
        public string Model { get; set; }
        public bool Ukryty { get; set; }

        /// <summary>
        /// Guid is kept as the column's string form rather than parsed. The two flags are read with
        /// false as the fallback argument, and the properties are filled one by one before the
        /// object is returned.
        /// </summary>
        public static CSzablonWydruku FromRow(DataRow row)
        {
            try
            {
                CSzablonWydruku result = new CSzablonWydruku();

                result.Id = row[CSzablonWydrukuTable.FieldID].ToInt();
                result.Guid = row[CSzablonWydrukuTable.FieldGuid].ToString();
                result.Nazwa = row[CSzablonWydrukuTable.FieldNazwa].ToString();
                result.Typ = row[CSzablonWydrukuTable.FieldTyp].ToString();
                result.Predefiniowany = row[CSzablonWydrukuTable.FieldPredefiniowany].ToBool(false);
                result.Ukryty = row[CSzablonWydrukuTable.FieldUkryty].ToBool(false);
                result.Model = row[CSzablonWydrukuTable.FieldModel].ToString();
                return result;
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }
    }
}
