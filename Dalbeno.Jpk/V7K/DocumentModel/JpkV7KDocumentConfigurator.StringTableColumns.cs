/*
 * Builds the column layout of a table in the V7K document model, one config.Column call per
 * column, each keyed by a name read from StringTable and given a CLR type. Only the first two
 * columns are mapped: each pairs a per-row property of WierszeSprzedazy with a matching target on
 * the other side, or marks that target as ignored. The remaining columns only set a display
 * formatter. Most of these formatters pass a value through only when a validator accepts it and
 * show an empty string otherwise. The two DateTime columns use a shared date formatter instead.
 */
using System;
using Dalbeno.Jpk.Common.Configurator;
using Dalbeno.Jpk.Common.Document;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Schema;
using Dalbeno.Jpk.Common.Mapping.Formatters;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfiguratorBase<JpkV7K, JPK, JpkV7KDocument>
    {
        #region Tables

        /// <summary>
        /// Receives the TableConfigurator for the JpkV7K, JPK and JpkV7KDocument triple and
        /// registers every column on it in a single pass. It returns nothing; its effect is all in
        /// the calls on config. The number passed to each StringTable.Get call selects the column's
        /// name, so two columns must not share one. The declared type of each column also fixes the
        /// cast used in its formatter.
        /// </summary>
        private void Tables(Dalbeno.Jpk.Common.DocumentModel.Configurators.TableConfigurator<JpkV7K, JPK, JpkV7KDocument> config)
        {
            // This string column is the only one in this method that calls Visible(false), so it
            // stays hidden while still carrying a value per row.
            config.Column(StringTable.Get(-1483558290), typeof(string), c =>
            {
               c.Visible(false);
               // The first selector takes DalbenoID from each item of WierszeSprzedazy. The second
               // side is marked Ignored, so this column has no counterpart there.
               c.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.DalbenoID), s => s.Ignored());
            });
            // This integer column is the only one here given an explicit caption and made
            // read-only. Its value comes from the Lp of each sales row, so users cannot edit it.
            config.Column(StringTable.Get(-1483558321), typeof(int), c =>
            {
               c.Caption(StringTable.Get(-1483558503));
               c.ReadOnly(true);
               // Pairs Lp of each WierszeSprzedazy item with LpSprzedazy of each
               // Ewidencja.SprzedazWiersz. Because the column is typed int, the value goes through
               // IntegerToStringConverter on the way to the second side.
               c.Map(m => m.ForEach(x => x.WierszeSprzedazy).Property(x => x.Lp),
                     s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.LpSprzedazy).ConvertUsing<IntegerToStringConverter>());
            });
            // This column has no mapping, so its cells are shaped only by the formatter below.
            config.Column(StringTable.Get(-1483557955), typeof(string), c =>
            {
               // The formatter checks null first, so the cast never sees null. Otherwise it asks
               // Distinct.IsValid whether the text fits the one-item candidate array built from a
               // StringTable entry. A rejected value shows as String.Empty and an accepted one is
               // returned unchanged. The cast to string assumes each cell holds a string, as the
               // column type declares.
               c.Format(x => x == null || !Distinct.IsValid((string)x, new [] {StringTable.Get(4062)})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483557995), typeof(string), c =>
            {
               // Same pattern as the previous column, but the single candidate comes from a
               // different StringTable entry.
               c.Format(x => x == null || !Distinct.IsValid((string)x, new [] {StringTable.Get(4067)})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483557895), typeof(string), c =>
            {
               // A null value, or text that TString.IsValid rejects for the arguments 1 and 40, is
               // shown empty. Any other text is shown as it is.
               c.Format(x => x == null || !TString.IsValid((string)x, 1 , 40)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483557918), typeof(string), c =>
            {
               // Another single-candidate check, using its own StringTable entry.
               c.Format(x => x == null || !Distinct.IsValid((string)x, new [] {StringTable.Get(4172)})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483557931), typeof(DateTime), c =>
            {
                // This DateTime column uses EDateTimeFormatter.DateFormat directly, so no null
                // test or validator is applied in this file.
                c.Format(EDateTimeFormatter.DateFormat);
            });
            config.Column(StringTable.Get(-1483558081), typeof(DateTime), c =>
            {
                // Second date column, formatted the same way as the one before.
                c.Format(EDateTimeFormatter.DateFormat);
            });
            config.Column(StringTable.Get(-1483564104), typeof(string), c =>
            {
               // Single-candidate check again, with yet another StringTable entry.
               c.Format(x => x == null || !Distinct.IsValid((string)x, new [] {StringTable.Get(4222)})? String.Empty : x);
            });
            // This starts a long run of bool columns, all with the same formatter. Null gives an
            // empty cell. Otherwise the value is unboxed with (bool)x and checked against an array
            // holding both true and false. A non-null value that is not a bool would make the
            // unbox throw InvalidCastException.
            config.Column(StringTable.Get(-1483558109), typeof(bool), c =>
            {
               // The rejected case shows String.Empty and the accepted case returns the boxed bool
               // itself, so the cell keeps its type.
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558114), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558135), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558140), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558025), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558046), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558051), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558072), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558725), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558730), typeof(bool), c =>
            {
               // Same bool formatter as above. Only the StringTable key separates these columns
               // from one another.
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558751), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558756), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558769), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558662), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558671), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558680), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558681), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558702), typeof(bool), c =>
            {
               // The bool formatter is repeated per column rather than shared, so changing its
               // rule means editing every one of these lambdas.
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558705), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558716), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558864), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558867), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558886), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558890), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558790), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558803), typeof(bool), c =>
            {
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483558828), typeof(bool), c =>
            {
               // Last bool column before the decimal columns begin.
               c.Format(x => x == null || !Distinct.IsValid((bool)x, new [] {true,false})? String.Empty : x);
            });
            // Decimal columns from here to the end use TBigDecimal.IsValid on the unboxed value
            // with 1 and a second number that varies by column. Null or a rejected value becomes
            // an empty cell; an accepted value is shown as it is.
            config.Column(StringTable.Get(-1483499902), typeof(decimal), c =>
            {
               // The second argument here is 16, as it is for the column after this one.
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483503431), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483503483), typeof(decimal), c =>
            {
               // From here the second argument drops to 3 for three columns. Only that number
               // differs from the columns above.
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 3)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563344), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 3)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563366), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 3)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563369), typeof(decimal), c =>
            {
               // This single column passes 13 as the second argument.
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 13)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564189), typeof(decimal), c =>
            {
               // Back to 16 for the next six columns.
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563380), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564200), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563271), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564203), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563274), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 16)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563293), typeof(decimal), c =>
            {
               // From here to the end of the method every decimal column passes 5 as the second
               // argument, so they all share one validator setting.
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563304), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564222), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563307), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564865), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563326), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564876), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563457), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564895), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483563468), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564898), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564917), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564928), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564803), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            config.Column(StringTable.Get(-1483564822), typeof(decimal), c =>
            {
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
            // Last column registered. Like every column after the second, it has no Map call in
            // this method.
            config.Column(StringTable.Get(-1483558479), typeof(decimal), c =>
            {
               // Null or a value rejected with the arguments 1 and 5 becomes String.Empty. Any
               // other value is returned as the boxed decimal.
               c.Format(x => x == null || !TBigDecimal.IsValid((decimal)x, 1 , 5)? String.Empty : x);
            });
        }
        #endregion
    }
}
