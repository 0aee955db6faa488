/*
 * Converts proforma invoice documents between ADO.NET DataRow records and CFakturaProforma
 * objects, which add proforma-specific fields to DokumentKupnaSprzedazyBase. UtworzDokument builds
 * a new object from a row, and WriteRow copies an object's values back into a row the caller
 * supplies. Both methods look up columns by the CFakturyProformaKol constants. WriteRow also fills
 * the integer date columns, Godzina and WartoscWalutowa from other values or fixed values, and the
 * reader never reads those columns. The payment-description members build a payment title from
 * NrDokumentu and an identifier from Guid. DajOpcjeNumeracji passes the document kind, IDPodmiotu
 * and GuidLiniiNumeracji to OpcjeNumeracji.UtworzDlaDokumentu.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyProforma
{
    /// <summary>
    /// Klasa interpretująca dokument faktury proforma.
    /// </summary>
    public class CFakturaProforma : DokumentKupnaSprzedazyBase, IDokumentNumerowany, IOznaczeniaJPK, ISplitPayment, ISzablonEtykiet, IDokumentWartosci, IDokumentZaplata, ISupportPaymentDescription
    {
        /// <summary>
        /// Konstruktor klasy obsługującej typ dokumentu.
        /// </summary>
        public CFakturaProforma()
        {
            // Every instance gets its document kind here, including those built by UtworzDokument,
            // which never reads a kind from the row. Each object therefore reports itself as a
            // proforma whatever the row holds.
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaProforma;
            // The short document code is fixed in the same way as the kind above. Neither value is
            // written back by WriteRow, so it can only come from this constructor.
            RodzajDokumentuSkrot = BaseClasses.Enums.Dokumenty.Skrotom.Faktura_Proforma;
        }

        /// <summary>
        /// Identyfikator faktury.
        /// </summary>
        public int? IDFaktury { get; set; }

        /// <summary>
        /// Identyfikator paragonu.
        /// </summary>
        public int? IDParagonu { get; set; }
        
        /// <summary>
        /// Data terminu zapłaty.
        /// </summary>
        public DateTime DataTerminZaplaty { get; set; }

        /// <summary>
        /// Drukować formularz przelewu?
        /// </summary>
        public bool DrukFormularzPrzelewu { get; set; }

        /// <summary>
        /// True - Czy drukować na formularzu przelewu tradycyjny kod kreskowy NBP lub kod QR dla NBP?
        /// </summary>
        public bool DrukKodQRPlatnosc { get; set; }

        /// <summary>
        /// Drukować przeliczenie kwoty wg waluty po kursie NBP?
        /// </summary>
        public bool DrukPrzeliczKwotyNB { get; set; }

        /// <summary>
        /// Drukować przeliczenie kwoty VAT wg waluty po kursie dokumentu?
        /// </summary>
        public bool DrukPrzeliczKwotyVAT { get; set; }

        /// <summary>
        /// Tytuł drukowany na dokumencie.
        /// </summary>
        public string DrukTytul { get; set; }

        /// <summary>
        /// Tytuł daty dostawy.
        /// </summary>
        public string DrukTytulDataDostawy { get; set; }

        /// <summary>
        /// Usunąć z wydruku datę dostawy?
        /// </summary>
        public bool DrukUsunDateDostawy { get; set; }

        /// <summary>
        /// Usunąć z wydruku datę zapłaty?
        /// </summary>
        public bool DrukUsunDateZaplaty { get; set; }

        /// <summary>
        /// Usunąć z wydruku formę zapłaty?
        /// </summary>
        public bool DrukUsunFormeZaplaty { get; set; }

        /// <summary>
        /// Usunąć z wydruku podpisy odbiorcy?
        /// </summary>
        public bool DrukUsunPodpisy { get; set; }

        /// <summary>
        /// Usunąć z wydruku pozycję przeliczenie?
        /// </summary>
        public bool DrukUsunPrzeliczenie { get; set; }

        /// <summary>
        /// Usunąć z wydruku NIP Sprzedawcy i Odbiorcy?
        /// </summary>
        public bool DrukUsunNIP { get; set; }

        /// <summary>
        /// Czy ceny w liniach są wyrażone w brutto?
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Markery oznaczający dokument.
        /// </summary>
        public string Oznaczenie { get; set; }

        /// <summary>
        /// Data ostatniego ponaglenia
        /// </summary>
        public DateTime? PonaglenieData { get; set; }

        /// <summary>
        /// Liczba ponagleń
        /// </summary>
        public int PonaglenieLiczba { get; set; }

        /// <summary>
        /// Informacja czy wysłano ponaglenie
        /// </summary>
        public bool PonaglenieWyslane { get; set; }

        /// <summary>
        /// Pozostała kwota do zapłaty pobrana (Wartość Brutto - Zapłacone)
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }
        
        /// <summary>
        /// Aktualny stan zapłaty
        /// </summary>
        public int StanZaplaty { get; set; }
        
        /// <summary>
        /// Identyfikator szablonu używanego do druku.
        /// </summary>
        public int SzablonID { get; set; }

        /// <summary>
        /// Identyfikator szablonu etykiet.
        /// </summary>
        public int SzablonEtykietID { get; set; }

        /// <summary>
        /// Czy dokument jest usunięty ?
        /// </summary>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Wartość dokumentu (brutto)
        /// </summary>
        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// Wartość dokumentu (netto)
        /// </summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// Dodatkowe pola, przechowywane w formacie JSON.
        /// </summary>
        public string DodatkowePola { get; set; }

        /// <summary>
        /// Kody GTU z JPK
        /// </summary>
        public string JpkKodyGTU { get; set; }

        /// <summary>
        /// Kody procedur z JPK
        /// </summary>
        public string JpkKodyProcedur { get; set; }

        #region ISupportPaymentDescription interface

        /// <summary>
        /// Tytuł do płatności
        /// </summary>
        public string ZaplataTytul { get { return "Płatność za fakturę proforma nr " + NrDokumentu; } }

        /// <summary>
        /// Unikalny identyfikator płatności, np Guid płatności w systemie
        /// </summary>
        public string ZaplataIdentyfikator { get { return this.Guid.ToString(); } }

        #endregion
        
        /// <summary>
        /// Tworzy obiekt faktury na podstawie rekordu.
        /// </summary>
        /// <param name="row">Rekord.</param>
        /// <returns>Nowy obiekt faktury</returns>
        public static CFakturaProforma UtworzDokument(DataRow row)
        {
            // The try covers indexing the row and every value conversion. An exception from any
            // one column ends the whole build, and no partly filled object is returned.
            try
            {
                // The constructor runs first, so RodzajDokumentu and RodzajDokumentuSkrot are
                // already set before any column is copied.
                CFakturaProforma fakturaProforma = new CFakturaProforma();
                // Guid is read from the row and is not generated here. ZaplataIdentyfikator
                // returns this value as text, so a row's payment identifier stays the same across
                // loads.
                fakturaProforma.Guid = DataGettingHelper.ToGuid(row[CFakturyProformaKol.Guid]);
                // ID is taken from the row. WriteRow never assigns the ID column, so on the write
                // side the row keeps whatever ID it already holds.
                fakturaProforma.ID = DataGettingHelper.ToInt(row[CFakturyProformaKol.ID]);
                fakturaProforma.NrDokumentu = DataGettingHelper.ToString(row[CFakturyProformaKol.NrDokumentu]);
                fakturaProforma.NrOstatniGMR = DataGettingHelper.ToLong(row[CFakturyProformaKol.NrOstatniGMR]);
                fakturaProforma.FormatNumeru = DataGettingHelper.ToString(row[CFakturyProformaKol.FormatNumeru]);
                fakturaProforma.IDPodmiotu = DataGettingHelper.ToInt(row[CFakturyProformaKol.IDPodmiotu]);
                fakturaProforma.IDKontrahenta = DataGettingHelper.ToInt(row[CFakturyProformaKol.IDKontrahenta]);
                fakturaProforma.IDOdbiorcy = DataGettingHelper.ToNullableInt(row[CFakturyProformaKol.IDOdbiorcy]);
                // IDKasy is read with 1 passed as an extra argument to the helper, unlike the
                // plain ToInt calls above. WriteRow stores IDKasy back unchanged.
                fakturaProforma.IDKasy = DataGettingHelper.ToInt(row[CFakturyProformaKol.IDKasy], 1);
                fakturaProforma.IDFlagi = DataGettingHelper.ToNullableInt(row[CFakturyProformaKol.IDFlagi]);
                fakturaProforma.MiejsceWystawienia = DataGettingHelper.ToString(row[CFakturyProformaKol.MiejsceWystawienia]);
                // Of the date values, only the DataGodzina columns are read. The integer Data,
                // DataSprzedazy and DataTerminuZaplaty columns that WriteRow fills are not
                // consulted when loading.
                fakturaProforma.DataWystawienia = DataGettingHelper.ToDateTime(row[CFakturyProformaKol.DataGodzinaWystawienia]);
                fakturaProforma.DataSprzedazy = DataGettingHelper.ToDateTime(row[CFakturyProformaKol.DataGodzinaSprzedazy]);
                // The payment due date becomes a non-nullable DateTime, which is why
                // DataTerminZaplaty has no null case on the object.
                fakturaProforma.DataTerminZaplaty = DataGettingHelper.ToDateTime(row[CFakturyProformaKol.DataGodzinaTerminuZaplaty]);
                fakturaProforma.SposobZaplaty = DataGettingHelper.ToString(row[CFakturyProformaKol.SposobZaplaty]);
                fakturaProforma.NazwaBanku = DataGettingHelper.ToString(row[CFakturyProformaKol.NazwaBanku]);
                fakturaProforma.NumerKonta = DataGettingHelper.ToString(row[CFakturyProformaKol.NumerKonta]);
                fakturaProforma.WartoscNetto = DataGettingHelper.ToDecimal(row[CFakturyProformaKol.WartoscNetto]);
                fakturaProforma.WartoscBrutto = DataGettingHelper.ToDecimal(row[CFakturyProformaKol.WartoscBrutto]);
                // The amount paid and the amount left are both read as stored values.
                fakturaProforma.WartoscZaplacona = DataGettingHelper.ToDecimal(row[CFakturyProformaKol.WartoscZaplacona]);
                // PozostaloDoZaplaty is taken from its own column and is not worked out as
                // WartoscBrutto minus WartoscZaplacona. If the two stored figures disagree, the
                // object reflects the column.
                fakturaProforma.PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[CFakturyProformaKol.PozostaloDoZaplaty]);
                fakturaProforma.DokumentWystawil = DataGettingHelper.ToString(row[CFakturyProformaKol.DokumentWystawil]);
                // The column constant DokumnetOdebral is spelled this way in CFakturyProformaKol.
                // It maps to the DokumentOdebral property, and WriteRow uses the same constant, so
                // the round trip matches.
                fakturaProforma.DokumentOdebral = DataGettingHelper.ToString(row[CFakturyProformaKol.DokumnetOdebral]);
                // The column is read as a bool, with false passed to the helper. WriteRow stores
                // it as the integer 1 or 0, so the reader has to accept both an integer and a
                // boolean cell.
                fakturaProforma.LiczOdCenBrutto = DataGettingHelper.ToBool(row[CFakturyProformaKol.LiczOdCenBrutto], false);
                fakturaProforma.DokumentWydrukowany = DataGettingHelper.ToBool(row[CFakturyProformaKol.DokumentWydrukowany]);
                fakturaProforma.DokumentZamkniety = DataGettingHelper.ToBool(row[CFakturyProformaKol.DokumentZamkniety]);
                fakturaProforma.DokumentZaplacony = DataGettingHelper.ToBool(row[CFakturyProformaKol.DokumentZaplacony]);
                fakturaProforma.DokumentWyslanyMailem = DataGettingHelper.ToBool(row[CFakturyProformaKol.DokumentWyslanyMailem]);
                fakturaProforma.DokumentWyslanyPoczta = DataGettingHelper.ToBool(row[CFakturyProformaKol.DokumentWyslanyPoczta], false);
                fakturaProforma.Usuniety = DataGettingHelper.ToBool(row[CFakturyProformaKol.Usuniety]);
                fakturaProforma.Informacje = DataGettingHelper.ToString(row[CFakturyProformaKol.Informacje]);
                fakturaProforma.NrWyciaguBankowego = DataGettingHelper.ToString(row[CFakturyProformaKol.NrWyciaguBankowego]);
                fakturaProforma.WalutaSymbol = DataGettingHelper.ToString(row[CFakturyProformaKol.WalutaSymbol]);
                // WalutaKurs is read with two extra arguments, 1 and 6, that no other decimal
                // column here uses. WriteRow writes the property back as it is.
                fakturaProforma.WalutaKurs = DataGettingHelper.ToDecimal(row[CFakturyProformaKol.WalutaKurs],1,6);
                fakturaProforma.WalutaInfo = DataGettingHelper.ToString(row[CFakturyProformaKol.WalutaInfo]);
                // StanZaplaty stays a raw integer. No enum or range check is applied here or in
                // WriteRow.
                fakturaProforma.StanZaplaty = DataGettingHelper.ToInt(row[CFakturyProformaKol.StanZaplaty]);
                fakturaProforma.SprzedawcaNazwa = DataGettingHelper.ToString(row[CFakturyProformaKol.SprzedawcaNazwa]);
                fakturaProforma.SprzedawcaAdres = DataGettingHelper.ToString(row[CFakturyProformaKol.SprzedawcaAdres]);
                fakturaProforma.SprzedawcaNIP = DataGettingHelper.ToString(row[CFakturyProformaKol.SprzedawcaNIP]);
                fakturaProforma.NabywcaNazwa = DataGettingHelper.ToString(row[CFakturyProformaKol.NabywcaNazwa]);
                fakturaProforma.NabywcaAdres = DataGettingHelper.ToString(row[CFakturyProformaKol.NabywcaAdres]);
                fakturaProforma.NabywcaNIP = DataGettingHelper.ToString(row[CFakturyProformaKol.NabywcaNIP]);
                // LiczbaMiejscPP is read with 2 passed to the helper.
                fakturaProforma.LiczbaMiejscPP = DataGettingHelper.ToInt(row[CFakturyProformaKol.LiczbaMiejscPP], 2);
                fakturaProforma.DCUserID = DataGettingHelper.ToInt(row[CFakturyProformaKol.DCUserID]);
                fakturaProforma.DCUserName = DataGettingHelper.ToString(row[CFakturyProformaKol.DCUserName]);
                fakturaProforma.DCDate = DataGettingHelper.ToDateTime(row[CFakturyProformaKol.DCDate]);
                fakturaProforma.DMUserID = DataGettingHelper.ToInt(row[CFakturyProformaKol.DMUserID]);
                fakturaProforma.DMUserName = DataGettingHelper.ToString(row[CFakturyProformaKol.DMUserName]);
                fakturaProforma.DMDate = DataGettingHelper.ToDateTime(row[CFakturyProformaKol.DMDate]);
                fakturaProforma.PonaglenieWyslane = DataGettingHelper.ToBool(row[CFakturyProformaKol.PonaglenieWyslane]);
                fakturaProforma.PonaglenieLiczba = DataGettingHelper.ToInt(row[CFakturyProformaKol.PonaglenieLiczba]);
                // PonaglenieData is the only date read as nullable. WriteRow turns null back into
                // DBNull.Value, so an empty cell survives a load and save.
                fakturaProforma.PonaglenieData = DataGettingHelper.ToNullableDateTime(row[CFakturyProformaKol.PonaglenieData]);
                fakturaProforma.SzablonID = DataGettingHelper.ToInt(row[CFakturyProformaKol.SzablonID]);
                // SzablonEtykietID passes an explicit 0 to the helper, while SzablonID on the line
                // above uses the plain call.
                fakturaProforma.SzablonEtykietID = DataGettingHelper.ToInt(row[CFakturyProformaKol.SzablonEtykietID], 0);
                fakturaProforma.Oznaczenie = DataGettingHelper.ToString(row[CFakturyProformaKol.Oznaczenie]);
                fakturaProforma.DrukTytul = DataGettingHelper.ToString(row[CFakturyProformaKol.DrukTytul]);
                fakturaProforma.DrukTytulDataDostawy = DataGettingHelper.ToString(row[CFakturyProformaKol.DrukTytulDataDostawy]);
                fakturaProforma.DrukUsunFormeZaplaty = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukUsunFormeZaplaty]);
                fakturaProforma.DrukUsunDateZaplaty = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukUsunDateZaplaty]);
                fakturaProforma.DrukUsunDateDostawy = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukUsunDateDostawy]);
                fakturaProforma.DrukFormularzPrzelewu = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukFormularzPrzelewu]);
                fakturaProforma.DrukUsunPodpisy = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukUsunPodpisy]);
                fakturaProforma.DrukUsunPrzeliczenie = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukUsunPrzeliczenie], false);
                fakturaProforma.DrukPrzeliczKwotyNB = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukPrzeliczKwotyNB],false);
                // From here to DrukUsunNIP, the print flags pass true to the helper. The flags
                // just above pass false, or pass nothing.
                fakturaProforma.DrukPrzeliczKwotyVAT = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukPrzeliczKwotyVAT],true);
                fakturaProforma.DrukKodQRPlatnosc = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukKodQRPlatnosc],true);
                fakturaProforma.DrukUsunNIP = DataGettingHelper.ToBool(row[CFakturyProformaKol.DrukUsunNIP],true);
                fakturaProforma.OdbiorcaNazwa = DataGettingHelper.ToString(row[CFakturyProformaKol.OdbiorcaNazwa]);
                fakturaProforma.OdbiorcaAdres = DataGettingHelper.ToString(row[CFakturyProformaKol.OdbiorcaAdres]);
                fakturaProforma.OdbiorcaNIP = DataGettingHelper.ToString(row[CFakturyProformaKol.OdbiorcaNIP]);
                // The links to a final invoice and to a receipt are nullable. WriteRow writes
                // DBNull.Value for both when they are unset.
                fakturaProforma.IDFaktury = DataGettingHelper.ToNullableInt(row[CFakturyProformaKol.IDFaktury]);
                fakturaProforma.IDParagonu = DataGettingHelper.ToNullableInt(row[CFakturyProformaKol.IDParagonu]);
                fakturaProforma.DodatkowePola = DataGettingHelper.ToString(row[CFakturyProformaKol.DodatkowePola]);
                // SplitPayment comes from the ISplitPayment contract. Here it is read like the
                // other flags, with false passed to the helper.
                fakturaProforma.SplitPayment = DataGettingHelper.ToBool(row[CFakturyProformaKol.SplitPayment],false);
                fakturaProforma.RachunekNazwaBanku = DataGettingHelper.ToString(row[CFakturyProformaKol.RachunekNazwaBanku]);
                fakturaProforma.RachunekNumerKonta = DataGettingHelper.ToString(row[CFakturyProformaKol.RachunekNumerKonta]);
                fakturaProforma.RachunekNumerKontaVAT = DataGettingHelper.ToString(row[CFakturyProformaKol.RachunekNumerKontaVAT]);
                fakturaProforma.RachunekSWIFT = DataGettingHelper.ToString(row[CFakturyProformaKol.RachunekSWIFT]);
                fakturaProforma.JpkKodyGTU = DataGettingHelper.ToString(row[CFakturyProformaKol.JpkKodyGTU]);
                fakturaProforma.JpkKodyProcedur = DataGettingHelper.ToString(row[CFakturyProformaKol.JpkKodyProcedur]);
                // The numbering line Guid is stored in the column named NrLiniiNumeracji.
                // DajOpcjeNumeracji passes this value on, so a wrong mapping here would change
                // which numbering options the document gets.
                fakturaProforma.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[CFakturyProformaKol.NrLiniiNumeracji]);
                // The object is returned only after every column has been read. Any earlier
                // failure goes to the catch block instead.
                return fakturaProforma;
            }
            catch(Exception ex)
            {
                // The failing row and the original exception are both handed to
                // RowConversionException.GetException. The caller sees a conversion error tied to
                // that row, not a bare cast or lookup exception.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje dane obiektu faktury wedle kolekcji w rekoredzie.
        /// </summary>
        /// <param name="faktura">Faktura</param>
        /// <param name="row">Rekord</param>
        public static void WriteRow(CFakturaProforma faktura, DataRow row)
        {
            // WriteRow writes into a row the caller provides. It does not create the row, add it
            // to a table or accept changes. It copies the document's fields column by column,
            // starting from Guid.
            row[CFakturyProformaKol.Guid] = faktura.Guid;
            row[CFakturyProformaKol.NrDokumentu] = faktura.NrDokumentu;
            row[CFakturyProformaKol.NrOstatniGMR] = faktura.NrOstatniGMR;
            row[CFakturyProformaKol.FormatNumeru] = faktura.FormatNumeru;
            row[CFakturyProformaKol.IDPodmiotu] = faktura.IDPodmiotu;
            row[CFakturyProformaKol.IDKontrahenta] = faktura.IDKontrahenta;
            // IDOdbiorcy is converted by ToNullableDatabase. The two lines below handle nullable
            // values inline instead.
            row[CFakturyProformaKol.IDOdbiorcy] = DataGettingHelper.ToNullableDatabase(faktura.IDOdbiorcy);
            row[CFakturyProformaKol.IDKasy] = faktura.IDKasy;
            // An unset IDFlagi becomes DBNull.Value, and a set IDFlagi is boxed as its int value.
            row[CFakturyProformaKol.IDFlagi] = faktura.IDFlagi.HasValue ? (object)faktura.IDFlagi.Value : DBNull.Value;
            // Casting the int? to object boxes null when there is no value, and ?? then swaps in
            // DBNull.Value. For example, null becomes DBNull.Value and 42 becomes a boxed 42, the
            // same result as the ternary form above.
            row[CFakturyProformaKol.IDFaktury] = (object)faktura.IDFaktury ?? DBNull.Value;
            row[CFakturyProformaKol.IDParagonu] = (object)faktura.IDParagonu ?? DBNull.Value;
            row[CFakturyProformaKol.MiejsceWystawienia] = faktura.MiejsceWystawienia;
            // The full date and time go into the DataGodzina columns, which are the only date
            // columns UtworzDokument reads.
            row[CFakturyProformaKol.DataGodzinaWystawienia] = faktura.DataWystawienia;
            row[CFakturyProformaKol.DataGodzinaSprzedazy] = faktura.DataSprzedazy;
            row[CFakturyProformaKol.DataGodzinaTerminuZaplaty] = faktura.DataTerminZaplaty;
            // Data is the integer form of DataWystawienia from DateTimeHelper.ToInt. It is
            // recomputed from the property on every write, so it cannot be set on its own through
            // this class.
            row[CFakturyProformaKol.Data] = DateTimeHelper.ToInt(faktura.DataWystawienia);
            row[CFakturyProformaKol.DataSprzedazy] = DateTimeHelper.ToInt(faktura.DataSprzedazy);
            // The due date is written in both forms. The DateTime column above and this integer
            // column always come from the same DataTerminZaplaty value.
            row[CFakturyProformaKol.DataTerminuZaplaty] = DateTimeHelper.ToInt(faktura.DataTerminZaplaty);
            // Godzina is always written as 0, whatever time of day DataWystawienia holds.
            row[CFakturyProformaKol.Godzina] = 0;
            row[CFakturyProformaKol.SposobZaplaty] = faktura.SposobZaplaty;
            row[CFakturyProformaKol.NazwaBanku] = faktura.NazwaBanku;
            row[CFakturyProformaKol.NumerKonta] = faktura.NumerKonta;
            row[CFakturyProformaKol.WartoscNetto] = faktura.WartoscNetto;
            row[CFakturyProformaKol.WartoscBrutto] = faktura.WartoscBrutto;
            row[CFakturyProformaKol.WartoscZaplacona] = faktura.WartoscZaplacona;
            row[CFakturyProformaKol.PozostaloDoZaplaty] = faktura.PozostaloDoZaplaty;
            // WartoscWalutowa is set to DBNull.Value on every write, which clears any value the
            // row had before. The object has no property for it.
            row[CFakturyProformaKol.WartoscWalutowa] = DBNull.Value;
            row[CFakturyProformaKol.DokumentWystawil] = faktura.DokumentWystawil;
            row[CFakturyProformaKol.DokumnetOdebral] = faktura.DokumentOdebral;
            // This is the only flag written as the integer 1 or 0. The other booleans are assigned
            // as bool.
            row[CFakturyProformaKol.LiczOdCenBrutto] = faktura.LiczOdCenBrutto ? 1 : 0;
            row[CFakturyProformaKol.DokumentWydrukowany] = faktura.DokumentWydrukowany;
            row[CFakturyProformaKol.DokumentZamkniety] = faktura.DokumentZamkniety;
            row[CFakturyProformaKol.DokumentZaplacony] = faktura.DokumentZaplacony;
            row[CFakturyProformaKol.DokumentWyslanyMailem] = faktura.DokumentWyslanyMailem;
            row[CFakturyProformaKol.DokumentWyslanyPoczta] = faktura.DokumentWyslanyPoczta;
            row[CFakturyProformaKol.Usuniety] = faktura.Usuniety;
            row[CFakturyProformaKol.Informacje] = faktura.Informacje;
            row[CFakturyProformaKol.NrWyciaguBankowego] = faktura.NrWyciaguBankowego;
            row[CFakturyProformaKol.WalutaSymbol] = faktura.WalutaSymbol;
            // WalutaKurs is written without rounding.
            row[CFakturyProformaKol.WalutaKurs] = faktura.WalutaKurs;
            row[CFakturyProformaKol.WalutaInfo] = faktura.WalutaInfo;
            row[CFakturyProformaKol.StanZaplaty] = faktura.StanZaplaty;
            row[CFakturyProformaKol.SprzedawcaNazwa] = faktura.SprzedawcaNazwa;
            row[CFakturyProformaKol.SprzedawcaAdres] = faktura.SprzedawcaAdres;
            row[CFakturyProformaKol.SprzedawcaNIP] = faktura.SprzedawcaNIP;
            row[CFakturyProformaKol.NabywcaNazwa] = faktura.NabywcaNazwa;
            row[CFakturyProformaKol.NabywcaAdres] = faktura.NabywcaAdres;
            row[CFakturyProformaKol.NabywcaNIP] = faktura.NabywcaNIP;
            row[CFakturyProformaKol.LiczbaMiejscPP] = faktura.LiczbaMiejscPP;
            row[CFakturyProformaKol.PonaglenieWyslane] = faktura.PonaglenieWyslane;
            row[CFakturyProformaKol.PonaglenieLiczba] = faktura.PonaglenieLiczba;
            // The last reminder date uses the same HasValue pattern as IDFlagi, writing
            // DBNull.Value when no reminder date is set.
            row[CFakturyProformaKol.PonaglenieData] = faktura.PonaglenieData.HasValue ? (object)faktura.PonaglenieData.Value : DBNull.Value;
            // The creation (DC) and modification (DM) audit fields are copied straight from the
            // object. WriteRow does not stamp the current user or time itself.
            row[CFakturyProformaKol.DCUserID] = faktura.DCUserID;
            row[CFakturyProformaKol.DCUserName] = faktura.DCUserName;
            row[CFakturyProformaKol.DCDate] = faktura.DCDate;
            row[CFakturyProformaKol.DMUserID] = faktura.DMUserID;
            row[CFakturyProformaKol.DMUserName] = faktura.DMUserName;
            row[CFakturyProformaKol.DMDate] = faktura.DMDate;
            row[CFakturyProformaKol.SzablonID] = faktura.SzablonID;
            row[CFakturyProformaKol.SzablonEtykietID] = faktura.SzablonEtykietID;
            row[CFakturyProformaKol.Oznaczenie] = faktura.Oznaczenie;
            row[CFakturyProformaKol.DrukTytul] = faktura.DrukTytul;
            row[CFakturyProformaKol.DrukTytulDataDostawy] = faktura.DrukTytulDataDostawy;
            row[CFakturyProformaKol.DrukUsunFormeZaplaty] = faktura.DrukUsunFormeZaplaty;
            row[CFakturyProformaKol.DrukUsunDateZaplaty] = faktura.DrukUsunDateZaplaty;
            row[CFakturyProformaKol.DrukUsunDateDostawy] = faktura.DrukUsunDateDostawy;
            row[CFakturyProformaKol.DrukFormularzPrzelewu] = faktura.DrukFormularzPrzelewu;
            row[CFakturyProformaKol.DrukUsunPodpisy] = faktura.DrukUsunPodpisy;
            row[CFakturyProformaKol.DrukUsunPrzeliczenie] = faktura.DrukUsunPrzeliczenie;
            row[CFakturyProformaKol.DrukPrzeliczKwotyNB] = faktura.DrukPrzeliczKwotyNB;
            row[CFakturyProformaKol.DrukPrzeliczKwotyVAT] = faktura.DrukPrzeliczKwotyVAT;
            row[CFakturyProformaKol.DrukKodQRPlatnosc] = faktura.DrukKodQRPlatnosc;
            row[CFakturyProformaKol.DrukUsunNIP] = faktura.DrukUsunNIP;
            row[CFakturyProformaKol.OdbiorcaNazwa] = faktura.OdbiorcaNazwa;
            row[CFakturyProformaKol.OdbiorcaAdres] = faktura.OdbiorcaAdres;
            row[CFakturyProformaKol.OdbiorcaNIP] = faktura.OdbiorcaNIP;
            row[CFakturyProformaKol.DodatkowePola] = faktura.DodatkowePola;
            // SplitPayment and the Rachunek bank fields below are written alongside the older
            // NazwaBanku and NumerKonta columns. Both sets are copied independently, and neither
            // is derived from the other.
            row[CFakturyProformaKol.SplitPayment] = faktura.SplitPayment;
            row[CFakturyProformaKol.RachunekNazwaBanku] = faktura.RachunekNazwaBanku;
            row[CFakturyProformaKol.RachunekNumerKonta] = faktura.RachunekNumerKonta;
            row[CFakturyProformaKol.RachunekNumerKontaVAT] = faktura.RachunekNumerKontaVAT;
            row[CFakturyProformaKol.RachunekSWIFT] = faktura.RachunekSWIFT;
            row[CFakturyProformaKol.JpkKodyGTU] = faktura.JpkKodyGTU;
            row[CFakturyProformaKol.JpkKodyProcedur] = faktura.JpkKodyProcedur;
            // The numbering line Guid goes into the NrLiniiNumeracji column, mirroring the read in
            // UtworzDokument.
            row[CFakturyProformaKol.NrLiniiNumeracji] = faktura.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Opcje numeracji bazujące na klasie.
        /// </summary>
        /// <param name="ustawienia"></param>
        /// <returns></returns>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia) => OpcjeNumeracji.UtworzDlaDokumentu(BaseClasses.Enums.DokumentNumerowany.FakturaProforma, IDPodmiotu, GuidLiniiNumeracji, ustawienia);

        /// <summary>
        /// Sposób zapłaty dokumentu.
        /// </summary>
        string IDokumentZaplata.SposobZaplaty
        {
            // IDokumentZaplata.SposobZaplaty is implemented explicitly and forwards to the class's
            // own SposobZaplaty. Code working through the interface reads and changes the same
            // value that UtworzDokument and WriteRow map to the SposobZaplaty column.
            get { return SposobZaplaty; }
            // Setting through the interface stores the value unchanged, with no check.
            set { SposobZaplaty = value; }
        }
    }
}
