/*
 * Builds the text lines of the Comarch Optima sales VAT register export, one fixed-layout row per
 * register position. Each row comes from a VatRTxtFileRow whose columns are set by number.
 * Header-like values come from the position's Dane and the register group. Amounts come from the
 * position's Wartosci. Many columns are filled with constant zeros or empty text.
 */
using System.Collections.Generic;
using Dalbeno.Exporter.Attributes;
using Dalbeno.Exporter.DataWriters;
using Dalbeno.Exporter.Models.SalesVatRegister;

namespace Dalbeno.Exporter.DataWriters.Comarch
{
    [Format(RejestrSprzedazyVat.FormatName.ComarchOptima, FileExtensions.Txt)]
    internal sealed partial class SalesVatRegisterTxtDataWriter : IDataWriter<RejestrSprzedazyVat>
    {
        /// <summary>
        /// The method is an iterator, so nothing runs until the caller enumerates it. An empty
        /// Pozycje yields no lines. A null Pozycje throws only at enumeration.
        /// </summary>
        private IEnumerable<string> GetLines(RejestrSprzedazyVat data)
        {
            // Ordinal counter: the post-increment gives the first position 1, the second 2, and so
            // on.
            var lp = 1;
            foreach (var pozycja in data.Pozycje)
            {
                var row = new VatRTxtFileRow();
                row.SetInt(1, lp++);
                row.SetText(2, data.Grupa);
                row.SetDate(3, pozycja.Dane.DataWystawienia);
                row.SetDate(4, pozycja.Dane.DataSprzedazy);
                row.SetText(5, string.Empty);
                row.SetText(6, pozycja.Dane.NumerDokumentu);
                row.SetText(7, pozycja.Dane.NumerKorygowanegoDokumentu);
                row.SetInt(8, 2);
                // The Korekta flag becomes 1 for true and 0 for false.
                row.SetInt(9, pozycja.Dane.Korekta ? 1 : 0);
                row.SetInt(10, 0);
                row.SetInt(11, 0);
                row.SetInt(12, 0);
                row.SetText(13, pozycja.Dane.KontrahentKod);
                // Columns 14 and 15 are both derived from the customer name through the two
                // helpers.
                row.SetText(14, GetCustomerNameTruncated(pozycja));
                row.SetText(15, GetCustomerNameOverflow(pozycja));
                row.SetText(16, pozycja.Dane.KontrahentAdres);
                row.SetText(17, string.Empty);
                row.SetText(18, string.Empty);
                row.SetText(19, pozycja.Dane.KontrahentNip);
                row.SetText(20, string.Empty);
                row.SetInt(21, 0);
                row.SetInt(22, 0);
                row.SetInt(23, 0);
                row.SetText(24, string.Empty);
                row.SetText(25, string.Empty);
                row.SetDecimal(26, 0m);
                row.SetDecimal(27, 0m);
                row.SetDecimal(28, 0m);
                row.SetDecimal(29, 0m);
                row.SetDecimal(30, 0m);
                row.SetDecimal(31, 0m);
                row.SetDecimal(32, 0m);
                row.SetDecimal(33, 0m);
                row.SetText(34, string.Empty);
                row.SetDecimal(35, 0m);
                row.SetDecimal(36, 0m);
                row.SetInt(37, 0);
                // The payment form is written as its underlying enum number.
                row.SetInt(38, (int)pozycja.Dane.FormaPlatnosci);
                row.SetDate(39, pozycja.Dane.TerminPlatnosci);
                row.SetDecimal(40, 0m);
                row.SetDecimal(41, 0m);
                row.SetInt(42, 0);
                row.SetInt(43, 0);
                row.SetDecimal(44, 0m);
                row.SetDecimal(45, 0m);
                row.SetDecimal(46, 0m);
                row.SetDecimal(47, 0m);
                row.SetText(48, string.Empty);
                row.SetDecimal(49, 0m);
                row.SetDecimal(50, 0m);
                row.SetDecimal(51, 0m);
                row.SetDecimal(52, 0m);
                row.SetDecimal(53, 0m);
                row.SetDecimal(54, 0m);
                row.SetDecimal(55, 0m);
                row.SetDecimal(56, 0m);
                row.SetDecimal(57, 0m);
                row.SetDecimal(58, 0m);
                row.SetDecimal(59, 0m);
                row.SetDecimal(60, 0m);
                // From here, each rate group takes four columns: two integers, then net and Ptu.
                // For Stawka5, Stawka8 and Stawka23, the second integer equals the number in the
                // property name (5, 8, 23). Zw and Np use the pairs 1,0 and 4,0.
                row.SetInt(61, 0);
                row.SetInt(62, 0);
                row.SetDecimal(63, pozycja.Wartosci.Stawka0.Netto);
                row.SetDecimal(64, pozycja.Wartosci.Stawka0.Ptu);
                row.SetInt(65, 0);
                row.SetInt(66, 5);
                row.SetDecimal(67, pozycja.Wartosci.Stawka5.Netto);
                row.SetDecimal(68, pozycja.Wartosci.Stawka5.Ptu);
                row.SetInt(69, 0);
                row.SetInt(70, 8);
                row.SetDecimal(71, pozycja.Wartosci.Stawka8.Netto);
                row.SetDecimal(72, pozycja.Wartosci.Stawka8.Ptu);
                row.SetInt(73, 0);
                row.SetInt(74, 23);
                row.SetDecimal(75, pozycja.Wartosci.Stawka23.Netto);
                row.SetDecimal(76, pozycja.Wartosci.Stawka23.Ptu);
                row.SetInt(77, 1);
                row.SetInt(78, 0);
                row.SetDecimal(79, pozycja.Wartosci.StawkaZw.Netto);
                row.SetDecimal(80, pozycja.Wartosci.StawkaZw.Ptu);
                row.SetInt(81, 4);
                row.SetInt(82, 0);
                row.SetDecimal(83, pozycja.Wartosci.StawkaNp.Netto);
                row.SetDecimal(84, pozycja.Wartosci.StawkaNp.Ptu);
                // Build turns the filled columns into one line, which is yielded before the next
                // position is read.
                yield return row.Build();
            }
        }
    }
}
