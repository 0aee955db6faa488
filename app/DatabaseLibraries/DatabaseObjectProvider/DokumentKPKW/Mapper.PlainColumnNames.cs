/*
 * Copies KP and KW cash document objects to and from ADO.NET DataRow columns, with one ReadRow and
 * one WriteRow overload per document type. ReadRow converts each column through DataGettingHelper,
 * filling fallbacks for the owning entity, the audit users and the dates. It wraps any failure so
 * that the offending row travels with the exception. WriteRow goes the other way field by field,
 * turning empty nullable links into DBNull.Value, and leaves persisting to the caller: for KW,
 * DokumentKW.Zapisz calls UpdateData after it. Column names must match in both overloads of a
 * type, or a value written would not be read back.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW
{
    /// <summary>
    /// Klasa mapująca dokument kw/kp.
    /// </summary>
    public static class Mapper
    {
        /// <summary>
        /// Fills an existing KP object from one row. domyslnyIdPodmiotu is the fallback entity id
        /// for the IdPodmiotu column, and -1 selects the main entity.
        /// </summary>
        public static void ReadRow(CDokumentKP dokument, DataRow row, int domyslnyIdPodmiotu = -1)
        {
            // -1 works as a sentinel rather than an id, so a caller cannot ask for a literal -1
            // fallback. The main entity is looked up only when no explicit value was passed.
            if (domyslnyIdPodmiotu == -1)
            {
                domyslnyIdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            }

            // Any failure inside the block is caught below and rethrown with the row attached.
            // This covers the ArgumentException the DataRow indexer throws for a column the table
            // lacks, as well as a failed conversion.
            try
            {
                dokument.ID = DataGettingHelper.ToInt(row["id"]);
                // The second argument is the fallback computed above, so a row whose IdPodmiotu
                // yields no value is given the default entity.
                dokument.IDPodmiotu = DataGettingHelper.ToInt(row["IdPodmiotu"], domyslnyIdPodmiotu);
                dokument.IDFlagi = DataGettingHelper.ToNullableInt(row["IdFlagi"]);
                dokument.NrDokumentu = DataGettingHelper.ToString(row["Numer"]);
                dokument.DataUtworzenia = DataGettingHelper.ToDateTime(row["Data"]);
                dokument.DataWplaty = DataGettingHelper.ToDateTime(row["DataWplaty"]);
                dokument.Typ = DataGettingHelper.ToInt(row["Typ"]);
                dokument.DoRachunku = DataGettingHelper.ToNullableInt(row["IDRachunku"]);
                dokument.DoParagonu = DataGettingHelper.ToNullableInt(row["IDParagonu"]);
                dokument.DoFaktury = DataGettingHelper.ToNullableInt(row["IDFaktury"]);
                dokument.DoFakturyRR = DataGettingHelper.ToNullableInt(row["IdDokumentuZakupu"]);
                dokument.DoKorekty = DataGettingHelper.ToNullableInt(row["IDKorekty"]);
                dokument.DoFakturyZakupu = DataGettingHelper.ToNullableInt(row["IDDokumentuZakupu"]);
                dokument.DoKorektyZakupu = DataGettingHelper.ToNullableInt(row["IdKorektyZakupu"]);
                dokument.DoFakturyMarza = DataGettingHelper.ToNullableInt(row["IDFakturaMarza"]);
                dokument.DoZaliczki = DataGettingHelper.ToNullableInt(row["IDZaliczki"]);
                dokument.DoKoncowej = DataGettingHelper.ToNullableInt(row["IdFakturyKoncowej"]);
                dokument.DoProformy = DataGettingHelper.ToNullableInt(row["IdProformy"]);
                // Valuation inclusion flags go through SafeToBool with false as the fallback,
                // while Wydrukowany and Usuniety below use plain ToBool.
                dokument.WliczDoWycenyRachunku = DataGettingHelper.SafeToBool(row["WliczDoWycenyRachunku"], false);
                dokument.WliczDoWycenyParagonu = DataGettingHelper.SafeToBool(row["WliczDoWycenyParagonu"], false);
                dokument.WliczDoWycenyFaktury = DataGettingHelper.SafeToBool(row["WliczDoWycenyFaktury"], false);
                dokument.WliczDoWycenyFakturyMarza = DataGettingHelper.SafeToBool(row["WliczDoWycenyFakturyMarza"], false);
                dokument.WliczDoWycenyZaliczki = DataGettingHelper.SafeToBool(row["WliczDoWycenyZaliczki"], false);
                dokument.WliczDoWycenyKoncowej = DataGettingHelper.SafeToBool(row["WliczDoWycenyFakturyKoncowej"], false);
                dokument.WliczDoWycenyProformy = DataGettingHelper.SafeToBool(row["WliczDoWycenyProformy"], false);
                dokument.ZaplaconoTylkoDoOdczytu = DataGettingHelper.SafeToBool(row["ZaplaconoTylkoDoOdczytu"], false);
                dokument.KtoWystawilID = DataGettingHelper.ToInt(row["IDWystawil"]);
                dokument.KtoWystawil = DataGettingHelper.ToString(row["KtoWystawil"]);
                dokument.KtoWplacilID = DataGettingHelper.ToInt(row["IDPrzyjml"]);
                dokument.KtoWplacil = DataGettingHelper.ToString(row["KtoWplacil"]);
                // The amount is rounded to two decimal places on read, so a stored 12.3449 becomes
                // 12.34. WriteRow rounds to two places as well, so a load followed by a save does
                // not change the precision.
                dokument.Wartosc = DataGettingHelper.ToDecimalRounded(row["Wartosc"], 2);
                dokument.SymbolWaluty = DataGettingHelper.ToString(row["WalutaWartosc"]);
                // The exchange rate is read with the arguments 0 and 6 instead of the two-place
                // rounding used for the amount. WriteRow stores it back without any rounding call.
                dokument.KursWaluty = DataGettingHelper.ToDecimal(row["KursWaluty"], 0, 6);
                dokument.TytulWplaty = DataGettingHelper.ToString(row["Tytul"]);
                dokument.IDKasy = DataGettingHelper.ToInt(row["IDKasy"]);
                dokument.Wydrukowany = DataGettingHelper.ToBool(row["Wydrukowany"]);
                dokument.Usuniety = DataGettingHelper.ToBool(row["Usuniety"]);
                dokument.NazwaFirmy = DataGettingHelper.ToString(row["NazwaFirmy"]);
                dokument.SzablonWydruku = DataGettingHelper.ToInt(row["IDSzablonuWydruku"], 0);
                dokument.Uwagi = DataGettingHelper.ToString(row["Uwagi"]);
                // These audit fallbacks, user id 1 and DateTime.Now, match what the DokumentKW
                // constructor sets on a new document. DateTime.Now is evaluated on each read, so a
                // row lacking dates shows a different time on every load.
                dokument.DCUserID = DataGettingHelper.ToInt(row["DCUserID"], 1);
                dokument.DCUserName = DataGettingHelper.ToString(row["DCUserName"]);
                dokument.DCDate = DataGettingHelper.ToDateTime(row["DCDate"], DateTime.Now);
                dokument.DMUserID = DataGettingHelper.ToInt(row["DMUserID"], 1);
                dokument.DMUserName = DataGettingHelper.ToString(row["DMUserName"]);
                dokument.DMDate = DataGettingHelper.ToDateTime(row["DMDate"], DateTime.Now);
                // A row with no numbering line gives a null fallback here.
                dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["IdLiniiNumeracji"], null);
            }
            catch (Exception ex)
            {
                // The row and the original exception both go to
                // RowConversionException.GetException, and its result is thrown. Callers therefore
                // see that exception rather than the bare conversion error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// KW counterpart of the KP overload, with the same sentinel handling and fallbacks. It
        /// reads payout fields (DataWyplaty, TytulWyplaty) and the recipient from
        /// IDOdebral/KtoOdebral. It has no bill, pro-forma or valuation-flag columns.
        /// DokumentKW.ReadRow calls it without the third argument, so a KW loaded there falls back
        /// to the main entity.
        /// </summary>
        public static void ReadRow(CDokumentKW dokument, DataRow row, int domyslnyIdPodmiotu = -1)
        {
            if (domyslnyIdPodmiotu == -1)
            {
                domyslnyIdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            }

            try
            {
                dokument.ID = DataGettingHelper.ToInt(row["Id"]);
                dokument.NrDokumentu = DataGettingHelper.ToString(row["Numer"]);
                dokument.DataUtworzenia = DataGettingHelper.ToDateTime(row["Data"]);
                dokument.DataWyplaty = DataGettingHelper.ToDateTime(row["DataWyplaty"]);
                dokument.Typ = DataGettingHelper.ToInt(row["Typ"]);
                dokument.DoParagonu = DataGettingHelper.ToNullableInt(row["IDParagonu"]);
                dokument.DoFaktury = DataGettingHelper.ToNullableInt(row["IDFaktury"]);
                dokument.DoFakturyRR = DataGettingHelper.ToNullableInt(row["IdDokumentuZakupu"]);
                dokument.DoKorekty = DataGettingHelper.ToNullableInt(row["IDKorekty"]);
                dokument.DoFakturyZakupu = DataGettingHelper.ToNullableInt(row["IDDokumentuZakupu"]);
                dokument.DoKorektyZakupu = DataGettingHelper.ToNullableInt(row["IdKorektyZakupu"]);
                dokument.DoFakturyMarza = DataGettingHelper.ToNullableInt(row["IDFakturaMarza"]);
                dokument.DoZaliczki = DataGettingHelper.ToNullableInt(row["IDZaliczki"]);
                dokument.DoKoncowej = DataGettingHelper.ToNullableInt(row["IdFakturyKoncowej"]);
                // KtoWystawilID and KtoOtrzymalID read here steer DokumentKW.WczytajDokument. Only
                // values greater than zero make it look up the employee and the counterparty, so a
                // zero or negative id leaves them unset.
                dokument.KtoWystawilID = DataGettingHelper.ToInt(row["IDWystawil"]);
                dokument.KtoWystawil = DataGettingHelper.ToString(row["KtoWystawil"]);
                dokument.KtoOtrzymalID = DataGettingHelper.ToInt(row["IDOdebral"]);
                dokument.KtoOtrzymal = DataGettingHelper.ToString(row["KtoOdebral"]);
                dokument.Wartosc = DataGettingHelper.ToDecimalRounded(row["Wartosc"], 2);
                dokument.SymbolWaluty = DataGettingHelper.ToString(row["WalutaWartosc"]);
                dokument.KursWaluty = DataGettingHelper.ToDecimal(row["KursWaluty"], 0, 6);
                dokument.TytulWyplaty = DataGettingHelper.ToString(row["Tytul"]);
                dokument.IDKasy = DataGettingHelper.ToInt(row["IDKasy"]);
                dokument.Wydrukowany = DataGettingHelper.ToBool(row["Wydrukowany"]);
                dokument.Usuniety = DataGettingHelper.ToBool(row["Usuniety"]);
                // Read later than in the KP overload, but with the same fallback to the default
                // entity; the order does not matter because each assignment reads its own column.
                dokument.IDPodmiotu = DataGettingHelper.ToInt(row["IdPodmiotu"], domyslnyIdPodmiotu);
                dokument.IDFlagi = DataGettingHelper.ToNullableInt(row["IdFlagi"]);
                dokument.NazwaFirmy = DataGettingHelper.ToString(row["NazwaFirmy"]);
                dokument.SzablonWydruku = DataGettingHelper.ToInt(row["IDSzablonuWydruku"], 0);
                dokument.Uwagi = DataGettingHelper.ToString(row["Uwagi"]);
                dokument.DCUserID = DataGettingHelper.ToInt(row["DCUserID"], 1);
                dokument.DCUserName = DataGettingHelper.ToString(row["DCUserName"]);
                dokument.DCDate = DataGettingHelper.ToDateTime(row["DCDate"], DateTime.Now);
                dokument.DMUserID = DataGettingHelper.ToInt(row["DMUserID"], 1);
                dokument.DMUserName = DataGettingHelper.ToString(row["DMUserName"]);
                dokument.DMDate = DataGettingHelper.ToDateTime(row["DMDate"], DateTime.Now);
                dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["IdLiniiNumeracji"], null);
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Mapuje dane obiektu na odpowiednie kolumny w wierszu.
        /// </summary>
        /// <param name="dokument">Dokument KP/KW.</param>
        /// <param name="row">Wiersz w tabeli z danymi.</param>
        public static void WriteRow(CDokumentKP dokument, DataRow row)
        {
            // Writes every mapped column, including the id. DataRow lookup falls back to a
            // case-insensitive match when no column matches the case exactly, so "id" here and
            // "Id" in the KW overload both resolve to an Id column.
            row["id"] = dokument.ID;
            row["IdPodmiotu"] = dokument.IDPodmiotu;
            row["IdFlagi"] = dokument.IDFlagi.ToNullableDatabase();
            row["Numer"] = dokument.NrDokumentu;
            row["Data"] = dokument.DataUtworzenia;
            row["DataWplaty"] = dokument.DataWplaty;
            row["Typ"] = dokument.Typ;
            // An empty link is stored as DBNull.Value, the DataRow form of SQL NULL. The object
            // cast gives both branches of the conditional one common type so the expression
            // compiles.
            row["IDRachunku"] = dokument.DoRachunku.HasValue ? dokument.DoRachunku.Value : (object)DBNull.Value;
            row["IDParagonu"] = dokument.DoParagonu.HasValue ? dokument.DoParagonu.Value : (object)DBNull.Value;
            row["IDFaktury"] = dokument.DoFaktury.HasValue ? dokument.DoFaktury.Value : (object)DBNull.Value;
            row["IdDokumentuZakupu"] = dokument.DoFakturyRR.HasValue ? dokument.DoFakturyRR.Value : (object)DBNull.Value;
            row["IDKorekty"] = dokument.DoKorekty.HasValue ? dokument.DoKorekty.Value : (object)DBNull.Value;
            row["IDDokumentuZakupu"] = dokument.DoFakturyZakupu.HasValue ? dokument.DoFakturyZakupu.Value : (object)DBNull.Value;
            row["IdKorektyZakupu"] = dokument.DoKorektyZakupu.HasValue ? dokument.DoKorektyZakupu.Value : (object)DBNull.Value;
            row["IDFakturaMarza"] = dokument.DoFakturyMarza.HasValue ? dokument.DoFakturyMarza.Value : (object)DBNull.Value;
            row["IDZaliczki"] = dokument.DoZaliczki.HasValue ? dokument.DoZaliczki.Value : (object)DBNull.Value;
            row["IdFakturyKoncowej"] = dokument.DoKoncowej.HasValue ? dokument.DoKoncowej.Value : (object)DBNull.Value;
            row["IdProformy"] = dokument.DoProformy.HasValue ? dokument.DoProformy.Value : (object)DBNull.Value;
            row["WliczDoWycenyRachunku"] = dokument.WliczDoWycenyRachunku;
            row["WliczDoWycenyParagonu"] = dokument.WliczDoWycenyParagonu;
            row["WliczDoWycenyFaktury"] = dokument.WliczDoWycenyFaktury;
            row["WliczDoWycenyFakturyMarza"] = dokument.WliczDoWycenyFakturyMarza;
            row["WliczDoWycenyZaliczki"] = dokument.WliczDoWycenyZaliczki;
            row["WliczDoWycenyFakturyKoncowej"] = dokument.WliczDoWycenyKoncowej;
            row["WliczDoWycenyProformy"] = dokument.WliczDoWycenyProformy;
            row["ZaplaconoTylkoDoOdczytu"] = dokument.ZaplaconoTylkoDoOdczytu;
            row["IDWystawil"] = dokument.KtoWystawilID;
            row["KtoWystawil"] = dokument.KtoWystawil;
            row["IDPrzyjml"] = dokument.KtoWplacilID;
            row["KtoWplacil"] = dokument.KtoWplacil;
            // The decimal amount is stored as a double rounded to two places, the same precision
            // ReadRow restores. For example, 7.005 enters the row with at most two decimals.
            row["Wartosc"] = dokument.Wartosc.ToDoubleRounded(2);
            row["WalutaWartosc"] = dokument.SymbolWaluty;
            // The exchange rate is written as the object holds it, with no rounding call here.
            row["KursWaluty"] = dokument.KursWaluty;
            row["Tytul"] = dokument.TytulWplaty;
            row["IDKasy"] = dokument.IDKasy;
            row["Wydrukowany"] = dokument.Wydrukowany;
            row["Usuniety"] = dokument.Usuniety;
            row["IDSzablonuWydruku"] = dokument.SzablonWydruku;
            row["Uwagi"] = dokument.Uwagi;
            row["DCUserID"] = dokument.DCUserID;
            row["DCUserName"] = dokument.DCUserName;
            row["DCDate"] = dokument.DCDate;
            row["DMUserID"] = dokument.DMUserID;
            row["DMUserName"] = dokument.DMUserName;
            row["DMDate"] = dokument.DMDate;
            // Unlike the link fields, the numbering line id is assigned without an explicit DBNull
            // branch.
            row["IdLiniiNumeracji"] = dokument.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Mapuje dane obiektu na odpowiednie kolumny w wierszu.
        /// </summary>
        /// <param name="dokument">Dokument KW.</param>
        /// <param name="row">Wiersz w tabeli z danymi.</param>
        public static void WriteRow(CDokumentKW dokument, DataRow row)
        {
            // For a new KW, Zapisz first copies ID and NrDokumentu from the row that DajNowyKW
            // returns and only then calls this method. The Id and Numer columns are therefore
            // written back with the values the database just produced, not the constructor's -1.
            row["Id"] = dokument.ID;
            row["IdPodmiotu"] = dokument.IDPodmiotu;
            row["IdFlagi"] = dokument.IDFlagi.ToNullableDatabase();
            row["Numer"] = dokument.NrDokumentu;
            row["Data"] = dokument.DataUtworzenia;
            row["DataWyplaty"] = dokument.DataWyplaty;
            row["Typ"] = dokument.Typ;
            row["IDParagonu"] = dokument.DoParagonu.HasValue ? dokument.DoParagonu.Value : (object)DBNull.Value;
            row["IDFaktury"] = dokument.DoFaktury.HasValue ? dokument.DoFaktury.Value : (object)DBNull.Value;
            row["IdDokumentuZakupu"] = dokument.DoFakturyRR.HasValue ? dokument.DoFakturyRR.Value : (object)DBNull.Value;
            row["IDKorekty"] = dokument.DoKorekty.HasValue ? dokument.DoKorekty.Value : (object)DBNull.Value;
            row["IDDokumentuZakupu"] = dokument.DoFakturyZakupu.HasValue ? dokument.DoFakturyZakupu.Value : (object)DBNull.Value;
            row["IdKorektyZakupu"] = dokument.DoKorektyZakupu.HasValue ? dokument.DoKorektyZakupu.Value : (object)DBNull.Value;
            row["IDFakturaMarza"] = dokument.DoFakturyMarza.HasValue ? dokument.DoFakturyMarza.Value : (object)DBNull.Value;
            row["IDZaliczki"] = dokument.DoZaliczki.HasValue ? dokument.DoZaliczki.Value : (object)DBNull.Value;
            row["IdFakturyKoncowej"] = dokument.DoKoncowej.HasValue ? dokument.DoKoncowej.Value : (object)DBNull.Value;
            row["IDWystawil"] = dokument.KtoWystawilID;
            row["KtoWystawil"] = dokument.KtoWystawil;
            // Payout side: the recipient goes to IDOdebral and KtoOdebral, where the KP overload
            // writes the payer to IDPrzyjml and KtoWplacil.
            row["IDOdebral"] = dokument.KtoOtrzymalID;
            row["KtoOdebral"] = dokument.KtoOtrzymal;
            row["Wartosc"] = dokument.Wartosc.ToDoubleRounded(2);
            row["WalutaWartosc"] = dokument.SymbolWaluty;
            row["KursWaluty"] = dokument.KursWaluty;
            row["Tytul"] = dokument.TytulWyplaty;
            row["IDKasy"] = dokument.IDKasy;
            row["Wydrukowany"] = dokument.Wydrukowany;
            row["Usuniety"] = dokument.Usuniety;
            row["IDSzablonuWydruku"] = dokument.SzablonWydruku;
            row["Uwagi"] = dokument.Uwagi;
            // Audit columns copy whatever the object carries, and nothing here stamps the current
            // user or time. Zapisz writes the DM values it received, whether they came from the
            // constructor defaults or from an earlier load.
            row["DCUserID"] = dokument.DCUserID;
            row["DCUserName"] = dokument.DCUserName;
            row["DCDate"] = dokument.DCDate;
            row["DMUserID"] = dokument.DMUserID;
            row["DMUserName"] = dokument.DMUserName;
            row["DMDate"] = dokument.DMDate;
            row["IdLiniiNumeracji"] = dokument.GuidLiniiNumeracji;
        }
    }
}
