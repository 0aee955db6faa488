/*
 * Maps a sales invoice between a CFakturaSprzedazy object and a DataRow whose columns are named by
 * constants in lit. UtworzDokument builds a new object from a row, converting each column through
 * helper extensions and wrapping any failure in an exception built from the row. WriteRow does the
 * reverse, copying the object's values into a row's columns, so the two methods must be changed
 * together whenever a column or property is added. The constructor fixes the document kind, its
 * short symbol and a fresh Guid, which a row read then replaces. The remaining members are plain
 * stored properties plus a few computed members used for numbering and payment.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy
{
    /// <summary>
    /// Faktura sprzedaży
    /// </summary>
    public class CFakturaSprzedazy :
        DokumentKupnaSprzedazyBase,
        IdentifiableEntity,
        IDokument,
        IDokumentNabywca, 
        IDokumentNumerowany, 
        IDokumentOdbiorca,
        IDokumentSprzedawca,
        IIdentifiableDocument, 
        IOznaczeniaJPK, 
        ISplitPayment, 
        ISzablonEtykiet, 
        IDokumentKontoNowe, 
        IDokumentKupnaSprzedazy, 
        IDokumentOznaczenia, 
        IDokumentProceduraOSS, 
        IDokumentSprzedazyDoKSeF, 
        IDokumentWartosci, 
        IDokumentZaplata, 
        IDokumentZwolnienie, 
        ISupportPaymentDescription
    {
        /// <summary>
        ///  Konstruktor
        /// </summary>
        public CFakturaSprzedazy()
        {
            // Each new object gets its own Guid. UtworzDokument overwrites it in its object
            // initializer with the value read from the row, because initializer assignments run
            // after this constructor body.
            Guid = Guid.NewGuid();
            // The kind and short symbol are set only here, and neither method reads them from or
            // writes them to the row. Every object built by UtworzDokument therefore carries the
            // sales-invoice kind, whatever the row holds.
            RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
            RodzajDokumentuSkrot = lit.txt__FSP;
        }

        /// <summary>
        /// Tworzy dokument z wiersza danych. 
        /// </summary>
        public static CFakturaSprzedazy UtworzDokument(DataRow row)
        {
            // All conversions run inside one try block, so the first column that is missing from
            // the row's table (the DataRow indexer throws for an unknown column name) or fails to
            // convert stops the whole build, and no partly filled object is returned. Property and
            // column names often differ: IDPodmiotu comes from Modul, IDKasy from Rodzaj,
            // IDOdbiorcy from KontoId, Informacje from Uwagi, NabywcaNIP from
            // NipKontrahentaBezKraju, and GuidLiniiNumeracji from KSeFNumberingLineGuid. Map by
            // column constant, not by property name.
            try
            {
                // Converter calls take different forms: IDKasy uses ToInt(1), LiczbaMiejscPP uses
                // ToInt(2), SzablonEtykietID and ZwolnieniePodstawa use ToInt(0), and WalutaKurs
                // uses ToDecimal(1, 6). Most flags use ToBool(false), while PonaglenieWyslane,
                // PotwierdzenieWyslane and several Druk flags call the parameterless ToBool().
                // Keep the same form when copying or moving a line. Nullable properties such as
                // IDOdbiorcy, IDParagonu, IDFlagi, IDAutoKP and the reminder, demand, confirmation
                // and KSeF issue dates are read with the ToNullable converters. A few KSeF values
                // are read through Dokumenty_ZakupuSprzedazy constants instead of
                // Faktury_Sprzedazy ones.
                return new CFakturaSprzedazy
                    {
                        Guid = row[lit.Enova_Faktury_Sprzedazy_ID].ToGuid(),
                        ID = row[lit.Enova_Faktury_Sprzedazy_KodId].ToInt(),
                        NrDokumentu = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_Numer]),
                        NrOstatniGMR = row[lit.Enova_Faktury_Sprzedazy_Identyfikator].ToLong(),
                        FormatNumeru = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_WzorNumeru]),
                        IDPodmiotu = row[lit.Enova_Faktury_Sprzedazy_Modul].ToInt(),
                        IDKontrahenta = row[lit.Enova_Faktury_Sprzedazy_KontrahentId].ToInt(),
                        IDOdbiorcy = row[lit.Enova_Faktury_Sprzedazy_KontoId].ToNullableInt(),
                        IDKasy = row[lit.Enova_Faktury_Sprzedazy_Rodzaj].ToInt(1),
                        IDParagonu = row[lit.Enova_Faktury_Sprzedazy_IdParagonu].ToNullableInt(),
                        IDFlagi = row[lit.Enova_Faktury_Sprzedazy_Flagi].ToNullableInt(),
                        MiejsceWystawienia = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_MiejsceWystawienia]),
                        DataWystawienia = row[lit.Enova_Faktury_Sprzedazy_Data].ToDateTime(),
                        DataSprzedazy = row[lit.Enova_Faktury_Sprzedazy_DataSprzedazy].ToDateTime(),
                        DataTerminZaplaty = row[lit.Enova_Faktury_Sprzedazy_TerminZaplaty].ToDateTime(),
                        SposobZaplaty = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_FormaZaplaty]),
                        NazwaBanku = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_Bank]),
                        NumerKonta = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_NrKonta]),
                        WartoscNetto = row[lit.Enova_Faktury_Sprzedazy_WartoscNetto].ToDecimal(),
                        WartoscBrutto = row[lit.Enova_Faktury_Sprzedazy_WartoscBrutto].ToDecimal(),
                        WartoscZaplacona = row[lit.Enova_Faktury_Sprzedazy_WartoscZaplacona].ToDecimal(),
                        PozostaloDoZaplaty = row[lit.Enova_Faktury_Sprzedazy_PozostaloDoZaplaty].ToDecimal(),
                        IDAutoKP = row[lit.Enova_Faktury_Sprzedazy_KP_ID].ToNullableInt(),
                        DokumentWystawil = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_Wystawil]),
                        DokumentOdebral = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_Odebral]),
                        LiczOdCenBrutto = row[lit.Enova_Faktury_Sprzedazy_LiczOdCenBrutto].ToBool(false),
                        FakturaDoParagonu = row[lit.Enova_Faktury_Sprzedazy_FakturaDoParagonu].ToBool(false),
                        ProceduraOSS = row[lit.Enova_Faktury_Sprzedazy_ProceduraOSS].ToBool(false),
                        DokumentWydrukowany = row[lit.Enova_Faktury_Sprzedazy_Wydrukowano].ToBool(false),
                        DokumentZamkniety = row[lit.Enova_Faktury_Sprzedazy_Zamknieto].ToBool(false),
                        DokumentZaplacony = row[lit.Enova_Faktury_Sprzedazy_Zaplacono].ToBool(false),
                        MaKorekte = row[lit.Enova_Faktury_Sprzedazy_MaKorekte].ToBool(false),
                        DokumentWyslanyMailem = row[lit.Enova_Faktury_Sprzedazy_WyslanoMailem].ToBool(false),
                        DokumentWyslanyPoczta = row[lit.Enova_Faktury_Sprzedazy_WyslanoPoczta].ToBool(false),
                        Usuniety = row[lit.Enova_Faktury_Sprzedazy_Usunieto].ToBool(false),
                        Informacje = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_Uwagi]),
                        NrWyciaguBankowego = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_NrWyciaguBankiweg]),
                        WalutaSymbol = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_WalutaSymbol]),
                        WalutaKurs = row[lit.Enova_Faktury_Sprzedazy_WalutaKurs].ToDecimal(1, 6),
                        WalutaInfo = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_WalutaInfo]),
                        StanZaplaty = row[lit.Enova_Faktury_Sprzedazy_StanZaplaty].ToInt(),
                        SprzedawcaNazwa = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_FirmaNazwa]),
                        SprzedawcaAdres = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_FirmaAdres]),
                        SprzedawcaNIP = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_FirmaNIP]),
                        NabywcaNazwa = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_KontrahentNazwa]),
                        NabywcaAdres = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_KontrahentAdres]),
                        NabywcaNIP = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_NipKontrahentaBezKraju]),
                        LiczbaMiejscPP = row[lit.Enova_Faktury_Sprzedazy_LiczbaMiejscPoPrzecinku].ToInt(2),
                        DCUserID = row[lit.Enova_Faktury_Sprzedazy_DCOperator].ToInt(),
                        DCUserName = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_DCOperatorNazwa]),
                        DCDate = row[lit.Enova_Faktury_Sprzedazy_DCData].ToDateTime(),
                        DMUserID = row[lit.Enova_Faktury_Sprzedazy_DMOperator].ToInt(),
                        DMUserName = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_DMOperatorNazwa]),
                        DMDate = row[lit.Enova_Faktury_Sprzedazy_DMData].ToDateTime(),
                        PonaglenieWyslane = row[lit.Enova_Faktury_Sprzedazy_PonaglenieWyslane].ToBool(),
                        PonaglenieLiczba = row[lit.Enova_Faktury_Sprzedazy_PonaglenieLiczba].ToInt(),
                        PonaglenieData = row[lit.Enova_Faktury_Sprzedazy_PonaglenieData].ToNullableDateTime(),
                        WezwanieData = row[lit.Enova_Faktury_Sprzedazy_WezwanieZaplatyData].ToNullableDateTime(),
                        PotwierdzenieWyslane = row[lit.Enova_Faktury_Sprzedazy_PotwierdzanieWyslane].ToBool(),
                        PotwierdzenieData = row[lit.Enova_Faktury_Sprzedazy_PotwierdzanieData].ToNullableDateTime(),
                        SzablonID = row[lit.Enova_Faktury_Sprzedazy_IdSzablonu].ToInt(),
                        SzablonEtykietID = row[lit.Enova_Faktury_Sprzedazy_SzablonEtykietID].ToInt(0),
                        Oznaczenie = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_Oznaczenie]),
                        DrukTytul = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_DrukTytul]),
                        DrukTytulDataDostawy = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_DrukTytulDataDostawy]),
                        DrukUsunFormeZaplaty = row[lit.Enova_Faktury_Sprzedazy_DrukUsunFormeZaplaty].ToBool(),
                        DrukUsunDateZaplaty = row[lit.Enova_Faktury_Sprzedazy_DrukUsunDateZaplaty].ToBool(),
                        DrukUsunDateDostawy = row[lit.Enova_Faktury_Sprzedazy_DrukUsunDateDostawy].ToBool(),
                        DrukFormularzPrzelewu = row[lit.Enova_Faktury_Sprzedazy_DrukFormularzPrzelewu].ToBool(),
                        DrukUsunPodpisy = row[lit.Enova_Faktury_Sprzedazy_DrukUsunPodpisy].ToBool(),
                        DrukUsunPrzeliczenie = row[lit.Enova_Faktury_Sprzedazy_DrukUsunPrzeliczenie].ToBool(false),
                        DrukPrzeliczKwotyNB = row[lit.Enova_Faktury_Sprzedazy_DrukPrzeliczKwotyNB].ToBool(false),
                        DrukPrzeliczKwotyVAT = row[lit.Enova_Faktury_Sprzedazy_DrukPrzeliczKwotyVAT].ToBool(false),
                        DrukKodQRPlatnosc = row[lit.Enova_Faktury_Sprzedazy_DrukKodQRPlatnosc].ToBool(),
                        OdbiorcaNazwa = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_OdbiorcaNazwa]),
                        OdbiorcaAdres = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_OdbiorcaAdres]),
                        OdbiorcaNIP = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_OdbiorcaNIP]),
                        DodatkowePola = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_DodatkowePola]),
                        SplitPayment = row[lit.Enova_Faktury_Sprzedazy_SplitPayment].ToBool(false),
                        RachunekNazwaBanku = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_RachunekNazwaBanku]),
                        RachunekNumerKonta = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_RachunekNumerKonta]),
                        RachunekNumerKontaVAT = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_RachunekNumerKontaVAT]),
                        RachunekSWIFT = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_RachunekSWIFT]),
                        JpkKodyGTU = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_JpkKodyGTU]),
                        JpkKodyProcedur = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_JpkKodyProcedur]),
                        KSeFReferenceNumber = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_KSeFReferenceNumber]),
                        KSeFCustomReferenceNumber = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_KSeFCustomReferenceNumber]),
                        KSeFDataWystawienia = row[lit.Enova_Faktury_Sprzedazy_KSeFDataWystawienia].ToNullableDateTime(),
                        KSeFVerificationHash = DataGettingHelper.ToString(row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFVerificationHash]),
                        ZwolnieniePodstawa = row[lit.Enova_Faktury_Sprzedazy_ZwolnienieZVat].ToInt(0),
                        ZwolnienieTytul = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_ZwolnienieTytul]),
                        MapowaniaTransakcjiKSeF = DataGettingHelper.ToString(row[lit.Enova_Faktury_Sprzedazy_KSeFFieldsMappingsJson]),
                        UtworzonyDokumentKSeF = row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFIsCreated].ToBool(false),
                        KSeFTargetApiUrl = DataGettingHelper.ToString(row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFApiUrlForVerification]),
                        KSeFStatus = DataGettingHelper.ToString(row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFStatus]),
                        GuidLiniiNumeracji = row[lit.Enova_Faktury_Sprzedazy_KSeFNumberingLineGuid].ToGuid()
                    };
            }
            catch (Exception ex)
            {
                // Any failure, whether from a missing column, a cast or a conversion, is rethrown
                // as whatever RowConversionException.GetException builds from the failing row and
                // the original exception. Callers therefore never see the raw indexer or format
                // exception directly.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        ///  Zapisuje wiersz danych.
        /// </summary>
        public static void WriteRow(CFakturaSprzedazy faktura, DataRow row)
        {
            // The Guid is stored as text, formatted with lit._D and then uppercased, and
            // UtworzDokument reads it back with ToGuid. ZaplataIdentyfikator returns
            // Guid.ToString() without uppercasing, so the two texts can differ in letter case for
            // the same invoice. WriteRow has no try block, so a column missing from the target
            // table throws straight to the caller. The KodId column that fills ID on read is never
            // assigned here, so the row keeps whatever it already holds there.
            row[lit.Enova_Faktury_Sprzedazy_ID] = faktura.Guid.ToString(lit._D).ToUpper();
            row[lit.Enova_Faktury_Sprzedazy_Numer] = faktura.NrDokumentu;
            row[lit.Enova_Faktury_Sprzedazy_Identyfikator] = faktura.NrOstatniGMR;
            row[lit.Enova_Faktury_Sprzedazy_WzorNumeru] = faktura.FormatNumeru;
            row[lit.Enova_Faktury_Sprzedazy_Modul] = faktura.IDPodmiotu;
            row[lit.Enova_Faktury_Sprzedazy_KontrahentId] = faktura.IDKontrahenta;
            // IDOdbiorcy goes back to the KontoId column, and IDKasy below goes to Rodzaj,
            // mirroring the reads. The nullable IDs pass through ToNullableDatabase, the
            // counterpart of the ToNullableInt calls in UtworzDokument.
            row[lit.Enova_Faktury_Sprzedazy_KontoId] = faktura.IDOdbiorcy.ToNullableDatabase();
            row[lit.Enova_Faktury_Sprzedazy_Rodzaj] = faktura.IDKasy;
            row[lit.Enova_Faktury_Sprzedazy_IdParagonu] = faktura.IDParagonu.ToNullableDatabase();
            row[lit.Enova_Faktury_Sprzedazy_Flagi] = faktura.IDFlagi.ToNullableDatabase();
            row[lit.Enova_Faktury_Sprzedazy_MiejsceWystawienia] = faktura.MiejsceWystawienia;
            // Each of the three dates is written twice: as a DateTime here and, a few lines down,
            // as the integer returned by its ToInt extension into the D-prefixed columns. Both
            // columns therefore always come from the same property value.
            row[lit.Enova_Faktury_Sprzedazy_Data] = faktura.DataWystawienia;
            row[lit.Enova_Faktury_Sprzedazy_DataSprzedazy] = faktura.DataSprzedazy;
            row[lit.Enova_Faktury_Sprzedazy_TerminZaplaty] = faktura.DataTerminZaplaty;
            row[lit.Enova_Faktury_Sprzedazy_DWystawienia] = faktura.DataWystawienia.ToInt();
            row[lit.Enova_Faktury_Sprzedazy_DSprzedazy] = faktura.DataSprzedazy.ToInt();
            row[lit.Enova_Faktury_Sprzedazy_DTerminZaplaty] = faktura.DataTerminZaplaty.ToInt();
            // DataOdlicze is set to a constant 0, and PZU_ID further down is set to DBNull.
            // Neither has a property on this class, so every call to WriteRow resets them,
            // whatever the row held before.
            row[lit.Enova_Faktury_Sprzedazy_DataOdlicze] = 0;
            row[lit.Enova_Faktury_Sprzedazy_FormaZaplaty] = faktura.SposobZaplaty;
            row[lit.Enova_Faktury_Sprzedazy_Bank] = faktura.NazwaBanku;
            row[lit.Enova_Faktury_Sprzedazy_NrKonta] = faktura.NumerKonta;
            row[lit.Enova_Faktury_Sprzedazy_WartoscNetto] = faktura.WartoscNetto;
            row[lit.Enova_Faktury_Sprzedazy_WartoscBrutto] = faktura.WartoscBrutto;
            row[lit.Enova_Faktury_Sprzedazy_WartoscZaplacona] = faktura.WartoscZaplacona;
            row[lit.Enova_Faktury_Sprzedazy_PozostaloDoZaplaty] = faktura.PozostaloDoZaplaty;
            // Casting to object boxes the nullable int, and a null IDAutoKP boxes to a null
            // reference, so ?? substitutes DBNull.Value, which a DataRow needs instead of a C#
            // null. Without the cast, int? and DBNull have no common type and the ?? expression
            // would not compile.
            row[lit.Enova_Faktury_Sprzedazy_KP_ID] = (object)faktura.IDAutoKP ?? DBNull.Value;
            row[lit.Enova_Faktury_Sprzedazy_PZU_ID] = DBNull.Value;
            row[lit.Enova_Faktury_Sprzedazy_Wystawil] = faktura.DokumentWystawil;
            row[lit.Enova_Faktury_Sprzedazy_Odebral] = faktura.DokumentOdebral;
            // LiczOdCenBrutto is the only flag converted to 1 or 0 by hand. The other flags are
            // assigned as bool and left to the column's type. UtworzDokument reads this flag back
            // with ToBool(false), like most of the others.
            row[lit.Enova_Faktury_Sprzedazy_LiczOdCenBrutto] = faktura.LiczOdCenBrutto ? 1 : 0;
            row[lit.Enova_Faktury_Sprzedazy_Wydrukowano] = faktura.DokumentWydrukowany;
            row[lit.Enova_Faktury_Sprzedazy_FakturaDoParagonu] = faktura.FakturaDoParagonu;
            row[lit.Enova_Faktury_Sprzedazy_ProceduraOSS] = faktura.ProceduraOSS;
            row[lit.Enova_Faktury_Sprzedazy_Zamknieto] = faktura.DokumentZamkniety;
            row[lit.Enova_Faktury_Sprzedazy_Zaplacono] = faktura.DokumentZaplacony;
            row[lit.Enova_Faktury_Sprzedazy_WyslanoMailem] = faktura.DokumentWyslanyMailem;
            row[lit.Enova_Faktury_Sprzedazy_WyslanoPoczta] = faktura.DokumentWyslanyPoczta;
            row[lit.Enova_Faktury_Sprzedazy_MaKorekte] = faktura.MaKorekte;
            row[lit.Enova_Faktury_Sprzedazy_Usunieto] = faktura.Usuniety;
            row[lit.Enova_Faktury_Sprzedazy_Uwagi] = faktura.Informacje;
            row[lit.Enova_Faktury_Sprzedazy_NrWyciaguBankiweg] = faktura.NrWyciaguBankowego;
            row[lit.Enova_Faktury_Sprzedazy_WalutaSymbol] = faktura.WalutaSymbol;
            row[lit.Enova_Faktury_Sprzedazy_WalutaKurs] = faktura.WalutaKurs;
            row[lit.Enova_Faktury_Sprzedazy_WalutaInfo] = faktura.WalutaInfo;
            row[lit.Enova_Faktury_Sprzedazy_StanZaplaty] = faktura.StanZaplaty;
            row[lit.Enova_Faktury_Sprzedazy_FirmaNazwa] = faktura.SprzedawcaNazwa;
            row[lit.Enova_Faktury_Sprzedazy_FirmaAdres] = faktura.SprzedawcaAdres;
            row[lit.Enova_Faktury_Sprzedazy_FirmaNIP] = faktura.SprzedawcaNIP;
            row[lit.Enova_Faktury_Sprzedazy_KontrahentNazwa] = faktura.NabywcaNazwa;
            row[lit.Enova_Faktury_Sprzedazy_KontrahentAdres] = faktura.NabywcaAdres;
            row[lit.Enova_Faktury_Sprzedazy_NipKontrahentaBezKraju] = faktura.NabywcaNIP;
            row[lit.Enova_Faktury_Sprzedazy_OdbiorcaNazwa] = faktura.OdbiorcaNazwa;
            row[lit.Enova_Faktury_Sprzedazy_OdbiorcaAdres] = faktura.OdbiorcaAdres;
            row[lit.Enova_Faktury_Sprzedazy_OdbiorcaNIP] = faktura.OdbiorcaNIP;
            row[lit.Enova_Faktury_Sprzedazy_LiczbaMiejscPoPrzecinku] = faktura.LiczbaMiejscPP;
            row[lit.Enova_Faktury_Sprzedazy_PonaglenieWyslane] = faktura.PonaglenieWyslane;
            row[lit.Enova_Faktury_Sprzedazy_PonaglenieLiczba] = faktura.PonaglenieLiczba;
            // The ternary casts the value to object so that both branches share a type, and it
            // stores DBNull.Value when no reminder date is set. The same pattern covers the demand
            // date, the confirmation date and KSeFDataWystawienia.
            row[lit.Enova_Faktury_Sprzedazy_PonaglenieData] = faktura.PonaglenieData.HasValue ? (object)faktura.PonaglenieData.Value : DBNull.Value;
            row[lit.Enova_Faktury_Sprzedazy_WezwanieZaplatyData] = faktura.WezwanieData.HasValue ? (object)faktura.WezwanieData.Value : DBNull.Value;
            row[lit.Enova_Faktury_Sprzedazy_PotwierdzanieWyslane] = faktura.PotwierdzenieWyslane;
            row[lit.Enova_Faktury_Sprzedazy_PotwierdzanieData] = faktura.PotwierdzenieData.HasValue ? (object)faktura.PotwierdzenieData.Value : DBNull.Value;
            // The DC and DM operator IDs, names and dates are copied exactly as they are on the
            // object. WriteRow takes none of them from the clock or the current user, so the
            // caller must fill them before writing.
            row[lit.Enova_Faktury_Sprzedazy_DCOperator] = faktura.DCUserID;
            row[lit.Enova_Faktury_Sprzedazy_DCOperatorNazwa] = faktura.DCUserName;
            row[lit.Enova_Faktury_Sprzedazy_DCData] = faktura.DCDate;
            row[lit.Enova_Faktury_Sprzedazy_DMOperator] = faktura.DMUserID;
            row[lit.Enova_Faktury_Sprzedazy_DMOperatorNazwa] = faktura.DMUserName;
            row[lit.Enova_Faktury_Sprzedazy_DMData] = faktura.DMDate;
            row[lit.Enova_Faktury_Sprzedazy_IdSzablonu] = faktura.SzablonID;
            row[lit.Enova_Faktury_Sprzedazy_SzablonEtykietID] = faktura.SzablonEtykietID;
            row[lit.Enova_Faktury_Sprzedazy_Oznaczenie] = faktura.Oznaczenie;
            row[lit.Enova_Faktury_Sprzedazy_DrukTytul] = faktura.DrukTytul;
            row[lit.Enova_Faktury_Sprzedazy_DrukTytulDataDostawy] = faktura.DrukTytulDataDostawy;
            row[lit.Enova_Faktury_Sprzedazy_DrukUsunFormeZaplaty] = faktura.DrukUsunFormeZaplaty;
            row[lit.Enova_Faktury_Sprzedazy_DrukUsunDateZaplaty] = faktura.DrukUsunDateZaplaty;
            row[lit.Enova_Faktury_Sprzedazy_DrukUsunDateDostawy] = faktura.DrukUsunDateDostawy;
            row[lit.Enova_Faktury_Sprzedazy_DrukFormularzPrzelewu] = faktura.DrukFormularzPrzelewu;
            row[lit.Enova_Faktury_Sprzedazy_DrukUsunPodpisy] = faktura.DrukUsunPodpisy;
            row[lit.Enova_Faktury_Sprzedazy_DrukUsunPrzeliczenie] = faktura.DrukUsunPrzeliczenie;
            row[lit.Enova_Faktury_Sprzedazy_DrukPrzeliczKwotyNB] = faktura.DrukPrzeliczKwotyNB;
            row[lit.Enova_Faktury_Sprzedazy_DrukPrzeliczKwotyVAT] = faktura.DrukPrzeliczKwotyVAT;
            row[lit.Enova_Faktury_Sprzedazy_DrukKodQRPlatnosc] = faktura.DrukKodQRPlatnosc;
            row[lit.Enova_Faktury_Sprzedazy_DodatkowePola] = faktura.DodatkowePola;
            row[lit.Enova_Faktury_Sprzedazy_SplitPayment] = faktura.SplitPayment;
            row[lit.Enova_Faktury_Sprzedazy_RachunekNazwaBanku] = faktura.RachunekNazwaBanku;
            row[lit.Enova_Faktury_Sprzedazy_RachunekNumerKonta] = faktura.RachunekNumerKonta;
            row[lit.Enova_Faktury_Sprzedazy_RachunekNumerKontaVAT] = faktura.RachunekNumerKontaVAT;
            row[lit.Enova_Faktury_Sprzedazy_RachunekSWIFT] = faktura.RachunekSWIFT;
            row[lit.Enova_Faktury_Sprzedazy_JpkKodyGTU] = faktura.JpkKodyGTU;
            row[lit.Enova_Faktury_Sprzedazy_JpkKodyProcedur] = faktura.JpkKodyProcedur;
            row[lit.Enova_Faktury_Sprzedazy_KSeFReferenceNumber] = faktura.KSeFReferenceNumber;
            row[lit.Enova_Faktury_Sprzedazy_KSeFCustomReferenceNumber] = faktura.KSeFCustomReferenceNumber;
            row[lit.Enova_Faktury_Sprzedazy_KSeFDataWystawienia] = faktura.KSeFDataWystawienia.HasValue ? (object)faktura.KSeFDataWystawienia.Value : DBNull.Value;
            // The verification hash, status, created flag and API URL columns are named by
            // Dokumenty_ZakupuSprzedazy constants, not Faktury_Sprzedazy ones, matching the read
            // side. Use those same constants when changing how these columns are handled.
            row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFVerificationHash] = faktura.KSeFVerificationHash;
            row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFStatus] = faktura.KSeFVerificationHash;
            row[lit.Enova_Faktury_Sprzedazy_ZwolnienieZVat] = faktura.ZwolnieniePodstawa;
            row[lit.Enova_Faktury_Sprzedazy_ZwolnienieTytul] = faktura.ZwolnienieTytul;
            row[lit.Enova_Faktury_Sprzedazy_KSeFFieldsMappingsJson] = faktura.MapowaniaTransakcjiKSeF;
            row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFIsCreated] = faktura.UtworzonyDokumentKSeF;
            row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFApiUrlForVerification] = faktura.KSeFTargetApiUrl;
            row[lit.Enova_Dokumenty_ZakupuSprzedazy_KSeFStatus] = faktura.KSeFStatus;
            // GuidLiniiNumeracji is assigned as a Guid value, not as uppercased text like the ID
            // column. It is the same value DajOpcjeNumeracji passes on, and UtworzDokument reads
            // it back with ToGuid.
            row[lit.Enova_Faktury_Sprzedazy_KSeFNumberingLineGuid] = faktura.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Builds numbering options from the sales-invoice numbering kind, IDPodmiotu (read from
        /// the Modul column), GuidLiniiNumeracji (read from KSeFNumberingLineGuid) and the
        /// ustawienia passed in, which go through unchanged. Both object values are read at call
        /// time, so call this only after they are set, for example on an object returned by
        /// UtworzDokument.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FakturaSprzedazy, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
        
        #region Private fields

        /// <summary>
        /// Backing fields, one for each property in the region below. The properties add no checks,
        /// so any value a caller or UtworzDokument assigns is stored as given. NrDokumentu, Guid,
        /// IDPodmiotu, GuidLiniiNumeracji, SposobZaplaty and the seller, buyer and recipient data
        /// have no field here; they are inherited.
        /// </summary>
        private DateTime dataTerminZaplaty;
        private bool drukFormularzPrzelewu;
        private bool drukKodQRPlatnosc;
        private bool drukPrzeliczKwotyNB;
        private bool drukPrzeliczKwotyVAT;
        private string drukTytul;
        private string drukTytulDataDostawy;
        private bool drukUsunDateDostawy;
        private bool drukUsunDateZaplaty;
        private bool drukUsunFormeZaplaty;
        private bool drukUsunPodpisy;
        private bool drukUsunPrzeliczenie;
        private int? idAutoKP;
        private int? idParagonu;
        private bool liczOdCenBrutto;
        private bool maKorekte;
        private string oznaczenie;
        private DateTime? ponaglenieData;
        private int ponaglenieLiczba;
        private bool ponaglenieWyslane;
        private DateTime? potwierdzenieData;
        private bool potwierdzenieWyslane;
        private decimal pozostaloDoZaplaty;
        private int stanZaplaty;
        private int szablonID;
        private int szablonEtykietID;
        private bool usuniety;
        private decimal wartoscBrutto;
        private decimal wartoscNetto;
        private DateTime? wezwanieData;
        /// <summary>
        /// Backs DodatkowePola despite the different name, and holds the text of the DodatkowePola
        /// column without parsing it.
        /// </summary>
        private string dodatkowePolaFaktury;
        private string jpkKodyGTU;
        private string jpkKodyProcedur;
        private bool fakturaDoParagonu;
        /// <summary>
        /// Backs ProceduraOSS despite the spelling.
        /// </summary>
        private bool procedraOSS;
        private string zwolnienieTytul;
        private int zwolnieniePodstawa;
        private string mapowaniaTransakcjiKSeF;
        private string kSeFCustomReferenceNumber;
        private string kSeFReferenceNumber;
        private DateTime? kSeFDataWystawienia;
        private bool utworzonyDokumentKSeF;
        private string kSeFVerificationHash;
        private string kSeFTargetApiUrl;
        private string kSeFStatus;

        #endregion

        #region Properties

        /// <summary>
        ///  Termin zapłaty w formie drukowanej. 
        /// </summary>
        public DateTime DataTerminZaplaty
        {
            // Besides its own column, WriteRow also writes this date's ToInt form to
            // DTerminZaplaty. It is non-nullable, and setting DrukUsunDateZaplaty does not clear
            // it; that flag is stored separately.
            get { return dataTerminZaplaty; }
            set { dataTerminZaplaty = value; }
        }

        /// <summary>
        ///  Flaga oznaczająca, czy drukować druczek przelewu. 
        /// </summary>
        public bool DrukFormularzPrzelewu
        {
            // The Druk flags below are independent stored booleans. Nothing in this class makes
            // one imply another; for example, setting DrukUsunPrzeliczenie does not clear
            // DrukPrzeliczKwotyNB or DrukPrzeliczKwotyVAT.
            get { return drukFormularzPrzelewu; }
            set { drukFormularzPrzelewu = value; }
        }

        /// <summary>
        /// Czy drukować kod QR płatności?
        /// </summary>
        public bool DrukKodQRPlatnosc
        {
            get { return drukKodQRPlatnosc; }
            set { drukKodQRPlatnosc = value; }
        }

        /// <summary>
        ///  Czy drukować przeliczenie na walutę krajową? 
        /// </summary>
        public bool DrukPrzeliczKwotyNB
        {
            get { return drukPrzeliczKwotyNB; }
            set { drukPrzeliczKwotyNB = value; }
        }

        /// <summary>
        ///  Czy drukować przeliczenie kwot VAT? 
        /// </summary>
        public bool DrukPrzeliczKwotyVAT
        {
            get { return drukPrzeliczKwotyVAT; }
            set { drukPrzeliczKwotyVAT = value; }
        }

        /// <summary>
        ///  Polecenie dodatkowego tytułu na wydruku. 
        /// </summary>
        public string DrukTytul
        {
            get { return drukTytul; }
            set { drukTytul = value; }
        }

        /// <summary>
        ///  Polecenie dodatkowego tytułu daty dostawy na wydruku. 
        /// </summary>
        public string DrukTytulDataDostawy
        {
            get { return drukTytulDataDostawy; }
            set { drukTytulDataDostawy = value; }
        }


        /// <summary>
        ///  Polecenie nie drukować daty dostawy na wydruku. 
        /// </summary>
        public bool DrukUsunDateDostawy
        {
            get { return drukUsunDateDostawy; }
            set { drukUsunDateDostawy = value; }
        }

        /// <summary>
        ///  Polecenie nie drukować daty zapłaty na wydruku. 
        /// </summary>
        public bool DrukUsunDateZaplaty
        {
            get { return drukUsunDateZaplaty; }
            set { drukUsunDateZaplaty = value; }
        }

        /// <summary>
        ///  Polecenie nie drukować informacji na temat płatności. 
        /// </summary>
        public bool DrukUsunFormeZaplaty
        {
            get { return drukUsunFormeZaplaty; }
            set { drukUsunFormeZaplaty = value; }
        }

        /// <summary>
        ///  Polecenie nie drukować podpisów na wydruku. 
        /// </summary>
        public bool DrukUsunPodpisy
        {
            get { return drukUsunPodpisy; }
            set { drukUsunPodpisy = value; }
        }

        /// <summary>
        ///  Polecenie nie drukować informacji o przeliczeniu waluty.      
        /// </summary>
        public bool DrukUsunPrzeliczenie
        {
            get { return drukUsunPrzeliczenie; }
            set { drukUsunPrzeliczenie = value; }
        }

        /// <summary>
        ///  Identyfikator dokumentu KP tworzonego automatycznie podczas tworzenia faktury 
        /// </summary>
        public int? IDAutoKP
        {
            // A null value is written as DBNull in the KP_ID column and comes back as null through
            // ToNullableInt.
            get { return idAutoKP; }
            set { idAutoKP = value; }
        }

        /// <summary>
        ///  Identyfikator dokumentu paragonu z którego powstała faktura 
        /// </summary>
        public int? IDParagonu
        {
            // Kept separately from FakturaDoParagonu. Neither setter updates the other, so code
            // that wants them to agree has to set both.
            get { return idParagonu; }
            set { idParagonu = value; }
        }

        /// <summary>
        /// Flaga - liczyć na podstawie cen brutto 
        /// </summary>
        public bool LiczOdCenBrutto
        {
            // Written to its column as the integer 1 or 0, not as a bool.
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        /// <summary>
        /// Flaga - czy utworzono korekte faktury?
        /// </summary>
        public bool MaKorekte
        {
            get { return maKorekte; }
            set { maKorekte = value; }
        }

        /// <summary>
        /// Dodatkowe oznaczenie faktury, które pomaga w znalezieniu danego dokumentu. 
        /// </summary>
        public string Oznaczenie
        {
            get { return oznaczenie; }
            set { oznaczenie = value; }
        }

        /// <summary>
        /// Data wysłania ponaglenia dla zaległej płatności 
        /// </summary>
        public DateTime? PonaglenieData
        {
            get { return ponaglenieData; }
            set { ponaglenieData = value; }
        }

        /// <summary>
        /// Ilość wysłanych ponagleń dla nieopłaconej faktury 
        /// </summary>
        public int PonaglenieLiczba
        {
            // The count, the PonaglenieWyslane flag and PonaglenieData are set independently.
            // Raising the count here does not set the flag or the date.
            get { return ponaglenieLiczba; }
            set { ponaglenieLiczba = value; }
        }

        /// <summary>
        /// Flaga informacyjna - jeżeli true oznacza, że wysłano już ponaglenie dla tej faktury  
        /// </summary>
        public bool PonaglenieWyslane
        {
            get { return ponaglenieWyslane; }
            set { ponaglenieWyslane = value; }
        }

        /// <summary>
        /// Data wysłania potwierdzenia zapłaty 
        /// </summary>
        public DateTime? PotwierdzenieData
        {
            get { return potwierdzenieData; }
            set { potwierdzenieData = value; }
        }

        /// <summary>
        /// Flaga informacyjna - jeżeli true oznacza, że wysłano już potwierdzenie zapłaty dla tej faktury 
        /// </summary>
        public bool PotwierdzenieWyslane
        {
            get { return potwierdzenieWyslane; }
            set { potwierdzenieWyslane = value; }
        }

        /// <summary>
        /// Pozostało do zapłaty
        /// </summary>
        public decimal PozostaloDoZaplaty
        {
            // Stores only what it is given, and nothing in this class derives it from the gross
            // and paid amounts. For example, a gross of 100.00 with 40.00 paid is stored as 60.00
            // remaining only if a caller sets it that way.
            get { return pozostaloDoZaplaty; }
            set { pozostaloDoZaplaty = value; }
        }

        /// <summary>
        /// Stan zapłaty dokumentu 
        /// </summary>
        public int StanZaplaty
        {
            // A plain int, read with ToInt() and written back unchanged. This class defines no
            // named values for it.
            get { return stanZaplaty; }
            set { stanZaplaty = value; }
        }

        /// <summary>
        ///  Identyfikator szablonu wydruku dokumentu.     
        /// </summary>  
        public int SzablonID
        {
            get { return szablonID; }
            set { szablonID = value; }
        }

        /// <summary>
        ///  Identyfikator szablonu etykiet.     
        /// </summary>  
        public int SzablonEtykietID
        {
            // Read with ToInt(0), whereas SzablonID above is read with ToInt(). Both are written
            // back as stored.
            get { return szablonEtykietID; }
            set { szablonEtykietID = value; }
        }

        /// <summary>
        /// Czy dokument został usunięty
        /// </summary>
        public bool Usuniety
        {
            // Only a stored flag: setting it does not remove any row. WriteRow just copies it to
            // the Usunieto column.
            get { return usuniety; }
            set { usuniety = value; }
        }

        /// <summary>
        /// Wartość brutto dokumentu (w walucie)
        /// </summary>
        public decimal WartoscBrutto
        {
            // Neither gross nor net is recalculated from the other here, and LiczOdCenBrutto does
            // not affect how these stored amounts are read or written.
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        /// <summary>
        /// Wartość netto dokumentu (w walucie)
        /// </summary>
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        /// <summary>
        ///  Data wysłania wezwania 
        /// </summary>
        public DateTime? WezwanieData
        {
            get { return wezwanieData; }
            set { wezwanieData = value; }
        }

        /// <summary>
        /// Dodatkowe pola dokumentu 
        /// </summary>
        public string DodatkowePola
        {
            get { return dodatkowePolaFaktury; }
            set { dodatkowePolaFaktury = value; }
        }

        /// <summary>
        /// Identyfikatory GTU
        /// </summary>
        public string JpkKodyGTU
        {
            // Held as one string taken from its column. This class neither splits nor validates
            // the codes, and the same applies to JpkKodyProcedur.
            get { return jpkKodyGTU; }
            set { jpkKodyGTU = value; }
        }

        /// <summary>
        /// Identyfikatory procedur
        /// </summary>
        public string JpkKodyProcedur
        {
            get { return jpkKodyProcedur; }
            set { jpkKodyProcedur = value; }
        }

        /// <summary>
        /// Czy faktura została wystawiona do paragonu?
        /// </summary>
        public bool FakturaDoParagonu
        {
            get { return fakturaDoParagonu; }
            set { fakturaDoParagonu = value; }
        }

        /// <summary>
        /// Czy faktura ma procedure OSS?
        /// </summary>
        public bool ProceduraOSS
        {
            get { return procedraOSS; }
            set { procedraOSS = value; }
        }

        /// <summary>
        /// Opis zwolnienia z VAT na dokumenty.
        /// </summary>
        public string ZwolnienieTytul
        {
            get { return zwolnienieTytul; }
            set { zwolnienieTytul = value; }
        }

        /// <summary>
        /// Identyfikator zwolnienia z VAT w słownikach zwolnień z VAT.
        /// </summary>
        public int ZwolnieniePodstawa
        {
            // Read from the ZwolnienieZVat column with ToInt(0) and written back to it.
            // ZwolnienieTytul holds the text separately, and this class does not keep the two
            // consistent.
            get { return zwolnieniePodstawa; }
            set { zwolnieniePodstawa = value; }
        }

        /// <summary>
        /// The text of the KSeFFieldsMappingsJson column, kept as an unparsed string. Nothing in
        /// this class checks its content.
        /// </summary>
        public string MapowaniaTransakcjiKSeF
        {
            get { return mapowaniaTransakcjiKSeF; }
            set { mapowaniaTransakcjiKSeF = value; }
        }

        /// <summary>
        /// Both KSeF reference numbers are stored and written back as plain strings. This class
        /// assigns neither, so each holds only what a row or a caller gave it.
        /// </summary>
        public string KSeFCustomReferenceNumber
        {
            get { return kSeFCustomReferenceNumber; }
            set { kSeFCustomReferenceNumber = value; }
        }

        public string KSeFReferenceNumber
        {
            get { return kSeFReferenceNumber; }
            set { kSeFReferenceNumber = value; }
        }

        /// <summary>
        /// Null when unset, in which case WriteRow stores DBNull. DataWystawienia is a separate,
        /// non-nullable date and is not derived from this value.
        /// </summary>
        public DateTime? KSeFDataWystawienia
        {
            get { return kSeFDataWystawienia; }
            set { kSeFDataWystawienia = value; }
        }

        /// <summary>
        /// Read with ToBool(false) from the KSeFIsCreated column. Setting it only changes the
        /// stored flag.
        /// </summary>
        public bool UtworzonyDokumentKSeF
        {
            get { return utworzonyDokumentKSeF; }
            set { utworzonyDokumentKSeF = value; }
        }

        /// <summary>
        /// Plain text from a Dokumenty_ZakupuSprzedazy column. This class neither computes nor
        /// checks the hash.
        /// </summary>
        public string KSeFVerificationHash
        {
            get { return kSeFVerificationHash; }
            set { kSeFVerificationHash = value; }
        }

        /// <summary>
        /// Text from the KSeFApiUrlForVerification column, kept as given. Nothing in this class
        /// uses it to make a request.
        /// </summary>
        public string KSeFTargetApiUrl
        {
            get { return kSeFTargetApiUrl; }
            set { kSeFTargetApiUrl = value; }
        }

        /// <summary>
        /// Free text read from the KSeFStatus column. This class enforces no set of allowed values.
        /// </summary>
        public string KSeFStatus
        {
            get { return kSeFStatus; }
            set { kSeFStatus = value; }
        }

        #endregion

        /// <summary>
        /// Identyfikator dokumentu na potrzeby zapłaty (IDokumentZaplata).
        /// </summary>
        public string ZaplataIdentyfikator
        {
            // Recomputed on every call from the current Guid using the default ToString format,
            // without the uppercasing WriteRow applies. Reassigning Guid changes this value too.
            get { return Guid.ToString(); }
        }

        /// <summary>
        /// Tytuł zapłaty dokumentu (IDokumentZaplata).
        /// </summary>
        public string ZaplataTytul
        {
            // Built fresh on every call. For example, NrDokumentu "FS/1/2" gives "Zapłata dla
            // dokumentu FS/1/2"; a null NrDokumentu concatenates as empty, leaving only the prefix
            // and its trailing space.
            get { return "Zapłata dla dokumentu " + NrDokumentu; }
        }

        /// <summary>
        /// This class declares SposobZaplaty only as this explicit implementation, so the
        /// unqualified name in the setter and base.SposobZaplaty in the getter both reach the
        /// inherited property. A value set through IDokumentZaplata is the same value seen through
        /// the class and written by WriteRow.
        /// </summary>
        string IDokumentZaplata.SposobZaplaty
        {
            get { return base.SposobZaplaty; }
            set { SposobZaplaty = value; }
        }
    }
}
