/*
 * Holds a goods-order document and converts it between a DataRow and an object. UtworzDokument
 * builds an instance from a row, and WriteRow copies an instance's values back into a row, so a
 * load followed by a save passes the columns through both methods. The constructor fixes the
 * document kind and its short code before any row data is applied. DajOpcjeNumeracji turns the
 * document's IDPodmiotu and GuidLiniiNumeracji into numbering options, so both must be set before
 * numbers are requested.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow
{
    /// <summary>
    /// Dane reprezentujące tabele Zamówienie
    /// </summary>
    public class CZamowienieTowarow : IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentNumerowany, IDokumentSprzedawca, IIdentifiableDocument, INrDokumentu, IPodpisDokumentu, ISzablonEtykiet

    {
        /// <summary>
        /// Every instance, including each one UtworzDokument builds, starts with the document kind
        /// fixed here. Neither value is read from or written to a row, so the kind does not depend
        /// on the stored data.
        /// </summary>
        public CZamowienieTowarow()
        {
            this.RodzajDokumentu = RodzajDokumentu.ZamowienieTowarow;
            // The object initializer in UtworzDokument runs after this constructor and never
            // assigns either property, so a loaded order always reports ZamowienieTowarow and
            // "ZAM".
            this.RodzajDokumentuSkrot = "ZAM";
        }

        #region IDokument Members

        public string DokumentOdebral { get; set; }
        public string DokumentWystawil { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public DateTime TerminDostawy { get; set; }
        public DateTime? DataDostawy { get; set; }
        public Guid Guid { get; set; }
        public int ID { get; set; }
        public int? IDFlagi { get; set; }
        public int? IDPracownika { get; set; }
        public int IDMagazynu { get; set; }
        public int IDKontrahenta { get; set; }
        public int? IDOdbiorcy { get; set; }
        public int IDPodmiotu { get; set; }
        public int? IDWZ { get; set; }
        public bool LiczOdCenBrutto { get; set; }
        public string NabywcaAdres { get; set; }
        public string NabywcaNazwa { get; set; }
        public string NabywcaNIP { get; set; }
        public string NrDokumentu { get; set; }
        public long NrOstatniGMR { get; set; }
        public string FormatNumeru { get; set; }
        public string PrzedstawicielEmail { get; set; }
        public string PrzedstawicielNazwa { get; set; }
        public string PrzedstawicielTelefon { get; set; }
        public RodzajDokumentu RodzajDokumentu { get; set; }
        public string RodzajDokumentuSkrot { get; set; }
        public string SprzedawcaAdres { get; set; }
        public string SprzedawcaNazwa { get; set; }
        public string SprzedawcaNIP { get; set; }
        public int SzablonID { get; set; }
        public int SzablonEtykietID { get; set; }
        public string Uwagi { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public string WalutaInfo { get; set; }
        public decimal WalutaKurs { get; set; }
        public string WalutaSymbol { get; set; }
        public bool Wydrukowany { get; set; }
        public bool WyslanyMailem { get; set; }
        public bool WyslanyPoczta { get; set; }
        public bool Zamkniety { get; set; }

        #endregion

        /// <summary>
        /// Loaded with ToInt and stored unchanged; this class gives the number no meaning of its
        /// own.
        /// </summary>
        public int StanRealizacji { get; set; }

        public string Opis { get; set; }

        public string Szczegoly { get; set; }

        public string DodatkowePola { get; set; }

        /// <summary>
        /// Chooses the numbering line that DajOpcjeNumeracji passes on; a row that lacks it loads
        /// as whatever ToGuid returns for an empty value.
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        /// <summary>
        /// Builds a document from one row in a single object initializer, so an error in any column
        /// stops the whole load and no partly filled object is returned. The row must contain every
        /// column named below; a missing column also ends in the catch block. Nullable columns use
        /// ToNullableInt and ToNullableDateTime, so an empty IDOdbiorcy, IDPracownika, IDFlagi or
        /// DataDostawy loads as null rather than as a default.
        /// </summary>
        public static CZamowienieTowarow UtworzDokument(DataRow row)
        {
            try
            {
                // Columns read with an explicit fallback (IDKontrahenta,
                // SzablonEtykietID as 0, WyslanyPoczta as false, WalutaSymbol as "PLN", WalutaKurs
                // as 1) tolerate empty values in the row; the others rely on the helper's default
                // handling, so a change of fallback here changes what older rows load as.
                return new CZamowienieTowarow
                {
                    ID = row[DatabaseConstants.CZamowienieTowarow_ID].ToInt(),
                    IDPodmiotu = row[DatabaseConstants.CZamowienieTowarow_IDPodmiotu].ToInt(),
                    IDKontrahenta = row[DatabaseConstants.CZamowienieTowarow_IDKontrahenta].ToInt(0),
                    IDOdbiorcy = row[DatabaseConstants.CZamowienieTowarow_IDOdbiorcy].ToNullableInt(),
                    IDPracownika = row[DatabaseConstants.CZamowienieTowarow_IDPracownika].ToNullableInt(),
                    IDFlagi = row[DatabaseConstants.CZamowienieTowarow_IDFlagi].ToNullableInt(),
                    IDMagazynu = row[DatabaseConstants.CZamowienieTowarow_IDMagazynu].ToInt(),
                    Guid = row[DatabaseConstants.CZamowienieTowarow_Guid].ToGuid(),
                    DataUtworzenia = row[DatabaseConstants.CZamowienieTowarow_DataUtworzenia].ToDateTime(),
                    TerminDostawy = row[DatabaseConstants.CZamowienieTowarow_TerminDostawy].ToDateTime(),
                    DataDostawy = row[DatabaseConstants.CZamowienieTowarow_DataDostawy].ToNullableDateTime(),
                    NrDokumentu = row[DatabaseConstants.CZamowienieTowarow_NrDokumentu].ToString(),
                    FormatNumeru = row[DatabaseConstants.CZamowienieTowarow_FormatNumeru].ToString(),
                    NrOstatniGMR = row[DatabaseConstants.CZamowienieTowarow_NrOstatniGMR].ToLong(),
                    Uwagi = row[DatabaseConstants.CZamowienieTowarow_Uwagi].ToString(),
                    WartoscNetto = row[DatabaseConstants.CZamowienieTowarow_WartoscNetto].ToDecimal(),
                    WartoscBrutto = row[DatabaseConstants.CZamowienieTowarow_WartoscBrutto].ToDecimal(),
                    WalutaKurs = row[DatabaseConstants.CZamowienieTowarow_WalutaKurs].ToDecimal(1, 6),
                    WalutaSymbol = row[DatabaseConstants.CZamowienieTowarow_WalutaSymbol].ToString("PLN"),
                    LiczOdCenBrutto = row[DatabaseConstants.CZamowienieTowarow_LiczOdCenBrutto].ToBool(),
                    SprzedawcaNazwa = row[DatabaseConstants.CZamowienieTowarow_SprzedawcaNazwa].ToString(),
                    SprzedawcaAdres = row[DatabaseConstants.CZamowienieTowarow_SprzedawcaAdres].ToString(),
                    SprzedawcaNIP = row[DatabaseConstants.CZamowienieTowarow_SprzedawcaNIP].ToString(),
                    NabywcaNazwa = row[DatabaseConstants.CZamowienieTowarow_NabywcaNazwa].ToString(),
                    NabywcaAdres = row[DatabaseConstants.CZamowienieTowarow_NabywcaAdres].ToString(),
                    NabywcaNIP = row[DatabaseConstants.CZamowienieTowarow_NabywcaNIP].ToString(),
                    PrzedstawicielNazwa = row[DatabaseConstants.CZamowienieTowarow_PrzedstawicielNazwa].ToString(),
                    PrzedstawicielEmail = row[DatabaseConstants.CZamowienieTowarow_PrzedstawicielEmail].ToString(),
                    PrzedstawicielTelefon = row[DatabaseConstants.CZamowienieTowarow_PrzedstawicielTelefon].ToString(),
                    DokumentWystawil = row[DatabaseConstants.CZamowienieTowarow_DokumentWystawil].ToString(),
                    DokumentOdebral = row[DatabaseConstants.CZamowienieTowarow_DokumentOdebral].ToString(),
                    Wydrukowany = row[DatabaseConstants.CZamowienieTowarow_Wydrukowany].ToBool(),
                    WyslanyMailem = row[DatabaseConstants.CZamowienieTowarow_WyslanyMailem].ToBool(),
                    WyslanyPoczta = row[DatabaseConstants.CZamowienieTowarow_WyslanyPoczta].ToBool(false),
                    Zamkniety = row[DatabaseConstants.CZamowienieTowarow_Zamkniety].ToBool(),
                    StanRealizacji = row[DatabaseConstants.CZamowienieTowarow_StanRealizacji].ToInt(),
                    SzablonID = row[DatabaseConstants.CZamowienieTowarow_SzablonID].ToInt(),
                    SzablonEtykietID = row[DatabaseConstants.CZamowienieTowarow_SzablonEtykietID].ToInt(0),
                    Opis = row[DatabaseConstants.CZamowienieTowarow_Opis].ToString(),
                    Szczegoly = row[DatabaseConstants.CZamowienieTowarow_Szczegoly].ToString(),
                    DodatkowePola = row[DatabaseConstants.CZamowienieTowarow_DodatkowePola].ToString(),
                    GuidLiniiNumeracji = row[DatabaseConstants.CZamowienieTowarow_GuidLiniiNumeracji].ToGuid()

                };
            }
            catch (Exception ex)
            {
                // Wraps the original exception together with the offending row, so the caller sees
                // which record failed instead of only a conversion error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies the properties into an existing row column by column and does not create, add or
        /// accept the row. ID is not assigned, so the row keeps the ID it already has. This method
        /// is the counterpart of UtworzDokument: a column added to one should be added to the
        /// other, or the column will either never load or never save.
        /// </summary>
        public static void WriteRow(CZamowienieTowarow zamowienieTowarow, DataRow row)
        {
            // The Guid is stored as it stands. A document saved with Guid.Empty keeps that value,
            // because nothing here generates a new one.
            row[DatabaseConstants.CZamowienieTowarow_Guid] = zamowienieTowarow.Guid;
            row[DatabaseConstants.CZamowienieTowarow_IDPodmiotu] = zamowienieTowarow.IDPodmiotu;
            row[DatabaseConstants.CZamowienieTowarow_IDKontrahenta] = zamowienieTowarow.IDKontrahenta;
            // IDOdbiorcy and DataDostawy go through the ToNullableDatabase helper, while the two
            // lines after this one spell out the null handling inline.
            row[DatabaseConstants.CZamowienieTowarow_IDOdbiorcy] = zamowienieTowarow.IDOdbiorcy.ToNullableDatabase();
            // The cast to object boxes the int?, and a null int? boxes to null. The ?? then
            // substitutes DBNull.Value, because a DataRow rejects a plain null for a value-typed
            // column. For example, IDPracownika = null writes DBNull and IDPracownika = 7 writes
            // 7.
            row[DatabaseConstants.CZamowienieTowarow_IDPracownika] = (object)zamowienieTowarow.IDPracownika ?? DBNull.Value;
            row[DatabaseConstants.CZamowienieTowarow_IDFlagi] = (object)zamowienieTowarow.IDFlagi ?? DBNull.Value;
            row[DatabaseConstants.CZamowienieTowarow_IDMagazynu] = zamowienieTowarow.IDMagazynu;
            row[DatabaseConstants.CZamowienieTowarow_DataUtworzenia] = zamowienieTowarow.DataUtworzenia;
            row[DatabaseConstants.CZamowienieTowarow_TerminDostawy] = zamowienieTowarow.TerminDostawy;
            // DataDostawy stays empty in the row until a delivery date is set, which mirrors the
            // ToNullableDateTime read.
            row[DatabaseConstants.CZamowienieTowarow_DataDostawy] = zamowienieTowarow.DataDostawy.ToNullableDatabase();
            row[DatabaseConstants.CZamowienieTowarow_NrDokumentu] = zamowienieTowarow.NrDokumentu;
            row[DatabaseConstants.CZamowienieTowarow_FormatNumeru] = zamowienieTowarow.FormatNumeru;
            row[DatabaseConstants.CZamowienieTowarow_NrOstatniGMR] = zamowienieTowarow.NrOstatniGMR;
            row[DatabaseConstants.CZamowienieTowarow_Uwagi] = zamowienieTowarow.Uwagi;
            row[DatabaseConstants.CZamowienieTowarow_WartoscNetto] = zamowienieTowarow.WartoscNetto;
            row[DatabaseConstants.CZamowienieTowarow_WartoscBrutto] = zamowienieTowarow.WartoscBrutto;
            row[DatabaseConstants.CZamowienieTowarow_WalutaKurs] = zamowienieTowarow.WalutaKurs;
            // A null WalutaSymbol is written as it stands, and the "PLN" fallback applies only on
            // the next read through UtworzDokument.
            row[DatabaseConstants.CZamowienieTowarow_WalutaSymbol] = zamowienieTowarow.WalutaSymbol;
            // Unlike the other flags, this one is stored as the integer 1 or 0; true becomes 1,
            // and ToBool on the read side turns it back into true.
            row[DatabaseConstants.CZamowienieTowarow_LiczOdCenBrutto] = zamowienieTowarow.LiczOdCenBrutto ? 1 : 0;
            row[DatabaseConstants.CZamowienieTowarow_SprzedawcaNazwa] = zamowienieTowarow.SprzedawcaNazwa;
            row[DatabaseConstants.CZamowienieTowarow_SprzedawcaAdres] = zamowienieTowarow.SprzedawcaAdres;
            row[DatabaseConstants.CZamowienieTowarow_SprzedawcaNIP] = zamowienieTowarow.SprzedawcaNIP;
            row[DatabaseConstants.CZamowienieTowarow_NabywcaNazwa] = zamowienieTowarow.NabywcaNazwa;
            row[DatabaseConstants.CZamowienieTowarow_NabywcaAdres] = zamowienieTowarow.NabywcaAdres;
            row[DatabaseConstants.CZamowienieTowarow_NabywcaNIP] = zamowienieTowarow.NabywcaNIP;
            row[DatabaseConstants.CZamowienieTowarow_PrzedstawicielNazwa] = zamowienieTowarow.PrzedstawicielNazwa;
            row[DatabaseConstants.CZamowienieTowarow_PrzedstawicielEmail] = zamowienieTowarow.PrzedstawicielEmail;
            row[DatabaseConstants.CZamowienieTowarow_PrzedstawicielTelefon] = zamowienieTowarow.PrzedstawicielTelefon;
            row[DatabaseConstants.CZamowienieTowarow_DokumentWystawil] = zamowienieTowarow.DokumentWystawil;
            row[DatabaseConstants.CZamowienieTowarow_DokumentOdebral] = zamowienieTowarow.DokumentOdebral;
            // Wydrukowany, WyslanyMailem, WyslanyPoczta and Zamkniety are written as bool values,
            // not as 1 or 0 like LiczOdCenBrutto, so the column types may differ.
            row[DatabaseConstants.CZamowienieTowarow_Wydrukowany] = zamowienieTowarow.Wydrukowany;
            row[DatabaseConstants.CZamowienieTowarow_WyslanyMailem] = zamowienieTowarow.WyslanyMailem;
            row[DatabaseConstants.CZamowienieTowarow_WyslanyPoczta] = zamowienieTowarow.WyslanyPoczta;
            row[DatabaseConstants.CZamowienieTowarow_Zamkniety] = zamowienieTowarow.Zamkniety;
            row[DatabaseConstants.CZamowienieTowarow_StanRealizacji] = zamowienieTowarow.StanRealizacji;
            row[DatabaseConstants.CZamowienieTowarow_SzablonID] = zamowienieTowarow.SzablonID;
            // A document loaded without this column holds 0 from the ToInt(0) fallback, and that 0
            // is written back here as a real value.
            row[DatabaseConstants.CZamowienieTowarow_SzablonEtykietID] = zamowienieTowarow.SzablonEtykietID;
            row[DatabaseConstants.CZamowienieTowarow_Opis] = zamowienieTowarow.Opis;
            row[DatabaseConstants.CZamowienieTowarow_Szczegoly] = zamowienieTowarow.Szczegoly;
            row[DatabaseConstants.CZamowienieTowarow_DodatkowePola] = zamowienieTowarow.DodatkowePola;
            // The numbering line is saved with the document, so a reloaded order resolves to the
            // same options in DajOpcjeNumeracji.
            row[DatabaseConstants.CZamowienieTowarow_GuidLiniiNumeracji] = zamowienieTowarow.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Returns the numbering options for this order from the current IDPodmiotu and
        /// GuidLiniiNumeracji together with the settings passed in. The values are read at call
        /// time, so changing either property before the call changes which options come back.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // The kind is always passed as DokumentNumerowany.ZamowienieTowarow, regardless of the
            // RodzajDokumentu property, which a caller can set to any value.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZamowienieTowarow, this.IDPodmiotu,
                this.GuidLiniiNumeracji, ustawienia);
        }
    }
}
