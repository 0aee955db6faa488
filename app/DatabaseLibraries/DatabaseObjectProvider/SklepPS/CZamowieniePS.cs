/*
 * Maps a shop order between a DataRow and an object and supplies its numbering options.
 * UtworzDokument builds an order from a row using the CZamowienieSklepPSTable column names.
 * WriteRow copies an order back into a row using the CZamowieniePSTable column names.
 * DajOpcjeNumeracji passes the order's entity and numbering-line GUID to OpcjeNumeracji. Nullable
 * values reach the database as DBNull through the ValueOrDBNull extension at the end of the file.
 */
using System;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    /// <summary>
    /// An order document that can be numbered. It inherits its buyer, recipient, currency and
    /// number fields from DokumentKupnaSprzedazyBase, and the properties below add the
    /// shop-specific links, amounts and delivery data.
    /// </summary>
    public class CZamowieniePS : DokumentKupnaSprzedazyBase, IDokumentNumerowany
    {
        public CZamowieniePS()
        {
            // Object initializers run after this constructor. Orders built in UtworzDokument
            // therefore also get this document kind and the "ZKL" abbreviation.
            this.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.SklepPSZamowienie;
            this.RodzajDokumentuSkrot = "ZKL";
        }

        public int IDOrder
        {
            get;
            set;
        }

        public DateTime DataUtworzenia { get; set; }

        public int? IDFaktury { get; set; }
        public int IDPracownika { get; set; }
        public int? IDProformy { get; set; }
        public int? IDRachunku { get; set; }
        public int? IDZamowienia { get; set; }
        public int? IDStatusuZamowienia { get; set; }

        public bool LiczOdCenBrutto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal Zaplacono { get; set; }
        public string SposobZaplaty { get; set; }
        public string SposobDostawy { get; set; }
        public DateTime? DataWysylki { get; set; }

        public bool RezerwacjaTowaru { get; set; }
        public bool RezerwacjaTowaruUstawRecznie { get; set; }

        public string NrReferencyjny { get; set; }
        public bool Usuniety { get; set; }

        /// <summary>
        /// Derived and never stored. For example, Zaplacono 120.00 against WartoscBrutto 123.00
        /// gives false, and 123.00 against 123.00 gives true. An order with zero gross value and
        /// nothing paid also counts as paid.
        /// </summary>
        public bool CzyOplacone { get { return Zaplacono >= WartoscBrutto; } }

        /// <summary>
        /// Reads every column of the row into a new order. Optional links use ToNullableInt, so an
        /// empty column stays null instead of becoming 0. The currency symbol is read with "PLN"
        /// passed as the fallback.
        /// </summary>
        public static CZamowieniePS UtworzDokument(DataRow row)
        {
            try
            {
                // Zlecenie z bazy danych
                CZamowieniePS result = new CZamowieniePS()
                {
                    ID = row[CZamowienieSklepPSTable.FieldID].ToInt(),
                    IDOrder = row[CZamowienieSklepPSTable.FieldIDOrder].ToInt(0),
                    IDPodmiotu = row[CZamowienieSklepPSTable.FieldIDPodmiotu].ToInt(),
                    IDKontrahenta = row[CZamowienieSklepPSTable.FieldIDKontrahenta].ToInt(0),
                    IDOdbiorcy = row[CZamowienieSklepPSTable.FieldIDOdbiorcy].ToNullableInt(),
                    IDPracownika = row[CZamowienieSklepPSTable.FieldIDPracownika].ToInt(0),
                    IDRachunku = row[CZamowienieSklepPSTable.FieldIDRachunku].ToNullableInt(),
                    IDProformy = row[CZamowienieSklepPSTable.FieldIDProformy].ToNullableInt(),
                    IDFaktury = row[CZamowienieSklepPSTable.FieldIDFaktury].ToNullableInt(),
                    IDZamowienia = row[CZamowienieSklepPSTable.FieldIDZamowienia].ToNullableInt(),
                    IDFlagi = row[CZamowienieSklepPSTable.FieldIDFlagi].ToNullableInt(),
                    IDStatusuZamowienia = row[CZamowienieSklepPSTable.FieldIDStatusuZamowienia].ToNullableInt(),

                    Guid = row[CZamowienieSklepPSTable.FieldGuid].ToGuid(),
                    DataUtworzenia = row[CZamowienieSklepPSTable.FieldDataUtworzenia].ToDateTime(),
                    NrDokumentu = row[CZamowienieSklepPSTable.FieldNrDokumentu].ToString(),
                    FormatNumeru = row[CZamowienieSklepPSTable.FieldFormatNumeru].ToString(),
                    NrOstatniGMR = row[CZamowienieSklepPSTable.FieldNrOstatniGMR].ToLong(),
                    Informacje = row[CZamowienieSklepPSTable.FieldUwagi].ToString(),
                    WartoscNetto = row[CZamowienieSklepPSTable.FieldWartoscNetto].ToDecimal(),
                    WartoscBrutto = row[CZamowienieSklepPSTable.FieldWartoscBrutto].ToDecimal(),
                    Zaplacono = row[CZamowienieSklepPSTable.FieldZaplacono].ToDecimal(),
                    WalutaSymbol = DataGettingHelper.ToString(row[CZamowienieSklepPSTable.FieldWalutaSymbol], "PLN"),
                    WalutaKurs = row[CZamowienieSklepPSTable.FieldWalutaKurs].ToDecimal(1, 6),
                    Usuniety = row[CZamowienieSklepPSTable.FieldUsuniety].ToBool(),
                    LiczOdCenBrutto = row[CZamowienieSklepPSTable.FieldLiczOdCenBrutto].ToBool(),

                    NabywcaNazwa = row[CZamowienieSklepPSTable.FieldNabywcaNazwa].ToString(),
                    NabywcaAdres = row[CZamowienieSklepPSTable.FieldNabywcaAdres].ToString(),
                    NabywcaNIP = row[CZamowienieSklepPSTable.FieldNabywcaNIP].ToString(),
                    DokumentWydrukowany = row[CZamowienieSklepPSTable.FieldDokumentWydrukowany].ToBool(),
                    DokumentWyslanyMailem = row[CZamowienieSklepPSTable.FieldDokumentWyslanyMailem].ToBool(),
                    DokumentWyslanyPoczta = row[CZamowienieSklepPSTable.FieldDokumentWyslanyPoczta].ToBool(false),
                    OdbiorcaNazwa = row[CZamowienieSklepPSTable.FieldOdbiorcaNazwa].ToString(),
                    OdbiorcaAdres = row[CZamowienieSklepPSTable.FieldOdbiorcaAdres].ToString(),
                    OdbiorcaNIP = row[CZamowienieSklepPSTable.FieldOdbiorcaNIP].ToString(),
                    LiczbaMiejscPP = CCommonSettings.MiejscPoPrzecinkuCena,

                    SposobDostawy = row[CZamowienieSklepPSTable.FieldSposobDostawy].ToString(),
                    SposobZaplaty = row[CZamowienieSklepPSTable.FieldSposobZaplaty].ToString(),
                    DataWysylki = row[CZamowienieSklepPSTable.FieldDataWysylki].ToNullableDateTime(),
                    RezerwacjaTowaru = row[CZamowienieSklepPSTable.FieldRezerwacjaTowaru].ToBool(false),
                    RezerwacjaTowaruUstawRecznie = row[CZamowienieSklepPSTable.FieldRezerwacjaTowaruUstawRecznie].ToBool(false),
                    NrReferencyjny = row[CZamowienieSklepPSTable.FieldNrReferencyjny].ToString(),
                    GuidLiniiNumeracji = row[CZamowienieSklepPSTable.FieldGuidLiniiNumeracji].ToGuid()
                };
                return result;
            }
            catch (Exception ex)
            {
                // Any conversion failure is rethrown through RowConversionException.GetException
                // with the row attached, so callers see which record failed.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies the order into an existing row. ID is not written, so the row keeps whatever key
        /// it already has. Each optional link and the shipping date go through ValueOrDBNull, so an
        /// unset value is stored as DBNull.
        /// </summary>
        public static void WriteRow(CZamowieniePS zlecenie, DataRow row)
        {
            row[CZamowieniePSTable.FieldIDPodmiotu] = zlecenie.IDPodmiotu;
            row[CZamowieniePSTable.FieldIDOrder] = zlecenie.IDOrder;
            row[CZamowieniePSTable.FieldIDKontrahenta] = zlecenie.IDKontrahenta;
            row[CZamowieniePSTable.FieldIDOdbiorcy] = zlecenie.IDOdbiorcy.ToNullableDatabase();
            row[CZamowieniePSTable.FieldIDPracownika] = zlecenie.IDPracownika;
            // A null IDRachunku boxes to null, and ValueOrDBNull turns it into DBNull.Value. A
            // value of 17 is stored as 17.
            row[CZamowieniePSTable.FieldIDRachunku] = zlecenie.IDRachunku.ValueOrDBNull();
            row[CZamowieniePSTable.FieldIDProformy] = zlecenie.IDProformy.ValueOrDBNull();
            row[CZamowieniePSTable.FieldIDFaktury] = zlecenie.IDFaktury.ValueOrDBNull();
            row[CZamowieniePSTable.FieldIDZamowienia] = zlecenie.IDZamowienia.ValueOrDBNull();
            row[CZamowieniePSTable.FieldIDFlagi] = zlecenie.IDFlagi.ValueOrDBNull();
            row[CZamowieniePSTable.FieldIDStatusuZamowienia] = zlecenie.IDStatusuZamowienia.ValueOrDBNull();

            // The GUID is stored as its upper-case string form, while GuidLiniiNumeracji below is
            // assigned as it is.
            row[CZamowieniePSTable.FieldGuid] = zlecenie.Guid.ToString().ToUpper();
            row[CZamowieniePSTable.FieldDataUtworzenia] = zlecenie.DataUtworzenia;
            row[CZamowieniePSTable.FieldNrDokumentu] = zlecenie.NrDokumentu;
            row[CZamowieniePSTable.FieldFormatNumeru] = zlecenie.FormatNumeru;
            row[CZamowieniePSTable.FieldNrOstatniGMR] = zlecenie.NrOstatniGMR;
            row[CZamowieniePSTable.FieldUwagi] = zlecenie.Informacje;
            row[CZamowieniePSTable.FieldWartoscNetto] = zlecenie.WartoscNetto;
            row[CZamowieniePSTable.FieldWartoscBrutto] = zlecenie.WartoscBrutto;
            row[CZamowieniePSTable.FieldZaplacono] = zlecenie.Zaplacono;
            row[CZamowieniePSTable.FieldWalutaSymbol] = zlecenie.WalutaSymbol;
            row[CZamowieniePSTable.FieldWalutaKurs] = zlecenie.WalutaKurs;
            row[CZamowieniePSTable.FieldUsuniety] = zlecenie.Usuniety;
            // This flag is written as the integer 1 or 0, while the other booleans in this method
            // are assigned as bool values.
            row[CZamowieniePSTable.FieldLiczOdCenBrutto] = zlecenie.LiczOdCenBrutto ? 1 : 0;

            row[CZamowieniePSTable.FieldNabywcaNazwa] = zlecenie.NabywcaNazwa;
            row[CZamowieniePSTable.FieldNabywcaAdres] = zlecenie.NabywcaAdres;
            row[CZamowieniePSTable.FieldNabywcaNIP] = zlecenie.NabywcaNIP;
            row[CZamowieniePSTable.FieldDokumentWydrukowany] = zlecenie.DokumentWydrukowany;
            row[CZamowieniePSTable.FieldDokumentWyslanyMailem] = zlecenie.DokumentWyslanyMailem;
            row[CZamowieniePSTable.FieldDokumentWyslanyPoczta] = zlecenie.DokumentWyslanyPoczta;
            row[CZamowieniePSTable.FieldOdbiorcaNazwa] = zlecenie.OdbiorcaNazwa;
            row[CZamowieniePSTable.FieldOdbiorcaAdres] = zlecenie.OdbiorcaAdres;
            row[CZamowieniePSTable.FieldOdbiorcaNIP] = zlecenie.OdbiorcaNIP;

            row[CZamowieniePSTable.FieldSposobDostawy] = zlecenie.SposobDostawy;
            row[CZamowieniePSTable.FieldSposobZaplaty] = zlecenie.SposobZaplaty;
            row[CZamowieniePSTable.FieldDataWysylki] = zlecenie.DataWysylki.ValueOrDBNull();
            row[CZamowieniePSTable.FieldRezerwacjaTowaru] = zlecenie.RezerwacjaTowaru;
            row[CZamowieniePSTable.FieldRezerwacjaTowaruUstawRecznie] = zlecenie.RezerwacjaTowaruUstawRecznie;
            row[CZamowieniePSTable.FieldNrReferencyjny] = zlecenie.NrReferencyjny;
            row[CZamowieniePSTable.FieldGuidLiniiNumeracji] = zlecenie.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Numbering always uses the SKLEP_PS_ZAM document type. IDPodmiotu and GuidLiniiNumeracji
        /// must be set before this is called, because they choose which numbering line and entity
        /// the options are built for.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            var typDokumentu = DokumentNumerowany.SKLEP_PS_ZAM;
            var podmiotId = this.IDPodmiotu;
            var guid = this.GuidLiniiNumeracji;

            return OpcjeNumeracji.UtworzDlaDokumentu(typDokumentu, podmiotId, guid, ustawienia);
        }
    }

    /// <summary>
    /// Extension that lets any value, including a boxed nullable, be assigned to a DataRow column.
    /// </summary>
    public static class DBNullHelpers
    {
        /// <summary>
        /// A Nullable&lt;T&gt; with no value boxes to null, so for example an empty int? becomes
        /// DBNull.Value, while a plain reference such as a string is returned unchanged unless it
        /// is null.
        /// </summary>
        public static object ValueOrDBNull(this object value) => value ?? DBNull.Value;
    }
}
