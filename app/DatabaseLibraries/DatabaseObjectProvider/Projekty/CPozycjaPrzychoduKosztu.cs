/*
 * Maps one income or cost entry of a project between a DataRow and an object. The object holds the
 * source document's type, id, number and date, the VAT rate, the net, VAT and gross amounts with
 * their PLN counterparts, the currency and its rate, and who added the entry. UtworzDokument reads
 * a row into a new object by literal column names and wraps any conversion failure. SaveToRow
 * copies the object back into an existing row through the NazwyPol column constants. The two
 * methods share no state, and nothing here computes amounts or PLN values; every value is copied
 * as stored.
 */
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    #region

    using Base.Cultures;
    using BaseClasses;
    using System;
    using System.Data;

    #endregion

    /// <summary>
    ///     Model pozycji projektu
    /// </summary>
    public class CPozycjaPrzychoduKosztu
    {
        /// <summary>
        ///     ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Id projektu<see cref="CProjekt.ID" />
        /// </summary>
        public int IDProjektu { get; set; }
        /// <summary>
        ///     Typ dokumentu które ten wpis utworzył
        /// </summary>
        public string DokumentTyp { get; set; }
        /// <summary>
        ///     Id dokumnetu które ten wpis utworzył
        /// </summary>
        public int? DokumentId { get; set; }
        /// <summary>
        ///     Numer dokumentu które ten wpis utworzył
        /// </summary>
        public string DokumentNumer { get; set; }
        /// <summary>
        ///     Data dokumentu które ten wpis utworzył
        /// </summary>
        public DateTime DokumentData { get; set; }
        /// <summary>
        ///     Opis
        /// </summary>
        public string Opis { get; set; }
        /// <summary>
        ///     Stawka vat( <see cref="EStawkaVAT" />)
        /// </summary>
        public int StawkaVat { get; set; }
        /// <summary>
        ///     Kwota netto
        /// </summary>
        public decimal KwotaNetto { get; set; }
        /// <summary>
        ///     Kwota podatku
        /// </summary>
        public decimal KwotaVat { get; set; }
        /// <summary>
        ///     Kwota brutto
        /// </summary>
        public decimal KwotaBrutto { get; set; }
        /// <summary>
        ///     Kwota netto przeliczona na PLN 
        /// </summary>
        public decimal KwotaNettoPLN { get; set; }
        /// <summary>
        ///     Kwota podatku przeliczona na PLN
        /// </summary>
        public decimal KwotaVatPLN { get; set; }
        /// <summary>
        ///     Kwota brutto przeliczona na PLN
        /// </summary>
        public decimal KwotaBruttoPLN { get; set; }
        /// <summary>
        ///     Sposób liczenia
        /// </summary>
        public int SposobLiczenia { get; set; }
        /// <summary>
        ///     Waluta
        /// </summary>
        public string WalutaSymbol { get; set; }
        /// <summary>
        ///     Kurs waluty
        /// </summary>
        public decimal WalutaKurs { get; set; }
        /// <summary>
        ///     Id użytkownika dodającego
        /// </summary>
        public int DCUserID { get; set; }
        /// <summary>
        ///     Nazwa użytkownika dodającego
        /// </summary>
        public string DCUserName { get; set; }
        /// <summary>
        ///     Data dodania
        /// </summary>
        public DateTime DCDate { get; set; }

        #region Functions 

        /// <summary>
        /// Builds a new entry from a row read by literal column names such as "doktyp" and
        /// "DocData", while SaveToRow writes through NazwyPol constants, so both sets of names must
        /// resolve to the same columns for a row to round-trip. Every listed column must exist in
        /// the row's table, since the DataRow indexer throws for an unknown name.
        /// </summary>
        public static CPozycjaPrzychoduKosztu UtworzDokument(DataRow row)
        {
            try
            {
                // DokumentId is the only nullable value and is read with ToNullableInt.
                // SposobLiczenia is the only int column read with an explicit argument (0) to
                // ToInt. Strings go through DataGettingHelper.ToString rather than the extension
                // converters.
                return new CPozycjaPrzychoduKosztu
                {
                                    ID = row["id"].ToInt(),
                                     IDProjektu = row["idprojektu"].ToInt(),
                                     DokumentTyp = DataGettingHelper.ToString(row["doktyp"]),
                                     DokumentId = row["DokID"].ToNullableInt(),
                                     DokumentNumer = DataGettingHelper.ToString(row["docnumer"]),
                                     DokumentData = row["DocData"].ToDateTime(),
                                     Opis = DataGettingHelper.ToString(row["opis"]),
                                     StawkaVat = row["stawkavat"].ToInt(),
                                     SposobLiczenia = row["sposobliczenia"].ToInt(0),
                                     KwotaNetto = row["KwotaNetto"].ToDecimal(),
                                     KwotaVat = row["KwotaVat"].ToDecimal(),
                                     KwotaBrutto = row["KwotaBrutto"].ToDecimal(),
                                     KwotaNettoPLN = row["KwotaNettoPLN"].ToDecimal(),
                                     KwotaVatPLN = row["KwotaVatPLN"].ToDecimal(),
                                     KwotaBruttoPLN = row["KwotaBruttoPLN"].ToDecimal(),
                                     WalutaSymbol = DataGettingHelper.ToString(row["waluta"]),
                                     WalutaKurs = row["WalutaKurs"].ToDecimal(),
                                     DCUserID = row["DCUserID"].ToInt(),
                                     DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                                     DCDate = row["DCDate"].ToDateTime()
                                };
            }
            catch (Exception e)
            {
                // A failure on any column, whether the column is missing or its value is rejected
                // by a converter, means no object is returned. The error is rethrown as the
                // exception RowConversionException.GetException builds from the row and the
                // original exception.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        /// Overwrites each listed column of an existing row, without adding the row to a table or
        /// saving it. ID is not written, so the row keeps whatever id it already holds.
        /// </summary>
        public static void SaveToRow(CPozycjaPrzychoduKosztu p, DataRow row)
        {
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_idprojektu] = p.IDProjektu;

            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_doktyp] = p.DokumentTyp;
            // DokumentId is the one nullable value, so it goes through ToNullableDatabase instead
            // of being assigned directly like the other fields.
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_DokID] = p.DokumentId.ToNullableDatabase();
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_docnumer] = p.DokumentNumer;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_DocData] = p.DokumentData;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_opis] = p.Opis;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_stawkavat] = p.StawkaVat;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_sposobliczenia] = p.SposobLiczenia;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_KwotaNetto] = p.KwotaNetto;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_KwotaVat] = p.KwotaVat;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_KwotaBrutto] = p.KwotaBrutto;
            // The PLN amounts are written as held; nothing here recomputes them from WalutaKurs,
            // so any consistency between them is up to the caller.
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_KwotaNettoPLN] = p.KwotaNettoPLN;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_KwotaVatPLN] = p.KwotaVatPLN;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_KwotaBruttoPLN] = p.KwotaBruttoPLN;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_waluta] = p.WalutaSymbol;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_WalutaKurs] = p.WalutaKurs;
            // The DCUser fields and DCDate are written from the object on every save, so an update
            // of a loaded entry keeps who added it only if those loaded values are left intact.
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_DCUserID] = p.DCUserID;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_DCUserName] = p.DCUserName;
            row[Base.Resources.NazwyPol.prj_pozycjaprzychodu_DCDate] = p.DCDate;
        }

        #endregion
    }
}
