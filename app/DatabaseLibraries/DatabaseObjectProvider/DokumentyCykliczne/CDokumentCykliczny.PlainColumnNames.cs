using BaseClasses;
using BaseClasses.Helpers;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    public class CDokumentCykliczny
    {
        private bool _aktywny;

        #region Constructors

        public CDokumentCykliczny()
        {
            // Every new object gets its own Guid, so two objects created this way never share an
            // identifier until a row is loaded or Guid is set.
            Guid = Guid.NewGuid();
            RodzajDokumentu = RodzajDokumentuCyklicznego.Undefined;
        }

        #endregion

        #region Properties

        ///<summary>
        /// Czy dokument cykliczny jest włączony i realizuje swoje cykl
        ///</summary>
        public bool Aktywny
        {
            get { return _aktywny; }
            set { _aktywny = value; }
        }

        ///<summary>
        /// Data od której cykle będą wykonywane
        ///</summary>
        public DateTime CyklDataOd { get; set; }

        ///<summary>
        /// Data do której cykle będą wykonywane
        ///</summary>
        public Nullable<DateTime> CyklDataDo { get; set; }

        ///<summary>
        /// Data odpowiadająca za następne wystąpienie cyklu
        ///</summary>
        public Nullable<DateTime> CyklNastepneWystapienie { get; set; }

        ///<summary>
        /// Okres cyklu
        ///</summary>
        public OkresCyklu CyklOkres { get; set; }

        ///<summary>
        /// Data ostatniego cyklu - umożliwi maksymalne wykonywanie dokumentów wstecz
        ///</summary>
        public Nullable<DateTime> CyklPoprzednieWystapienie { get; set; }

        ///<summary>
        /// Potwórzenie cykli
        ///</summary>
        public int CyklPowtorzenia { get; set; }

        ///<summary>
        /// Osoba odbierająca towar lub usługę
        ///</summary>
        public string DokumentOdebral { get; set; }

        ///<summary>
        /// Osoba wystawiająca fakturę
        ///</summary>
        public string DokumentWystawil { get; set; }

        ///<summary>
        /// Identyfikator dokumentu
        ///</summary>
        public Guid Guid { get; set; }

        ///<summary>
        /// Identyfikator unikalny linii numeracji do którego ma należeć generowany dokument
        ///</summary>
        public Guid GuidLiniiNumeracji { get; set; }

        ///<summary>
        /// Identyfikator dokumentu cyklicznego w bazie danych
        ///</summary>
        public int ID { get; set; }

        ///<summary>
        /// Identyfikator tabeli Flagi
        ///</summary>
        public int? IDFlagi { get; set; }

        ///<summary>
        /// Identyfikator informujący z jakiej kasy należy wystawić dokument
        ///</summary>
        public int IDKasy { get; set; }

        ///<summary>
        /// Identyfikator kontrahenta dla którego ma zostać wystawiony dokument
        ///</summary>
        public int IDKontrahenta { get; set; }

        ///<summary>
        /// Identyfikator firmy której to dotyczy
        ///</summary>
        public int IDPodmiotu { get; set; }

        ///<summary>
        /// Identyfikator odbiorcy
        ///</summary>
        public int? IDOdbiorcy { get; set; }

        ///<summary>
        /// Informacje dodatkowe
        ///</summary>
        public string Informacje { get; set; }

        ///<summary>
        /// Czy towary brane są z cenami brutto
        ///</summary>
        public bool LiczOdCenBrutto { get; set; }

        ///<summary>
        /// Miejsce wystawienia dokumentu
        ///</summary>
        public string MiejsceWystawienia { get; set; }

        ///<summary>
        /// Nazwa cyklu
        ///</summary>
        public string Nazwa { get; set; }

        ///<summary>
        /// Nazwa banku
        ///</summary>
        public string NazwaBanku { get; set; }

        ///<summary>
        /// Numer konta bankowego na które mają zostać przelane środki z faktury;
        ///</summary>
        public string NumerKonta { get; set; }

        ///<summary>
        /// Rodzaj cyklicznego dokumentu
        ///</summary>
        public RodzajDokumentuCyklicznego RodzajDokumentu { get; set; }

        ///<summary>
        /// Zmienna informująca na podstawie, którego wzoru dokument ma zostać wystawiony
        ///</summary>
        public int SzablonID { get; set; }

        ///<summary>
        /// Zmienna informująca czy cykliczny dokument nie został usunięty
        ///</summary>
        public bool Usuniety { get; set; }

        ///<summary>
        /// Symbol waluty na jaką ma zostać wystawiony dokument
        ///</summary>
        public string WalutaSymbol { get; set; }

        ///<summary>
        /// Kurs walutowy, do jakiego wyceniany ma być dokument
        ///</summary>
        public decimal WalutaKurs { get; set; }

        ///<summary>
        /// Wartość brutto dokumentu
        ///</summary>
        public decimal WartoscBrutto { get; set; }

        ///<summary>
        /// Wartość netto dokumentu
        ///</summary>
        public decimal WartoscNetto { get; set; }

        ///<summary>
        /// Ilość dni na zapłacenie faktury
        ///</summary>
        public int ZaplataDni { get; set; }

        ///<summary>
        /// Sposób zaplaty faktury, może być to przelew, gotówka, karta
        ///</summary>
        public string ZaplataSposob { get; set; }

        ///<summary>
        /// Czy cykl dokumentu został zakończony
        ///</summary>
        public bool Zakonczony { get; set; }

        ///<summary>
        /// Informacje na temat wystąpień cyklu
        ///</summary>
        public string Historia { get; set; }

        /// <summary>
        /// Odbiorca
        /// </summary>
        public string OdbiorcaNazwa { get; set; }

        /// <summary>
        /// Odbiorca
        /// </summary>
        public string OdbiorcaAdres { get; set; }

        /// <summary>
        /// Odbiorca
        /// </summary>
        public string OdbiorcaNIP { get; set; }

        /// <summary>
        /// Czy w wypadku, kiedy cykl wypada na niedziele lub inny dzień wycofać ich wystąpienie
        /// </summary>
        public bool CyklUtrzymujKoncowyDzien { get; set; }

        /// <summary>
        /// Czy wysłać wystawiony dokument mailem do odbiorcy
        /// </summary>
        public bool WyslijMailem { get; set; }

        /// <summary>
        /// Split Payment
        /// </summary>
        public bool SplitPayment { get; set; }

        public string JpkKodyGTU { get; set; }

        public string JpkKodyProcedur { get; set; }

        /// <summary>
        /// Error and ErrorDescription are read from and written to the row like the other fields,
        /// with Error defaulting to 0 when the column is empty.
        /// </summary>
        public int Error { get; set; }

        public string ErrorDescription { get; set; }

        #endregion

        #region Creators

        ///<summary>
        /// Tworzymy obiekt Dokument cykliczny na podstawie wiersza z bazy danych
        ///</summary>
        public static CDokumentCykliczny UtworzDokument(System.Data.DataRow row)
        {
            try
            {
                // Building through the constructor first gives a fresh Guid and Undefined kind,
                // but both are overwritten from the row below.
                CDokumentCykliczny dokument = new CDokumentCykliczny();

                dokument.Guid = row["DocCyc_Guid"].ToGuid(null);
                dokument.GuidLiniiNumeracji = row["DocCyc_LinG"].ToGuid(null);
                dokument.ID = row["DocCyc_ID"].ToInt();
                dokument.Nazwa = DataGettingHelper.ToString(row["DocCyc_Nazwa"]);
                // An unknown or missing kind code falls back to 0, which maps to Undefined, the
                // same value the constructor sets.
                dokument.RodzajDokumentu = ConvertInRodzajDokumentu(row["DocCyc_Rodzaj"].ToInt(0));

                // A missing subject id and a missing cash register id both default to 1, not 0,
                // while the contractor and template ids default to 0; changing these defaults
                // changes which subject or register an incomplete row is assigned to.
                dokument.IDPodmiotu = row["DocCyc_PodmiotID"].ToInt(1);
                dokument.IDKontrahenta = row["DocCyc_KntID"].ToInt(0);
                // The recipient and flag ids stay null when the column is empty, so callers must
                // check HasValue before using them.
                dokument.IDOdbiorcy = row["DocCyc_OdbID"].ToNullableInt();
                dokument.IDKasy = row["DocCyc_KasaID"].ToInt(1);
                dokument.IDFlagi = row["DocCyc_FlgaID"].ToNullableInt();

                dokument.MiejsceWystawienia = DataGettingHelper.ToString(row["DocCyc_MiejsceWystawienia"]);
                dokument.ZaplataDni = row["DocCyc_ZaplataDni"].ToInt();
                dokument.ZaplataSposob = DataGettingHelper.ToString(row["DocCyc_ZaplataSposob"]);
                dokument.NazwaBanku = DataGettingHelper.ToString(row["DocCyc_ZaplataNazwaBanku"]);
                dokument.NumerKonta = DataGettingHelper.ToString(row["DocCyc_ZaplataNrKonta"]);
                dokument.DokumentWystawil = DataGettingHelper.ToString(row["DocCyc_DokWystawil"]);
                dokument.DokumentOdebral = DataGettingHelper.ToString(row["DocCyc_DokOdebral"]);

                dokument.WalutaSymbol = DataGettingHelper.ToString(row["DocCyc_WalutaSymbol"]);
                dokument.WartoscNetto = row["DocCyc_WartoscNetto"].ToDecimal();
                dokument.WartoscBrutto = row["DocCyc_WartoscBrutto"].ToDecimal();
                
                dokument.SzablonID = row["DocCyc_SzablonID"].ToInt(0);
                dokument.LiczOdCenBrutto = row["DocCyc_LiczOdCenBrutto"].ToBool(false);
                dokument.Informacje = DataGettingHelper.ToString(row["DocCyc_Informacje"]);
                dokument.Aktywny = row["DocCyc_Aktywny"].ToBool(false);
                dokument.Usuniety = row["DocCyc_Usuniety"].ToBool(false);

                // CyklDataOd is not nullable, so an empty start date in the row is handled
                // entirely by ToDateTime; the end and occurrence dates keep a null to mean that no
                // such date is set.
                dokument.CyklDataOd = row["DocCyc_CykDataOd"].ToDateTime();
                dokument.CyklDataDo = row["DocCyc_CykDataDo"].ToNullableDateTime();
                dokument.CyklPoprzednieWystapienie = row["DocCyc_CykPoprzWystapienie"].ToNullableDateTime();
                dokument.CyklNastepneWystapienie = row["DocCyc_CykNastWystapienie"].ToNullableDateTime();
                // The period code is cast without a range check, so a stored value such as 7
                // yields an OkresCyklu that matches none of the named members; code switching on
                // it should have a default branch.
                dokument.CyklOkres = ConvertInOkresCyklu(row["DocCyc_CykOkres"].ToInt(0));
                dokument.CyklPowtorzenia = row["DocCyc_CykPowtorzenia"].ToInt(0);
                dokument.CyklUtrzymujKoncowyDzien = row["DocCyc_CykUtrzKoncDzienNaCDK"].ToBool(false);
                dokument.WyslijMailem = row["DocCyc_WyslijMailem"].ToBool(false);

                dokument.OdbiorcaNazwa = DataGettingHelper.ToString(row["DocCyc_OdbNazwa"]);
                dokument.OdbiorcaAdres = DataGettingHelper.ToString(row["DocCyc_OdbAdres"]);
                dokument.OdbiorcaNIP = DataGettingHelper.ToString(row["DocCyc_OdbNIP"]);

                dokument.Zakonczony = row["DocCyc_CykZakonczony"].ToBool(false);
                // Historia is read with ToString(string.Empty) on the raw value rather than
                // DataGettingHelper.ToString like the other text columns, so an empty column is
                // read as an empty string.
                dokument.Historia = DataGettingHelper.ToString(row["DocCyc_Historia"], string.Empty);

                dokument.SplitPayment = row["DocCyc_SplitPayment"].ToBool(false);

                dokument.JpkKodyGTU = DataGettingHelper.ToString(row["DocCyc_JpkKodyGTU"]);
                dokument.JpkKodyProcedur = DataGettingHelper.ToString(row["DocCyc_JpkKodyProcedur"]);

                dokument.Error = row["DocCyc_Error"].ToInt(0);
                dokument.ErrorDescription = DataGettingHelper.ToString(row["DocCyc_ErrorDescription"]);

                return dokument;
            }
            catch (Exception ex)
            {
                // Any failure while reading a column, such as a missing column name or a bad
                // conversion, is rethrown through RowConversionException together with the row, so
                // callers see one exception type for all read errors.
                throw RowConversionException.GetException(row, ex);
            }
        }

        #endregion

        ///<summary>
        /// Przyporządkowanie do zmiennej typu enum odpowiedniego typu cyklu
        ///</summary>
        private static OkresCyklu ConvertInOkresCyklu(int okres)
        {
            // Plain cast with no validation: any int is accepted, including values outside
            // Undefined to Miesiac.
            return (OkresCyklu)okres;
        }

        ///<summary>
        /// Przyporządkowanie do zmiennej typu enum odpowiedniego typu dokumentu
        ///</summary>
        private static RodzajDokumentuCyklicznego ConvertInRodzajDokumentu(int rodzaj)
        {
            // Plain cast with no validation: values outside 0 to 5 pass through as unnamed enum
            // values and are written back unchanged by WriteRow.
            return (RodzajDokumentuCyklicznego)rodzaj;
        }

        /// <summary>
        /// The numeric values are stored in DocCyc_CykOkres, so existing members must keep their
        /// numbers; new members need new numbers.
        /// </summary>
        public enum OkresCyklu
        {
            Undefined = 0,
            Dzien = 1,
            Tydzien = 2,
            Miesiac = 3
        }

        /// <summary>
        /// These numbers are what DocCyc_Rodzaj holds in the database, so renumbering a member
        /// changes the meaning of stored rows.
        /// </summary>
        public enum RodzajDokumentuCyklicznego
        {
            Undefined = 0,
            FakturaSprzedazy = 1,
            FakturaProforma = 2,
            FakturaMarza = 3,
            Rachunek = 4,
            Zlecenie = 5,
            // the further kinds FCycleEdit offers
            SellPrepayment = 6,
            PurchaseInvoice = 7,
            PurchasePrepayment = 8,
            RevealedInvoice = 9
        }

        ///<summary>
        /// Zapisuje wartości obiektu do wiersza w DataRow
        ///</summary>
        public static void WriteRow(CDokumentCykliczny dokument, System.Data.DataRow row)
        {
            row["DocCyc_Guid"] = dokument.Guid;
            row["DocCyc_LinG"] = dokument.GuidLiniiNumeracji;
            row["DocCyc_Nazwa"] = dokument.Nazwa;
            // Enums are stored as their integer value, which UtworzDokument reads back with the
            // matching cast.
            row["DocCyc_Rodzaj"] = (int)dokument.RodzajDokumentu;
            row["DocCyc_PodmiotID"] = dokument.IDPodmiotu;
            row["DocCyc_KntID"] = dokument.IDKontrahenta;
            row["DocCyc_OdbID"] = DataGettingHelper.ToNullableDatabase(dokument.IDOdbiorcy);
            row["DocCyc_KasaID"] = dokument.IDKasy;
            // IDFlagi is written with a null-coalescing cast to DBNull.Value while IDOdbiorcy goes
            // through ToNullableDatabase, so keep both columns nullable in the table schema or a
            // null id will fail on write.
            row["DocCyc_FlgaID"] = (object)dokument.IDFlagi ?? DBNull.Value;
            row["DocCyc_MiejsceWystawienia"] = dokument.MiejsceWystawienia;
            row["DocCyc_ZaplataDni"] = dokument.ZaplataDni;
            row["DocCyc_ZaplataSposob"] = dokument.ZaplataSposob;
            row["DocCyc_ZaplataNazwaBanku"] = dokument.NazwaBanku;
            row["DocCyc_ZaplataNrKonta"] = dokument.NumerKonta;
            row["DocCyc_DokWystawil"] = dokument.DokumentWystawil;
            row["DocCyc_DokOdebral"] = dokument.DokumentOdebral;
            row["DocCyc_WalutaSymbol"] = dokument.WalutaSymbol;
            row["DocCyc_WartoscNetto"] = dokument.WartoscNetto;
            row["DocCyc_WartoscBrutto"] = dokument.WartoscBrutto;
            row["DocCyc_SzablonID"] = dokument.SzablonID;
            // LiczOdCenBrutto is stored as 1 or 0 rather than as a bool, unlike Aktywny and the
            // other flags below, so the column type must accept an integer and ToBool on read must
            // understand 1 and 0.
            row["DocCyc_LiczOdCenBrutto"] = dokument.LiczOdCenBrutto ? 1 : 0;
            row["DocCyc_Informacje"] = dokument.Informacje;
            row["DocCyc_Aktywny"] = dokument.Aktywny;
            row["DocCyc_CykDataOd"] = dokument.CyklDataOd;
            // The nullable dates are boxed to object first so that a missing value becomes
            // DBNull.Value; assigning a null directly to a DataRow column throws instead of
            // storing an empty value.
            row["DocCyc_CykDataDo"] = (object)dokument.CyklDataDo ?? DBNull.Value;
            row["DocCyc_CykOkres"] = (int)dokument.CyklOkres;
            row["DocCyc_CykPowtorzenia"] = dokument.CyklPowtorzenia;
            row["DocCyc_CykPoprzWystapienie"] = (object)dokument.CyklPoprzednieWystapienie ?? DBNull.Value;
            row["DocCyc_CykNastWystapienie"] = (object)dokument.CyklNastepneWystapienie ?? DBNull.Value;
            row["DocCyc_CykUtrzKoncDzienNaCDK"] = dokument.CyklUtrzymujKoncowyDzien;
            row["DocCyc_OdbNazwa"] = dokument.OdbiorcaNazwa;
            row["DocCyc_OdbAdres"] = dokument.OdbiorcaAdres;
            row["DocCyc_OdbNIP"] = dokument.OdbiorcaNIP;
            row["DocCyc_Usuniety"] = dokument.Usuniety;
            row["DocCyc_CykZakonczony"] = dokument.Zakonczony;
            row["DocCyc_Historia"] = dokument.Historia;
            row["DocCyc_WyslijMailem"] = dokument.WyslijMailem;
            row["DocCyc_SplitPayment"] = dokument.SplitPayment;
            row["DocCyc_JpkKodyGTU"] = dokument.JpkKodyGTU;
            row["DocCyc_JpkKodyProcedur"] = dokument.JpkKodyProcedur;
            row["DocCyc_Error"] = dokument.Error;
            row["DocCyc_ErrorDescription"] = dokument.ErrorDescription;
        }
    }
}
