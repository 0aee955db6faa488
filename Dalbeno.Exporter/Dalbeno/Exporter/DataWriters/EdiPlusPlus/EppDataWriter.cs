/*
 * Renders an Epp model as EDI++ text in the Windows-1250 code page. Each section is a bracketed
 * header line, then one semicolon-separated line per record, then a blank line. Sections come in
 * this order: Info, then each of the Dokumenty, then Kontrahenci, then DatyZakonczenia. Write and
 * Validate share WriteInternal. Write sends the text to the caller's stream and ignores the
 * messages, while Validate writes into a throwaway memory stream only to collect the rule messages
 * gathered by the LineBuffer.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using Dalbeno.Exporter.Attributes;
using Dalbeno.Exporter.Models.EdiPlusPlus;

namespace Dalbeno.Exporter.DataWriters.EdiPlusPlus
{
    [Format("Edi Plus Plus (EPP)", "epp")]
    internal sealed class EppDataWriter : IDataWriter<Epp>
    {
        /// <summary>
        /// The writer is flushed but not disposed, so the caller's stream stays open and remains
        /// owned by the caller.
        /// </summary>
        public void Write(Epp model, Stream stream)
        {
            var streamWriter = new StreamWriter(stream, Encoding.GetEncoding("Windows-1250"));
            WriteInternal(model, streamWriter);
            streamWriter.Flush();
        }

        /// <summary>
        /// Returns an empty array when every rule passes; the generated text is discarded with the
        /// memory stream.
        /// </summary>
        public string[] Validate(Epp model)
        {
            using (var memoryStream = new MemoryStream())
            using (var streamWriter = new StreamWriter(memoryStream, Encoding.GetEncoding("Windows-1250")))
            {
                return WriteInternal(model, streamWriter);
            }
        }

        /// <returns>Pusta tablica, jezeli nie ma bledow podczas walidacji</returns>
        private string[] WriteInternal(Epp model, StreamWriter sw)
        {
            // One buffer collects the messages from every section, in the order the records are
            // written.
            var infoLogger = new LineBuffer();

            WriteSection("[Nagłówek]", model.Info, sw, infoLogger);
            Write(model.Dokumenty, sw, infoLogger);
            Write(model.Kontrahenci, sw, infoLogger);
            Write(model.DatyZakonczenia, sw, infoLogger);
            return infoLogger.Get();
        }

        #region private method

        private void Write(EppDatyZakonczenia datyZakonczenia, StreamWriter sw, LineBuffer infoLogger)
        {
            // The container object itself serves as the header record, and its list supplies the
            // content records.
            WriteSection("[Nagłówek]", datyZakonczenia, sw, infoLogger);
            WriteSection("[Zawartość]", datyZakonczenia.DatyZakonczenia, sw, infoLogger);
        }

        private void Write(EppKontrahenci kontrahenci, StreamWriter sw, LineBuffer infoLogger)
        {
            WriteSection("[Nagłówek]", kontrahenci.Naglowek, sw, infoLogger);
            WriteSection("[Zawartość]", kontrahenci.Kontrahenci, sw, infoLogger);
        }

        private void Write(List<EppDokument> dokumenty, StreamWriter sw, LineBuffer infoLogger)
        {
            // Each document yields its own header and content pair; an empty list writes nothing.
            foreach (var dokument in dokumenty)
            {
                WriteSection("[Nagłówek]", dokument.Naglowek, sw, infoLogger);
                WriteSection("[Zawartość]", dokument.Zawartosc, sw, infoLogger);
            }
        }

        private void WriteSection(string sectionHeader, EppRecord section, StreamWriter sw, LineBuffer logger)
        {
            // Calling Log with no arguments passes an empty params array and adds no message.
            sw.WriteLine(sectionHeader);
            logger.Log();
            WriteRecord(section, sw, logger);
            sw.WriteLine();
            logger.Log();
        }

        /// <summary>
        /// An empty sequence still produces the header line and the closing blank line.
        /// </summary>
        private void WriteSection(string sectionHeader, IEnumerable<EppRecord> section, StreamWriter sw, LineBuffer logger)
        {
            sw.WriteLine(sectionHeader);
            logger.Log();
            foreach (var sectionRecord in section)
                WriteRecord(sectionRecord, sw, logger);
            sw.WriteLine();
            logger.Log();
        }

        private void WriteRecord(EppRecord record, StreamWriter streamWriter, LineBuffer logger)
        {
            // Only properties carrying IndexAttribute, public or not, become fields, ordered by
            // GetIndex; other properties are left off the line.
            PropertyInfo[] properties =
                record.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(pi => pi.GetCustomAttributes(typeof(IndexAttribute), true).Any())
                    .OrderBy(pi => pi.GetCustomAttributes(typeof (IndexAttribute), true).OfType<IndexAttribute>().First().GetIndex()).ToArray();
            var fields = new List<string>();
            var errors = new List<string>();
            foreach (PropertyInfo prop in properties)
            {
                StringRuleAttribute[] validationsAttributes = prop.GetCustomAttributes(true).Where(o => o is StringRuleAttribute).Cast<StringRuleAttribute>().ToArray();
                object value = prop.GetValue(record, new object[0]);

                string fieldValue = value == null ? null : value.ToString();
                if (prop.PropertyType == typeof(String) && fieldValue != null)
                {
                    // Strings are quoted with their inner quotes doubled, e.g. a"b becomes "a""b".
                    // A null string stays null here and ends up as an empty, unquoted field.
                    fieldValue = '"' + fieldValue.Replace("\"", "\"\"") + '"';
                }
                else if (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTime?))
                {
                    // Null or DateTime.MinValue gives an empty field; any other date becomes eight
                    // digits: year, month, day.
                    fieldValue = value==null || (DateTime) value==DateTime.MinValue ? string.Empty : ((DateTime) value).ToString("yyyyMMdd");
                }
                else if (prop.PropertyType == typeof(bool))
                {
                    fieldValue = ((bool) value) ? "T" : "N";
                }
                else if (prop.PropertyType == typeof(decimal) || prop.PropertyType == typeof(decimal?))
                {
                     var d = (decimal?) value;
                     // Invariant culture keeps a dot as the decimal separator on any machine
                     // locale, e.g. 1234.5 is written as 1234.5, never 1234,5.
                     fieldValue = value == null ? (string) null : d.Value.ToString("g31", CultureInfo.InvariantCulture);
            }
                // Rules see the formatted value before nulls become empty and separators are
                // replaced. So a missing value reaches them as null, and a string arrives with its
                // quotes.
                foreach (StringRuleAttribute validationsAttribute in validationsAttributes)
                {
                    string validationResult = validationsAttribute.Check(fieldValue);
                    if (validationResult != null)
                    {
                        errors.Add("Klasa: " + prop.Name + ". " + validationResult);
                    }
                }

                // A semicolon would split the field, so it becomes a comma. A CR becomes a comma
                // and an LF a space, e.g. a\r\nb ends up as "a, b" on one line.
                fieldValue = fieldValue ?? string.Empty;
                fieldValue = fieldValue.Replace(';', ',').Replace("\r", ",").Replace('\r', ' ').Replace('\n', ' ');
                fields.Add(fieldValue);
            }
            // The record's errors are logged only after its line is written, each one prefixed
            // with Klasa: and the property name.
            string header = string.Join(";", fields);
            streamWriter.WriteLine(header);
            logger.Log(errors.ToArray());
        }
        private sealed class LineBuffer
        {
            private readonly List<string> output = new List<string>();

            int lineNumber;

            public void Log(params string[] validationResult)
            {
                // A null array is ignored and null entries are dropped, so Get returns only real
                // messages.
                if (validationResult != null) output.AddRange(validationResult.Where(s => s != null));
            }

            public string[] Get()
            {
                return output.ToArray();
            }
        }
        #endregion private method
    }
}
