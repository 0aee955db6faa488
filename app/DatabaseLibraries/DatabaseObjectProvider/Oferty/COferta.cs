/*
 * Maps an offer between a DataRow and an in-memory object: UtworzDokument reads each column into a
 * new COferta, and WriteRow copies the properties back into the same columns. The two methods must
 * name identical columns and apply paired conversions; for example, the body text is unzipped on
 * read and zipped on write. Any failure while reading a row is rethrown through
 * RowConversionException together with that row. The DodatkowePolaOfe column is handled only when
 * the row's table has it. A loaded offer also supplies its numbering options through IDPodmiotu
 * and GuidLiniiNumeracji.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{
    /// <summary>
    /// Carries an offer's header data, which reaches or leaves a DataRow only through the two
    /// static methods below, so a new column needs a property plus a matching line in each method.
    /// </summary>
    public class COferta : IdentifiableEntity, IDokument, IDokumentNumerowany, IIdentifiableDocument, INrDokumentu, ISzablonEtykiet
    {
        /// <summary>
        /// The document kind and its short label are set here rather than read from the row, so
        /// every instance, including those built by UtworzDokument, reports itself as an offer.
        /// </summary>
        public COferta()
        {
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.Oferta;
            RodzajDokumentuSkrot = "Oferta";
        }

        public Guid Guid { get; set; }
        public RodzajDokumentu RodzajDokumentu { get; set; }
        public string RodzajDokumentuSkrot { get; set; }
        public int ID { get; set; }
        public int IDPodmiotu { get; set; }
        /// <summary>
        /// Links to other records are nullable. They are read with ToNullableInt and written back
        /// with ToNullableDatabase, so keep that pair together when adding another link.
        /// </summary>
        public int? IDKontrahenta { get; set; }
        public int? IDOdbiorcy { get; set; }
        public int? IDPracownika { get; set; }
        public int? IDRachunku { get; set; }
        public int? IDParagonu { get; set; }
        public int? IDProformy { get; set; }
        public int? IDFaktury { get; set; }
        public int? IDZlecenia { get; set; }
        public int? IDZamowienia { get; set; }
        public int? IDZaliczki { get; set; }
        public int? IDFlagi { get; set; }

        public DateTime DataUtworzenia { get; set; }
        public DateTime? DataWaznosci { get; set; }
        public DateTime? DataWyslania { get; set; }

        public string NrDokumentu { get; set; }
        public long NrOstatniGMR { get; set; }
        public string FormatNumeru { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// Plain text in memory but stored compressed: UtworzDokument unzips the column bytes and
        /// WriteRow zips the text, so the two conversions must stay paired.
        /// </summary>
        public string Tresc { get; set; }
        public string Uwagi { get; set; }

        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaSymbol { get; set; }
        public bool LiczOdCenBrutto { get; set; }

        public string KontrahentAdres { get; set; }
        public string KontrahentNIP { get; set; }
        public string KontrahentNazwa { get; set; }

        public bool DokumentWydrukowany { get; set; }
        public bool DokumentWyslanyMailem { get; set; }
        public bool DokumentWyslanyPoczta { get; set; }
        public bool Usuniety { get; set; }

        public int SzablonID { get; set; }
        public int SzablonEtykietID { get; set; }

        public string PrzedstawicielNazwa { get; set; }
        public string PrzedstawicielEmail { get; set; }
        public string PrzedstawicielTelefon { get; set; }

        public string OdbiorcaNazwa { get; set; }
        public string OdbiorcaAdres { get; set; }
        public string OdbiorcaNIP { get; set; }

        /// <summary>
        /// Names of the offer row's key columns, for callers that index a row directly.
        /// </summary>
        public static class CO
        {
            /// <summary>
            /// Must match the literal column names used in UtworzDokument and WriteRow, which
            /// repeat these strings rather than referencing them.
            /// </summary>
            public const string ID = "IDOfe";
            public const string Guid = "guidOfe";
        }

        public DateTime DCDate { get; set; }
        public int DCUserID { get; set; }
        public string DCUserName { get; set; }
        public DateTime DMDate { get; set; }
        public int DMUserID { get; set; }
        public string DMUserName { get; set; }

        /// <summary>
        /// Stays null after loading when the row's table lacks the DodatkowePolaOfe column.
        /// </summary>
        public string DodatkowePola { get; set; }
        /// <summary>
        /// Read from the row and passed by DajOpcjeNumeracji together with IDPodmiotu.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Builds an offer from one row, column by column. Every column read here except
        /// DodatkowePolaOfe must exist in the row's table, because indexing a missing column name
        /// throws, and that exception ends up wrapped by the catch below.
        /// </summary>
        public static COferta UtworzDokument(DataRow row)
        {
            try
            {
                var oferta = new COferta();
                oferta.Guid = row["guidOfe"].ToGuid();
                oferta.ID = row["IDOfe"].ToInt();
                oferta.IDPodmiotu = row["IDPodmiotuOfe"].ToInt();
                oferta.IDKontrahenta = row["IDKontrOfe"].ToNullableInt();
                oferta.IDOdbiorcy = row["IDOdbioOfe"].ToNullableInt();
                oferta.IDPracownika = row["IDPracOfe"].ToNullableInt();
                oferta.IDRachunku = row["IDRachOfe"].ToNullableInt();
                oferta.IDParagonu = row["IDParagonuOfe"].ToNullableInt();
                oferta.IDProformy = row["IDProfOfe"].ToNullableInt();
                oferta.IDFaktury = row["IDFaktOfe"].ToNullableInt();
                oferta.IDZlecenia = row["IDZleOfe"].ToNullableInt();
                oferta.IDZamowienia = row["IDZamOfe"].ToNullableInt();
                oferta.IDZaliczki = row["IDZalOfe"].ToNullableInt();
                oferta.IDFlagi = row["IDFlagiOfe"].ToNullableInt();
                oferta.DataUtworzenia = row["DataUtwOfe"].ToDateTime();
                oferta.DataWaznosci = row["DataWaznOfe"].ToNullableDateTime();
                oferta.DataWyslania = row["DataWyslOfe"].ToNullableDateTime();
                oferta.NrDokumentu = DataGettingHelper.ToString(row["NrOfe"]);
                oferta.NrOstatniGMR = row["NrOstGMROfe"].ToLong();
                oferta.FormatNumeru = DataGettingHelper.ToString(row["FormatNumeruOfe"]);
                oferta.Nazwa = DataGettingHelper.ToString(row["NazwaOfe"]);
                oferta.Tresc = ZipHelper.UnzipToString(row["TrescOfe"].ToByteArray());
                oferta.Uwagi = DataGettingHelper.ToString(row["UwagiOfe"]);
                oferta.WartoscNetto = row["WartOfe"].ToDecimal();
                oferta.WartoscBrutto = row["WartBruttoOfe"].ToDecimal();
                // The currency symbol and rate are read with extra arguments (PLN for the symbol;
                // decimal.One and 6 for the rate), unlike the value columns above; change them
                // together, since they describe one currency.
                oferta.WalutaSymbol = DataGettingHelper.ToString(row["SymbolWalOfe"], "PLN");
                oferta.WalutaKurs = row["KursWalOfe"].ToDecimal(decimal.One, 6);
                // Flags are read with ToBool(false), while WriteRow stores LiczOdCenBrutOfe as the
                // integer 1 or 0 and the four Czy... flags as bool values, so both stored forms
                // pass through the same conversion.
                oferta.LiczOdCenBrutto = row["LiczOdCenBrutOfe"].ToBool(false);
                oferta.KontrahentNazwa = DataGettingHelper.ToString(row["NazwaKontrOfe"]);
                oferta.KontrahentAdres = DataGettingHelper.ToString(row["AdresOfe"]);
                oferta.KontrahentNIP = DataGettingHelper.ToString(row["NIPOfe"]);
                oferta.OdbiorcaNazwa = DataGettingHelper.ToString(row["NazwaOdbioOfe"]);
                oferta.OdbiorcaAdres = DataGettingHelper.ToString(row["AdresOdbioOfe"]);
                oferta.OdbiorcaNIP = DataGettingHelper.ToString(row["NIPOdbioOfe"]);
                oferta.PrzedstawicielNazwa = DataGettingHelper.ToString(row["PrzedstawicielNazwaOfe"]);
                oferta.PrzedstawicielEmail = DataGettingHelper.ToString(row["PrzedstawicielEmailOfe"]);
                oferta.PrzedstawicielTelefon = DataGettingHelper.ToString(row["PrzedstawicielTelefonOfe"]);
                oferta.DokumentWydrukowany = row["CzyWydrukowanaOfe"].ToBool(false);
                oferta.DokumentWyslanyMailem = row["CzyWyslanaMailemOfe"].ToBool(false);
                oferta.DokumentWyslanyPoczta = row["CzyWyslanaPocztaOfe"].ToBool(false);
                oferta.Usuniety = row["CzyUsunietaOfe"].ToBool(false);
                oferta.SzablonID = row["IDSzablonuOfe"].ToInt();
                // Only the label template column is read with an explicit 0 argument, unlike
                // IDSzablonuOfe above.
                oferta.SzablonEtykietID = row["IDSzablonuEtykietyOfe"].ToInt(0);
                oferta.DCUserID = row["DCUserIDOfe"].ToInt();
                oferta.DCUserName = DataGettingHelper.ToString(row["DCUserNameOfe"]);
                oferta.DCDate = row["DCDateOfe"].ToDateTime();
                oferta.DMUserID = row["DMUserIDOfe"].ToInt();
                oferta.DMUserName = DataGettingHelper.ToString(row["DMUserNameOfe"]);
                oferta.DMDate = row["DMDateOfe"].ToDateTime();
                oferta.GuidLiniiNumeracji = row["GuidLiniiNumeracjiOfe"].ToGuid();

                // The extra-fields column is optional in the table schema, so it is read only when
                // present; otherwise DodatkowePola keeps its default null.
                if (row.Table.Columns.Contains("DodatkowePolaOfe"))
                {
                    oferta.DodatkowePola = DataGettingHelper.ToString(row["DodatkowePolaOfe"]);
                }
                return oferta;
            }
            catch (Exception ex)
            {
                // Any failure while reading or converting a column, including a missing column, is
                // rethrown as the exception built from the row and the original error, so callers
                // get the row alongside the cause.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies the offer into an existing row using the same column names that UtworzDokument
        /// reads. IDOfe is not written, so the row's key column keeps whatever value it already
        /// holds.
        /// </summary>
        public static void WriteRow(COferta oferta, DataRow row)
        {
            row["guidOfe"] = oferta.Guid;
            row["IDPodmiotuOfe"] = oferta.IDPodmiotu;
            // Nullable links and dates go through ToNullableDatabase, the write-side counterpart
            // of the ToNullable... reads in UtworzDokument.
            row["IDKontrOfe"] = oferta.IDKontrahenta.ToNullableDatabase();
            row["IDOdbioOfe"] = oferta.IDOdbiorcy.ToNullableDatabase();
            row["IDPracOfe"] = oferta.IDPracownika.ToNullableDatabase();
            row["IDRachOfe"] = oferta.IDRachunku.ToNullableDatabase();
            row["IDParagonuOfe"] = oferta.IDParagonu.ToNullableDatabase();
            row["IDProfOfe"] = oferta.IDProformy.ToNullableDatabase();
            row["IDFaktOfe"] = oferta.IDFaktury.ToNullableDatabase();
            row["IDZleOfe"] = oferta.IDZlecenia.ToNullableDatabase();
            row["IDZamOfe"] = oferta.IDZamowienia.ToNullableDatabase();
            row["IDZalOfe"] = oferta.IDZaliczki.ToNullableDatabase();
            row["IDFlagiOfe"] = oferta.IDFlagi.ToNullableDatabase();
            row["DataUtwOfe"] = oferta.DataUtworzenia;
            row["DataWaznOfe"] = oferta.DataWaznosci.ToNullableDatabase();
            row["DataWyslOfe"] = oferta.DataWyslania.ToNullableDatabase();
            row["NrOfe"] = oferta.NrDokumentu;
            row["NrOstGMROfe"] = oferta.NrOstatniGMR;
            row["FormatNumeruOfe"] = oferta.FormatNumeru;
            row["NazwaOfe"] = oferta.Nazwa;
            // Compressed here; UtworzDokument reverses this with UnzipToString, so both sides must
            // use the matching ZipHelper pair.
            row["TrescOfe"] = ZipHelper.ZipToBytes(oferta.Tresc);
            row["UwagiOfe"] = oferta.Uwagi;
            row["WartOfe"] = oferta.WartoscNetto;
            row["WartBruttoOfe"] = oferta.WartoscBrutto;
            row["SymbolWalOfe"] = oferta.WalutaSymbol;
            row["KursWalOfe"] = oferta.WalutaKurs;
            // Written as 1 or 0, not as bool like the Czy... flags below; UtworzDokument reads
            // both forms through ToBool(false).
            row["LiczOdCenBrutOfe"] = oferta.LiczOdCenBrutto ? 1 : 0;
            row["NazwaKontrOfe"] = oferta.KontrahentNazwa;
            row["AdresOfe"] = oferta.KontrahentAdres;
            row["NIPOfe"] = oferta.KontrahentNIP;
            row["NazwaOdbioOfe"] = oferta.OdbiorcaNazwa;
            row["AdresOdbioOfe"] = oferta.OdbiorcaAdres;
            row["NIPOdbioOfe"] = oferta.OdbiorcaNIP;
            row["PrzedstawicielNazwaOfe"] = oferta.PrzedstawicielNazwa;
            row["PrzedstawicielEmailOfe"] = oferta.PrzedstawicielEmail;
            row["PrzedstawicielTelefonOfe"] = oferta.PrzedstawicielTelefon;
            row["CzyWydrukowanaOfe"] = oferta.DokumentWydrukowany;
            row["CzyWyslanaMailemOfe"] = oferta.DokumentWyslanyMailem;
            row["CzyWyslanaPocztaOfe"] = oferta.DokumentWyslanyPoczta;
            row["CzyUsunietaOfe"] = oferta.Usuniety;
            row["IDSzablonuOfe"] = oferta.SzablonID;
            row["IDSzablonuEtykietyOfe"] = oferta.SzablonEtykietID;
            row["DCUserIDOfe"] = oferta.DCUserID;
            row["DCUserNameOfe"] = oferta.DCUserName;
            row["DCDateOfe"] = oferta.DCDate;
            row["DMUserIDOfe"] = oferta.DMUserID;
            row["DMUserNameOfe"] = oferta.DMUserName;
            row["DMDateOfe"] = oferta.DMDate;
            row["GuidLiniiNumeracjiOfe"] = oferta.GuidLiniiNumeracji;

            // The same optional-column check as on read, so tables without extra fields can still
            // be written without throwing.
            if (row.Table.Columns.Contains("DodatkowePolaOfe"))
            {
                row["DodatkowePolaOfe"] = oferta.DodatkowePola;
            }
        }

        /// <summary>
        /// Requests offer-kind numbering options built from this offer's IDPodmiotu and
        /// GuidLiniiNumeracji and the given settings, so both values should be set, as
        /// UtworzDokument does, before calling.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(BaseClasses.Enums.DokumentNumerowany.OFERTA, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
    }
}
