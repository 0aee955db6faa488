/*
 * Maps one income or cost entry of a project to and from a DataRow. UtworzDokument reads every
 * column through DataGettingHelper into a new object. SaveToRow writes the same columns back,
 * except the ID. The two methods index the row with the same CProjektyKolumny constants, so a
 * column added to one must be added to the other for the values to survive a load and save. The
 * object itself holds plain values and checks nothing.
 */
using System;
using System.Data;

using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    /// <summary>
    /// Each entry belongs to one project through IDProjektu. It records the source document's type,
    /// id, number and date, together with the amounts in the document currency and in PLN.
    /// </summary>
    public class CPozycjaPrzychoduKosztu
    {
        int id;
        int idProjektu;
        string dokumentTyp;
        /// <summary>
        /// Nullable because an entry may have no linked document. It is read with ToNullableInt and
        /// written through ToNullableDatabase, so the missing case survives a round trip.
        /// </summary>
        int? dokumentId;
        string dokumentNumer;
        DateTime dokumentData;
        string opis;
        int stawkaVat;

        /// <summary>
        /// The class never derives one amount from another. Setting KwotaNetto leaves KwotaVat,
        /// KwotaBrutto and StawkaVat unchanged, so whatever fills the object must keep them
        /// consistent.
        /// </summary>
        decimal kwotaNetto;
        decimal kwotaVat;
        decimal kwotaBrutto;

        /// <summary>
        /// These are stored next to the currency amounts, not computed from them with WalutaKurs.
        /// With KwotaNetto 100 and WalutaKurs 4, nothing here sets KwotaNettoPLN to 400.
        /// </summary>
        decimal kwotaNettoPLN;
        decimal kwotaVatPLN;
        decimal kwotaBruttoPLN;

        /// <summary>
        /// This is the only integer read with an explicit fallback of 0 in UtworzDokument. The
        /// other integers use the plain ToInt overload.
        /// </summary>
        int sposobLiczenia;
        string walutaSymbol;
        decimal walutaKurs;
        /// <summary>
        /// These are the user id, user name and date stamped on the entry. UtworzDokument loads
        /// them and SaveToRow writes them back unchanged.
        /// </summary>
        int dcUserID;
        string dcUserName;
        DateTime dcDate;

        public CPozycjaPrzychoduKosztu()
        {
        }


        public int ID
        {
            get { return id; }
            set { this.id = value; }
        }

        public int IDProjektu
        {
            get { return idProjektu; }
            set { this.idProjektu = value; }
        }

        /// <summary>
        /// Etykieta typu dokumentu
        /// </summary>
        public string DokumentTyp
        {
            get { return dokumentTyp; }
            set { dokumentTyp = value; }
        }

        /// <summary>
        /// ID dokumentu, nie musi być, dodawane ręcznie
        /// </summary>
        public int? DokumentId
        {
            get { return dokumentId; }
            set { dokumentId = value; }
        }

        public string DokumentNumer
        {
            get { return dokumentNumer; }
            set { dokumentNumer = value; }
        }

        public DateTime DokumentData
        {
            get { return dokumentData; }
            set { dokumentData = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public int StawkaVat
        {
            get { return stawkaVat; }
            set { stawkaVat = value; }
        }

        public decimal KwotaNetto
        {
            get { return kwotaNetto; }
            set { kwotaNetto = value; }
        }

        public decimal KwotaVat
        {
            get { return kwotaVat; }
            set { kwotaVat = value; }
        }

        public decimal KwotaBrutto
        {
            get { return kwotaBrutto; }
            set { kwotaBrutto = value; }
        }

        public decimal KwotaNettoPLN
        {
            get { return kwotaNettoPLN; }
            set { kwotaNettoPLN = value; }
        }

        public decimal KwotaVatPLN
        {
            get { return kwotaVatPLN; }
            set { kwotaVatPLN = value; }
        }

        public decimal KwotaBruttoPLN
        {
            get { return kwotaBruttoPLN; }
            set { kwotaBruttoPLN = value; }
        }

        public int SposobLiczenia
        {
            get { return sposobLiczenia; }
            set { sposobLiczenia = value; }
        }

        public string WalutaSymbol
        {
            get { return walutaSymbol; }
            set { walutaSymbol = value; }
        }

        public decimal WalutaKurs
        {
            get { return walutaKurs; }
            set { walutaKurs = value; }
        }

        public int DCUserID
        {
            get { return dcUserID; }
            set { dcUserID = value; }
        }

        public string DCUserName
        {
            get { return dcUserName; }
            set { dcUserName = value; }
        }

        public DateTime DCDate
        {
            get { return dcDate; }
            set { dcDate = value; }
        }

        /// <summary>
        /// Builds an entry from a row in one object initializer. Each column goes through the
        /// DataGettingHelper method that matches its property type. DokumentId uses the nullable
        /// reader, so a missing document id stays null instead of turning into a number.
        /// </summary>
        public static CPozycjaPrzychoduKosztu UtworzDokument(DataRow row)
        {
            try
            {
                // The initializer runs inside the try block. A failure on any column therefore
                // stops the whole conversion, and no partly filled entry is returned.
                var document = new CPozycjaPrzychoduKosztu
                {
                    ID = DataGettingHelper.ToInt(row[CProjektyKolumny.PozycjeID]),
                    IDProjektu = DataGettingHelper.ToInt(row[CProjektyKolumny.PozycjeIDProjektu]),
                    DokumentTyp = DataGettingHelper.ToString(row[CProjektyKolumny.PozycjeDokumentTyp]),
                    DokumentId = DataGettingHelper.ToNullableInt(row[CProjektyKolumny.PozycjeDokumentId]),
                    DokumentNumer = DataGettingHelper.ToString(row[CProjektyKolumny.PozycjeDokumentNumer]),
                    DokumentData = DataGettingHelper.ToDateTime(row[CProjektyKolumny.PozycjeDokumentData]),
                    Opis = DataGettingHelper.ToString(row[CProjektyKolumny.PozycjeOpis]),
                    StawkaVat = DataGettingHelper.ToInt(row[CProjektyKolumny.PozycjeStawkaVat]),
                    SposobLiczenia = DataGettingHelper.ToInt(row[CProjektyKolumny.PozycjeSposobLiczenia], 0),
                    KwotaNetto = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeKwotaNetto]),
                    KwotaVat = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeKwotaVat]),
                    KwotaBrutto = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeKwotaBrutto]),
                    KwotaNettoPLN = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeKwotaNettoPLN]),
                    KwotaVatPLN = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeKwotaVatPLN]),
                    KwotaBruttoPLN = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeKwotaBruttoPLN]),
                    WalutaSymbol = DataGettingHelper.ToString(row[CProjektyKolumny.PozycjeWalutaSymbol]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row[CProjektyKolumny.PozycjeWalutaKurs]),

                    DCUserID = DataGettingHelper.ToInt(row[CProjektyKolumny.PozycjeDCUserID]),
                    DCUserName = DataGettingHelper.ToString(row[CProjektyKolumny.PozycjeDCUserName]),
                    DCDate = DataGettingHelper.ToDateTime(row[CProjektyKolumny.PozycjeDCDate]),
                };

                return document;
            }
            catch (Exception ex)
            {
                // Any conversion error is replaced by what RowConversionException.GetException
                // builds from the row and the original exception. Callers then see that throw, not
                // the raw helper error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies the entry into an existing row. The ID column is not written, so the row keeps
        /// whatever ID it already holds.
        /// </summary>
        public static void SaveToRow(CPozycjaPrzychoduKosztu p, DataRow row)
        {
            row[CProjektyKolumny.PozycjeIDProjektu] = p.IDProjektu;
            row[CProjektyKolumny.PozycjeDokumentTyp] = p.DokumentTyp;
            // A null int? boxes to plain null, while DataRow stores a missing value as
            // DBNull.Value. That is why the nullable id goes through ToNullableDatabase and is not
            // assigned directly.
            row[CProjektyKolumny.PozycjeDokumentId] = DataGettingHelper.ToNullableDatabase(p.DokumentId);
            row[CProjektyKolumny.PozycjeDokumentNumer] = p.DokumentNumer;
            row[CProjektyKolumny.PozycjeDokumentData] = p.DokumentData;
            row[CProjektyKolumny.PozycjeOpis] = p.Opis;
            row[CProjektyKolumny.PozycjeStawkaVat] = p.StawkaVat;
            row[CProjektyKolumny.PozycjeSposobLiczenia] = p.SposobLiczenia;
            row[CProjektyKolumny.PozycjeKwotaNetto] = p.KwotaNetto;
            row[CProjektyKolumny.PozycjeKwotaVat] = p.KwotaVat;
            row[CProjektyKolumny.PozycjeKwotaBrutto] = p.KwotaBrutto;
            row[CProjektyKolumny.PozycjeKwotaNettoPLN] = p.KwotaNettoPLN;
            row[CProjektyKolumny.PozycjeKwotaVatPLN] = p.KwotaVatPLN;
            row[CProjektyKolumny.PozycjeKwotaBruttoPLN] = p.KwotaBruttoPLN;
            row[CProjektyKolumny.PozycjeWalutaSymbol] = p.WalutaSymbol;
            row[CProjektyKolumny.PozycjeWalutaKurs] = p.WalutaKurs;
            row[CProjektyKolumny.PozycjeDCUserID] = p.DCUserID;
            row[CProjektyKolumny.PozycjeDCUserName] = p.DCUserName;
            row[CProjektyKolumny.PozycjeDCDate] = p.DCDate;
        }
    }
}
