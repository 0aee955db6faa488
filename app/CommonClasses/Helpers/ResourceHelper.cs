using CommonClasses.Zasoby;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;
using System.IO;

namespace CommonClasses.Helpers
{
    public static class ResourceHelper
    {
        /// <summary>
        /// These are public static fields that can be changed, not constants. Callers anywhere can
        /// change them for the whole process.
        /// </summary>
        public static string BOOL_DESCRIPTION_TRUE = "true";
        public static string BOOL_DESCRIPTION_FALSE = "false";
        public static string BOOL_DESCRIPTION_NULL = string.Empty;
        public static string DECIMAL_2_SCALE_PATTERN = "0.00;-0.00";
        public static string DECIMAL_4_SCALE_PATTERN = "0.0000;-0.0000";
        /// <summary>
        /// Konwersja typu <see cref="ResourcePropertyType"/> na odpowiedni typ
        /// ".NET Framework".
        /// </summary>
        /// <param name="type">Wartość z listy <see cref="ResourcePropertyType"/>.</param>
        /// <returns>Typ .NET Framework odpowiadający podanej w parametrze <paramref name="type"/> wartości.</returns>
        public static Type ToType(ResourcePropertyType type)
        {
            switch (type)
            {
                case ResourcePropertyType.Date:
                    return typeof(DateTime);
                case ResourcePropertyType.Text:
                    return typeof(string);
                case ResourcePropertyType.Integer:
                    return typeof(int);
                // Decimal2Scale maps to double while Decimal4Scale maps to decimal. Code that
                // handles values of these types has to expect both.
                case ResourcePropertyType.Decimal2Scale:
                    return typeof(double);
                case ResourcePropertyType.Decimal4Scale:
                    return typeof(decimal);
                case ResourcePropertyType.Boolean:
                    return typeof(bool);
                // Any unlisted value, including one added to the enum later, is treated as text.
                default:
                    return typeof(string);
            }
        }

        ///<summary>
        ///Wczytuje i tworzy nowy obiekt JSON schemat z podanego ciągu znaków.
        ///</summary>
        ///<param name="jsonSchemaString">
        ///Ciąg znaków (w formacie JSON schemat).
        ///</param>
        ///<returns>
        ///Obiekt JSON schemat
        ///</returns>
        public static JsonSchema JsonSchemaFromString(string jsonSchemaString)
        {
            using (var reader = new JsonTextReader(new StringReader(jsonSchemaString)))
            {
                return JsonSchema.Read(reader);
            }
        }
    }
}
