/*
 * Renders an Epp108 model as EDI++ text in the Windows-1250 code page, with the same section
 * layout as the EdiPlusPlus writer. After DatyZakonczenia it adds sections for WymagalnosciMpp,
 * TowaryKodyCN, GrupyJpkVat and DokumentyZnacznikiJpkVat. Record fields are chosen by
 * WidthAttribute, can be rendered by the formatter type named in a FieldFormatterAttribute, and
 * are checked by TextRuleAttribute rules. Validate runs the same path into a discarded memory
 * stream and returns the collected rule messages, while Write sends the text to the caller's
 * stream.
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
using Dalbeno.Exporter.Models.EdiPlusPlus108;

namespace Dalbeno.Exporter.DataWriters.EdiPlusPlus108
{
    [Format("Edi Plus Plus 1.08 (EPP)", "epp")]
    internal sealed class EppDataWriter : IDataWriter<Epp108>
    {
        /// <summary>
        /// Flushes without disposing, leaving the caller's stream open.
        /// </summary>
        public void Write(Epp108 model, Stream stream)
        {
            var streamWriter = new StreamWriter(stream, Encoding.GetEncoding("Windows-1250"));
            WriteInternal(model, streamWriter);
            streamWriter.Flush();
        }

        /// <summary>
        /// The text is thrown away with the memory stream; only the messages matter, and an empty
        /// array means no rule failed.
        /// </summary>
        public string[] Validate(Epp108 model)
        {
            using (var memoryStream = new MemoryStream())
            using (var streamWriter = new StreamWriter(memoryStream, Encoding.GetEncoding("Windows-1250")))
            {
                return WriteInternal(model, streamWriter);
            }
        }

        /// <returns>Pusta tablica, jezeli nie ma bledow podczas walidacji</returns>
        private string[] WriteInternal(Epp108 model, StreamWriter sw)
        {
            // Shared across all sections, so messages come back in write order.
            var infoLogger = new Epp108LineBuffer();

            // Section order follows these calls exactly. TowaryKodyCN and GrupyJpkVat are dropped
            // when empty, and Dokumenty writes nothing for an empty list. The rest always appear,
            // even with no content records.
            WriteSection("[Nagłówek]", model.Info, sw, infoLogger);
            Write(model.Dokumenty, sw, infoLogger);
            Write(model.Kontrahenci, sw, infoLogger);
            Write(model.DatyZakonczenia, sw, infoLogger);
            Write(model.WymagalnosciMpp, sw, infoLogger);
            Write(model.TowaryKodyCN, sw, infoLogger);
            Write(model.GrupyJpkVat, sw, infoLogger);
            Write(model.DokumentyZnacznikiJpkVat, sw, infoLogger);
            return infoLogger.Get();
        }

        #region private method

        private void Write(EppDokumentyZnacznikiJpkVat dokumentyZnacznikiJpkVat, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            // As with the other container sections, the container object serves as its own header
            // record.
            WriteSection("[Nagłówek]", dokumentyZnacznikiJpkVat, sw, infoLogger);
            WriteSection("[Zawartość]", dokumentyZnacznikiJpkVat.ZnacznikiJpkVat, sw, infoLogger);
        }

        private void Write(EppTowaryGrupyJpkVat towaryGrupyJpkVat, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            // Jesli nie ma zadnej grupy nie zapisujemy sekcji
            if (towaryGrupyJpkVat.GrupyJpkVat.Any())
            {
                // Header and content are skipped together, so a header never appears without its
                // content block; a single group is enough to write both.
                WriteSection("[Nagłówek]", towaryGrupyJpkVat, sw, infoLogger);
                WriteSection("[Zawartość]", towaryGrupyJpkVat.GrupyJpkVat, sw, infoLogger);
            }
        }

        private void Write(EppTowaryKodyCN towaryKodyCn, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            // Jesli nie ma zadnego kodu CN nie zapisujemy sekcji
            if (towaryKodyCn.TowaryKodyCN.Any())
            {
                // The same all-or-nothing rule as the JPK groups applies here: one CN code writes
                // both header and content.
                WriteSection("[Nagłówek]", towaryKodyCn, sw, infoLogger);
                WriteSection("[Zawartość]", towaryKodyCn.TowaryKodyCN, sw, infoLogger);
            }
        }

        private void Write(EppWymagalnosciMpp wymagalnosciMpp, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            // Unlike the CN and JPK group sections, this one is written even with no entries. It
            // then gives a header, the container record, and an empty content block.
            WriteSection("[Nagłówek]", wymagalnosciMpp, sw, infoLogger);
            WriteSection("[Zawartość]", wymagalnosciMpp.WymagalnosciMpp, sw, infoLogger);
        }

        private void Write(EppDatyZakonczenia datyZakonczenia, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            WriteSection("[Nagłówek]", datyZakonczenia, sw, infoLogger);
            WriteSection("[Zawartość]", datyZakonczenia.DatyZakonczenia, sw, infoLogger);
        }

        private void Write(EppKontrahenci kontrahenci, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            WriteSection("[Nagłówek]", kontrahenci.Naglowek, sw, infoLogger);
            WriteSection("[Zawartość]", kontrahenci.Kontrahenci, sw, infoLogger);
        }

        private void Write(List<EppDokument> dokumenty, StreamWriter sw, Epp108LineBuffer infoLogger)
        {
            foreach (var dokument in dokumenty)
            {
                WriteSection("[Nagłówek]", dokument.Naglowek, sw, infoLogger);
                WriteSection("[Zawartość]", dokument.Zawartosc, sw, infoLogger);
            }
        }

        private void WriteSection(string sectionHeader, EppRecord section, StreamWriter sw, Epp108LineBuffer logger)
        {
            sw.WriteLine(sectionHeader);
            // Log with no arguments adds nothing.
            logger.Log();
            WriteRecord(section, sw, logger);
            sw.WriteLine();
            logger.Log();
        }

        private void WriteSection(string sectionHeader, IEnumerable<EppRecord> section, StreamWriter sw, Epp108LineBuffer logger)
        {
            sw.WriteLine(sectionHeader);
            logger.Log();
            foreach (var sectionRecord in section)
                WriteRecord(sectionRecord, sw, logger);
            sw.WriteLine();
            logger.Log();
        }

        private void WriteRecord(EppRecord record, StreamWriter streamWriter, Epp108LineBuffer logger)
        {
            // Fields are the properties, public or not, that carry WidthAttribute, placed in
            // ascending order of GetWidth; unmarked properties are not written.
            PropertyInfo[] properties =
                record.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(pi => pi.GetCustomAttributes(typeof(WidthAttribute), true).Any())
                    .OrderBy(pi => pi.GetCustomAttributes(typeof(WidthAttribute), true).OfType<WidthAttribute>().First().GetWidth()).ToArray();
            var fields = new List<string>();
            var errors = new List<string>();
            foreach (PropertyInfo prop in properties)
            {
                TextRuleAttribute[] validationsAttributes = prop.GetCustomAttributes(true).Where(o => o is TextRuleAttribute).Cast<TextRuleAttribute>().ToArray();
                // When several formatter attributes are present, only the first is used.
                FieldFormatterAttribute[] formatAttributes = prop.GetCustomAttributes(true).Where(o => o is FieldFormatterAttribute).Cast<FieldFormatterAttribute>().ToArray();
                object value = prop.GetValue(record, new object[0]);

                string fieldValue = value == null ? null : value.ToString();
                // A formatter overrides every type rule below. It receives the raw value rather
                // than the string, and its result is used as is, with no quoting or date or
                // decimal handling.
                if (formatAttributes.Any())
                {
                    // A new formatter instance is built for each field of each record, so the
                    // formatter type needs a public parameterless constructor or Activator throws.
                    var formattedValue = ((IFieldFormatter)Activator.CreateInstance( formatAttributes.First().FormatterType )).Format(value); 
                    
                    fieldValue = formattedValue;
                }
                else if (prop.PropertyType == typeof (String) && fieldValue != null)
                {
                    // Quotes the string and doubles any inner quotes, e.g. x"y becomes "x""y".
                    // Null strings skip this step and end up as an empty, unquoted field.
                    fieldValue = '"' + fieldValue.Replace("\"", "\"\"") + '"';
                }
                else if ((prop.PropertyType == typeof (DateTime)) || (prop.PropertyType == typeof (DateTime?)))
                {
                    // MinValue is treated like null and gives an empty field; any other date
                    // becomes eight digits: year, month, day.
                    fieldValue = value == null || (DateTime) value == DateTime.MinValue
                        ? string.Empty
                        : ((DateTime) value).ToString("yyyyMMdd");
                }
                else if ((prop.PropertyType == typeof (bool)))
                {
                    // Only a non-nullable bool matches here, giving T for true and N for false; a
                    // bool? property falls through to ToString instead.
                    fieldValue = ((bool) value) ? "T" : "N";
                }
                else if ((prop.PropertyType == typeof (decimal)) || (prop.PropertyType == typeof (decimal?)))
                {
                    var d = (decimal?) value;
                    // A precision of 31 exceeds the digits a decimal holds, so nothing is rounded
                    // away, and invariant culture keeps the dot separator, e.g. 0.5 stays 0.5 on
                    // any locale.
                    fieldValue = value == null ? (string) null : d.Value.ToString("g31", CultureInfo.InvariantCulture);
                }
                // Rules check the value after formatting but before the null and separator
                // clean-up, so a missing value reaches them as null.
                foreach (TextRuleAttribute validationsAttribute in validationsAttributes)
                {
                    string validationResult = validationsAttribute.Check(fieldValue);
                    if (validationResult != null)
                    {
                        errors.Add("Klasa: " + prop.Name + ". " + validationResult);
                    }
                }

                // Null becomes an empty field, and semicolons become commas because they separate
                // fields. For a\r\nb, the CR turns into a comma and the LF into a space, giving
                // "a, b".
                fieldValue = fieldValue ?? string.Empty;
                fieldValue =
                    fieldValue.Replace(';', ',')
                        .Replace("\r", ",")
                        .Replace('\r', ' ')
                        .Replace('\n', ' '); // unikamy wielu lini w jednym polu
                fields.Add(fieldValue);
            }
            // One output line per record; its rule messages are logged after the line, each tagged
            // with Klasa: and the property name.
            string header = string.Join(";", fields);
            streamWriter.WriteLine(header);
            logger.Log(errors.ToArray());
        }
        /// <summary>
        /// Holds the validation messages for a single WriteInternal call.
        /// </summary>
        private sealed class Epp108LineBuffer
        {
            private readonly List<string> output = new List<string>();

            int lineNumber;

            public void Log(params string[] validationResult)
            {
                // Ignores a null array and drops null entries.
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
