/*
 * Writes a sales VAT register to a stream as text, each string from GetLines on its own line,
 * using the encoding from Cp852Encoding.GetInstance. VatRTxtFileRow assembles a line from fields
 * keyed by column number, quoting text and dates, leaving numbers bare, and joining them with
 * semicolons. Customer names are split at 40 characters into a truncated part and an overflow
 * part.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Dalbeno.Exporter.Attributes;
using Dalbeno.Exporter.Models.SalesVatRegister;


namespace Dalbeno.Exporter.DataWriters.Comarch
{
    sealed partial class SalesVatRegisterTxtDataWriter : IDataWriter<RejestrSprzedazyVat>
    {
        public void Write(RejestrSprzedazyVat data, Stream stream)
        {
            // Flushed but not disposed, since disposing would close the caller's stream.
            var writer = new StreamWriter(stream, Cp852Encoding.GetInstance());

            foreach (var line in GetLines(data))
                writer.WriteLine(line);

            writer.Flush();
        }

        public string[] Validate(RejestrSprzedazyVat data)
        {
            // No checks are made; every register passes.
            return new string[0];
        }

        private sealed class VatRTxtFileRow
        {
            readonly Dictionary<int, string> columns;

            public VatRTxtFileRow()
            {
                columns = new Dictionary<int, string>();
            }

            public void SetText(int num, string value)
            {
                if (value == null)
                {
                    value = string.Empty;
                }

                // Keeps the quoted field on one line and free of double quotes: input a"b,c
                // becomes "a'b;c".
                value = value
                    .Replace('"', '\'')
                    .Replace(',', ';')
                    .Replace((char)4, '<')
                    .Replace((char)5, '<')
                    .Replace('\r', ' ')
                    .Replace('\n', ' ');

                columns[num] = string.Format("\"{0}\"", value);
            }

            public void SetDecimal(int num, decimal value)
            {
                // Unquoted, two decimals, dot separator, no grouping: 1234.5 gives 1234.50.
                columns[num] = value.ToString("F2", CultureInfo.InvariantCulture);
            }

            public void SetInt(int num, int value)
            {
                columns[num] = value.ToString();
            }

            public void SetDate(int num, DateTime date)
            {
                // Quoted eight-digit year, month, day.
                var value = date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                columns[num] = string.Format("\"{0}\"", value);
            }

            public string Build()
            {
                var list = new List<string>();

                // Columns must run 1..n without gaps, set in any order; for keys 1, 2, 4 the loop
                // reaches 4 while i is 3 and throws. A column set twice keeps its last value; an
                // empty row yields an empty string.
                var keyValuePairsOrdered = columns.OrderBy(kvp => kvp.Key);

                var i = 1;

                foreach (var keyValuePair in keyValuePairsOrdered)
                {
                    if (keyValuePair.Key != i)
                    {
                        throw new InvalidOperationException();
                    }

                    list.Add(keyValuePair.Value ?? "\"\"");

                    ++i;
                }

                return string.Join(";", list);
            }
        }

        private static string GetCustomerNameTruncated(PozycjaRejestruVat data)
        {
            var kontrahentNazwa = data.Dane.KontrahentNazwa;

            if (string.IsNullOrEmpty(kontrahentNazwa))
            {
                return string.Empty;
            }

            // Names up to 40 characters are kept whole; longer ones keep the first 40.
            if (kontrahentNazwa.Length <= 40)
            {
                return kontrahentNazwa;
            }

            return kontrahentNazwa.Substring(0, 40);
        }

        private string GetCustomerNameOverflow(PozycjaRejestruVat data)
        {
            var kontrahentNazwa = data.Dane.KontrahentNazwa;

            if (string.IsNullOrEmpty(kontrahentNazwa))
            {
                return string.Empty;
            }

            // Returns what the truncated form drops: a 50-character name gives its last 10
            // characters, with no limit on length.
            if (kontrahentNazwa.Length <= 40)
            {
                return string.Empty;
            }

            return kontrahentNazwa.Substring(40);
        }
    }
}
