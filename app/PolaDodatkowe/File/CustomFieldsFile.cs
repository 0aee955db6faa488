/*
 * Reads a whole file as text and deserializes it into a CustomFieldsJson with Newtonsoft.Json. A
 * parse failure is reported through ErrorHelper with a message that the file is damaged, and null
 * is returned.
 */
using BaseClasses.Helpers;
using Newtonsoft.Json;
using System;
using System.IO;

namespace PolaDodatkowe.File
{
    public static class CustomFieldsFile
    {
        public static CustomFieldsJson ReadJson(string filePath)
        {
            string content = string.Empty;

            // Errors while opening or reading the file are not caught here and reach the caller;
            // only deserialization errors are handled below.
            using (FileStream fileStream = System.IO.File.OpenRead(filePath))
            using (StreamReader streamReader = new StreamReader(fileStream))
            {
                content = streamReader.ReadToEnd();
            }

            try
            {
                return JsonConvert.DeserializeObject<CustomFieldsJson>(content);
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex, "Nie można utworzyć pól dodatkowych. Wskazany plik jest uszkodzony");
            }

            return null;
        }
    }
}
