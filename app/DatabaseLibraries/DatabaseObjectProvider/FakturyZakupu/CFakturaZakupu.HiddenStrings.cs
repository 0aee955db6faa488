/*
 * Represents a purchase invoice and moves it between a DataRow and an object. A new instance gets
 * a fresh Guid, the purchase-invoice document kind and the domestic invoice kind. UtworzDokument
 * builds an instance from a row. WriteRow copies an instance back into a row under the same column
 * keys, so any field added must be handled in both. DajOpcjeNumeracji derives numbering options
 * from the invoice's IDPodmiotu and GuidLiniiNumeracji. The static methods share no state: each
 * works only on the row and invoice passed to it.
 */
using BaseClasses;
using BaseClasses.Crossing;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Helpers.Money;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu
{
    /// <summary>
    /// Zawiera klasę obiektu reprezentującego fakturę zakupu.
    /// </summary>
    public class CFakturaZakupu
        : DokumentKupnaSprzedazyBase,
          ISplitPayment,
          IOznaczeniaJPK,
          IDokumentWartosci,
          ISzablonEtykiet
    {

        #region Konstruktory

        /// <summary>
        /// Tworzy nową fakturę zakupu.
        /// </summary>
        public CFakturaZakupu()
        {
            // Each new invoice gets its own random Guid here. UtworzDokument replaces it with the
            // stored Guid, because an object initializer runs after the constructor body.
            Guid = System.Guid.NewGuid();
            // The document kind and its short code are set only here. UtworzDokument does not read
            // them and WriteRow does not write them, so every instance, new or loaded, carries
            // these constructor values.
            RodzajDokumentu = RodzajDokumentu.FakturaZakupu;
            RodzajDokumentuSkrot = m.a(-602162178);
            // Domestic is only the starting kind for a new invoice. A loaded invoice takes its
            // kind from the row instead.
            RodzajFakturyZakupu = RodzajFakturyZakupu.Krajowa;
        }

        #endregion Konstruktory

        #region Właściwości

        /// <summary>
        /// Zawiera numer faktury zakupu nadany przez sprzedawcę.
        /// </summary>
        public string NrDokumentuSprzedawcy { get; set; }

        /// <summary>
        /// Zawiera datę terminu zapłaty faktury.
        /// </summary>
        public DateTime DataTerminZaplaty { get; set; }

        /// <summary>
        /// Zawiera datę i godzinę otrzymania dokumentu.
        /// </summary>
        public DateTime? DataOtrzymania { get; set; }

        /// <summary>
        /// Zawiera flagę określającą, czy przy druku przeliczać kwoty netto/brutto.
        /// </summary>
        public bool DrukPrzeliczKwotyNB { get; set; }

        /// <summary>
        /// Zawiera flagę określającą, czy przy druku przeliczać kwoty VAT.
        /// </summary>
        public bool DrukPrzeliczKwotyVAT { get; set; }

        /// <summary>
        /// Zawiera tytuł dokumentu używany przy jego druku.
        /// </summary>
        public string DrukTytul { get; set; }

        /// <summary>
        /// Zawiera flagę, która steruje tym, czy podpisy będą drukowane, czy nie.
        /// </summary>
        public bool DrukUsunPodpisy { get; set; }

        /// <summary>
        /// Zawiera flagę, która steruje tym, czy przeliczenie (sumy netto, VAT, brutto) będzie drukowane, czy nie.
        /// </summary>
        public bool DrukUsunPrzeliczenie { get; set; }

        /// <summary>
        /// Zawiera ID powiązanego dokumentu KW.
        /// </summary>
        public int? IDAutoKW { get; set; }

        /// <summary>
        /// Zawiera flagę, która steruje tym, czy przeliczenie ma być oparte o ceny brutto, czy netto.
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Zawiera flagę, która informuje o tym, że dla dokumentu utworzono korektę.
        /// </summary>
        public bool MaKorekte { get; set; }

        /// <summary>
        /// Zawiera oznaczenie dokumentu.
        /// </summary>
        public string Oznaczenie { get; set; }

        /// <summary>
        /// Zawiera kwotę pozostałą do zapłaty za dokument.
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }

        /// <summary>
        /// Zawiera stan zapłaty dokumentu.
        /// </summary>
        public int StanZaplaty { get; set; }

        /// <summary>
        /// Zawiera ID szablonu.
        /// </summary>
        public int SzablonID { get; set; }

        /// <summary>
        /// Zawiera ID szablonu etykiet dokumentu.
        /// </summary>
        public int SzablonEtykietID { get; set; }

        /// <summary>
        /// Zawiera flagę określającą, czy dokument został usunięty.
        /// </summary>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Zawiera wartość brutto dokumentu.
        /// </summary>
        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// Zawiera wartość netto dokumentu.
        /// </summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// Zawiera dodatkowe pola przypisane do dokumentu.
        /// </summary>
        public string DodatkowePola { get; set; }

        /// <summary>
        /// Zawiera kody GTU zgodne z JPK.
        /// </summary>
        public string JpkKodyGTU { get; set; }

        /// <summary>
        /// Zawiera kody procedur zgodne z JPK.
        /// </summary>
        public string JpkKodyProcedur { get; set; }

        /// <summary>
        /// Zawiera rodzaj faktury zakupu (krajowa, WNT, itd.)
        /// </summary>
        public RodzajFakturyZakupu RodzajFakturyZakupu { get; set; }

        #endregion Właściwości

        #region Metody

        /// <summary>
        /// Tworzy fakturę zakupu na podstawie zawartości wiersza danych.
        /// </summary>
        /// <param name="row">Wiersz danych.</param>
        /// <returns>Utworzona faktura zakupu.</returns>
        public static CFakturaZakupu UtworzDokument(DataRow row)
        {
            // Any failure while reading or converting a column is caught below and rethrown
            // together with the row. This includes a column absent from the row, which makes the
            // DataRow indexer throw, or a value a conversion helper rejects.
            try
            {
                // The initializer fills each field from its column in a single expression. ID is
                // read here, but WriteRow does not write it back. The three integer date columns
                // and the constant column that WriteRow fills are not read back here. Some
                // conversions get an extra argument: 1 for IDKasy, 1m and 6 for WalutaKurs, 2 for
                // LiczbaMiejscPP, 0 for both template ids, and false or true for the flags. Their
                // effect lies inside the conversion helpers, so keep each argument with its column
                // when editing.
                return new CFakturaZakupu()
                {
                    // DokumentKupnaSprzedazyBase
                    Guid = row[m.a(-602177691)].ToGuid(),
                    ID = row[m.a(-602202477)].ToInt(),
                    NrDokumentu = DataGettingHelper.ToString(row[m.a(-602199490)]),
                    NrDokumentuSprzedawcy = DataGettingHelper.ToString(row[m.a(-602207281)]),
                    NrOstatniGMR = row[m.a(-602199462)].ToLong(),
                    FormatNumeru = DataGettingHelper.ToString(row[m.a(-602199437)]),
                    IDPodmiotu = row[m.a(-602177999)].ToInt(),
                    IDKontrahenta = row[m.a(-602177938)].ToInt(),
                    IDOdbiorcy = row[m.a(-602167003)].ToNullableInt(),
                    IDKasy = row[m.a(-602199621)].ToInt(1),
                    IDFlagi = row[m.a(-602207263)].ToNullableInt(),
                    MiejsceWystawienia = DataGettingHelper.ToString(row[m.a(-602199597)]),
                    DataOtrzymania = row[m.a(-602155582)].ToNullableDateTime(),
                    DataWystawienia = row[m.a(-602199805)].ToDateTime(),
                    DataSprzedazy = row[m.a(-602199721)].ToDateTime(),
                    DataTerminZaplaty = row[m.a(-602199922)].ToDateTime(),
                    SposobZaplaty = DataGettingHelper.ToString(row[m.a(-602200168)]),
                    NazwaBanku = DataGettingHelper.ToString(row[m.a(-602200138)]),
                    NumerKonta = DataGettingHelper.ToString(row[m.a(-602200109)]),
                    Oznaczenie = DataGettingHelper.ToString(row[m.a(-602201846)]),
                    WartoscNetto = row[m.a(-602200306)].ToDecimal(),
                    WartoscBrutto = row[m.a(-602200282)].ToDecimal(),
                    WartoscZaplacona = row[m.a(-602200230)].ToDecimal(),
                    PozostaloDoZaplaty = row[m.a(-602200406)].ToDecimal(),
                    IDAutoKW = row[m.a(-602207482)].ToNullableInt(),
                    DokumentWystawil = DataGettingHelper.ToString(row[m.a(-602200358)]),
                    DokumentOdebral = DataGettingHelper.ToString(row[m.a(-602151783)]),
                    LiczOdCenBrutto = row[m.a(-602200465)].ToBool(false),
                    DokumentWydrukowany = row[m.a(-602200698)].ToBool(),
                    DokumentZamkniety = row[m.a(-602200614)].ToBool(),
                    DokumentZaplacony = row[m.a(-602200587)].ToBool(),
                    MaKorekte = row[m.a(-602200812)].ToBool(),
                    DokumentWyslanyMailem = row[m.a(-602200641)].ToBool(),
                    Usuniety = row[m.a(-602183562)].ToBool(),
                    Informacje = DataGettingHelper.ToString(row[m.a(-602200778)]),
                    NrWyciaguBankowego = DataGettingHelper.ToString(row[m.a(-602200725)]),
                    WalutaSymbol = DataGettingHelper.ToString(row[m.a(-602200930)]),
                    WalutaKurs = row[m.a(-602200907)].ToDecimal(1m, 6),
                    WalutaInfo = DataGettingHelper.ToString(row[m.a(-602200874)]),
                    StanZaplaty = row[m.a(-602200846)].ToInt(),

                    // Sprzedawca
                    SprzedawcaNazwa = DataGettingHelper.ToString(row[m.a(-602201052)]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row[m.a(-602201003)]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row[m.a(-602201208)]),

                    // Nabywca
                    NabywcaNazwa = DataGettingHelper.ToString(row[m.a(-602201182)]),
                    NabywcaAdres = DataGettingHelper.ToString(row[m.a(-602201131)]),
                    NabywcaNIP = DataGettingHelper.ToString(row[m.a(-602201102)]),

                    // Odbiorca
                    OdbiorcaNazwa = DataGettingHelper.ToString(row[m.a(-602157987)]),
                    OdbiorcaAdres = DataGettingHelper.ToString(row[m.a(-602157976)]),
                    OdbiorcaNIP = DataGettingHelper.ToString(row[m.a(-602162996)]),

                    // Pozostałe
                    LiczbaMiejscPP = row[m.a(-602201302)].ToInt(2),
                    DCUserID = row[m.a(-602201523)].ToInt(),
                    DCUserName = DataGettingHelper.ToString(row[m.a(-602201490)]),
                    DCDate = row[m.a(-602201719)].ToDateTime(),
                    DMUserID = row[m.a(-602201682)].ToInt(),
                    DMUserName = DataGettingHelper.ToString(row[m.a(-602201653)]),
                    DMDate = row[m.a(-602201622)].ToDateTime(),
                    SzablonID = row[m.a(-602201821)].ToInt(0),
                    SzablonEtykietID = row[m.a(-602157912)].ToInt(0),
                    DrukTytul = DataGettingHelper.ToString(row[m.a(-602201768)]),
                    DrukUsunPodpisy = row[m.a(-602202029)].ToBool(false),
                    DrukUsunPrzeliczenie = row[m.a(-602202209)].ToBool(false),
                    DrukPrzeliczKwotyNB = row[m.a(-602202169)].ToBool(false),
                    DrukPrzeliczKwotyVAT = row[m.a(-602202353)].ToBool(true),
                    DodatkowePola = DataGettingHelper.ToString(row[m.a(-602247507)]),

                    SplitPayment = row[m.a(-602249721)].ToBool(false),
                    RachunekNazwaBanku = DataGettingHelper.ToString(row[m.a(-602249911)]),
                    RachunekNumerKonta = DataGettingHelper.ToString(row[m.a(-602249904)]),
                    RachunekNumerKontaVAT = DataGettingHelper.ToString(row[m.a(-602249861)]),
                    RachunekSWIFT = DataGettingHelper.ToString(row[m.a(-602250081)]),

                    JpkKodyGTU = DataGettingHelper.ToString(row[m.a(-602256818)]),
                    JpkKodyProcedur = DataGettingHelper.ToString(row[m.a(-602256808)]),
                    GuidLiniiNumeracji = row[m.a(-602268440)].ToGuid(),
                    RodzajFakturyZakupu = row[m.a(-602270221)].ToEnumFromInt<RodzajFakturyZakupu>()
                };
            }
            catch (Exception e)
            {
                // Callers receive whatever RowConversionException.GetException builds from the
                // failing row and the caught exception, not the original exception itself.
                throw RowConversionException.GetException(row, e);
            }
        }
        /// <summary>
        /// Copies the invoice's fields into an existing row, using the same column keys
        /// UtworzDokument reads, so a written row can be loaded back. The row's ID column is left
        /// as it was. Every column assigned must already belong to the row's table, since assigning
        /// to an unknown column of a DataRow throws. A null invoice fails on the first property
        /// read.
        /// </summary>
        public static void WriteRow(CFakturaZakupu faktura, DataRow row)
        {
            // WriteRow never creates a Guid. An invoice made by the constructor keeps the random
            // Guid it was given there.
            row[m.a(-602177691)] = faktura.Guid;
            row[m.a(-602199490)] = faktura.NrDokumentu;
            row[m.a(-602207281)] = faktura.NrDokumentuSprzedawcy;
            row[m.a(-602199462)] = faktura.NrOstatniGMR;
            row[m.a(-602199437)] = faktura.FormatNumeru;
            row[m.a(-602177999)] = faktura.IDPodmiotu;
            row[m.a(-602177938)] = faktura.IDKontrahenta;
            // IDOdbiorcy and DataOtrzymania are nullable, and their stored form comes from
            // ToNullableDatabase. IDFlagi and IDAutoKW below handle the null case inline instead.
            row[m.a(-602167003)] = faktura.IDOdbiorcy.ToNullableDatabase();
            row[m.a(-602199621)] = faktura.IDKasy;
            // A missing flag id becomes DBNull.Value. The cast to object gives both branches of
            // the conditional one common type.
            row[m.a(-602207263)] = faktura.IDFlagi.HasValue ? (object)faktura.IDFlagi.Value : DBNull.Value;
            row[m.a(-602199597)] = faktura.MiejsceWystawienia;
            row[m.a(-602155582)] = faktura.DataOtrzymania.ToNullableDatabase();
            row[m.a(-602199805)] = faktura.DataWystawienia;
            row[m.a(-602199721)] = faktura.DataSprzedazy;
            row[m.a(-602199922)] = faktura.DataTerminZaplaty;
            // Besides the DateTime columns just written, each of the three dates also goes into
            // its own column as the integer DateTime.ToInt produces. These integer columns are
            // never read back here, so they only stay in step with the dates if every save goes
            // through WriteRow.
            row[m.a(-602199846)] = faktura.DataWystawienia.ToInt();
            row[m.a(-602200057)] = faktura.DataSprzedazy.ToInt();
            row[m.a(-602200010)] = faktura.DataTerminZaplaty.ToInt();
            // This column always receives 0, whatever the invoice holds, and UtworzDokument does
            // not read it.
            row[m.a(-602199961)] = 0;
            row[m.a(-602200168)] = faktura.SposobZaplaty;
            row[m.a(-602200138)] = faktura.NazwaBanku;
            row[m.a(-602200109)] = faktura.NumerKonta;
            row[m.a(-602201846)] = faktura.Oznaczenie;
            row[m.a(-602200306)] = faktura.WartoscNetto;
            row[m.a(-602200282)] = faktura.WartoscBrutto;
            row[m.a(-602200230)] = faktura.WartoscZaplacona;
            // PozostaloDoZaplaty is stored exactly as held and is not recomputed from the other
            // amounts. For example, with WartoscBrutto 123.00 and WartoscZaplacona 23.00, the
            // column gets whatever the property holds, not 100.00, unless the caller set it to
            // that.
            row[m.a(-602200406)] = faktura.PozostaloDoZaplaty;
            // Boxing a null int? gives a null reference, so ?? falls through to DBNull.Value. A
            // present id such as 15 is stored as the boxed 15.
            row[m.a(-602207482)] = (object)faktura.IDAutoKW ?? DBNull.Value;
            row[m.a(-602200358)] = faktura.DokumentWystawil;
            row[m.a(-602151783)] = faktura.DokumentOdebral;
            // LiczOdCenBrutto is stored as 1 or 0, while the other flags are assigned as bool.
            // UtworzDokument reads it back through ToBool(false).
            row[m.a(-602200465)] = faktura.LiczOdCenBrutto ? 1 : 0;
            row[m.a(-602200698)] = faktura.DokumentWydrukowany;
            row[m.a(-602200614)] = faktura.DokumentZamkniety;
            row[m.a(-602200587)] = faktura.DokumentZaplacony;
            row[m.a(-602200641)] = faktura.DokumentWyslanyMailem;
            row[m.a(-602200812)] = faktura.MaKorekte;
            // Usuniety is written like any other flag. WriteRow removes no row itself.
            row[m.a(-602183562)] = faktura.Usuniety;
            row[m.a(-602200778)] = faktura.Informacje;
            row[m.a(-602200725)] = faktura.NrWyciaguBankowego;
            row[m.a(-602200930)] = faktura.WalutaSymbol;
            // The rate is written as held. On reading, ToDecimal receives 1m and 6 for this
            // column.
            row[m.a(-602200907)] = faktura.WalutaKurs;
            row[m.a(-602200874)] = faktura.WalutaInfo;
            row[m.a(-602200846)] = faktura.StanZaplaty;
            row[m.a(-602201052)] = faktura.SprzedawcaNazwa;
            row[m.a(-602201003)] = faktura.SprzedawcaAdres;
            row[m.a(-602201208)] = faktura.SprzedawcaNIP;
            row[m.a(-602201182)] = faktura.NabywcaNazwa;
            row[m.a(-602201131)] = faktura.NabywcaAdres;
            row[m.a(-602201102)] = faktura.NabywcaNIP;
            row[m.a(-602157987)] = faktura.OdbiorcaNazwa;
            row[m.a(-602157976)] = faktura.OdbiorcaAdres;
            row[m.a(-602162996)] = faktura.OdbiorcaNIP;
            row[m.a(-602201302)] = faktura.LiczbaMiejscPP;
            // The DC and DM user and date fields are copied as held. WriteRow sets no current user
            // or time itself, so callers must fill these fields before writing.
            row[m.a(-602201523)] = faktura.DCUserID;
            row[m.a(-602201490)] = faktura.DCUserName;
            row[m.a(-602201719)] = faktura.DCDate;
            row[m.a(-602201682)] = faktura.DMUserID;
            row[m.a(-602201653)] = faktura.DMUserName;
            row[m.a(-602201622)] = faktura.DMDate;
            row[m.a(-602201821)] = faktura.SzablonID;
            row[m.a(-602157912)] = faktura.SzablonEtykietID;
            row[m.a(-602201768)] = faktura.DrukTytul;
            row[m.a(-602202029)] = faktura.DrukUsunPodpisy;
            row[m.a(-602202209)] = faktura.DrukUsunPrzeliczenie;
            row[m.a(-602202169)] = faktura.DrukPrzeliczKwotyNB;
            // When loading, this is the only print flag whose ToBool call gets true; the other
            // three print flags pass false.
            row[m.a(-602202353)] = faktura.DrukPrzeliczKwotyVAT;
            row[m.a(-602247507)] = faktura.DodatkowePola;

            row[m.a(-602249721)] = faktura.SplitPayment;
            row[m.a(-602249911)] = faktura.RachunekNazwaBanku;
            row[m.a(-602249904)] = faktura.RachunekNumerKonta;
            row[m.a(-602249861)] = faktura.RachunekNumerKontaVAT;
            row[m.a(-602250081)] = faktura.RachunekSWIFT;

            // Both JPK code strings are stored as held, with no parsing or checking here.
            row[m.a(-602256818)] = faktura.JpkKodyGTU;
            row[m.a(-602256808)] = faktura.JpkKodyProcedur;
            // DajOpcjeNumeracji passes on this same Guid, so the numbering line stored with a row
            // decides the numbering options of the invoice loaded from it.
            row[m.a(-602268440)] = faktura.GuidLiniiNumeracji;
            // The kind is stored by its integer value and turned back by ToEnumFromInt on reading.
            // Changing the numeric values of the enum members would change how existing rows load.
            row[m.a(-602270221)] = (int)faktura.RodzajFakturyZakupu;
        }
        /// <summary>
        /// Asks OpcjeNumeracji.UtworzDlaDokumentu for options using the purchase-invoice document
        /// kind, this invoice's IDPodmiotu and GuidLiniiNumeracji, and the given settings. The
        /// constructor sets neither of the two invoice values, so on a new invoice they hold only
        /// what was assigned after construction.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FakturaZakupu, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }
        #endregion Metody
    }
}
