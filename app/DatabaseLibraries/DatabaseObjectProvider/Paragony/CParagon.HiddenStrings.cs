/*
 * Maps a receipt header between a CParagon object and a DataRow of the receipts table.
 * UtworzDokument reads each cell through DataGettingHelper conversions into a new object. WriteRow
 * copies the object's properties back into an existing row. Paragon.WczytajParagon uses the first,
 * and Paragon.ZapiszParagon uses the second after recalculating totals. The two are not exact
 * mirrors: reading sets IDKontrahenta, DokumentOdebral, NabywcaNazwa and NabywcaAdres to
 * constants, and writing leaves those and the ID cell untouched. DajOpcjeNumeracji builds
 * numbering options from the receipt's IDPodmiotu and GuidLiniiNumeracji.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Paragony
{
    /// <summary>
    /// Informacje o Paragonie
    /// </summary>
    public class CParagon : BaseClasses.Models.DokumentKupnaSprzedazyBase, BaseClasses.Interfaces.Entities.IDokumentNumerowany, BaseClasses.Interfaces.Entities.IOznaczeniaJPK, BaseClasses.Interfaces.Entities.ISzablonEtykiet
    {
        /// <summary>
        /// Pole dodatkowe dokumentu w postaci tekstu json w formacie:
        /// [{&quot;id&quot;:1,&quot;wartosc&quot;:&quot;Wartosc&quot;}]
        /// </summary>
        public string DodatkowePola { get; set; }
        /// <summary>
        /// Czy na druku przeliczać kwoty brutto
        /// </summary>
        public bool DrukPrzeliczKwotyNB { get; set; }
        /// <summary>
        /// Czy na druku przeliczać kwoty vat
        /// </summary>
        public bool DrukPrzeliczKwotyVAT { get; set; }
        /// <summary>
        /// ID dokumentu wygenerowanego automatycznie
        /// </summary>
        public int? IDAutoKP { get; set; }
        /// <summary>
        /// ID zlecenia dla którego wygenerowany został ten dokument
        /// </summary>
        public int IDZlecenia { get; set; }
        /// <summary>
        /// ID proformy dla której został wygenarowany ten dokument
        /// </summary>
        public int? IDProformy { get; set; }
        /// <summary>
        /// ID zamówienia dla którego został wygenarowany ten dokument
        /// </summary>
        public int? IDZamowieniaPS { get; set; }
        /// <summary>
        /// ID zamówienia dla którego został wygenarowany ten dokument
        /// </summary>
        public int? IDZamowieniaBL { get; set; }
        /// <summary>
        /// Czy wg cen brutto liczyć kwoty w transakcji
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }
        /// <summary>
        /// ID szablonu
        /// </summary>
        public int SzablonID { get; set; }
        /// <summary>
        /// Czy dokument został usunięty
        /// </summary>
        public bool Usuniety { get; set; }
        /// <summary>
        /// Wartość brutto dokumentu
        /// </summary>
        public decimal WartoscBrutto { get; set; }
        /// <summary>
        /// Wartość netto dokumentu
        /// </summary>
        public decimal WartoscNetto { get; set; }
        /// <summary>
        /// Czy dokument był drukowany drukarką fiskalną
        /// </summary>
        public bool WydrukFiskalny { get; set; }
        /// <summary>
        /// Kody GTU dla całego dokumentu w formacie [0,2,4,6]
        /// </summary>
        public string JpkKodyGTU { get; set; }
        /// <summary>
        /// Kody procedur dla całego dokumentu w formacie [“SW”,“EE”,“TP”,“TT_WNT”,“TT_D”,“MR_T”,“MR_UZ”,“I_42”,“I_63”,“B_SPV”,“B_SPV_DOSTAWA”,“B_MPV_PROWIZJA”]
        /// </summary>
        public string JpkKodyProcedur { get; set; }
        /// <summary>
        /// Kwota pozostała do zapłaty
        /// </summary>
        public decimal PozostaloDoZaplaty { get; set; }
        /// <summary>
        /// Stan zapłaty
        /// </summary>
        public int StanZaplaty { get; set; }
        /// <summary>
        /// GUID linii numeracji
        /// </summary>
        public System.Guid GuidLiniiNumeracji { get; set; }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public CParagon()
        {
            // Every receipt gets this document kind, whether it is created empty or read from a
            // row, because UtworzDokument's initializer runs after this constructor and does not
            // read the kind from the row.
            this.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.Paragon;
            // The abbreviation is also fixed here, and neither UtworzDokument nor WriteRow reads
            // or writes it.
            this.RodzajDokumentuSkrot = m.a(-601984849);
        }
        /// <summary>
        /// Tworzy nowy obiekt typu <c>CParagon</c> na podstawie rekordu z tabeli Paragony
        /// </summary>
        /// <param name="row">Rekord z tabeli Paragony</param>
        /// <returns>Obiekt typu <c>CParagon</c></returns>
        public static CParagon UtworzDokument(System.Data.DataRow row) {
            // The whole object is built in one initializer, so a failing conversion in any cell
            // aborts construction and no partly filled object is returned. Some helpers get a
            // second argument: 0 for IDZlecenia and 1 for IDKasy; true for LiczOdCenBrutto and
            // both DrukPrzelicz flags; 2 for LiczbaMiejscPP; 4 for StanZaplaty; zero for
            // PozostaloDoZaplaty. IDKontrahenta, DokumentOdebral, NabywcaNazwa and NabywcaAdres
            // are set to 0 or null without reading the row. WriteRow also skips these four, so
            // they do not round-trip.
            try{var dokument=new CParagon(){Guid=BaseClasses.Helpers.DataGettingHelper.ToGuid(row[m.a(-602177691)],null),ID=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602177710)]),NrDokumentu=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-601984858)]),NrOstatniGMR=BaseClasses.Helpers.DataGettingHelper.ToLong(row[m.a(-602199462)]),FormatNumeru=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602199437)]),IDPodmiotu=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602177999)]),IDZlecenia=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602177931)],0),IDKontrahenta=0,
                IDKasy=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602199621)],1),IDFlagi=BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[m.a(-602207263)]),IDFaktury=BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[m.a(-602202477)]),IDProformy=BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[m.a(-602178278)]),IDZamowieniaPS=BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[m.a(-602246133)]),IDZamowieniaBL=BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[m.a(-602258301)]),IDAutoKP=BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[m.a(-602200205)]),DataWystawienia=BaseClasses.Helpers.DataGettingHelper.ToDateTime(row[m.a(-602199805)]),DataSprzedazy=BaseClasses.Helpers.DataGettingHelper.ToDateTime(row[m.a(-602199721)]),MiejsceWystawienia=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602199597)]),DokumentWystawil=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-601984839)]),DokumentOdebral=null,
                SposobZaplaty=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602200168)]),WartoscNetto=BaseClasses.Helpers.DataGettingHelper.ToDecimal(row[m.a(-602200306)]),WartoscBrutto=BaseClasses.Helpers.DataGettingHelper.ToDecimal(row[m.a(-602200282)]),WartoscZaplacona=BaseClasses.Helpers.DataGettingHelper.ToDecimal(row[m.a(-602200230)]),WalutaSymbol=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602194328)]),WalutaKurs=BaseClasses.Helpers.DataGettingHelper.ToDecimal(row[m.a(-602200907)],decimal.One,6),WalutaInfo=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602200874)]),LiczOdCenBrutto=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602200465)],true),DokumentWydrukowany=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602183596)]),DokumentZamkniety=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602268284)]),Informacje=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602200778)]),NrWyciaguBankowego=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602200725)]),Usuniety=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602183562)]),SprzedawcaNazwa=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602201052)]),SprzedawcaAdres=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602201003)]),SprzedawcaNIP=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602201208)]),NabywcaNazwa=null,
                NabywcaAdres=null,
                NabywcaNIP=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602201102)]),LiczbaMiejscPP=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602201302)],2),DCUserID=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602201523)]),DCUserName=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602201490)]),DCDate=BaseClasses.Helpers.DataGettingHelper.ToDateTime(row[m.a(-602201719)]),DMUserID=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602201682)]),DMUserName=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602201653)]),DMDate=BaseClasses.Helpers.DataGettingHelper.ToDateTime(row[m.a(-602201622)]),SzablonID=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602201821)]),SzablonEtykietID=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602157912)],0),DrukPrzeliczKwotyNB=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602202169)],true),DrukPrzeliczKwotyVAT=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602202353)],true),WydrukFiskalny=BaseClasses.Helpers.DataGettingHelper.ToBool(row[m.a(-602149185)],false),OdbiorcaNazwa=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602157987)]),OdbiorcaAdres=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602157976)]),OdbiorcaNIP=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602162996)]),DodatkowePola=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602247507)]),JpkKodyGTU=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602256818)]),JpkKodyProcedur=BaseClasses.Helpers.DataGettingHelper.ToString(row[m.a(-602256808)]),PozostaloDoZaplaty=BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row[m.a(-602200406)],decimal.Zero,2),StanZaplaty=BaseClasses.Helpers.DataGettingHelper.ToInt(row[m.a(-602200846)],4),GuidLiniiNumeracji=BaseClasses.Helpers.DataGettingHelper.ToGuidOrEmpty(row[m.a(-602268440)])};
            // Any conversion failure is rethrown as the exception that
            // RowConversionException.GetException builds from the row and the original exception.
            return dokument;}catch(System.Exception exc){throw BaseClasses.RowConversionException.GetException(row,exc);}
        }
        /// <summary>
        /// Oblicza wszystkie wartości obiektu CParagon i zapisuje obiekt do wiersza bazy danych.
        /// </summary>
        /// <param name="paragon">Obiekt klasy CParagon</param>
        /// <param name="row">Wiersz w bazie danych</param>
        /// <exception cref="T:System.NullReferenceException"><paramref name="row" /> jest <see langword="null" />.</exception>
        public static void WriteRow(CParagon paragon, System.Data.DataRow row) {
            // The Guid is stored as upper-case text through Guid.ToString with a format argument,
            // unlike GuidLiniiNumeracji, which is stored as a Guid value. The ID cell is never
            // written here: an existing row already holds it, and for a new receipt ZapiszParagon
            // copies it from the row made by UtworzNowyParagon.
            row[m.a(-602177691)]=paragon.Guid.ToString(m.a(-601903928)).ToUpper();
            row[m.a(-601984858)]=paragon.NrDokumentu;
            row[m.a(-602199462)]=paragon.NrOstatniGMR;
            row[m.a(-602199437)]=paragon.FormatNumeru;
            row[m.a(-602177999)]=paragon.IDPodmiotu;
            // The order link is stored only when it is positive. For example, IDZlecenia 17 writes
            // 17, while 0 or a negative value writes DBNull. UtworzDokument passes 0 as the second
            // argument when it reads this cell back.
            row[m.a(-602177931)]=paragon.IDZlecenia>0?(object)paragon.IDZlecenia:System.DBNull.Value;
            row[m.a(-602199621)]=paragon.IDKasy;
            // A nullable link with no value becomes DBNull.Value, the DataRow marker for an empty
            // cell, instead of a C# null.
            row[m.a(-602207263)]=paragon.IDFlagi.HasValue?(object)paragon.IDFlagi.Value:System.DBNull.Value;
            row[m.a(-602202477)]=paragon.IDFaktury.HasValue?(object)paragon.IDFaktury.Value:System.DBNull.Value;
            row[m.a(-602178278)]=paragon.IDProformy.HasValue?(object)paragon.IDProformy.Value:System.DBNull.Value;
            row[m.a(-602246133)]=BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(paragon.IDZamowieniaPS);
            row[m.a(-602258301)]=BaseClasses.Helpers.DataGettingHelper.ToNullableDatabase(paragon.IDZamowieniaBL);
            // Boxing an int? without a value yields null, so ?? substitutes DBNull.Value. With a
            // value, it boxes the plain int, which matches the HasValue form used above.
            row[m.a(-602200205)]=(object)paragon.IDAutoKP??System.DBNull.Value;
            row[m.a(-602199805)]=paragon.DataWystawienia;
            row[m.a(-602199721)]=paragon.DataSprzedazy;
            row[m.a(-602199597)]=paragon.MiejsceWystawienia;
            row[m.a(-601984839)]=paragon.DokumentWystawil;
            row[m.a(-602200168)]=paragon.SposobZaplaty;
            // Totals are copied as they stand, because nothing is computed here.
            // Paragon.ZapiszParagon calls PrzeliczPozycje first to refresh WartoscNetto and
            // WartoscBrutto from the positions.
            row[m.a(-602200306)]=paragon.WartoscNetto;
            row[m.a(-602200282)]=paragon.WartoscBrutto;
            row[m.a(-602200230)]=paragon.WartoscZaplacona;
            row[m.a(-602194328)]=paragon.WalutaSymbol;
            row[m.a(-602200907)]=paragon.WalutaKurs;
            row[m.a(-602200874)]=paragon.WalutaInfo;
            // Unlike the other flags, this one is written as the integer 1 or 0 rather than as a
            // bool. UtworzDokument reads it back with ToBool and passes true as the second
            // argument.
            row[m.a(-602200465)]=paragon.LiczOdCenBrutto?1:0;
            row[m.a(-602183596)]=paragon.DokumentWydrukowany;
            row[m.a(-602268284)]=paragon.DokumentZamkniety;
            row[m.a(-602183562)]=paragon.Usuniety;
            row[m.a(-602200778)]=paragon.Informacje;
            row[m.a(-602200725)]=paragon.NrWyciaguBankowego;
            row[m.a(-602201052)]=paragon.SprzedawcaNazwa;
            row[m.a(-602201003)]=paragon.SprzedawcaAdres;
            row[m.a(-602201208)]=paragon.SprzedawcaNIP;
            // Only the buyer's NIP is written. The buyer's name and address are neither written
            // here nor read back, because UtworzDokument sets them to null.
            row[m.a(-602201102)]=paragon.NabywcaNIP;
            row[m.a(-602201302)]=paragon.LiczbaMiejscPP;
            // Creation and modification fields are copied as given; this method does not stamp any
            // user or time itself.
            row[m.a(-602201523)]=paragon.DCUserID;
            row[m.a(-602201490)]=paragon.DCUserName;
            row[m.a(-602201719)]=paragon.DCDate;
            row[m.a(-602201682)]=paragon.DMUserID;
            row[m.a(-602201653)]=paragon.DMUserName;
            row[m.a(-602201622)]=paragon.DMDate;
            row[m.a(-602201821)]=paragon.SzablonID;
            row[m.a(-602157912)]=paragon.SzablonEtykietID;
            row[m.a(-602202169)]=paragon.DrukPrzeliczKwotyNB;
            row[m.a(-602202353)]=paragon.DrukPrzeliczKwotyVAT;
            row[m.a(-602149185)]=paragon.WydrukFiskalny;
            row[m.a(-602157987)]=paragon.OdbiorcaNazwa;
            row[m.a(-602157976)]=paragon.OdbiorcaAdres;
            row[m.a(-602162996)]=paragon.OdbiorcaNIP;
            row[m.a(-602247507)]=paragon.DodatkowePola;
            row[m.a(-602256818)]=paragon.JpkKodyGTU;
            row[m.a(-602256808)]=paragon.JpkKodyProcedur;
            // UtworzDokument reads this cell with ToDecimalRounded, passing zero and 2, but here
            // the object's decimal is written back without change.
            row[m.a(-602200406)]=paragon.PozostaloDoZaplaty;
            row[m.a(-602200846)]=paragon.StanZaplaty;
            // UtworzDokument reads this cell back with ToGuidOrEmpty, and DajOpcjeNumeracji passes
            // the value on to OpcjeNumeracji.UtworzDlaDokumentu.
            row[m.a(-602268440)]=paragon.GuidLiniiNumeracji;
        }
        /// <summary>
        /// ID szablonu etykiety
        /// </summary>
        public int SzablonEtykietID { get; set; }
        /// <summary>
        /// Pobiera opcje numeracji zdefiniowane dla fakturowania bez danych kontrahenta
        /// </summary>
        public BaseClasses.Models.OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            // The options depend on the document kind PAR, this receipt's IDPodmiotu and
            // GuidLiniiNumeracji, and the given settings, so both fields should be set before
            // options are requested.
            return BaseClasses.Models.OpcjeNumeracji.UtworzDlaDokumentu(BaseClasses.Enums.DokumentNumerowany.PAR, this.IDPodmiotu, this.GuidLiniiNumeracji, ustawienia);
        }
    }
}
