/*
 * Copies cash documents of two kinds, CDokumentKP and CDokumentKW, to and from ADO.NET DataRow
 * objects, one property per column. Column names come from StringHelper.A with a numeric key. Each
 * property uses the same key in its ReadRow and its WriteRow, so changing a key on one side only
 * would make a property read one column and write another. ReadRow converts each cell through
 * DataGettingHelper with per-field fallbacks and replaces any failure with an exception built from
 * the row. WriteRow assigns values straight into an existing row and turns empty links into
 * DBNull. The two types share most keys but use different ones for ID, date, title and payer or
 * recipient, and only KP carries DoRachunku, DoProformy and the pricing flags.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using StringHelper = Helpers.StringHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    /// <summary>
    /// Holds no state of its own. Apart from the document and row passed in, only ReadRow touches
    /// shared state, by reading CDatabaseObjectProvider.PodmiotGlowny.
    /// </summary>
    public static class Mapper
    {
        #region Odczyt
        /// <summary>
        /// Fills a CDokumentKP from a row, overwriting every mapped property in turn.
        /// domyslnyIdPodmiotu is the fallback handed to ToInt for IDPodmiotu, and -1 means use the
        /// main subject's ID instead. The row must contain every column named below, because
        /// DataRow's string indexer throws when a column is missing.
        /// </summary>
        public static void ReadRow(CDokumentKP dokument, DataRow row, int domyslnyIdPodmiotu = -1)
        {
            // This is resolved before the try block, so an error raised by PodmiotGlowny reaches
            // the caller unwrapped. It is looked up even when the row holds its own subject id.
            // Example: with the default -1 and a main subject whose ID is 3, ToInt gets 3 as its
            // fallback for IDPodmiotu.
            if (domyslnyIdPodmiotu == -1)
                domyslnyIdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;

            // Properties are assigned one at a time. If a conversion throws midway, the document
            // keeps the new values set before that point and its old contents for everything after
            // it.
            try
            {
                dokument.ID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087646977)]);
                dokument.IDPodmiotu = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087648938)], domyslnyIdPodmiotu);
                dokument.IDFlagi = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087652218)]);
                dokument.NrDokumentu = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644148)]);
                dokument.DataUtworzenia = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087643676)]);
                dokument.DataWplaty = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087643687)]);
                dokument.Typ = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087643739)]);
                dokument.DoRachunku = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643775)]);
                dokument.DoParagonu = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643802)]);
                dokument.DoFaktury = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643832)]);
                dokument.DoFakturyRR = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087680129)]);
                dokument.DoKorekty = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643865)]);
                dokument.DoFakturyZakupu = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643872)]);
                dokument.DoKorektyZakupu = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644469)]);
                dokument.DoFakturyMarza = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644505)]);
                dokument.DoZaliczki = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644512)]);
                dokument.DoKoncowej = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644559)]);
                dokument.DoProformy = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087729548)]);
                // The pricing flags and ZaplaconoTylkoDoOdczytu go through SafeToBool with false
                // as the fallback. Wydrukowany and Usuniety below instead use ToBool with no
                // fallback argument.
                dokument.WliczDoWycenyRachunku = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729617)], false);
                dokument.WliczDoWycenyParagonu = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729597)], false);
                dokument.WliczDoWycenyFaktury = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729653)], false);
                dokument.WliczDoWycenyFakturyMarza = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729184)], false);
                dokument.WliczDoWycenyZaliczki = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729640)], false);
                dokument.WliczDoWycenyKoncowej = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729164)], false);
                dokument.WliczDoWycenyProformy = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729216)], false);
                dokument.ZaplaconoTylkoDoOdczytu = DataGettingHelper.SafeToBool(row[(string)StringHelper.A(1087729252)], false);
                dokument.KtoWystawilID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087644587)]);
                dokument.KtoWystawil = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644659)]);
                dokument.KtoWplacilID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087644186)]);
                dokument.KtoWplacil = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644196)]);
                dokument.Wartosc = DataGettingHelper.ToDecimalRounded(row[(string)StringHelper.A(1087644227)], 2);
                dokument.SymbolWaluty = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644257)]);
                // For the exchange rate, decimal.Zero is the fallback and 6 is the precision
                // argument. WriteRow writes KursWaluty back with no rounding call.
                dokument.KursWaluty = DataGettingHelper.ToDecimal(row[(string)StringHelper.A(1087714410)], decimal.Zero, 6);
                dokument.TytulWplaty = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644299)]);
                dokument.IDKasy = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087644333)]);
                dokument.Wydrukowany = DataGettingHelper.ToBool(row[(string)StringHelper.A(1087644367)]);
                dokument.Usuniety = DataGettingHelper.ToBool(row[(string)StringHelper.A(1087644397)]);
                dokument.NazwaFirmy = DataGettingHelper.ToString(row[(string)StringHelper.A(1087429374)]);
                // The print template falls back to 0, unlike the plain ToInt calls above, which
                // pass no fallback.
                dokument.SzablonWydruku = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087663032)], 0);
                dokument.Uwagi = DataGettingHelper.ToString(row[(string)StringHelper.A(1087681185)]);
                // Creator and modifier ids fall back to 1, and their dates to DateTime.Now. A row
                // lacking those values therefore gets the local time of this read rather than a
                // stored time, and two reads of the same row can give different dates.
                dokument.DCUserID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087662294)], 1);
                dokument.DCUserName = DataGettingHelper.ToString(row[(string)StringHelper.A(1087662325)]);
                dokument.DCDate = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087662866)], DateTime.Now);
                dokument.DMUserID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087662901)], 1);
                dokument.DMUserName = DataGettingHelper.ToString(row[(string)StringHelper.A(1087662928)]);
                dokument.DMDate = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087662961)], DateTime.Now);
                // null is passed as the fallback here, so the numbering-line Guid is the one
                // property whose fallback is null.
                dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[(string)StringHelper.A(1087723123)], null);
            }
            catch (Exception e)
            {
                // Any failure in the block is replaced by what RowConversionException.GetException
                // builds from this row and the original error, including a missing column or a
                // cell that will not convert. Callers catch that object, not e itself.
                var exception = RowConversionException.GetException(row, e);
                throw exception;
            }
        }
        /// <summary>
        /// Same pattern as the CDokumentKP overload, including the subject-id default. It reads its
        /// own ID, payout date, recipient and payout title columns, and has no DoRachunku,
        /// DoProformy, pricing flags or ZaplaconoTylkoDoOdczytu.
        /// </summary>
        public static void ReadRow(CDokumentKW dokument, DataRow row, int domyslnyIdPodmiotu = -1)
        {
            if (domyslnyIdPodmiotu == -1)
                domyslnyIdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;

            try
            {
                // This key differs from the one the KP overload uses for ID. NrDokumentu and most
                // of the keys that follow are shared with KP.
                dokument.ID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087641344)]);
                dokument.NrDokumentu = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644148)]);
                dokument.DataUtworzenia = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087643676)]);
                dokument.DataWyplaty = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087640726)]);
                dokument.Typ = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087643739)]);
                dokument.DoParagonu = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643802)]);
                dokument.DoFaktury = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643832)]);
                dokument.DoFakturyRR = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087680129)]);
                dokument.DoKorekty = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643865)]);
                dokument.DoFakturyZakupu = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087643872)]);
                dokument.DoKorektyZakupu = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644469)]);
                dokument.DoFakturyMarza = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644505)]);
                dokument.DoZaliczki = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644512)]);
                dokument.DoKoncowej = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087644559)]);
                dokument.KtoWystawilID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087644587)]);
                dokument.KtoWystawil = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644659)]);
                dokument.KtoOtrzymalID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087640755)]);
                dokument.KtoOtrzymal = DataGettingHelper.ToString(row[(string)StringHelper.A(1087640795)]);
                dokument.Wartosc = DataGettingHelper.ToDecimalRounded(row[(string)StringHelper.A(1087644227)], 2);
                dokument.SymbolWaluty = DataGettingHelper.ToString(row[(string)StringHelper.A(1087644257)]);
                dokument.KursWaluty = DataGettingHelper.ToDecimal(row[(string)StringHelper.A(1087714410)], decimal.Zero, 6);
                dokument.TytulWyplaty = DataGettingHelper.ToString(row[(string)StringHelper.A(1087640800)]);
                dokument.IDKasy = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087644333)]);
                dokument.Wydrukowany = DataGettingHelper.ToBool(row[(string)StringHelper.A(1087644367)]);
                dokument.Usuniety = DataGettingHelper.ToBool(row[(string)StringHelper.A(1087644397)]);
                // The subject id is read here, after most fields, rather than near the start as in
                // the KP overload. The order only matters for which properties have already been
                // overwritten when a later conversion throws.
                dokument.IDPodmiotu = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087648938)], domyslnyIdPodmiotu);
                dokument.IDFlagi = DataGettingHelper.ToNullableInt(row[(string)StringHelper.A(1087652218)]);
                dokument.NazwaFirmy = DataGettingHelper.ToString(row[(string)StringHelper.A(1087429374)]);
                dokument.SzablonWydruku = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087663032)], 0);
                dokument.Uwagi = DataGettingHelper.ToString(row[(string)StringHelper.A(1087681185)]);
                dokument.DCUserID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087662294)], 1);
                dokument.DCUserName = DataGettingHelper.ToString(row[(string)StringHelper.A(1087662325)]);
                dokument.DCDate = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087662866)], DateTime.Now);
                dokument.DMUserID = DataGettingHelper.ToInt(row[(string)StringHelper.A(1087662901)], 1);
                dokument.DMUserName = DataGettingHelper.ToString(row[(string)StringHelper.A(1087662928)]);
                dokument.DMDate = DataGettingHelper.ToDateTime(row[(string)StringHelper.A(1087662961)], DateTime.Now);
                dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[(string)StringHelper.A(1087723123)], null);
            }
            catch (Exception e)
            {
                // Failures are wrapped exactly as in the KP overload.
                var exception = RowConversionException.GetException(row, e);
                throw exception;
            }
        }
        #endregion

        #region Zapis
        /// <summary>
        /// Writes every mapped CDokumentKP property into a row whose columns must already exist;
        /// nothing here adds columns. Unlike ReadRow there is no try block, so indexer errors
        /// surface unwrapped after the earlier columns have already been changed. NazwaFirmy is
        /// read by ReadRow but is not assigned here.
        /// </summary>
        public static void WriteRow(CDokumentKP dokument, DataRow row)
        {
            // ID is written with the same KP-specific key that ReadRow reads it from.
            row[StringHelper.A(1087646977)] = dokument.ID;
            row[StringHelper.A(1087648938)] = dokument.IDPodmiotu;
            // IDFlagi goes through ToNullableDatabase, while the Do* links below build their
            // database value inline.
            row[StringHelper.A(1087652218)] = DataGettingHelper.ToNullableDatabase(dokument.IDFlagi);
            row[StringHelper.A(1087644148)] = dokument.NrDokumentu;
            row[StringHelper.A(1087643676)] = dokument.DataUtworzenia;
            row[StringHelper.A(1087643687)] = dokument.DataWplaty;
            row[StringHelper.A(1087643739)] = dokument.Typ;
            // The (object) cast gives both branches of the conditional a common type, so a null
            // link becomes DBNull.Value and a set link becomes its boxed int. Example: DoRachunku
            // = 42 writes 42, and DoRachunku = null writes DBNull.Value.
            row[StringHelper.A(1087643775)] = dokument.DoRachunku.HasValue ? dokument.DoRachunku.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643802)] = dokument.DoParagonu.HasValue ? dokument.DoParagonu.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643832)] = dokument.DoFaktury.HasValue ? dokument.DoFaktury.Value : (object)DBNull.Value;
            row[StringHelper.A(1087680129)] = dokument.DoFakturyRR.HasValue ? dokument.DoFakturyRR.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643865)] = dokument.DoKorekty.HasValue ? dokument.DoKorekty.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643872)] = dokument.DoFakturyZakupu.HasValue ? dokument.DoFakturyZakupu.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644469)] = dokument.DoKorektyZakupu.HasValue ? dokument.DoKorektyZakupu.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644505)] = dokument.DoFakturyMarza.HasValue ? dokument.DoFakturyMarza.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644512)] = dokument.DoZaliczki.HasValue ? dokument.DoZaliczki.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644559)] = dokument.DoKoncowej.HasValue ? dokument.DoKoncowej.Value : (object)DBNull.Value;
            row[StringHelper.A(1087729548)] = dokument.DoProformy.HasValue ? dokument.DoProformy.Value : (object)DBNull.Value;
            // Flags are written as plain bools. ReadRow reads them back through SafeToBool with
            // false as the fallback.
            row[StringHelper.A(1087729617)] = dokument.WliczDoWycenyRachunku;
            row[StringHelper.A(1087729597)] = dokument.WliczDoWycenyParagonu;
            row[StringHelper.A(1087729653)] = dokument.WliczDoWycenyFaktury;
            row[StringHelper.A(1087729184)] = dokument.WliczDoWycenyFakturyMarza;
            row[StringHelper.A(1087729640)] = dokument.WliczDoWycenyZaliczki;
            row[StringHelper.A(1087729164)] = dokument.WliczDoWycenyKoncowej;
            row[StringHelper.A(1087729216)] = dokument.WliczDoWycenyProformy;
            row[StringHelper.A(1087729252)] = dokument.ZaplaconoTylkoDoOdczytu;
            row[StringHelper.A(1087644587)] = dokument.KtoWystawilID;
            row[StringHelper.A(1087644659)] = dokument.KtoWystawil;
            row[StringHelper.A(1087644186)] = dokument.KtoWplacilID;
            row[StringHelper.A(1087644196)] = dokument.KtoWplacil;
            // The amount is converted to double with 2 as the rounding argument, so the column
            // receives a double, while ReadRow turns that column back into a decimal.
            row[StringHelper.A(1087644227)] = DataGettingHelper.ToDoubleRounded(dokument.Wartosc, 2);
            row[StringHelper.A(1087644257)] = dokument.SymbolWaluty;
            // The full decimal held by the document is written, with no call matching the
            // precision argument 6 used in ReadRow.
            row[StringHelper.A(1087714410)] = dokument.KursWaluty;
            row[StringHelper.A(1087644299)] = dokument.TytulWplaty;
            row[StringHelper.A(1087644333)] = dokument.IDKasy;
            row[StringHelper.A(1087644367)] = dokument.Wydrukowany;
            row[StringHelper.A(1087644397)] = dokument.Usuniety;
            row[StringHelper.A(1087663032)] = dokument.SzablonWydruku;
            row[StringHelper.A(1087681185)] = dokument.Uwagi;
            // Audit ids and dates are copied as held. A DateTime.Now substituted during ReadRow is
            // written back as though it had been stored.
            row[StringHelper.A(1087662294)] = dokument.DCUserID;
            row[StringHelper.A(1087662325)] = dokument.DCUserName;
            row[StringHelper.A(1087662866)] = dokument.DCDate;
            row[StringHelper.A(1087662901)] = dokument.DMUserID;
            row[StringHelper.A(1087662928)] = dokument.DMUserName;
            row[StringHelper.A(1087662961)] = dokument.DMDate;
            // The Guid is assigned directly rather than through ToNullableDatabase as IDFlagi is.
            row[StringHelper.A(1087723123)] = dokument.GuidLiniiNumeracji;
        }

        /// <summary>
        /// KW counterpart of the writer above, with the same preconditions and no exception
        /// wrapping. It writes the KW-specific ID, payout date, recipient and payout title columns,
        /// and no pricing flags.
        /// </summary>
        public static void WriteRow(CDokumentKW dokument, DataRow row)
        {
            // Uses the same key as ReadRow for CDokumentKW, so a round trip reads and writes the
            // same ID column.
            row[StringHelper.A(1087641344)] = dokument.ID;
            row[StringHelper.A(1087648938)] = dokument.IDPodmiotu;
            row[StringHelper.A(1087652218)] = DataGettingHelper.ToNullableDatabase(dokument.IDFlagi);
            row[StringHelper.A(1087644148)] = dokument.NrDokumentu;
            row[StringHelper.A(1087643676)] = dokument.DataUtworzenia;
            row[StringHelper.A(1087640726)] = dokument.DataWyplaty;
            row[StringHelper.A(1087643739)] = dokument.Typ;
            row[StringHelper.A(1087643802)] = dokument.DoParagonu.HasValue ? dokument.DoParagonu.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643832)] = dokument.DoFaktury.HasValue ? dokument.DoFaktury.Value : (object)DBNull.Value;
            row[StringHelper.A(1087680129)] = dokument.DoFakturyRR.HasValue ? dokument.DoFakturyRR.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643865)] = dokument.DoKorekty.HasValue ? dokument.DoKorekty.Value : (object)DBNull.Value;
            row[StringHelper.A(1087643872)] = dokument.DoFakturyZakupu.HasValue ? dokument.DoFakturyZakupu.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644469)] = dokument.DoKorektyZakupu.HasValue ? dokument.DoKorektyZakupu.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644505)] = dokument.DoFakturyMarza.HasValue ? dokument.DoFakturyMarza.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644512)] = dokument.DoZaliczki.HasValue ? dokument.DoZaliczki.Value : (object)DBNull.Value;
            row[StringHelper.A(1087644559)] = dokument.DoKoncowej.HasValue ? dokument.DoKoncowej.Value : (object)DBNull.Value;
            // Issuer id and name use the same keys as in the KP writer.
            row[StringHelper.A(1087644587)] = dokument.KtoWystawilID;
            row[StringHelper.A(1087644659)] = dokument.KtoWystawil;
            // Recipient id and name take the keys ReadRow uses for them, which KP never touches.
            row[StringHelper.A(1087640755)] = dokument.KtoOtrzymalID;
            row[StringHelper.A(1087640795)] = dokument.KtoOtrzymal;
            // Same double conversion with rounding argument 2 as in the KP writer, so amounts of
            // both kinds reach their column in one format.
            row[StringHelper.A(1087644227)] = DataGettingHelper.ToDoubleRounded(dokument.Wartosc, 2);
            row[StringHelper.A(1087644257)] = dokument.SymbolWaluty;
            row[StringHelper.A(1087714410)] = dokument.KursWaluty;
            row[StringHelper.A(1087640800)] = dokument.TytulWyplaty;
            row[StringHelper.A(1087644333)] = dokument.IDKasy;
            row[StringHelper.A(1087644367)] = dokument.Wydrukowany;
            row[StringHelper.A(1087644397)] = dokument.Usuniety;
            row[StringHelper.A(1087663032)] = dokument.SzablonWydruku;
            row[StringHelper.A(1087681185)] = dokument.Uwagi;
            row[StringHelper.A(1087662294)] = dokument.DCUserID;
            row[StringHelper.A(1087662325)] = dokument.DCUserName;
            row[StringHelper.A(1087662866)] = dokument.DCDate;
            row[StringHelper.A(1087662901)] = dokument.DMUserID;
            row[StringHelper.A(1087662928)] = dokument.DMUserName;
            row[StringHelper.A(1087662961)] = dokument.DMDate;
            // The last assignment. If it throws, every column above has already been overwritten
            // in the row.
            row[StringHelper.A(1087723123)] = dokument.GuidLiniiNumeracji;
        }
        #endregion
    }
}
