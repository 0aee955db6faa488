-- Faktury: the database schema that CBDInit.CreateDatabase runs on a new, empty database.
-- Written from what the program reads and writes: the tables and columns of its SQL text, of the
-- navigables (BaseNavigable and its NavBD* subclasses, with their AddColumn types) and of its
-- parameters; the key each navigable names is the primary key, an IDENTITY where the code lets the
-- server number the rows. Tables of the navigables carry both delete flags the two BaseNavigable
-- copies filter on (IsDeleted, DELETED). Views the code reads are plain tables here.
-- Batches are separated by GO lines; then the rows a new database needs.
CREATE SCHEMA [BD];
GO
CREATE SCHEMA [CDN];
GO
CREATE SCHEMA [Datamodel];
GO
CREATE SCHEMA [DBA];
GO
CREATE SCHEMA [Epp];
GO
CREATE SCHEMA [feininformatyka];
GO
CREATE SCHEMA [GH_Guid];
GO
CREATE SCHEMA [HM];
GO
CREATE SCHEMA [KontrahentZewnetrzny];
GO
CREATE SCHEMA [ksef];
GO
CREATE SCHEMA [Kupiec];
GO
CREATE SCHEMA [Magazyn];
GO
CREATE SCHEMA [Pages];
GO
CREATE SCHEMA [Pl];
GO
CREATE SCHEMA [Podmiot];
GO
CREATE SCHEMA [PozycjeFaktury];
GO
CREATE SCHEMA [Prd];
GO
CREATE SCHEMA [Sklep];
GO
CREATE SCHEMA [Waluta];
GO
CREATE SCHEMA [Zewnetrzny];
GO
CREATE TABLE [JPK_FA] (
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [JPK_VAT] (
  [JPK_VAT] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDPolaDodatkoweReferencja] (
  [Valbelor_PolaDodatkoweReferencja] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweReferencja_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [Valbelor_PolaDodatkoweReferencja_WartoscInt] int NULL,
  [Valbelor_PolaDodatkoweReferencja_Table] nvarchar(max) NULL,
  [Valbelor_PolaDodatkoweReferencja_PrimaryKeyColumn] nvarchar(max) NULL
);
CREATE TABLE [View_Paragon_ID] (
  [nIDParagonu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [nIDPodmiotu] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [vNagDokRW] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerOperacji] nvarchar(max) NULL,
  [OstatniNumer] bigint NULL,
  [DataWystawienia] datetime NULL,
  [IDFlagi] int NULL,
  [WartoscNetto] float NULL,
  [WartoscBrutto] float NULL,
  [DMDate] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [schNagRW] (
  [Symbol] nvarchar(max) NULL,
  [Numer] decimal(19,4) NULL,
  [Waluta] nvarchar(max) NULL,
  [Schemat] nvarchar(max) NULL,
  [IdSchematu] int NULL
);
CREATE TABLE [v_PolaDodatkoweDate] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] datetime NULL
);
CREATE TABLE [RejestrSprzedazy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDZdarzenia] uniqueidentifier NULL,
  [Kwota0] int NULL,
  [IDPodmiotu] int NULL,
  [NazwaPodmiotu] nvarchar(max) NULL,
  [AdresPodmiotu] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [DataOd] datetime NULL,
  [DataDo] datetime NULL,
  [Podsumowanie] int NULL,
  [IDFormatu] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [DataZmiany] datetime NULL,
  [IDUzytkownikaEdycji] int NULL,
  [UzytkownikEdycji] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [IDUzytkownikaTworzacego] int NULL,
  [DeletedFlag] bit NULL DEFAULT 0,
  [IDVatDokumentSprzedazy] int NULL,
  [GUIDRejestruSprzedazy] uniqueidentifier NULL,
  [IDSprzedawcy] int NULL,
  [IDPodmiot] int NULL,
  [NIPPodmiotu] nvarchar(max) NULL,
  [Od] datetime NULL,
  [Do] datetime NULL,
  [Miesiac] int NULL,
  [Rok] int NULL,
  [KontrahentNazwa] nvarchar(max) NULL,
  [KontrahentDataOd] datetime NULL,
  [IDKontrahent] int NULL,
  [KontrahentNIP] nvarchar(max) NULL,
  [KontrahentDataDo] datetime NULL,
  [IDUzytkownikModyfikujacego] int NULL,
  [bKsiegowany] bit NULL DEFAULT 0,
  [IDFlagi] int NULL,
  [Okres] int NULL,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL,
  [SzablonWydruku] int NULL,
  [IsSummarize] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Zlecenia] (
  [ID] int NULL,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [IDMiejsca] int NULL,
  [IDUzytkownika] int NULL,
  [IDMagazynu] int NULL,
  [IDKasy] int NULL,
  [IDKonta] int NULL,
  [IDWalutyWplaty] int NULL,
  [IDFormyPlatnosci] int NULL,
  [IDFlagi] int NULL,
  [GUID] uniqueidentifier NULL,
  [DataWystawienia] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [NumerOperacji] nvarchar(max) NULL,
  [NumerFormatowany] nvarchar(max) NULL,
  [OstatniNumer] bigint NULL,
  [Format] nvarchar(max) NULL,
  [Tytul] nvarchar(max) NULL,
  [Tabela] nvarchar(max) NULL,
  [Podsumowanie] money NULL,
  [KwotaZaplacona] money NULL,
  [KursWalutyWplaty] decimal(19,4) NULL,
  [Waluta] nvarchar(max) NULL,
  [NumerPodstawowy] int NULL,
  [NumerPodstawowyZakup] int NULL,
  [NumerPodstawowySprzedaz] int NULL,
  [NIP] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [SchematWewnetrzny] nvarchar(max) NULL,
  [SchematNazwa] nvarchar(max) NULL,
  [SchematSymbol] nvarchar(max) NULL,
  [fznPOTWIERDZENIE] nvarchar(max) NULL,
  [fznpiANULOWANIE] nvarchar(max) NULL,
  [fznFAKTOWANIE] nvarchar(max) NULL,
  [EkranWTrakcieDodawania] bit NULL DEFAULT 0,
  [Potwierdzony] bit NULL DEFAULT 0,
  [Fakturowany] bit NULL DEFAULT 0,
  [Nieodplatny] bit NULL DEFAULT 0,
  [IDPowodu] int NULL,
  [IDDokumentu] int NULL,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL,
  [Kontrahent] nvarchar(max) NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [Podmiot] nvarchar(max) NULL,
  [Koperta] bit NULL DEFAULT 0,
  [RodzajZlecenia] uniqueidentifier NULL,
  [Kontrahenci] nvarchar(max) NULL,
  [ID_Podmiotu] int NULL,
  [ID_Kontrahenta] int NULL,
  [ID_Faktury] int NULL,
  [ID_Magazynu] int NULL,
  [ID_MagazynuPrzyjecia] int NULL,
  [ID_Proformy] int NULL,
  [ID_Rachunku] int NULL,
  [ID_Zamowienia] int NULL,
  [ID_ZamowieniaWewnetrznego] int NULL,
  [ID_ZamowieniaTowaru] int NULL,
  [DataGodzWystawienia] datetime NULL,
  [DataRealizacji] datetime NULL,
  [Format_Dokumentu] nvarchar(max) NULL,
  [OstatniGMR] bigint NULL,
  [StatusZlecenia] nvarchar(max) NULL,
  [TrescDokumentu] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [WartoscNetto] money NULL,
  [WartoscBrutto] money NULL,
  [Upust] decimal(19,4) NULL,
  [Usuniety] int NULL,
  [PozycjeIlosci] int NULL,
  [PozycjeIlosciSuma] int NULL,
  [KontrahentZCWhereField] nvarchar(max) NULL,
  [KontrahentKNWhereField] nvarchar(max) NULL,
  [KontrahentOrderByField] nvarchar(max) NULL,
  [KNNazwa] nvarchar(max) NULL,
  [KNMiejscowosc] nvarchar(max) NULL,
  [KNKodPocztowy] nvarchar(max) NULL,
  [PodmiotSymbol] nvarchar(max) NULL,
  [PodmiotNazwaPodstawowa] nvarchar(max) NULL,
  [PodmiotOrderByField] nvarchar(max) NULL,
  [Zrealizowano] bit NULL DEFAULT 0,
  [Rozliczono] bit NULL DEFAULT 0,
  [Przyjeto] bit NULL DEFAULT 0,
  [Zeksportowany] bit NULL DEFAULT 0,
  [ID_Uzytkownika] int NULL,
  [ZCUserID] int NULL,
  [NazwaSekcjiDoPrzepakowania] nvarchar(max) NULL,
  [KNAdres] nvarchar(max) NULL,
  [KNKraj] nvarchar(max) NULL,
  [NazwaFormatu] bit NULL DEFAULT 0,
  [LiniaNumeracji] uniqueidentifier NULL,
  [ZKategoryKontrahenta] nvarchar(max) NULL,
  [id_person] int NULL,
  [id_flagi] int NULL,
  [data] datetime NULL,
  [timestamp_] datetime NULL,
  [numer] nvarchar(max) NULL,
  [nrmag] nvarchar(max) NULL,
  [status] bigint NULL,
  [netto] money NULL,
  [brutto] money NULL,
  [_jmbrutto] decimal(19,4) NULL,
  [_kodwalut] nvarchar(max) NULL,
  [_kontrahenttNazwa] nvarchar(max) NULL,
  [_nabywcaAdres] nvarchar(max) NULL,
  [_nabywcaNIP] nvarchar(max) NULL,
  [_zlecKategoria] nvarchar(max) NULL,
  [_zlecStatus] nvarchar(max) NULL,
  [_zlecSerial] nvarchar(max) NULL,
  [ZlecenieID_FlagaDokumentu] nvarchar(max) NULL,
  [NazwaWaluty] nvarchar(max) NULL,
  [Zlecenia] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Numer] (
  [Kompletny] int NULL,
  [Prefix] nvarchar(max) NULL,
  [Sufix] nvarchar(max) NULL
);
CREATE TABLE [UzytkownicyView] (
  [IDKontrahenta] int NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [vPodmioty] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [ZlecenieElementy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NazwaTowaru] nvarchar(max) NULL
);
CREATE TABLE [tw_CennikElement] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [nazwa] nvarchar(max) NULL,
  [kod] nvarchar(max) NULL,
  [IdCennikGrupa] int NULL
);
CREATE TABLE [DokumentyWZ] (
  [IdDokumentu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdMagazynu] int NULL,
  [DokumentObcy] nvarchar(max) NULL,
  [IdSrodkaTransportu] bigint NULL,
  [Numer] nvarchar(max) NULL,
  [DataSprzedaży] datetime NULL,
  [RodzajDokumentu] int NULL,
  [IdPodmiotu] int NULL,
  [IdKontrahenta] int NULL,
  [IdUzytkownika] int NULL,
  [NazwaKontrahenta] nvarchar(max) NULL,
  [UwagiLokalne] nvarchar(max) NULL,
  [KursWaluty] float NULL,
  [DlaWaluty] float NULL,
  [IdDokumentuDocelowego] int NULL,
  [IdBiezacejNazwyKontrahenta] int NULL,
  [IdFaktury] int NULL,
  [Powiazany] int NULL,
  [IdBiezacegoSystemuPlatnosci] int NULL,
  [IdFakturyMarza] int NULL,
  [IdFakturyZaliczkowej] int NULL,
  [IdFakturyKoncowej] int NULL,
  [IdKorektyZakupu] int NULL,
  [IdKorektySprzedazy] int NULL,
  [IdParagonu] int NULL,
  [IdRachunku] int NULL,
  [IdZlecenia] int NULL,
  [IdZamowienia] int NULL,
  [IdZamowieniaPrestaShop] int NULL,
  [IdZamowieniaBaseLinker] int NULL,
  [DataMiejscaDostawy] datetime NULL,
  [FlagaDokumentu] int NULL,
  [Wydrukowany] bit NULL DEFAULT 0,
  [Synchronizowany] bit NULL DEFAULT 0,
  [Guid] nvarchar(max) NULL,
  [IdPodmiotuOryginalnego] nvarchar(max) NULL,
  [IdFormyPlatnosci] int NULL,
  [IdCentrumKosztow] int NULL,
  [KodKogEnova] nvarchar(max) NULL,
  [KatalogFaktury] decimal(19,4) NULL,
  [Przejety] bit NULL DEFAULT 0,
  [IdRokDokumentu] int NULL,
  [NumerRokDokumentu] nvarchar(max) NULL,
  [DataRokDokumentu] datetime NULL,
  [IdKrajuKontrahenta] int NULL,
  [NIPkrajuKontrahenta] nvarchar(max) NULL,
  [DataOstatniejEdycji] datetime NULL,
  [UwagiLokalne2] nvarchar(max) NULL,
  [UniqueID] uniqueidentifier NULL,
  [Id] int NULL,
  [IdPodmiot] int NULL,
  [IdFakturaDokument] bigint NULL,
  [DataWystawienia] datetime NULL,
  [IdUzytkownik] int NULL,
  [IdMagazyn] int NULL,
  [IdMiejsceDocelowe] int NULL,
  [IdMiejscePrzeznaczenia] int NULL,
  [UwagiWewnetrzne] nvarchar(max) NULL,
  [UwagiZewnetrzne] nvarchar(max) NULL,
  [Wartosc] float NULL,
  [Korekta] float NULL,
  [IdGrupaCenowa] int NULL,
  [IdFakturaKoncowaDokument] int NULL,
  [IdFakturaMarzaDokument] int NULL,
  [IdParagonDokument] int NULL,
  [IdZlecenieDokument] int NULL,
  [IdZamowienieDokument] int NULL,
  [IdFakturaZakupuDokument] int NULL,
  [IdFakturaSprzedazyDokument] int NULL,
  [IdRachunekDokument] int NULL,
  [IdFakturaDokumentKorekta] int NULL,
  [IdDokumentFakturaKoncowaZaliczkowa] int NULL,
  [IdFakturaWielowalutowa] int NULL,
  [IdKorektaSprzedazy] int NULL,
  [IdPersonelDokument] int NULL,
  [DataModyfikacji] datetime NULL,
  [IdUzytkownikModyfikacja] int NULL,
  [ReceptaWystawione] bit NULL DEFAULT 0,
  [KodKreskowy] nvarchar(max) NULL,
  [Blokada] nvarchar(max) NULL,
  [IdZamowienieBaseLinker] int NULL,
  [IdZamowieniePrestaShop] int NULL,
  [KodZewnetrznyWZ] nvarchar(max) NULL,
  [KwotaENAWZ] decimal(19,4) NULL,
  [CzyWydruk] bit NULL DEFAULT 0,
  [IdEwidencjaDokumentStan] int NULL,
  [KodEwidencjaDokumentStan] nvarchar(max) NULL,
  [DataEwidencjaDokumentStan] datetime NULL,
  [IdEwidencjaDokumentFlaga] int NULL,
  [NazwaEwidencjaDokumentFlaga] nvarchar(max) NULL,
  [DataFlaga] datetime NULL,
  [AdnotacjaAPPSProxy] nvarchar(max) NULL,
  [GUIDCEIDG] uniqueidentifier NULL,
  [FlagaHistoriaAkcji] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IdBiezacejWaluty] int NULL,
  [IdSymbol] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Magazyn] (
  [Nazwa] nvarchar(max) NULL,
  [IdMagazynu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [HashToken] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [KodWlasny] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [Wojewodztwo] nvarchar(max) NULL,
  [Pow] nvarchar(max) NULL,
  [Gmina] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [PosiadaWydzielneMagazyny] bit NULL DEFAULT 0,
  [Domyslny] bit NULL DEFAULT 0,
  [Ukryty] bit NULL DEFAULT 0,
  [ObrazekSklepu] varbinary(max) NULL,
  [ID] int NULL,
  [Kolejnosc] int NULL,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [SrodekTransportu] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [Waluty] (
  [Kod] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Symbol] int NULL,
  [IdWaluty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Usunieto] bit NULL DEFAULT 0,
  [ID] int NULL,
  [DlaDostepnaCena] bit NULL DEFAULT 0,
  [GUID] uniqueidentifier NULL,
  [DokumentyPowiazanieSProjektami] nvarchar(max) NULL,
  [MagazynyCzesciDokumentu_MagzSysWaluta_GUID] uniqueidentifier NULL,
  [Waluta] nvarchar(max) NULL,
  [kurs] decimal(19,4) NULL,
  [TypKursu] decimal(19,4) NULL,
  [rate] int NULL
);
CREATE TABLE [vNagDokPW] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerOperacji] nvarchar(max) NULL,
  [OstatniNumer] bigint NULL,
  [DataWystawienia] datetime NULL,
  [IDFlagi] int NULL,
  [WartoscNetto] float NULL,
  [WartoscBrutto] float NULL,
  [DMDate] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [schNagPW] (
  [Symbol] nvarchar(max) NULL,
  [Numer] decimal(19,4) NULL,
  [Waluta] nvarchar(max) NULL,
  [Schemat] nvarchar(max) NULL,
  [IdSchematu] int NULL
);
CREATE TABLE [IncMag] (
  [Obroty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Numer] nvarchar(max) NULL,
  [Typ] bigint NULL,
  [DataDok] datetime NULL,
  [IdKntr] int NULL,
  [IdMag] int NULL,
  [IdFlagi] int NULL,
  [Netto] float NULL,
  [Brutto] float NULL,
  [LastModified] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL,
  [Zaplata] nvarchar(max) NULL,
  [Waluta] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Kontrahenci] (
  [Nazwa] nvarchar(max) NULL,
  [Nazwa2] nvarchar(max) NULL,
  [Flagi] int NULL,
  [Symbol] nvarchar(max) NULL,
  [IDKontrahenta] int NULL,
  [NIP] nvarchar(max) NULL,
  [IDGrupyKontrahenta] int NULL,
  [Zatwierdzony] nvarchar(max) NULL,
  [Guid] uniqueidentifier NULL,
  [GrupaId] int NULL,
  [WalletId] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Pesel] nvarchar(max) NULL,
  [NazwaFirmy] nvarchar(max) NULL,
  [NazwaFirmyPelna] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Numer] nvarchar(max) NULL,
  [NrLokalu] nvarchar(max) NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Wojewodztwo] nvarchar(max) NULL,
  [Panstwo] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [TelefonDodatkowy] nvarchar(max) NULL,
  [TelefonKomorkowy] nvarchar(max) NULL,
  [TelefonFaks] nvarchar(max) NULL,
  [Regon] nvarchar(max) NULL,
  [NIPBezKrajuPrzedCzyszczeniem] nvarchar(max) NULL,
  [NipKraj] nvarchar(max) NULL,
  [RegonPrzedCzyszczeniem] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [BankNazwa] nvarchar(max) NULL,
  [BankNrRachunku] nvarchar(max) NULL,
  [CenaDomyslnaId] int NULL,
  [OpiekunId] int NULL,
  [OpiekunGuid] uniqueidentifier NULL,
  [OpiekunNazwa] nvarchar(max) NULL,
  [Www] nvarchar(max) NULL,
  [EmailTekst] nvarchar(max) NULL,
  [EmailTemat] nvarchar(max) NULL,
  [RabatProcent] float NULL,
  [RodzajCenyId] int NULL,
  [ZbiorczaFaktura] int NULL,
  [KodLicznika] nvarchar(max) NULL,
  [NoweKodyPocztowe] nvarchar(max) NULL,
  [Aktywny] bit NULL DEFAULT 0,
  [DrukujPelnaNazwe] int NULL,
  [EmailPrywatny] bit NULL DEFAULT 0,
  [EmailZgoda] bit NULL DEFAULT 0,
  [SMSZgoda] bit NULL DEFAULT 0,
  [Faxy] bit NULL DEFAULT 0,
  [TypId] int NULL,
  [PlatnoscDni] int NULL,
  [PlatnoscOpis] nvarchar(max) NULL,
  [Klasa] int NULL,
  [WyslanoSmsPodziekowanieSzablon2] bit NULL DEFAULT 0,
  [Synchronizuj] bit NULL DEFAULT 0,
  [OWojewodztwieDoRowerow] nvarchar(max) NULL,
  [PoczatkowaWartoscFinansowa] datetime NULL,
  [AdresDostawyNazwa] nvarchar(max) NULL,
  [AdresDostawyUlica] nvarchar(max) NULL,
  [AdresDostawyNumer] nvarchar(max) NULL,
  [AdresDostawyMiejscowosc] nvarchar(max) NULL,
  [AdresDostawyTelefon] datetime NULL,
  [WyslanoSmsPodziekowanieSzablon3] bit NULL DEFAULT 0,
  [FormaZaplaty] nvarchar(max) NULL,
  [NowyNrDotychczasowegoKlienta] nvarchar(max) NULL,
  [PbOpis] nvarchar(max) NULL,
  [DataZalozeniaIpm] nvarchar(max) NULL,
  [RodzajSprawy] nvarchar(max) NULL,
  [MiejscePrzegladu] nvarchar(max) NULL,
  [DataPrzegladu] datetime NULL,
  [WojewodztwoGus] nvarchar(max) NULL,
  [PowiatGus] nvarchar(max) NULL,
  [GminaGus] nvarchar(max) NULL,
  [RodzajGminyGus] nvarchar(max) NULL,
  [KodTeryt] nvarchar(max) NULL,
  [KodWojewodztwaGus] nvarchar(max) NULL,
  [NazwaPowiatSimple] nvarchar(max) NULL,
  [NazwaWojewodztwaSimple] nvarchar(max) NULL,
  [RestGus] nvarchar(max) NULL,
  [RestPodmiotZawieszony] bit NULL DEFAULT 0,
  [RestPodmiotNieaktywny] bit NULL DEFAULT 0,
  [RestPodmiotWykreslony] bit NULL DEFAULT 0,
  [Imie1] bit NULL DEFAULT 0,
  [Imie2] bit NULL DEFAULT 0,
  [Imie3] bit NULL DEFAULT 0,
  [RestGusUnegDate] datetime NULL,
  [RestDataWygasniecia] datetime NULL,
  [LiczbaDniPoTerminie] datetime NULL,
  [RestDataRozpoczecia] datetime NULL,
  [RestDataZawieszenia] datetime NULL,
  [RestDataWznowienia] datetime NULL,
  [RestAdres] nvarchar(max) NULL,
  [WartoscZakupow] int NULL,
  [UserId] int NULL,
  [UserName] nvarchar(max) NULL,
  [AddDate] datetime NULL,
  [MdUserId] int NULL,
  [MdUserName] nvarchar(max) NULL,
  [MdDate] datetime NULL,
  [Zablokowany] bit NULL DEFAULT 0,
  [OznaczenieVat] nvarchar(max) NULL,
  [Serial] nvarchar(max) NULL,
  [KodRejestru] nvarchar(max) NULL,
  [RodzajPramgId] int NULL,
  [NazwaSkrocona] nvarchar(max) NULL,
  [TerminPlatnosci] int NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Grupa_Warunki] int NULL,
  [NazwaGrupy] nvarchar(max) NULL,
  [Flaga] nvarchar(max) NULL,
  [Warunk_Platnosci] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL,
  [Nazwa_Warunku] nvarchar(max) NULL,
  [Dodatkowe] nvarchar(max) NULL,
  [Oddzialy] nvarchar(max) NULL,
  [TypDzialania] nvarchar(max) NULL,
  [Nazwa_Pelna] nvarchar(max) NULL,
  [Nazwa_Skrocona] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [Typ] nvarchar(max) NULL,
  [Kod] int NULL,
  [Gmina] nvarchar(max) NULL,
  [Powiat] nvarchar(max) NULL,
  [Krs] nvarchar(max) NULL,
  [Adres] nvarchar(max) NULL,
  [Email] nvarchar(max) NULL,
  [emailKomunikatyKontakt] nvarchar(max) NULL,
  [GodzinyOd] int NULL,
  [GodzinyDo] int NULL,
  [Kontakt] nvarchar(max) NULL,
  [TelefonKontakt] nvarchar(max) NULL,
  [PolacEU] float NULL,
  [Termin_Platnosci] int NULL,
  [Limit_Kredytu] int NULL,
  [Fax] nvarchar(max) NULL,
  [Hidden] bit NULL DEFAULT 0,
  [DuzyOdbior] int NULL,
  [UKrajowe] bit NULL DEFAULT 0,
  [Dzialalnosc_WSerwisie] bit NULL DEFAULT 0,
  [Dzialalnosc_Producent] bit NULL DEFAULT 0,
  [Dzialalnosc_Sklad] bit NULL DEFAULT 0,
  [MagazynWG] int NULL,
  [MagazynMP] int NULL,
  [Branza] nvarchar(max) NULL,
  [KwotaZafakturowana] int NULL,
  [Dzialalnosc_Wykonczeniowe] bit NULL DEFAULT 0,
  [OCPRZewoznika] nvarchar(max) NULL,
  [DataPodOCPRZewoz] datetime NULL,
  [NrRejSamochSpedyt] nvarchar(max) NULL,
  [NrRejSamochOdbior] nvarchar(max) NULL,
  [NrRejSamPrzyczOdbior] nvarchar(max) NULL,
  [NrRejSamPrzyczSpedyt] nvarchar(max) NULL,
  [DataPodworaOdbior] datetime NULL,
  [WymagMaterialFV] bit NULL DEFAULT 0,
  [Cuk_Waluta] nvarchar(max) NULL,
  [EmailBCC_Admin] nvarchar(max) NULL,
  [Nr_Konta_Bankowego] nvarchar(max) NULL,
  [Nr_Knto_W_Tys] nvarchar(max) NULL,
  [Nr_Knto_Z_ListBankow] nvarchar(max) NULL,
  [IdJednostkiZgodnieZGrupa] nvarchar(max) NULL,
  [Data_Weryfikacji] datetime NULL,
  [Swift] nvarchar(max) NULL,
  [Iban] nvarchar(max) NULL,
  [Bank] nvarchar(max) NULL,
  [Osoba_Decyzyjna] nvarchar(max) NULL,
  [Stanowisko] nvarchar(max) NULL,
  [Nr_Rejestrowy] nvarchar(max) NULL,
  [Eori] nvarchar(max) NULL,
  [Kod_Korespondencyjny] nvarchar(max) NULL,
  [Miasto_Korespondencyjne] nvarchar(max) NULL,
  [Vat_UE] bit NULL DEFAULT 0,
  [Eksport] bit NULL DEFAULT 0,
  [Faktura_Email] bit NULL DEFAULT 0,
  [ZGoogleMap] bit NULL DEFAULT 0,
  [ZawiadomienieDF_KrajoweMailem] bit NULL DEFAULT 0,
  [Data_Wyslania_Nieplatnosci] datetime NULL,
  [Data_Utworzenia] datetime NULL,
  [Data_Modyfikacji] datetime NULL,
  [Dat_Udost_Dok_Pocz] datetime NULL,
  [Dat_Udost_Dok_Koncowa] datetime NULL,
  [Dat_IdStUpr] datetime NULL,
  [Rabat_MP_Indywidual] int NULL,
  [Id_Opiekuna] int NULL,
  [Kategoria] nvarchar(max) NULL,
  [Data_Blokady] datetime NULL,
  [Dni_Zwloki] int NULL,
  [Kontrola_WalFV] nvarchar(max) NULL,
  [Data_Ostatniego_Zamowienia] datetime NULL,
  [Email_DetalicznyGrupa] nvarchar(max) NULL,
  [Skad] nvarchar(max) NULL,
  [PATRONB] int NULL,
  [Mcc] int NULL,
  [ID_Kontrahenta] int NULL,
  [PrzydzielonyPracownik] nvarchar(max) NULL,
  [Nazwa_Firmy] nvarchar(max) NULL,
  [Pelna_Nazwa_Firmy] nvarchar(max) NULL,
  [Nr_Domu] nvarchar(max) NULL,
  [Nr_Mieszkania] nvarchar(max) NULL,
  [Telefon_Kontaktowy] nvarchar(max) NULL,
  [Telefon_Komorkowy] nvarchar(max) NULL,
  [Rodzaj_Dokumentu] nvarchar(max) NULL,
  [Nr_Dokumentu] nvarchar(max) NULL,
  [Nazwa_Banku] nvarchar(max) NULL,
  [Nr_Rachunku] nvarchar(max) NULL,
  [Strona_WWW] nvarchar(max) NULL,
  [Rabat] float NULL,
  [Opis] nvarchar(max) NULL,
  [Opcje] nvarchar(max) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [PlatnoscForma] nvarchar(max) NULL,
  [Grupa] nvarchar(max) NULL,
  [ZgodaNaEFaktury] nvarchar(max) NULL,
  [Dostawa_TenSamAdres] nvarchar(max) NULL,
  [Dostawa_Ulica] nvarchar(max) NULL,
  [Dostawa_Nr_Domu] nvarchar(max) NULL,
  [Dostawa_Kod] nvarchar(max) NULL,
  [Dostawa_Miejscowosc] nvarchar(max) NULL,
  [Dostawa_Wojewodztwo] nvarchar(max) NULL,
  [Dostawa_Panstwo] nvarchar(max) NULL,
  [Cennik_Guid] uniqueidentifier NULL,
  [dbo] nvarchar(max) NULL,
  [DC_UserId] int NULL,
  [DM_UserId] int NULL,
  [Magazyny] nvarchar(max) NULL,
  [MagzSysPodmiot_Kontrahent_Id] int NULL,
  [nIDKontrahenta] nvarchar(max) NULL,
  [kontrahent_dane_adresowe_id] int NULL,
  [wysylka_dane_adresowe_id] int NULL,
  [kontrahent_panstwo] nvarchar(max) NULL,
  [nabywcaKraj] nvarchar(max) NULL,
  [ID_Skojarzenia] int NULL,
  [IdGrupa] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [Rejestracja] int NULL,
  [ID_SKAZNIKA] int NULL,
  [PROCEDURA_OSS] bit NULL DEFAULT 0,
  [NazwaDowolna] nvarchar(max) NULL
);
CREATE TABLE [KsiegaRaportKw] (
  [KontrahentNazwa] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [NavBDPolaDodatkoweBoolean] (
  [Valbelor_PolaDodatkoweBoolean] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweBoolean_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscBoolean] bit NULL DEFAULT 0
);
CREATE TABLE [Notatki] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Data_Przypomnienia] datetime NULL,
  [Typ] nvarchar(max) NULL,
  [Odnosnik] nvarchar(max) NULL,
  [TypOds] nvarchar(max) NULL,
  [Usun] bit NULL DEFAULT 0,
  [IdNotatki] int NULL,
  [IdKontrahenta] int NULL,
  [Data] datetime NULL,
  [Tytul] nvarchar(max) NULL,
  [Tresc] nvarchar(max) NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD_WierszeWezwania] (
  [WierszeWezwaniaId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WierszeWezwaniaGuid] uniqueidentifier NULL,
  [WierszeWezwaniaTowarGuid] uniqueidentifier NULL,
  [WierszeWezwaniaMagazynId] int NULL,
  [WierszeWezwaniaPozycja] int NULL,
  [WierszeWezwaniaStatus] int NULL,
  [WierszeWezwaniaKolejnoscPozycji] int NULL,
  [WierszeWezwaniaWezwanieId] int NULL,
  [WierszeWezwaniaPorzadek] int NULL,
  [WierszeWezwaniaUsluga] int NULL,
  [WierszeWezwaniaStawkaVat] int NULL,
  [WierszeWezwaniaNazwa] nvarchar(max) NULL,
  [WierszeWezwaniaIndeks] nvarchar(max) NULL,
  [WierszeWezwaniaTerminPlatnosci] datetime NULL,
  [WierszeWezwaniaDataPlat] datetime NULL,
  [WierszeWezwaniaKwota] money NULL,
  [WierszeWezwaniaWalutaKwota] money NULL,
  [WierszeWezwaniaAnulowaniePkwotaNetto] money NULL,
  [WierszeWezwaniaCzyDokument] bit NULL DEFAULT 0,
  [WezwanieId] int NULL,
  [WezwanieDokumentSprzedazyId] nvarchar(max) NULL,
  [WierszeWezwaniaKasowe] int NULL,
  [WezwanieProformaId] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDRodoRejestrCzynnosci] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [klucz] uniqueidentifier NULL,
  [status] int NULL,
  [tytul] nvarchar(max) NULL,
  [opis] nvarchar(max) NULL,
  [procesy_biznesowe] nvarchar(max) NULL,
  [nazwa_systemu] nvarchar(max) NULL,
  [cel_przetwarzania] nvarchar(max) NULL,
  [podstawa_prawna] nvarchar(max) NULL,
  [lokalizacja_danych_osobowych] nvarchar(max) NULL,
  [kategorie_danych_osobowych] nvarchar(max) NULL,
  [bezposrednio_od_osoby] nvarchar(max) NULL,
  [data_edycji] datetime NULL,
  [zabezpieczenia_organizacyjne] nvarchar(max) NULL,
  [zabezpieczenia_techniczne] nvarchar(max) NULL,
  [wydane_przez] nvarchar(max) NULL,
  [edytowane_przez] nvarchar(max) NULL,
  [timestamp] nvarchar(max) NULL,
  [nazwa] nvarchar(max) NULL,
  [nazwa_skrocona] nvarchar(max) NULL
);
CREATE TABLE [BDRodoRejestrCzynnosciDoKarto] (
  [id_kontrahenta] int NULL,
  [typ_kontrahenta] int NULL,
  [data_ostatniej_zmiany] datetime NULL,
  [edytowane_przez] nvarchar(max) NULL,
  [nazwa_uzytkownika_tel_log] nvarchar(max) NULL,
  [timestamp] datetime NULL
);
CREATE TABLE [v_PolaDodatkoweReferencja] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] int NULL,
  [NazwaWyswietlana] nvarchar(max) NULL,
  [JakaReferencja] nvarchar(max) NULL
);
CREATE TABLE [ad_AdresyWysylek] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdKontrahenta] int NULL,
  [IdKrajuDostawy] int NULL,
  [Msc] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [KodPocztowyDostawy] nvarchar(max) NULL,
  [MiejscowoscDostawy] nvarchar(max) NULL,
  [UlicaDostawy] nvarchar(max) NULL,
  [NrDomuDostawy] nvarchar(max) NULL,
  [NrMieszkaniaDostawy] nvarchar(max) NULL,
  [PoczPolecanPowDostawy] nvarchar(max) NULL,
  [UrzedyDostawy] nvarchar(max) NULL,
  [NazwaAdWysylki] nvarchar(max) NULL,
  [Adres] nvarchar(max) NULL
);
CREATE TABLE [PracaFKSF_SPZF_SlownikPrzypisaniaFormularzy] (
  [SPZF_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_SPKS] int NULL,
  [KOD_Formularza] nvarchar(max) NULL,
  [INF_NazwaFormularza] nvarchar(max) NULL,
  [INF_TypFormularza] nvarchar(max) NULL,
  [TypFormularza] int NULL,
  [ZAM_DS_SY] nvarchar(max) NULL,
  [ZAM_DS_GR] nvarchar(max) NULL,
  [ZAM_DS_ID] int NULL
);
CREATE TABLE [bd_adm_dodatkowe_pola_pozycja] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ParentGuid] uniqueidentifier NULL,
  [GrupaKodow] int NULL,
  [KodEanProducenta] nvarchar(max) NULL,
  [IdentyfikatorTowaru] nvarchar(max) NULL,
  [NazwaPolaZSystemu] nvarchar(max) NULL,
  [WartoscPola] nvarchar(max) NULL
);
CREATE TABLE [BD_ADM_DODATKOWE_POLA_DOKUMENT] (
  [RodzajDokumentu] nvarchar(max) NULL,
  [NazwaPolaZSystemu] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL
);
CREATE TABLE [v_PolaDodatkoweDecimal] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] decimal(19,4) NULL
);
CREATE TABLE [BD_Sklep] (
  [ID_StatusuZamowienia] int NULL,
  [IDStatusZamowienia] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [SymbolIkony] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [ID_Materialu] int NULL,
  [SymbolWewnetrzny] nvarchar(max) NULL,
  [DefaultNazwaElektroniczna] nvarchar(max) NULL,
  [PrzedrostekKodKreskowy] nvarchar(max) NULL,
  [TypPozycji] nvarchar(max) NULL,
  [League] decimal(19,4) NULL,
  [KodSWW] nvarchar(max) NULL,
  [DefaultNazwaProducenta] nvarchar(max) NULL,
  [DefaultOpisWWW] nvarchar(max) NULL,
  [DefaultOpisWWWZagraniczny] nvarchar(max) NULL,
  [Stan] bit NULL DEFAULT 0,
  [DataPowstania] datetime NULL,
  [DefaultCenaSprzedazy] float NULL,
  [Rabat] float NULL,
  [SymbolDostawcy] nvarchar(max) NULL,
  [AccessNumber] nvarchar(max) NULL,
  [KodProducenta] nvarchar(max) NULL,
  [CenaLast] decimal(19,4) NULL,
  [ExciseDutyIndex] int NULL,
  [LpMerge] bit NULL DEFAULT 0,
  [UTimeStamp] bit NULL DEFAULT 0,
  [Vat] float NULL,
  [SumaWagIloscPacji] float NULL,
  [LpDecrim] int NULL,
  [Pobranie] float NULL,
  [Stan1] float NULL,
  [Measurement] int NULL,
  [Gauge] int NULL,
  [ActionDefaultStaffServices] nvarchar(max) NULL,
  [ActionDefaultStaffPricing] nvarchar(max) NULL,
  [DefaultStaffProductDescription] nvarchar(max) NULL,
  [DefaultStaffSmsDescription] nvarchar(max) NULL,
  [SearchDescription] varbinary(max) NULL,
  [GrupaID] int NULL,
  [StawkaVat] bit NULL DEFAULT 0,
  [CzyKategoriaSiec] bit NULL DEFAULT 0,
  [DefaultCenaSredniaZakupu] float NULL,
  [PSMaterialy] int NULL,
  [Loc1] decimal(19,4) NULL,
  [ID_Kontrahenta] int NULL,
  [IdRodzajuKontrahenta] int NULL,
  [Telefon] nvarchar(max) NULL,
  [EMail] nvarchar(max) NULL,
  [EmailWyslacFakture] nvarchar(max) NULL,
  [EmailWyslacWWSieci] nvarchar(max) NULL,
  [Remarks] nvarchar(max) NULL,
  [JednoDokumentacja] nvarchar(max) NULL,
  [MiejsceWprowadzaniaZamowien] nvarchar(max) NULL,
  [Fax] nvarchar(max) NULL,
  [Adres] nvarchar(max) NULL,
  [NazwaElektroniczna] nvarchar(max) NULL,
  [NazwaPelna] nvarchar(max) NULL,
  [SymbolKontrahenta] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [TIN] nvarchar(max) NULL,
  [REGON] nvarchar(max) NULL,
  [Urzad] nvarchar(max) NULL,
  [WWW] nvarchar(max) NULL,
  [WWWOpisA] nvarchar(max) NULL,
  [WWWOpisB] nvarchar(max) NULL,
  [RabatGodzinowyPrzystapienie] nvarchar(max) NULL,
  [RabatGodzinowyUsterowka] nvarchar(max) NULL,
  [IloscDniNaPlatnosc] nvarchar(max) NULL,
  [DzienPlatnosci] int NULL,
  [UserName] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [AktualnoscFinansowa] float NULL,
  [Oferty] int NULL,
  [IdMagazynu] int NULL,
  [InstalujPrzezInternet] nvarchar(max) NULL,
  [PobierzAktualizacjePoczta] nvarchar(max) NULL,
  [PowtorzLicze] bit NULL DEFAULT 0,
  [IDStatusWykonywaniaCykliczne] int NULL,
  [Cykliczne] bit NULL DEFAULT 0,
  [ShowAktualnoscFinansowa] bit NULL DEFAULT 0,
  [ShowRabatPrzystapienie] bit NULL DEFAULT 0,
  [ShowRabatUsterowka] bit NULL DEFAULT 0,
  [KategoryID] int NULL,
  [FunctionPriceNumber] int NULL,
  [RegistrationCompleted] nvarchar(max) NULL,
  [OrderFinished] int NULL,
  [QuickOrder] bit NULL DEFAULT 0,
  [HelloFreshUserName] nvarchar(max) NULL,
  [HelloFreshDateOfSignUp] datetime NULL,
  [HelloFreshZipCode] nvarchar(max) NULL,
  [HelloFreshCity] nvarchar(max) NULL,
  [HelloFreshCountry] nvarchar(max) NULL,
  [HelloFreshStreet] nvarchar(max) NULL,
  [HelloFreshLastLogin] datetime NULL,
  [ShowBonus] bit NULL DEFAULT 0,
  [Phone1] nvarchar(max) NULL,
  [Phone2] nvarchar(max) NULL,
  [Fax1] nvarchar(max) NULL,
  [Fax2] nvarchar(max) NULL,
  [WWW1] nvarchar(max) NULL,
  [WWW2] nvarchar(max) NULL,
  [SbStartWork] datetime NULL,
  [CntSelectedWWW] nvarchar(max) NULL,
  [BomState] nvarchar(max) NULL,
  [Bom] nvarchar(max) NULL,
  [HsLink] nvarchar(max) NULL,
  [Species] nvarchar(max) NULL,
  [CntSelectedBom] nvarchar(max) NULL,
  [SbFinishWork] nvarchar(max) NULL,
  [NotSynchronizeWWWOpisA] nvarchar(max) NULL,
  [NazwaKontrahenta] nvarchar(max) NULL,
  [DefaultEmailTemplate] bit NULL DEFAULT 0,
  [LastDocumentSignature] bit NULL DEFAULT 0,
  [InformUponSale] bit NULL DEFAULT 0,
  [Country] bit NULL DEFAULT 0,
  [Nip4] bit NULL DEFAULT 0,
  [BankAccount] bit NULL DEFAULT 0,
  [Warning] datetime NULL,
  [RowColorLight] datetime NULL,
  [RowColorDark] datetime NULL,
  [PaymentDays] datetime NULL,
  [DataREGON] datetime NULL,
  [GodzinyOtwarcia] datetime NULL,
  [IdEmailTemplateNewCustomer] int NULL,
  [IdEmailTemplateMonterEnter] int NULL,
  [IdEmailTemplateNewPassword] nvarchar(max) NULL,
  [DataRozliczenia] datetime NULL,
  [IdPotwMailRozliczenia] int NULL,
  [RodzajRozliczenia] nvarchar(max) NULL,
  [OKreslonyPrzedzialCzasu] datetime NULL,
  [DataPRozliczoneDo] nvarchar(max) NULL,
  [UserNameA] nvarchar(max) NULL,
  [IsAdmin] int NULL,
  [PS_WZ_ID_WierszaZamowienia] int NULL,
  [PS_Zamowienia] int NULL,
  [Unit] int NULL,
  [InneParametry] int NULL,
  [PS_Dzialy] int NULL,
  [ID_WZ_MaterialMagazynu] int NULL,
  [ID_Transakcji] int NULL,
  [ModelWspolny] nvarchar(max) NULL,
  [PS_WZ_DefaultSymDostawcy] nvarchar(max) NULL,
  [PS_WZ_DefaultModelWaspolny] nvarchar(max) NULL,
  [WZ_PS_ModelWspolny] nvarchar(max) NULL,
  [PS_WZ_DefaultCenaSprzedazy] money NULL,
  [WZ_DefaultCenaSprzedazy] money NULL,
  [IdCenyWaluta] int NULL,
  [PS_StatusyZamowien] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [BDSklepBLImporty] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] int NULL,
  [data_utworzenia] datetime NULL,
  [data_ostatniej_zmiany] datetime NULL,
  [czas_trwania] bigint NULL,
  [TypImportu] nvarchar(max) NULL,
  [rezultatImportu] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [SklepBLImport] (
  [IdAutoInc] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [TypImportu] int NULL,
  [DataWysylki] datetime NULL,
  [DataOdebrania] datetime NULL,
  [IdPartii] bigint NULL,
  [Kategoria] nvarchar(max) NULL,
  [OdebranoWSklepie] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RodoRejestrCzynnosci] (
  [IdAutoInc] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdPodmiotu] int NULL,
  [Operator] nvarchar(max) NULL,
  [NumerRejestru] nvarchar(max) NULL,
  [RozpoczecieProwadzeniaRejestruData] nvarchar(max) NULL,
  [RozpoczecieProwadzeniaRejestruMiejsce] nvarchar(max) NULL,
  [RodzajRejestru] nvarchar(max) NULL,
  [InformacjeDodatkowe] nvarchar(max) NULL,
  [ImieNazwiskoWypelniajacego] nvarchar(max) NULL,
  [DataWypelnienia] nvarchar(max) NULL,
  [OsobaOdpowiedzialnaZaOchroneDanychDane] nvarchar(max) NULL,
  [OsobaOdpowiedzialnaZaOchroneDanychDataPowierzenia] datetime NULL,
  [OsobaOdpowiedzialnaZaOchroneDanychMiejscePowierzenia] nvarchar(max) NULL,
  [ImieNazwiskoAdministratoraDanych] nvarchar(max) NULL,
  [AdresAdministratoraDanych] nvarchar(max) NULL,
  [ImieNazwiskoIAdresInspektoraOchronyDanych] nvarchar(max) NULL,
  [JednostkaEgzekwowanieOdpowiedzialnosci] nvarchar(max) NULL,
  [JednostkaEgzekwowanieOdpowiedzialnosciAdres] nvarchar(max) NULL,
  [JednostkaEgzekwowanieOdpowiedzialnosciOsobaKontaktowa] nvarchar(max) NULL,
  [Id] int NULL,
  [IdRodzajuDanych] int NULL,
  [IdPodmiotuDanychOsobowych] int NULL
);
CREATE TABLE [v_PolaDodatkoweBoolean] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] bit NULL DEFAULT 0
);
CREATE TABLE [Dokumenty_ZakupuVAT] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDZdarzenia] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [ID_Rejestr_ZakupuVAT] int NULL,
  [IDBufora] uniqueidentifier NULL,
  [StatusBufora] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [NumerPelny] nvarchar(max) NULL,
  [SkrotKontrahenta] nvarchar(max) NULL,
  [NumerPelnyPodstawowy] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [TerminPlatnosci] datetime NULL,
  [DataStwRejestruVAT] datetime NULL,
  [DataWystawienia] datetime NULL,
  [StatusPrzenoszenia] int NULL,
  [IDUzytkownika] int NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [Kwota] decimal(19,4) NULL,
  [SymbolDokumentu] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [bufor_id] nvarchar(max) NULL,
  [bufor_partnercode] nvarchar(max) NULL,
  [Package] nvarchar(max) NULL
);
CREATE TABLE [NavBDPolaDodatkoweInteger] (
  [Valbelor_PolaDodatkoweInteger] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweInteger_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscInt] int NULL
);
CREATE TABLE [bd_adm_pola_dodatkowe_zasoby_definicja] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [NazwaZasobu] nvarchar(max) NULL,
  [NazwaPolaZSystemu] nvarchar(max) NULL
);
CREATE TABLE [BD_LinieNumeracji] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdPodmiotu] int NULL,
  [guid] uniqueidentifier NULL,
  [NumeracjaPodstawowaNazwa] nvarchar(max) NULL,
  [Skrot] nvarchar(max) NULL,
  [BrakNumeracjiPodstawowej] bit NULL DEFAULT 0,
  [DokumentPorzyczony] bit NULL DEFAULT 0,
  [LP] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Znacznik] nvarchar(max) NULL,
  [Domyslna] bit NULL DEFAULT 0,
  [Usuniety] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [y2014_BDAdm_AccessRights] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [id_user] int NULL,
  [cObiekt] nvarchar(max) NULL,
  [di] int NULL,
  [rekord] nvarchar(max) NULL
);
CREATE TABLE [vw_CLSContrahensPW] (
  [IDpW] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [MagazynID] int NULL,
  [IDpod] int NULL,
  [Numer] nvarchar(max) NULL,
  [IDkasy] bigint NULL,
  [Status] nvarchar(max) NULL,
  [Data] datetime NULL,
  [Uwagi] nvarchar(max) NULL,
  [Faktura] nvarchar(max) NULL,
  [WartoscNetto] float NULL,
  [WartoscBrutto] float NULL,
  [TypPW] int NULL,
  [UzytkownikID] int NULL,
  [WydrukowanyNazwa] bit NULL DEFAULT 0,
  [Akceptacja] bit NULL DEFAULT 0,
  [AkceptacjaData] datetime NULL,
  [AcceptanceMethod] nvarchar(max) NULL,
  [UwagiWewnetrzne] nvarchar(max) NULL,
  [UzytkownikSprzedajacyID] int NULL,
  [CasAccessPointID] int NULL,
  [TransactionID] nvarchar(max) NULL,
  [FolioID] decimal(19,4) NULL,
  [UzytkownikInwentaryzujacyID] int NULL,
  [UzytkownikInwentaryzujacyName] nvarchar(max) NULL,
  [UzytkownikInwentaryzujacyDateTime] datetime NULL,
  [UzytkownikAkceptujacyID] int NULL,
  [UzytkownikAkceptujacyName] nvarchar(max) NULL,
  [UzytkownikAkceptujacyDateTime] datetime NULL,
  [GUID] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ClSContrahensName] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [ClSContrahensPers] (
  [Osoba] nvarchar(max) NULL,
  [Obsluga1] nvarchar(max) NULL,
  [UserID] int NULL
);
CREATE TABLE [SklepPSPowiazaniKontrahenci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdPracownika] int NULL,
  [IdKontrahenta] int NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Epp].[SchematyEksportuSprzedazy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Skrot] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Kategoria] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL
);
CREATE TABLE [BDInwentaryzacjaWiersze] (
  [BDIW_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDIW_IDInwentaryzacji] int NULL,
  [BDIW_IDTowaru] int NULL,
  [BDIW_Towar] nvarchar(max) NULL,
  [BDIW_GrupaTowaru] nvarchar(max) NULL,
  [BDIW_JednostkaMiary] nvarchar(max) NULL,
  [BDIW_FormaPrezentacji] nvarchar(max) NULL,
  [BDIW_ZnacznikInwentaryzacji] nvarchar(max) NULL,
  [BDIW_Zastane] float NULL,
  [BDIW_Stan] float NULL,
  [BDIW_CenaZakupu] money NULL,
  [BDIW_DokumentPrzesuniety] bit NULL DEFAULT 0,
  [BDIW_OznaczenieKodowe] nvarchar(max) NULL,
  [BDIW_KodEAN] nvarchar(max) NULL,
  [BDIW_Zaznaczony] bit NULL DEFAULT 0
);
CREATE TABLE [SklepPSRezerwacjaTowaru] (
  [IdTowaru] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Ilosc] decimal(19,4) NULL
);
CREATE TABLE [BD_WierszeRachunku] (
  [WierszRachunkuId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [RachunekId] int NULL,
  [WierszRachunkuPozycja] int NULL,
  [WierszeRachunkuZlecenieId] int NULL,
  [WierszRachunkuMagazynId] int NULL,
  [WierszRachunkuTowarId] int NULL,
  [WierszRachunkuTowarIndeks] nvarchar(max) NULL,
  [WierszRachunkuTowarNazwa] nvarchar(max) NULL,
  [WierszRachunkuTowarNazwa2] nvarchar(max) NULL,
  [WierszRachunkuTolKodPaskowy] nvarchar(max) NULL,
  [WierszRachunkuTowarCenaNetto] float NULL,
  [WierszRachunkuTowarIloscLiczbowo] float NULL,
  [WierszRachunkuNetto] money NULL,
  [WierszRachunkuIdentyfikatorPartiiTowaru] nvarchar(max) NULL,
  [WierszRachunkuNumerySeryjne] nvarchar(max) NULL,
  [WierszRachunkuOperacjeMagazynoweIlosc] nvarchar(max) NULL,
  [WierszRachunkuKasowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [WierszRachunkuGrupaDokumentuId] (
  [WierszRachunkuTowarId] int NULL
);
CREATE TABLE [NipyKontrahentow] (
  [IdKontrahenta] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nip] nvarchar(max) NULL,
  [ZwolnionyZVAT] bit NULL DEFAULT 0
);
CREATE TABLE [ksef].[StatusyUslugi] (
  [IdStatusu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFirmy] int NULL,
  [DataDodania] datetime NULL,
  [NazwaKomputera] nvarchar(max) NULL,
  [Uruchomiony] bit NULL DEFAULT 0,
  [IdOperatora] nvarchar(max) NULL
);
CREATE TABLE [Kupiec].[vFaktureSprzedazy] (
  [NumerWlasny] int NULL,
  [Okres] int NULL,
  [StatusRoli] int NULL,
  [KodSystemowy] nvarchar(max) NULL,
  [Dzialanie] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataObowiazaniaVat] datetime NULL,
  [Magazyn] nvarchar(max) NULL,
  [PlatnoscWartoscDokumentu] float NULL,
  [Wartosc] float NULL,
  [AutoBlokada] bit NULL DEFAULT 0,
  [ZaksiegowanoId] int NULL,
  [Akronim] decimal(19,4) NULL,
  [NumerWew] nvarchar(max) NULL,
  [ModulFinansujacy] nvarchar(max) NULL,
  [IdentyfikatorUnikalny] nvarchar(max) NULL,
  [IdentyfikatorKrajowy] nvarchar(max) NULL,
  [JednostkaId] int NULL,
  [MagazynCRM] nvarchar(max) NULL,
  [MagazynCRMwlasny] nvarchar(max) NULL,
  [LosoweUnikalneId] nvarchar(max) NULL,
  [ZablokowanaproceduraOSS] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [FakturaId] int NULL,
  [GId] uniqueidentifier NULL
);
CREATE TABLE [Kupiec].[vFakturySprzedazyDodatkowe] (
  [Dostepne] float NULL,
  [PlatnoscCzyStorno] float NULL,
  [BrakVat] smallint NULL,
  [ProAkronim] decimal(19,4) NULL
);
CREATE TABLE [Kupiec].[vProceduraOSS] (
  [ZablokowanaproceduraOSSDecyzja] int NULL
);
CREATE TABLE [Pl].[DokumentyZaplacone] (
  [Rodzaj] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NazwaRodzajuDokumentu] nvarchar(max) NULL,
  [ID] int NULL,
  [Symbol] nvarchar(max) NULL,
  [KontrahentID] int NULL,
  [PodmiotID] int NULL,
  [DataWystawienia] datetime NULL,
  [TerminPlatnosci] datetime NULL,
  [Uzytkownik] int NULL,
  [WartoscBrutto] money NULL,
  [KwotaRozliczona] money NULL,
  [PozostaloDoRozliczenia] money NULL,
  [InicjalWaluty] nvarchar(max) NULL
);
CREATE TABLE [BDSklepPSImporty] (
  [IdImportu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdTypuImportu] int NULL,
  [DataOd] datetime NULL,
  [DataDo] datetime NULL,
  [Wynik] nvarchar(max) NULL,
  [FlagAktywne] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BaseLinker_Powiazani_Kontrahenci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [dbo] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [InwidQ] (
  [Obroty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] nvarchar(max) NULL,
  [Numer] nvarchar(max) NULL,
  [IdPodmiotu] int NULL,
  [IdKntr] int NULL,
  [IdMag] int NULL,
  [IdFlagi] int NULL,
  [TypKursu] bigint NULL,
  [WaluKod] nvarchar(max) NULL,
  [DataDok] datetime NULL,
  [Termin] datetime NULL,
  [Netto] decimal(19,4) NULL,
  [Brutto] decimal(19,4) NULL,
  [Waluta] decimal(19,4) NULL,
  [Zaplata] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [AdrNazwa] nvarchar(max) NULL,
  [Nip] nvarchar(max) NULL,
  [Akronim] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [DokNag] int NULL,
  [TerminWyslania] datetime NULL,
  [Przedplata] float NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [obi_InwentaryzacjaWiersze] (
  [ID_InwentaryzacjaWiersze] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_Inwentaryzacji] int NULL,
  [ID_Towar] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [KodKreskowy] nvarchar(max) NULL,
  [KodKreskowySzukanie] nvarchar(max) NULL,
  [NumerKatalogowy] nvarchar(max) NULL,
  [StanMagazyn] float NULL,
  [StanRzeczywisty] float NULL,
  [CenaMagazynowa] money NULL,
  [Zatwierdzony] bit NULL DEFAULT 0
);
CREATE TABLE [tblDokumentPozycja] (
  [ROW_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ROW_ID_DOKUMENT] int NULL,
  [ROW_ID_ARTYKUL] int NULL,
  [OPKUP_NAZWA_SKROCONA] nvarchar(max) NULL,
  [POZAT_NAZWA] nvarchar(max) NULL,
  [POZAT_KODKRESKOWY] nvarchar(max) NULL,
  [POZAT_NUMERPARTII] nvarchar(max) NULL,
  [POZAT_NUMERSERII] nvarchar(max) NULL,
  [POZAT_OPIS_SKROCONY] nvarchar(max) NULL,
  [POZAT_SPOSOB_UDOSTEP] nvarchar(max) NULL,
  [POZAT_OPIS_PELNY] nvarchar(max) NULL,
  [POZAT_ILOSC] float NULL,
  [POZAT_WARTOSC_NETTO] float NULL,
  [POZAT_WARTOSC_BRUTTO] float NULL,
  [POZAT_STAWKA_VAT] smallint NULL,
  [POZAT_KOSZT_PLAN] money NULL,
  [POZAT_NR_WIERSZA] int NULL,
  [DOK_WARTOSC_NETTO] float NULL,
  [DOK_WARTOSC_BRUTTO] float NULL,
  [DOK_DOK_TERMIN] datetime NULL,
  [DOK_CZY_PRZEKAZANY_DO_WMS] int NULL,
  [DOK_CZY_ZAPLACONY] bit NULL DEFAULT 0,
  [DOK_GUID] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Podmioty] (
  [nIDPodmiotu] int NULL,
  [uGuidPodmiotu] uniqueidentifier NULL,
  [cSprzedajacy] nvarchar(max) NULL,
  [cOdbiorca] nvarchar(max) NULL,
  [dOstatnieSprzedaze] datetime NULL,
  [dOstatnieZakupy] datetime NULL,
  [cKategoria] nvarchar(max) NULL,
  [cMagazyn] nvarchar(max) NULL,
  [cNumerIdentyfikacyjny] nvarchar(max) NULL,
  [cIdentyfikatorRegonowy] nvarchar(max) NULL,
  [cUpowaznienie1_Numer] nvarchar(max) NULL,
  [cUpowaznienie1] nvarchar(max) NULL,
  [cUpowaznienie2_Numer] nvarchar(max) NULL,
  [cUpowaznienie2] nvarchar(max) NULL,
  [cDodDostUPR2] nvarchar(max) NULL,
  [cUpowaznienie3] nvarchar(max) NULL,
  [cUpowaznienie3_Num] nvarchar(max) NULL,
  [cUpowaznienie4] nvarchar(max) NULL,
  [cUpowaznienie4_Num] nvarchar(max) NULL,
  [cAdres] nvarchar(max) NULL,
  [cOpis] nvarchar(max) NULL,
  [cNFZ] nvarchar(max) NULL,
  [bOdbiorca] nvarchar(max) NULL,
  [bSprzedawca] nvarchar(max) NULL,
  [bProducent] nvarchar(max) NULL,
  [cEmail] nvarchar(max) NULL,
  [cTelefon] nvarchar(max) NULL,
  [cNazwaSkrocona] nvarchar(max) NULL,
  [cKodPocztowy] nvarchar(max) NULL,
  [cMiejscowosc] nvarchar(max) NULL,
  [cUlica] nvarchar(max) NULL,
  [cKraj] nvarchar(max) NULL,
  [bStrony] varbinary(max) NULL,
  [bZawierajaPotencjalnieNiebezpiecznePlatnoscido30dniTowary] nvarchar(max) NULL,
  [bDostawcaInstytucjiMedycznychZaGranica] nvarchar(max) NULL,
  [cGlobalId] nvarchar(max) NULL,
  [cPlatnoscAlternatywny] nvarchar(max) NULL,
  [cNumerPolski] nvarchar(max) NULL,
  [bUsuniety] bit NULL DEFAULT 0,
  [dOstatniaAktualizacja] datetime NULL,
  [dOstatniaModyfikacja] datetime NULL,
  [NumerFiskalnego] nvarchar(max) NULL,
  [ID_Podmiotu] int NULL,
  [Symbol] int NULL,
  [Nazwa_Firmy] nvarchar(max) NULL,
  [Pelna_Nazwa_Firmy] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Nr_Domu] nvarchar(max) NULL,
  [Nr_Mieszkania] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Wojewodztwo] nvarchar(max) NULL,
  [Panstwo] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [Telefon_Komorkowy] nvarchar(max) NULL,
  [Fax] nvarchar(max) NULL,
  [Nip] nvarchar(max) NULL,
  [NipKraj] nvarchar(max) NULL,
  [Regon] nvarchar(max) NULL,
  [Nazwa_Banku] nvarchar(max) NULL,
  [Nr_Rachunku] nvarchar(max) NULL,
  [Strona_WWW] nvarchar(max) NULL,
  [Email] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Opcje] nvarchar(max) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [DrukujPelnaNazwe] int NULL,
  [Guid] uniqueidentifier NULL,
  [NipZagraniczny] nvarchar(max) NULL,
  [Regon2] nvarchar(max) NULL,
  [NazwaPelna] nvarchar(max) NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [DzialaOd] datetime NULL,
  [DzialaDo] datetime NULL,
  [NrPocztowy] nvarchar(max) NULL,
  [NrDomu] nvarchar(max) NULL,
  [NrLokalu] nvarchar(max) NULL,
  [Gmina] nvarchar(max) NULL,
  [Powiat] nvarchar(max) NULL,
  [PanstwoKod] nvarchar(max) NULL,
  [Poczta] nvarchar(max) NULL,
  [NaglowekWydruku] nvarchar(max) NULL,
  [NaglowekWydrukuRTF] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NrRachunku] nvarchar(max) NULL,
  [NumerBDO] nvarchar(max) NULL,
  [NumerGLN] nvarchar(max) NULL,
  [NumerKRS] nvarchar(max) NULL,
  [StronaWWW] nvarchar(max) NULL,
  [Licencje] nvarchar(max) NULL,
  [Logo_Firmy] varbinary(max) NULL,
  [Oddzial] bit NULL DEFAULT 0,
  [CzasUtw] datetime NULL,
  [CzasMod] datetime NULL,
  [Naglowek_Wydruku] nvarchar(max) NULL,
  [Regon_Jednostka] nvarchar(max) NULL,
  [Naglowek_Wydruku_Rtf] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IdPodmiotu] int NULL,
  [Data] datetime NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [HandlAppowId] int NULL,
  [Anulowany] bit NULL DEFAULT 0,
  [RodzajDokumentu] int NULL,
  [FlagaDodatkowa] int NULL,
  [PodmiotNadrzednyId] int NULL,
  [PetentId] int NULL,
  [FakDataWystawienia] nvarchar(max) NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [Numer] nvarchar(max) NULL,
  [Flaga] int NULL,
  [Wersja] nvarchar(max) NULL,
  [PetentGid] int NULL,
  [PracownikIparkaId] int NULL,
  [PetentEntId] int NULL,
  [nazwa] nvarchar(max) NULL,
  [FakturaTymczasowaNumer] nvarchar(max) NULL,
  [WalutaSymbKatId] int NULL,
  [FormaPlatnosciSymbKatId] int NULL,
  [terminy_platnosci] datetime NULL,
  [ostrzezenie_przed] nvarchar(max) NULL,
  [nKategoria] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [tw_CennikGrupa] (
  [kod] nvarchar(max) NULL
);
CREATE TABLE [Materialy] (
  [IdTowaru] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdMagazynu] int NULL,
  [Guid] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [KodPaskowy] nvarchar(max) NULL,
  [CenaZakupu] nvarchar(max) NULL,
  [StawkaVat] decimal(19,4) NULL,
  [StPodTow] nvarchar(max) NULL,
  [NumerKatalogowy] nvarchar(max) NULL,
  [WWW] nvarchar(max) NULL,
  [PodKat] nvarchar(max) NULL,
  [Metoda] bit NULL DEFAULT 0,
  [DataModyfikacji] datetime NULL,
  [CenaZakupuPrzRabat] float NULL,
  [MarzaDomyslna] float NULL,
  [SPCenaZakPrzRabat] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [JmPrzePod] nvarchar(max) NULL,
  [StPodEan] nvarchar(max) NULL,
  [CenaBrutto] nvarchar(max) NULL,
  [WagaJ] decimal(19,4) NULL,
  [StPodWaJ] int NULL,
  [StIloscProsta] bit NULL DEFAULT 0,
  [Usluga] bit NULL DEFAULT 0,
  [MozliwyDoProdukcji] bit NULL DEFAULT 0,
  [IloscDo] float NULL,
  [IloscOd] float NULL,
  [StPodIlDo] int NULL,
  [StPodIlOd] float NULL,
  [CenaZakPrzRabTransport] float NULL,
  [StPodIlDoTransport] int NULL,
  [TypPodstawy] int NULL,
  [PolaUzytkownika1] nvarchar(max) NULL,
  [PolaUzytkownika2] nvarchar(max) NULL,
  [PolaUzytkownika3] nvarchar(max) NULL,
  [PolaUzytkownika4] nvarchar(max) NULL,
  [Utracony] bit NULL DEFAULT 0,
  [Obrazek] varbinary(max) NULL,
  [PoziomCenWTransporcie] int NULL,
  [CzyCenaSprzedazyBrutto] bit NULL DEFAULT 0,
  [WyszukajPoNumerachKatalogowychFaWu] bit NULL DEFAULT 0,
  [GruCechId] int NULL,
  [JednostkaGus] nvarchar(max) NULL,
  [Typ] uniqueidentifier NULL,
  [RozpoczeciePromocji] float NULL,
  [ZakonczeniePromocji] float NULL,
  [MA_IloscMagazynowa] nvarchar(max) NULL,
  [MA_ID] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [IdDostawcy] int NULL,
  [Composed] bit NULL DEFAULT 0,
  [AutoProduce] bit NULL DEFAULT 0,
  [StPodwBaz] int NULL
);
CREATE TABLE [Grupy] (
  [KodGrupy] nvarchar(max) NULL,
  [KodCechyGlownejGrupy] nvarchar(max) NULL,
  [GruCechId] int NULL
);
CREATE TABLE [TypyPodstawCennika] (
  [StPodTow] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [TypSprzedazy2] int NULL,
  [TypyPodId] int NULL,
  [TypyPodGuid] uniqueidentifier NULL
);
CREATE TABLE [RejestrVATDokumentZakup] (
  [DokumentID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [PodmiotID] int NULL,
  [PlatnikID] int NULL,
  [PodmiotGUID] uniqueidentifier NULL,
  [PodmiotNazwa] nvarchar(max) NULL,
  [PodmiotKraj] nvarchar(max) NULL,
  [PodmiotNIP] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [NumerWydruku] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [DataDokumentu] datetime NULL,
  [DataZaplaty] datetime NULL,
  [DataKursWaluty] datetime NULL,
  [StawkaVATID] int NULL,
  [StawkaVATOryg] int NULL,
  [StawkaVATOrygOpisowa] nvarchar(max) NULL,
  [KwotaNetto] decimal(19,4) NULL,
  [KwotaVAT] nvarchar(max) NULL,
  [WalutaDokumentu] nvarchar(max) NULL,
  [KwotaPLN] nvarchar(max) NULL,
  [KwotaPLNopisowa] nvarchar(max) NULL,
  [KwotaWWalucie] nvarchar(max) NULL,
  [WalutaKursPLN] nvarchar(max) NULL,
  [KwotaWWalucieOpisowa] nvarchar(max) NULL
);
CREATE TABLE [fis_Kasy] (
  [ID_Kasy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL,
  [Numer] nvarchar(max) NULL,
  [Aktywna] datetime NULL,
  [Status] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [vw_CLSContrahensPWWiersz] (
  [IDpwWiersz] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDpw] int NULL,
  [IDtw] int NULL,
  [KodKresk] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Nat] nvarchar(max) NULL,
  [Stawka] nvarchar(max) NULL,
  [Jm] nvarchar(max) NULL,
  [Nr] nvarchar(max) NULL,
  [NrPartii] nvarchar(max) NULL,
  [NrSeria] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [CenaEw] float NULL,
  [CenaBrutto] float NULL,
  [CenaOsoby] smallint NULL,
  [CenaWartosc] money NULL,
  [CN] int NULL,
  [CnSppr] float NULL,
  [OrderDate] datetime NULL,
  [CountedInventory] int NULL,
  [IsInventoryCounted] bit NULL DEFAULT 0,
  [Uwagi] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RodzajeCen] (
  [Guid] uniqueidentifier NULL,
  [IdRodzaju] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [OrdinalNumber] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Info] nvarchar(max) NULL,
  [id_Symbol_Waluty] int NULL,
  [Domyslny] bit NULL DEFAULT 0,
  [Grupa] nvarchar(max) NULL,
  [DomyslnaStawkaVAT] int NULL,
  [Aktywny] bit NULL DEFAULT 1
);
CREATE TABLE [obi_HistoriaCenSprzedazy] (
  [ID_Kontrahenta] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_RodzajDokumentu] nvarchar(max) NULL,
  [ID_Faktury] int NULL,
  [ID_Pozycji] int NULL,
  [Nazwa_kontrahenta] nvarchar(max) NULL,
  [Nazwa_towaru] nvarchar(max) NULL,
  [Data_wystawienia] datetime NULL,
  [Forma_platnosci] nvarchar(max) NULL,
  [Nazwa_waluty] nvarchar(max) NULL,
  [Cena_netto_waluta] money NULL,
  [ID_SlownikJm] int NULL,
  [Cena_netto_deklarowana] money NULL,
  [jednostka_miary] nvarchar(max) NULL,
  [Cena_sprzedazy_zewnetrzna] nvarchar(max) NULL,
  [ID_Waluta] decimal(19,4) NULL,
  [ID_Uzytkownik] int NULL,
  [NumerFaktury] decimal(19,4) NULL
);
CREATE TABLE [ZAMOWIENIE_WIERSZE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [ZamowienieId] int NULL,
  [TowarId] int NULL,
  [SYMBOL_GRUPY_MANDATOWEJ] int NULL,
  [KodTowaru] nvarchar(max) NULL,
  [NumerMagazynu] nvarchar(max) NULL,
  [SymbolRodzajuCeny] nvarchar(max) NULL,
  [NazwaProducenta] nvarchar(max) NULL,
  [OznaczenieJM] nvarchar(max) NULL,
  [NazwaKategorii] nvarchar(max) NULL,
  [OpisPozycji] nvarchar(max) NULL,
  [IleJmG] float NULL,
  [ZrealizowanaIleJmG] float NULL,
  [CenaNetto] money NULL,
  [Wartosc] money NULL,
  [StawkaVAT] tinyint NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [TypPozycji] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [obi_HistoriaCenZakupu] (
  [ID_Kontrahenta] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_RodzajDokumentu] nvarchar(max) NULL,
  [ID_Faktury] int NULL,
  [ID_Pozycji] int NULL,
  [Nazwa_kontrahenta] nvarchar(max) NULL,
  [Nazwa_waluty] nvarchar(max) NULL,
  [Nazwa_towaru] nvarchar(max) NULL,
  [Data_wystawienia] datetime NULL,
  [Forma_platnosci] nvarchar(max) NULL,
  [Cena_netto_waluta] money NULL,
  [ID_SlownikJm] int NULL,
  [Cena_netto_deklarowana] money NULL,
  [jednostka_miary] nvarchar(max) NULL,
  [Cena_sprzedazy_zewnetrzna] nvarchar(max) NULL,
  [ID_Waluta] decimal(19,4) NULL,
  [ID_Uzytkownik] int NULL,
  [NumerFaktury] decimal(19,4) NULL
);
CREATE TABLE [NavBDDokumentRW] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdMagazynu] int NULL,
  [IdUrzadzenia] int NULL,
  [Numer] nvarchar(max) NULL,
  [NumerSys] bigint NULL,
  [Seria] nvarchar(max) NULL,
  [Data] datetime NULL,
  [FormaPlatnosci] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [RazemWartoscNetto] float NULL,
  [RazemWartoscBrutto] float NULL,
  [IdPodmiotu] int NULL,
  [Ilosc] int NULL,
  [Zatwierdzony] bit NULL DEFAULT 0,
  [Wydrukowany] bit NULL DEFAULT 0,
  [ZatwierdzonyData] datetime NULL,
  [GUID] nvarchar(max) NULL,
  [SystemKasowy] nvarchar(max) NULL,
  [IdAkcji] int NULL,
  [IdZaplaconoWgDokumentu] int NULL,
  [UPN] nvarchar(max) NULL,
  [KorektaOpis] decimal(19,4) NULL,
  [DokWlFK] int NULL,
  [NrMPK] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [IdDokumentKorygowany] int NULL,
  [NrDokKorygowany] nvarchar(max) NULL,
  [DataDokKorygowany] datetime NULL,
  [KSeFReferenceNumber] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NrMagazynu] (
  [NrMagazynu] nvarchar(max) NULL
);
CREATE TABLE [NazwaPodmiotu] (
  [NazwaPodmiotu] nvarchar(max) NULL,
  [NazwaMagazynu] nvarchar(max) NULL,
  [IdKlasyfikacjiDokumentu] int NULL
);
CREATE TABLE [BD_Rozne] (
  [PSMaterialy] int NULL,
  [ID_DokumentElektronicznyZewnetrzny] uniqueidentifier NULL,
  [CenaX] int NULL,
  [CenaY] int NULL,
  [CenaZ] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [PSKontrahenci] int NULL,
  [ID_Kontrahenta] int NULL,
  [Warianty] int NULL,
  [PS_PowiazaneMaterialy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RemanentPozycje] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Data] datetime NULL,
  [IdPodmiotu] int NULL,
  [IdMagazynu] int NULL,
  [NazwaMagazynu] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Polka] nvarchar(max) NULL,
  [IloscPrzed] decimal(19,4) NULL,
  [IloscPo] decimal(19,4) NULL,
  [Roznica] decimal(19,4) NULL,
  [IdJednostki] int NULL,
  [BasePath] decimal(19,4) NULL,
  [DodRozpoznanie] decimal(19,4) NULL,
  [CzyPrzypisywac] bit NULL DEFAULT 0
);
CREATE TABLE [auto_Audit] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdUzytkownika] int NULL,
  [DataZdarzenia] datetime NULL,
  [Akcja] int NULL,
  [TypObiektu] nvarchar(max) NULL,
  [NazwaObiektu] nvarchar(max) NULL,
  [TrescObiektu] nvarchar(max) NULL,
  [IdObiektu] int NULL,
  [Magazyn] nvarchar(max) NULL,
  [IdSesji] nvarchar(max) NULL
);
CREATE TABLE [SE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL,
  [NazwaPC] nvarchar(max) NULL,
  [UzytkownikPC] nvarchar(max) NULL,
  [AdresIP] nvarchar(max) NULL,
  [MACAdress] nvarchar(max) NULL,
  [DataLogowania] nvarchar(max) NULL,
  [DataWylogowaniaAwaryjnego] nvarchar(max) NULL,
  [ZalogowanyDoAplikacji] nvarchar(max) NULL
);
CREATE TABLE [NotyKsiegowe] (
  [IdNoty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [SzablonID] int NULL,
  [GuidNoty] uniqueidentifier NULL,
  [IdKontrahenta] int NULL,
  [IdDefinicji] int NULL,
  [IdTypuNoty] int NULL,
  [IdMiasta] int NULL,
  [IdFaktury] int NULL,
  [IdKategoriiDok] int NULL,
  [NumerSkrot] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataPrzyjecia] datetime NULL,
  [UwagiNaglowka] nvarchar(max) NULL,
  [NumerLojalny] nvarchar(max) NULL,
  [IdPlatnosci] bigint NULL,
  [FormaPlatnosci] nvarchar(max) NULL,
  [Lokalizacja] nvarchar(max) NULL,
  [Wartosc] money NULL,
  [Odsetki] money NULL,
  [Naleznosc] money NULL,
  [NazwaOdbiorcy] nvarchar(max) NULL,
  [IdentOdbiorcy] decimal(19,4) NULL,
  [AdresOdbiorcy] nvarchar(max) NULL,
  [NazwaNadawcy] nvarchar(max) NULL,
  [IdentNadawcy] nvarchar(max) NULL,
  [MiastoNadawcy] nvarchar(max) NULL,
  [AdresNadawcy] nvarchar(max) NULL,
  [AdresPlatnikaNazwisko] nvarchar(max) NULL,
  [AdresPlatnikaIdentyfikator] nvarchar(max) NULL,
  [AdresPlatnikaMiasto] nvarchar(max) NULL,
  [PodpisPrzygotowal] nvarchar(max) NULL,
  [PodpisNip] nvarchar(max) NULL,
  [PodpisOsoba] nvarchar(max) NULL,
  [PodpisCel] nvarchar(max) NULL,
  [PodpisUwagi] nvarchar(max) NULL,
  [PodpisTest] nvarchar(max) NULL,
  [Wydrukowane] bit NULL DEFAULT 0,
  [BlaNadpisaj] bit NULL DEFAULT 0,
  [Zaplacono] bit NULL DEFAULT 0,
  [Mailem] bit NULL DEFAULT 0,
  [Poczta] bit NULL DEFAULT 0,
  [LogIdOperatora] int NULL,
  [LogIdStanowiska] int NULL,
  [LogNazwaOperatora] nvarchar(max) NULL,
  [LogDataUtworzenia] datetime NULL,
  [LogUtworzonyIdOperatora] int NULL,
  [LogUtworzonyNazwaOperatora] nvarchar(max) NULL,
  [LogDataUtworzonaModyfikacji] datetime NULL,
  [IdGrupy] nvarchar(max) NULL,
  [Tag] nvarchar(max) NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [MiastaWystawienia] (
  [Nazwa] nvarchar(max) NULL,
  [Nazwa2] nvarchar(max) NULL,
  [IdAdresu] int NULL
);
CREATE TABLE [NaglowkiDokumentow] (
  [NrWniosku] nvarchar(max) NULL,
  [IdFaktury] int NULL
);
CREATE TABLE [NavBDRemanentPozycje] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [dDataRemanentu] datetime NULL,
  [nIdPracownika] int NULL,
  [nMagazynID] int NULL,
  [cNazwaTowaru] nvarchar(max) NULL,
  [cKodTowaru] nvarchar(max) NULL,
  [cSymbol] nvarchar(max) NULL,
  [mKosztMagazynowyZakup] decimal(19,4) NULL,
  [mKosztMagazynowyWartosc] decimal(19,4) NULL,
  [mKosztMagazynowyCena] decimal(19,4) NULL,
  [nTypWyceny] int NULL,
  [mIloscRemanentu] decimal(19,4) NULL,
  [mIloscPrzedRemanentem] decimal(19,4) NULL,
  [bPrzyjieteNaStan] bit NULL DEFAULT 0
);
CREATE TABLE [WystawcyJednorazowi] (
  [NazwaS] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [AdrL1] nvarchar(max) NULL,
  [AdrL2] nvarchar(max) NULL,
  [AdrL3] nvarchar(max) NULL,
  [AdrL1C1] nvarchar(max) NULL,
  [AdrL1C2] nvarchar(max) NULL,
  [AdrL2C1] nvarchar(max) NULL,
  [AdrL2C2] nvarchar(max) NULL,
  [Konto] nvarchar(max) NULL,
  [KontIBAN] nvarchar(max) NULL,
  [NrTelD] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [PZWierszDane_parametrPZ] (
  [PZ] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PZWIERSZE] int NULL,
  [IDTOW] int NULL,
  [KOD] nvarchar(max) NULL,
  [NAZWA] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [PKWIU] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [NAZWA_OPTIMA] nvarchar(max) NULL,
  [UWAGI] nvarchar(max) NULL,
  [UWAGI2] nvarchar(max) NULL,
  [PZIL_ILOSC] float NULL,
  [REJ_W_NETTO] float NULL,
  [REJ_W_BRUTTO] float NULL,
  [PZS] smallint NULL,
  [CENA_BRUTTO] money NULL,
  [PH_WARTOSC] int NULL,
  [PDGR_ILOSC] float NULL,
  [REJ_W_WART] float NULL,
  [DATAWAZN] datetime NULL,
  [PZIL_STAWKA] int NULL,
  [PZIL_FLAGARKP] bit NULL DEFAULT 0,
  [IDPZBP] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ksef].[DokumentyZakupu] (
  [IdDokumentuZakupowego] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFirmy] int NULL,
  [IdPodmiotu] int NULL,
  [Guid] uniqueidentifier NULL,
  [NumerKSeF] nvarchar(max) NULL,
  [DokumentKSeFGuid] uniqueidentifier NULL,
  [NaglowekXML] nvarchar(max) NULL,
  [DaneFaktury] nvarchar(max) NULL,
  [IdentyfikatorPodmiotuWysylajacego] nvarchar(max) NULL,
  [Potwierdzony] bit NULL DEFAULT 0,
  [PotwierdzonyIdOperatora] int NULL,
  [PotwierdzonyLoginOperatora] nvarchar(max) NULL,
  [PotwierdzonyDataOperacji] datetime NULL,
  [UsunietyIdOperatora] int NULL,
  [UsunietyLoginOperatora] nvarchar(max) NULL,
  [UsunietyDataOperacji] datetime NULL,
  [QueryId] nvarchar(max) NULL,
  [UPOSessionReferenceNumber] nvarchar(max) NULL,
  [UPODateAndTime] datetime NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CKSeFDokumentZakupu reads and writes
  [ID] int NULL,
  [IDKontrahenta] int NULL,
  [XML] nvarchar(max) NULL,
  [WersjaXML] nvarchar(max) NULL,
  [DokumentTyp] nvarchar(max) NULL,
  [DokumentNumer] nvarchar(max) NULL,
  [DokumentGuid] uniqueidentifier NULL,
  [DCUserID] int NULL,
  [DMUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DMUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMDate] datetime NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [KSeFDataWystawienia] datetime NULL
);
CREATE TABLE [ksef].[SlownikKSeFStatusy] (
  [Nazwa] nvarchar(max) NULL,
  [StaryNumerKSeF] nvarchar(max) NULL
);
CREATE TABLE [Cart_Products] (
  [OrderProductID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [OrderID] int NULL,
  [ProductID] int NULL,
  [kasa_id] int NULL,
  [rabat_id] int NULL,
  [kurs_id] int NULL,
  [VATRateID] int NULL,
  [Quantity] int NULL,
  [ProductName] nvarchar(max) NULL,
  [ProductCode] nvarchar(max) NULL,
  [ProductEAN] nvarchar(max) NULL,
  [ProductCodeProvider] nvarchar(max) NULL,
  [ProductCodePost] nvarchar(max) NULL,
  [ProductPID] nvarchar(max) NULL,
  [price] money NULL,
  [last_order_price] money NULL,
  [jedn_miary] tinyint NULL,
  [weight] money NULL,
  [procent_rabatu] int NULL,
  [deleteflag] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [TaxClass_VATCode] (
  [VATRateID] int NULL
);
CREATE TABLE [Dokumenty_SprzedazyVAT] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDZdarzenia] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [ID_Rejestr_SprzedazyVAT] int NULL,
  [IDBufora] uniqueidentifier NULL,
  [StatusBufora] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [NumerPelny] nvarchar(max) NULL,
  [SkrotKontrahenta] nvarchar(max) NULL,
  [NumerPelnyPodstawowy] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [TerminPlatnosci] datetime NULL,
  [DataSTWRejestruVAT] datetime NULL,
  [DataWystawienia] datetime NULL,
  [StatusPrzenoszenia] int NULL,
  [IDUzytkownika] int NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [Kwota] decimal(19,4) NULL,
  [SymbolDokumentu] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [bufor_id] nvarchar(max) NULL,
  [bufor_partnercode] nvarchar(max) NULL,
  [Package] nvarchar(max) NULL,
  [FinalizedFlag] bit NULL DEFAULT 0
);
CREATE TABLE [v_DokumentyWZWiersze] (
  [DWZ_DWZId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DWZ_DWId] int NULL,
  [DWZ_ZDTId] int NULL,
  [DWZ_Indeks] nvarchar(max) NULL,
  [DWZ_Nazwa] nvarchar(max) NULL,
  [DWZ_NumerKatalogowy] nvarchar(max) NULL,
  [DWZ_KodPaskowy] nvarchar(max) NULL,
  [DWZ_PrzelicznikUtw1] nvarchar(max) NULL,
  [DWZ_JM] nvarchar(max) NULL,
  [DWZ_PrzelicznikUtw2] nvarchar(max) NULL,
  [DWZ_JM2] nvarchar(max) NULL,
  [DWZ_StawkaVAT] float NULL,
  [DWZ_Ilosc] float NULL,
  [DWZ_Ilosc2] float NULL,
  [DWZ_RodzajRabatu] smallint NULL,
  [DWZ_CenaSkupu] money NULL,
  [DWZ_CennikCenId] int NULL,
  [DWZ_PozostaleKoszty] float NULL,
  [DWZ_WartoscRabatu] float NULL,
  [DWZ_DataWaznosci] datetime NULL,
  [DWZ_MagId] int NULL,
  [DWZ_Edytowana] bit NULL DEFAULT 0,
  [DWZ_Uwagi] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [bd_Opisy_Bankow] (
  [bak_id_banku] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [bak_nazwa1] nvarchar(max) NULL,
  [bak_nazwa2] nvarchar(max) NULL,
  [bak_ulica] nvarchar(max) NULL,
  [bak_nr_domu] nvarchar(max) NULL,
  [bak_nr_lokalu] nvarchar(max) NULL,
  [bak_opis_banku] nvarchar(max) NULL,
  [bak_Opis_wyswietlany] nvarchar(max) NULL,
  [bak_ai_ksiazki] nvarchar(max) NULL,
  [bak_kurs_waluty] nvarchar(max) NULL
);
CREATE TABLE [BD_DokumentyDoPrzyporzadkowania] (
  [WyciagBankowyId] int NULL,
  [WyciagBankowyGuidId] uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
  [WyciagiBankoweDokumentSprzedazyIndeks] nvarchar(max) NULL,
  [WyciagiBankoweNumerDokumentuSprzedazy] nvarchar(max) NULL,
  [WyciagiBankowePlatnoscTermin] datetime NULL,
  [WyciagiBankoweDokumentSprzedazyBrutto] decimal(19,4) NULL,
  [WyciagiBankoweKontrhntSklepWirtualnyNazwa] nvarchar(max) NULL,
  [WyciagiBankoweAnulowanieSkrot] int NULL,
  [WyciagiBankowePlatnoscKwota] int NULL
);
CREATE TABLE [OFERTY_WIERSZE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [OfertaId] int NULL,
  [TowarId] int NULL,
  [RodzajCenyId] int NULL,
  [KodTowaru] nvarchar(max) NULL,
  [NumerMagazynu] nvarchar(max) NULL,
  [SymbolRodzajuCeny] nvarchar(max) NULL,
  [NazwaProducenta] nvarchar(max) NULL,
  [OznaczenieJM] nvarchar(max) NULL,
  [NazwaKategorii] nvarchar(max) NULL,
  [OpisPozycji] nvarchar(max) NULL,
  [CenaNetto] money NULL,
  [IleJmG] float NULL,
  [StawkaVAT] tinyint NULL,
  [WartoscPozycjiBrutto] money NULL,
  [TypPozycji] int NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDRodoDaneDoUsuniecia] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [cGuid] uniqueidentifier NULL,
  [nIdRodoNazwaPola] int NULL,
  [nIdSposoPrzetwarzaniaDanych] int NULL,
  [nIdWorkFlowAccount] int NULL,
  [dOkresPrzechowywanych] datetime NULL,
  [cNazwaPola] nvarchar(max) NULL,
  [cOpisZrodlaDanych] nvarchar(max) NULL,
  [nIdTypAsortymentu] int NULL,
  [cWartoscNowa] nvarchar(max) NULL,
  [cWartosaPoprzednia] nvarchar(max) NULL,
  [cNumerDokumentu] nvarchar(max) NULL,
  [nIdContext] int NULL
);
CREATE TABLE [RodoNazwaPola] (
  [cNazwaPolaRodo] nvarchar(max) NULL,
  [cNazwaTowaru] nvarchar(max) NULL,
  [nIdRodoNazwaPolaTyp] int NULL,
  [nId] int NULL
);
CREATE TABLE [Zwolnienia] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Symbol] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [IDGrupy] int NULL,
  [Widoczny] bit NULL DEFAULT 0
);
CREATE TABLE [PZ] (
  [PZ] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDPM] int NULL,
  [Opis] nvarchar(max) NULL,
  [FlagaKG] bigint NULL,
  [KodKresKontrah] nvarchar(max) NULL,
  [DataPZ] datetime NULL,
  [TypBO] int NULL,
  [IDKTR] int NULL,
  [IDKK] int NULL,
  [IDZV] int NULL,
  [NUMERFV] nvarchar(max) NULL,
  [NRINTERN] nvarchar(max) NULL,
  [REJ_Z_KWOTA] float NULL,
  [REJ_Z_ZASILA] float NULL,
  [IDZKS] int NULL,
  [IDZWR] int NULL,
  [IDUYTK] int NULL,
  [NUMERZEWN] int NULL,
  [IDFKZ] int NULL,
  [ID_PR] int NULL,
  [IDMAG] int NULL,
  [PRZEZNACZ] int NULL,
  [IDFKS] int NULL,
  [IDUZYTK] int NULL,
  [IDZAMOWIE] int NULL,
  [IDWZ] int NULL,
  [IDPZ_DELETED] int NULL,
  [IDZE] int NULL,
  [DATAWZ] datetime NULL,
  [BLOCK] int NULL,
  [DATAZOST] bit NULL DEFAULT 0,
  [RACHNABYWCY] bit NULL DEFAULT 0,
  [IDOPWYD] nvarchar(max) NULL,
  [NUMERDOK] nvarchar(max) NULL,
  [ID_KASA] int NULL,
  [ZAUWAZENIA] int NULL,
  [WPISPRZEZ] nvarchar(max) NULL,
  [WPISDATA] decimal(19,4) NULL,
  [NP] bit NULL DEFAULT 0,
  [POTWZ] int NULL,
  [POTWPRZEZ] nvarchar(max) NULL,
  [DATAPOTW] datetime NULL,
  [POTWUSUNPRZEZ] int NULL,
  [POTWUSUNPROW] nvarchar(max) NULL,
  [POTWUSUNIECIEDATA] datetime NULL,
  [REJZW_UWAGI] nvarchar(max) NULL,
  [KREd_GUID] uniqueidentifier NULL,
  [KREd_DataGodz] nvarchar(max) NULL,
  [IdPrzyjeciaZewnetrznego] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KTR] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [KK] (
  [KODSCH] nvarchar(max) NULL
);
CREATE TABLE [MAG] (
  [KOD] nvarchar(max) NULL,
  [NAZWA] nvarchar(max) NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [NavBDFakZal] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidFaktury] nvarchar(max) NULL,
  [GuidZamowienia] nvarchar(max) NULL,
  [IDPozycjiBudzetu] int NULL,
  [NrKolejny] nvarchar(max) NULL,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [IDPlatnosci] int NULL,
  [IDPlatnika] int NULL,
  [IDOdbiorcy] int NULL,
  [Rabat] decimal(19,4) NULL,
  [NrOstatniGMR] bigint NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [UniqueKey] nvarchar(max) NULL,
  [DataSaldaEksportu] datetime NULL,
  [DataPlatnosci] datetime NULL,
  [DataDostawyUslugi] datetime NULL,
  [DataWystawienia] datetime NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [NrWewnetrzny] nvarchar(max) NULL,
  [NazwaKontrahenta] nvarchar(max) NULL,
  [WartoscNettoPoJed] decimal(19,4) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [IDAssignedEFKlienci] int NULL,
  [PoprzednieWartoscNettoPoJed] decimal(19,4) NULL,
  [GuidFakturyZamawianej] nvarchar(max) NULL,
  [GuidFakturyKorygowanej] nvarchar(max) NULL,
  [CzyZaksiegowana] bit NULL DEFAULT 0,
  [CzyWyeksportowana] bit NULL DEFAULT 0,
  [CzyKorygujaca] bit NULL DEFAULT 0,
  [CzyCzesciowaZal] bit NULL DEFAULT 0,
  [CzyEksport] bit NULL DEFAULT 0,
  [ProceduraOSS] bit NULL DEFAULT 0,
  [CzyZbiorczaDoParagonu] bit NULL DEFAULT 0,
  [ProceduraVATMarza] bit NULL DEFAULT 0,
  [GuidEksportu] nvarchar(max) NULL,
  [Operator] nvarchar(max) NULL,
  [Warehouse] nvarchar(max) NULL,
  [BuyersName] decimal(19,4) NULL,
  [DocumentPrinted] nvarchar(max) NULL,
  [FlagaKorekty] int NULL,
  [FlagaKorekty2] nvarchar(max) NULL,
  [FlagaKorekty3] nvarchar(max) NULL,
  [NrDokIOeRN] nvarchar(max) NULL,
  [NrSzeregu] nvarchar(max) NULL,
  [NrSeriiSPD] nvarchar(max) NULL,
  [NrDokumentuVerify] nvarchar(max) NULL,
  [GuidKontrahenta] nvarchar(max) NULL,
  [GuidAdresKorespondencyjny] nvarchar(max) NULL,
  [GuidSiedziba] nvarchar(max) NULL,
  [NrKolejnyVerify] int NULL,
  [IDUzytkownika] int NULL,
  [PoprzedniaKolejnosc] int NULL,
  [TransportMailorderFormatNumeru] nvarchar(max) NULL,
  [DataSzablonuPodsumowania] datetime NULL,
  [IloscGodzinSkonwertowanychNaPozycje] int NULL,
  [DataSosDostawyUslugi] nvarchar(max) NULL,
  [GuidSzablonuPodsumowania] datetime NULL,
  [IDAssignEFKlienciInEFVFVS] int NULL,
  [CzyKredytowa] bit NULL DEFAULT 0,
  [FormatNumeruOdwrotnegoVerify] nvarchar(max) NULL,
  [FormatNumeruOdwrotnegoVONumeracja] nvarchar(max) NULL,
  [NrSeriiRKT] nvarchar(max) NULL,
  [NrSeriiRKW] nvarchar(max) NULL,
  [NrSeriiVerifyGtin] nvarchar(max) NULL,
  [WersjaSchemy] nvarchar(max) NULL,
  [CzyWyslanaMailem] bit NULL DEFAULT 0,
  [Wydrukowano] bit NULL DEFAULT 0,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [KSeFStatus] nvarchar(max) NULL,
  [KSeFDataWystawienia] datetime NULL,
  [KSeFAvailable] bit NULL DEFAULT 0,
  [KSeFTargetApi] nvarchar(max) NULL,
  [KSeFInvoiceHash] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [HideDiscountFixColumn] bit NULL DEFAULT 0,
  [ParentName] nvarchar(max) NULL,
  [ParentPrice] decimal(19,4) NULL,
  [DBPodmiotyParentID] int NULL,
  [MainDocumentGUID] nvarchar(max) NULL,
  [MainCorrectionDocumentGUID] nvarchar(max) NULL,
  [VerifyNumber1] nvarchar(max) NULL,
  [KmkrMoreThan2000Value] decimal(19,4) NULL,
  [KmkrMoreThan2000Limit] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Korekty] (
  [FormatNumeruUtworzonejKorekty] nvarchar(max) NULL,
  [GUIDUtworzonejKorekty] nvarchar(max) NULL,
  [DataUtworzonejKorekty] datetime NULL,
  [NrKorekty] nvarchar(max) NULL,
  [TytulKorekty] nvarchar(max) NULL,
  [NrFaktury] nvarchar(max) NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataWystawienia_Int] datetime NULL,
  [TerminZaplaty] datetime NULL,
  [TerminZaplaty_Int] datetime NULL,
  [DataZaplaty] datetime NULL,
  [DataZaplaty_Int] datetime NULL,
  [SposobZaplaty] nvarchar(max) NULL,
  [SposobZaplaty_Int] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [WartoscZaplacona] decimal(19,4) NULL,
  [PozostaloDoZaplaty] nvarchar(max) NULL,
  [KorekteWystawil] nvarchar(max) NULL,
  [KorekteOdebral] nvarchar(max) NULL,
  [LiczOdCenBrutto] decimal(19,4) NULL,
  [Wydrukowana] bit NULL DEFAULT 0,
  [Zamknieta] nvarchar(max) NULL,
  [Zaplacona] decimal(19,4) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [Informacje] nvarchar(max) NULL,
  [StanZaplaty] nvarchar(max) NULL,
  [DC_UserName] nvarchar(max) NULL,
  [DC_Date] datetime NULL,
  [DM_UserName] nvarchar(max) NULL,
  [DM_Date] datetime NULL,
  [StaraKorekta] nvarchar(max) NULL,
  [StaraKorektaMaRabat] decimal(19,4) NULL,
  [Sprzedawca_Nazwa] nvarchar(max) NULL,
  [Sprzedawca_Adres] nvarchar(max) NULL,
  [Sprzedawca_Nip] nvarchar(max) NULL,
  [Nabywca_Nazwa] nvarchar(max) NULL,
  [Nabywca_Adres] nvarchar(max) NULL,
  [Nabywca_Nip] nvarchar(max) NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [Druk_UsunDateDostawy] nvarchar(max) NULL,
  [ID_Faktury] int NULL,
  [ID_Korekty] int NULL,
  [dbo] nvarchar(max) NULL
);
CREATE TABLE [Paragony] (
  [MainReceiptGUID] nvarchar(max) NULL,
  [NrParagonu] nvarchar(max) NULL,
  [IDParagonu] int NULL,
  [ID_Podmiotu] int NULL,
  [Guid] uniqueidentifier NULL,
  [D_DataWystawienia] datetime NULL,
  [N_Wb] float NULL,
  [N_Wn] float NULL,
  [bUsuniety] bit NULL DEFAULT 0,
  [uGuidLiniiNumeracji] uniqueidentifier NULL,
  [Blokada] bit NULL DEFAULT 0,
  [idtab] int NULL,
  [DoZaplaty] float NULL,
  [Flaga] int NULL,
  [nFlagi] nvarchar(max) NULL,
  [nIDParagonu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [cNumerParagonu] nvarchar(max) NULL,
  [nKwotadoZaplaty] decimal(19,4) NULL,
  [nStatus] nvarchar(max) NULL,
  [nIDFaktury] int NULL,
  [nIDPKP] nvarchar(max) NULL,
  [nIDPodmiotu] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [ID_KOREKTY] int NULL,
  [nIDUzytkownika] int NULL,
  [nIDMagazynu] int NULL,
  [nOperacjaMagazynowa] int NULL,
  [nIDOperatora] int NULL,
  [uGuidParagonu] uniqueidentifier NULL,
  [nNumeracjaGMR] bigint NULL,
  [nNumerGMR] int NULL,
  [dDataWystawienia] datetime NULL,
  [dDataSprzedazy] datetime NULL,
  [cNumerRachunkuLicznika] nvarchar(max) NULL,
  [cSymbolFiskalny] nvarchar(max) NULL,
  [cPunkty] nvarchar(max) NULL,
  [nWartoscBrutto] float NULL,
  [nWartoscNetto] float NULL,
  [nKwotaVAT] float NULL,
  [nKurs] float NULL,
  [nIDRodzajuPlatnosci] int NULL,
  [cPlatnosc] nvarchar(max) NULL,
  [cNrRejestracyjny] nvarchar(max) NULL,
  [nRabatProcent] decimal(19,4) NULL,
  [nIDTNS] int NULL,
  [bZablokowany] bit NULL DEFAULT 0,
  [bDodatkowe] bit NULL DEFAULT 0,
  [cAdres] nvarchar(max) NULL,
  [cOpis] nvarchar(max) NULL,
  [cKluczRezerwacjiMagazynu] nvarchar(max) NULL,
  [cLoginUzytkownika] nvarchar(max) NULL,
  [cFlagiV1] nvarchar(max) NULL,
  [cStawkiVAT] nvarchar(max) NULL,
  [cLoginUzytkownikaAnulujacego] nvarchar(max) NULL,
  [cIDWalDostawy] nvarchar(max) NULL,
  [cIDWalStorna] nvarchar(max) NULL,
  [nRodzajParagonu] int NULL,
  [nIDPracownikaSprzedajacego] int NULL,
  [cOpisAplikacyjny] nvarchar(max) NULL,
  [dDataOstatniegoPobraniaParagonu] datetime NULL,
  [nWartoscKredytu] int NULL,
  [cLoginUzytkownikaModyfikujacego] nvarchar(max) NULL,
  [dDataOstatniejModyfikacji] datetime NULL,
  [bFlagaEksportuMaksymator] bit NULL DEFAULT 0,
  [bFlagaEksportuEnemar] bit NULL DEFAULT 0,
  [bFlagaPrzetworzonyPobranieDokumentuKsiegowego] bit NULL DEFAULT 0,
  [nIDTransakcji] int NULL,
  [nIDRaportuDobowego] int NULL,
  [cFlagiPobraniaDokumentuKsiegowego] nvarchar(max) NULL,
  [cStatusZatwierdzeniaDokumentuKsiegowego] nvarchar(max) NULL,
  [cStatusPobraniaDokumentuKsiegowego] nvarchar(max) NULL,
  [nFlagi_3] int NULL
);
CREATE TABLE [Transakcje] (
  [VerifyNumber1DependingOnTransaction] bit NULL DEFAULT 0
);
CREATE TABLE [NazwyPracownikow] (
  [IdPracownika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [PersonelName] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [obi_GrupyUslug] (
  [ID_Grupy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_ARU] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [NOTY_ODSETKOWE_WIERSZE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [NotaGuid] uniqueidentifier NULL,
  [RodzajDokumentu] int NULL,
  [TowarId] int NULL,
  [MagazynId] int NULL,
  [RodzajCenyId] int NULL,
  [FakturaId] int NULL,
  [ZlecenieId] int NULL,
  [ProformaId] int NULL,
  [KorektaId] int NULL,
  [IdKontrahenta] nvarchar(max) NULL,
  [NumerDokumentu] nvarchar(max) NULL,
  [DataPowstania] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataZwolnienia] datetime NULL,
  [DataPowstaniaNaMagazynie] datetime NULL,
  [DataWaznosci] datetime NULL,
  [IleJmG] int NULL,
  [CenaNetto] money NULL,
  [CenaBrutto] money NULL,
  [RabatKwotowy] money NULL,
  [RabatProcentowy] decimal(19,4) NULL,
  [MarzaNetto] money NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [TowaryZamowione] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [IDZamowienia] int NULL,
  [IDMagazynu] int NULL,
  [IDTowaru] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [TowarKodPKWiU] nvarchar(max) NULL,
  [JednostkaMiary] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [IloscZrealizowanaZamowienie] float NULL,
  [Cena] money NULL,
  [Rabat] money NULL,
  [VAT] tinyint NULL,
  [LiczOdCenBrutto] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ZamowieniaDostawcow] (
  [Numer] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [TerminDostawy] datetime NULL,
  [DataDostawy] datetime NULL,
  [DostawcaNazwa] nvarchar(max) NULL,
  [Wydrukowane] bit NULL DEFAULT 0,
  [Wyslane] bit NULL DEFAULT 0,
  [Zamkniete] bit NULL DEFAULT 0,
  [StanRealizacji] int NULL
);
CREATE TABLE [BD_WierszeKorektZaliczki] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Wersja] uniqueidentifier NULL,
  [NrOryginalnejPozycji] uniqueidentifier NULL,
  [IdKorekty] int NULL,
  [IdKorygowanej] int NULL,
  [KodSystemowy] nvarchar(max) NULL,
  [DataSprzedazyRozliczonejZaliczki] datetime NULL,
  [DataWystawienia] datetime NULL,
  [IdTypuFaktury] int NULL,
  [IdWystawcy] int NULL,
  [KwotaBrutto] money NULL,
  [KwotaNetto] money NULL,
  [NumerFaktury] nvarchar(max) NULL,
  [WalutaFaktury] decimal(19,4) NULL,
  [Pozycja] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [FakturaKoncowa] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] nvarchar(max) NULL,
  [GuidZamowienia] nvarchar(max) NULL,
  [Numer] nvarchar(max) NULL,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [GrupaPodmiotu] int NULL,
  [IDUzytkownika] int NULL,
  [NrID] int NULL,
  [NrOstatniGMR] bigint NULL,
  [NrFormat] nvarchar(max) NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataOperacji] datetime NULL,
  [TerminPlatnosci] int NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [KontrahentNazwa] nvarchar(max) NULL,
  [KontrahentAdres] nvarchar(max) NULL,
  [KontrahentNIP] decimal(19,4) NULL,
  [KontrahentRegon] decimal(19,4) NULL,
  [KontrahentZagraniczny] decimal(19,4) NULL,
  [KontrahentFormaAdresu] int NULL,
  [KontrahentPokrewny] decimal(19,4) NULL,
  [KontrahentINT] nvarchar(max) NULL,
  [KontrahentINTIsoCode] nvarchar(max) NULL,
  [PlatnikVAT_UE] bit NULL DEFAULT 0,
  [FormaPlatnosci] bit NULL DEFAULT 0,
  [IdentyfikatorPlatnosci] bit NULL DEFAULT 0,
  [ProceduraOSS] bit NULL DEFAULT 0,
  [TypSiedziby] bit NULL DEFAULT 0,
  [OsobaUprawniona] bit NULL DEFAULT 0,
  [CzyWyslanaMailem] bit NULL DEFAULT 0,
  [FormaPlatnosciNazwa] nvarchar(max) NULL,
  [KontrahentKraj] nvarchar(max) NULL,
  [Razem] decimal(19,4) NULL,
  [ModyfikowanyPrzez] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Typ] int NULL,
  [OkresOd] nvarchar(max) NULL,
  [OkresDo] nvarchar(max) NULL,
  [ReferenceNumber] nvarchar(max) NULL,
  [ReferenceNumberTimestamp] nvarchar(max) NULL,
  [InvoiceReferenceNumber] nvarchar(max) NULL,
  [InvoiceReferenceNumberTimestamp] nvarchar(max) NULL,
  [EPO_IdPlikuWyslanego] nvarchar(max) NULL,
  [EPO_IdPlikuOdebranego] nvarchar(max) NULL,
  [EPO_IdOperacji] nvarchar(max) NULL,
  [UPO_DownloadEPP] int NULL,
  [UPO_DownloadReferenceNumber] int NULL,
  [UPO_IdDokumentu] int NULL,
  [KontrahentSymbol] nvarchar(max) NULL,
  [TimeStamp] datetime NULL,
  [Transkacja] int NULL,
  [UPO] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [Przetworzony] int NULL,
  [PrzeliczonyPLN] bit NULL DEFAULT 0,
  [KodrejestruVAT] nvarchar(max) NULL,
  [KodrejestruVATTop] nvarchar(max) NULL,
  [KodrejestruVATBottom] nvarchar(max) NULL,
  [PozycjePowiazane] nvarchar(max) NULL,
  [KsefInternalId] nvarchar(max) NULL,
  [KsefTextData] nvarchar(max) NULL,
  [PrzeliczonyVAT] bit NULL DEFAULT 0,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [Numer_KSeF] nvarchar(max) NULL,
  [Status_KSeF] nvarchar(max) NULL,
  [DataWystawienia_KSeF] datetime NULL,
  [PominKSeF] bit NULL DEFAULT 0,
  [KSeFHash] nvarchar(max) NULL,
  [KsefReferenceNumber] nvarchar(max) NULL,
  [KsefTargetApi] nvarchar(max) NULL,
  [Rozliczona] bit NULL DEFAULT 0,
  [StatusWysylkiEmail] nvarchar(max) NULL,
  [RozliczonaKwota] decimal(19,4) NULL,
  [StanZaplaty] int NULL,
  [FormatNumeruZamowienia] nvarchar(max) NULL,
  [FromShopBaselinkCode] nvarchar(max) NULL,
  [NumerPowiazany] nvarchar(max) NULL,
  [Kwota] decimal(19,4) NULL,
  [KwotaZaliczek] decimal(19,4) NULL,
  [KwotaPozostala] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ZAM] (
  [IDKontrahenta] int NULL,
  [NumerZamowienia] nvarchar(max) NULL,
  [Status] int NULL
);
CREATE TABLE [ZAMR] (
  [NumerZamowieniaRealizacji] nvarchar(max) NULL,
  [FormatNumeruZamowieniaRealizacji] nvarchar(max) NULL,
  [DataRealizacji] datetime NULL,
  [Zrealizowane] bit NULL DEFAULT 0
);
CREATE TABLE [EXZ] (
  [Nazwa] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [IDElementu] int NULL
);
CREATE TABLE [BD_WyciagiBankowe] (
  [WyciagBankowyId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WyciagBankowyGuidId] uniqueidentifier NULL,
  [WyciagiBankoweHashPozycja] nvarchar(max) NULL,
  [WyciagiBankoweDataTransakcjiOd] datetime NULL,
  [WyciagiBankoweDataTransakcjiDo] datetime NULL,
  [WyciagiBankoweOpisTransakcjiOd] nvarchar(max) NULL,
  [WyciagiBankoweObciazeniaOd] decimal(19,4) NULL,
  [WyciagiBankoweNrRachunkuOd] nvarchar(max) NULL,
  [WyciagiBankowePlatnoscTopClient] nvarchar(max) NULL,
  [WyciagiBankowePlatnoscTytul] nvarchar(max) NULL,
  [WyciagiBankoweKasowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [MAP_PAR_NET] (
  [ITT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ITT_PDT_ID] int NULL,
  [ITT_DOK_ID] int NULL,
  [ITT_GUID] nvarchar(max) NULL,
  [ITT_NR] nvarchar(max) NULL,
  [ITT_NRPEWNY] bigint NULL,
  [ITT_NR_KOR] nvarchar(max) NULL,
  [ITT_DATAWYST] datetime NULL,
  [ITT_DATAKORYG] datetime NULL,
  [ITT_WARTNET1] float NULL,
  [ITT_WARTBRU1] float NULL,
  [ITT_SALDO] float NULL,
  [ITT_KRSL_ID_PLN] nvarchar(max) NULL,
  [ITT_KRSL_ID] nvarchar(max) NULL,
  [ITT_KURS_PLN] decimal(19,4) NULL,
  [ITT_SPLACONA] bit NULL DEFAULT 0,
  [PDT_NAZWA] nvarchar(max) NULL,
  [PDT_ADRES] nvarchar(max) NULL,
  [PDT_EMAIL] nvarchar(max) NULL,
  [col_NumerKSeF] nvarchar(max) NULL,
  [col_NumerKSeFZewnetrzny] nvarchar(max) NULL,
  [col_NumerKSeFInny] nvarchar(max) NULL,
  [KTR_EMAIL] nvarchar(max) NULL,
  [ITT_USUNIETY] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [EEE] (
  [EEE_E0002] nvarchar(max) NULL,
  [EEE_E0001] nvarchar(max) NULL,
  [EEE_E0024] int NULL
);
CREATE TABLE [Kupiec].[vKorektySprzedazy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Okres] int NULL,
  [KodSystemowy] nvarchar(max) NULL,
  [NumerOryginalu] nvarchar(max) NULL,
  [Dzialanie] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataObowiazaniaVat] datetime NULL,
  [PlatnoscWartoscDokumentu] float NULL,
  [Wartosc] float NULL,
  [ModulFinansujacy] nvarchar(max) NULL,
  [IdentyfikatorUnikalny] nvarchar(max) NULL,
  [IdentyfikatorKrajowy] nvarchar(max) NULL,
  [JednostkaId] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [FakturaId] int NULL
);
CREATE TABLE [Kupiec].[vKorektySprzedazyDodatkowe] (
  [Dostepne] float NULL,
  [PlatnoscCzyStorno] float NULL,
  [BrakVat] smallint NULL,
  [ProAkronim] decimal(19,4) NULL
);
CREATE TABLE [RejestrZakupu] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdGrupy] uniqueidentifier NULL,
  [Lp] int NULL,
  [IdWlasnegoPodmiotu] int NULL,
  [OpisRejestru] nvarchar(max) NULL,
  [OpisDokumentu] nvarchar(max) NULL,
  [OpisPartnera] nvarchar(max) NULL,
  [DataDokumentu] datetime NULL,
  [DataRejestracjiDok] datetime NULL,
  [IdRejestru] int NULL,
  [IdPonaglowek] int NULL,
  [PonumerDokumentu] nvarchar(max) NULL,
  [PoDataDokumentu] datetime NULL,
  [IdPonagPartnera] int NULL,
  [PoDataRejestracjiDok] datetime NULL,
  [IdKontrahenta] int NULL,
  [BlokadaRejestru] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Appointments] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Attachment] int NULL,
  [StartDate] datetime NULL,
  [EndDate] datetime NULL,
  [AllDay] bit NULL DEFAULT 0,
  [ApplicationName] nvarchar(max) NULL,
  [Data] nvarchar(max) NULL,
  [Description] nvarchar(max) NULL,
  [Label] int NULL,
  [Reminder] int NULL,
  [ReminderValue] int NULL,
  [RecurrenceInfo] nvarchar(max) NULL,
  [ResourceIds] nvarchar(max) NULL,
  [Status] nvarchar(max) NULL,
  [Subject] nvarchar(max) NULL,
  [AppointmentID] int NULL,
  [EventType] int NULL,
  [Location] nvarchar(max) NULL,
  [ResourceID] int NULL,
  [ReminderInfo] nvarchar(max) NULL,
  [TimeZoneId] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL
);
CREATE TABLE [wyAudit] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Typ_Obiektu] int NULL,
  [DataCzas] datetime NULL,
  [Akcja] int NULL,
  [Obiekt] nvarchar(max) NULL,
  [Klucz] nvarchar(max) NULL,
  [ZawartoscOpis] nvarchar(max) NULL,
  [ID_Sesji] int NULL,
  [Komputer] nvarchar(max) NULL,
  [IP] nvarchar(max) NULL
);
CREATE TABLE [Sesja] (
  [Komputer] nvarchar(max) NULL,
  [DataCzas] nvarchar(max) NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [ProgramNazwa] nvarchar(max) NULL,
  [ProgramSkrot] nvarchar(max) NULL,
  [OS] nvarchar(max) NULL,
  [LokalnyIP] nvarchar(max) NULL,
  [WersjaProgramu] nvarchar(max) NULL,
  [UzytkownikSesje] nvarchar(max) NULL,
  [ID] int NOT NULL PRIMARY KEY,
  [LogOn] datetime NULL,
  [IPAddress] nvarchar(max) NULL,
  [KomputerName] nvarchar(max) NULL,
  [KomputerUser] nvarchar(max) NULL,
  [AppUser] nvarchar(max) NULL,
  [LogOFF] bit NULL DEFAULT 0,
  [Komunikat] nvarchar(max) NULL,
  [AplikacjaGUID] nvarchar(max) NULL,
  [AplikacjaWersja] nvarchar(max) NULL
);
CREATE TABLE [Korekty_faktur_zakupu] (
  [dokument_id] int NOT NULL PRIMARY KEY,
  [Id_zakupywanego_podmiotu] int NULL,
  [Id_podmiotu] int NULL,
  [guid] uniqueidentifier NULL,
  [Id_kontrahenta] int NULL,
  [procedura_OSS] int NULL,
  [Id_procedury_zwolnienia] int NULL,
  [data_procedury_zwolnienia] int NULL,
  [numer_dokumentu] nvarchar(max) NULL,
  [numer_wewnetrzny] nvarchar(max) NULL,
  [dokument_guid] bigint NULL,
  [pelna_nazwa_podmiotu] nvarchar(max) NULL,
  [pelna_nazwa_podmiotu2] nvarchar(max) NULL,
  [uwagi] nvarchar(max) NULL,
  [symbol_dokumentu] nvarchar(max) NULL,
  [data_wystawienia] datetime NULL,
  [data_sprzedazy] datetime NULL,
  [termin_platnosci] int NULL,
  [DataRejestruVAT] datetime NULL,
  [data_dostawy] datetime NULL,
  [opoznienie] int NULL,
  [data_otrzymania] datetime NULL,
  [alokacja_dokumentu] int NULL,
  [szczytowa_wplata] nvarchar(max) NULL,
  [waluta] nvarchar(max) NULL,
  [kategoria] nvarchar(max) NULL,
  [wartosc_dokumentu] float NULL,
  [wartosc_netto] float NULL,
  [wartosc_vat] float NULL,
  [Id_formy_platnosci] int NULL,
  [Id_listu_platnosci] int NULL,
  [kurs] float NULL,
  [link_bankowy] nvarchar(max) NULL,
  [link_paybylink] nvarchar(max) NULL,
  [Gotowka] int NULL,
  [status_splaty] int NULL,
  [splata_w_ksh] bit NULL DEFAULT 0,
  [splata_bankowa] bit NULL DEFAULT 0,
  [rowerowe] bit NULL DEFAULT 0,
  [splata_w_bh] bit NULL DEFAULT 0,
  [zablokuj_job] bit NULL DEFAULT 0,
  [oplacono] bit NULL DEFAULT 0,
  [numer_zamowienia] nvarchar(max) NULL,
  [rodzaj_korekty] int NULL,
  [id_faktury_pierwotnej] int NULL,
  [numer_pierwotnej_faktury] nvarchar(max) NULL,
  [data_pierwotnej_faktury] datetime NULL,
  [id_korekty_pierwotnej] int NULL,
  [numer_pierwotnej_korekty] nvarchar(max) NULL,
  [data_pierwotnej_korekty] datetime NULL,
  [typ_fisklany] nvarchar(max) NULL,
  [typ_fisklany_duplikat] nvarchar(max) NULL,
  [przyczyna_korekty] decimal(19,4) NULL,
  [wartosc_przed_korekta] nvarchar(max) NULL,
  [wartosc_po_korekcie] nvarchar(max) NULL,
  [przed_przyczyna_korekty] decimal(19,4) NULL,
  [dostawa] int NULL,
  [kraj_dostawy] int NULL,
  [mag_link] nvarchar(max) NULL,
  [id_slownikowe_korekty] nvarchar(max) NULL,
  [Id_pracownika] nvarchar(max) NULL,
  [Id_klienta_faktury_pierwotnej] nvarchar(max) NULL,
  [pelna_nazwa_pierwotnej_podmiotu] nvarchar(max) NULL,
  [pelna_nazwa_pierwotnej_podmiotu2] nvarchar(max) NULL,
  [nazwa_procedury_zwolnienia] nvarchar(max) NULL,
  [faktura_do_pliku] nvarchar(max) NULL,
  [numer_faktury_do_pliku] nvarchar(max) NULL,
  [samochod_osobowy] bit NULL DEFAULT 0,
  [numer_kedu] nvarchar(max) NULL,
  [numer_kedu_do_sprzedazy] nvarchar(max) NULL,
  [guid_wybranego_dokumentu] uniqueidentifier NULL,
  [kasahandlowa_id] int NULL,
  [wartosc_brutto] float NULL,
  [platnosc] int NULL,
  [korekta] nvarchar(max) NULL,
  [bank_id] int NULL,
  [doZaplaty] float NULL,
  [st_dnia_faktury] nvarchar(max) NULL,
  [style_wydruku] nvarchar(max) NULL,
  [szczegoly_pelne] nvarchar(max) NULL,
  [link_dane] nvarchar(max) NULL,
  [iban] nvarchar(max) NULL,
  [szczytowa_kwota_wplat] decimal(19,4) NULL,
  [wplacone_bez_wydania] nvarchar(max) NULL,
  [jaka_sprzedaz_relacji] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD_WierszeKorektZamowienia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdKorekty] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Cena] float NULL,
  [Ilosc] float NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Nr] int NULL,
  [PKWiU] nvarchar(max) NULL,
  [Wersja] uniqueidentifier NULL,
  [NrOryginalnejPozycji] uniqueidentifier NULL,
  [Pozycja] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NPod] (
  [NazwaPod] nvarchar(max) NULL
);
CREATE TABLE [NWys] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [UwagiZe] (
  [UwagiZewnetrzne] nvarchar(max) NULL,
  [UwagiWewnetrzne] nvarchar(max) NULL,
  [IdFirma] int NULL
);
CREATE TABLE [ZamowieniaTowary] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdZamowienia] int NULL,
  [IdMagazynu] int NULL,
  [IdMaterialu] int NULL,
  [NazwaTowaru] nvarchar(max) NULL,
  [KodTowaru] nvarchar(max) NULL,
  [KodPKWiU] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [IloscDostarczona] float NULL,
  [CenaKontraktowa] money NULL,
  [Rabat] money NULL,
  [Vat] tinyint NULL,
  [LiczOdCenBrutto] bit NULL DEFAULT 0,
  [IdPrzeliczenia] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Zamowienia] (
  [Numer] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [TerminDostawy] datetime NULL,
  [Data] datetime NULL,
  [Kontrahent] nvarchar(max) NULL,
  [Wydrukowane] bit NULL DEFAULT 0,
  [Wyslane] bit NULL DEFAULT 0,
  [Zamkniete] bit NULL DEFAULT 0,
  [StanRealizacji] int NULL,
  [DataDodania] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [Flag1] bit NULL DEFAULT 0,
  [Flag2] bit NULL DEFAULT 0,
  [Flag3] bit NULL DEFAULT 0,
  [Flag4] bit NULL DEFAULT 0,
  [Flaga] nvarchar(max) NULL,
  [Guid] uniqueidentifier NULL,
  [GuidNumerator] uniqueidentifier NULL,
  [GuidZrodlaDokumentu] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdBlokadaDokumentu] int NULL,
  [IdDzialu] int NULL,
  [IdJednostki] int NULL,
  [IdKontrahenta] int NULL,
  [IdKontrahentaRegionu] int NULL,
  [IdLiczbyRobocza] int NULL,
  [IdMagazynu] int NULL,
  [IdPlatnika] int NULL,
  [IdSerii] int NULL,
  [IdSposobuPlatnosci] int NULL,
  [IdUzytkownika] int NULL,
  [IdZrodlaDokumentu] bigint NULL,
  [KodZrodlaDokumentu] nvarchar(max) NULL,
  [Kurs] decimal(19,4) NULL,
  [Opiekun] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Rzutuj] nvarchar(max) NULL,
  [Status] int NULL,
  [StatusK10] nvarchar(max) NULL,
  [StatusK11] nvarchar(max) NULL,
  [StatusOpakowanie] nvarchar(max) NULL,
  [StatusPrzyjmij] nvarchar(max) NULL,
  [StatusRozlicz] nvarchar(max) NULL,
  [StatusRzutuj] nvarchar(max) NULL,
  [StatusWlasny] nvarchar(max) NULL,
  [StatusWydaj] nvarchar(max) NULL,
  [StatusZakup] nvarchar(max) NULL,
  [TerminWykonaniaDatowo] datetime NULL,
  [UwagiNaSekcjiPZ] nvarchar(max) NULL,
  [UwagiZamowienia] nvarchar(max) NULL,
  [Waluta] nvarchar(max) NULL,
  [WartoscBrutto] money NULL,
  [WartoscNetto] money NULL,
  [IdFakturyZakupu] int NULL,
  [IdFakturySprzedazy] int NULL
);
CREATE TABLE [Magazyn].[DokumentyUszczegolowienie] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDSklepBLZamowienia] (
  [IdZamowienia] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdSklepu] int NULL,
  [IdPodmiotu] int NULL,
  [IdPayment] int NULL,
  [IdMagazynu] int NULL,
  [IdFormyPlatnosci] int NULL,
  [IdVatType] int NULL,
  [IdVatValue] int NULL,
  [IdFaktury] int NULL,
  [IdDokumentuSklepu] int NULL,
  [IdProformy] int NULL,
  [IdRachunku] int NULL,
  [FlagCzyFakturaVAT] bit NULL DEFAULT 0,
  [FlagCzyZaplacony] bit NULL DEFAULT 0,
  [NrZamowienia] nvarchar(max) NULL,
  [DataWysylkiPoczty] datetime NULL,
  [NrWysylki] nvarchar(max) NULL,
  [NrWlasny] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Adnotacja] nvarchar(max) NULL,
  [IdBaseLinkera] bigint NULL,
  [AdresIp] nvarchar(max) NULL,
  [WartoscNetto] money NULL,
  [WartoscVat] money NULL,
  [Wartosc] money NULL,
  [VatKod] nvarchar(max) NULL,
  [WysylkaKoszt] money NULL,
  [IdBramki] int NULL,
  [WysylkaIdRodzaj] nvarchar(max) NULL,
  [NrDokumentuZewnetrznego] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [FormaPlatnosciOpis] nvarchar(max) NULL,
  [FormaPlatnosciID] nvarchar(max) NULL,
  [FormaPlatnosciKod] nvarchar(max) NULL,
  [FormaPlatnosciPobranieOpcja] nvarchar(max) NULL,
  [FormaPlatnosciPobranieBank] nvarchar(max) NULL,
  [FormaPlatnosciProfilKarty] nvarchar(max) NULL,
  [FlagCzySerwisowane] bit NULL DEFAULT 0,
  [FlagCzyAwaryjne] bit NULL DEFAULT 0,
  [FlagCzyDoRozliczenia] bit NULL DEFAULT 0,
  [FlagCzyAnulowane] bit NULL DEFAULT 0,
  [FlagCzyPrzekazTowaruDoWysylki] bit NULL DEFAULT 0,
  [FlagCzyZakonczone] bit NULL DEFAULT 0,
  [Guid] uniqueidentifier NULL,
  [Odbiorca] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ZrodloSklepu] (
  [IdSklepu] int NULL,
  [PathPL] nvarchar(max) NULL,
  [PathENG] nvarchar(max) NULL
);
CREATE TABLE [Payment] (
  [IdPayment] int NULL,
  [Instructions] nvarchar(max) NULL,
  [Model] nvarchar(max) NULL,
  [Type] nvarchar(max) NULL
);
CREATE TABLE [Delivery] (
  [Name] nvarchar(max) NULL,
  [Method] nvarchar(max) NULL,
  [ServiceName] nvarchar(max) NULL,
  [CarrierPickupPoint] nvarchar(max) NULL
);
CREATE TABLE [KSymbol] (
  [SymbolSkrocony] int NULL,
  [KONTRAHENT_NAZWA_PODSTAWOWA] nvarchar(max) NULL,
  [KONTRAHENT_ORDER_BY_FIELD] nvarchar(max) NULL
);
CREATE TABLE [PKSymbol] (
  [ID_Kontrahenta] int NULL,
  [Symbol] nvarchar(max) NULL,
  [Nazwa_Podstawowa] nvarchar(max) NULL,
  [PODMIOT_ORDER_BY_FIELD] nvarchar(max) NULL
);
CREATE TABLE [BestKSymbol] (
  [NazwaAlternatywna] nvarchar(max) NULL
);
CREATE TABLE [BestPKSymbol] (
  [NazwaAlternatywna] nvarchar(max) NULL
);
CREATE TABLE [MagazynSymbol] (
  [Symbol] nvarchar(max) NULL
);
CREATE TABLE [MagazynPrzyjeciaSymbol] (
  [Symbol] nvarchar(max) NULL
);
CREATE TABLE [BD_Wiersze_FakturyZakupu] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFaktury] int NULL,
  [IdJMP] int NULL,
  [IdMagazynu] int NULL,
  [IdPrzyczyny] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [Vat] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Cena] float NULL,
  [Ilosc] float NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Nr] int NULL,
  [PKWiU] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [IdRejestruVat] (
  [IdUzytkownika] int NULL
);
CREATE TABLE [NavBDRodoEwidencjaIncydentow] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [cGuid] uniqueidentifier NULL,
  [nIdContext] int NULL,
  [nIdWorkFlowAccount] int NULL,
  [cNazwa] nvarchar(max) NULL,
  [nIdZrodlaDanych] bigint NULL,
  [cIdentyfikatorZrodlaDanych] nvarchar(max) NULL,
  [cOpis] nvarchar(max) NULL,
  [dDataZdarzenia] datetime NULL,
  [dDataWykryciaZdarzenia] datetime NULL,
  [dDataZglosenia] datetime NULL,
  [cNumerDokumentu] nvarchar(max) NULL,
  [gIdNumer] uniqueidentifier NULL,
  [nIdPracownika] int NULL,
  [ID] int NULL,
  [GUID] uniqueidentifier NULL,
  [ID_PODMIOTU] int NULL,
  [ID_FLAGI] int NULL,
  [NUMER] nvarchar(max) NULL,
  [NR_OSTATNI_GMR] bigint NULL,
  [FORMAT_NUMERU] nvarchar(max) NULL,
  [TYTUL] nvarchar(max) NULL,
  [DATA_NARUSZENIA] datetime NULL,
  [DATA_ZAWIADOMIENIA_ORGANU] datetime NULL,
  [DATA_ZAWIADOMIENIA_UZYTKOWNIKA] datetime NULL,
  [UWAGI] nvarchar(max) NULL,
  [GUID_LINII_NUMERACJI] uniqueidentifier NULL
);
CREATE TABLE [NavBDPracownik] (
  [cImie] nvarchar(max) NULL,
  [nId] int NULL
);
CREATE TABLE [Towary_RodzajeCen] (
  [GUID] uniqueidentifier NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Kod] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Aktywny] bit NULL DEFAULT 0
);
CREATE TABLE [FVZ_MAPOWANIE_NET] (
  [ITT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ITT_GUID] nvarchar(max) NULL,
  [ITT_NR] nvarchar(max) NULL,
  [ITT_PDT_ID] int NULL,
  [ITT_KTR_ID] int NULL,
  [COL_VIRTUAL] int NULL,
  [ITT_DOK_ID] int NULL,
  [ITT_NRPEWNY] bigint NULL,
  [ITT_NR_KOR] nvarchar(max) NULL,
  [ITT_DATAWYST] datetime NULL,
  [ITT_DATAOBOWIA] datetime NULL,
  [ITT_WARTNET1] decimal(19,4) NULL,
  [ITT_WARTBRU1] decimal(19,4) NULL,
  [ITT_KRSL_ID_PLN] nvarchar(max) NULL,
  [ITT_KURS_PLN] decimal(19,4) NULL,
  [ITT_KRSL_ID] nvarchar(max) NULL,
  [col_RodzajMetodyObliczania] int NULL,
  [PDT_NAZWA] nvarchar(max) NULL,
  [PDT_ADRES] nvarchar(max) NULL,
  [PDT_EMAIL] nvarchar(max) NULL,
  [KTR_NAZWA] nvarchar(max) NULL,
  [KTR_ADRES] nvarchar(max) NULL,
  [KTR_EMAIL] nvarchar(max) NULL,
  [col_NumerKSeF] nvarchar(max) NULL,
  [col_NumerKSeFZewnetrzny] nvarchar(max) NULL,
  [col_NumerKSeFInny] nvarchar(max) NULL,
  [ITT_USUNIETY] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KSP_MAPOWANIE_NET] (
  [ITT_GUID] uniqueidentifier NULL,
  [ITT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ITT_PDT_ID] int NULL,
  [ITT_KTR_ID] int NULL,
  [COL_VIRTUAL] int NULL,
  [ITT_DOK_ID] int NULL,
  [ITT_NR] nvarchar(max) NULL,
  [ITT_NR_KOR] nvarchar(max) NULL,
  [ITT_DATAWYST] datetime NULL,
  [ITT_DATAKORYG] datetime NULL,
  [ITT_DATASPRZED] datetime NULL,
  [ITT_WARTNET1] float NULL,
  [ITT_WARTBRU1] float NULL,
  [ITT_KRSL_ID_PLN] decimal(19,4) NULL,
  [ITT_KRSL_ID] nvarchar(max) NULL,
  [ITT_KURS_PLN] nvarchar(max) NULL,
  [col_RodzajMetodyObliczania] int NULL,
  [PDT_NAZWA] nvarchar(max) NULL,
  [PDT_ADRES] nvarchar(max) NULL,
  [PDT_EMAIL] nvarchar(max) NULL,
  [KTR_NAZWA] nvarchar(max) NULL,
  [KTR_ADRES] nvarchar(max) NULL,
  [KTR_EMAIL] nvarchar(max) NULL,
  [col_NumerKSeF] nvarchar(max) NULL,
  [col_NumerKSeFZewnetrzny] nvarchar(max) NULL,
  [col_NumerKSeFInny] nvarchar(max) NULL,
  [ITT_USUNIETY] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KZA_MAPOWANIE_NET] (
  [ITT_GUID] uniqueidentifier NULL,
  [ITT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ITT_PDT_ID] int NULL,
  [ITT_KTR_ID] int NULL,
  [COL_VIRTUAL] int NULL,
  [ITT_DOK_ID] int NULL,
  [ITT_NR] nvarchar(max) NULL,
  [ITT_NR_KOR] nvarchar(max) NULL,
  [ITT_DATAWYST] datetime NULL,
  [ITT_DATAKORYG] datetime NULL,
  [ITT_DATASPRZED] datetime NULL,
  [ITT_WARTNET1] float NULL,
  [ITT_WARTBRU1] float NULL,
  [ITT_KRSL_ID_PLN] decimal(19,4) NULL,
  [ITT_KRSL_ID] nvarchar(max) NULL,
  [ITT_KURS_PLN] nvarchar(max) NULL,
  [col_RodzajMetodyObliczania] int NULL,
  [PDT_NAZWA] nvarchar(max) NULL,
  [PDT_ADRES] nvarchar(max) NULL,
  [PDT_EMAIL] nvarchar(max) NULL,
  [KTR_NAZWA] nvarchar(max) NULL,
  [KTR_ADRES] nvarchar(max) NULL,
  [KTR_EMAIL] nvarchar(max) NULL,
  [col_NumerKSeF] nvarchar(max) NULL,
  [col_NumerKSeFZewnetrzny] nvarchar(max) NULL,
  [col_NumerKSeFInny] nvarchar(max) NULL,
  [ITT_USUNIETY] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Prd].[DrukarkaFiskalna] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [IDProducenta] nvarchar(max) NULL,
  [NazwaSterownika] nvarchar(max) NULL,
  [NazwaProducenta] nvarchar(max) NULL,
  [BaudRate] int NULL,
  [ComPort] nvarchar(max) NULL,
  [Stopbits] nvarchar(max) NULL,
  [Parity] nvarchar(max) NULL,
  [DataBits] int NULL,
  [Handshake] nvarchar(max) NULL,
  [ReadBufferSize] int NULL,
  [ReadTimeout] nvarchar(max) NULL,
  [AktywnyBufor] bit NULL DEFAULT 0,
  [DrukWWLog] bit NULL DEFAULT 0,
  [TrybPrzesylania] bit NULL DEFAULT 0,
  [WSieci] bit NULL DEFAULT 0,
  [Adres] nvarchar(max) NULL,
  [ObslugiwanyModul] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [DrukujNipNabywcy] bit NULL DEFAULT 0,
  [DrukujNrSystemowy] bit NULL DEFAULT 0,
  [UzyjDowolnieDlugichNazwTowarow] bit NULL DEFAULT 0,
  [UzyjMapowaniaStawek] bit NULL DEFAULT 0,
  [MapowanieStawek] nvarchar(max) NULL,
  [RodzajPolaczenia] nvarchar(max) NULL,
  [UsbPort] nvarchar(max) NULL,
  [UsbTimeout] int NULL,
  [UsbProtokol] nvarchar(max) NULL,
  [UsbHandshake] nvarchar(max) NULL,
  [UsbKodowanie] nvarchar(max) NULL,
  [TcpHost] nvarchar(max) NULL,
  [TcpPort] int NULL,
  [TcpTimeout] int NULL,
  [TcpProtokol] nvarchar(max) NULL,
  [TcpKodowanie] nvarchar(max) NULL
);
CREATE TABLE [BD_WierszeKorektPoprzedniejZaliczki] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Wersja] uniqueidentifier NULL,
  [NrOryginalnejPozycji] uniqueidentifier NULL,
  [IdKorekty] int NULL,
  [IdKorygowanej] int NULL,
  [KodSystemowy] nvarchar(max) NULL,
  [DataSprzedazyRozliczonejZaliczki] datetime NULL,
  [DataWystawienia] datetime NULL,
  [IdTypuFaktury] int NULL,
  [IdWystawcy] int NULL,
  [KwotaBrutto] money NULL,
  [KwotaNetto] money NULL,
  [NumerFaktury] nvarchar(max) NULL,
  [WalutaFaktury] decimal(19,4) NULL,
  [KSeFUUIDFK] uniqueidentifier NULL,
  [KSeFUUIDPF] uniqueidentifier NULL,
  [JPKNumerFaktury] nvarchar(max) NULL,
  [JPKNumerFakturyKorekty] nvarchar(max) NULL,
  [Pozycja] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD_FakZalFakturaKoncowaPozycjeZamowienia] (
  [BD_FakZalFakturaKoncowaId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BD_FakZalFakturaKoncowaGuid] uniqueidentifier NULL,
  [TypCentrali] int NULL,
  [IdArtykulu] int NULL,
  [IdUśrednienia] int NULL,
  [IdIloscTowaroweRodzajKuponu] int NULL,
  [Lp] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [SymbolWlasny] nvarchar(max) NULL,
  [SymbolWlasnyOgolny] nvarchar(max) NULL,
  [KodProduktuHandlowyKralowejEAN] nvarchar(max) NULL,
  [IdsEANStr] nvarchar(max) NULL,
  [StawkaVAT] nvarchar(max) NULL,
  [IloscNaMagazynie] decimal(19,4) NULL,
  [IloscPakowania] decimal(19,4) NULL,
  [JednostkaMiary] smallint NULL,
  [Ilosc] decimal(19,4) NULL,
  [PozycjaWZamowieniuId] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [SklepPSKontrahenci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Status] nvarchar(max) NULL,
  [IdGrupy] int NULL,
  [Grupa] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Nazwa1] nvarchar(max) NULL,
  [Nazwa2] nvarchar(max) NULL,
  [Nazwa3] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [NrDomu] nvarchar(max) NULL,
  [NrLokalu] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [Telefon2] nvarchar(max) NULL,
  [Fax] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [REGON] nvarchar(max) NULL,
  [EMail] nvarchar(max) NULL,
  [StronaWWW] nvarchar(max) NULL,
  [PESEL] nvarchar(max) NULL,
  [WalutaObslugi] nvarchar(max) NULL,
  [KodPP] nvarchar(max) NULL,
  [WymagajKodPP] nvarchar(max) NULL,
  [WymagajIDNK] nvarchar(max) NULL,
  [IdNK] nvarchar(max) NULL,
  [MetodaKasowaPrzyPrzekroczeniuLimitu] nvarchar(max) NULL,
  [RabatProcent] int NULL,
  [SposobObslugi] int NULL,
  [Nr] nvarchar(max) NULL,
  [TerminPłatności] nvarchar(max) NULL,
  [StatusKlienta] nvarchar(max) NULL,
  [KlientMaWlasnyCennikPrzypisany] float NULL,
  [UstawieniaKlienta] int NULL,
  [KrajISO] int NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [Rabat] nvarchar(max) NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [KodZewnetrzny] int NULL,
  [Drukuj] bit NULL DEFAULT 0,
  [Kompletne] bit NULL DEFAULT 0,
  [PodlegaNormalizacji] bit NULL DEFAULT 0,
  [PodlegaSynchronizacjiDK] bit NULL DEFAULT 0,
  [DniPoterminie] int NULL,
  [DniPrzedterminem] int NULL,
  [Odblokuj] nvarchar(max) NULL,
  [DotChecked] int NULL,
  [WigDefiniowalny] bit NULL DEFAULT 0,
  [GodzinaOdblokowania] nvarchar(max) NULL,
  [DataOdblokowania] datetime NULL,
  [KtoOdblokowal] nvarchar(max) NULL,
  [KtoNormalizowal] nvarchar(max) NULL,
  [UtworzonyPrzez] nvarchar(max) NULL,
  [ZmodyfikowanyPrzez] nvarchar(max) NULL,
  [DataNormalizacji] datetime NULL,
  [Zablokowany] bit NULL DEFAULT 0,
  [Wojewodztwo] nvarchar(max) NULL,
  [Gmina] nvarchar(max) NULL,
  [Powiat] nvarchar(max) NULL,
  [KodKraju] nvarchar(max) NULL,
  [Miejsce] nvarchar(max) NULL,
  [SymbolWewnetrzny] nvarchar(max) NULL,
  [Utworzony] datetime NULL,
  [UtworzonyWODB] nvarchar(max) NULL,
  [ZmodyfikowanyAPP] nvarchar(max) NULL,
  [ZmodyfikowanyWODB] nvarchar(max) NULL,
  [BankrupctwoPNIP] nvarchar(max) NULL,
  [BankrupctwoPNazwa] nvarchar(max) NULL,
  [BankrupctwoPNazwaPelna] nvarchar(max) NULL,
  [BankrupctwoPRegon] nvarchar(max) NULL,
  [BankrupctwoPWojewodztwo] nvarchar(max) NULL,
  [PZUPowiatWiodacy] nvarchar(max) NULL,
  [CENGROZablokowany] bit NULL DEFAULT 0,
  [CENGROZablokowanyPrezencyjnie] bit NULL DEFAULT 0,
  [SGIOZablokowany] bit NULL DEFAULT 0,
  [ZsynchronizujWAaplikacji] bit NULL DEFAULT 0,
  [WDB] bit NULL DEFAULT 0,
  [Buffor_Wykr] bit NULL DEFAULT 0,
  [Zmodyfikowany] datetime NULL,
  [BankrupctwoPData] datetime NULL,
  [BankrupctwoPZaplanowanaData] datetime NULL,
  [PZUDataZaktualizowania] datetime NULL,
  [RokZalozeniaFirmy] datetime NULL,
  [PZUKodPocztowyWiodacy] datetime NULL,
  [SGIOKategoriaZablokowania] int NULL,
  [SposobWysylkiWiadomosci] int NULL,
  [FormatObslugiRozrachunkow] nvarchar(max) NULL,
  [DataSynchronizacjiDK] datetime NULL,
  [GrupaIDSymfonia] int NULL,
  [DK_GUID] nvarchar(max) NULL,
  [DataWeryfikacjiNIP] datetime NULL,
  [DK_GUID_Osoby] nvarchar(max) NULL,
  [RoznicaCzasuWSTimestamp] nvarchar(max) NULL,
  [IdTowaru] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ExtId_WMD_Opon_Integracja] (
  [WMD_ID] nvarchar(max) NULL
);
CREATE TABLE [WEZWANIA_WIERSZE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [WezwanieGuid] uniqueidentifier NULL,
  [RodzajDokumentu] int NULL,
  [TowarId] int NULL,
  [MagazynId] int NULL,
  [RodzajCenyId] int NULL,
  [FakturaId] int NULL,
  [ZlecenieId] int NULL,
  [ProformaId] int NULL,
  [KorektaId] int NULL,
  [IdKontrahenta] nvarchar(max) NULL,
  [NumerDokumentu] nvarchar(max) NULL,
  [DataPowstania] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [CenaNetto] money NULL,
  [CenaBrutto] money NULL,
  [RabatKwotowy] money NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Ceny] (
  [IdCeny] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdTowaru] int NULL,
  [IdRodzajuCeny] int NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [CenaNettoWaluta] decimal(19,4) NULL,
  [KursWaluty] decimal(19,4) NULL,
  [CzyPozycja] bit NULL DEFAULT 0,
  [cen_lp] int NULL,
  [cen_aktywny] bit NULL,
  [cen_id_rc] uniqueidentifier NULL,
  [cen_grupa] nvarchar(max) NULL,
  [cen_rodzaj] nvarchar(max) NULL,
  [cen_stawka_vat] int NULL,
  [cen_narzut] decimal(19,4) NULL,
  [cen_marza] decimal(19,4) NULL,
  [cen_aktual] bit NULL
);
CREATE TABLE [SklepPSMaterialy] (
  [IdTowaru] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Status] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [KodKreskowy] nvarchar(max) NULL,
  [NumerKatalogowy] nvarchar(max) NULL,
  [ZwyklyOpis] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [Nazwa] nvarchar(max) NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [DotChecked] nvarchar(max) NULL,
  [InstrukcjaTypuKlienta] nvarchar(max) NULL,
  [ZablokujRabaty] bit NULL DEFAULT 0,
  [DataZ] datetime NULL,
  [Ilosc] float NULL,
  [MarzaProcentowa] float NULL,
  [Producent] nvarchar(max) NULL,
  [IdNumeraKatalogowego] nvarchar(max) NULL,
  [NrKatalogowy] nvarchar(max) NULL,
  [RabatKwotowy] decimal(19,4) NULL,
  [SposobNaliczaniaRabatuKwotowego] int NULL,
  [WymagaRabatKwotowy] bit NULL DEFAULT 0,
  [DeleteFlag] bit NULL DEFAULT 0,
  [MinimalnaMarza] bit NULL DEFAULT 0,
  [CenaNetto3] float NULL,
  [CenaNetto4] float NULL,
  [MarzaAutomatyczna] int NULL,
  [Indeks] float NULL,
  [Indeks2] float NULL,
  [LimitZakupu] int NULL,
  [ZmianaCeny] int NULL,
  [OpisHTML] nvarchar(max) NULL,
  [OpisHTMLSkrot] nvarchar(max) NULL,
  [OpisHTMLFORMAT] nvarchar(max) NULL,
  [OpisHTMLKod] nvarchar(max) NULL,
  [ZdjecieMaterialu] varbinary(max) NULL,
  [UtworzonyStanMagazynowy] int NULL,
  [CenaHurtowaEDIZablokowana] bit NULL DEFAULT 0,
  [CenaSprzedazyEDIZablokowana] bit NULL DEFAULT 0,
  [Waga] float NULL,
  [AutomatycznyOpis] float NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [SklepPSPowiazaneMaterialy] (
  [IdPowiazany] int NULL,
  [IdPowiazany2] int NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdWewnetrzny] uniqueidentifier NULL,
  [IdTowaru] int NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [vNagDokPZ] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerOperacji] nvarchar(max) NULL,
  [OstatniNumer] bigint NULL,
  [DataWystawienia] datetime NULL,
  [IDKontrahenta] int NULL,
  [IDPowodu] int NULL,
  [IDFlagi] int NULL,
  [WartoscNetto] float NULL,
  [WartoscBrutto] float NULL,
  [DMDate] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [schNagPZ] (
  [Symbol] nvarchar(max) NULL,
  [Numer] decimal(19,4) NULL,
  [Waluta] nvarchar(max) NULL,
  [Schemat] nvarchar(max) NULL,
  [IdSchematu] int NULL
);
CREATE TABLE [PolaDodatkowe] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DokumentNaglowekGuid] uniqueidentifier NULL,
  [RodzajPolaGuid] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypPolaDokumentu] nvarchar(max) NULL,
  [OkresMm] int NULL,
  [OkresRrrr] nvarchar(max) NULL,
  [Wartosc] nvarchar(max) NULL
);
CREATE TABLE [Maile] (
  [IdMaila] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [Status] int NULL,
  [IdKontaEMail] int NULL,
  [IdKodowania] int NULL,
  [DataUtworzenia] datetime NULL,
  [DataWyslania] datetime NULL,
  [Tytul] nvarchar(max) NULL,
  [Tresc] nvarchar(max) NULL,
  [AdresOd] nvarchar(max) NULL,
  [AdresDo] nvarchar(max) NULL,
  [AdresZwrotny] nvarchar(max) NULL,
  [BladWysylki] nvarchar(max) NULL,
  [NadawcaPowiadomienia] int NULL,
  [HTML] bit NULL DEFAULT 0,
  [Ukryty] bit NULL DEFAULT 0,
  [Ukryte] bit NULL DEFAULT 0,
  [Skompresowane] bit NULL DEFAULT 0,
  [TypPowiadomienia] nvarchar(max) NULL,
  [IdPowiazania] int NULL,
  [Id_typu] int NULL,
  [Id_typu_maila] int NULL,
  [AdresDw] nvarchar(max) NULL,
  [AdresUdw] nvarchar(max) NULL,
  [MaZalaczniki] bit NULL DEFAULT 0,
  [RodzajKonfiguracji] int NULL,
  [IdUzytkownika] int NULL,
  [IdPodmiotu] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [btMagazynMM] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [ID_Firmy] int NULL,
  [ID_PodmiotuZew] int NULL,
  [KodPodmiotuZew] nvarchar(max) NULL,
  [ID_MMKorygowany] bigint NULL,
  [NumerKorygowany] nvarchar(max) NULL,
  [DataKorygowany] datetime NULL,
  [RodzajMMNazwa] nvarchar(max) NULL,
  [NumerPelnyObcy] nvarchar(max) NULL,
  [LinkKFK] nvarchar(max) NULL,
  [NumerMag] nvarchar(max) NULL,
  [opis] nvarchar(max) NULL,
  [CenaNettoPrzedRabatem_linia] money NULL,
  [WartoscPoRabacie] money NULL,
  [CzyImportNKUP] bit NULL DEFAULT 0,
  [Wydrukowany] bit NULL DEFAULT 0,
  [IDMagRejestrMMTyp] int NULL,
  [MGA_ID] int NULL,
  [MGAIndeks] nvarchar(max) NULL,
  [MGA_KursPrzel] decimal(19,4) NULL,
  [IDKFKDokumentZfk] int NULL,
  [WersjaPodstawowa] nvarchar(max) NULL,
  [PlatnoscData] datetime NULL,
  [IDTypuZalaczników] int NULL,
  [NazwaTypuZalaczników] nvarchar(max) NULL,
  [DataDostawy] datetime NULL,
  [IDTowarOdwrotnyObciazenie23of1138] uniqueidentifier NULL,
  [dbo] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [TypyZalacznikow] (
  [NazwaPrezentacyjna] nvarchar(max) NULL
);
CREATE TABLE [MagazynMMTyp] (
  [NazwaTypuMM] nvarchar(max) NULL
);
CREATE TABLE [Towary_Ceny] (
  [RodzajCeny] uniqueidentifier NULL,
  [ID_Towaru] int NULL,
  [Waluta] int NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [CenaOpakowaniaNetto] decimal(19,4) NULL,
  [CenaOpakowaniaBrutto] decimal(19,4) NULL,
  [CennikObcy] bit NULL DEFAULT 0
);
CREATE TABLE [PozycjeDokumentuCyklicznego] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdDokumentu] int NULL,
  [IdMagazynu] int NULL,
  [IdMaterialu] int NULL,
  [NazwaTowaru] nvarchar(max) NULL,
  [KodTowaru] nvarchar(max) NULL,
  [KodPKWiU] nvarchar(max) NULL,
  [NazwaMaterialu] nvarchar(max) NULL,
  [Kody] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [Cena] money NULL,
  [Ilosc] money NULL,
  [RodzajRabatu] tinyint NULL,
  [Rabat] money NULL,
  [CzyCenaBrutto] bit NULL DEFAULT 0,
  [Vat] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDPolaDodatkoweObraz] (
  [Valbelor_PolaDodatkoweObraz] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweObraz_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscBlob] varbinary(max) NULL
);
CREATE TABLE [BaseLinker_Materialy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwisko] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Nazwa_Skrocona] nvarchar(max) NULL,
  [Jm] nvarchar(max) NULL,
  [Cuk] nvarchar(max) NULL,
  [Cena] decimal(19,4) NULL,
  [Cech_1] nvarchar(max) NULL,
  [TypDzialania] nvarchar(max) NULL,
  [IdCechy] nvarchar(max) NULL,
  [IdUslugi] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [FakZalPoprzednieZaliczki] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [GuidDokumentu] uniqueidentifier NULL,
  [Nr] int NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [NrPlatnosci] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataOperacji] datetime NULL,
  [Kwota] decimal(19,4) NULL,
  [OpisPlatnosci] nvarchar(max) NULL,
  [DoRozliczenia] decimal(19,4) NULL,
  [GuidZamowieniaFinansowego] uniqueidentifier NULL,
  [GuidZaliczki] uniqueidentifier NULL,
  [NrKSeF] nvarchar(max) NULL,
  [WartoscPlatnosci] decimal(19,4) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [KursPlatnosci] decimal(19,6) NULL,
  [GuidKorektyUsunietej] uniqueidentifier NULL
);
CREATE TABLE [KorektyFakturKoncowych] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KorektaId] int NULL,
  [FakturaId] int NULL
);
CREATE TABLE [ProtokolyRW] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerFormatowany] nvarchar(max) NULL,
  [WartoscNetto] bigint NULL,
  [DataGodzWystawienia] datetime NULL,
  [ID_Flagi] int NULL,
  [WartoscNettoPLN] float NULL,
  [WartoscBruttoPLN] float NULL,
  [DCDate] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [Guid] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Upust] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [FlagaDokumentu] (
  [I_Nazwa] nvarchar(max) NULL,
  [I_Skrot] nvarchar(max) NULL,
  [ID_PropagowacKontrahentow] int NULL
);
CREATE TABLE [TowaryCeny] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KontrahentGuid] uniqueidentifier NULL,
  [TowarId] int NULL,
  [RodzajCenyId] int NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [CenaSrednia] decimal(19,4) NULL,
  [CenaMarzy] decimal(19,4) NULL,
  [KontrahentId] int NULL
);
CREATE TABLE [Towary_Obrazy] (
  [IDInsERT] nvarchar(max) NULL,
  [Obraz] varbinary(max) NULL
);
CREATE TABLE [PozycjeDokumentow_SprzedazyVAT] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDZdarzenia] uniqueidentifier NULL,
  [IDPrzeliczenia] uniqueidentifier NULL,
  [IDDokumentu] int NULL,
  [Indeks] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Ilosc] money NULL,
  [Cena] money NULL,
  [CenaNetto] money NULL,
  [Wartosc] money NULL,
  [Podatek] money NULL,
  [CenaBrutto] money NULL,
  [StatusPrzenoszenia] bit NULL DEFAULT 0,
  [Symbol] nvarchar(max) NULL,
  [IDBuforaFaktury] uniqueidentifier NULL
);
CREATE TABLE [BD_WierszeKorektFakturZakupu] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdKorekty] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Cena] float NULL,
  [Ilosc] float NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Nr] int NULL,
  [PKWiU] nvarchar(max) NULL,
  [Wersja] nvarchar(max) NULL,
  [NrOryginalnejPozycji] nvarchar(max) NULL,
  [Pozycja] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KorektyFakturMarzy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KorektaId] int NULL,
  [FakturaId] int NULL
);
CREATE TABLE [WYCIAGI_BANKOWE_POZYCJE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [MD5] nvarchar(max) NULL,
  [DataTransakcji] datetime NULL,
  [DataKsiegowania] datetime NULL,
  [NazwaKontrahenta] nvarchar(max) NULL,
  [Kwota] decimal(19,4) NULL,
  [NumerKontrahenta] nvarchar(max) NULL,
  [Tytul] nvarchar(max) NULL,
  [IdRachunku] nvarchar(max) NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDKontaBankowe] (
  [BDKB_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDKB_Rachunek] nvarchar(max) NULL,
  [BDKB_NazwaPelna] nvarchar(max) NULL,
  [BDKB_Nazwa] nvarchar(max) NULL,
  [BDKB_Numer] nvarchar(max) NULL,
  [BDKB_Waluta] nvarchar(max) NULL,
  [BDKB_BIC] nvarchar(max) NULL,
  [BDKB_NazwaBanku] nvarchar(max) NULL,
  [BDKB_Miasto] nvarchar(max) NULL,
  [BDKB_AdresBanku] nvarchar(max) NULL
);
CREATE TABLE [Tabela] (
  [Typ] int NULL
);
CREATE TABLE [TabelaPlatnosci] (
  [idTabelaPlatnosci] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [cTypDokumentu] nvarchar(max) NULL,
  [cNumerDokumentu] nvarchar(max) NULL,
  [nLp] int NULL,
  [nIDPodmiotu] int NULL,
  [nTZ_IDParagonu] int NULL,
  [dDataDokumentu] datetime NULL,
  [dDataPlatnosci] datetime NULL,
  [nWalutaID] int NULL,
  [nKwota] int NULL,
  [nKurs] decimal(19,4) NULL,
  [nKwotaWaluta] decimal(19,4) NULL,
  [nZaplacono] decimal(19,4) NULL,
  [cOpis] nvarchar(max) NULL,
  [nFormaPlatnosciID] int NULL,
  [cNrRejZrodlowego] nvarchar(max) NULL,
  [dDataZrodlowegoDok] datetime NULL,
  [dTerminPlatnosci] datetime NULL,
  [nKwotaWalutaZaplacona] decimal(19,4) NULL,
  [nKwotaZaplaconaWWalucie] nvarchar(max) NULL,
  [cWalutaNazwa] int NULL
);
CREATE TABLE [v_DokumentyCykliczne] (
  [DOC_DOCId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DOC_GUID] uniqueidentifier NULL,
  [DOC_BazaGUID] uniqueidentifier NULL,
  [DOC_Nazwa] nvarchar(max) NULL,
  [DOC_MagId] int NULL,
  [DOC_TypDokumentu] int NULL,
  [DOC_SposobDostawy] int NULL,
  [DOC_CId] int NULL,
  [DOC_TowarTransportowyId] int NULL,
  [DOC_SpoId] int NULL,
  [DOC_DecyzjaPPSDostawy] nvarchar(max) NULL,
  [DOC_FormaPlatnosci] int NULL,
  [DOC_Platnosc] nvarchar(max) NULL,
  [DOC_ObszarUdostepnienia] nvarchar(max) NULL,
  [DOC_ObszarModyfikacji] nvarchar(max) NULL,
  [DOC_WartoscranyEAN] nvarchar(max) NULL,
  [DOC_OpzC] nvarchar(max) NULL,
  [DOC_ZestawDokumentowCustom] nvarchar(max) NULL,
  [DOC_WartoscBruttoCustom] money NULL,
  [DOC_WartoscNettoCustom] money NULL,
  [DOC_StanWykonania] int NULL,
  [DOC_StanSystem] int NULL,
  [DOC_Sprzedawca_Ulica] nvarchar(max) NULL,
  [DOC_Sprzedawca_NrDomu] nvarchar(max) NULL,
  [DOC_Zwolniony] bit NULL DEFAULT 0,
  [DOC_Modyfikacja] datetime NULL,
  [DOC_Kreacja] datetime NULL,
  [DOC_KreacjaPrzez] int NULL,
  [DOC_UsrId] int NULL,
  [DOC_DataSprzedazy] datetime NULL,
  [DOC_DataWplaty] datetime NULL,
  [DOC_Zablokowany] bit NULL DEFAULT 0,
  [DOC_Kas_Urzadzenie] nvarchar(max) NULL,
  [DOC_Kas_Kasjer] nvarchar(max) NULL,
  [DOC_Kas_Uzytkownik] nvarchar(max) NULL,
  [DOC_SposobDostawy_Transport] bit NULL DEFAULT 0,
  [DOC_Usunieta] bit NULL DEFAULT 0,
  [DOC_TDKId] bit NULL DEFAULT 0,
  [DOC_Api_Source] bit NULL DEFAULT 0,
  [DOC_Api_ExternalNr] nvarchar(max) NULL,
  [DOC_Api_ExternalId] nvarchar(max) NULL,
  [DOC_Api_ValidateWHProducts] int NULL,
  [DOC_WalutaId] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [DOC_DefPlatnoscId] (
  [FPL_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [CP_Nazwa] (
  [CP_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [SCE_CId] (
  [SCE_CId] int NULL
);
CREATE TABLE [Srodowisko] (
  [Srodowisko] nvarchar(max) NULL
);
CREATE TABLE [BaseLinker_Powiazane_Kategorie_Towarow] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KategoriaTowaruGuid] uniqueidentifier NULL,
  [BaseLinkerCategoryId] nvarchar(max) NULL,
  [ParentId] nvarchar(max) NULL,
  [BaseLinkerStorageId] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD_WierszeZlecenia] (
  [WierszZleceniaId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WierszeZleceniaGuid] int NULL,
  [WierszZleceniaZlecenieId] int NULL,
  [WierszZleceniaMagazynId] int NULL,
  [WierszZleceniaPozycja] int NULL,
  [WierszZleceniaTowarId] int NULL,
  [WierszZleceniaFirmaId] int NULL,
  [WierszZleceniaTowarIndeks] nvarchar(max) NULL,
  [WierszZleceniaTowarNazwa] nvarchar(max) NULL,
  [WierszZleceniaTowarNazwa2] nvarchar(max) NULL,
  [WierszZleceniaTowarKodPaskowy] nvarchar(max) NULL,
  [WierszZleceniaTowarOpis] nvarchar(max) NULL,
  [WierszZleceniaTowarUwagi] nvarchar(max) NULL,
  [WierszZleceniaTowarJm] nvarchar(max) NULL,
  [WierszZleceniaTowarCenaNetto] money NULL,
  [WierszZleceniaTowarIloscLiczbowo] money NULL,
  [WierszZleceniaTowarStawkaVat] tinyint NULL,
  [ZlecenieWartoscWersjaZlecenia] money NULL,
  [WierszZleceniaTowarGrupaId] int NULL,
  [WierszZleceniaKasowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [OperacjaMagazynowaId] (
  [WierszZleceniaTowarId] int NULL
);
CREATE TABLE [BDSchedulerEvents] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [unid_dok] int NULL,
  [Odniesienie] datetime NULL,
  [data_i_czas_spotkania] datetime NULL,
  [cale_dni] bit NULL DEFAULT 0,
  [Temat] nvarchar(max) NULL,
  [Lokalizacja] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Stan] int NULL,
  [OryginalnaTrasaUp] int NULL,
  [OryginalnaTrasaDo] int NULL,
  [tekstPrzypomnienia] nvarchar(max) NULL,
  [DataWzorcowa] nvarchar(max) NULL,
  [DataAktualna] nvarchar(max) NULL,
  [IDKontrahenta] int NULL,
  [IdUzytkownika] int NULL,
  [id_typu] int NULL,
  [staraLokalizacja] int NULL,
  [wszedyPlatnosci] int NULL,
  [terminPlatnosci] int NULL,
  [wszystkieCentraKosztow] int NULL,
  [centrumKosztow] int NULL,
  [wszystkieKursyValut] int NULL,
  [kursValut] int NULL,
  [wszystkieStatusyRealizacji] int NULL,
  [staryStatusRealizacji] int NULL,
  [wszystkieMagazyny] int NULL,
  [starycentrumKosztow] int NULL,
  [wszystkiePracownicy] int NULL,
  [Id_osoby] int NULL,
  [IDZadania] int NULL,
  [wszystkieLokalizacje] int NULL,
  [IdMagazynu] int NULL,
  [IdStosowanegoRabatu] int NULL,
  [Rabat] int NULL,
  [nazwaKontrahenta] nvarchar(max) NULL
);
CREATE TABLE [Pl].[PlRel_FaktKon] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KontrahentID] int NULL,
  [PodmiotID] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Unit] (
  [Jednostka] nvarchar(max) NULL
);
CREATE TABLE [Attohl] (
  [Warianty] int NULL
);
CREATE TABLE [v_PolaDodatkoweInteger] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] int NULL
);
CREATE TABLE [BD_WierszeZamowienia] (
  [WierszZamowieniaId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WierszZamowieniaGuid] uniqueidentifier NULL,
  [ZamowienieId] int NULL,
  [WierszZamowieniaMagazynId] int NULL,
  [WierszZamowieniaPozycja] int NULL,
  [WierszZamowieniaTowarIndeks] nvarchar(max) NULL,
  [WierszZamowieniaTowarNazwa] nvarchar(max) NULL,
  [WierszZamowieniaTowarNazwa2] nvarchar(max) NULL,
  [WierszZamowieniaTowarKodPaskowy] nvarchar(max) NULL,
  [WierszZamowieniaTowarOpis] nvarchar(max) NULL,
  [WierszZamowieniaTowarUwagi] nvarchar(max) NULL,
  [WierszZamowieniaTowarJm] nvarchar(max) NULL,
  [WierszZamowieniaTowarCenaNetto] float NULL,
  [WierszZamowieniaTowarIloscLiczbowo] float NULL,
  [WierszZamowieniaTowarCenaBrutto] money NULL,
  [WierszZamowieniaTowarWartosc] money NULL,
  [WierszZamowieniaTowarStawkaVat] tinyint NULL,
  [WierszZamowieniaKasowe] bit NULL DEFAULT 0,
  [WierszZamowieniaTowarGrupaId] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [WierszZamowieniaTowarId] int NULL,
  [WierszZamowieniaTowarKodGTU] nvarchar(max) NULL,
  [WierszZamowieniaTowarKodPKWiU] nvarchar(max) NULL,
  [WierszZamowieniaTowarKodCN] nvarchar(max) NULL,
  [WierszZamowieniaTowarIloscDostarczona] float NULL,
  [WierszZamowieniaTowarRabat] decimal(19,4) NULL,
  [WierszZamowieniaLiczOdCenBrutto] bit NULL DEFAULT 0
);
CREATE TABLE [BDFakturyProforma] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidInfoOnline] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [IDSubPodmiotu] int NULL,
  [IDFormyPlatnosci] int NULL,
  [IDKontrahenta] int NULL,
  [IDOperatora] int NULL,
  [IDStatusuFaktury] int NULL,
  [NumerFaktury] nvarchar(max) NULL,
  [NumerNKSeF] bigint NULL,
  [NumerFakturyKorygowanej] nvarchar(max) NULL,
  [OstatniaEdycja] nvarchar(max) NULL,
  [DataOstatniejEdycji] datetime NULL,
  [CzyJestZapisana] int NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataZaplaty] datetime NULL,
  [IDSposobuZaplaty] int NULL,
  [IloscZaokraglenPoWydruku] int NULL,
  [IloscZaokraglenPoWydrukuKopia] int NULL,
  [DniPoTerminie] int NULL,
  [Platnik] nvarchar(max) NULL,
  [NipPlatnika] nvarchar(max) NULL,
  [RegonPlatnika] nvarchar(max) NULL,
  [Rabat] float NULL,
  [Razem] float NULL,
  [RazemSprzedaz] float NULL,
  [RazemNZ] int NULL,
  [RazemZaplacono] float NULL,
  [IDPracownika] int NULL,
  [IDPracownikaSprzedajacego] nvarchar(max) NULL,
  [IDPracownikaPrzyjmujacego] nvarchar(max) NULL,
  [IDStanowiska] int NULL,
  [CzyZostalaWyeksportowana] bit NULL DEFAULT 0,
  [CzyZostalaWyeksportowanaDoKsiegowosci] bit NULL DEFAULT 0,
  [CzyJestRozliczona] bit NULL DEFAULT 0,
  [CzyJestNowa] bit NULL DEFAULT 0,
  [CzyTowarWydany] bit NULL DEFAULT 0,
  [IDKategoriiPodmiotu] int NULL,
  [IDProjektuSprzedaz] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Rozliczona] decimal(19,4) NULL,
  [NumerZamowienia] nvarchar(max) NULL,
  [NumerWZ] nvarchar(max) NULL,
  [IDMagazynu] int NULL,
  [DokumentOdbiorcy] nvarchar(max) NULL,
  [DokumentKsiegowyRodzaj] nvarchar(max) NULL,
  [DokumentKsiegowy] nvarchar(max) NULL,
  [NumerParagonu] nvarchar(max) NULL,
  [UwagiPoczatkowe] nvarchar(max) NULL,
  [UwagiPosrednie] nvarchar(max) NULL,
  [WystawionaPrzez] nvarchar(max) NULL,
  [Waluta] nvarchar(max) NULL,
  [KodDostawy] nvarchar(max) NULL,
  [IDFormularza] int NULL,
  [CzyZostalaWyslanaMailem] bit NULL DEFAULT 0,
  [IloscWydrukow] int NULL,
  [DataPierwszegoWydrukowania] datetime NULL,
  [IDWersji] int NULL,
  [DokumentKorygowanyNumer] nvarchar(max) NULL,
  [DataWygaiecia] datetime NULL,
  [IDFormyDokumentu] int NULL,
  [DokumentKorygowanyRodzaj] nvarchar(max) NULL,
  [DataPrzetworzeniaKSEF] datetime NULL,
  [RodzajDokumentuKorygowanego] nvarchar(max) NULL,
  [TypKrajuPochodzenia] nvarchar(max) NULL,
  [ReferencjeZewnetrzne] nvarchar(max) NULL,
  [CzyZostalaWyeksportowanaDoBD] bit NULL DEFAULT 0,
  [CzyGMSynchronizowany] bit NULL DEFAULT 0,
  [CzyAPISynchronizowany] bit NULL DEFAULT 0,
  [CzyUstawionaNowaCena] bit NULL DEFAULT 0,
  [CzyKorekta] bit NULL DEFAULT 0,
  [CzyKorektaZOdwolaniem] bit NULL DEFAULT 0,
  [CzyKorektaPodwyzszajaca] bit NULL DEFAULT 0,
  [CzyJestPrzypisanaDoKasy] bit NULL DEFAULT 0,
  [CzyJestSplitPayment] bit NULL DEFAULT 0,
  [CzyWydrukowana] bit NULL DEFAULT 0,
  [CzyPrzypisywacZaplatyDoProformy] bit NULL DEFAULT 0,
  [IDPrzyczynyKorekty] int NULL,
  [IDDokumentuKorygowanego] int NULL,
  [IDSprzedaz] int NULL,
  [IDPunktuSprzedazy] int NULL,
  [CzyWystapiloProformowanie] bit NULL DEFAULT 0,
  [KomentarzKorekty] nvarchar(max) NULL,
  [ZwolnionoZeSplitPayment] bit NULL DEFAULT 0,
  [MiejsceWysylki] nvarchar(max) NULL,
  [DostawaOpis] nvarchar(max) NULL,
  [RodzajDokumentuKasowego] nvarchar(max) NULL,
  [WersjaSchemy] nvarchar(max) NULL,
  [DokumentOdbiorcyNumerAlternatywny] nvarchar(max) NULL,
  [NumerDokumentuAlternatywny] nvarchar(max) NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [MetodaDostawy] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IDFakturaDoProformy] int NULL,
  [IDParagonDoProformy] int NULL,
  [IDMetodyKSeF] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CFakturaProforma reads and writes
  [Guid] uniqueidentifier NULL,
  [NrOstatniGMR] bigint NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [IDOdbiorcy] int NULL,
  [IDKasy] int NULL,
  [IDFlagi] int NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [DataTerminZaplaty] datetime NULL,
  [SposobZaplaty] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [WartoscZaplacona] decimal(19,4) NULL,
  [PozostaloDoZaplaty] decimal(19,4) NULL,
  [DokumentWystawil] nvarchar(max) NULL,
  [DokumentOdebral] nvarchar(max) NULL,
  [LiczOdCenBrutto] bit NULL,
  [DokumentWydrukowany] bit NULL,
  [DokumentZamkniety] bit NULL,
  [DokumentZaplacony] bit NULL,
  [DokumentWyslanyMailem] bit NULL,
  [DokumentWyslanyPoczta] bit NULL,
  [Usuniety] bit NULL,
  [Informacje] nvarchar(max) NULL,
  [NrWyciaguBankowego] nvarchar(max) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [WalutaKurs] decimal(19,4) NULL,
  [WalutaInfo] nvarchar(max) NULL,
  [StanZaplaty] int NULL,
  [SprzedawcaNazwa] nvarchar(max) NULL,
  [SprzedawcaAdres] nvarchar(max) NULL,
  [SprzedawcaNIP] nvarchar(max) NULL,
  [NabywcaNazwa] nvarchar(max) NULL,
  [NabywcaAdres] nvarchar(max) NULL,
  [NabywcaNIP] nvarchar(max) NULL,
  [LiczbaMiejscPP] int NULL,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL,
  [PonaglenieWyslane] bit NULL,
  [PonaglenieLiczba] int NULL,
  [PonaglenieData] datetime NULL,
  [SzablonID] int NULL,
  [SzablonEtykietID] int NULL,
  [Oznaczenie] nvarchar(max) NULL,
  [DrukTytul] nvarchar(max) NULL,
  [DrukTytulDataDostawy] nvarchar(max) NULL,
  [DrukUsunFormeZaplaty] bit NULL,
  [DrukUsunDateZaplaty] bit NULL,
  [DrukUsunDateDostawy] bit NULL,
  [DrukFormularzPrzelewu] bit NULL,
  [DrukUsunPodpisy] bit NULL,
  [DrukUsunPrzeliczenie] bit NULL,
  [DrukPrzeliczKwotyNB] bit NULL,
  [DrukPrzeliczKwotyVAT] bit NULL,
  [DrukKodQRPlatnosc] bit NULL,
  [DrukUsunNIP] bit NULL,
  [OdbiorcaNazwa] nvarchar(max) NULL,
  [OdbiorcaAdres] nvarchar(max) NULL,
  [OdbiorcaNIP] nvarchar(max) NULL,
  [IDParagonu] int NULL,
  [DodatkowePola] nvarchar(max) NULL,
  [SplitPayment] bit NULL,
  [RachunekNazwaBanku] nvarchar(max) NULL,
  [RachunekNumerKonta] nvarchar(max) NULL,
  [RachunekNumerKontaVAT] nvarchar(max) NULL,
  [RachunekSWIFT] nvarchar(max) NULL,
  [JpkKodyGTU] nvarchar(max) NULL,
  [JpkKodyProcedur] nvarchar(max) NULL,
  [DataWystawieniaInt] int NULL,
  [DataSprzedazyInt] int NULL,
  [DataTerminZaplatyInt] int NULL,
  [DataPowstaniaObowiazkuVATInt] int NULL,
  [NumerPowKasowy] nvarchar(max) NULL
);
CREATE TABLE [BDKontrahenci] (
  [IDKontrahenta] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NIP] nvarchar(max) NULL,
  [Regon] nvarchar(max) NULL
);
CREATE TABLE [BDKorektyFakturSprzedazy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KluczDokumentuSprzedazy] int NULL,
  [Netto] decimal(18,2) NULL,
  [Brutto] decimal(18,2) NULL,
  [DoZaplaty] decimal(18,2) NULL
);
CREATE TABLE [BDKorektyFakturZakupu] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KluczDokumentuSprzedazy] int NULL,
  [Netto] decimal(18,2) NULL,
  [Brutto] decimal(18,2) NULL,
  [DoZaplaty] decimal(18,2) NULL
);
CREATE TABLE [BDPodmioty] (
  [Nazwa] nvarchar(max) NULL,
  [Skrot] nvarchar(max) NULL,
  [IDKategorii] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idpodmiotnadrzedny] int NULL
);
CREATE TABLE [mxcFormularze] (
  [NazwaFormularza] nvarchar(max) NULL
);
CREATE TABLE [BD_WierszeParaguFiskalnego] (
  [WierszParaguFiskalnegoId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ParagonyId] int NULL,
  [WierszParaguFiskalnegoPozycja] int NULL,
  [WierszParaguFiskalnegoZlecenieId] int NULL,
  [WierszParaguFiskalnegoWartoscWersjaZlecenia] int NULL,
  [WierszParaguFiskalnegoMagazynId] int NULL,
  [WierszParaguFiskalnegoTowarId] int NULL,
  [WierszParaguFiskalnegoFirmaId] int NULL,
  [WierszParaguFiskalnegoNumerSeryjny] nvarchar(max) NULL,
  [WierszParaguFiskalnegoTowarNazwa] nvarchar(max) NULL,
  [WierszParaguFiskalnegoTowarNazwa2] nvarchar(max) NULL,
  [WierszParaguFiskalnegoTowarCenaNetto] float NULL,
  [WierszParaguFiskalnegoTowarIloscLiczbowo] float NULL,
  [WierszParaguFiskalnegoTowarStawkaVat] tinyint NULL,
  [WierszParaguFiskalnegoTowarNetto] money NULL,
  [WierszParaguFiskalnegoKasowe] bit NULL DEFAULT 0,
  [WierszParaguFiskalnegoTowarIndeks] nvarchar(max) NULL,
  [WierszParaguFiskalnegoTowarKodPaskowy] nvarchar(max) NULL,
  [WierszParaguFiskalnegoTowarOpis] nvarchar(max) NULL,
  [WierszParaguFiskalnegoTowarGrupaId] int NULL,
  [WierszParaguFiskalnegoTowarJm] nvarchar(max) NULL,
  [ID] int NULL,
  [IDParagonu] int NULL,
  [IDZlecenia] int NULL,
  [IDWZ] int NULL,
  [IDWWZ] int NULL,
  [Magazyn] int NULL,
  [IDMaterialu] int NULL,
  [TowarUslugaBOK] bit NULL DEFAULT 0,
  [Towar] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [Ilosc] decimal(19,4) NULL,
  [VAT] int NULL,
  [Rabat] decimal(19,4) NULL,
  [KodGTU] nvarchar(max) NULL,
  [KodPKWiU] nvarchar(max) NULL,
  [KodCN] nvarchar(max) NULL,
  [Cena] decimal(19,4) NULL,
  [LiczZBruttoBOK] bit NULL DEFAULT 0,
  [CzyUsuniety] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ParagonyBrutto] (
  [WierszParaguFiskalnegoTowarId] int NULL
);
CREATE TABLE [PracaFKZZ_ZAM_ZamowieniePodmiotowe] (
  [ZAM_IdZamowieniaPodmiotowego] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ZAM_Guid] nvarchar(max) NULL,
  [ZAM_Numer] nvarchar(max) NULL,
  [ZAM_GMRGlownyNumer] bigint NULL,
  [ZAM_GMRPlaceholder] nvarchar(max) NULL,
  [ZAM_Typ] int NULL,
  [ZAM_RodzajPodmiotu] int NULL,
  [ZAM_IdPodmiotu] int NULL,
  [ZAM_IdBanku] int NULL,
  [ZAM_IdPracownikaSprzedajacego] int NULL,
  [ZAM_DataWystawienia] datetime NULL,
  [ZAM_DataRealizacji] datetime NULL,
  [ZAM_OpisDokumentu] nvarchar(max) NULL,
  [ZAM_PodmiotPrefix] nvarchar(max) NULL,
  [ZAM_PodmiotNazwa] nvarchar(max) NULL,
  [ZAM_WartoscBrutto] decimal(19,4) NULL,
  [ZAM_WartoscNetto] decimal(19,4) NULL,
  [ZAM_WartoscVat] decimal(19,4) NULL,
  [ZAM_WartoscKaucji] decimal(19,4) NULL,
  [ZAM_IloscCyfrPoPrzecinku] int NULL,
  [ZAM_FormatKursSymbol] nvarchar(max) NULL,
  [ZAM_FormatKursOpis] nvarchar(max) NULL,
  [ZAM_IdOriginalu] int NULL,
  [ZAM_CzyDoWyslania] bit NULL DEFAULT 0,
  [ZAM_ArciszczowyDoWyslania] bit NULL DEFAULT 0,
  [ZAM_WZaplacone] bit NULL DEFAULT 0,
  [ZAM_ZrealizowanyWMagazynie] bit NULL DEFAULT 0,
  [ZAM_DokumentZrealizowano] bit NULL DEFAULT 0,
  [ZAM_JestFakturaZaliczkowa] bit NULL DEFAULT 0,
  [ZAM_JestFakturaZbiorcza] bit NULL DEFAULT 0,
  [ZAM_SymbolRabatu] nvarchar(max) NULL,
  [ZAM_NrPlatnosci] nvarchar(max) NULL,
  [ZAM_KwotaZaplaty] decimal(19,4) NULL,
  [ZAM_SymbolWaluty] nvarchar(max) NULL,
  [ZAM_OpisWaluty] nvarchar(max) NULL,
  [ZAM_IdKraju] int NULL,
  [ZAM_OpisSposobuPrzyjecia] nvarchar(max) NULL,
  [ZAM_OpisSposobuWyslania] nvarchar(max) NULL,
  [ZAM_OpisFormyPlatnosci] nvarchar(max) NULL,
  [ZAM_OpisFormyWysylki] nvarchar(max) NULL,
  [ZAM_OpisFormyWysylkiWszczegolowienie] nvarchar(max) NULL,
  [ZAM_OpisFormyPlatnosciWszczegolowienie] nvarchar(max) NULL,
  [ZAM_NIP] nvarchar(max) NULL,
  [ZAM_NrGlownegoPracownika] nvarchar(max) NULL,
  [ZAM_TerminPlatnosci] nvarchar(max) NULL,
  [ZAM_IdTypuDokOryginalu] int NULL,
  [ZAM_NumerPlatnosci] int NULL,
  [ZAM_OpisPlatnosciCalosc] nvarchar(max) NULL,
  [ZAM_DataKwotyZaplatySystemowa] datetime NULL,
  [ZAM_IdTerminuPlatnosci] int NULL,
  [ZAM_NrKonta] nvarchar(max) NULL,
  [ZAM_DataKwotyZaplaty] datetime NULL,
  [ZAM_IdZajetosci] int NULL,
  [ZAM_NrGlownegoProj] int NULL,
  [ZAM_CzyZaplata] bit NULL DEFAULT 0,
  [ZAM_RabatZaplaty_Kwota] nvarchar(max) NULL,
  [ZAM_RabatZaplaty_Symbol] nvarchar(max) NULL,
  [ZAM_RabatZaplaty_Opis] nvarchar(max) NULL,
  [ZAM_RabatZaplaty_Wartosc] nvarchar(max) NULL,
  [ZAM_OpisBankuPolski] nvarchar(max) NULL,
  [ZAM_OpisBankuZagranica] nvarchar(max) NULL,
  [Guid_Wersjonowania_Ostatnie] uniqueidentifier NULL,
  [ZAM_PkFZ_PozostaloDoRozliczenia] money NULL,
  [ZAM_PkFZ_Status] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [PDKS] (
  [ZAM_PDKS_MPK] int NULL,
  [ZAM_PDKS_GlownyNumer] nvarchar(max) NULL
);
CREATE TABLE [SchematFK] (
  [ZAM_Schemat_FK_ID_SPKS] int NULL
);
CREATE TABLE [BaseLinker_Powiazane_Materialy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [dbo] nvarchar(max) NULL,
  [BaseLinkerProductAndStorageId] uniqueidentifier NULL,
  [Material_ID] int NULL,
  [BaseLinkerProductId] nvarchar(max) NULL,
  [BaseLinkerVariantId] nvarchar(max) NULL,
  [BaseLinkerStorageId] nvarchar(max) NULL,
  [BaseLinkerProductName] nvarchar(max) NULL,
  [BaseLinkerProductEan] nvarchar(max) NULL,
  [BaseLinkerProductSku] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [DokumentyMarza] (
  [IdDoc] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdKontrahenta] int NULL,
  [IdTowaru] int NULL,
  [IdPodmiotu] int NULL,
  [IdKategoriiSprzedazy] int NULL,
  [IdGrupyCennikow] int NULL,
  [GUIDFaktury] nvarchar(max) NULL,
  [IdFormyPlatnosci] nvarchar(max) NULL,
  [IdUzytkownikOperacji1] bigint NULL,
  [DataDok] nvarchar(max) NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [DataWyst] datetime NULL,
  [DataOper] int NULL,
  [DataSpr] datetime NULL,
  [DataPlat] datetime NULL,
  [DataNaleznosci] datetime NULL,
  [DniNaZaplate] int NULL,
  [IdStrefyVAT] int NULL,
  [IdFirmy] int NULL,
  [IdKasjera] int NULL,
  [NrDokKorygowanego] nvarchar(max) NULL,
  [IdProdukcji] nvarchar(max) NULL,
  [IdPracownikaSPL] nvarchar(max) NULL,
  [IdKursorExtended] float NULL,
  [IdKursorNTExtended] float NULL,
  [IdKursorNSExtended] float NULL,
  [IdZaladunku] int NULL,
  [IdKursor] float NULL,
  [IdWalutyRozliczenia] int NULL,
  [UwagiZMF] nvarchar(max) NULL,
  [UwagiVAT] nvarchar(max) NULL,
  [TerminyObowiazPodDokleda] bit NULL DEFAULT 0,
  [SplitPayment] bit NULL DEFAULT 0,
  [UPO] bit NULL DEFAULT 0,
  [DataPodaniaDoKSeF] bit NULL DEFAULT 0,
  [PrzelicznikNT] bit NULL DEFAULT 0,
  [PrzelicznikNS] bit NULL DEFAULT 0,
  [FakturaMarza] bit NULL DEFAULT 0,
  [Rozliczona] nvarchar(max) NULL,
  [OpisRozliczenia] nvarchar(max) NULL,
  [Wartosc] decimal(19,4) NULL,
  [NumerWyciaguBankowego] nvarchar(max) NULL,
  [UwagiGrupy] nvarchar(max) NULL,
  [StatusPlatnosci] int NULL,
  [ReferenceNr] nvarchar(max) NULL,
  [ReferenceNr2] nvarchar(max) NULL,
  [UwagiKadrow] nvarchar(max) NULL,
  [KwotaPrzedplaty] nvarchar(max) NULL,
  [UwagiKadrow1] nvarchar(max) NULL,
  [UwagiDlaOdbiorcaWileF] nvarchar(max) NULL,
  [UwagiDlaOdbiorcaWileF2] nvarchar(max) NULL,
  [UwagiWewnetrzne] nvarchar(max) NULL,
  [UwagiDoWydruku] nvarchar(max) NULL,
  [Proforma] int NULL,
  [WyslanoMail] bit NULL DEFAULT 0,
  [Blokada] int NULL,
  [DataWyslaniaMaila] datetime NULL,
  [WyslanoPowiadomienie] bit NULL DEFAULT 0,
  [DataWyslaniaPowiadomienia] datetime NULL,
  [IdFakturyKorygowanej] int NULL,
  [NrZamowienia] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [IdUtworzyl] int NULL,
  [Utworzyl] nvarchar(max) NULL,
  [DataOperacji] datetime NULL,
  [IdZmodyfikowal] int NULL,
  [IdWaluty] int NULL,
  [Zmodyfikowal] nvarchar(max) NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [OsobaWystawiajaca] nvarchar(max) NULL,
  [WyslanoPonaglenie] bit NULL DEFAULT 0,
  [WyslanoWezwaniePrzedsadowe] bit NULL DEFAULT 0,
  [NettoNettoNetto] bit NULL DEFAULT 0,
  [Anulowana] bit NULL DEFAULT 0,
  [Zaksiegowana] bit NULL DEFAULT 0,
  [Wydrukowana] bit NULL DEFAULT 0,
  [DoZaplaty] bit NULL DEFAULT 1,
  [Eksportowana] bit NULL DEFAULT 0,
  [Zatwierdzona] bit NULL DEFAULT 0,
  [Archiwalna] bit NULL DEFAULT 0,
  [MagazynZrodlowy] nvarchar(max) NULL,
  [Szablon] nvarchar(max) NULL,
  [KsefStatus] nvarchar(max) NULL,
  [KsefReferenceNumber] nvarchar(max) NULL,
  [KsefReferenceNumber2] nvarchar(max) NULL,
  [KsefNumerSesji] nvarchar(max) NULL,
  [KsefDataWystawienia] nvarchar(max) NULL,
  [KsefXML] nvarchar(max) NULL,
  [KsefDataWyslania] datetime NULL,
  [KsefWygenerowano] bit NULL DEFAULT 0,
  [KsefLinkDoWyslania] nvarchar(max) NULL,
  [KsefOpis] nvarchar(max) NULL,
  [KsefErrorMessage] nvarchar(max) NULL,
  [IdZasobu] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CFakturaMarza reads and writes
  [IDDokumentu] uniqueidentifier NULL,
  [ID] int NULL,
  [NrOstatniGMR] bigint NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [IDOdbiorcy] int NULL,
  [IDKasy] int NULL,
  [IDFlagi] int NULL,
  [DataSprzedazy] datetime NULL,
  [DataTerminZaplaty] datetime NULL,
  [SposobZaplaty] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [WartoscZaplacona] decimal(19,4) NULL,
  [PozostaloDoZaplaty] decimal(19,4) NULL,
  [IDAutoKP] int NULL,
  [DokumentWystawil] nvarchar(max) NULL,
  [DokumentOdebral] nvarchar(max) NULL,
  [DokumentWydrukowany] bit NULL,
  [DokumentZamkniety] bit NULL,
  [DokumentZaplacony] bit NULL,
  [MaKorekte] bit NULL,
  [DokumentWyslanyMailem] bit NULL,
  [DokumentWyslanyPoczta] bit NULL,
  [Usuniety] bit NULL,
  [Informacje] nvarchar(max) NULL,
  [NrWyciaguBankowego] nvarchar(max) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [WalutaKurs] decimal(19,4) NULL,
  [WalutaInfo] nvarchar(max) NULL,
  [StanZaplaty] int NULL,
  [SprzedawcaNazwa] nvarchar(max) NULL,
  [SprzedawcaAdres] nvarchar(max) NULL,
  [SprzedawcaNIP] nvarchar(max) NULL,
  [NabywcaNazwa] nvarchar(max) NULL,
  [NabywcaAdres] nvarchar(max) NULL,
  [NabywcaNIP] nvarchar(max) NULL,
  [LiczbaMiejscPP] int NULL,
  [PonaglenieWyslane] bit NULL,
  [PonaglenieLiczba] int NULL,
  [PonaglenieData] datetime NULL,
  [PotwierdzenieWyslane] bit NULL,
  [PotwierdzenieData] datetime NULL,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL,
  [SzablonID] int NULL,
  [SzablonEtykietID] int NULL,
  [Oznaczenie] nvarchar(max) NULL,
  [DrukTytul] nvarchar(max) NULL,
  [DrukTytulDataDostawy] nvarchar(max) NULL,
  [DrukUsunFormeZaplaty] bit NULL,
  [DrukUsunDateZaplaty] bit NULL,
  [DrukUsunDateDostawy] bit NULL,
  [DrukFormularzPrzelewu] bit NULL,
  [DrukUsunPodpisy] bit NULL,
  [DrukUsunPrzeliczenie] bit NULL,
  [DrukPrzeliczKwotyNB] bit NULL,
  [DrukPrzeliczKwotyVAT] bit NULL,
  [DrukKodQRPlatnosc] bit NULL,
  [OdbiorcaNazwa] nvarchar(max) NULL,
  [OdbiorcaAdres] nvarchar(max) NULL,
  [OdbiorcaNIP] nvarchar(max) NULL,
  [JpkKodyGTU] nvarchar(max) NULL,
  [JpkKodyProcedur] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [UtworzonyDokumentKSeF] bit NULL,
  [KSeFVerificationHash] nvarchar(max) NULL,
  [KSeFTargetApiUrl] nvarchar(max) NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [DataWystawieniaInt] int NULL,
  [DataSprzedazyInt] int NULL,
  [DataTerminZaplatyInt] int NULL,
  [WersjaRekordu] nvarchar(max) NULL
);
CREATE TABLE [Magazyny] (
  [Alias] decimal(19,4) NULL,
  [Nazwa] decimal(19,4) NULL,
  [IdMagazynu] int NULL,
  [MagSysPodmiot_IdCentrumUzytkownika] nvarchar(max) NULL,
  [DokumentyPowiazanieSProjektami] nvarchar(max) NULL,
  [IdPodmiotu] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [MagzSysPodmiot_Kontrahent_Id] int NULL
);
CREATE TABLE [JM] (
  [JMDefinicja1] nvarchar(max) NULL,
  [JMDefinicjaHTML2] nvarchar(max) NULL
);
CREATE TABLE [KategorieSPL] (
  [NrKategorii] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [IdKategoriiOjca] int NULL
);
CREATE TABLE [BDGrupyKontrahentow] (
  [BDGK_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDGK_Nazwa] nvarchar(max) NULL,
  [BDGK_Rabat] bit NULL DEFAULT 0
);
CREATE TABLE [SklepPSStatusyZamowien] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [LP] int NULL,
  [Kod] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [OFT_MAPOWANIE_NET] (
  [ITT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ITT_GUID] uniqueidentifier NULL,
  [ITT_PDT_ID] int NULL,
  [ITT_KTR_ID] int NULL,
  [COL_VIRTUAL] int NULL,
  [ITT_DOK_ID] int NULL,
  [ITT_DATAWYST] datetime NULL,
  [ITT_NR] nvarchar(max) NULL,
  [ITT_NRPEWNY] bigint NULL,
  [ITT_NR_KOR] nvarchar(max) NULL,
  [ITT_WARTNET1] money NULL,
  [ITT_WARTBRU1] money NULL,
  [ITT_KRSL_ID_PLN] nvarchar(max) NULL,
  [ITT_KURS_PLN] decimal(19,4) NULL,
  [KTR_NAZWA] nvarchar(max) NULL,
  [KTR_ADRES] nvarchar(max) NULL,
  [KTR_EMAIL] nvarchar(max) NULL,
  [col_NumerKSeF] nvarchar(max) NULL,
  [col_NumerKSeFZewnetrzny] nvarchar(max) NULL,
  [col_TryStatByName] nvarchar(max) NULL,
  [ITT_USUNIETY] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KodRejestruPramg] (
  [KodRejestru] nvarchar(max) NULL
);
CREATE TABLE [FakturyRR] (
  [uIDNaglowka] uniqueidentifier NULL,
  [iIDNaglowka] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [iIDPodmiotu] int NULL,
  [iIDKontrahenta] int NULL,
  [iIDUzytkownika_Wprowadzil] int NULL,
  [iIDUzytkownika_Sprzedawca] int NULL,
  [sNazwaUzytkownika_Sprzedawca] nvarchar(max) NULL,
  [toIDDokumentu] bigint NULL,
  [sSkrot] nvarchar(max) NULL,
  [sNumer] nvarchar(max) NULL,
  [dDataWyst] datetime NULL,
  [dDataSprzed] datetime NULL,
  [dDataTermin] datetime NULL,
  [sUwagi] nvarchar(max) NULL,
  [cWartoscNetto] money NULL,
  [cWartoscVAT] money NULL,
  [cWartoscBrutto] money NULL,
  [cSaldo] money NULL,
  [iWartoscSaldo] int NULL,
  [iIDDokumentuRozliczajacego] int NULL,
  [sNrWyjBank] nvarchar(max) NULL,
  [sSrodekPlat] nvarchar(max) NULL,
  [bSplitPayment] bit NULL DEFAULT 0,
  [bBlokada] bit NULL DEFAULT 0,
  [bPrzeniesiona] bit NULL DEFAULT 0,
  [bKSTAT] bit NULL DEFAULT 0,
  [bWyslanaMailem] bit NULL DEFAULT 0,
  [bDIP_WyslanaElektronicznie] bit NULL DEFAULT 0,
  [bDPZ_WyslanaElektronicznie] bit NULL DEFAULT 0,
  [sDoplataTytulem] nvarchar(max) NULL,
  [sUwagi2] nvarchar(max) NULL,
  [cWartoscZl] decimal(19,4) NULL,
  [sHashDokumentu] nvarchar(max) NULL,
  [sKSeFReferenceNumber] nvarchar(max) NULL,
  [iKSeFStatus] int NULL,
  [sNazwaPodmiotu] nvarchar(max) NULL,
  [sAdresPodmiotu] nvarchar(max) NULL,
  [sNipPodmiotu] nvarchar(max) NULL,
  [cCentral_VAT_Netto] nvarchar(max) NULL,
  [cCentral_VAT_Podatek] nvarchar(max) NULL,
  [cCentral_VAT_Brutto] nvarchar(max) NULL,
  [sKontrahent_Nazwa1] nvarchar(max) NULL,
  [sKontrahent_Nazwa2] nvarchar(max) NULL,
  [sKontrahent_KodPocztowy] nvarchar(max) NULL,
  [sKontrahent_Miejscowosc] nvarchar(max) NULL,
  [sKontrahent_Ulica] nvarchar(max) NULL,
  [sKontrahent_NR_Domu] nvarchar(max) NULL,
  [sKontrahent_NR_Lokalu] nvarchar(max) NULL,
  [sPodmiot_Nazwa1] nvarchar(max) NULL,
  [sPodmiot_Nazwa2] nvarchar(max) NULL,
  [iCBUUzytkownika] int NULL,
  [sCBU_Name] nvarchar(max) NULL,
  [dCBU_DataWydania] datetime NULL,
  [iCBU_Seria] int NULL,
  [sCBU_Numer] nvarchar(max) NULL,
  [dCBU_DataWaznosci] datetime NULL,
  [iCBU_AktywacjaRok] int NULL,
  [iFiltrSposobPracy] int NULL,
  [sPowodTworzeniaDok] nvarchar(max) NULL,
  [vSendEmailDocument] nvarchar(max) NULL,
  [uIDLiniiNumeracji] uniqueidentifier NULL,
  [FRR_ID] int NULL,
  [FRR_DELETED] bit NULL DEFAULT 0,
  [FRR_PODMIOT_ID] int NULL,
  [FRR_NUMER] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CFakturaRR reads and writes (FakturyTableDescription)
  [NrOstatniGMR] bigint NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [IDKasy] int NULL,
  [IDFlagi] int NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [WartoscZaplacona] decimal(19,4) NULL,
  [PozostaloDoZaplaty] decimal(19,4) NULL,
  [LiczOdCenBrutto] bit NULL,
  [IDAutoKW] int NULL,
  [Wystawil] nvarchar(max) NULL,
  [Odebral] nvarchar(max) NULL,
  [DokumentWydrukowany] bit NULL,
  [DokumentZamkniety] bit NULL,
  [DokumentZaplacony] bit NULL,
  [DokumentWyslanyPoczta] bit NULL,
  [MaKorekte] bit NULL,
  [Usuniety] bit NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [WalutaKurs] decimal(19,4) NULL,
  [WalutaInfo] nvarchar(max) NULL,
  [StanZaplaty] int NULL,
  [NabywcaNazwa] nvarchar(max) NULL,
  [NabywcaAdres] nvarchar(max) NULL,
  [NabywcaNIP] nvarchar(max) NULL,
  [SprzedNazwa] nvarchar(max) NULL,
  [SprzedAdres] nvarchar(max) NULL,
  [SprzedNIP] nvarchar(max) NULL,
  [SprzedPESEL] nvarchar(max) NULL,
  [SprzedDowodNumer] nvarchar(max) NULL,
  [SprzedDowodData] datetime NULL,
  [SprzedDowodWydanyPrzez] nvarchar(max) NULL,
  [SprzedNazwaBanku] nvarchar(max) NULL,
  [SprzedKonto] nvarchar(max) NULL,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL,
  [SzablonID] int NULL,
  [SzablonEtykietID] int NULL,
  [OdbiorcaNazwa] nvarchar(max) NULL,
  [OdbiorcaAdres] nvarchar(max) NULL,
  [OdbiorcaNIP] nvarchar(max) NULL,
  [JPK_GTU] nvarchar(max) NULL,
  [JPK_Procedury] nvarchar(max) NULL
);
CREATE TABLE [Rejestry] (
  [ID_Rejestru] nvarchar(max) NULL,
  [uIDLiniiNumeracji] nvarchar(max) NULL,
  [icbuuzytkownika] int NULL
);
CREATE TABLE [Uzytkownicy] (
  [lFilterPrawa] nvarchar(max) NULL,
  [Login] nvarchar(max) NULL,
  [iFiltrSposobPracy] int NULL,
  [iPos] nvarchar(max) NULL,
  [iaktywacjarokcbu] nvarchar(max) NULL,
  [Skrot] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [uidrejestru] nvarchar(max) NULL,
  [IdUzytkownicy] int NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL
);
CREATE TABLE [MaileZalaczniki] (
  [IdZalacznika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdMaila] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [ZawartoscZalacznika] varbinary(max) NULL,
  [Ukryty] bit NULL DEFAULT 0,
  [Skompresowane] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDHistoriaCenZakupu] (
  [BDHCZ_NumerDokumentu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDHCZ_NumerDokumentuPelny] nvarchar(max) NULL,
  [BDHCZ_IdTowaru] int NULL,
  [BDHCZ_IdKontrahenta] int NULL,
  [BDHCZ_Towar] nvarchar(max) NULL,
  [BDHCZ_NIP] nvarchar(max) NULL,
  [BDHCZ_GrupaTowaru] nvarchar(max) NULL,
  [BDHCZ_Data] datetime NULL,
  [BDHCZ_Kontrahent] nvarchar(max) NULL,
  [BDHCZ_Cena] money NULL,
  [BDHCZ_RodzajDokumentu] int NULL,
  [BDHCZ_Wartosc] money NULL,
  [BDHCZ_CentrumFinansowe] nvarchar(max) NULL,
  [BDHCZ_Dokument] nvarchar(max) NULL,
  [BDHCZ_CenaNetto] decimal(19,4) NULL,
  [BDHCZ_Status] int NULL,
  [BDHCZ_NazwaGUID] decimal(19,4) NULL
);
CREATE TABLE [Uslugi] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDMagazynu] int NULL,
  [Guid] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [KodED] nvarchar(max) NULL,
  [Jm] nvarchar(max) NULL,
  [KodPKWiU] nvarchar(max) NULL,
  [KodCN] nvarchar(max) NULL,
  [IndeksKatalogowy] nvarchar(max) NULL,
  [IDOpakowania] uniqueidentifier NULL,
  [CenaDetal] decimal(19,4) NULL,
  [CenaZakupuNetto] decimal(19,4) NULL,
  [StawkaVAT] int NULL,
  [DataWygasniecia] datetime NULL,
  [UstawowoZwolniona] bit NULL DEFAULT 0,
  [ProduktLekowy] bit NULL DEFAULT 0,
  [Aktywne] bit NULL DEFAULT 0,
  [CompanyCode] int NULL,
  [Pelna] nvarchar(max) NULL,
  [Stawki] nvarchar(max) NULL,
  [Zestawy] nvarchar(max) NULL,
  [QrCode] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [GuidMagazyny] uniqueidentifier NULL,
  [StawkaNetto] decimal(19,4) NULL,
  [StawkaBrutto] decimal(19,4) NULL,
  [Ustawienie] datetime NULL,
  [LiczOdCenBrutto] bit NULL DEFAULT 0,
  [Usluga] bit NULL DEFAULT 0,
  [Usunieto] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [v_PolaDodatkoweObject] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] nvarchar(max) NULL
);
CREATE TABLE [BDSearch] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [opis] nvarchar(max) NULL,
  [id_kontrahenta] int NULL,
  [typ_kontrahenta] int NULL,
  [status] int NULL,
  [nip] int NULL,
  [nazwa] nvarchar(max) NULL,
  [nazwa_skrocona] nvarchar(max) NULL,
  [data_rejestracji] datetime NULL,
  [data_modyfikacji] datetime NULL,
  [data_utworzenia] datetime NULL,
  [idNumber] nvarchar(max) NULL,
  [idNumberCountry] nvarchar(max) NULL,
  [szczegolyId] decimal(19,4) NULL,
  [szczegolyRachunekId] decimal(19,4) NULL,
  [szczegolyRachunekKodSwift] decimal(19,4) NULL,
  [mejl] nvarchar(max) NULL,
  [mejl_do_faktur_zakupowych] nvarchar(max) NULL,
  [imnacaPrefix] bit NULL DEFAULT 0,
  [nieBudzic] bit NULL DEFAULT 0,
  [szczegolyTelefon] nvarchar(max) NULL,
  [szczegolyAdresat] nvarchar(max) NULL,
  [rachunkiBankowe] nvarchar(max) NULL,
  [nazwaBanku] nvarchar(max) NULL,
  [idPrzypisanegoPlanu] int NULL,
  [liczbaWgGrupMagazynow] nvarchar(max) NULL,
  [liczbaWgGrupKodow] nvarchar(max) NULL,
  [liczbaWgRejestrow] nvarchar(max) NULL,
  [liczbaWgKategoriiBiznesowej] nvarchar(max) NULL,
  [liczbaWgObszarow] nvarchar(max) NULL,
  [liczbaWgTypowOsob] nvarchar(max) NULL,
  [timestamp] nvarchar(max) NULL,
  [dataPowiazania] datetime NULL,
  [dataOstatniegoImportu] nvarchar(max) NULL,
  [data_wystawienia] datetime NULL,
  [nr_dokumentu] nvarchar(max) NULL,
  [numberFromProgressiveNumber] nvarchar(max) NULL,
  [ilosc] decimal(19,4) NULL,
  [ilosc_zrealizowana] decimal(19,4) NULL,
  [czy_zrealizowany] tinyint NULL,
  [wartosc_netto_plus_s] decimal(19,4) NULL,
  [adnotacja] nvarchar(max) NULL,
  [identyfikator_uniwersalny] nvarchar(max) NULL,
  [klucz_nadrzedny] nvarchar(max) NULL,
  [symbol] int NULL,
  [wartosc_netto] decimal(19,4) NULL,
  [wartosc_brutto] decimal(19,4) NULL,
  [data_sprzedazy] datetime NULL,
  [data_termin_platnosci] datetime NULL,
  [data_zaplaty] datetime NULL,
  [data_ostatniej_zmiany] datetime NULL,
  [data_pierwszego_kontaktu] datetime NULL,
  [data_nastepnego_kontaktu] datetime NULL,
  [KontrahentokreslonyPrzezAdres] nvarchar(max) NULL,
  [telefony] nvarchar(max) NULL,
  [emaile] nvarchar(max) NULL,
  [szczegoly] nvarchar(max) NULL,
  [rachunki] nvarchar(max) NULL,
  [grupy] nvarchar(max) NULL,
  [wartoscNettoPlusS] decimal(19,4) NULL
);
CREATE TABLE [BD_Wiersze_FakturyProforma] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFaktury] int NULL,
  [IdJMP] int NULL,
  [IdUzytkownika] int NULL,
  [IdMagazynu] int NULL,
  [IdPrzyczyny] int NULL,
  [IdTowaru] int NULL,
  [Vat] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Cena] float NULL,
  [Ilosc] float NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Nr] int NULL,
  [PKWiU] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDProjektyZadania] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdProjektu] int NULL,
  [IdPracownika] int NULL,
  [DataPoczatku] datetime NULL,
  [DataKonca] datetime NULL,
  [NazwaRoboty] nvarchar(max) NULL,
  [OpisRoboty] nvarchar(max) NULL,
  [Postep] int NULL,
  [IdRecznegoZapisu] int NULL,
  [RM] nvarchar(max) NULL,
  [DRM] datetime NULL
);
CREATE TABLE [NavBDRejestrZakupu] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [cGuid] uniqueidentifier NULL,
  [nTyp] int NULL,
  [nIdPodmiotu] int NULL,
  [cCel] nvarchar(max) NULL,
  [cPozycjaKSH] nvarchar(max) NULL,
  [cRodzaj] nvarchar(max) NULL,
  [dDataOstatniejZmiany] datetime NULL,
  [dTerminRejestracjiFaktury] datetime NULL,
  [nIdTypuDokumentuSprzedazy] int NULL,
  [nIdDokumentuSprzedazy] int NULL,
  [cNazwaDokumentuSprzedazy] nvarchar(max) NULL,
  [dDataDokumentuSprzedazy] datetime NULL,
  [nIdTypuDokumentuKorekty] int NULL,
  [cNazwaDokumentuKorekty] nvarchar(max) NULL,
  [dDataDokumentuKorekty] datetime NULL,
  [nIdDokumentuKorekty] int NULL,
  [bUsunieta] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [mm_Wiersz] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GID] uniqueidentifier NULL,
  [IdMM] int NULL,
  [IdMagazynu] int NULL,
  [Numer] nvarchar(max) NULL,
  [IndeksKatalogowy] nvarchar(max) NULL,
  [Towar] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [CechyIdentyfikujace] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [JednostkaMiary] nvarchar(max) NULL,
  [IdentyfikatorKsiegowy] nvarchar(max) NULL,
  [Waluta] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [KursWaluty] tinyint NULL,
  [WartoscWalutaPrzedRabatem] money NULL,
  [WartoscPrzedRabatem] money NULL,
  [Rabat] money NULL,
  [WartoscWaluta] money NULL,
  [Wartosc] money NULL,
  [Sledzenie] int NULL,
  [CzasPierwszejModyfikacji] datetime NULL,
  [DlaKsiegowosc] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RodoEwidencjaZadan] (
  [IdAutoInc] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdPodmiotu] int NULL,
  [IdKontrahentaGlownego] int NULL,
  [IdKontrahenta] int NULL,
  [IdUzytkownika] int NULL,
  [FiltrPodmiotUzytkownikKontrahentOd] nvarchar(max) NULL,
  [FiltrDataDo] nvarchar(max) NULL,
  [FiltrPodmiotUzytkownikKontrahentDo] datetime NULL,
  [FiltrDataOd2] nvarchar(max) NULL,
  [FiltrDataDo2] datetime NULL,
  [FiltrPodmiotUzytkownikKontrahentOd2] nvarchar(max) NULL,
  [FiltrPodmiotUzytkownikKontrahentDo2] nvarchar(max) NULL,
  [FiltrDataOdSQLString] nvarchar(max) NULL,
  [FiltrDataDoSQLString] nvarchar(max) NULL
);
CREATE TABLE [NowyPodmiot] (
  [Imie] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [IdKontaKoncowego] int NULL
);
CREATE TABLE [NowyKontrahent] (
  [NazwaPelna] nvarchar(max) NULL
);
CREATE TABLE [NavBDPolaDodatkoweText] (
  [Valbelor_PolaDodatkoweText] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweText_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscText] nvarchar(max) NULL
);
CREATE TABLE [NavBDPolaDodatkoweObject] (
  [Valbelor_PolaDodatkoweObject] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweObject_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscObject] nvarchar(max) NULL
);
CREATE TABLE [BDKorektaFakturaSprzedazy] (
  [idKorekty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idFakturyDoKorekty] int NULL,
  [idFaktoryKorygowanej] int NULL
);
CREATE TABLE [BDKorektaFakturaZakupu] (
  [idKorekty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idFakturyDoKorekty] int NULL,
  [idFaktoryKorygowanej] int NULL
);
CREATE TABLE [BDKorektaFakturaZaliczkowa] (
  [idKorekty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idFakturyDoKorekty] int NULL,
  [idFaktoryKorygowanej] int NULL
);
CREATE TABLE [BDKorektaKorekta] (
  [idKorekty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idFakturyDoKorekty] int NULL,
  [idKorektOryginalnej] int NULL
);
CREATE TABLE [BDKorektaKorektaZakupu] (
  [idKorekty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idFakturyDoKorekty] int NULL,
  [idKorektOryginalnej] int NULL
);
CREATE TABLE [BDKorektaRachunek] (
  [idKorekty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idFakturyDoKorekty] int NULL,
  [idRachunku] int NULL
);
CREATE TABLE [BDPracownicy] (
  [IDPracownika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidID] uniqueidentifier NULL,
  [Login] nvarchar(max) NULL,
  [Haslo] nvarchar(max) NULL,
  [HasloRownanie] nvarchar(max) NULL,
  [HasloCzasowe] nvarchar(max) NULL,
  [HasloRownanieData] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Aktywny] nvarchar(max) NULL,
  [Przelozony] nvarchar(max) NULL,
  [Przelozony1] nvarchar(max) NULL,
  [Przelozony2] nvarchar(max) NULL,
  [Przelozony3] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Wojewodztwo] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [EMail] nvarchar(max) NULL,
  [Stanowisko] nvarchar(max) NULL,
  [Wydzial] nvarchar(max) NULL,
  [Komorka] nvarchar(max) NULL,
  [NrWewnetrzny] nvarchar(max) NULL,
  [Pesel] nvarchar(max) NULL,
  [DataPrzyjecia] datetime NULL,
  [DataZwolnienia] datetime NULL,
  [Komentarz] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [WymaganaZmianaHasla] bit NULL DEFAULT 0,
  [Zdjecie] varbinary(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD_PozycjeDoDokumentu] (
  [WyciagiBankoweDokDoPrzypId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KontrahentBankowyId] int NULL,
  [WyciagiBankoweDokumentSprzedazyId] int NULL,
  [WyciagiBankoweDokumentSprzedazyIndeks] nvarchar(max) NULL,
  [RozliczenieBankoweGuid] uniqueidentifier NULL,
  [WyciagiBankoweHashPozycja] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [orders] (
  [OrderID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdImportu] int NULL,
  [PodmiotID] int NULL,
  [KontrahentID] int NULL,
  [OrderPID] int NULL,
  [Orders_Statuses_HistoryPID] int NULL,
  [kasa_id] int NULL,
  [rabat_id] int NULL,
  [p_fv] int NULL,
  [p_paragon] int NULL,
  [p_zamowienie] int NULL,
  [p_proforma] int NULL,
  [czy_wz] bit NULL DEFAULT 0,
  [ImportStart] bit NULL DEFAULT 0,
  [nrofertybaselinker] nvarchar(max) NULL,
  [date] datetime NULL,
  [lastupdate] nvarchar(max) NULL,
  [t_wystawienia] nvarchar(max) NULL,
  [typ_zaplaty] nvarchar(max) NULL,
  [tp_klienta] nvarchar(max) NULL,
  [idp_klienta] bigint NULL,
  [typ_osoby] nvarchar(max) NULL,
  [doplata] money NULL,
  [zaliczka] money NULL,
  [Shipping_Cost] money NULL,
  [OrdersCurrencySymbol] nvarchar(max) NULL,
  [uwagi] money NULL,
  [procent_rabatu] int NULL,
  [rabat_tytul] nvarchar(max) NULL,
  [teryt_wysylki] nvarchar(max) NULL,
  [data_skana] datetime NULL,
  [PS_Username_Email] nvarchar(max) NULL,
  [PS_Username_Name] nvarchar(max) NULL,
  [PS_Username_Surname] nvarchar(max) NULL,
  [PS_CompanyID] nvarchar(max) NULL,
  [PS_TaxIdentificationNumber] nvarchar(max) NULL,
  [PS_CompanyName] nvarchar(max) NULL,
  [czy_fv] bit NULL DEFAULT 0,
  [czy_paragon] bit NULL DEFAULT 0,
  [czy_zam] bit NULL DEFAULT 0,
  [czy_proforma] bit NULL DEFAULT 0,
  [importDone] bit NULL DEFAULT 0,
  [deleteflag] bit NULL DEFAULT 0,
  [aktywnosc] uniqueidentifier NULL,
  [Name] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Order_Status_Management_Status] (
  [statPID] int NULL,
  [Color] nvarchar(max) NULL,
  [statusColor] nvarchar(max) NULL
);
CREATE TABLE [Orders_Invoices] (
  [KontrahentID] int NULL,
  [invoice_fullnumber] nvarchar(max) NULL,
  [date_registration] nvarchar(max) NULL,
  [Orders_Invoices_StatusPID] nvarchar(max) NULL
);
CREATE TABLE [Orders_Invoices_Status] (
  [DateCreated] nvarchar(max) NULL
);
CREATE TABLE [Order_Invoice_Management_Status] (
  [Order_Invoice_ManagementPID] nvarchar(max) NULL,
  [Name] nvarchar(max) NULL,
  [DateChanged] nvarchar(max) NULL
);
CREATE TABLE [ZLECENIA_WIERSZE] (
  [ZleceniaWierszeId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ZlecenieId] int NULL,
  [StawkaId] int NULL,
  [KategoriaId] int NULL,
  [TowarId] int NULL,
  [SYMBOL_GRUPY_MANDATOWEJ] int NULL,
  [MagazynId] int NULL,
  [KodTowaru] nvarchar(max) NULL,
  [NumerMagazynu] nvarchar(max) NULL,
  [SymbolRodzajuCeny] nvarchar(max) NULL,
  [OpisPozycji] nvarchar(max) NULL,
  [NazwaProducenta] nvarchar(max) NULL,
  [OznaczenieJM] nvarchar(max) NULL,
  [NazwaKategorii] nvarchar(max) NULL,
  [Cena] money NULL,
  [IleJmG] money NULL,
  [StawkaVAT] tinyint NULL,
  [WartoscPozycjiBrutto] money NULL,
  [TypPozycji] int NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [SymbolGrupyMandatowej] (
  [SYMBOL_GRUPY_MANDATOWEJ] int NULL
);
CREATE TABLE [feininformatyka].[LinieNumeracjiWefakt] (
  [IdLiniiNumeracjiWefakt] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdLiniiNumeracji] int NULL,
  [Guid] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [KodSystemuEFaktury] nvarchar(max) NULL,
  [Usunieta] bit NULL DEFAULT 0,
  [SkasowanoDane] bit NULL DEFAULT 0
);
CREATE TABLE [BDPozycjeZlecen] (
  [IDPozycji] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDProjektu] int NULL,
  [IDZlecenia] int NULL,
  [IDProduktu] int NULL,
  [Ilosc] int NULL,
  [IDMagazynu] int NULL,
  [IDUzytkownika] int NULL,
  [IDStatusu] int NULL,
  [Priorytet] int NULL,
  [Wsk_WyrobROBOCZE] int NULL,
  [OpisTechnologii] nvarchar(max) NULL,
  [DTermin] datetime NULL,
  [DTerminWysylki] datetime NULL,
  [UwagiWewnetrzne] nvarchar(max) NULL,
  [MiejscePrzeznaczenia] nvarchar(max) NULL,
  [NrZew] bigint NULL,
  [TytulZlecenia] nvarchar(max) NULL,
  [FormatKomponentu] nvarchar(max) NULL,
  [Cena] money NULL,
  [WartoscSprzedazy] money NULL,
  [Skala] decimal(19,4) NULL,
  [Gatunek] nvarchar(max) NULL,
  [NrPartiiAutomat] int NULL,
  [PojemnoscID] int NULL,
  [PowierzchniaID] int NULL,
  [IloscJM] nvarchar(max) NULL,
  [IloscJMPodst] nvarchar(max) NULL,
  [TerminCiaglosci] nvarchar(max) NULL,
  [Parametr1] nvarchar(max) NULL,
  [Parametr2] nvarchar(max) NULL,
  [Parametr3] nvarchar(max) NULL,
  [PowierzchniaPodRZB] nvarchar(max) NULL,
  [SredniaWaga] nvarchar(max) NULL,
  [PojemnoscPodRZB] nvarchar(max) NULL,
  [CeneleczonoIlosc] bit NULL DEFAULT 0,
  [CeneleczonoPowierzchnia] bit NULL DEFAULT 0,
  [CeneleczonoPojemnosc] bit NULL DEFAULT 0,
  [UstawionoPrzypiecie] bit NULL DEFAULT 0,
  [DataUtworzenia] int NULL,
  [UzytkownikUtworzenia] nvarchar(max) NULL,
  [DataModyfikacji] datetime NULL,
  [IDUzytkownikaModyfikacji] int NULL,
  [UzytkownikModyfikacji] nvarchar(max) NULL,
  [OferteDoRabatu] datetime NULL,
  [KursWalutFraza] nvarchar(max) NULL,
  [NrZewInne] nvarchar(max) NULL,
  [NrZewJednego] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDProcesy] (
  [IDProcesu] int NULL,
  [NrRys] nvarchar(max) NULL,
  [Wersja] nvarchar(max) NULL,
  [Komponent] nvarchar(max) NULL
);
CREATE TABLE [BDKomponenty] (
  [Wymagania] float NULL,
  [KomponentWewnetrzNr] float NULL,
  [IloscZapasowa] smallint NULL,
  [Sciezka] decimal(19,4) NULL
);
CREATE TABLE [KSeFDokumentySprzedazy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdentyfikatorBdkPodatnika] int NULL,
  [IdDokumentuZrodlowego] int NULL,
  [guid] uniqueidentifier NULL,
  [TypDokumentuZrodlowego] nvarchar(max) NULL,
  [DokumentZrodloweGuid] uniqueidentifier NULL,
  [DokumentZrodloweIdentyfikator] nvarchar(max) NULL,
  [NumerKolejny] bigint NULL,
  [DataWystawieniaWKSeF] datetime NULL,
  [KSeFTypDokumentu] nvarchar(max) NULL,
  [PLATNIK_KSeFKodKsiegowejKsiegowosci] nvarchar(max) NULL,
  [PLATNIK_KSeFNIP] datetime NULL,
  [PLATNIK_KSeFImie] nvarchar(max) NULL,
  [PLATNIK_KSeFAdresKod] int NULL,
  [SessionReferenceNumber] nvarchar(max) NULL,
  [PLATNIK_KSeFNazwa] nvarchar(max) NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [NABYWCA_KSEFNazwa] nvarchar(max) NULL,
  [PLATNIK_KSeFAdresUlica] datetime NULL,
  [PLATNIK_KSeFPESEL] uniqueidentifier NULL,
  [SNK_KSeFSkrot] nvarchar(max) NULL,
  [SNK_KSeFPodpisanyDokument] nvarchar(max) NULL,
  [DokumentPorzyczony] bit NULL DEFAULT 0,
  [StatusSnByDlaSynchronizacji] bit NULL DEFAULT 0,
  [KSeF_Status_StatusId] int NULL,
  [KSeF_Status_NIP] nvarchar(max) NULL,
  [KSeF_Status_DataUtworzeniaSesji] datetime NULL,
  [KSeF_Status_NumerReferencyjnyDokumentu] int NULL,
  [KSeF_Status_InformacjaIdMsg] nvarchar(max) NULL,
  [KSeF_Status_Data] datetime NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CKSeFDokumentSprzedazy reads and writes
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [XML] nvarchar(max) NULL,
  [WersjaXML] nvarchar(max) NULL,
  [DataWysylki] datetime NULL,
  [StatusWysylki] nvarchar(max) NULL,
  [StatusKodPrzetwarzania] int NULL,
  [ElementReferenceNumber] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [KSeFDataWystawienia] datetime NULL,
  [KSeFUpoGuid] uniqueidentifier NULL,
  [VerificationHash] nvarchar(max) NULL,
  [TargetApiUrl] nvarchar(max) NULL,
  [DokumentTyp] nvarchar(max) NULL,
  [DokumentNumer] nvarchar(max) NULL,
  [DokumentNrOstatniGMR] bigint NULL,
  [DokumentGuid] uniqueidentifier NULL,
  [DokumentDataWystawienia] datetime NULL,
  [Zamkniety] bit NULL,
  [DCUserID] int NULL,
  [DMUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DMUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMDate] datetime NULL
);
CREATE TABLE [IdentyfikatorBdkLogowania] (
  [IDENTYFIKATOR_BDK_LOGOWANIA] nvarchar(max) NULL,
  [BDK_LOGOWANIE_NAZWA] nvarchar(max) NULL
);
CREATE TABLE [UstawieniaOgolne] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Netto] nvarchar(max) NULL,
  [Brutto] nvarchar(max) NULL,
  [PrecyzjaCeny] int NULL,
  [PozycjeDlugiNazwyTowarow] int NULL
);
CREATE TABLE [BaseLinker_Statusy_Zamowien] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NotaKsiegowaWiersz] (
  [IdWierszaNotyKsiegowej] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [GuidNoty] uniqueidentifier NULL,
  [Opis] nvarchar(max) NULL,
  [WartoscNetto] money NULL,
  [WartoscBrutto] money NULL,
  [CzyUsuniety] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [bdAdresyWysylek] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_Firmy] int NULL,
  [ID_Kontrahenta] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [kod] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [NumerDomu] nvarchar(max) NULL,
  [NumerLokalu] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [REGON] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [nazwaUrzedu] nvarchar(max) NULL,
  [opis] nvarchar(max) NULL
);
CREATE TABLE [BDProjektyPozycjeKosztow] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdProjektu] int NULL,
  [NazwaRodzaju] nvarchar(max) NULL,
  [IdTowaru] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Data] datetime NULL,
  [NazwaRoboty] nvarchar(max) NULL,
  [IdDostawcy] int NULL,
  [IdPracownika] int NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [Ilosc] decimal(19,4) NULL,
  [NazwaJednostki] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscVat] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [KosztStalyPrzychodu] decimal(19,4) NULL,
  [IdRecznegoZapisu] int NULL,
  [RM] nvarchar(max) NULL,
  [DRM] datetime NULL
);
CREATE TABLE [obi_GrupyTowarow] (
  [ID_Grupy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL,
  [ID_TypTowaruUslugi] nvarchar(max) NULL
);
CREATE TABLE [ksef].[UPO] (
  [IdUPO] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [SessionReferenceNumber] nvarchar(max) NULL,
  [UPO] nvarchar(max) NULL,
  [DataDodania] datetime NULL
);
CREATE TABLE [WierszeDokumentuCyklicznego] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDDokumentu] int NULL,
  [IDMagazynu] int NULL,
  [IDTowaru] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [IndeksKatalogowy] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [NazwaGrupy] nvarchar(max) NULL,
  [TowarKodPKWiU] nvarchar(max) NULL,
  [TowarKodCN] nvarchar(max) NULL,
  [JednostkaMiary] nvarchar(max) NULL,
  [Cena] money NULL,
  [Ilosc] money NULL,
  [VAT] tinyint NULL,
  [Rabat] money NULL,
  [LiczOdCenBrutto] bit NULL DEFAULT 0,
  [Guid] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KSeFUpo] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [guid] uniqueidentifier NULL,
  [SessionReferenceNumber] nvarchar(max) NULL,
  [UpoXml] nvarchar(max) NULL,
  [DataPobrania] datetime NULL
);
CREATE TABLE [FakZalFakturaKoncowa] (
  [FakZalFakturaKoncowaID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Numer] nvarchar(max) NULL,
  [Zamowienie] nvarchar(max) NULL,
  [Platnosc] nvarchar(max) NULL,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [IDDostawcy] int NULL,
  [IDOddzialuNaszego] int NULL,
  [IDOddzialuKontrahenta] int NULL,
  [IDUzytkownika] bigint NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataUtworzenia] datetime NULL,
  [OstatniGMR] int NULL,
  [SprzedawcaOsoba] nvarchar(max) NULL,
  [SprzedawcaTel] nvarchar(max) NULL,
  [SprzedawcaMail] nvarchar(max) NULL,
  [SumaWartosci] decimal(19,4) NULL,
  [SumaNarastajaco] decimal(19,4) NULL,
  [SumaKP] decimal(19,4) NULL,
  [NrKP] int NULL,
  [SumaDoRozliczenia] decimal(19,4) NULL,
  [Magazyn] nvarchar(max) NULL,
  [NrPrzelewu] nvarchar(max) NULL,
  [CzyZestawienie] bit NULL DEFAULT 0,
  [CzyJBRajowy] bit NULL DEFAULT 0,
  [CzyWalutowa] bit NULL DEFAULT 0,
  [CzyProcentowo] bit NULL DEFAULT 0,
  [CzyDrukowano] bit NULL DEFAULT 0,
  [CzyWyslanoMail] bit NULL DEFAULT 0,
  [CzyWysylacMail] bit NULL DEFAULT 0,
  [AdresMail] nvarchar(max) NULL,
  [WzorcaProcedura] nvarchar(max) NULL,
  [ZaliczkaOpis] decimal(19,4) NULL,
  [WalutaOpis] nvarchar(max) NULL,
  [Waluta] nvarchar(max) NULL,
  [IDStanZaplaty] int NULL,
  [Hash] nvarchar(max) NULL,
  [CenyPrzedstawione] nvarchar(max) NULL,
  [CenyDla] nvarchar(max) NULL,
  [UzytkownikPierwszyZmian] nvarchar(max) NULL,
  [UzytkownikOstatniZmian] nvarchar(max) NULL,
  [WydrukWaluta] nvarchar(max) NULL,
  [Uwagi1] nvarchar(max) NULL,
  [Uwagi2] nvarchar(max) NULL,
  [Uwagi3] nvarchar(max) NULL,
  [IDStanRozliczenia] int NULL,
  [IloscPozycji] int NULL,
  [TerminowoscZaplaty] int NULL,
  [OdbiorcaOsoba] nvarchar(max) NULL,
  [DataPierwszejModyfikacji] datetime NULL,
  [TypCenSynchronizacji] int NULL,
  [NazwaPodmiotu] nvarchar(max) NULL,
  [DataOstatniejModyfikacji] datetime NULL,
  [PrecyzjaCenBrutto] int NULL,
  [CzyOSS] bit NULL DEFAULT 0,
  [KlasaWstecz] nvarchar(max) NULL,
  [KlasaBezpoprzednia] nvarchar(max) NULL,
  [KlasaObecna] nvarchar(max) NULL,
  [KlasaOSS] nvarchar(max) NULL,
  [KlasaWstepna] nvarchar(max) NULL,
  [TerminZaplaty] nvarchar(max) NULL,
  [CzyZablokowany] bit NULL DEFAULT 0,
  [ID] uniqueidentifier NULL,
  [KSeFStatus] nvarchar(max) NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [KSeFDataWystawienia] datetime NULL,
  [KSeFIsExportPaymented] bit NULL DEFAULT 0,
  [KSeFVerificationHash] nvarchar(max) NULL,
  [KSeFTargetApi] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [Blokada] bit NULL DEFAULT 0,
  [SprzedawcaFirma] nvarchar(max) NULL,
  [NIPFirma] decimal(19,4) NULL,
  [IDStanyRejestruVAT] int NULL,
  [KolejnoscSprzedazy] nvarchar(max) NULL,
  [PrecyzjaCenNetto] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [bdCennik] (
  [ID_cennika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [kod] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL,
  [ID_Grupy] int NULL,
  [IdGrupyCennika] int NULL
);
CREATE TABLE [BDExtDokument] (
  [idBDExtDokumentu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [GuidKW] uniqueidentifier NULL,
  [NRDokumentu] nvarchar(max) NULL,
  [IDGAK] int NULL,
  [Cyfra] int NULL,
  [Rodzaj] int NULL,
  [Typ] int NULL,
  [IdFirmKontrh] int NULL,
  [NazwaFirmKontrah] nvarchar(max) NULL,
  [IdUzytkownika] int NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [CzyRozpoczetoEksport] bit NULL DEFAULT 0,
  [CzyZaksiegowany] bit NULL DEFAULT 0,
  [dataWystawienia] nvarchar(max) NULL,
  [DataSprzedazy] nvarchar(max) NULL,
  [NipFirmyGdzieWystawiono] nvarchar(max) NULL,
  [NipFirmyGdziePrzyjeto] nvarchar(max) NULL,
  [NrDokKupuj] nvarchar(max) NULL,
  [netto] decimal(19,4) NULL,
  [CzyVat] bit NULL DEFAULT 0,
  [VAT] decimal(19,4) NULL,
  [cid] nvarchar(max) NULL,
  [CzyDokumentObcy] bit NULL DEFAULT 0,
  [IDInsAkcji] uniqueidentifier NULL,
  [NazwaArchiwalna] nvarchar(max) NULL,
  [Arch1] nvarchar(max) NULL,
  [Arch2] nvarchar(max) NULL,
  [Arch3] nvarchar(max) NULL,
  [Arch4] nvarchar(max) NULL,
  [Arch5] nvarchar(max) NULL,
  [Arch6] nvarchar(max) NULL,
  [Arch7] nvarchar(max) NULL,
  [IDDowolne] uniqueidentifier NULL,
  [PrzelaczonyWpisAutomatyczny] bit NULL DEFAULT 0,
  [PoprawnyWpisAutomatyczny] bit NULL DEFAULT 0,
  [DataZaksiegowaniaAutomatycznegp] datetime NULL,
  [WygenerowanyNrWniosku] nvarchar(max) NULL,
  [IDFirmaNadawcaDokumentu] int NULL,
  [Rejestr] nvarchar(max) NULL,
  [idNBPKursSredniSegmentuDok] int NULL,
  [guidFaktura] uniqueidentifier NULL,
  -- columns CDokumentZewnetrzny reads and writes
  [ID] int NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [Numer] nvarchar(max) NULL,
  [RodzajDokumentu] int NULL,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [IDKasy] int NULL,
  [IDFlagi] int NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [ZaplataDni] int NULL,
  [ZaplataSposob] nvarchar(max) NULL,
  [Zaplacony] bit NULL,
  [SplitPayment] bit NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [DokumentWystawil] nvarchar(max) NULL,
  [DokumentOdebral] nvarchar(max) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [WalutaKurs] decimal(19,4) NULL,
  [LiczOdCenBrutto] bit NULL,
  [ZaliczkaBrutto] decimal(19,4) NULL,
  [Uwagi] nvarchar(max) NULL,
  [WyslijMail] bit NULL,
  [KontrahentNip] nvarchar(max) NULL,
  [KontrahentNazwa] nvarchar(max) NULL,
  [KontrahentUlica] nvarchar(max) NULL,
  [KontrahentNumer] nvarchar(max) NULL,
  [KontrahentKodPocztowy] nvarchar(max) NULL,
  [KontrahentMiejscowosc] nvarchar(max) NULL,
  [KontrahentPanstwo] nvarchar(max) NULL,
  [KontrahentEmail] nvarchar(max) NULL,
  [KontrahentGuid] uniqueidentifier NULL,
  [IsProcessed] bit NULL,
  [IsCompleted] bit NULL,
  [ProcessDate] datetime NULL,
  [ProcessStatus] nvarchar(max) NULL,
  [ExternalId] int NULL,
  [ExternalSymbol] nvarchar(max) NULL,
  [SzablonMaila] uniqueidentifier NULL,
  [CreatedDocumentID] int NULL,
  [CreatedDocumentGUID] uniqueidentifier NULL
);
CREATE TABLE [Search] (
  [dbo] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Type] nvarchar(max) NULL,
  [IdAutoInc] int NULL,
  [IdPodmiotu] int NULL,
  [IdKontrahenta] int NULL,
  [IdKontrahentaGlownego] int NULL,
  [Symbol] nvarchar(max) NULL,
  [NumerDokumentu] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [TerminPlatnosci] datetime NULL,
  [Subiekt] nvarchar(max) NULL,
  [Marza] nvarchar(max) NULL,
  [Koszt] nvarchar(max) NULL,
  [Masa] decimal(19,4) NULL,
  [WartoscRabatu] decimal(19,4) NULL,
  [WartoscTowarow] decimal(19,4) NULL,
  [WartoscDokumentu] nvarchar(max) NULL,
  [WartoscDokumentuZaplacono] nvarchar(max) NULL,
  [MaZaplacone] bit NULL DEFAULT 0,
  [ZaplaconoCaloscDokumentu] bit NULL DEFAULT 0,
  [WersjaXML] nvarchar(max) NULL,
  [KodKontrahenta] nvarchar(max) NULL,
  [Portal] decimal(19,4) NULL,
  [PortalWyslano] nvarchar(max) NULL,
  [PortalOtrzymane] nvarchar(max) NULL,
  [PortalStatus] int NULL,
  [Opekun] nvarchar(max) NULL,
  [Osoba] nvarchar(max) NULL,
  [EmailPracownika] nvarchar(max) NULL,
  [TelefonPracownika] nvarchar(max) NULL,
  [TelefonBiuraPracownika] nvarchar(max) NULL,
  [TelefonFaksuPracownika] nvarchar(max) NULL,
  [KomentarzOperacji] nvarchar(max) NULL,
  [TerminRealizacjiOperacji] datetime NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [DataRozpoczeciaOperacji] datetime NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Wartosc] decimal(19,4) NULL,
  [DoRozliczenia] decimal(19,4) NULL,
  [MagazynID] tinyint NULL,
  [LimitKontrahenta] decimal(19,4) NULL,
  [ReferencePansoftu] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [IdKontaKoncowego] int NULL
);
CREATE TABLE [tblDokument] (
  [ROW_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ROW_ID_PODMIOT] int NULL,
  [DOK_NUMER] nvarchar(max) NULL,
  [DOK_NUMER_INT] bigint NULL,
  [DOK_NUMER_POCZATEK_ZAKRESU] nvarchar(max) NULL,
  [DOK_DATAWYSTAWIENIA] datetime NULL,
  [DOK_ROK] int NULL,
  [ROW_ID_MAGAZYN] int NULL,
  [ROW_ID_MAGAZYN_DOCELOWY] int NULL,
  [ROW_ID_UZYTKOWNIK] int NULL,
  [DOK_WLASNYOPIS_TYTUL] nvarchar(max) NULL,
  [DOK_WLASNYOPIS_TEKST] nvarchar(max) NULL,
  [DOK_WARTOSC_NETTO] float NULL,
  [DOK_WARTOSC_BRUTTO] float NULL,
  [ROW_ID_ZF] int NULL,
  [ROW_ID_ZFZ] int NULL,
  [ROW_ID_DOK_FZ] int NULL,
  [ROW_ID_DOK_RR] int NULL,
  [ROW_ID_DOK_FZP] int NULL,
  [ROW_ID_DOK_IN] int NULL,
  [ROW_ID_DOK_WZ] int NULL,
  [ROW_ID_DOK_KR_FZP] int NULL,
  [ROW_ID_DOK_KR_FSP] int NULL,
  [ROW_ID_DOK_ZB] int NULL,
  [ROW_ID_DOK_PNP] int NULL,
  [ROW_ID_DOK_PNW] int NULL,
  [ROW_ID_DOK_ZAMAWIANIE] int NULL,
  [ROW_ID_DOK_FSP] int NULL,
  [DOK_DOK_TERMIN] datetime NULL,
  [DOK_CZY_PRZEKAZANY_DO_WMS] int NULL,
  [DOK_CZY_ANULOWANY] bit NULL DEFAULT 0,
  [DOK_CZY_ZAPLACONY] bit NULL DEFAULT 0,
  [DOK_GUID] nvarchar(max) NULL,
  [DOK_WERSJA] nvarchar(max) NULL,
  [DOK_CZY_PRZYJETE] int NULL,
  [DOK_POS_DRUKARKA_TYP] int NULL,
  [DOK_POS_DRUKARKA_NAZWA] nvarchar(max) NULL,
  [DOK_POS_NRPARAGONU_FISKALNEGO] decimal(19,4) NULL,
  [DOK_POS_CZY_WYKONANO_RABAT_POZYCJI] bit NULL DEFAULT 0,
  [ROW_ID_KAS_DRUKARKA] int NULL,
  [DOK_POS_KAS_DRUKARKA_NR] nvarchar(max) NULL,
  [DOK_POS_KAS_DATA_OBSLUGI] datetime NULL,
  [DOK_POS_KAS_NR_OBSLUGI] int NULL,
  [DOK_POS_KAS_KASJER] nvarchar(max) NULL,
  [DOK_POS_KAS_DATA_WYSTAWIENIA] datetime NULL,
  [DOK_NUMER_GENEROWANY] nvarchar(max) NULL,
  [DOK_GENTEMPLATEID] uniqueidentifier NULL,
  [DOK_ROW_DELETED] bit NULL DEFAULT 0,
  [DOK_CZY_DRUKOWANY] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [DOK_NUMER] (
  [MAG_NAZWA] nvarchar(max) NULL,
  [MAG_NAZWA_SKROCONA] nvarchar(max) NULL
);
CREATE TABLE [ROW_ID_ZFZ] (
  [OPKUP_NAZWA] nvarchar(max) NULL,
  [OPKUP_NAZWA_SKROCONA] nvarchar(max) NULL,
  [ROW_ID_OZNACZENIA] int NULL
);
CREATE TABLE [bd_adm_pola_dodatkowe_definicje] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [NazwaPolaZSystemu] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [InfoAPI] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ksef].[LogiSynchronizacji] (
  [IdLogu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFirmy] int NULL,
  [DataCzas] datetime NULL,
  [NazwaKomputera] nvarchar(max) NULL,
  [GrupaProcesow] nvarchar(max) NULL,
  [NumerProcesu] smallint NULL,
  [NazwaAssembly] nvarchar(max) NULL,
  [NazwaMetody] nvarchar(max) NULL,
  [Bezbledne] bit NULL DEFAULT 0,
  [Przebieg] nvarchar(max) NULL,
  [Tresc] nvarchar(max) NULL
);
CREATE TABLE [TestZTa] (
  [Opis] nvarchar(max) NULL
);
CREATE TABLE [BL_PowiazaniKontrahenci] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BaseLinkerCustomerID] int NULL,
  [Kontrahenci_ID] int NULL,
  [Deleted] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [ksef].[StatusySynchronizacjiSprzedazy] (
  [IdStatusu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFirmy] int NULL,
  [DataDodania] datetime NULL,
  [KoniecPobierania] datetime NULL,
  [NazwaKomputera] nvarchar(max) NULL,
  [LiczbaPobranychDokumentow] int NULL,
  [NumerFakturyOd] int NULL,
  [PierwszaNowaFaktura] int NULL,
  [OstatniaZapisanaFakturaWsesji] int NULL,
  [IdFakturyNaJejPodstawie] int NULL,
  [IdDokumentu] int NULL,
  [IdPodmiotu] int NULL,
  [IdOperacji] int NULL,
  [IdOperatora] int NULL,
  [IdStanu] int NULL,
  [IdStanuNowy] int NULL,
  [IdMagazynu] int NULL
);
CREATE TABLE [mm_DokumentMM] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GID] uniqueidentifier NULL,
  [IdMagOd] int NULL,
  [IdMagDo] int NULL,
  [MagOd] nvarchar(max) NULL,
  [IdKontrahenta] bigint NULL,
  [KontrahentNumer] nvarchar(max) NULL,
  [Data] datetime NULL,
  [Numer] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [NazwaPlatnika] nvarchar(max) NULL,
  [NazwaOdbiorcy] nvarchar(max) NULL,
  [MagDo] nvarchar(max) NULL,
  [WartoscSrednia] money NULL,
  [WartoscRzeczywista] money NULL,
  [Dochodowy] bit NULL DEFAULT 0,
  [Zablokowany] bit NULL DEFAULT 0,
  [IdZarzadcyKontrahentaReferenta] int NULL,
  [IdZarzadcyUzytkownikaReferenta] int NULL,
  [NazwaZarzadcyUzytkownikaReferenta] nvarchar(max) NULL,
  [NazwaZarzadcyKontrahentaReferenta] decimal(19,4) NULL,
  [IdZarzadcyUzytkownikaWprowadzajacego] int NULL,
  [NazwaZarzadcyUzytkownikaWprowadzajacego] nvarchar(max) NULL,
  [CzasPierwszejModyfikacji] datetime NULL,
  [IdZarzadcyUzytkownikaModyfikujacego] int NULL,
  [NazwaZarzadcyUzytkownikaModyfikujacego] nvarchar(max) NULL,
  [CzasOstatniejModyfikacji] datetime NULL,
  [GUID] uniqueidentifier NULL,
  [CzyWydrukowany] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [mm_MagazynOd] (
  [IdKolumnyLogistycznej] nvarchar(max) NULL
);
CREATE TABLE [mm_MagazynDo] (
  [NazwaKolumnyLogistycznej] nvarchar(max) NULL
);
CREATE TABLE [v_PolaDodatkoweText] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] nvarchar(max) NULL
);
CREATE TABLE [FakturaZaliczkowa] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] nvarchar(max) NULL,
  [GuidZamowienia] nvarchar(max) NULL,
  [IDKontrahenta] int NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [IDPodmiotu] int NULL,
  [IDOpiekunaKonta] int NULL,
  [IDUzytkownika] int NULL,
  [IDCenniktypowy] int NULL,
  [UstawodawstwoPrzepisow] int NULL,
  [Przedplata] decimal(19,4) NULL,
  [NrKolejny] bigint NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [SposobPlatnosci] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [TerminPlatnosci] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [DataUtworzenia] datetime NULL,
  [Opis] nvarchar(max) NULL,
  [NumerNabywcy] nvarchar(max) NULL,
  [UwagiTechniczne] nvarchar(max) NULL,
  [ZaplataCalkowita] decimal(19,4) NULL,
  [ZaplataDoTej] decimal(19,4) NULL,
  [ZaplataPozostala] decimal(19,4) NULL,
  [OznaczenieCentrumFinansowego] int NULL,
  [KursSprzedazy] decimal(19,4) NULL,
  [WalutaSprzedazy] nvarchar(max) NULL,
  [WalutaIsoSprzedazy] nvarchar(max) NULL,
  [DataKursuSprzedazy] bit NULL DEFAULT 0,
  [WalutaKsiegowania] bit NULL DEFAULT 0,
  [NowaStawkaCenowa] bit NULL DEFAULT 0,
  [CenyZDokumentuSrodowiskoWielowalutowe] bit NULL DEFAULT 0,
  [NowaWalutaSprzedazy] bit NULL DEFAULT 0,
  [VatMarza] bit NULL DEFAULT 0,
  [PlatnoscMetodaMPP] bit NULL DEFAULT 0,
  [DataWgRejestruVAT] bit NULL DEFAULT 0,
  [ZapytanieOStatusDoAdministracjiSkarbowej] nvarchar(max) NULL,
  [OdLadowyWmApi] nvarchar(max) NULL,
  [TerminySprzedazy] nvarchar(max) NULL,
  [TerminySprzedazyFinalnaKwota] decimal(19,4) NULL,
  [TerminySprzedazyStan] nvarchar(max) NULL,
  [TerminySprzedazyStopnPoczatkowaListaTerminow] int NULL,
  [TerminySprzedazyNazwaTerminu] nvarchar(max) NULL,
  [TerminySprzedazyNumeracja] nvarchar(max) NULL,
  [TerminySprzedazyDoNumeracji] nvarchar(max) NULL,
  [TerminySprzedazySprzedaz] nvarchar(max) NULL,
  [TerminySprzedazyKsiegowanie] nvarchar(max) NULL,
  [TerminySprzedazyDoKsiegowania] nvarchar(max) NULL,
  [ImieOdbiorcy] nvarchar(max) NULL,
  [NazwiskoOdbiorcy] nvarchar(max) NULL,
  [RaportZbiorczyOSS] nvarchar(max) NULL,
  [RodzajPodmiotuLubIdPodmiotu] int NULL,
  [IdNumeracji] int NULL,
  [IdFormatuDokumentu] int NULL,
  [GuidDokumentuKoryguj] nvarchar(max) NULL,
  [DataKorekty] datetime NULL,
  [DokumentZaimportowany] int NULL,
  [ZrodloDokumentuZaimportowanego] nvarchar(max) NULL,
  [DataZaimportowania] datetime NULL,
  [ReferenceNumerFromImportJpk] int NULL,
  [ZamowienieUtworzoneMobilnie] bit NULL DEFAULT 0,
  [NumerAPI] nvarchar(max) NULL,
  [PonizszyDokumentTymczasowy] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [Odbiorca] nvarchar(max) NULL,
  [KrajOdbiorcy] nvarchar(max) NULL,
  [NrDokumentuProformy] nvarchar(max) NULL,
  [FormatNumeruDrukuDokumentuKoryg] bit NULL DEFAULT 0,
  [IDLiniiNumeracji] uniqueidentifier NULL,
  [FormatNrDrukKoryg] nvarchar(max) NULL,
  [CelZaplaty] nvarchar(max) NULL,
  [DataWystawieniaDuplikatuOryginalu] datetime NULL,
  [KsieguotanieDuplikatuOryginaluBiezceRozliczenia] bit NULL DEFAULT 0,
  [NrDuplikatuOryginalu] nvarchar(max) NULL,
  [FormatNumeruDuplikatuOryginalu] nvarchar(max) NULL,
  [NumerCaly] nvarchar(max) NULL,
  [Blokada] bit NULL DEFAULT 0,
  [BlokadaKeySecret] nvarchar(max) NULL,
  [DodatkowaZaliczkaNarzutNaKurs] decimal(19,4) NULL,
  [IDGrupyKontrahentow] int NULL,
  [CenyZDokumentuSrodowiskoWielowalutoweZapis] nvarchar(max) NULL,
  [GuidUmowy] nvarchar(max) NULL,
  [przyczyna_korekty] nvarchar(max) NULL,
  [rabat_do_firmy_powiazanej] decimal(19,4) NULL,
  [ilosc_do_firmy_powiazanej] decimal(19,4) NULL,
  [Flaga] int NULL,
  [StatusPlatnosci] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [OpiekunKonta] (
  [IDOpiekunaKonta] int NULL,
  [NazwaOpiekuna] nvarchar(max) NULL,
  [IDDzialu] int NULL
);
CREATE TABLE [SessionUser] (
  [LockedByAppNameWhenEdition] nvarchar(max) NULL,
  [LockedByLocalHostNameWhenEdition] nvarchar(max) NULL,
  [LockDateTimeWhenEdition] datetime NULL
);
CREATE TABLE [GetNutoAdrEstimateFromGmsaFrom] (
  [NutoAdresKodPocztowy] nvarchar(max) NULL,
  [NutoAdresUlica] nvarchar(max) NULL,
  [NutoAdresIDMiasta] int NULL
);
CREATE TABLE [DodajWarunkiSpecjalneAgaa] (
  [DodajWarunkiSpecjalne] bit NULL DEFAULT 0
);
CREATE TABLE [BDHistoriaCenSprzedazy] (
  [BDHCS_NumerDokumentu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDHCS_NumerDokumentuPelny] nvarchar(max) NULL,
  [BDHCS_IdTowaru] int NULL,
  [BDHCS_IdKontrahenta] int NULL,
  [BDHCS_Towar] nvarchar(max) NULL,
  [BDHCS_GrupaTowaru] nvarchar(max) NULL,
  [BDHCS_Data] datetime NULL,
  [BDHCS_Kontrahent] nvarchar(max) NULL,
  [BDHCS_NIP] nvarchar(max) NULL,
  [BDHCS_Cena] money NULL,
  [BDHCS_RodzajDokumentu] int NULL,
  [BDHCS_Wartosc] money NULL,
  [BDHCS_CentrumFinansowe] nvarchar(max) NULL,
  [BDHCS_Dokument] nvarchar(max) NULL,
  [BDHCS_CenaNetto] decimal(19,4) NULL,
  [BDHCS_Status] int NULL,
  [BDHCS_NazwaGUID] decimal(19,4) NULL
);
CREATE TABLE [Towary] (
  [ID_Towaru] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDMaga] int NULL,
  [UsunI] bit NULL DEFAULT 0,
  [KPiKM] int NULL,
  [Usun] bit NULL DEFAULT 0,
  [Id] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Cena] float NULL,
  [RabatProc] float NULL,
  [CenaRodzajZwykly] nvarchar(max) NULL,
  [CenaRodzaj01] nvarchar(max) NULL,
  [CenaZak] decimal(19,4) NULL,
  [StVaT] nvarchar(max) NULL,
  [IDVat] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [Format] nvarchar(max) NULL,
  [AVT] bit NULL DEFAULT 0,
  [Termin] datetime NULL,
  [CodeBar] nvarchar(max) NULL,
  [KraRodzaj] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [KraNazwa] nvarchar(max) NULL,
  [KraID] nvarchar(max) NULL,
  [WagaKg] decimal(19,4) NULL,
  [VEtykPonizej] int NULL,
  [WRODZAJ] bit NULL DEFAULT 0,
  [Waga] float NULL,
  [Objetosc] float NULL,
  [ZnMj] int NULL,
  [JmPL] float NULL,
  [WyJm] float NULL,
  [WyIlJm] int NULL,
  [Il_jm] int NULL,
  [OslCls] nvarchar(max) NULL,
  [NPodzEn] nvarchar(max) NULL,
  [Podzielny] nvarchar(max) NULL,
  [JmEn_A] nvarchar(max) NULL,
  [NrCent] int NULL,
  [UzchroneArt] bit NULL DEFAULT 0,
  [StMUwmag] bit NULL DEFAULT 0,
  [RezerwacjeStaraPozycja] int NULL,
  [WymKatNaMag] bit NULL DEFAULT 0,
  [DozwVT] bit NULL DEFAULT 0,
  [KatNaMag] nvarchar(max) NULL,
  [Guid] uniqueidentifier NULL,
  [JMPomocnicza] nvarchar(max) NULL,
  [ZgodaKSeF] bit NULL DEFAULT 0,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [UnegKodReceptury] nvarchar(max) NULL,
  [KontrahentIdWystawiajacego] int NULL,
  [JM] nvarchar(max) NULL,
  [IDTowaru] int NULL,
  [GrupaKontrahenta] int NULL,
  [GrupaId] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KSeFStatusySynchronizacjiSprzedazy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdentyfikatorBdkPodatnika] int NULL,
  [DataStartuAplikacji] datetime NULL,
  [DataOstatniejOperacji] datetime NULL,
  [SessionReferenceNumber] nvarchar(max) NULL,
  [LiczbaWystawionychDokumentow] int NULL,
  [LiczbaZweryfikowanychWProcesieTworzenia] int NULL,
  [LiczbaZweryfikowanychNieprawidlowo] int NULL,
  [LiczbaZweryfikowanychWPopTransakcji] int NULL,
  [LiczbaWTrakcieWyslania] int NULL,
  [LiczbaOczekujacyWTranzakcji] int NULL,
  [LiczbaOczekujacyWys] int NULL,
  [LiczbaBleduWys] int NULL,
  [LiczbaWyslanoBrakUpo] int NULL,
  [LiczbaWyslanoPrzetworzone] int NULL,
  [LiczbaSrodkowTrwalych] int NULL,
  [LiczbaPobranych] int NULL
);
CREATE TABLE [RodoDaneDoUsuniecia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdRodzajuDanych] int NULL,
  [IdKwalifikacjiDanychDoUsuniecia] int NULL,
  [IdPodmiotuDanychOsobowych] int NULL,
  [DataModyfikacji] datetime NULL,
  [KodRodzajuDanych] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [IdLista] int NULL,
  [Lista] nvarchar(max) NULL,
  [NazwaZlecenia] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL
);
CREATE TABLE [RodoHistoriaOperacji] (
  [TrescOperacji] nvarchar(max) NULL,
  [NazwaUzytkownika] nvarchar(max) NULL,
  [IdUsera] int NULL
);
CREATE TABLE [OdbiorcyDanychDok] (
  [IdNoty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdDefinicji] int NULL,
  [LogDataUtworzenia] datetime NULL,
  [LogUtworzonyNazwaOperatora] nvarchar(max) NULL,
  [LogNazwaOperatora] nvarchar(max) NULL
);
CREATE TABLE [SklepBLKategorieTowarow] (
  [IdAutoInc] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdKategoriiNadrzednej] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [Kategoria] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [NadrzednaKategoria] (
  [Nazwa] nvarchar(max) NULL,
  [Kategoria] nvarchar(max) NULL
);
CREATE TABLE [bd_oferty] (
  [bo_id_oferty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [bo_id_podmiotu] int NULL,
  [bo_id_banku] int NULL,
  [bo_ai_oferty] uniqueidentifier NULL,
  [bo_id_faktury] int NULL,
  [bo_id_paragonu] int NULL,
  [bo_id_proformy] int NULL,
  [bo_id_rachunku] int NULL,
  [bo_id_zamowienia] int NULL,
  [bo_id_zaliczki] int NULL,
  [bo_id_zlecenia] int NULL,
  [bo_id_uzytkownika] int NULL,
  [bo_id_waluty] int NULL,
  [bo_id_waluty_przeliczenia] int NULL,
  [bo_Data] datetime NULL,
  [bo_data_id] datetime NULL,
  [bo_data_wystawienia] datetime NULL,
  [bo_nr_oferty] nvarchar(max) NULL,
  [bo_liczba_dni_waznosci] bigint NULL,
  [bo_odbiorca] nvarchar(max) NULL,
  [bo_imie_odebrano] nvarchar(max) NULL,
  [bo_tresc] varbinary(max) NULL,
  [bo_zaliczka_wartosc] nvarchar(max) NULL,
  [bo_wartosc_netto_rata1] money NULL,
  [bo_wartosc_brutto_rata1] money NULL,
  [bo_wartosc_netto_suma] nvarchar(max) NULL,
  [bo_wartosc_brutto_suma] decimal(19,4) NULL,
  [bo_Progres] int NULL,
  [bo_platnosci_terminowe_a] nvarchar(max) NULL,
  [bo_platnosci_terminowe_b] nvarchar(max) NULL,
  [bo_platnosci_terminowe_c] nvarchar(max) NULL,
  [bo_platnosci_kwotowe_a] nvarchar(max) NULL,
  [bo_platnosci_kwotowe_b] nvarchar(max) NULL,
  [bo_platnosci_kwotowe_c] nvarchar(max) NULL,
  [bo_platnosci_procentowe_a] nvarchar(max) NULL,
  [bo_platnosci_procentowe_b] nvarchar(max) NULL,
  [bo_platnosci_procentowe_c] nvarchar(max) NULL,
  [bo_drukowanie_podpis] bit NULL DEFAULT 0,
  [bo_drukowanie_podpis_bank] bit NULL DEFAULT 0,
  [bo_wydruk] bit NULL DEFAULT 0,
  [bo_zamknieta] bit NULL DEFAULT 0,
  [bo_modyfikujacy] int NULL,
  [bo_pozycje_usuniete] int NULL,
  [bo_pozycje_nieaktywne] int NULL,
  [bo_pozycje_usuniete_kody] nvarchar(max) NULL,
  [bo_data_wydruku] datetime NULL,
  [bo_podmiot_obcy] int NULL,
  [bo_klucz_rozliczajacy] nvarchar(max) NULL,
  [bo_data_modyfikacji] datetime NULL,
  [bo_numeracja] uniqueidentifier NULL,
  [bo_odbiorca_key] nvarchar(max) NULL,
  [w_symbol] nvarchar(max) NULL,
  [bo_czy_to_zmiana_produktow] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD_WierszeKorektFakturSprzedazy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdKorekty] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Cena] float NULL,
  [Ilosc] float NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Nr] int NULL,
  [PKWiU] nvarchar(max) NULL,
  [Wersja] nvarchar(max) NULL,
  [NrOryginalnejPozycji] nvarchar(max) NULL,
  [Pozycja] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KSeFDokumentyZakupu] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdentyfikatorBdkPodatnika] int NULL,
  [IdDokumentuZrodlowego] int NULL,
  [guid] uniqueidentifier NULL,
  [TypDokumentuZrodlowego] nvarchar(max) NULL,
  [DokumentZrodloweGuid] uniqueidentifier NULL,
  [DokumentZrodloweIdentyfikator] nvarchar(max) NULL,
  [KSeFTypDokumentu] nvarchar(max) NULL,
  [PLATNIK_KSeFKodKsiegowejKsiegowosci] nvarchar(max) NULL,
  [DokumentPorzyczony] bit NULL DEFAULT 0,
  [KSeF_Status_StatusId] int NULL,
  [KSeF_Status_NIP] nvarchar(max) NULL,
  [KSeF_Status_DataUtworzeniaSesji] datetime NULL,
  [KSeF_Status_NumerReferencyjnyDokumentu] int NULL,
  [KSeF_Status_InformacjaIdMsg] nvarchar(max) NULL,
  [KSeF_Status_Data] datetime NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [NABYWCA_KSEFNazwa] nvarchar(max) NULL,
  [PLATNIK_KSeFAdresUlica] datetime NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [bdCennikGrupa] (
  [ID_cennika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL,
  [PelnaNazwaGrupy] nvarchar(max) NULL,
  [ID_Grupy] int NULL
);
CREATE TABLE [Pl].[ExtDokumentWiersz] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidExtDokumentNagl] uniqueidentifier NULL,
  [MagID] int NULL,
  [TowarKod] nvarchar(max) NULL,
  [KolumnaSzerokosc] nvarchar(max) NULL,
  [NazwaTowaru] nvarchar(max) NULL,
  [KolumnaPredkosc] nvarchar(max) NULL,
  [Jm] nvarchar(max) NULL,
  [KolumnaWaga] nvarchar(max) NULL,
  [Ilosc] money NULL,
  [WartoscNetto] money NULL,
  [VATid] tinyint NULL,
  [WartoscBrutto] money NULL,
  [Scalony] bit NULL DEFAULT 0,
  [RabatWiersz] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [IdMaterialu] int NULL,
  [KodGTU] nvarchar(max) NULL,
  [KodPKWiU] nvarchar(max) NULL,
  [KodCN] nvarchar(max) NULL,
  [Cena] money NULL,
  [RabatProcentowy] decimal(19,4) NULL,
  [LiczOdCenyBrutto] bit NULL DEFAULT 0,
  [Usuniety] bit NULL DEFAULT 0
);
CREATE TABLE [KSeFStatusyUslugi] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdentyfikatorBdkPodatnika] int NULL,
  [DataStartuAplikacji] datetime NULL,
  [NazwaKomputera] nvarchar(max) NULL,
  [ClientWppszosIsStarted] bit NULL DEFAULT 0,
  [BladNiegrozny] nvarchar(max) NULL
);
CREATE TABLE [WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA] (
  [Id] int NULL,
  [Guid] uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
  [Numer] nvarchar(max) NULL,
  [KodKontrahenta] nvarchar(max) NULL,
  [Data] datetime NULL,
  [DoZaplaty] decimal(19,4) NULL,
  [Sposob] nvarchar(max) NULL,
  [IdRodzajuDokumentu] int NULL,
  [IdKontrahenta] int NULL
);
CREATE TABLE [zamowienia_towaru] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [id_podmiotu] int NULL,
  [id_kontrahenta] int NULL,
  [id_person] int NULL,
  [id_flagi] int NULL,
  [guid] uniqueidentifier NULL,
  [data] datetime NULL,
  [timestamp_] datetime NULL,
  [numer] nvarchar(max) NULL,
  [nrmag] nvarchar(max) NULL,
  [status] bigint NULL,
  [netto] money NULL,
  [brutto] money NULL,
  [_jmbrutto] decimal(19,4) NULL,
  [_kodwalut] nvarchar(max) NULL,
  [_kontrahenttNazwa] nvarchar(max) NULL,
  [_kontrahenttAdres] nvarchar(max) NULL,
  [_kontrahenttKraj] nvarchar(max) NULL,
  [_nabywcaAdres] nvarchar(max) NULL,
  [_nabywcaNIP] nvarchar(max) NULL
);
CREATE TABLE [SchedulerEvents] (
  [IdAutoInc] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [Type] int NULL,
  [StartDate] datetime NULL,
  [EndDate] datetime NULL,
  [AllDay] bit NULL DEFAULT 0,
  [Subject] nvarchar(max) NULL,
  [Location] nvarchar(max) NULL,
  [Description] nvarchar(max) NULL,
  [Status] int NULL,
  [Label] int NULL,
  [ResourceId] int NULL,
  [RecurrenceInfo] nvarchar(max) NULL,
  [ReminderInfo] nvarchar(max) NULL,
  [ContactInfo] nvarchar(max) NULL,
  [IdPodmiotu] int NULL,
  [IdOperatorMutacji] int NULL,
  [IdKontrahenta] int NULL,
  [IdSchedulerEventType] int NULL,
  [IdPodmiotKP] int NULL,
  [IdWyborki] int NULL,
  [IdKontrahentaGlownego] int NULL,
  [IdKontrahentaKP] int NULL,
  [IdUzytkownika] int NULL,
  [IdUzytkownikiKP] int NULL,
  [InklinacjaInfo] int NULL,
  [IdSchedulerEventStatus] int NULL,
  [IdSchedulerEventPostepZadania] int NULL,
  [IdSchedulerEventPriorytet] int NULL,
  [IdOperatorWykonujacy] int NULL,
  [IdSchedulerEventRejon] int NULL,
  [IdOferty] int NULL,
  [IdFormatkiOferty] int NULL,
  [IdTowaru] int NULL,
  [IdFormatki] int NULL,
  [IdTrybSyncCalendarEvent] int NULL,
  [IntegrationState] int NULL,
  [CalendarEventID] nvarchar(max) NULL
);
CREATE TABLE [BD_Wiersze_FakturySprzedazy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFaktury] int NULL,
  [IdJMP] int NULL,
  [IdMagazynu] int NULL,
  [IdPrzyczyny] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [Vat] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Cena] float NULL,
  [Ilosc] float NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Nr] int NULL,
  [PKWiU] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RejestrSprzedazyPozycje] (
  [IDVatDokumentSprzedazy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [kV7_2] int NULL,
  [GUIDRejestruSprzedazy] uniqueidentifier NULL,
  [GUIDRejestruSprzedazyPozycja] uniqueidentifier NULL,
  [ID] int NULL,
  [IDPozycji] int NULL,
  [IDZdarzenia] uniqueidentifier NULL,
  [IDPrzeliczenia] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NazwyKontrahentow] (
  [IdKontrahenta] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Alias] nvarchar(max) NULL,
  [NazwaHandlowa] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Kraj] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [TytulNazwaPng] nvarchar(max) NULL,
  [IdGrupyKontrahenta] nvarchar(max) NULL,
  [Guid] nvarchar(max) NULL,
  [UwagiTresc] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [KSeFLogiSynchronizacji] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdentyfikatorBdkPodatnika] int NULL,
  [DataZapisu] datetime NULL,
  [TypPodmiotu] nvarchar(max) NULL,
  [TypOperacji] nvarchar(max) NULL,
  [TypDokumentu] smallint NULL,
  [KrotkiKomunikat] nvarchar(max) NULL,
  [DlugiKomunikat] nvarchar(max) NULL,
  [LogSynchronizacji] bit NULL DEFAULT 0,
  [KategoriaKomunikatu] nvarchar(max) NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL
);
CREATE TABLE [Wezwania] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [SzablonID] int NULL,
  [GUID] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [IDMagazynu] int NULL,
  [IDKasy] int NULL,
  [IDKorygowanejFaktury] int NULL,
  [FakturowaniePozWzWybraneWz] int NULL,
  [FormaFakturowaniaWydan] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [NumerPelny] nvarchar(max) NULL,
  [KosztUsugWystawienia] bigint NULL,
  [FormaPlatnosci] nvarchar(max) NULL,
  [KodKursuWaluty] nvarchar(max) NULL,
  [KursDewizowy] money NULL,
  [TypKursu] nvarchar(max) NULL,
  [TypPodatku] nvarchar(max) NULL,
  [OpisFaktury] nvarchar(max) NULL,
  [OpisFakturyKorygowanej] nvarchar(max) NULL,
  [OpisDostawy] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [UwagiWidoczneWFakturze] nvarchar(max) NULL,
  [OpisDodatkowy1] nvarchar(max) NULL,
  [OpisDodatkowy2] nvarchar(max) NULL,
  [TrybWystawienia] bit NULL DEFAULT 0,
  [Zamkniete] bit NULL DEFAULT 0,
  [Anulowana] bit NULL DEFAULT 0,
  [ElektronicznaNaKoniec] bit NULL DEFAULT 0,
  [Wydrukowana] bit NULL DEFAULT 0,
  [PodzialKalendarzaPlatnosci] int NULL,
  [SposobRozliczania] int NULL,
  [TerminPlatnosciStr] nvarchar(max) NULL,
  [TerminPlatnosci] datetime NULL,
  [DataKoncowaPlatnosciStr] int NULL,
  [DataKoncowaPlatnosci] nvarchar(max) NULL,
  [DataKoncowaPlatnosci2] datetime NULL,
  [GenerujOplatyManualne] nvarchar(max) NULL,
  [IdentyfikatorPayU] uniqueidentifier NULL,
  [Nazwa1] nvarchar(max) NULL,
  [CompanyCode] int NULL,
  [Akwizytor] int NULL,
  [NumerKolejny] int NULL,
  [NumerIdDok] int NULL,
  [Numer] nvarchar(max) NULL,
  [Data] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [ModyfikowanyPrzez] nvarchar(max) NULL,
  [Rabat2] bigint NULL,
  [NumerPelnyOryginalny] nvarchar(max) NULL,
  [NettoDoRabatu] money NULL,
  [BruttoDoRabatu] nvarchar(max) NULL,
  [Kontrahent] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [RodzajFaktury] nvarchar(max) NULL,
  [RodzajDokumentuHandlowego] nvarchar(max) NULL,
  [SposobWysylkiDokumentu] nvarchar(max) NULL,
  [Wydrukowane] bit NULL DEFAULT 0,
  [Wyslane] bit NULL DEFAULT 0,
  [Operacje] bit NULL DEFAULT 0,
  [PrzyjeteDoPrzetworzenia] bit NULL DEFAULT 0,
  [Usunieto] bit NULL DEFAULT 0,
  [IloscPozycji] int NULL,
  [IleRabatNaDokument] int NULL,
  [Operator] nvarchar(max) NULL,
  [TimestampZmiany] datetime NULL,
  [IloscPozycjiWyslanych] int NULL,
  [FMGuid] nvarchar(max) NULL,
  [DataZmiany] datetime NULL,
  [DocumentUUID] nvarchar(max) NULL,
  [GuidNumeracji] uniqueidentifier NULL,
  [InformacjeDodatkowe] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [IDKontrahenta] int NULL,
  [IDPracownika] int NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [NrOstatniGMR] bigint NULL,
  [WierzycielNazwa] nvarchar(max) NULL,
  [WierzycielAdres] nvarchar(max) NULL,
  [WierzycielNIP] nvarchar(max) NULL,
  [DluznikNazwa] nvarchar(max) NULL,
  [DluznikAdres] nvarchar(max) NULL,
  [DluznikNIP] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [DataWyslania] datetime NULL,
  [IDFlagi] int NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [DokumentWyslanyMailem] bit NULL DEFAULT 0,
  [DokumentWyslanyPoczta] bit NULL DEFAULT 0,
  [DokumentZaplacony] bit NULL DEFAULT 0,
  [WartoscBrutto] money NULL,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL
);
-- Bank accounts the document editors pick from (006's DBanki).
CREATE TABLE [Banki] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NazwaBanku] nvarchar(max) NULL,
  [Adres1] nvarchar(max) NULL,
  [Adres2] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [Swift] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL
);
CREATE TABLE [NumeracjeFaktur] (
  [Numer] nvarchar(max) NULL,
  [Flaga] nvarchar(max) NULL
);
CREATE TABLE [WartosciWPolach] (
  [AktualnyUzytkownikBlokadyDokumentu] nvarchar(max) NULL,
  [IDDokumentu] int NULL,
  [NazwaPola] nvarchar(max) NULL
);
CREATE TABLE [BDInwentaryzacja] (
  [BDIN_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDIN_IDPodmiotu] int NULL,
  [BDIN_IDMagazynu] int NULL,
  [BDIN_IDPracownika] int NULL,
  [BDIN_Nazwa] nvarchar(max) NULL,
  [BDIN_Numer] nvarchar(max) NULL,
  [BDIN_NumerDokumentu] nvarchar(max) NULL,
  [BDIN_Data] datetime NULL,
  [BDIN_StatusMagazyn] nvarchar(max) NULL,
  [BDIN_Towary] nvarchar(max) NULL,
  [BDIN_ZatwierdzonaMagazynowo] bit NULL DEFAULT 0,
  [BDIN_Usuniete] bit NULL DEFAULT 0,
  [BDIN_Guid] uniqueidentifier NULL,
  [BDIN_IDPW] nvarchar(max) NULL,
  [BDIN_IDRW] nvarchar(max) NULL,
  [BDIN_Opis] nvarchar(max) NULL,
  [BDIN_Wystawil] nvarchar(max) NULL,
  [BDIN_Odebral] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDIN_KodMagazynu] (
  [BDMG_Kod] nvarchar(max) NULL
);
CREATE TABLE [BDIN_NazwaMagazynu] (
  [BDMG_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [BDIN_Pracownik] (
  [COMPanstwa_NazwaPanstwa] nvarchar(max) NULL
);
CREATE TABLE [WYCIAGI_BANKOWE_POZYCJE_DO_DOKUMENTU] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdWyciaguBankowego] int NULL,
  [IdWyciaguBankowegoPozycji] int NULL,
  [DokumentRodzaj] nvarchar(max) NULL,
  [DokumentGuid] uniqueidentifier NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [PracaFKZZ_ZPZ_ZamowieniePodmiotowePozycje] (
  [ZPZ_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ZPZ_ID_ZAM] int NULL,
  [ZAM_IdPozycjiOryginalu] int NULL,
  [ZAM_OrgKorektyId] int NULL,
  [ZAM_OrgKorektyNr] int NULL,
  [Nr_Wiersza] int NULL,
  [ZPZ_ID_Artykulu] int NULL,
  [ZPZ_Symbol] nvarchar(max) NULL,
  [Opis_Wiersza] nvarchar(max) NULL,
  [ZPZ_Opis] nvarchar(max) NULL,
  [ZPZ_JM] nvarchar(max) NULL,
  [ZPZ_VatSymbol] nvarchar(max) NULL,
  [ZPZ_VATOpis] nvarchar(max) NULL,
  [ZPZ_SwWydGrPod] nvarchar(max) NULL,
  [ZPZ_CenaNetto] decimal(19,4) NULL,
  [ZPZ_CenaBrutto] decimal(19,4) NULL,
  [ZPZ_VATProcent] smallint NULL,
  [ZPZ_Wartosc] decimal(19,4) NULL,
  [ID_STAWKI_VAT] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDProjektyDokumentyPowiazane] (
  [IDPozycji] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDProjektu] int NULL,
  [Dokument] nvarchar(max) NULL,
  [IDDokumentu] int NULL,
  [NrPowiazany] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [NazwaPodmiotu] nvarchar(max) NULL,
  [UzytkownikUtworzenia] int NULL,
  [DataUtworzenia] nvarchar(max) NULL,
  [DataModyfikacji] datetime NULL
);
CREATE TABLE [FakZalFakturaZaliczkowaPozycjeZamowienia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidFakturyZaliczkowej] uniqueidentifier NULL,
  [ID_Artykulu] int NULL,
  [IdStawkiVATZamowiona] int NULL,
  [Nr_Wiersza] int NULL,
  [Nr_Wiersza_Zam] int NULL,
  [ZamowionaIlosc] int NULL,
  [TOW_Nazwa] nvarchar(max) NULL,
  [TOW_SymbolInny] nvarchar(max) NULL,
  [ZAM_OpisPozycji] nvarchar(max) NULL,
  [NazwaStawkiVAT] nvarchar(max) NULL,
  [JM] nvarchar(max) NULL,
  [TOW_JednStruktura] nvarchar(max) NULL,
  [ZAM_SwWydGrPod] nvarchar(max) NULL,
  [CenaJednostkowaNetto] decimal(19,4) NULL,
  [CenaJednostkowaBrutto] decimal(19,4) NULL,
  [StawkaVAT] smallint NULL,
  [WartoscZamowiona] decimal(19,4) NULL,
  [IdStawkiVAT] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RodoRejestrCzynnosciDoKartoteki] (
  [IdUzytkownika] int NULL,
  [IdKontrahenta] int NULL,
  [DataWypelnienia] datetime NULL,
  [ImieNazwiskoWypelniajacego] nvarchar(max) NULL,
  [OsobaOdpowiedzialnaZaOchroneDanychDane] int NULL,
  [OsobaOdpowiedzialnaZaOchroneDanychDataPowierzenia] nvarchar(max) NULL,
  [OsobaOdpowiedzialnaZaOchroneDanychMiejscePowierzenia] datetime NULL,
  [IdRodoRejestrCzynnosci] int NULL
);
CREATE TABLE [MaterialyObrazy] (
  [IdKontrahenta] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidTowaru] nvarchar(max) NULL,
  [Obraz] varbinary(max) NULL
);
CREATE TABLE [NavBDRodoCzynnoscDaneOsobowe] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [gIdRodoCzynnosci] uniqueidentifier NULL,
  [cNazwa] nvarchar(max) NULL,
  [nIdContext] int NULL,
  [nIdSzczegolyZrodlaDanych] int NULL,
  [dOkresPrzechowywanych] datetime NULL,
  [nIdDokumentuSprzedazy] int NULL,
  [cNazwaDokumentuSprzedazy] nvarchar(max) NULL,
  [dDataDokumentuSprzedazy] datetime NULL,
  [nIdKontrahenta] nvarchar(max) NULL,
  [nIdPracownika] int NULL
);
CREATE TABLE [RodoKategoria] (
  [Kategoria] nvarchar(max) NULL
);
CREATE TABLE [WeryfikacjaStatusowVAT] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdPodmiotu] int NULL,
  [PodmiotNazwa] nvarchar(max) NULL,
  [DataZapytania] datetime NULL,
  [StanWeryfikacji] nvarchar(max) NULL,
  [Usunieto] int NULL,
  [Operator] nvarchar(max) NULL,
  [TimestampZmiany] datetime NULL
);
CREATE TABLE [ProtokolyPW] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerFormatowany] nvarchar(max) NULL,
  [WartoscNetto] bigint NULL,
  [DataGodzWystawienia] datetime NULL,
  [ID_Flagi] int NULL,
  [WartoscNettoPLN] float NULL,
  [WartoscBruttoPLN] float NULL,
  [DCDate] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [Guid] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Upust] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [SklepPSWierszeZamowienia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdZamowienia] int NULL,
  [IdPozycji] int NULL,
  [IdPracownikaDodajacego] int NULL,
  [IdStatusu] int NULL,
  [IdTypuWiersza] int NULL,
  [IdTowaru] int NULL,
  [IdProdukcji] int NULL,
  [Kod] nvarchar(max) NULL,
  [KodKreskowy] nvarchar(max) NULL,
  [ZwyklyOpis] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [IdNumeraKatalogowego] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [CenaNetto] money NULL,
  [Ilosc] money NULL,
  [Rabat] tinyint NULL,
  [Vat] money NULL,
  [ZmianaCeny] int NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [IdWewnetrzny2] (
  [IdTowaru] int NULL
);
CREATE TABLE [VatDokumentSprzedazy] (
  [IDVatDokumentSprzedazy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KategoriaDokumentu] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BL_Kontrahenci] (
  [Kontrahenci_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Kontrahent_ID] nvarchar(max) NULL,
  [IDAdresu] int NULL,
  [IDWystawcy] nvarchar(max) NULL,
  [Akronim] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Nazwa2] nvarchar(max) NULL,
  [NazwaPelna] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [REGON] nvarchar(max) NULL,
  [NrDekretu] nvarchar(max) NULL,
  [NrDekretu2] nvarchar(max) NULL,
  [NrDekretu3] nvarchar(max) NULL,
  [NrDekretu4] nvarchar(max) NULL,
  [NrDekretu5] nvarchar(max) NULL,
  [NrDekretu6] nvarchar(max) NULL,
  [NrDekretu7] nvarchar(max) NULL,
  [NrDekretu8] nvarchar(max) NULL,
  [NrDekretu9] nvarchar(max) NULL,
  [NrDekretu10] nvarchar(max) NULL,
  [NrDekretu11] nvarchar(max) NULL,
  [NrDekretu12] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [Faks] nvarchar(max) NULL,
  [Email] nvarchar(max) NULL,
  [WWW] nvarchar(max) NULL,
  [IDPlatnosci] int NULL,
  [IDPracownika] int NULL,
  [Login] nvarchar(max) NULL,
  [Haslo] nvarchar(max) NULL,
  [Kod2] nvarchar(max) NULL,
  [Rabat] float NULL,
  [Kontrahenci_IdObiektu] int NULL,
  [IDCennika] int NULL,
  [MaxDebet] nvarchar(max) NULL,
  [Interes] nvarchar(max) NULL,
  [Deleted] bit NULL DEFAULT 0,
  [TerminPlatnosci] int NULL,
  [IdWaluty] bit NULL DEFAULT 0,
  [Debet] bit NULL DEFAULT 0,
  [Blokada] bit NULL DEFAULT 0,
  [PrzekroczonyKredytDebet] bit NULL DEFAULT 0,
  [IDFormatuNrDekretu] int NULL,
  [IDFormatuNrDekretu2] int NULL,
  [NrDekretu13] nvarchar(max) NULL,
  [ProcentRabatu] int NULL,
  [Zalozony] bit NULL DEFAULT 0,
  [NrDekretu14] nvarchar(max) NULL,
  [OstatnieDokumenty] datetime NULL,
  [NrDekretu15] nvarchar(max) NULL,
  [NrDekretu16] nvarchar(max) NULL,
  [NrDekretu17] nvarchar(max) NULL,
  [NrDekretu18] nvarchar(max) NULL,
  [OstatnieDokumentyData] datetime NULL,
  [Telefon2] bit NULL DEFAULT 0,
  [Osoba] nvarchar(max) NULL,
  [TelefonKomorkowy] nvarchar(max) NULL,
  [Licencja] nvarchar(max) NULL,
  [Podpis] nvarchar(max) NULL,
  [ListaCenowa] nvarchar(max) NULL,
  [CTI] nvarchar(max) NULL,
  [CTIData] datetime NULL,
  [CTIczas] nvarchar(max) NULL,
  [TypDokumentuDlaSprzedazy] nvarchar(max) NULL,
  [TypDokumentuDlaDostawy] nvarchar(max) NULL,
  [IDKategorii] nvarchar(max) NULL,
  [IdOpiekuna] nvarchar(max) NULL,
  [Przyznany] nvarchar(max) NULL,
  [CardNumber] nvarchar(max) NULL,
  [Dodatkowe1] nvarchar(max) NULL,
  [Dodatkowe2] nvarchar(max) NULL,
  [Flaga1] bit NULL DEFAULT 0,
  [Flaga2] bit NULL DEFAULT 0,
  [Flaga3] bit NULL DEFAULT 0,
  [Flaga4] bit NULL DEFAULT 0,
  [Flaga5] bit NULL DEFAULT 0,
  [Flaga6] bit NULL DEFAULT 0,
  [PaymentLastDefDate] datetime NULL,
  [PaymentLastDefFinishDate] datetime NULL,
  [Data1] datetime NULL,
  [Data2] datetime NULL,
  [Data3] datetime NULL,
  [Data4] datetime NULL,
  [PaymentAvgDaysLate] int NULL,
  [SentKwotaNetto] int NULL,
  [SentKwotaVat] nvarchar(max) NULL,
  [SentDataWyslania] datetime NULL,
  [RecvKwotaNetto] int NULL,
  [RecvKwotaVat] nvarchar(max) NULL,
  [RecvDataWyslania] datetime NULL,
  [OldData] nvarchar(max) NULL,
  [BaseLinkerCustomerLogin] nvarchar(max) NULL,
  [BaseLinkerRabat] int NULL,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [BDFakZalFakturaKoncowaPlatnosci] (
  [PziIdentyfikator] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PziIdDokZalFak] uniqueidentifier NULL,
  [PziIdDokFinale] uniqueidentifier NULL,
  [PziNumerPlatnosci] int NULL,
  [PziTyp] nvarchar(max) NULL,
  [PziNumerDokumentu] nvarchar(max) NULL,
  [PziOpis] nvarchar(max) NULL,
  [PziDataWystawienia] datetime NULL,
  [PziDataOperacji] datetime NULL,
  [PziIdentyfikatorPlatnika] int NULL,
  [PziWartoscWaluta] decimal(19,4) NULL,
  [PziWartoscPLN] decimal(19,4) NULL,
  [PziWalutaKod] nvarchar(max) NULL,
  [PziWalutaKurs] decimal(19,4) NULL,
  [PziIdentyfikatorPlatnosci] uniqueidentifier NULL,
  [PziIdDokumentuZewnetrznego] uniqueidentifier NULL,
  [Guid] uniqueidentifier NULL,
  [NrPlatnosci] int NULL,
  [OpisPlatnosci] nvarchar(max) NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [NrKSeF] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataZaplaty] datetime NULL,
  [StawkaVAT] int NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscPlatnosci] decimal(19,4) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [KursPlatnosci] decimal(19,6) NULL,
  [GuidDokumentuZaliczki] uniqueidentifier NULL,
  [GuidKorekty] uniqueidentifier NULL
);
CREATE TABLE [BL_PowiazaneMaterialy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BaseLinkerProductAndStorageId] uniqueidentifier NULL,
  [Material_ID] int NULL,
  [BaseLinkerStorageId] nvarchar(max) NULL,
  [BaseLinkerProductId] nvarchar(max) NULL,
  [BaseLinkerVariantId] nvarchar(max) NULL,
  [BaseLinkerProductName] nvarchar(max) NULL,
  [BaseLinkerProductEan] nvarchar(max) NULL,
  [BaseLinkerProductSku] nvarchar(max) NULL,
  [Deleted] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [PS_Imports] (
  [OrderID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PS_ImportsPID] int NULL,
  [Start_Date] datetime NULL,
  [End_Date] datetime NULL,
  [Description] nvarchar(max) NULL,
  [deleteflag] bit NULL DEFAULT 0,
  [PS_ImportsID] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDRejestrVatDokumentuSprzedazyPozycja] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [nIdDokumentu] int NULL,
  [nRejestrVatID] uniqueidentifier NULL,
  [NavVAT_GID] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RemanentIlosciRequests] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Data] datetime NULL,
  [IdPodmiotu] int NULL,
  [IdMagazynu] int NULL,
  [CzyPrzypisywac] bit NULL DEFAULT 0,
  [IdentyfikatorProcesuPrzetwarzania] uniqueidentifier NULL,
  [TerminOd] datetime NULL,
  [TerminDo] datetime NULL
);
CREATE TABLE [BD_WierszeOferty] (
  [WierszId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WierszeOfertyGuid] uniqueidentifier NULL,
  [OfertaId] int NULL,
  [WierszeOfertyStatus] int NULL,
  [WierszeOfertyPorzadek] int NULL,
  [WierszeOfertyTowarIndeks] nvarchar(max) NULL,
  [WierszeOfertyTowarNazwa] nvarchar(max) NULL,
  [WierszeOfertyTowarNazwa2] nvarchar(max) NULL,
  [WierszeOfertyTolKodPaskowy] nvarchar(max) NULL,
  [WierszeOfertyTowarOpis] nvarchar(max) NULL,
  [WierszeOfertyTowarUwagi] nvarchar(max) NULL,
  [WierszeOfertyTowarJm] nvarchar(max) NULL,
  [WierszeOfertyTowarCenaNetto] money NULL,
  [WierszeOfertyTowarIloscLiczbowo] float NULL,
  [WierszeOfertyTowarStawkaVat] tinyint NULL,
  [WierszeOfertyTowarNettoDlaPl] money NULL,
  [WierszeOfertyTowarGrupaId] int NULL,
  [WierszeOfertyKasowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [WystawcyKsiegowosc] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Kod] nvarchar(max) NULL,
  [NazwKr] nvarchar(max) NULL,
  [Imie_1] nvarchar(max) NULL,
  [AdrL1] nvarchar(max) NULL,
  [AdrL2] nvarchar(max) NULL,
  [AdrL3] nvarchar(max) NULL,
  [AdrL4] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [bd_Osoby_Kontaktowe] (
  [ok_id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ok_id_ksiazki] int NULL,
  [ok_id_podmiotu] int NULL,
  [ok_imie] nvarchar(max) NULL,
  [ok_nazwisko] nvarchar(max) NULL,
  [ok_stanowisko] nvarchar(max) NULL,
  [ok_email] nvarchar(max) NULL,
  [ok_tags] nvarchar(max) NULL
);
CREATE TABLE [RejestrVATDokumentSprzedaz] (
  [DokumentID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [PodmiotID] int NULL,
  [PlatnikID] int NULL,
  [PodmiotGUID] uniqueidentifier NULL,
  [PodmiotNazwa] nvarchar(max) NULL,
  [PodmiotKraj] nvarchar(max) NULL,
  [PodmiotNIP] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [NumerWydruku] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [DataDokumentu] datetime NULL,
  [DataZaplaty] datetime NULL,
  [DataKursWaluty] datetime NULL,
  [StawkaVATID] int NULL,
  [StawkaVATOryg] int NULL,
  [StawkaVATOrygOpisowa] nvarchar(max) NULL,
  [KwotaNetto] decimal(19,4) NULL,
  [KwotaVAT] nvarchar(max) NULL,
  [WalutaDokumentu] nvarchar(max) NULL,
  [KwotaPLN] nvarchar(max) NULL,
  [KwotaPLNopisowa] nvarchar(max) NULL,
  [KwotaWWalucie] nvarchar(max) NULL,
  [WalutaKursPLN] nvarchar(max) NULL,
  [KwotaWWalucieOpisowa] nvarchar(max) NULL,
  [CzyGTU12] bit NULL DEFAULT 0
);
CREATE TABLE [DokumentRWWiersz] (
  [IDDokumentRWWiersz] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDDokumentRW] int NULL,
  [IDProduktuWariant] int NULL,
  [IndeksKatalogowy] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [NrZPartii] nvarchar(max) NULL,
  [DataWaznosci] nvarchar(max) NULL,
  [Lokalizacja] nvarchar(max) NULL,
  [UwagiLongWiersz] nvarchar(max) NULL,
  [NrSeryjny] nvarchar(max) NULL,
  [UwagiWiersz] nvarchar(max) NULL,
  [CenaBezVAT] float NULL,
  [CenaZVAT] float NULL,
  [StawkaVAT] float NULL,
  [FlagaVAT] smallint NULL,
  [SumaNetto] money NULL,
  [IDStawkaVAT] int NULL,
  [Ilosc] float NULL,
  [IloscSprzedana] float NULL,
  [DataModyfikacji] datetime NULL,
  [IDUserModyfikacji] int NULL,
  [Usluga] bit NULL DEFAULT 0,
  [UwagiLong] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [MaterialyWMagazynie] (
  [IdTowaru] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdKategorii] int NULL,
  [CzyPromocja] bit NULL DEFAULT 0,
  [IdJednostki] int NULL,
  [Aktywny] bit NULL DEFAULT 0,
  [Guid] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Vat] float NULL,
  [Magazyn] float NULL,
  [JednostkaMiary] nvarchar(max) NULL,
  [NazwaJednostki] nvarchar(max) NULL,
  [PrzelicznikJednostki] decimal(19,4) NULL,
  [NazwaKategorii] nvarchar(max) NULL,
  [ID_Symbol_Waluty] nvarchar(max) NULL,
  [NazwaProducenta] nvarchar(max) NULL,
  [JednostkaMiarySkrot] nvarchar(max) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [DataOstatniejModyfikacji] datetime NULL,
  [Organizacja] nvarchar(max) NULL,
  [RecznaModyfikacjaOpisu] nvarchar(max) NULL,
  [EanCode] nvarchar(max) NULL,
  [AkcyzaOpis] nvarchar(max) NULL,
  [CID_PodstKategorii] nvarchar(max) NULL,
  [CzyOplataElektroniczna] decimal(19,4) NULL,
  [JednostkaObjetosci] int NULL,
  [CzyNumeryIdentyfikacyjne] bit NULL DEFAULT 0,
  [ObjetoscMaterialu] float NULL,
  [DolnyProgMaterialu] float NULL,
  [Cecha] int NULL,
  [GornyProgMaterialu] float NULL,
  [Masa] float NULL,
  [SredniDniRealizacji] int NULL,
  [IdProducenta] int NULL,
  [NazwaHierarchiiIElementu] nvarchar(max) NULL,
  [PodstawowaNazwaKategorii] nvarchar(max) NULL,
  [AdresUrlZdjecia] nvarchar(max) NULL,
  [ECommRodzajSerwisuIntegracji] nvarchar(max) NULL,
  [IdEcommerceProduktu] int NULL,
  [RezerwujNaPozycjiSprzedazy] bit NULL DEFAULT 0,
  [RezerwujNaPozycjiZamowieniaOdKlienta] bit NULL DEFAULT 0,
  [IdProgramuPartnerskiego] int NULL,
  [CzyTowarAktywnyWKoszyku] bit NULL DEFAULT 0,
  [CzyUsuniety] bit NULL DEFAULT 0,
  [PodlegaAkcyzie] bit NULL DEFAULT 0,
  [Uwagi] nvarchar(max) NULL,
  [GuidTowarJpk] uniqueidentifier NULL,
  [NazwaJpk] nvarchar(max) NULL,
  [CzyTowarAktywnyEcommerce] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD].[PozycjeZlecen] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDPodmiotu] int NULL,
  [IDLinii] int NULL,
  [IDWersji] int NULL,
  [IDPracownika] int NULL,
  [GuidLiniiNumeracji] int NULL,
  [IDTowaru] int NULL,
  [IDUslugi] int NULL,
  [Pozsprzid] int NULL,
  [Opis2] int NULL,
  [GuidPodmiotu] nvarchar(max) NULL,
  [DataDodania] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [NrWersji] nvarchar(max) NULL,
  [NrProjektu] bigint NULL,
  [JM] nvarchar(max) NULL,
  [Opis1] nvarchar(max) NULL,
  [Cena] money NULL,
  [Rabat] money NULL,
  [Marza] decimal(19,4) NULL,
  [KodBratni] nvarchar(max) NULL,
  [PozProdid] int NULL,
  [SposobEwidencji] int NULL,
  [StawkaVAT] int NULL,
  [PrzelicznikJM] nvarchar(max) NULL,
  [NazwaPozycjiZlecenia] nvarchar(max) NULL,
  [StawkaVATPrzedKorekta] nvarchar(max) NULL,
  [CenaPrzedKorekta] nvarchar(max) NULL,
  [PostawKorektyNaCene] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [KampaniaOpis] nvarchar(max) NULL,
  [KampaniaMiejsce] nvarchar(max) NULL,
  [OpisAkcjiWPromocji] nvarchar(max) NULL,
  [LicencjaGoldNew] bit NULL DEFAULT 0,
  [Akwizycja] bit NULL DEFAULT 0,
  [UslugaOkresowa] bit NULL DEFAULT 0,
  [DeleteFlag] bit NULL DEFAULT 0,
  [IDUzytkownika] int NULL,
  [Login] nvarchar(max) NULL,
  [DataLogowania] datetime NULL,
  [ProjOtwId] int NULL,
  [ProjOtw] nvarchar(max) NULL,
  [ProjOtwDataLogowania] datetime NULL,
  [KupNrIdent] nvarchar(max) NULL,
  [UrzadzenieMobilneSerialNumber] nvarchar(max) NULL,
  [WybraneAkcesoriaPlatneNumerLicencji] nvarchar(max) NULL,
  [IDZlecenia] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD].[NazwyTowarow] (
  [IDLinii] int NULL,
  [NTNazwaTowaru] nvarchar(max) NULL,
  [EMail] nvarchar(max) NULL,
  [NTKodTowaru] nvarchar(max) NULL
);
CREATE TABLE [BD].[Towary] (
  [TgGoldNew] float NULL,
  [TgPIT] float NULL,
  [TgTypTowaru] smallint NULL,
  [TGCena] decimal(19,4) NULL
);
CREATE TABLE [BDFakturyProformy] (
  [ID] int NOT NULL PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [IDLiniiNumeracji] int NULL,
  [IDKontrahenta] int NULL,
  [IDMiejscaPrzechowywania] int NULL,
  [IDPodmioty] int NULL,
  [IDUzytkownicy] int NULL,
  [IDUzytkownikaPobor] int NULL,
  [Blokada] nvarchar(max) NULL,
  [BlokadaData] bigint NULL,
  [BlokadaStacja] nvarchar(max) NULL,
  [BlokadaUzytkownik] nvarchar(max) NULL,
  [DataNabycia] datetime NULL,
  [DataOperacji] int NULL,
  [DataOperacjiCzas] datetime NULL,
  [DataPobor] datetime NULL,
  [DataWystawienia] datetime NULL,
  [FlagaEdycji] int NULL,
  [FlagaSluzby] int NULL,
  [FlagiPoboru] int NULL,
  [FlagiPoboruUzyte] int NULL,
  [GminaKraj] nvarchar(max) NULL,
  [GminaNazwa] nvarchar(max) NULL,
  [GminaTerc] nvarchar(max) NULL,
  [GminaWojewodztwo] float NULL,
  [GminaWspolrzednaX] float NULL,
  [GminaWspolrzednaY] float NULL,
  [Indeks] int NULL,
  [KoncoweKwotyMarzy] float NULL,
  [KoncoweKwotyPodatku] int NULL,
  [NazwaFirmyKontrahenta] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [Numer] int NULL,
  [OperacjaAnulowana] bit NULL DEFAULT 0,
  [OperacjaPrzeliczona] bit NULL DEFAULT 0,
  [OperacjaNiezatwierdzona] bit NULL DEFAULT 0,
  [OperacjaNiezatwierdzonaPierwotnyNumer] bit NULL DEFAULT 0,
  [OperacjaZatwierdzona] bit NULL DEFAULT 0,
  [PowiazanyRodzajDokumentu] int NULL,
  [RodzajeDostawZamkn] nvarchar(max) NULL,
  [SkladRecznieDodany] nvarchar(max) NULL,
  [SkladRecznyZaltaczka] decimal(19,4) NULL,
  [Sprzedaz] nvarchar(max) NULL,
  [SprzedazNipNabywcy] nvarchar(max) NULL,
  [Status] int NULL,
  [SystemOptimaVersion2] nvarchar(max) NULL,
  [SystemOptimaVersion3] nvarchar(max) NULL,
  [ZaokraglenieToZaplaty] nvarchar(max) NULL,
  [ZaplataGotowka] nvarchar(max) NULL,
  [ZaplataInna] nvarchar(max) NULL,
  [ZaplataKarta] nvarchar(max) NULL,
  [LUN] nvarchar(max) NULL,
  [LUR] nvarchar(max) NULL,
  [NumerTransakcji] nvarchar(max) NULL,
  [WysylkaPotwierdzonoData] int NULL,
  [WysylkaWyslanoData] bit NULL DEFAULT 0,
  [WysylkaWyslanoPotwierdzono] int NULL,
  [WysylkaWyslanoPotwierdzonoMala] datetime NULL,
  [ZFDesktopLastPacketUnid] int NULL,
  [ZFDesktopOperationType] nvarchar(max) NULL,
  [ZFDesktopPacketFormat] datetime NULL,
  [ZFDesktopPacketInGroup] int NULL,
  [ZFDesktopSessionStartTime] nvarchar(max) NULL,
  [ZFDesktopSessionUnid] datetime NULL,
  [ZFDesktopSessionUserName] nvarchar(max) NULL,
  [ZFDesktopStationID] nvarchar(max) NULL,
  [ZFDesktopTransactionType] nvarchar(max) NULL,
  [ZastosowanoCzytniki] bit NULL DEFAULT 0,
  [ZastosowanoProgramPartnerski] bit NULL DEFAULT 0,
  [ZastosowanoWaageEU] bit NULL DEFAULT 0,
  [ZaznaczonyProgramStatusZZ] bit NULL DEFAULT 0,
  [ZrodloDanych] bit NULL DEFAULT 0,
  [ZrodloDanychOld] bit NULL DEFAULT 0,
  [ZrodloDanychNew] bit NULL DEFAULT 0,
  [ZrodloId] bit NULL DEFAULT 0,
  [ZrodloNumer] bit NULL DEFAULT 0,
  [ZrodloPrefix] bit NULL DEFAULT 0,
  [ZrodloSystem] bit NULL DEFAULT 0,
  [ZZIPPanstwo] int NULL,
  [ZZIPProgram] int NULL,
  [ZZZarejZezwolenie] int NULL,
  [ZZZarejZezwoleniePanstwoNazwa] int NULL,
  [ZZZarejZezwoleniePEL] bit NULL DEFAULT 0,
  [ZZZarejZezwoleniePowod] nvarchar(max) NULL,
  [ZZZarejZezwoleniePowodOpis] bit NULL DEFAULT 0,
  [ZZZarejZezwoleniePowodTresc] nvarchar(max) NULL,
  [ZZZarejZezwolenieProdukcja] nvarchar(max) NULL,
  [LiczbaPorzadkowaPlatnosci] nvarchar(max) NULL,
  [LiczbaPorzadkowaWplywu] nvarchar(max) NULL,
  [NumerPlatnosciWtyczki] nvarchar(max) NULL,
  [NumerWplywuWtyczki] nvarchar(max) NULL,
  [GUIDPlatnosciWtyczki] uniqueidentifier NULL,
  [Name] nvarchar(max) NULL,
  [NumerPelnyFaktury] nvarchar(max) NULL,
  [IDFakturyDoProformy] int NULL,
  [IDFaktury] int NULL,
  [IDParagonuDoProformy] int NULL,
  [IDZamowieniaDoProformy] int NULL,
  [IDParagonu] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Razemdouzytku] (
  [TotalValue] nvarchar(max) NULL,
  [SPECYFIKACJA] nvarchar(max) NULL
);
CREATE TABLE [Razemdouzytku2] (
  [WARTIDOT] nvarchar(max) NULL,
  [OpisIDOT] nvarchar(max) NULL,
  [IDWarIDOT] int NULL
);
CREATE TABLE [Razemdouzytku3] (
  [NazwaPrzesylkiOdbiorcy] nvarchar(max) NULL
);
CREATE TABLE [Epp].[SchematyEksportuZakupu] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Skrot] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Kategoria] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL
);
CREATE TABLE [TWR_Spr] (
  [TowarNadrzedny] nvarchar(max) NULL,
  [ID_Towaru] nvarchar(max) NULL,
  [Ilosc] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDSklepBLWierszeZamowienia] (
  [IdWierszaZamowienia] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdZamowienia] int NULL,
  [IdSklepu] int NULL,
  [IdMagazynu] int NULL,
  [IdKategorii] int NULL,
  [IdCechy] int NULL,
  [IdRabatu] int NULL,
  [IdTowaru] int NULL,
  [NazwaTowaru] nvarchar(max) NULL,
  [SymbolKategorii] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [SymbolCechy] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [NrTransakcjiKarty] nvarchar(max) NULL,
  [Cena] money NULL,
  [WysylkaKoszt] money NULL,
  [WysylkaIdRodzaj] tinyint NULL,
  [WysylkaKosztJedn] money NULL,
  [IdsTextIdy] int NULL,
  [CzyTowarOdlozony] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Rabat] (
  [IdRabatu] int NULL
);
CREATE TABLE [BDGrupyUslug] (
  [BDGU_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDGU_Guid] uniqueidentifier NULL,
  [BDGU_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [bd_podmioty] (
  [bp_nazwa1] nvarchar(max) NULL,
  [bp_pelna_nazwa] nvarchar(max) NULL
);
CREATE TABLE [gl_Waluty_Przelicz] (
  [w_skrot] nvarchar(max) NULL,
  [w_symbol] nvarchar(max) NULL,
  [w_kod_liczbowy] int NULL
);
CREATE TABLE [NavBDPolaDodatkoweDecimal] (
  [Valbelor_PolaDodatkoweDecimal] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweDecimal_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscDecimal] decimal(19,4) NULL
);
CREATE TABLE [RodoCzynnoscDaneOsobowe] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdCzynnosci] uniqueidentifier NULL,
  [OpisDanych] nvarchar(max) NULL,
  [TerminPrzechowywania] int NULL,
  [KomorkaOrganizacyjnaWlascPrzechowywania] int NULL,
  [TerminNastepnejWeryfikacji] datetime NULL,
  [IdUtworzyl] int NULL,
  [Utworzyl] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [KwalifikacjaDanychDoUsuniecia] nvarchar(max) NULL
);
CREATE TABLE [OstatniaWeryfikacja] (
  [LastVerification] nvarchar(max) NULL
);
CREATE TABLE [BL_Materialy] (
  [Material_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Kod] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [NazwaPelna] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Zdjecie] nvarchar(max) NULL,
  [VAT] decimal(19,4) NULL,
  [IDStawkaVAT] nvarchar(max) NULL,
  [IDProducenta] nvarchar(max) NULL,
  [IDCechyAsortymentu] nvarchar(max) NULL,
  [IDIndeksow] nvarchar(max) NULL,
  [Aktywny] bit NULL DEFAULT 0,
  [IDGrupyCen] datetime NULL,
  [MinimalnaMarza] float NULL,
  [Cena] float NULL,
  [NrZdjecia] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [cena_netto_bez_vat] nvarchar(max) NULL,
  [Cennik_ID] decimal(19,4) NULL,
  [IDKategoria] int NULL,
  [Hidden] bit NULL DEFAULT 0,
  [Deleted] bit NULL DEFAULT 0,
  [NotDelete] bit NULL DEFAULT 0,
  [Cena1] float NULL,
  [Cena2] float NULL,
  [IDStawki] int NULL,
  [MinimalnaCena] float NULL,
  [MinimalnaMarza1] float NULL,
  [IDStawki2] int NULL,
  [IDSlownikaJednostekMiar0] int NULL,
  [EAN] nvarchar(max) NULL,
  [OpisAsortymentu] nvarchar(max) NULL,
  [OpisDodatkowy1] nvarchar(max) NULL,
  [OpisDodatkowy2] nvarchar(max) NULL,
  [Zdjecie1] varbinary(max) NULL,
  [SlownikiCech_ID] int NULL,
  [UzywajJednostkiPodstawowej] bit NULL DEFAULT 0,
  [PartnerzyGieldowi] bit NULL DEFAULT 0,
  [BaseLinkerStorageId] uniqueidentifier NULL,
  [BaseLinkerStorageName] nvarchar(max) NULL,
  [BaseLinkerImageFilename] float NULL,
  [BaseLinkerCustomField1Value] float NULL,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [obi_KontaBankowe] (
  [ID_KontaBankowe] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Symbol] nvarchar(max) NULL,
  [ID_Waluta] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [NumerKontaWewnetrzny] nvarchar(max) NULL,
  [NumerKontaBankowego] nvarchar(max) NULL,
  [IloscWydrukow] nvarchar(max) NULL
);
CREATE TABLE [RejestrVatDokumentZakupuPozycja] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdGrupy] uniqueidentifier NULL,
  [IdWyroznika] uniqueidentifier NULL,
  [Stawka] int NULL,
  [OpisRejestruPozycji] nvarchar(max) NULL,
  [DodatkoweInformacje] nvarchar(max) NULL,
  [WartoscBruttoPozycji] money NULL,
  [WartoscNettoPozycji] money NULL,
  [WartoscVatPozycji] money NULL,
  [WartoscKoszskwBruttoPozycji] money NULL,
  [WartoscKoszskwNettoPozycji] money NULL,
  [WartoscKoszskwVatPozycji] money NULL,
  [CzyPozycjaZKosztem] bit NULL DEFAULT 0,
  [NazwaWalutyDokumentu] nvarchar(max) NULL,
  [IdDokumentuVat] uniqueidentifier NULL
);
CREATE TABLE [BD_WierszeNotyOdsetkowej] (
  [WierszeNotyOdsetkowejId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WierszeNotyOdsetkowejGuid] uniqueidentifier NULL,
  [WierszeNotyOdsetkowejTowarGuid] uniqueidentifier NULL,
  [WierszeNotyOdsetkowejMagazynId] int NULL,
  [WierszeNotyOdsetkowejPozycja] int NULL,
  [WierszeNotyOdsetkowejStatus] int NULL,
  [WierszeNotyOdsetkowejKolejnoscPozycji] int NULL,
  [WierszeNotyOdsetkowejNotaOdsetkowaId] int NULL,
  [WierszeNotyOdsetkowejPorządek] int NULL,
  [WierszeNotyOdsetkowejUsługa] int NULL,
  [WierszeNotyOdsetkowejStawkaVat] int NULL,
  [WierszeNotyOdsetkowejNazwa] nvarchar(max) NULL,
  [WierszeNotyOdsetkowejIndeks] nvarchar(max) NULL,
  [WierszeNotyOdsetkowejTerminPlatnosci] datetime NULL,
  [WierszeNotyOdsetkowejDataPlat] datetime NULL,
  [WierszeNotyOdsetkowejLiczoneOd] datetime NULL,
  [WierszeNotyOdsetkowejWalutaDataPlat] datetime NULL,
  [WierszeNotyOdsetkowejAnulowaniePdataAnulowania] datetime NULL,
  [WierszeNotyOdsetkowejStawkaOdsetki] int NULL,
  [WierszeNotyOdsetkowejKwota] money NULL,
  [WierszeNotyOdsetkowejWalutaKwota] money NULL,
  [WierszeNotyOdsetkowejAnulowaniePkwotaNetto] money NULL,
  [WierszeNotyOdsetkowejTpIloscLiczbowo] decimal(19,4) NULL,
  [WierszeNotyOdsetkowejAnulowaniePkwotaBrFak] money NULL,
  [WierszeNotyOdsetkowejCzyDokument] bit NULL DEFAULT 0,
  [NotaOdsetkowaId] int NULL,
  [NotaOdsetkowaDokumentSprzedazyId] nvarchar(max) NULL,
  [WierszeNotyOdsetkowejKasowe] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [bd_adm_pola_dodatkowe_zasoby] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [ZasobDefinicja] uniqueidentifier NULL,
  [WartoscZasobu] nvarchar(max) NULL
);
CREATE TABLE [BD_Wiersze_FakturyMarza] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFaktury] int NULL,
  [IdMagazynu] int NULL,
  [Vat] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [PKWiU] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [Rabat] float NULL,
  [Wartosc] money NULL,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns PozycjaFakturyMarza reads and writes
  [IDWZ] int NULL,
  [IDWWZ] int NULL,
  [IDMaterialu] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [NazwaFVDodatkowa] nvarchar(max) NULL,
  [NumerKat] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [GTUSymbol] nvarchar(max) NULL,
  [PKWiUSymbol] nvarchar(max) NULL,
  [CNSymbol] nvarchar(max) NULL,
  [CenaZakupu] decimal(19,4) NULL,
  [PoprawkiPrzeciazone] bit NULL
);
CREATE TABLE [RejestrVatDokumentSprzedazyPozycja] (
  [IDVatDokumentSprzedazy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUIDRejestruSprzedazy] uniqueidentifier NULL,
  [GUIDRejestruSprzedazyPozycja] uniqueidentifier NULL,
  [iStawkaVAT] int NULL,
  [sRodzajStawkiVAT] nvarchar(max) NULL,
  [sOkreslenieStawki] nvarchar(max) NULL,
  [cLacznaNetto] money NULL,
  [cLacznaVAT] money NULL,
  [cLacznaBrutto] money NULL,
  [cLacznaZwolnione] money NULL,
  [cLacznaNp] money NULL,
  [cLacznaBNnp] money NULL,
  [dataDodania] bit NULL DEFAULT 0,
  [GuidWiersza] nvarchar(max) NULL,
  [deleteFlag] bit NULL DEFAULT 0,
  [IDKC_TransakcjaVAT] int NULL,
  [GUID_TransakcjaVAT] uniqueidentifier NULL,
  [GUID_DokumentVAT] uniqueidentifier NULL,
  [Stawka] int NULL,
  [Transakcjarodzaj] nvarchar(max) NULL,
  [Transakcjapolejpk] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscVAT] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [WartoscNetto_PLN] decimal(19,4) NULL,
  [WartoscVAT_PLN] decimal(19,4) NULL,
  [WartoscBrutto_PLN] decimal(19,4) NULL,
  [Uwzglednijpozycje] bit NULL DEFAULT 0,
  [Uwagi] nvarchar(max) NULL,
  [GUID_TransakcjaLustrzana] uniqueidentifier NULL
);
CREATE TABLE [NavBDRemanentIlosciRequests] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [dDataRemanentu] datetime NULL,
  [nIdPracownika] int NULL,
  [nMagazynID] int NULL,
  [bProcessed] bit NULL DEFAULT 0,
  [gIdTowaru] uniqueidentifier NULL,
  [dTimeStart] datetime NULL,
  [dTimeEnd] datetime NULL,
  [gIdProcessing] uniqueidentifier NULL,
  [Data] datetime NULL,
  [ID_Magazynu] int NULL,
  [ID_Materialu] int NULL,
  [Status] int NULL
);
CREATE TABLE [RejestrZakupuPozycje] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdRejestru] int NULL,
  [IdGrupy] uniqueidentifier NULL,
  [IdDokumentuVat] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD].[Projekty] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidPodmiotu] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [IDLinii] int NULL,
  [IDPracownika] int NULL,
  [Opis2] int NULL,
  [DataDodania] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [NrProjektu] bigint NULL,
  [NrWersji] nvarchar(max) NULL,
  [JM] nvarchar(max) NULL,
  [LoginOperatora] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [PoleDodatkowe3] nvarchar(max) NULL,
  [PracKontakt] nvarchar(max) NULL,
  [WersjaOpis] nvarchar(max) NULL,
  [KampaniaNazwa] nvarchar(max) NULL,
  [KampaniaOpis] nvarchar(max) NULL,
  [KampaniaMiejsce] nvarchar(max) NULL,
  [KampaniaKierunek] nvarchar(max) NULL,
  [StawkaVATSprzed] decimal(19,4) NULL,
  [StawkaVATSprzedPoZmianach] decimal(19,4) NULL,
  [StawkaVATSprzedZalicz] decimal(19,4) NULL,
  [StawkaVATKupna] decimal(19,4) NULL,
  [StawkaVATKupnaPoZmianach] decimal(19,4) NULL,
  [StawkaVATKupnaZalicz] decimal(19,4) NULL,
  [Opis1] int NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [IDUzytkownika] int NULL,
  [Login] nvarchar(max) NULL,
  [DataLogowania] datetime NULL,
  [ProjOtwId] int NULL,
  [ProjOtw] nvarchar(max) NULL,
  [ProjOtwDataLogowania] datetime NULL,
  [KupNrIdent] nvarchar(max) NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [Symbol] nvarchar(max) NULL,
  [Guid] uniqueidentifier NULL,
  [idkontrahenta] int NULL,
  [flagaid] int NULL,
  [Kierownik] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [TerminRealizacji] datetime NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [NrOstatniGMR] bigint NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [nazwa] nvarchar(max) NULL,
  [opis] nvarchar(max) NULL,
  [SprzedawcaNazwa] nvarchar(max) NULL,
  [SprzedawcaAdres] nvarchar(max) NULL,
  [SprzedawcaNip] nvarchar(max) NULL,
  [NabywcaNazwa] nvarchar(max) NULL,
  [NabywcaAdres] nvarchar(max) NULL,
  [NabywcaNip] nvarchar(max) NULL,
  [OdbiorcaNazwa] nvarchar(max) NULL,
  [OdbiorcaAdres] nvarchar(max) NULL,
  [OdbiorcaNip] nvarchar(max) NULL,
  [SumaPrzychodowBrutto] decimal(19,4) NULL,
  [SumaKosztowBrutto] decimal(19,4) NULL,
  [ZyskBrutto] decimal(19,4) NULL,
  [SumaPrzychodowNetto] decimal(19,4) NULL,
  [SumaKosztowNetto] decimal(19,4) NULL,
  [ZyskNetto] decimal(19,4) NULL,
  [statuswykonanie] int NULL,
  [usuniety] bit NULL DEFAULT 0,
  [DCUserID] int NULL,
  [DCUserName] nvarchar(max) NULL,
  [DCDate] datetime NULL,
  [DMUserID] int NULL,
  [DMUserName] nvarchar(max) NULL,
  [DMDate] datetime NULL,
  [DodatkowePola] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD].[PlanyZakupow] (
  [Symbol] nvarchar(max) NULL,
  [OPIS] nvarchar(max) NULL,
  [NRIDENT] int NULL
);
CREATE TABLE [v_DokumentyJPK] (
  [JPK_GUID] uniqueidentifier NULL,
  [JPK_Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [JPK_CId] int NULL,
  [JPK_Nazwa] nvarchar(max) NULL,
  [JPK_DataInsert] datetime NULL,
  [JPK_DataUpdate] datetime NULL,
  [JPK_Opis] nvarchar(max) NULL,
  [JPK_Uwagi] nvarchar(max) NULL,
  [JPK_Okresy] nvarchar(max) NULL,
  [JPK_DataWyslania] datetime NULL,
  [JPK_Zablokowany] bit NULL DEFAULT 0,
  [JPK_UtworzylId] int NULL,
  [JPK_Utworzyl] nvarchar(max) NULL,
  [JPK_DataUtworzenia] datetime NULL,
  [JPK_ZmodyfikowalId] int NULL,
  [JPK_Zmodyfikowal] nvarchar(max) NULL,
  [JPK_DataModyfikacji] datetime NULL,
  [JPK_NazwaPliku] nvarchar(max) NULL,
  -- columns DokumentJPK reads from a new row
  [id_dokumentu_jpk] int NULL,
  [uid] uniqueidentifier NULL
);
CREATE TABLE [SCE_Nazwa] (
  [SCE_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [FormyZwolnienia] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NazwaFormyZwolnienia] nvarchar(max) NULL,
  [ID_UstalenieDoWniosku] nvarchar(max) NULL,
  [Bufor_KodFormyZwolnienia] int NULL,
  [ID_UstalenieDoWniosku_ID] bit NULL DEFAULT 0
);
CREATE TABLE [BDProjektyPozycjePrzychodow] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdProjektu] int NULL,
  [NazwaRodzaju] nvarchar(max) NULL,
  [IdTowaru] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Data] datetime NULL,
  [NazwaRoboty] nvarchar(max) NULL,
  [IdDostawcy] int NULL,
  [IdPracownika] int NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [Ilosc] decimal(19,4) NULL,
  [NazwaJednostki] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscVat] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [KosztStalyPrzychodu] decimal(19,4) NULL,
  [IdRecznegoZapisu] int NULL,
  [RM] nvarchar(max) NULL,
  [DRM] datetime NULL
);
CREATE TABLE [BDKasa] (
  [BDKS_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDKS_Nazwa] nvarchar(max) NULL,
  [BDKS_GUID] nvarchar(max) NULL,
  [BDKS_Data] datetime NULL,
  [BDKS_Usuniete] bit NULL DEFAULT 0,
  [BDKS_Opis] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BD].[Pracownicy] (
  [IDPracownika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidPodmiotu] uniqueidentifier NULL,
  [PinZleceniodawcy] nvarchar(max) NULL,
  [NazwaPelna] nvarchar(max) NULL,
  [NazwaSkrocona] nvarchar(max) NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Stanowisko] nvarchar(max) NULL,
  [TelKontaktowy] nvarchar(max) NULL,
  [TelSluzbowy] nvarchar(max) NULL,
  [TelKomorkowy] nvarchar(max) NULL,
  [Fax] nvarchar(max) NULL,
  [Dodatki] nvarchar(max) NULL,
  [WWW] nvarchar(max) NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [Poczta] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [NrDomu] nvarchar(max) NULL,
  [NrMieszkania] nvarchar(max) NULL,
  [EMail] nvarchar(max) NULL,
  [PoleDodatkowe1] nvarchar(max) NULL,
  [PoleDodatkowe2] nvarchar(max) NULL,
  [PoleDodatkowe3] nvarchar(max) NULL,
  [PoleDodatkowe4] nvarchar(max) NULL,
  [DataDodania] datetime NULL,
  [DataModyfikacji] datetime NULL,
  [LoginOperatora] nvarchar(max) NULL,
  [Tytul] nvarchar(max) NULL,
  [DeleteFlag] bit NULL DEFAULT 0,
  [Zdjecie] varbinary(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [obi_Inwentaryzacje] (
  [ID_Inwentaryzacji] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_Podmiot] int NULL,
  [ID_Uzytkownik] int NULL,
  [ID_Magazyn] int NULL,
  [ID_ARU] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [ID_Pracownik] nvarchar(max) NULL,
  [Wykonano] datetime NULL,
  [DokumentMagazynowany] nvarchar(max) NULL,
  [DokumentMagazynowyRodzaj] nvarchar(max) NULL,
  [PoKorekcie] bit NULL DEFAULT 0,
  [Zatwierdzona] bit NULL DEFAULT 0,
  [ARU] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ID_Uzytkownik] (
  [ID_Uzytkownik] nvarchar(max) NULL
);
CREATE TABLE [ID_Magazyn] (
  [ID_Magazyn] nvarchar(max) NULL
);
CREATE TABLE [ID_Podmiot] (
  [Symbol] nvarchar(max) NULL
);
CREATE TABLE [NavBDRejestrVatDokumentZakupuPozycja] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [cGuid] uniqueidentifier NULL,
  [NavVAT_GID] uniqueidentifier NULL,
  [nIdPozycjiDokumentu] int NULL,
  [cNazwa] nvarchar(max) NULL,
  [cOpis] nvarchar(max) NULL,
  [mIloscRemanentu] money NULL,
  [mVATPozycji] money NULL,
  [mIloscPrzedRemanentem] money NULL,
  [mKurs] money NULL,
  [mVatPozycjiWalutowej] money NULL,
  [mNettoPozycjiWalutowej] money NULL,
  [bDoZaplaty] bit NULL DEFAULT 0,
  [cNumerDokumentu] nvarchar(max) NULL,
  [gIdTowaru] uniqueidentifier NULL,
  [IDKC_TransakcjaVAT] int NULL,
  [GUID_TransakcjaVAT] uniqueidentifier NULL,
  [GUID_DokumentVAT] uniqueidentifier NULL,
  [Stawka] int NULL,
  [Transakcjarodzaj] nvarchar(max) NULL,
  [Transakcjapolejpk] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscVAT] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [WartoscNetto_PLN] decimal(19,4) NULL,
  [WartoscVAT_PLN] decimal(19,4) NULL,
  [WartoscBrutto_PLN] decimal(19,4) NULL,
  [Uwzglednijpozycje] bit NULL DEFAULT 0,
  [Uwagi] nvarchar(max) NULL,
  [GUID_TransakcjaLustrzana] uniqueidentifier NULL
);
CREATE TABLE [BDKategorieTowarow] (
  [BDKT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDKT_Guid] uniqueidentifier NULL,
  [BDKT_KategoriaNadrzedna] uniqueidentifier NULL,
  [BDKT_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [BD].[ProjektyDokumentyPowiazane] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdProjektu] int NULL,
  [NazwaTabeli] nvarchar(max) NULL,
  [IdDokumentuPowiazanego] int NULL,
  [DokumentPowiazany] nvarchar(max) NULL,
  [DataDodania] datetime NULL,
  [LoginOperatora] nvarchar(max) NULL,
  [IDUzytkownika] int NULL,
  [Login] nvarchar(max) NULL,
  [DataLogowania] datetime NULL,
  [DeleteFlag] bit NULL DEFAULT 0
);
CREATE TABLE [FakZalFakturaZaliczkowaPlatnosci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [GuidPlatnosci] uniqueidentifier NULL,
  [NrPlatnosci] int NULL,
  [NrFakturyZaliczkowej] nvarchar(max) NULL,
  [NrZamowienia] nvarchar(max) NULL,
  [GuidZamowienia] nvarchar(max) NULL,
  [DataZaplaty] datetime NULL,
  [DataOperacji] datetime NULL,
  [FormaZaplaty] int NULL,
  [WartoscPlatnosci] decimal(19,4) NULL,
  [WartoscRozliczona] decimal(19,4) NULL,
  [OpisPlatnosci] nvarchar(max) NULL,
  [KursPlatnosci] decimal(19,4) NULL,
  [AnulujacaPlatnosc] uniqueidentifier NULL,
  [GuidZamowieniaFinansowego] uniqueidentifier NULL,
  [GuidFakturyZaliczkowej] uniqueidentifier NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [NrKSeF] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [StawkaVAT] int NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [GuidDokumentuZaliczki] uniqueidentifier NULL,
  [GuidKorekty] uniqueidentifier NULL,
  [GuidPoprzedniejZaliczki] uniqueidentifier NULL
);
CREATE TABLE [Kupiec].[vParagony] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IloscPozycji] int NULL,
  [KodSystemowy] nvarchar(max) NULL,
  [Dzialanie] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [Magazyn] nvarchar(max) NULL,
  [PlatnoscWartoscDokumentu] float NULL,
  [Wartosc] float NULL,
  [Akronim] decimal(19,4) NULL,
  [NumerWew] nvarchar(max) NULL,
  [ModulFinansujacy] nvarchar(max) NULL,
  [JednostkaId] int NULL,
  [MagazynCRM] nvarchar(max) NULL,
  [MagazynCRMwlasny] nvarchar(max) NULL,
  [ZablokowanaproceduraOSS] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Kupiec].[vParagonyDodatkowe] (
  [Dostepne] float NULL,
  [PlatnoscCzyStorno] float NULL,
  [BrakVat] smallint NULL,
  [ProAkronim] decimal(19,4) NULL
);
CREATE TABLE [beo_KategorieTowarow] (
  [ID_Kategorie] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_ARU] uniqueidentifier NULL,
  [ID_Kategorie_Nadrzedna] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [ModelCeny] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [Kraj] (
  [NIP] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NrTelD] nvarchar(max) NULL,
  [Usun] bit NULL DEFAULT 0
);
CREATE TABLE [RachunkiID] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDRachunku] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDDokumentRWWiersz] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdDokumentu] int NULL,
  [IdTowaru] int NULL,
  [NazwaMagazynu] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Plu] nvarchar(max) NULL,
  [Vat] nvarchar(max) NULL,
  [JM] nvarchar(max) NULL,
  [Cena] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [RabatWartosc] float NULL,
  [WartoscNetto] float NULL,
  [WartoscBrutto] float NULL,
  [PromocjaTyp] smallint NULL,
  [RabatKwota] money NULL,
  [IdFormyPlatnosci] int NULL,
  [RazemWartoscNetto] float NULL,
  [RazemWartoscBrutto] float NULL,
  [ZatwierdzonyData] datetime NULL,
  [Ilosc] int NULL,
  [Wydrukowany] bit NULL DEFAULT 0,
  [GUID] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDFakZalFakturaKoncowaPozycjeZamowienia] (
  [PziIdentyfikator] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PziIdDokFinale] uniqueidentifier NULL,
  [PziIdFiskal] int NULL,
  [PziIdGRTwr] int NULL,
  [PziIdMag] int NULL,
  [PziIdWalutyKsiegowej] int NULL,
  [PziKatalog_67_PodgrupaDc] int NULL,
  [PziKatalog_67_PodgrupaKod] nvarchar(max) NULL,
  [PziKatalog_67_PodgrupaNazwa] nvarchar(max) NULL,
  [PziKatalog_API_GRUPY_ASORTYMENTOW_TW] nvarchar(max) NULL,
  [PziKatalog_PZS_IdGruType] nvarchar(max) NULL,
  [PziKatalog_PZS_Zrodlo_GuIdentyfikator] nvarchar(max) NULL,
  [PziKatalog_PZS_Zrodlo_GuPan] nvarchar(max) NULL,
  [PziKatalog_PZS_Zrodlo_GuTyp] nvarchar(max) NULL,
  [PziPdRabatProcent] decimal(19,4) NULL,
  [PziPdRabatKwota] decimal(19,4) NULL,
  [PziPdRabatTyp] smallint NULL,
  [PziPdWartoscPoRabacie] decimal(19,4) NULL,
  [PziPdIdPozycji] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RodoEwidencjaIncydentow] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [IdPodmiotuDanychOsobowych] int NULL,
  [IdKwalifikacjiDanychDoUsuniecia] int NULL,
  [NrEwidencji] nvarchar(max) NULL,
  [NumerSprawyIndywidualnej] bigint NULL,
  [OpisNaruszenia] nvarchar(max) NULL,
  [PodjeteDzialania] nvarchar(max) NULL,
  [DataPowiazania] datetime NULL,
  [DataRozpoczecia] datetime NULL,
  [DataZakonczenia] datetime NULL,
  [KodKwalifikacjiDanychDoUsuniecia] nvarchar(max) NULL,
  [KwalifikacjaGuid] uniqueidentifier NULL
);
CREATE TABLE [Faktury] (
  [GUID] uniqueidentifier NULL,
  [ID] int NOT NULL PRIMARY KEY,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [IDUzytkownika] int NULL,
  [IDParagonu] int NULL,
  [IDTypFaktury] int NULL,
  [IDTabelaFormatuDaty] int NULL,
  [NumerFaktury] nvarchar(max) NULL,
  [NumerPorzadkowy] bigint NULL,
  [NrKsiegowy] nvarchar(max) NULL,
  [SkrotNumeruFaktury] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DniTerminuPlatnosci] int NULL,
  [DataOstatniejModyfikacji] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [TerminPlatnosci] datetime NULL,
  [IDFormaPlatnosci] int NULL,
  [WalutaSymbol] int NULL,
  [IDWalutaNumer] int NULL,
  [IDWalutaKurs] int NULL,
  [WalutaKurs] nvarchar(max) NULL,
  [WalutaJednostka] nvarchar(max) NULL,
  [WalutaData] nvarchar(max) NULL,
  [WalutaDecPlaces] float NULL,
  [WalutaDecUnit] float NULL,
  [WalutaDecPart] float NULL,
  [IDLiczeniaVAT] int NULL,
  [DoZaplaty] float NULL,
  [IDNumeracja] int NULL,
  [NrWyciaguBankowego] nvarchar(max) NULL,
  [MiejscaSprzedazyUslug] nvarchar(max) NULL,
  [IDStatusFaktury] int NULL,
  [Dzial] bit NULL DEFAULT 0,
  [DzialRezerwacja] bit NULL DEFAULT 0,
  [Archiwum] bit NULL DEFAULT 0,
  [WystepujeRozliczenie] bit NULL DEFAULT 0,
  [StatusDruku] bit NULL DEFAULT 0,
  [ExportWSystemieFK] bit NULL DEFAULT 0,
  [WersjaDokumentu] int NULL,
  [NumerInnegoProgramu] nvarchar(max) NULL,
  [UrzadSkarbowy] nvarchar(max) NULL,
  [WystawcaZaokraglenie] decimal(19,4) NULL,
  [WystawcaSkrotNazwy] nvarchar(max) NULL,
  [WystawcaNazwaFormatowana] nvarchar(max) NULL,
  [WyliczarkaKopii] int NULL,
  [WystawcaNazwa1] nvarchar(max) NULL,
  [WystawcaNazwa2] nvarchar(max) NULL,
  [WystawcaUlica] nvarchar(max) NULL,
  [WystawcaNrDomu] nvarchar(max) NULL,
  [WystawcaNrLokalu] nvarchar(max) NULL,
  [WystawcaMiejscowosc] nvarchar(max) NULL,
  [WystawcaKodPocztowy] nvarchar(max) NULL,
  [WystawcaNrNIP] nvarchar(max) NULL,
  [WystawcaNrNIPPrefixKraju] nvarchar(max) NULL,
  [IDWystawcaMagazyn] int NULL,
  [WiekszaLubRownaMinKwocie] bit NULL DEFAULT 0,
  [NrFakturyVat] int NULL,
  [DataDostawyUslugi] datetime NULL,
  [DataUdostepnieniaPracownikomPodmiotu] datetime NULL,
  [WiekszaLubRownaMinKwocieNaPodstawieAlgorytmu] bit NULL DEFAULT 0,
  [MarkerPrzypomnienia] datetime NULL,
  [IDUzytkownikaK] int NULL,
  [NrRachunkuBankowegoWystawcy] nvarchar(max) NULL,
  [DzialSplatyData] datetime NULL,
  [IDTypPlatnosci] int NULL,
  [SchematNumeraciiKsiegowego] nvarchar(max) NULL,
  [DzialRozliczeniaData] datetime NULL,
  [IDFakturaVATWalutowo] int NULL,
  [IDDodatkowaDanaTyp] int NULL,
  [NrFakturyVATWalutowo] nvarchar(max) NULL,
  [DzialSplatyPanel] nvarchar(max) NULL,
  [DzialRozliczeniaPanel] nvarchar(max) NULL,
  [WystepujeKorektaButton] bit NULL DEFAULT 0,
  [WystepujeRozliczony] bit NULL DEFAULT 0,
  [WystepujeDoRozliczenia] bit NULL DEFAULT 0,
  [WystepujeKorektaZRejestruVat] bit NULL DEFAULT 0,
  [WystepujeCzesciowoRozliczony] bit NULL DEFAULT 0,
  [WystepujeRoznicaPodatkowaButton] bit NULL DEFAULT 0,
  [ImportZZewnetrznegoProgramu] bit NULL DEFAULT 0,
  [ImportDrukowanaZDesladow] bit NULL DEFAULT 0,
  [ImportDrukowanaZSystemuNaliczEN] bit NULL DEFAULT 0,
  [ImportDrukowanaZSystemuObvitec] bit NULL DEFAULT 0,
  [InformacjaKsiegowa] nvarchar(max) NULL,
  [KSeFHasInvoice] bit NULL DEFAULT 0,
  [KSeFOffline] bit NULL DEFAULT 0,
  [WystawcaPrefix] nvarchar(max) NULL,
  [WystawcaNumer] nvarchar(max) NULL,
  [WystawcaTresc] nvarchar(max) NULL,
  [NumerKsiegowyIdentyfikator] nvarchar(max) NULL,
  [NazwaHipercenUslugi] nvarchar(max) NULL,
  [ZnakKontrolnyNiepodpisanej] nvarchar(max) NULL,
  [KSeFErrorCode] int NULL,
  [KSeFStatus] nvarchar(max) NULL,
  [KSeFMessage] nvarchar(max) NULL,
  [GUIDLinii] uniqueidentifier NULL,
  [KodUrzeduSkarbowego] nvarchar(max) NULL,
  [ZnakKontroliOryginalu] nvarchar(max) NULL,
  [DataNadaniaNumeru] datetime NULL,
  [CzyKorektaDyskwalifikacji] bit NULL DEFAULT 0,
  [NrRachunkowyWystawcy] nvarchar(max) NULL,
  [ProvisionKSeFReferenceNumber] nvarchar(max) NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [NrFaktury] nvarchar(max) NULL,
  [NrOstatniGMR] nvarchar(max) NULL,
  [FormatNumeru] nvarchar(max) NULL,
  [ID_Podmiotu] int NULL,
  [ID_Kontrahenta] int NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [DW_Jak_DS] nvarchar(max) NULL,
  [TerminZaplaty] datetime NULL,
  [DataZaplaty] datetime NULL,
  [DataWystawienia_Int] datetime NULL,
  [DataSprzedazy_Int] datetime NULL,
  [TerminZaplaty_Int] datetime NULL,
  [DataZaplaty_Int] datetime NULL,
  [SposobZaplaty] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NumerKonta] nvarchar(max) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [WartoscZaplacona] decimal(19,4) NULL,
  [PozostaloDoZaplaty] nvarchar(max) NULL,
  [FaktureWystawil] nvarchar(max) NULL,
  [FaktureOdebral] nvarchar(max) NULL,
  [LiczOdCenBrutto] decimal(19,4) NULL,
  [Wydrukowana] bit NULL DEFAULT 0,
  [Zamknieta] nvarchar(max) NULL,
  [Zaplacona] decimal(19,4) NULL,
  [MaKorekte] nvarchar(max) NULL,
  [WyslaneMailem] nvarchar(max) NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [Informacje] nvarchar(max) NULL,
  [WalutaInfo] nvarchar(max) NULL,
  [StanZaplaty] nvarchar(max) NULL,
  [Sprzedawca_Nazwa] nvarchar(max) NULL,
  [Sprzedawca_Adres] nvarchar(max) NULL,
  [Sprzedawca_Nip] nvarchar(max) NULL,
  [Nabywca_Nazwa] nvarchar(max) NULL,
  [Nabywca_Adres] nvarchar(max) NULL,
  [Nabywca_Nip] nvarchar(max) NULL,
  [LiczbaMiejscPP] nvarchar(max) NULL,
  [PonaglenieWyslane] nvarchar(max) NULL,
  [PonaglenieLiczba] nvarchar(max) NULL,
  [PonaglenieData] datetime NULL,
  [DC_UserName] nvarchar(max) NULL,
  [DC_Date] datetime NULL,
  [DM_UserName] nvarchar(max) NULL,
  [DM_Date] datetime NULL,
  [Oznaczenie] nvarchar(max) NULL,
  [Druk_Tytul] nvarchar(max) NULL,
  [Druk_TytulDataDostawy] nvarchar(max) NULL,
  [Druk_UsunFormeZaplaty] nvarchar(max) NULL,
  [Druk_UsunDateZaplaty] nvarchar(max) NULL,
  [Druk_UsunDateDostawy] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [ID_Faktury] int NULL,
  [nIDFaktury] int NULL,
  [Flaga] int NULL,
  [IdFaktury] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CFakturaSprzedazy reads and writes (Faktura's column names)
  [IDWystawcy] int NULL,
  [IDKasy] int NULL,
  [IDAutoKP] int NULL,
  [FakturaDoParagonu] bit NULL,
  [ProceduraOSS] bit NULL,
  [DokumentWyslanyPoczta] bit NULL,
  [DokKasowy] bit NULL,
  [DodajOperatID] int NULL,
  [ModyfikujOperatID] int NULL,
  [WezwanieData] datetime NULL,
  [PotwierdzenieWyslane] bit NULL,
  [PotwierdzenieData] datetime NULL,
  [SzablonID] int NULL,
  [SzablonEtykietID] int NULL,
  [DrukFormularzPrzelewu] bit NULL,
  [DrukBezMiejsca] bit NULL,
  [DrukBezPrzeliczenia] bit NULL,
  [DrukPrzeliczKwotyNB] bit NULL,
  [DrukPrzeliczKwotyVAT] bit NULL,
  [DrukKodQRPlatnosc] bit NULL,
  [OdbiorcaNazwa] nvarchar(max) NULL,
  [OdbiorcaAdres] nvarchar(max) NULL,
  [OdbiorcaKod] nvarchar(max) NULL,
  [DodatkowePola] nvarchar(max) NULL,
  [SplitPayment] bit NULL,
  [RachunekBankowyNazwaBankuNowe] nvarchar(max) NULL,
  [RachunekBankowyNumerKontaNowe] nvarchar(max) NULL,
  [RachunekBankowyNumerKontaVatNowe] nvarchar(max) NULL,
  [RachunekBankowySwiftNowe] nvarchar(max) NULL,
  [JpkKodyGTU] nvarchar(max) NULL,
  [JpkKodyProcedur] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [KSeFDataWystawienia] datetime NULL,
  [KSeFVerificationHash] nvarchar(max) NULL,
  [KSeFZwolnienieOpodatkowania] int NULL,
  [KSeFZwolnienieOpodatkowaniaTytul] nvarchar(max) NULL,
  [MapowaniaTransakcjiKSeF] nvarchar(max) NULL,
  [UtworzonyDokumentKSeF] bit NULL,
  [KSeFTargetApiUrl] nvarchar(max) NULL,
  [TryIDOdbioru] int NULL,
  [WezwanieID] int NULL,
  [cNumerPelny] nvarchar(max) NULL
);
CREATE TABLE [Podmiot].[IDPH] (
  [RodzajAdresuEmail] nvarchar(max) NULL,
  [RodzajAdresuEmailWartosc] nvarchar(max) NULL
);
CREATE TABLE [KontrahentZewnetrzny].[IDPH] (
  [AdresEmail1] nvarchar(max) NULL,
  [AdresEmail2] nvarchar(max) NULL,
  [PanstwoSymbol] int NULL
);
CREATE TABLE [PozycjeFaktury].[PozycjaFakturyVATZwolnione] (
  [PozycjaFakturyVATZwolnione] bit NULL DEFAULT 0
);
CREATE TABLE [PozycjeFaktury] (
  [PozycjaFakturyKosztZakupu] decimal(19,4) NULL,
  [PozycjaFakturyWartoscNetto] decimal(19,4) NULL,
  [PozycjaFakturyWartoscVAT] decimal(19,4) NULL,
  [PozycjaFakturyRodzajOgraniczeniaVAT] nvarchar(max) NULL,
  [IDPozycjeFaktury] int NULL
);
CREATE TABLE [BDProjekty] (
  [IDProjektu] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDProjektuGUID] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [IDPracownika] int NULL,
  [IDKontrahenta] int NULL,
  [IDPrioryteta] int NULL,
  [DataDodania] datetime NULL,
  [DataUtworzenia] datetime NULL,
  [UwagiWewnetrzne] nvarchar(max) NULL,
  [NumerWewnetrzny] bigint NULL,
  [NumerPelny] nvarchar(max) NULL,
  [Kontrahent] nvarchar(max) NULL,
  [UzytkownikZlecajaca] nvarchar(max) NULL,
  [MiejsceRealizacji] nvarchar(max) NULL,
  [NazwaProjektu] nvarchar(max) NULL,
  [Nazwisko] nvarchar(max) NULL,
  [Imie] nvarchar(max) NULL,
  [NazwaNumeratora] nvarchar(max) NULL,
  [TerminZlecenia] nvarchar(max) NULL,
  [SelfNumer] nvarchar(max) NULL,
  [ZawodowyNumer] nvarchar(max) NULL,
  [DataModyfikacji] nvarchar(max) NULL,
  [WartoscCalkowita] decimal(19,4) NULL,
  [WartoscWN] decimal(19,4) NULL,
  [WartoscUZ] decimal(19,4) NULL,
  [WartoscWystawiona] decimal(19,4) NULL,
  [WartoscPobrana] decimal(19,4) NULL,
  [WartoscZamowiona] decimal(19,4) NULL,
  [DotyczyDokId] int NULL,
  [AktywnyHistoria] bit NULL DEFAULT 0,
  [IDZlecenia] int NULL,
  [UzytkownikUtworzenia] nvarchar(max) NULL,
  [DataModyfikacjiRekordu] datetime NULL,
  [IDUzytkownikaModyfikacji] int NULL,
  [UzytkownikModyfikacji] nvarchar(max) NULL,
  [DataUtworzeniaRekordu] datetime NULL,
  [KursWalutFraza] nvarchar(max) NULL,
  [GuidPowiazaniaProdukcji] uniqueidentifier NULL,
  [Od] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [watDoDokumentu] (
  [Zaplata] nvarchar(max) NULL,
  [Gwarancja] nvarchar(max) NULL,
  [IDWatDokumentu] int NULL
);
CREATE TABLE [NavBDPolaDodatkoweDate] (
  [Valbelor_PolaDodatkoweDate] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Valbelor_PolaDodatkoweDate_guid] uniqueidentifier NULL,
  [Guid_dokument] uniqueidentifier NULL,
  [Nazwa_pola] nvarchar(max) NULL,
  [Typdokumentu_pola] nvarchar(max) NULL,
  [WartoscData] datetime NULL
);
CREATE TABLE [Rachunki] (
  [IDRachunku] int NULL,
  [GUID] uniqueidentifier NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [IDKontrahenta] bigint NULL,
  [NazwaPodmiotu] nvarchar(max) NULL,
  [IDPodmiotu] int NULL,
  [IDKasyBankowej] int NULL,
  [IDRekStaly] int NULL,
  [IDUzytkownika] int NULL,
  [IDOperatora] int NULL,
  [Operator] nvarchar(max) NULL,
  [DataSprzedazy] datetime NULL,
  [Godzina] int NULL,
  [TerminPlatnosci] datetime NULL,
  [TerminDostawy] datetime NULL,
  [TerminWystawienia] datetime NULL,
  [FormaPlatnosc] int NULL,
  [OpcjaSprzedazy] int NULL,
  [BylZaplacony] int NULL,
  [NrZamowieniaOdbiorcy] int NULL,
  [SpecOznPodmiotu] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [Telefon] nvarchar(max) NULL,
  [PostProm] decimal(19,4) NULL,
  [SumaPostProm] decimal(19,4) NULL,
  [IDAutoRabatu] int NULL,
  [SumaAutoRabatu] decimal(19,4) NULL,
  [CzyWyslany] nvarchar(max) NULL,
  [Odbiorca] nvarchar(max) NULL,
  [CzyBlokada] bit NULL DEFAULT 0,
  [CzyWyslanePonaglenie] bit NULL DEFAULT 0,
  [CzyBlokadaPrzekazana] bit NULL DEFAULT 0,
  [CzyWyslanMail] bit NULL DEFAULT 0,
  [Wydrukowano] bit NULL DEFAULT 0,
  [CzyWMagazynieTrwa_EP] bit NULL DEFAULT 0,
  [CenyBrutto] nvarchar(max) NULL,
  [NrWyciaguBankowego] nvarchar(max) NULL,
  [PrefiksWewnetrzny] nvarchar(max) NULL,
  [NrWewnetrzny] nvarchar(max) NULL,
  [DoWyplaty] decimal(19,4) NULL,
  [Magazyn] nvarchar(max) NULL,
  [IDMagazynu] int NULL,
  [PozycjePrinted] int NULL,
  [DeklPrinted] nvarchar(max) NULL,
  [DeklKZPrinted] nvarchar(max) NULL,
  [CollectivePrinted] nvarchar(max) NULL,
  [EFakturaPrinted] nvarchar(max) NULL,
  [DeliveryOrderPrinted] nvarchar(max) NULL,
  [ZpPrinted] nvarchar(max) NULL,
  [DrukowanieSpecjalnePrefiksy] nvarchar(max) NULL,
  [DrukowanieSpecjalneSufiksy] nvarchar(max) NULL,
  [DrukowanieNieUwzglednaj] nvarchar(max) NULL,
  [FlagaPostep] int NULL,
  [TransportKSH] bit NULL DEFAULT 0,
  [VCreatePurchseOrder] int NULL,
  [KSDataLiczeniaBufetu] datetime NULL,
  [KSIloscZestawuKomisyjnego] int NULL,
  [NrWewnetrznyFaktDoParagonu] int NULL,
  [KSIloscStolikow] int NULL,
  [PaymentPointGuid] nvarchar(max) NULL,
  [DataDodania] datetime NULL,
  [IDUzytkownikaDodania] int NULL,
  [UzytkownikDodania] nvarchar(max) NULL,
  [DataZmiany] datetime NULL,
  [UzytkownikZmiany] nvarchar(max) NULL,
  [DodDaneAgenta] nvarchar(max) NULL,
  [OpcjaKsiegiVat] nvarchar(max) NULL,
  [UdostepniajNaPortalu] bit NULL DEFAULT 0,
  [Platnosci1] nvarchar(max) NULL,
  [Platnosci2] nvarchar(max) NULL,
  [Platnosci3] nvarchar(max) NULL,
  [GUIDLiniiNumeracji] uniqueidentifier NULL,
  [PlatnoscLokalna] nvarchar(max) NULL,
  [RodzajFaktuZaliczkowej] nvarchar(max) NULL,
  [KSeFReferenceNumber] nvarchar(max) NULL,
  [KSeFStatusDokumentu] nvarchar(max) NULL,
  [KSeFVerificationHash] nvarchar(max) NULL,
  [KSeFCustomReferenceNumber] nvarchar(max) NULL,
  [KSeFDataWystawienia] datetime NULL,
  [KSeFWyslany] bit NULL DEFAULT 0,
  [KSeFTargetApi] nvarchar(max) NULL,
  [RodzajDokumentu] nvarchar(max) NULL,
  [NrWartosciNumeracji] nvarchar(max) NULL,
  [Koszt] decimal(19,4) NULL,
  [KosztRzeczywisty] decimal(19,4) NULL,
  [Etap] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [numer] nvarchar(max) NULL,
  [status] bigint NULL,
  [nrmag] nvarchar(max) NULL,
  [id_podmiotu] int NULL,
  [id_kontrahenta] int NULL,
  [id_person] int NULL,
  [id_flagi] int NULL,
  [data] datetime NULL,
  [date1] datetime NULL,
  [date2] datetime NULL,
  [brutto] decimal(19,4) NULL,
  [_kodwalut] nvarchar(max) NULL,
  [_jmnetto] nvarchar(max) NULL,
  [_jmbrutto] decimal(19,4) NULL,
  [_language] int NULL,
  [_sprzedawcaNazwa] nvarchar(max) NULL,
  [_sprzedawcaAdres] nvarchar(max) NULL,
  [_sprzedawcaNIP] nvarchar(max) NULL,
  [_kontrahenttNazwa] nvarchar(max) NULL,
  [_nabywcaAdres] nvarchar(max) NULL,
  [_nabywcaNIP] nvarchar(max) NULL,
  [_zlecKategoria] nvarchar(max) NULL,
  [_zlecStatus] nvarchar(max) NULL,
  [_zlecSerial] nvarchar(max) NULL,
  [usuniety] bit NULL DEFAULT 0,
  [nabywcaKraj] nvarchar(max) NULL,
  [RowVersion] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns CRachunek reads and writes
  [RAZ_ID] int NULL,
  [RAZ_GUID] uniqueidentifier NULL,
  [RAZ_NUMER] nvarchar(max) NULL,
  [RAZ_NOST] bigint NULL,
  [RAZ_PODMIOTID] int NULL,
  [RAZ_KONTRAHENTID] int NULL,
  [RAZ_X_ODBIORCAID] int NULL,
  [RAZ_KASAID] int NULL,
  [RAZ_X_FLAID] int NULL,
  [RAZ_FORMATNUMERU] nvarchar(max) NULL,
  [RAZ_MIEJSCEWYST] nvarchar(max) NULL,
  [RAZ_DATAWYST] datetime NULL,
  [RAZ_DATASPRZED] datetime NULL,
  [RAZ_TERMINZAPLATY] datetime NULL,
  [RAZ_SPOSOBZAPLATKOD] nvarchar(max) NULL,
  [RAZ_NAZWABANKU] nvarchar(max) NULL,
  [RAZ_NUMEROKONTABANK] nvarchar(max) NULL,
  [RAZ_WARTOSCBR] decimal(19,4) NULL,
  [RAZ_WARTOSCZAPLATY] decimal(19,4) NULL,
  [RAZ_POZOSTALODOZAPLATY] decimal(19,4) NULL,
  [RAZ_WYSTAWIL] nvarchar(max) NULL,
  [RAZ_ODEBRAL] nvarchar(max) NULL,
  [RAZ_WYDRUKOWANY] bit NULL,
  [RAZ_X_ZAMKNIETY] bit NULL,
  [RAZ_X_MAIL] bit NULL,
  [RAZ_X_POCZTA] bit NULL,
  [RAZ_USUNIETY] bit NULL,
  [RAZ_INFORMACJE] nvarchar(max) NULL,
  [RAZ_INFONRWYCIAGUBANKOWEGO] nvarchar(max) NULL,
  [RAZ_WALUTAKOD] nvarchar(max) NULL,
  [RAZ_WALUTAKURS] decimal(19,4) NULL,
  [RAZ_WALUTAINFO] nvarchar(max) NULL,
  [RAZ_X_STANZAPLATY] int NULL,
  [RAZ_SPRZEDAWCANAZWA] nvarchar(max) NULL,
  [RAZ_SPRZEDAWCAADRES] nvarchar(max) NULL,
  [RAZ_SPRZEDAWCANIP] nvarchar(max) NULL,
  [RAZ_NABYWCANAZWA] nvarchar(max) NULL,
  [RAZ_NABYWCAADRES] nvarchar(max) NULL,
  [RAZ_NABYWCANIP] nvarchar(max) NULL,
  [RAZ_X_LICZBAMIEJSCPP] int NULL,
  [RAZ_PONAGLENIEWYSLANE] bit NULL,
  [RAZ_PONAGLENIELICZBA] int NULL,
  [RAZ_PONAGLENIEDATA] datetime NULL,
  [RAZ_SZABLONID] int NULL,
  [RAZ_X_ETYSZABLONID] int NULL,
  [RAZ_DRUKTYTUL] nvarchar(max) NULL,
  [RAZ_DRUKPRZELEWU] bit NULL,
  [RAZ_DRUKUSUNPODPISY] bit NULL,
  [RAZ_DRUKKODQRPLATNOSC] bit NULL,
  [RAZ_DCUSERID] int NULL,
  [RAZ_DCUSER] nvarchar(max) NULL,
  [RAZ_DCDATE] datetime NULL,
  [RAZ_DMUSERID] int NULL,
  [RAZ_DMUSER] nvarchar(max) NULL,
  [RAZ_DMDATE] datetime NULL,
  [RAZ_X_ODBIORCANAZWA] nvarchar(max) NULL,
  [RAZ_X_ODBIORCAADRES] nvarchar(max) NULL,
  [RAZ_X_ODBIORCANIP] nvarchar(max) NULL,
  [RAZ_ZWROPODSTAWAOPISTRESC] nvarchar(max) NULL,
  [RAZ_ZWROPODSTAWAOPISKOD] int NULL,
  [RAZ_CDNREFORG] nvarchar(max) NULL,
  [RAZ_X_JPKKODYGTU] nvarchar(max) NULL,
  [RAZ_X_JPKKODYPROCEDUR] nvarchar(max) NULL,
  [RAZ_X_KSEFNUMERREF] nvarchar(max) NULL,
  [RAZ_X_KSEFNINNYNUMERREF] nvarchar(max) NULL,
  [RAZ_X_KSEFDATAWYST] datetime NULL,
  [RAZ_X_KSEFUTWOZONYDOK] bit NULL,
  [RAZ_X_KSEFHASH] nvarchar(max) NULL,
  [RAZ_X_KSEFTARGETAPIURL] nvarchar(max) NULL,
  [RAZ_X_KSEFSTATUS] nvarchar(max) NULL,
  [RAZ_NUMERACJA_GUID] uniqueidentifier NULL,
  [RAB_ODBIORCABANKNAZWA] nvarchar(max) NULL,
  [RAB_ODBIORCANUMERKONTA] nvarchar(max) NULL,
  [RAB_ODBIORCANUMERKONTAVAT] nvarchar(max) NULL,
  [RAB_ODBIORCASWIFT] nvarchar(max) NULL
);
CREATE TABLE [DokumentRW] (
  [IDDokumentRW] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDPodmiot] int NULL,
  [IDMagazynDostawy] int NULL,
  [NrDokumentu] nvarchar(max) NULL,
  [IDKtoDodajUser] bigint NULL,
  [Guid] nvarchar(max) NULL,
  [KiedyDodany] datetime NULL,
  [UwagiNaKarceUtworzenia] nvarchar(max) NULL,
  [UwagiNaKarceUtworzeniaDoc] nvarchar(max) NULL,
  [NKU] float NULL,
  [NKUDoc] float NULL,
  [IDWaluta] int NULL,
  [IDKtoDodajUserDoc] int NULL,
  [RWPrzekazane] bit NULL DEFAULT 0,
  [RWPrzekazaneDoc] bit NULL DEFAULT 0,
  [KiedyDodanyDoc] datetime NULL,
  [NrDokumentuDoc] nvarchar(max) NULL,
  [StatusWydruku] int NULL,
  [IDUDDokumentu] int NULL,
  [SposobWyliczeniaCen] nvarchar(max) NULL,
  [NarzutMarzy] decimal(19,4) NULL,
  [IDDokumentStorno] int NULL,
  [NrDokumentuStorno] nvarchar(max) NULL,
  [datStorno] datetime NULL,
  [IDUserStorno] int NULL,
  [UwagiStorno] nvarchar(max) NULL,
  [KiedyStorno] datetime NULL,
  [DokumentGuid] uniqueidentifier NULL,
  [ZRODLOWY_BS] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [wydrukowany] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [NrMagazynuDoc] (
  [Nazwa] nvarchar(max) NULL,
  [IDMagazyn] int NULL
);
CREATE TABLE [BD_Wiersze_FakturyRR] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFaktury] int NULL,
  [IdTowaru] int NULL,
  [IdUzytkownika] int NULL,
  [IdMagazynu] int NULL,
  [IdPrzyczyny] int NULL,
  [EAN] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [OpisDodatkowy] nvarchar(max) NULL,
  [JednostkaMiaryPelna] nvarchar(max) NULL,
  [JednostkaMiaryPelnaSkrot] nvarchar(max) NULL,
  [JednostkaMiaryRozliczeniowa] nvarchar(max) NULL,
  [Indeks] nvarchar(max) NULL,
  [PKWiU] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [Cena] money NULL,
  [Rabat] tinyint NULL,
  [Wartosc] money NULL,
  [Indeksowany] bit NULL DEFAULT 0,
  [Nr] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  -- columns PozycjaFakturyRR reads and writes
  [IDWierszaFaktury] int NULL,
  [IDNabywcy] int NULL,
  [IDMaterialu] int NULL,
  [IDPZ] int NULL,
  [IDWPZ] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Kod] nvarchar(max) NULL,
  [KodGTU] nvarchar(max) NULL,
  [KodPKWiU] nvarchar(max) NULL,
  [KodCN] nvarchar(max) NULL,
  [Klasa] nvarchar(max) NULL,
  [Jednostka] nvarchar(max) NULL,
  [VAT] int NULL,
  [CenaNzakupuNetto] decimal(19,4) NULL,
  [LiczOdCenBrutto] bit NULL,
  [RabatKwotowy] bit NULL
);
CREATE TABLE [NavBDRemanentIlosci] (
  [nId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [dDataRemanentu] datetime NULL,
  [nIdPracownika] int NULL,
  [nMagazynID] int NULL,
  [cNazwaTowaru] nvarchar(max) NULL,
  [cKodTowaru] nvarchar(max) NULL,
  [cSymbol] nvarchar(max) NULL,
  [mKosztMagazynowyZakup] decimal(19,4) NULL,
  [mKosztMagazynowyWartosc] decimal(19,4) NULL,
  [mKosztMagazynowyCena] decimal(19,4) NULL,
  [nTypWyceny] int NULL,
  [mIloscRemanentu] decimal(19,4) NULL,
  [mIloscPrzedRemanentem] decimal(19,4) NULL,
  [bPrzyjieteNaStan] bit NULL DEFAULT 0,
  [gIdTowaru] uniqueidentifier NULL,
  [ID_Materialu] int NULL,
  [NazwaTowaru] nvarchar(max) NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [ID_Remanent_Ilosci] int NULL,
  [Data] datetime NULL,
  [ID_Magazynu] int NULL,
  [Ilosc_Jedn_Miary] nvarchar(max) NULL,
  [KodTowaru] nvarchar(max) NULL,
  [ID_Klasyfikacji_Stawek_VAT] int NULL,
  [LiczOdCenBrutto] bit NULL DEFAULT 0,
  [TMPProcessingGUID] uniqueidentifier NULL
);
CREATE TABLE [v_PolaDodatkoweObraz] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idRodzajuPolaDodatkowego] uniqueidentifier NULL,
  [idDokumentuPolaDodatkowego] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [TypDokumentu] nvarchar(max) NULL,
  [Wartosc] varbinary(max) NULL
);
CREATE TABLE [NOKSI_Poz] (
  [GUID] uniqueidentifier NULL,
  [GUIDDok] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [WartNetto] money NULL,
  [WartBrutto] money NULL,
  [Usun] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDRodoEwidencjaZadan] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [klucz] uniqueidentifier NULL,
  [id_zalacznika] int NULL,
  [id_przypomnienia] int NULL,
  [typ] int NULL,
  [status] int NULL,
  [opis] nvarchar(max) NULL,
  [uzytkownik_do_wykonania] nvarchar(max) NULL,
  [data_spotkania] datetime NULL,
  [data_utworzenia] nvarchar(max) NULL,
  [data_edycji] datetime NULL,
  [wydane_przez] nvarchar(max) NULL,
  [edytowane_przez] nvarchar(max) NULL,
  [wlasciciel_przypomnienia] nvarchar(max) NULL,
  [timestamp] nvarchar(max) NULL,
  [GUID] uniqueidentifier NULL,
  [ID_PODMIOTU] int NULL,
  [ID_KONTRAHENTA] int NULL,
  [ID_PRACOWNIKA] int NULL,
  [ID_FLAGI] int NULL,
  [DATA_OTRZYMANIA] datetime NULL,
  [DATA_ODPOWIEDZI] datetime NULL,
  [ZGLASZAJACY_NAZWA] nvarchar(max) NULL,
  [TRESC_ZADANIA] nvarchar(max) NULL,
  [TRESC_ODPOWIEDZI] nvarchar(max) NULL,
  [KTO_PRZYJAL] nvarchar(max) NULL,
  [KTO_ODPOWIEDZIAL] nvarchar(max) NULL,
  [UWAGI] nvarchar(max) NULL
);
CREATE TABLE [BDZalacznikiAttachment] (
  [nazwa_zalacznika] nvarchar(max) NULL,
  [typ_pliku] nvarchar(max) NULL,
  [id_magazynu] int NULL
);
CREATE TABLE [BDPrzypomnienia] (
  [text] nvarchar(max) NULL
);
CREATE TABLE [NotyOdsetkowe] (
  [IdNoty] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [SzablonID] int NULL,
  [GuidNoty] uniqueidentifier NULL,
  [IdKontrahenta] int NULL,
  [IdDefinicji] int NULL,
  [IdTypuNoty] int NULL,
  [IdMiasta] int NULL,
  [IdFaktury] int NULL,
  [NumerSkrot] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataPrzyjecia] datetime NULL,
  [FakturaDataSprzedazy] datetime NULL,
  [NumerLojalny] nvarchar(max) NULL,
  [IdPlatnosci] bigint NULL,
  [FormaPlatnosci] nvarchar(max) NULL,
  [Lokalizacja] nvarchar(max) NULL,
  [Odsetki] money NULL,
  [DoZaplaty] money NULL,
  [DoZaplatyWWal] money NULL,
  [NazwaOdbiorcy] nvarchar(max) NULL,
  [IdentOdbiorcy] decimal(19,4) NULL,
  [AdresOdbiorcy] nvarchar(max) NULL,
  [KodPocztowyOdbiorcy] nvarchar(max) NULL,
  [MiastoOdbiorcy] nvarchar(max) NULL,
  [SFDMiejsceWystawienia] nvarchar(max) NULL,
  [SFDImie] nvarchar(max) NULL,
  [SFDNazwisko] nvarchar(max) NULL,
  [FSStatus] nvarchar(max) NULL,
  [FSLokalizacja] nvarchar(max) NULL,
  [FSIdLokalizacji] nvarchar(max) NULL,
  [Wydrukowane] bit NULL DEFAULT 0,
  [BlaNadpisaj] bit NULL DEFAULT 0,
  [Zaplacono] bit NULL DEFAULT 0,
  [Mailem] bit NULL DEFAULT 0,
  [Poczta] bit NULL DEFAULT 0,
  [LogIdOperatora] int NULL,
  [LogIdStanowiska] int NULL,
  [LogNazwaOperatora] nvarchar(max) NULL,
  [LogDataUtworzenia] datetime NULL,
  [LogUtworzonyIdOperatora] int NULL,
  [LogUtworzonyNazwaOperatora] nvarchar(max) NULL,
  [LogDataUtworzonaModyfikacji] datetime NULL,
  [Tag] nvarchar(max) NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [GuidNotyTekst] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [PARAGON_WIERSZE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ParagonId] int NULL,
  [ZlecenieId] int NULL,
  [StawkaId] int NULL,
  [KategoriaId] int NULL,
  [TowarId] int NULL,
  [SYMBOL_GRUPY_MANDATOWEJ] int NULL,
  [MagazynId] int NULL,
  [KodTowaru] nvarchar(max) NULL,
  [NumerMagazynu] nvarchar(max) NULL,
  [SymbolRodzajuCeny] nvarchar(max) NULL,
  [Cena] float NULL,
  [IleJmG] float NULL,
  [StawkaVAT] tinyint NULL,
  [WartoscPozycjiBrutto] money NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [NazwaProducenta] nvarchar(max) NULL,
  [OznaczenieJM] nvarchar(max) NULL,
  [NazwaKategorii] nvarchar(max) NULL,
  [TypPozycji] int NULL,
  [OpisPozycji] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [btMagazynMMPoz] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUID] uniqueidentifier NULL,
  [ID_MMNaglowek] int NULL,
  [ID_TowaruZew] int NULL,
  [kod] nvarchar(max) NULL,
  [ZawartoscOpisowaInfo] nvarchar(max) NULL,
  [NumerSeryjny] nvarchar(max) NULL,
  [ImieNazwisko] nvarchar(max) NULL,
  [TowarOpis] nvarchar(max) NULL,
  [TAE] nvarchar(max) NULL,
  [EwidencjaTN] nvarchar(max) NULL,
  [TankowanieNazwa] nvarchar(max) NULL,
  [TerminElektroTytul] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [CzyUsluga] tinyint NULL,
  [CenaNettoPrzedRabatem] money NULL,
  [CenaNetto1] money NULL,
  [CenaNetto] money NULL,
  [CenaNettoPrzedRabatem_linia] money NULL,
  [WartoscPoRabacie] money NULL,
  [KluczSortowania] int NULL,
  [PlatnoscData] datetime NULL,
  [Wydrukowany] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [ProtokolyPZ] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerFormatowany] nvarchar(max) NULL,
  [WartoscNetto] bigint NULL,
  [DataGodzWystawienia] datetime NULL,
  [ID_Kontrahenta] int NULL,
  [ID_Faktury] int NULL,
  [ID_Flagi] int NULL,
  [WartoscNettoPLN] float NULL,
  [WartoscBruttoPLN] float NULL,
  [DCDate] datetime NULL,
  [Usuniety] nvarchar(max) NULL,
  [Guid] nvarchar(max) NULL,
  [Uwagi] nvarchar(max) NULL,
  [Upust] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Podmiot] (
  [Nazwa] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PelnaNazwa] nvarchar(max) NULL,
  [Narzedzia_Id] int NULL,
  [NarzedziaZakup_Id] int NULL
);
CREATE TABLE [BDGrupyTowarow] (
  [BDGT_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BDGT_Nazwa] nvarchar(max) NULL,
  [BDGT_Guid] nvarchar(max) NULL
);
CREATE TABLE [PSMaterialy] (
  [ID_WZ_MaterialMagazynu] int NULL
);
CREATE TABLE [BL_StatusyZamowien] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BaseLinkerOrderStatusId] int NULL,
  [BaseLinkerOrderStatusName] nvarchar(max) NULL,
  [BaseLinkerClientName] nvarchar(max) NULL,
  [Deleted] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [Sklep].[BaseLinkerPowiazaneKategorieTowarow] (
  [JestParentem] int NULL,
  [ParentId] int NULL,
  [Sklep] nvarchar(max) NULL,
  [BaseLinkerCategoryId] int NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KategoriaTowaruGuid] uniqueidentifier NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RemanentIlosci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Data] datetime NULL,
  [IdPodmiotu] int NULL,
  [IdMagazynu] int NULL,
  [NazwaMagazynu] nvarchar(max) NULL,
  [Symbol] nvarchar(max) NULL,
  [Polka] nvarchar(max) NULL,
  [IloscPrzed] decimal(19,4) NULL,
  [IloscPo] decimal(19,4) NULL,
  [Roznica] decimal(19,4) NULL,
  [IdJednostki] int NULL,
  [BasePath] decimal(19,4) NULL,
  [DodRozpoznanie] decimal(19,4) NULL,
  [CzyPrzypisywac] bit NULL DEFAULT 0,
  [IdentyfikatorProcesuPrzetwarzania] uniqueidentifier NULL
);
CREATE TABLE [WeryfikacjaNumerowKont] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdPodmiotu] int NULL,
  [PodmiotNazwa] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [DataZapytania] datetime NULL,
  [StanWeryfikacji] nvarchar(max) NULL,
  [RequestId] nvarchar(max) NULL,
  [Usunieto] int NULL,
  [Operator] nvarchar(max) NULL,
  [TimestampZmiany] datetime NULL
);
CREATE TABLE [Cashier] (
  [Login] nvarchar(max) NULL,
  [Name] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [Akwizytorzy] (
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [BD_FakZalFakturaKoncowaPlatnosci] (
  [BD_FakZalFakturaKoncowaId] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [BD_FakZalFakturaKoncowaGuid] uniqueidentifier NULL,
  [BD_FakZalFakturaZaliczkowaGuid] uniqueidentifier NULL,
  [Lp] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [NrFaktury] nvarchar(max) NULL,
  [NrParagonu] nvarchar(max) NULL,
  [DataDokumentu] datetime NULL,
  [DataSprzedazy] datetime NULL,
  [Zaliczka] int NULL,
  [Netto] decimal(19,4) NULL,
  [Brutto] decimal(19,4) NULL,
  [WorkFolder] nvarchar(max) NULL,
  [Doplata] decimal(19,4) NULL,
  [GuidKasy] uniqueidentifier NULL,
  [GuidDokumentu] uniqueidentifier NULL
);
CREATE TABLE [MaterialyZlozone] (
  [IdTowaru] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Symbol] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL,
  [Ilosc] decimal(19,4) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0,
  [GuidSkladnika] uniqueidentifier NULL
);
CREATE TABLE [obi_GrupyKontrahentow] (
  [ID_Grupy] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL,
  [Status] bit NULL DEFAULT 0
);
CREATE TABLE [Korekty_sprzedazy] (
  [dokument_id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Id_zakupywanego_podmiotu] int NULL,
  [Id_podmiotu] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [RACHUNKI_WIERSZE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [FakturaId] int NULL,
  [RachunkiNaOsobieId] int NULL,
  [GrupaId] int NULL,
  [TowarId] int NULL,
  [SYMBOL_GRUPY_MANDATOWEJ] int NULL,
  [KodTowaru] nvarchar(max) NULL,
  [NumerMagazynu] nvarchar(max) NULL,
  [SymbolRodzajuCeny] nvarchar(max) NULL,
  [OpisPozycji] nvarchar(max) NULL,
  [IleJmG] float NULL,
  [CenaNetto] float NULL,
  [WartoscPozycjiBrutto] money NULL,
  [NazwaProducenta] nvarchar(max) NULL,
  [OznaczenieJM] nvarchar(max) NULL,
  [NazwaKategorii] nvarchar(max) NULL,
  [GenerujZapisyMagazynowe] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDSklepBLKategorieTowarow] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [klucz] uniqueidentifier NULL,
  [klucz_nadrzedny] uniqueidentifier NULL,
  [nazwa] nvarchar(max) NULL,
  [baseLinker_klucz] nvarchar(max) NULL
);
CREATE TABLE [BDSklepBLAukncja] (
  [aukcja_klucz] nvarchar(max) NULL,
  [aukcja_nazwa] nvarchar(max) NULL
);
CREATE TABLE [dok_kp] (
  [ID_DOK_SPRZEDAZY] int NULL
);
CREATE TABLE [dok_sprzedazy_pozycje] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [zrodlo_id] int NULL,
  [id_rodzaj] int NULL
);
CREATE TABLE [KonfiguracjaLCD] (
  [Value] nvarchar(max) NULL,
  [ID] nvarchar(100) NOT NULL PRIMARY KEY
);
CREATE TABLE [BD_Firma] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WierszFaktury] (
  [CzyTowar] bit NULL DEFAULT 0,
  [NazwaTowaru] nvarchar(max) NULL,
  [CenaDetaliczna] decimal(19,4) NULL,
  [Ilosc] float NULL,
  [Vat] nvarchar(max) NULL,
  [Rabat] float NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [KodPKWiU] nvarchar(max) NULL,
  [LiczOdCenBrutto] decimal(19,4) NULL,
  [Jednostka] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [ID_Wiersza] int NULL,
  [ID_Faktury] int NULL
);
CREATE TABLE [WierszKorekty] (
  [NazwaTowaru] nvarchar(max) NULL,
  [CenaDetaliczna] decimal(19,4) NULL,
  [Ilosc] float NULL,
  [Vat] nvarchar(max) NULL,
  [Rabat] float NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [KodPKWiU] nvarchar(max) NULL,
  [LiczOdCenBrutto] decimal(19,4) NULL,
  [Jednostka] nvarchar(max) NULL,
  [Guid] uniqueidentifier NULL,
  [ID_WierszFaktury] int NULL,
  [dbo] nvarchar(max) NULL,
  [ID_Korekty] int NULL
);
CREATE TABLE [DokumentyKP] (
  [IDProformy] int NULL,
  [Usuniety] bit NULL DEFAULT 0,
  [DokumentyKP_ID] int NULL,
  [DokumentyKP_IDOrganizacja] int NULL,
  [DokumentyKP_LiniaNumeracji] nvarchar(max) NULL,
  [DokumentyKP_Wydrukowany] bit NULL DEFAULT 0,
  [DokumentyKP_IDFaktury] int NULL,
  [DokumentyKP_IDParagonu] int NULL,
  [DokumentyKP_IDProformy] int NULL,
  [DokumentyKP_IDPodmiot] int NULL,
  [DokumentyKP_IDKasy] int NULL,
  [DokumentyKP_Numer] nvarchar(max) NULL,
  [DokumentyKP_DataWystawienia] datetime NULL,
  [DokumentyKP_DataSprzedazy] datetime NULL,
  [DokumentyKP_IDOperacji] int NULL,
  [DokumentyKP_IDRealizacjaPZ] int NULL,
  [Podmioty_PodmiotID] int NULL,
  [DokumentyKP_IDStanowisko] int NULL,
  [DokumentyKP_IDRodzajZaplaty] int NULL,
  [DokumentyKP_IDWaluty] int NULL,
  [DokumentyKP_IDStawkaVat] int NULL,
  [DokumentyKP_IDFirmy] int NULL,
  [DokumentyKW_KtoWyplacilID] int NULL,
  [DokumentyKW_Drukowane] bit NULL DEFAULT 0,
  [DokumentyKW_DokumentFiskalny] bit NULL DEFAULT 0,
  [DokumentyKP_Fiskalny] bit NULL DEFAULT 0,
  [DokumentyKW_WyslanyEmail] bit NULL DEFAULT 0,
  [MRP_PartiePoczatek] bit NULL DEFAULT 0,
  [DokumentyKP_Zaksiegowany] bit NULL DEFAULT 0,
  [DokumentyKP_Anulowany] bit NULL DEFAULT 0,
  [DokumentyKP_IDKuryer] int NULL,
  [DokumentyKP_DeklaracjaPodatkowa] nvarchar(max) NULL,
  [DokumentyKP_IDBankKrajowy] int NULL,
  [DokumentyKP_BankKrajowyInstrukcja] nvarchar(max) NULL,
  [DokumentyKP_VatUE] float NULL,
  [DokumentyKP_PodatekVat] nvarchar(max) NULL,
  [DokumentyKP_RazemKwota] decimal(19,4) NULL,
  [DokumentyKW_KontoFKID] nvarchar(max) NULL,
  [DokumentyKW_DokumentFKID] int NULL,
  [DokumentyKW_DoRachunkuVat] bit NULL DEFAULT 0,
  [DokumentyKW_BrakVat] bit NULL DEFAULT 0,
  [DokumentyKP_CechaBilans] int NULL,
  [Dokumenty_NumerLiniiNumerowanie] nvarchar(max) NULL,
  [DokumentyKW_ConsolidationProAccountingPeriodID] int NULL,
  [DokumentyKW_ConsolidationProAccountingPeriodName] nvarchar(max) NULL,
  [DokumentyKW_ConsolidationProTermDate] datetime NULL,
  [DokumentyKP_ConsolidationProAccountingPeriodID] int NULL,
  [DokumentyKP_ConsolidationProAccountingPeriodName] nvarchar(max) NULL,
  [DokumentyKP_ConsolidationProTermDate] datetime NULL,
  [Dokumenty_GuidLinii] uniqueidentifier NULL,
  [DokumentyKP_IDMMMM] int NULL,
  [DokumentyKP_IDMMWM] int NULL,
  [DokumentyKP_IDInwentaryzacji] int NULL,
  [DokumentyKP_MMRWNumer] nvarchar(max) NULL,
  [DokumentyKP_IDMMPW] int NULL,
  [DokumentyKP_IDPZ] int NULL,
  [DokumentyKP_IDMMPZ] int NULL,
  [DokumentyKP_IDPHPZ] int NULL,
  [DokumentyKP_IDPWPZ] int NULL,
  [DokumentyKP_IDPAKP] int NULL,
  [DokumentyKP_IDPAKPMM] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [SESjaDrukarkaFiskalna] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  -- columns CDrukarkaFiskalna reads and writes (NavBDDrukarkiFiskalne.KCol*)
  [IdGuid] uniqueidentifier NULL,
  [Nazwa] nvarchar(max) NULL,
  [DrukujNipNabywcy] bit NULL,
  [DrukujNrSystemowy] bit NULL,
  [UzyjDowolnieDlugichNazwTowarow] bit NULL,
  [UzyjMapowaniaStawek] bit NULL,
  [MapowanieStawek] nvarchar(max) NULL,
  [RodzajPolaczenia] nvarchar(max) NULL,
  [UsbPort] nvarchar(max) NULL,
  [UsbTimeout] int NULL,
  [UsbProtokol] nvarchar(max) NULL,
  [UsbHandshake] nvarchar(max) NULL,
  [UsbKodowanie] nvarchar(max) NULL,
  [TcpHost] nvarchar(max) NULL,
  [TcpPort] int NULL,
  [TcpTimeout] int NULL,
  [TcpProtokol] nvarchar(max) NULL,
  [TcpKodowanie] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [LogFeedP] (
  [KwotaZaleglosci] decimal(19,4) NULL,
  [IloscPrzekr] decimal(19,4) NULL,
  [idfirmy] int NULL
);
CREATE TABLE [sprzedaz_faktury_sprzedazy_fv] (
  [fv_potwierdzenie_wyslane] bit NULL DEFAULT 0,
  [fv_id] int NULL,
  [fv_kontrahent] int NULL
);
CREATE TABLE [Rejestr_SprzedazyVAT] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDZdarzenia] int NULL
);
CREATE TABLE [SrodkiTransportu] (
  [IdSrodkaTransportu] int NULL
);
CREATE TABLE [WZdoFaktury] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoEkspediowania] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoParagonu] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoFakturyZal] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoFakturyKoncowej] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoFakturyMarza] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoRachunku] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [WZdoZlecenia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [DokumentyHandloweD] (
  [Nazwa] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [DataUtworzenia] datetime NULL,
  [ID_Podmiotu] int NULL
);
CREATE TABLE [ProduktySkladoweMaterialy] (
  [IDProduktu] int NULL,
  [IDMaterialu] int NULL,
  [IloscNaProdukt] decimal(19,4) NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [MagazynWMMM] (
  [Data] datetime NULL,
  [IDMaterialu] int NULL,
  [Ilosc] float NULL,
  [IDMM] int NULL,
  [Rozchod] int NULL,
  [Wykluczenie] int NULL,
  [IDDokumentuRW] int NULL,
  [WZNetto] decimal(19,4) NULL,
  [DataDok] datetime NULL,
  [IDMagazynu] int NULL,
  [IDMM_PW] int NULL,
  [IDMM_RW] int NULL,
  [IDMagazynuWMMM] int NULL,
  [IDMMBazowy] int NULL,
  [Typ] nvarchar(max) NULL
);
CREATE TABLE [WMMM] (
  [IDDokumentuRW] int NULL,
  [IDMM] int NULL,
  [WykluczenieStanow] int NULL,
  [IDMMBazowy] int NULL
);
CREATE TABLE [PozycjeDokumentow_ZakupuVAT] (
  [IDZdarzenia] int NULL
);
CREATE TABLE [Rejestr_ZakupuVAT] (
  [IDZdarzenia] int NULL
);
CREATE TABLE [WierszeFakturSprzedazy] (
  [fakturaVAT_id] int NULL
);
CREATE TABLE [CLSContrahensPW] (
  [IDpW] int NULL,
  [GUID] uniqueidentifier NULL,
  [Numer] nvarchar(max) NULL,
  [WydrukowanyNazwa] bit NULL DEFAULT 0
);
CREATE TABLE [Platnosci] (
  [Rozliczono] nvarchar(max) NULL,
  [FWystawioneDnia] nvarchar(max) NULL,
  [WystawcaId] int NULL,
  [FKolejkaId] int NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [FRozliczonoDnia] nvarchar(max) NULL,
  [WartoscPodana] decimal(19,4) NULL,
  [Zaplacono] decimal(19,4) NULL,
  [Guid] nvarchar(max) NULL,
  [IdDokumentu] int NULL,
  [IdDokumentuSubStr4] datetime NULL,
  [IdKontrahenta] int NULL,
  [IdSposobuPlatnosci] int NULL,
  [Kwota] decimal(19,4) NULL,
  [Oznaczenie] int NULL,
  [Waluta] nvarchar(max) NULL,
  [WartoscNaPodanyDzien] datetime NULL,
  [WartoscOryginalna] decimal(19,4) NULL
);
CREATE TABLE [Platnoscis] (
  [Rozliczono] nvarchar(max) NULL,
  [FWystawioneDnia] nvarchar(max) NULL,
  [WystawcaId] int NULL,
  [FKolejkaId] int NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [FRozliczonoDnia] nvarchar(max) NULL
);
CREATE TABLE [NarzedziaSprzedaz] (
  [Wartosc] float NULL,
  [PodmiotId] int NULL,
  [Narzedzia_Id] int NULL,
  [FDataWystawienia] nvarchar(max) NULL,
  [FUsuwacDnia] int NULL,
  [FWystawionaPrzezPelnaNazwa] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Data] datetime NULL,
  [MaxDate] datetime NULL,
  [FWystawioneDnia] nvarchar(max) NULL,
  [MinDate] datetime NULL
);
CREATE TABLE [Narzedzia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [NarzedziaZakup] (
  [FDataWystawienia] nvarchar(max) NULL,
  [Wartosc] float NULL,
  [PodmiotId] int NULL,
  [Narzedzia_Id] int NULL,
  [FUsuwacDnia] int NULL,
  [NormalnyN] nvarchar(max) NULL,
  [NormalnyP] nvarchar(max) NULL,
  [ObnizonyN] nvarchar(max) NULL,
  [ObnizonyP] nvarchar(max) NULL,
  [SuperObnizonyN] nvarchar(max) NULL,
  [SuperObnizonyP] nvarchar(max) NULL,
  [PonizejProgu] nvarchar(max) NULL,
  [Najwyzszyn] nvarchar(max) NULL,
  [Najwyzszyp] nvarchar(max) NULL,
  [Rozny] nvarchar(max) NULL,
  [WartoscNPZakupu] decimal(19,4) NULL,
  [Ryczalt] nvarchar(max) NULL,
  [KorektaNettoVAT] decimal(19,4) NULL,
  [KorektaVAT] nvarchar(max) NULL,
  [KorektaNetto] decimal(19,4) NULL,
  [FWystawionaDlaPelnaNazwa] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [FWystawionaPrzezPelnaNazwa] nvarchar(max) NULL,
  [FWystawioneDnia] nvarchar(max) NULL,
  [Data] datetime NULL,
  [db] nvarchar(max) NULL
);
CREATE TABLE [FakturaDodatkowo] (
  [FDDataPrzyjecia] nvarchar(max) NULL,
  [FDVat] nvarchar(max) NULL,
  [ImieNazwisko] nvarchar(max) NULL,
  [Adres] nvarchar(max) NULL,
  [KodPocztowy] nvarchar(max) NULL,
  [Miejscowosc] nvarchar(max) NULL,
  [NarzedziaId] int NULL,
  [FDDataSprzedazy] nvarchar(max) NULL
);
CREATE TABLE [NarzedziaZakupTowary] (
  [Narzedzia_Id] int NULL,
  [NarzedziaZakup_Id] int NULL,
  [VatNaprzeciwko] nvarchar(max) NULL,
  [NormalnyN] nvarchar(max) NULL,
  [NormalnyP] nvarchar(max) NULL,
  [ObnizonyN] nvarchar(max) NULL,
  [ObnizonyP] nvarchar(max) NULL,
  [SuperObnizonyN] nvarchar(max) NULL,
  [SuperObnizonyP] nvarchar(max) NULL,
  [PonizejProgu] nvarchar(max) NULL,
  [Najwyzszyn] nvarchar(max) NULL,
  [Najwyzszyp] nvarchar(max) NULL,
  [Rozny] nvarchar(max) NULL,
  [WartoscNPZakupu] decimal(19,4) NULL,
  [Ryczalt] nvarchar(max) NULL,
  [KorektaNettoVAT] decimal(19,4) NULL,
  [KorektaVAT] nvarchar(max) NULL,
  [KorektaNetto] decimal(19,4) NULL,
  [Kwota] decimal(19,4) NULL
);
CREATE TABLE [V_IndividualPayments] (
  [PlatnoscWystawcaNazwa] nvarchar(max) NULL,
  [WystawcaId] int NULL,
  [FKolejkaId] int NULL,
  [FDataRozliczenia] nvarchar(max) NULL,
  [PodmiotId] int NULL,
  [FlagaP] int NULL
);
CREATE TABLE [NarzedziaSprzedazTowary] (
  [FDTIlosc] decimal(19,4) NULL,
  [Narzedzia_Id] int NULL,
  [NarzedziaSprzedaz_Id] int NULL,
  [Zapas] decimal(19,4) NULL,
  [Cena] decimal(19,4) NULL,
  [Ilosc] float NULL,
  [FDTGrupa] nvarchar(max) NULL
);
CREATE TABLE [Waluta].[KursWalut] (
  [Waluta] nvarchar(max) NULL,
  [WalutaDataOd] nvarchar(max) NULL
);
CREATE TABLE [_Operator_] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [Zlecenie] (
  [Identyfikator] uniqueidentifier NULL,
  [ZOWalTabelaNBPKod] nvarchar(max) NULL,
  [ZOWal] nvarchar(max) NULL,
  [ZODataWystawienia] nvarchar(max) NULL,
  [ZODoZaplaty] nvarchar(max) NULL,
  [ZORodzajPlatnosci] nvarchar(max) NULL,
  [ZOOpiekun] nvarchar(max) NULL,
  [WystawcaId] int NULL,
  [FKolejkaId] int NULL,
  [ZOFlaga] nvarchar(max) NULL,
  [ZOPodmiot_Id] int NULL,
  [ZOUsuwacDnia] int NULL
);
CREATE TABLE [Zewnetrzny].[DokumentyPEF] (
  [IDP] int NULL,
  [IDK] int NULL,
  [NumerDokumentu] nvarchar(max) NULL,
  [IDW] int NULL,
  [Aktualny] bit NULL DEFAULT 0,
  [GuidDokumentu] nvarchar(max) NULL,
  [NrPEFWersja] nvarchar(max) NULL,
  -- columns CDokumentPEF and DokumentPEF read and write
  [ID] int NULL,
  [Guid] uniqueidentifier NULL,
  [id_Dokument] int NULL,
  [id_Podmiot] int NULL,
  [id_Kontrahent] int NULL,
  [DokumentTyp] nvarchar(max) NULL,
  [DokumentNumer] nvarchar(max) NULL,
  [DokumentGemma] uniqueidentifier NULL,
  [czy_Zamkniety] bit NULL,
  [DC_UserID] int NULL,
  [DC_UserName] nvarchar(max) NULL,
  [DC_Date] datetime NULL,
  [DM_UserID] int NULL,
  [DM_UserName] nvarchar(max) NULL,
  [DM_Date] datetime NULL,
  [Wersja] int NULL,
  [Xml] nvarchar(max) NULL
);
CREATE TABLE [NavBDZalaczniki] (
  [IdZalacznika] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GuidDokumentu] uniqueidentifier NULL,
  [Guid] uniqueidentifier NULL,
  [Kolejnosc] int NULL,
  [DataDodania] datetime NULL,
  [Nazwa] nvarchar(max) NULL,
  [Identyfikator] nvarchar(max) NULL,
  [NazwiskoPracownika] nvarchar(max) NULL,
  [ImiePracownika] nvarchar(max) NULL,
  [Typ] nvarchar(max) NULL
);
CREATE TABLE [NavBDZalaczniki_DodatkowyOpis] (
  [IdZalacznika] int NULL,
  [NazwaPola] nvarchar(max) NULL,
  [Wartosc] nvarchar(max) NULL,
  [TypPola] int NULL
);
CREATE TABLE [DodatkowyOpis] (
  [NazwaPola] nvarchar(max) NULL
);
CREATE TABLE [DefinicjeMagazynow] (
  [IdDefinicjiMagazynu] int NULL,
  [Magazyny] nvarchar(max) NULL,
  [IdMagazynu] int NULL,
  [dbo] nvarchar(max) NULL,
  [DokumentyNiezaplacone] decimal(19,4) NULL,
  [DokumentyPEF] nvarchar(max) NULL
);
CREATE TABLE [PozycjeRejestruVAT] (
  [IdTowaru] int NULL
);
CREATE TABLE [TowaryWschodnie] (
  [Typ] int NULL,
  [Skompresowany] int NULL,
  [Xml] nvarchar(max) NULL
);
CREATE TABLE [RejestrVATZakupTrN] (
  [DokumentGUID] uniqueidentifier NULL,
  [TransakcjeNiejawneFlags] nvarchar(max) NULL
);
CREATE TABLE [RejestrVATDokumentZakupPodsumowanieStawki] (
  [DokumentGUID] uniqueidentifier NULL
);
CREATE TABLE [wierszeKorektFakturSprzedazy] (
  [korektaFaktury_id] int NULL,
  [retencja] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [NIEZAREZERWOWANE_NUMERY_KOREKT] (
  [ID_KOREKTY] int NULL,
  [dbo] nvarchar(max) NULL
);
CREATE TABLE [NavBDMagazyny] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [dokzap] (
  [idddok] int NULL
);
CREATE TABLE [PS_PowiazaneMaterialy] (
  [IsDeleted] bit NULL DEFAULT 0,
  [UTimeStamp] nvarchar(max) NULL,
  [PSMaterialy] int NULL
);
CREATE TABLE [TabelaGlowna] (
  [GuidNoty] uniqueidentifier NULL
);
CREATE TABLE [ZAMOWIENIA_PZ] (
  [IDPZ] int NULL
);
CREATE TABLE [GH_Guid].[Datamodel] (
  [PZ] nvarchar(max) NULL,
  [NUMERDOK] nvarchar(max) NULL,
  [IDPM] int NULL
);
CREATE TABLE [Datamodel].[PZ] (
  [NP] nvarchar(max) NULL,
  [WPISPRZEZ] int NULL,
  [IDFKS] int NULL,
  [IDWZ] int NULL,
  [KREd_GUID] uniqueidentifier NULL,
  [FlagaKG] nvarchar(max) NULL
);
CREATE TABLE [PCENNIK] (
  [Name] nvarchar(max) NULL,
  [Numer] nvarchar(max) NULL,
  [KrajMagazynu] nvarchar(max) NULL
);
CREATE TABLE [vwFakZalFakturyZaliczkoweBezNumeracji] (
  [NrKolejny] nvarchar(max) NULL,
  [GuidZamowienia] uniqueidentifier NULL,
  [DataWystawienia] datetime NULL
);
CREATE TABLE [FPZ] (
  [Ilosc] float NULL,
  [Netto] decimal(19,4) NULL,
  [Procent] decimal(19,4) NULL,
  [IDFakturyZaliczkowej] int NULL
);
CREATE TABLE [KSE] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [KSeKPSKT] (
  [Kwota] decimal(19,4) NULL,
  [IDKSE] int NULL,
  [uniqueKey] int NULL,
  [IDDocument] int NULL
);
CREATE TABLE [PozycjeKasy] (
  [FlagaKorekty] nvarchar(max) NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Kwota] decimal(19,4) NULL,
  [KwotaStart] decimal(19,4) NULL,
  [IDPrzychodamPlatnoscOper] int NULL
);
CREATE TABLE [PaczkiKontrahenta] (
  [IDKontrahenta] int NULL,
  [IDPaczki] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [FPP] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDFaktury] int NULL
);
CREATE TABLE [FPK] (
  [BruttoKwota] decimal(19,4) NULL,
  [Kurs] decimal(19,4) NULL,
  [IDPP] int NULL,
  [CzyKorygujaca] bit NULL DEFAULT 0
);
CREATE TABLE [FakZal] (
  [Pronetto] decimal(19,4) NULL,
  [Rabat] float NULL,
  [IDVAT] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NAZWA_3] nvarchar(max) NULL,
  [GRUPAKONT] nvarchar(max) NULL,
  [COMPLETIONSTATUS] nvarchar(max) NULL,
  [TRNCURRENCYVALUE] decimal(19,4) NULL,
  [NaKwote_01] nvarchar(max) NULL,
  [NR] nvarchar(max) NULL,
  [BRUTTOVALUE] decimal(19,4) NULL,
  [TRANSACTIONTYPE] nvarchar(max) NULL,
  [ToPay_01] nvarchar(max) NULL,
  [PaidStatus_01] nvarchar(max) NULL
);
CREATE TABLE [VAT_RK] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [PaczkiDokumentu] (
  [UniqueKey] nvarchar(max) NULL
);
CREATE TABLE [CPDEL] (
  [DocumentUniqueKey] nvarchar(max) NULL
);
CREATE TABLE [CPDKOM] (
  [DocumentUniqueKey] nvarchar(max) NULL
);
CREATE TABLE [tabela_FZ] (
  [idKorektaFZ] int NULL,
  [idFZ] int NULL,
  [KorektaFZ] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL
);
CREATE TABLE [ElementPowiazania] (
  [Guid] uniqueidentifier NULL,
  [Aktywny] bit NULL DEFAULT 0
);
CREATE TABLE [Zamowienie] (
  [Guid] uniqueidentifier NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [Faktura] (
  [Guid] uniqueidentifier NULL,
  [Typ] int NULL,
  [IdPodmiotu] int NULL,
  [NumerKorekty] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdFakturyKorygowanej] int NULL,
  [IdRachunkuKorygowanego] int NULL,
  [DoZaplaty] float NULL,
  [IdKontrahenta] int NULL,
  [NaleznoscOgolem] nvarchar(max) NULL,
  [Termin] datetime NULL,
  [Przelew] nvarchar(max) NULL
);
CREATE TABLE [FZ] (
  [GuidFaktury] nvarchar(max) NULL,
  [IDFakturyZaliczkowej] int NULL
);
CREATE TABLE [PowiazanieFakturKoncowych] (
  [FakturaKoncowaID] int NULL
);
CREATE TABLE [GrupaKontrahenta] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [vZapisyObwiazkow] (
  [TypKonta] int NULL,
  [Kwota] decimal(19,4) NULL,
  [WnMa] int NULL,
  [IDDokumentuZrodlowego] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDNadrzednego] int NULL,
  [IDkontrahenta] int NULL,
  [IDPodmiotu] int NULL
);
CREATE TABLE [_ITT0] (
  [ITT_ID] int NULL,
  [ITT_NR] nvarchar(max) NULL,
  [ITT_GUID] uniqueidentifier NULL
);
CREATE TABLE [RejestrVatDokumentZakupu] (
  [IdRejestru] int NULL
);
CREATE TABLE [wySesje] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [LokalnyIP] nvarchar(max) NULL,
  [OS] nvarchar(max) NULL,
  [UzytkownikSesje] nvarchar(max) NULL,
  [Uzytkownik] nvarchar(max) NULL,
  [WersjaProgramu] nvarchar(max) NULL,
  [DataCzas] datetime NULL,
  [ProgramSkrot] nvarchar(max) NULL,
  [ProgramNazwa] nvarchar(max) NULL,
  [Komputer] nvarchar(max) NULL,
  [ValbelorDatabase] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [wyAudit] nvarchar(max) NULL
);
CREATE TABLE [Personel] (
  [IdPersonel] int NULL,
  [DokumentyWZ] nvarchar(max) NULL
);
CREATE TABLE [DokumentySymbol] (
  [IdDokumentySymbol] int NULL,
  [DokumentyWZ] nvarchar(max) NULL
);
CREATE TABLE [Firmy] (
  [IdFirma] int NULL,
  [DokumentyWZ] nvarchar(max) NULL
);
CREATE TABLE [ZamowieniaZrodlaZamowien] (
  [IdZrodlaZamowienia] int NULL
);
CREATE TABLE [BDSklepBLZamowienia] (
  [IdZamowienia] int NULL,
  [dbo] nvarchar(max) NULL,
  [Guid] uniqueidentifier NULL,
  [IdFaktury] int NULL,
  [IdProformy] int NULL,
  [IdRachunku] int NULL,
  [IdDokumentuSklepu] int NULL
);
CREATE TABLE [NavBDPodmiot] (
  [nId] int NULL
);
CREATE TABLE [Korekty_faktur_info] (
  [dokument_id] int NULL,
  [id_faktury_pierwotnej] int NULL
);
CREATE TABLE [Korekty_faktur_pozycje_zakupu] (
  [wartosc_brutto] float NULL,
  [dokument_id] int NULL
);
CREATE TABLE [KSH] (
  [kasahandlowa_id] int NULL,
  [kierunek] int NULL
);
CREATE TABLE [KasaBankowa] (
  [korekta] nvarchar(max) NULL,
  [kierunek] int NULL
);
CREATE TABLE [Korekty_faktur_platnosci_info] (
  [dokument_id] int NULL
);
CREATE TABLE [Numeracja] (
  [liczbowo] nvarchar(max) NULL,
  [dokument_id] int NULL,
  [typ_numeracji] int NULL
);
CREATE TABLE [DokPZ] (
  [DP_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DP_Numer] nvarchar(max) NULL,
  [DP_Data] datetime NULL,
  [DP_WartoscNetto] float NULL,
  [DP_WartoscVat] float NULL,
  [DP_DokumentVatKorektyID] int NULL,
  [DP_Wydrukowany] bit NULL DEFAULT 0,
  [DP_ZwiazaneId] int NULL,
  [DP_DokumentFakturyZakupuId] int NULL,
  [DP_KontrahentID] int NULL,
  [DP_DokumentKorektyFakturyZakupuId] int NULL,
  [DP_NumerGuid] uniqueidentifier NULL,
  [wydrukowany] bit NULL DEFAULT 0
);
CREATE TABLE [WyposDokPzElementy] (
  [WDP_Wartosc] decimal(19,4) NULL,
  [WDP_DP_Id] int NULL,
  [WDP_WartoscVat] decimal(19,4) NULL,
  [WDP_MA_ID] int NULL,
  [WDP_Ilosc] float NULL,
  [WDP_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [WDP_NrSeryjny] nvarchar(max) NULL,
  [WDP_Symbol] nvarchar(max) NULL,
  [WDP_Nazwa] nvarchar(max) NULL,
  [WDP_MiaraSymbol] nvarchar(max) NULL,
  [WDP_Vat_Id] int NULL,
  [WDP_VatStawka] decimal(19,4) NULL,
  [WDP_VatSymbol] nvarchar(max) NULL,
  [WDP_CenaNetto] decimal(19,4) NULL,
  [WDP_Brutto] decimal(19,4) NULL,
  [WDP_WydanyWaga] decimal(19,4) NULL,
  [WDP_Jakosc] nvarchar(max) NULL,
  [WDP_CenaNettoWProcentach] decimal(19,4) NULL
);
CREATE TABLE [dane_adresowe_kontrahenta] (
  [panstwo] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [kontrahent_dane_adresowe_id] int NULL,
  [z_siedziby] int NULL,
  [wysylka_dane_adresowe_id] int NULL,
  [z_wysylki] int NULL
);
CREATE TABLE [btTypyZalacznikow] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NazwaPrezentacyjna] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IDTypuZalacznik] int NULL
);
CREATE TABLE [btMagazynMMTyp] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [btMagazynMM] nvarchar(max) NULL,
  [IDMagRejestrMMTyp] int NULL
);
CREATE TABLE [btKsiegowanie] (
  [dbo] nvarchar(max) NULL,
  [IDMagazynMM] int NULL
);
CREATE TABLE [DBA].[Ceny] (
  [IdCeny] int NULL,
  [IdRodzajuCeny] int NULL
);
CREATE TABLE [DBA].[RodzajeCen] (
  [IdRodzaju] int NULL,
  [GUID] uniqueidentifier NULL
);
CREATE TABLE [DokumentyCykliczne] (
  [DOC_DOCId] int NULL,
  [DOC_Status] int NULL,
  [DOC_InformacjaZwrotna] nvarchar(max) NULL
);
CREATE TABLE [wierszeKorektFakturZakupu] (
  [korektaFaktury_id] int NULL,
  [retencja] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [BDFakturyProformaAudit] (
  [RazemZaplacono] decimal(19,4) NULL,
  [IDFakturyProformy] int NULL,
  [Razem] nvarchar(max) NULL,
  [DoZaplaty] float NULL,
  [IDStatusuFaktury] int NULL,
  [dbo] nvarchar(max) NULL,
  [ID] int NOT NULL PRIMARY KEY,
  [IDKontrahenta] int NULL,
  [IDSubPodmiotu] int NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL
);
CREATE TABLE [BDFakturyProformaTrescPaletaDoWydrukowania] (
  [dbo] nvarchar(max) NULL,
  [IDFakturaProforma] int NULL
);
CREATE TABLE [BDFakturyProformaAuditMetody] (
  [dbo] nvarchar(max) NULL,
  [IDFakturyProformy] int NULL
);
CREATE TABLE [GMDokumenty] (
  [LiczbaAlternatywna] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [IdPodmiot] int NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [Numer] nvarchar(max) NULL,
  [IdDokumentu] int NULL
);
CREATE TABLE [PracaFKFZ_FZP_FakturaZaliczkowaPlatnosci] (
  [FZP_WartoscPlatnosci] decimal(19,4) NULL,
  [FZP_GuidZamowieniaFinansowego] uniqueidentifier NULL,
  [FZP_Likwidacja] int NULL,
  [FZP_AnulujacaPlatnosc] nvarchar(max) NULL,
  [FZP_Suma] decimal(19,4) NULL,
  [FZP_IdZamowieniaFinansowego] int NULL
);
CREATE TABLE [PracaFKSP_SPKS_DaneKontrahentowSprzedazy] (
  [ZAM_GMRGlownyNumer] nvarchar(max) NULL,
  [ZAM_ID_SPKS] nvarchar(max) NULL,
  [ZAM_IdPodmiotu] nvarchar(max) NULL,
  [PODM_GUIDKontrahenta] uniqueidentifier NULL,
  [PODM_ID_SPKS] nvarchar(max) NULL
);
CREATE TABLE [PracaFKZZ_ZW_ZamowieniePodmiotoweWarosci] (
  [ZW_ID_ZAM] int NULL
);
CREATE TABLE [DokMarzaZaplaty] (
  [Wartosc] float NULL,
  [IdDoc] int NULL,
  [Zaplacono] decimal(19,4) NULL
);
CREATE TABLE [DokMarzaTowary] (
  [IdDoc] int NULL
);
CREATE TABLE [KontrahenciRabaty] (
  [ProfilId] int NULL
);
CREATE TABLE [PracownicyOpiekunowie] (
  [KontrahentId] int NULL,
  [PracownikId] int NULL
);
CREATE TABLE [FakturyRRPozycje] (
  [iIDNaglowka] int NULL
);
CREATE TABLE [WierszeFakturZaku] (
  [fakturaZakupu_id] int NULL
);
CREATE TABLE [PS_RezerwacjaTowaru] (
  [Loc1] decimal(19,4) NULL,
  [PSMaterialy] int NULL
);
CREATE TABLE [NavBDRejestrVat] (
  [cGuid] uniqueidentifier NULL,
  [nId] int NULL,
  [dDataDokumentuSprzedazy] datetime NULL,
  [nIdPodmiotu] int NULL,
  [bUsunieta] bit NULL DEFAULT 0
);
CREATE TABLE [NavBDRejestrVatDokumentSprzedaziAdnotacja] (
  [NavVAT_GID] int NULL
);
CREATE TABLE [NavBDRejestrVatDokumentSprzedazy] (
  [nVAT_GID] int NULL
);
CREATE TABLE [ListaKontrahentow] (
  [IdKontrahenta] int NULL
);
CREATE TABLE [LOP_Dane_XLInt] (
  [Flaga] int NULL,
  [id_LOP] int NULL,
  [NumerFaktury] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [KwotaDoZaplaty] decimal(19,4) NULL,
  [CzyOplacona] bit NULL DEFAULT 0,
  [IdParagonu] int NULL,
  [CzyPowiazanyParagon] bit NULL DEFAULT 0,
  [id_Podmiotu] int NULL,
  [GM_ID] uniqueidentifier NULL,
  [id_Kontrahenta] int NULL,
  [NrWyciaguBankowego] nvarchar(max) NULL
);
CREATE TABLE [LOP_Dane_XLDecimal] (
  [KwotaRozliczenia] decimal(19,4) NULL,
  [id_LOP] int NULL,
  [WartoscBrutto] decimal(19,4) NULL
);
CREATE TABLE [RozliczeniaDokumentuSprzedazy] (
  [WartoscBrutto] decimal(19,4) NULL,
  [id_SKojarzenie] int NULL,
  [NadplataObciazenie] nvarchar(max) NULL,
  [id_SSubiekt] int NULL
);
CREATE TABLE [LOP_Dane_XLDataTime] (
  [id_LOP] int NULL
);
CREATE TABLE [GM_OTW] (
  [GM_WartoscOTNowy] decimal(19,4) NULL,
  [GM_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [CK_Dok_XLInt] (
  [NrKolejny] nvarchar(max) NULL,
  [CKK_NumerPochodny] nvarchar(max) NULL,
  [CKK_Typ_Id0] nvarchar(max) NULL,
  [GM_Id0] nvarchar(max) NULL,
  [CKK_Typ_ID] int NULL,
  [CKE_NumerPochodny] int NULL,
  [id_CK] int NULL,
  [kolejnyNr] nvarchar(max) NULL
);
CREATE TABLE [GRUPY_MANDATOWE] (
  [SKROT] nvarchar(max) NULL,
  [dbo] nvarchar(max) NULL,
  [ZLECENIA_WIERSZE] nvarchar(max) NULL,
  [SYMBOL_GRUPY_MANDATOWEJ] nvarchar(max) NULL,
  [PARAGON_WIERSZE] nvarchar(max) NULL,
  [RACHUNKI_WIERSZE] nvarchar(max) NULL
);
CREATE TABLE [Dzialy] (
  [d_id] int NULL,
  [d_glowny] nvarchar(max) NULL,
  [d_nazwa] nvarchar(max) NULL
);
CREATE TABLE [v_SJEDNOSTKI] (
  [ID_SJEDNOSTKA] int NULL
);
CREATE TABLE [v_STATUSY_OFERTY] (
  [ID_STATUSY] int NULL
);
CREATE TABLE [v_PLATNOSCI] (
  [ID_PLATNOSCI] int NULL
);
CREATE TABLE [v_ENOVAWSZE] (
  [EXTAS_02] nvarchar(max) NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [v_FAKTUROWOAWSZE] (
  [NR_DOKUMENTU] nvarchar(max) NULL,
  [ID_FAKTURA] int NULL
);
CREATE TABLE [v_FAKTUCZNAWSZE] (
  [NR_DOKUMENTU] nvarchar(max) NULL,
  [ID_FAKTURA] int NULL
);
CREATE TABLE [v_RACHUNKUWSZE] (
  [NR_FAKTURY] nvarchar(max) NULL,
  [ID_RACHUNKU] int NULL
);
CREATE TABLE [v_POZWPARAGONAHA] (
  [NR_PARAGONU] nvarchar(max) NULL,
  [ID_PARAGONU] int NULL
);
CREATE TABLE [v_ZAMOWIENIAWSZE] (
  [NR_ZAMOWIENIA] nvarchar(max) NULL,
  [ID_ZAMOWIENIA] int NULL
);
CREATE TABLE [v_ZALICZKOWAWSZE] (
  [NR_ZALICZKI] nvarchar(max) NULL,
  [ID_ZALICZKA] int NULL
);
CREATE TABLE [v_ZLECENIAWSZE] (
  [NR_ZLECENIA] nvarchar(max) NULL,
  [ID_ZLECENIA] int NULL
);
CREATE TABLE [DOKUMEN] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NrDokumentu] nvarchar(max) NULL,
  [Data] datetime NULL,
  [DataSys] datetime NULL,
  [IdRodzajuDokumentu] int NULL,
  [IdDefinicjiPlatnosci] int NULL,
  [IdPodmiotu] int NULL,
  [IdKasy] int NULL,
  [IdOperatora] int NULL,
  [IdOperatoraSys] int NULL,
  [IdZakupu] int NULL,
  [IdSprzedazy] int NULL,
  [IdVAT] int NULL,
  [IdZAKUPKASA] int NULL,
  [IdSprzedazyKASA] int NULL,
  [IdDokumentuEE] nvarchar(max) NULL,
  [Wartosc] float NULL,
  [WalutaDokumentu] nvarchar(max) NULL,
  [NazwaContrahenta] nvarchar(max) NULL,
  [Symbol] int NULL,
  [IdFormyPlatnosci] int NULL,
  [CzyEksport] bit NULL DEFAULT 0,
  [CzyKorekta] bit NULL DEFAULT 0,
  [IdPowiazanegoPanelu] int NULL,
  [IdPowiazanyPrzelew] nvarchar(max) NULL,
  [IdPowiazanyPrzelewDefinicja] int NULL,
  [IdOperator] int NULL,
  [idsprzedaz] int NULL,
  [IdFirmy] int NULL,
  [idZakup] int NULL
);
CREATE TABLE [pozdok] (
  [Idnag] int NULL,
  [WalSprzedazy] nvarchar(max) NULL,
  [WalZakupu] nvarchar(max) NULL
);
CREATE TABLE [platzagr] (
  [Idnag] int NULL,
  [WalSprzedazy] nvarchar(max) NULL,
  [WalZakupu] nvarchar(max) NULL
);
CREATE TABLE [RODDOK] (
  [AliasRaportu] nvarchar(max) NULL,
  [Alias] nvarchar(max) NULL,
  [IdRodzajuDokumentu] int NULL
);
CREATE TABLE [PARAMETR] (
  [skrot] nvarchar(max) NULL,
  [oplatnosc] nvarchar(max) NULL,
  [IdFirmy] int NULL
);
CREATE TABLE [POWIAZANIE] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [ZamowienieZaliczkowe] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ZamowienieZaliczkoweID] nvarchar(max) NULL
);
CREATE TABLE [KP_Pozycje] (
  [IDFaktury] int NULL,
  [SumaWartosci] decimal(19,4) NULL
);
CREATE TABLE [Platnosc] (
  [Wartosc] float NULL,
  [IDFaktury] int NULL
);
CREATE TABLE [OdsetkiDokumentu] (
  [IDFaktury] int NULL
);
CREATE TABLE [VAT] (
  [IDToken] int NULL
);
CREATE TABLE [LogiFaktProwizja] (
  [WartoscProwizjiPrzedeStorno] decimal(19,4) NULL,
  [WartoscProwizji] decimal(19,4) NULL,
  [CzyOplaconaProwizja] bit NULL DEFAULT 0,
  [IDFaktury] int NULL
);
CREATE TABLE [FakZal_FlagiFaktury] (
  [WartoscFlagi] decimal(19,4) NULL,
  [IDFaktury] int NULL
);
CREATE TABLE [KOP_Faktury] (
  [Mail_Wyslano] nvarchar(max) NULL,
  [ID_Faktury] int NULL,
  [ID_Kontrahenta] int NULL,
  [Numer] nvarchar(max) NULL,
  [DoZaplaty] float NULL,
  [Zaplacono] decimal(19,4) NULL,
  [Brutto] decimal(19,4) NULL,
  [Status] bit NULL DEFAULT 0,
  [Nr_Wyciagu_Bank] nvarchar(max) NULL,
  [ID_Podmiotu] int NULL,
  [GUID_Linii_Numeracji] uniqueidentifier NULL
);
CREATE TABLE [KOP_Faktury_Elementy] (
  [ID_Faktury] int NULL
);
CREATE TABLE [tblDokumentRozrachunek] (
  [ROW_ID] int NULL,
  [ROW_ID_DOKUMENT] nvarchar(max) NULL,
  [ROW_ID_DOK_RR] nvarchar(max) NULL,
  [DRACH_SALDO_WALUTA] decimal(19,4) NULL
);
CREATE TABLE [tblLDokumentRozrachunek] (
  [ROW_ID_DOK_RR] nvarchar(max) NULL,
  [ROW_ID_DOK_FZP] nvarchar(max) NULL,
  [ROW_ID_DOKUMENT] nvarchar(max) NULL,
  [ROW_ID_DOKUMENT_ROZRACHUNEK] nvarchar(max) NULL
);
CREATE TABLE [tblMagazyn] (
  [CZY_NIEAKTUALNE] bit NULL DEFAULT 0,
  [ROW_ID] int NULL
);
CREATE TABLE [PS_PowiazaniaKontrahenci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [PS_Oddzialy] (
  [ID_Oddzialu] int NULL,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [PS_Pracownicy] (
  [ID_Oddzialu] int NULL,
  [ID_Pracownika] int NULL,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [mm_DokumentMMSciezka] (
  [IdMMOd] int NULL,
  [IdMMDo] int NULL
);
CREATE TABLE [FakturaDod] (
  [ZaplataWaluta] decimal(19,4) NULL,
  [GuidFaktury] nvarchar(max) NULL
);
CREATE TABLE [BazaGrupy] (
  [IDPodmiotu] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDKontrahenta] int NULL,
  [Grupa] int NULL
);
CREATE TABLE [FakturaZaliczkowaPod] (
  [PodstawaOpodatkowania] decimal(19,4) NULL,
  [IDFaktury] int NULL
);
CREATE TABLE [FakturaZaliczkowaCoo] (
  [Wartosc] float NULL,
  [IDFaktury] int NULL
);
CREATE TABLE [FakturaZaliczkowaZal] (
  [IDFaktury] int NULL
);
CREATE TABLE [ewz_WZ_wiersze] (
  [id_WZ] int NULL,
  [ilosc] float NULL,
  [cena_netto_zakupu] decimal(19,4) NULL,
  [vat] nvarchar(max) NULL,
  [id_magazynu] int NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [id_materialu] int NULL
);
CREATE TABLE [KWDokMag] (
  [KWDokMag_Miesiac] int NULL,
  [KWDokMag_Rok] nvarchar(max) NULL,
  [KWDokMag_Kasa] int NULL,
  [KWDokMag_NumerNumer] nvarchar(max) NULL,
  [KWDokMag_NumerSeria] nvarchar(max) NULL,
  [KWDokMag_DataWystawienia] datetime NULL,
  [KWDokMag_DataRozchodu] datetime NULL,
  [KWDokMag_KwotaWyplaty] decimal(19,4) NULL,
  [KWDokMag_Magazyn] int NULL,
  [KWDokMag_Podmiot] int NULL,
  [KWDokMag_Kelner] int NULL,
  [KWDokMag_Operator] nvarchar(max) NULL,
  [KWDokMag_WalutaOpis] int NULL,
  [KWDokMag_WalutaKwota] int NULL,
  [KWDokMag_WalutaKurs] int NULL,
  [KWDokMag_WalutaKod] nvarchar(max) NULL,
  [KWDokMag_UwagiOpis] nvarchar(max) NULL,
  [KWDokMag_UwagiTyp] int NULL,
  [KWDokMag_DodatkoweInformacjeOpis] nvarchar(max) NULL,
  [KWDokMag_RabatProc] float NULL,
  [KWDokMag_RabatOnline] nvarchar(max) NULL,
  [KWDokMag_NaliczRabat] nvarchar(max) NULL,
  [ParagonKW] int NULL,
  [KWDokMagId] int NULL,
  [KWDokMag_NumerDlaKasy] nvarchar(max) NULL,
  [KWDokMag_DataDokumentu] datetime NULL,
  [KwDokMag_Zamkniety] bit NULL DEFAULT 0,
  [NumerRodzaju] int NULL,
  [LP] int NULL
);
CREATE TABLE [FAKTURAKWPOWIAZANIE] (
  [KsiegowanieKasowe_Faktura] nvarchar(max) NULL
);
CREATE TABLE [KWOpisRozPowiazanie] (
  [KWOpisRoz_Dokument] nvarchar(max) NULL
);
CREATE TABLE [KategorieTowarow] (
  [Guid] uniqueidentifier NULL
);
CREATE TABLE [m_Kasa] (
  [Dzialalnosc] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [kp] nvarchar(max) NULL,
  [kw] nvarchar(max) NULL
);
CREATE TABLE [ek_DokumentyKasowe] (
  [id_kasy] int NULL,
  [data_wystawienia] datetime NULL,
  [numer] nvarchar(max) NULL,
  [numer_dokumentu] nvarchar(max) NULL,
  [id_podmiotu] int NULL,
  [Typ] nvarchar(max) NULL,
  [wartosc_netto] decimal(19,4) NULL
);
CREATE TABLE [m_Konfig] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PoleID] nvarchar(max) NULL,
  [m_ID_P] int NULL
);
CREATE TABLE [m_Podmiot] (
  [nazwa] nvarchar(max) NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [DokumentyPEF] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdDokumentu] nvarchar(max) NULL,
  [AktualnaWersja] nvarchar(max) NULL,
  [Zablokowany] int NULL,
  [IdPodmiotu] int NULL,
  [IdRodzajuDokumentu] int NULL,
  [IdKontrahenta] int NULL,
  [Numer] nvarchar(max) NULL,
  [Wersja] nvarchar(max) NULL,
  [IdMagazynu] int NULL
);
CREATE TABLE [ewz_WZ] (
  [wartosc_netto] float NULL,
  [wartosc_brutto] float NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [do_korekty_faktury_sprzedazy_id] int NULL,
  [do_korekty_faktury_zakupu_id] int NULL,
  [numer_guid] uniqueidentifier NULL,
  [wydrukowany] bit NULL DEFAULT 0,
  [nie_powiazaj_z_fakturami] bit NULL DEFAULT 0,
  [numer_zewnetrzny] nvarchar(max) NULL
);
CREATE TABLE [edok_Dokumenty] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IdDokumentuZrodlowego] int NULL,
  [IdTypuZrodlowego] int NULL,
  [IdDokumentuDocelowego] int NULL,
  [IdTypuDocelowego] int NULL,
  [IdTypu] int NULL,
  [NumerIdZapisuDokumentuZrodlowego] nvarchar(max) NULL
);
CREATE TABLE [edok_Typy] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Symbol] nvarchar(max) NULL
);
CREATE TABLE [edok_Dokumenty_relacje] (
  [id_dokumentu] int NULL,
  [typ] nvarchar(max) NULL,
  [id_elementu] int NULL
);
CREATE TABLE [ecin_magazyny] (
  [ilosc] float NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [RejestrVatDokumentSprzedazy] (
  [GUIDRejestruSprzedazy] uniqueidentifier NULL,
  [deleteFlag] bit NULL DEFAULT 0
);
CREATE TABLE [MA_REKORDY] (
  [IdRekordu] int NULL,
  [Idmaterialu] int NULL,
  [Idmagazynu] int NULL,
  [IdmagazynuPrzychodzacego] int NULL,
  [Ilosc] float NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [Rabat] float NULL,
  [Vat] nvarchar(max) NULL,
  [DataGodzina] datetime NULL,
  [WartoscCenaZakupu] decimal(19,4) NULL,
  [IdDokumentu] int NULL,
  [IdWiersza] int NULL,
  [IdTypu] int NULL
);
CREATE TABLE [M_MAGAZYNY] (
  [Skrot] nvarchar(max) NULL,
  [IdMagazynu] int NULL
);
CREATE TABLE [FA_DOKUMENTY] (
  [NumerEwidencji] nvarchar(max) NULL,
  [Tytul] nvarchar(max) NULL,
  [Data] datetime NULL,
  [IdDokumentu] int NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [WalutaKurs] int NULL,
  [IdFirmy] int NULL,
  [Zatwierdzony] int NULL,
  [Anulowany] bit NULL DEFAULT 0,
  [NumerZewnetrzny] nvarchar(max) NULL,
  [IdMagazynuMagazyn] int NULL
);
CREATE TABLE [KA_FIRMA] (
  [Skrot] nvarchar(max) NULL,
  [IdFirmy] int NULL
);
CREATE TABLE [M_TYPYDOKUMENTU] (
  [TypOrder] int NULL,
  [Symbol] nvarchar(10) NULL
);
CREATE TABLE [M_TYPKARTOTEKI] (
  [Symbol] nvarchar(10) NULL,
  [IdTypu] int NULL
);
CREATE TABLE [MA_KARTOTEKA] (
  [IdMagazynu] int NULL,
  [Idrekordu] int NULL,
  [Idmaterialu] int NULL,
  [DataGodzina] datetime NULL,
  [Dzienb] nvarchar(max) NULL,
  [Idmagazynuprzychodzacego] int NULL,
  [Cenanetto] decimal(19,4) NULL,
  [Rabat] float NULL,
  [Vat] nvarchar(max) NULL,
  [Ilosc] float NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [IdTypu] int NULL
);
CREATE TABLE [M_STAW] (
  [IdTowaru] int NULL,
  [IdMagazynu] int NULL
);
CREATE TABLE [WierszeFaktur_VAT] (
  [fakturaVAT_id] int NULL
);
CREATE TABLE [ROZLICZENIA] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_Platnosci] int NULL,
  [TypRozliczenia] nvarchar(max) NULL,
  [TypDokumentuRozliczonego] nvarchar(max) NULL,
  [ID_rozliczanego] int NULL,
  [PLATNOSC] nvarchar(max) NULL,
  [WartoscRozliczenia] decimal(19,4) NULL,
  [ZaokraglenieKwotyRozliczenia] decimal(19,4) NULL,
  [IDFakturaDo] int NULL,
  [IDFakturaZ] int NULL
);
CREATE TABLE [NalezzSkojarzenia] (
  [PodmiotDoGrupyKontr] int NULL,
  [IdSkojarzenia] int NULL
);
CREATE TABLE [RejestrVATDokumentSprzedazPozycja] (
  [DokumentGUID] uniqueidentifier NULL
);
CREATE TABLE [RejestrVATDokumentSprzedazPodsumowanieStawki] (
  [DokumentGUID] uniqueidentifier NULL
);
CREATE TABLE [DBA].[Towary] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [UPR] (
  [_ACT] int NULL
);
CREATE TABLE [BDCFRozliczeniaFKProf] (
  [IDRozl] int NULL,
  [IDFak] int NULL
);
CREATE TABLE [BDCFRozliczenia] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [BDFakturyProformyPozycje] (
  [Ilosc] float NULL,
  [CenaZakupu] decimal(19,4) NULL,
  [IDFakturyProformy] int NULL,
  [CenaNetto] decimal(19,4) NULL,
  [Indeks] nvarchar(max) NULL
);
CREATE TABLE [BDGatTowary] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [BDFakturyProformyTPVPozycja] (
  [IDFakturyProformaTPV] int NULL
);
CREATE TABLE [BDplanKont] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDpodmiotu] int NULL,
  [IDPlanKont] int NULL,
  [GUID] uniqueidentifier NULL
);
CREATE TABLE [BDNumeracja] (
  [IDPodmiotu] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GUIDLiniiNumeracji] uniqueidentifier NULL,
  [NRDOKUMENTU] nvarchar(100) NULL,
  [FORMATDOKUMENTU] nvarchar(100) NULL,
  [NR_1] int NULL,
  [NR_2] int NULL,
  [NR_3] int NULL,
  [NR_4] int NULL,
  [NR_5] int NULL,
  [OD_POCZATKU_2] int NULL,
  [OD_POCZATKU_3] int NULL,
  [OD_POCZATKU_4] int NULL
);
CREATE TABLE [BDMacierzKont] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDPlanKont] int NULL
);
CREATE TABLE [faktury_zakupu] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [invoice_guid] nvarchar(max) NULL,
  [shop_id] bigint NULL,
  [seller_guid] nvarchar(max) NULL,
  [seller_nip] nvarchar(max) NULL,
  [entity_id] int NULL,
  [tax_office] int NULL,
  [cost_center_id] int NULL,
  [user_id] int NULL,
  [invoice_number] nvarchar(max) NULL,
  [opis] nvarchar(max) NULL,
  [faktura_korekta] int NULL,
  [doc_number_fv] nvarchar(max) NULL,
  [issue_date] datetime NULL,
  [seller_date] datetime NULL,
  [delivery_date] datetime NULL,
  [delivery_date_end] datetime NULL,
  [payment_date] int NULL,
  [income_date] int NULL,
  [payment_method] int NULL,
  [rabat] float NULL,
  [currency_id] int NULL,
  [currency_rate] float NULL,
  [seller_name] nvarchar(max) NULL,
  [seller_street] nvarchar(max) NULL,
  [seller_city] nvarchar(max) NULL,
  [total_amount_netto] float NULL,
  [total_amount_tax] float NULL,
  [total_amount_gross] float NULL,
  [tax_reason_id] int NULL,
  [tax_reason] nvarchar(max) NULL,
  [tax_deduced] int NULL,
  [reduce_bbp] int NULL,
  [po_terminie] bit NULL DEFAULT 0,
  [blokada] bit NULL DEFAULT 0,
  [raport_id] int NULL,
  [paragon_id] int NULL,
  [paragon_numer] nvarchar(max) NULL,
  [paragon_datetime] datetime NULL,
  [rozliczenie] bit NULL DEFAULT 0,
  [potwierdzenie] bit NULL DEFAULT 0,
  [seller_number] nvarchar(max) NULL,
  [flaga] int NULL,
  [user_change] int NULL,
  [date_change] datetime NULL,
  [ID_KONTRAHENTA] int NULL,
  [NUMER_FAKTURY] nvarchar(max) NULL,
  [ID_WLASNY] int NULL,
  [NUMER] nvarchar(max) NULL
);
CREATE TABLE [fb_pozycje_faktur] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [opis] nvarchar(max) NULL,
  [data_wystawienia] datetime NULL,
  [termin_platnosci] datetime NULL,
  [data_zaplaty] datetime NULL,
  [rozliczenia] int NULL,
  [wartosc_netto] float NULL,
  [wartosc_nominalna] decimal(19,4) NULL,
  [wartosc_vat] decimal(19,4) NULL,
  [wartosc_brutto] float NULL,
  [wartosc_rozliczona] decimal(19,4) NULL,
  [po_terminie] datetime NULL,
  [kolejnosc_platnosci] nvarchar(max) NULL,
  [termin_platnosci_zmodyfikowano] datetime NULL,
  [raty_termin] datetime NULL,
  [modyfikacja] nvarchar(max) NULL,
  [id_zrodla] int NULL,
  [typ_zrodla] nvarchar(max) NULL,
  [wystawil] nvarchar(max) NULL,
  [podmiot] int NULL,
  [blokada] bit NULL DEFAULT 0,
  [data_utw] datetime NULL,
  [data_mod] datetime NULL,
  [id_faktury] int NULL,
  [id_podmiotu] int NULL,
  [typ_faktury] int NULL,
  [wyciag] nvarchar(max) NULL
);
CREATE TABLE [fb_faktury] (
  [symbol] int NULL,
  [id_faktury] int NULL
);
CREATE TABLE [DokumentyKW] (
  [DokumentyKW_ID] int NULL,
  [DokumentyKW_Drukowane] int NULL,
  [DokumentyKW_IDOrganizacja] nvarchar(max) NULL,
  [DokumentyKW_LiniaNumeracji] nvarchar(max) NULL,
  [DokumentyKW_IDPodmiot] int NULL,
  [DokumentyKW_IDKasy] int NULL,
  [DokumentyKW_Numer] nvarchar(max) NULL,
  [DokumentyKW_DataWystawienia] datetime NULL,
  [DokumentyKW_DataSprzedazy] datetime NULL,
  [DokumentyKW_IDOperacji] int NULL,
  [DokumentyKW_IDFaktury] int NULL,
  [DokumentyKW_IDParagonu] int NULL,
  [DokumentyKW_IDRealizacjaPZ] int NULL,
  [Podmioty_PodmiotID] int NULL,
  [DokumentyKW_IDStanowisko] int NULL,
  [DokumentyKW_IDRodzajZaplaty] int NULL,
  [DokumentyKW_IDWaluty] int NULL,
  [DokumentyKW_IDStawkaVat] int NULL,
  [DokumentyKW_IDFirmy] int NULL,
  [Dokumenty_DeklaracjaPodatkowa] nvarchar(max) NULL,
  [DokumentyKW_IDBankKrajowy] int NULL,
  [DokumentyKW_BankKrajowyInstrukcja] nvarchar(max) NULL,
  [DokumentyKW_VatUE] float NULL,
  [DokumentyKW_PodatekVat] nvarchar(max) NULL,
  [DokumentyKW_RazemKwota] decimal(19,4) NULL,
  [DokumentyKW_KontoFKID] nvarchar(max) NULL,
  [DokumentyKW_DokumentFKID] int NULL,
  [DokumentyKW_DoRachunkuVat] bit NULL DEFAULT 0,
  [DokumentyKW_BrakVat] bit NULL DEFAULT 0,
  [DokumentyKW_CechaBilans] int NULL,
  [Dokumenty_NumerLiniiNumerowanie] nvarchar(max) NULL,
  [DokumentyKW_ConsolidationProAccountingPeriodID] int NULL,
  [DokumentyKW_ConsolidationProAccountingPeriodName] nvarchar(max) NULL,
  [DokumentyKW_ConsolidationProTermDate] datetime NULL,
  [DokumentyKP_ConsolidationProAccountingPeriodID] int NULL,
  [DokumentyKP_ConsolidationProAccountingPeriodName] nvarchar(max) NULL,
  [DokumentyKP_ConsolidationProTermDate] datetime NULL,
  [Dokumenty_GuidLinii] uniqueidentifier NULL,
  [DokumentyKW_IDMMMM] int NULL,
  [DokumentyKW_MMRWNumer] nvarchar(max) NULL,
  [DokumentyKW_IDInwentaryzacji] int NULL,
  [DokumentyKW_IDMMWM] int NULL,
  [DokumentyKW_IDPZ] int NULL,
  [DokumentyKW_IDMMPZ] int NULL,
  [DokumentyKW_IDMMPW] int NULL,
  [DokumentyKW_IDPHPZ] int NULL,
  [DokumentyKW_IDPWPZ] int NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Dokumenty_MM] (
  [DokumentyMM_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DokumentyMM_IDMagazyn] int NULL,
  [DokumentyMM_IDKontrahent] int NULL,
  [DokumentyMM_DataWystawienia] datetime NULL,
  [DokumentyMM_Godzina] datetime NULL,
  [DokumentyMM_PersonelToParyfikowane] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [OperacjeKPKW] (
  [OperacjeKPKW_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [OperacjeKPKW_NazwaOperacji] nvarchar(max) NULL,
  [OperacjeKPKW_OperacjeRzeczoweOperOperacji1] nvarchar(max) NULL
);
CREATE TABLE [Organizacja] (
  [Organizacja_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Organizacja_Kraj] nvarchar(max) NULL
);
CREATE TABLE [DokumentyPZ_StanSprawdzenia] (
  [DokumentyPZ_StanSprawdzenia_ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DokumentyPZ_StanSprawdzenia_Nazwa] nvarchar(max) NULL
);
CREATE TABLE [BDFakturySprzedazyID] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDPodmiotu] int NULL,
  [IDWersji] int NULL,
  [IDKontrahenta] int NULL,
  [DataWystawienia] int NULL,
  [DataOperacji] datetime NULL,
  [Flagi] int NULL,
  [Flagi2] int NULL,
  [TerminPlatnosci] int NULL,
  [Wartosc] float NULL,
  [RozliczonoGotowka] float NULL,
  [RozliczonoKarta] float NULL,
  [RozliczonoPrzelew] float NULL,
  [IDUzytkownika] int NULL,
  [RodzajSprzedazy] int NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [BDFakturyZakupu] (
  [ID] int NOT NULL PRIMARY KEY,
  [GUI] uniqueidentifier NULL,
  [IDPodmiotu] int NULL,
  [IDKontrahenta] int NULL,
  [IDPracownika] int NULL,
  [Dokument] int NULL,
  [IDMagazynu] int NULL,
  [NrFaktury] nvarchar(max) NULL,
  [NumerIndeksowy] bigint NULL,
  [NrWewnatrzny] nvarchar(max) NULL,
  [NumerInwoicePL] nvarchar(max) NULL,
  [Wystawil] nvarchar(max) NULL,
  [DataWystawienia] datetime NULL,
  [DataOperacji] datetime NULL,
  [TerminPlatnosci] int NULL,
  [DataDostawy] datetime NULL,
  [DataPrzeliczenia] datetime NULL,
  [DataOstatniegoWystawienia] datetime NULL,
  [Flagi] int NULL,
  [Flagi2] int NULL,
  [AutoRozliczeniaID] int NULL,
  [LBNrStartOperacji] int NULL,
  [NrPaczki] nvarchar(max) NULL,
  [NrCustomsDeclaration] nvarchar(max) NULL,
  [PolecenieGrupowe] nvarchar(max) NULL,
  [NrPolecenieGrupowe] nvarchar(max) NULL,
  [Wartosc] float NULL,
  [Kwota] float NULL,
  [KwotaNiezaokr] float NULL,
  [IDWaluty] int NULL,
  [KursWaluty] float NULL,
  [WalutaOpis] nvarchar(max) NULL,
  [ParametryFormatuLiczb] nvarchar(max) NULL,
  [IDKursu] int NULL,
  [Wydrukowany] bit NULL DEFAULT 0,
  [Rozliczony] bit NULL DEFAULT 0,
  [Zaplacono] bit NULL DEFAULT 0,
  [Eksportowany] bit NULL DEFAULT 0,
  [IDTryb] int NULL,
  [TrybWartosci] nvarchar(max) NULL,
  [TrybVAT] nvarchar(max) NULL,
  [PozycjeWgStawekVAT] nvarchar(max) NULL,
  [Rabat] decimal(19,4) NULL,
  [Rodzaj] nvarchar(max) NULL,
  [Status] int NULL,
  [RodzajFaktury] nvarchar(max) NULL,
  [NumerInicjujacy] nvarchar(max) NULL,
  [SposobPlatnosci] nvarchar(max) NULL,
  [NazwaBanku] nvarchar(max) NULL,
  [NrKonta] nvarchar(max) NULL,
  [MiejsceWystawienia] nvarchar(max) NULL,
  [Odebral] nvarchar(max) NULL,
  [NrRejestracyjny] nvarchar(max) NULL,
  [PrzyczynaKorekty] nvarchar(max) NULL,
  [IDFakturaTransportowaCMR] int NULL,
  [IDFakturaSprzedazyJPKID] int NULL,
  [NrDokumentuZrodlowego] nvarchar(max) NULL,
  [DataOtrzymania] datetime NULL,
  [IDFK] int NULL,
  [NrKSeF] nvarchar(max) NULL,
  [DataKSeF] datetime NULL,
  [Kategoria] nvarchar(max) NULL,
  [Zatwierdzony] bit NULL DEFAULT 0,
  [Zaksiegowany] bit NULL DEFAULT 0,
  [MetodaKasowa] bit NULL DEFAULT 0,
  [MechanizmPodzielonejPlatnosci] bit NULL DEFAULT 0,
  [Importowany] bit NULL DEFAULT 0,
  [IDKK] int NULL,
  [RodzajSprzedazy] int NULL,
  [Uwagi] nvarchar(max) NULL,
  [Uwagi2] bit NULL DEFAULT 0,
  [Uwagi3] nvarchar(max) NULL,
  [NrZamowienia] nvarchar(max) NULL,
  [NrWZ] nvarchar(max) NULL,
  [NrZlecenia] nvarchar(max) NULL,
  [GeoLat] nvarchar(max) NULL,
  [GeoLon] nvarchar(max) NULL,
  [GuidFiskalnejFZ] uniqueidentifier NULL,
  [IDMagazynuKontrahenta] int NULL,
  [RozliczonoGotowka] float NULL,
  [RozliczonoKarta] float NULL,
  [RozliczonoPrzelew] float NULL,
  [IDLiniinumeracji] uniqueidentifier NULL,
  [PrzekroczonoLimit] bit NULL DEFAULT 0,
  [DoZaplaty] float NULL,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Miasta] (
  [Panstwo] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL
);
CREATE TABLE [KsiegaHandlowa] (
  [IDFakturyZakupu] int NULL,
  [Wartosc] float NULL,
  [RozliczonoGotowkaSprzedacz] float NULL,
  [RozliczonoKarta] float NULL,
  [RozliczonoPrzelew] float NULL,
  [RodzajOperacji] int NULL
);
CREATE TABLE [BDFakturySprzedazy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PrzekroczonoLimit] bit NULL DEFAULT 0,
  [DoZaplaty] float NULL,
  [Flagi] int NULL
);
CREATE TABLE [BDSubiektyFaktur] (
  [IDFakturaSprzedazy] int NULL
);
CREATE TABLE [BDUstawienia] (
  [ID] int NULL,
  [Wartosc] bigint NULL
);
CREATE TABLE [BDWersjeNumeracji] (
  [IDPodmiotu] int NULL,
  [GuidLiniiNumeracji] uniqueidentifier NULL,
  [Wartosc] bigint NULL
);
CREATE TABLE [VFakturyZakupuWartoscCalkowita] (
  [id] int NULL,
  [WartoscCalkowitaMagazynowa] float NULL
);
CREATE TABLE [Dokumenty] (
  [DokumentyKW_ID] int NULL,
  [DokumentyKP_ID] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DokumentyKP_IDMMMM] int NULL,
  [DokumentyKP_IDMMWM] int NULL,
  [DokumentyKP_IDInwentaryzacji] int NULL,
  [DokumentyKP_MMRWNumer] nvarchar(max) NULL,
  [DokumentyKP_IDMMPW] int NULL,
  [DokumentyKP_IDPZ] int NULL,
  [DokumentyKP_IDMMPZ] int NULL,
  [DokumentyKP_IDPHPZ] int NULL,
  [DokumentyKP_IDPWPZ] int NULL,
  [DokumentyKP_IDPAKP] int NULL,
  [DokumentyKP_IDPAKPMM] int NULL,
  [DokumentyKW_IDMMMM] int NULL,
  [DokumentyKW_MMRWNumer] nvarchar(max) NULL,
  [DokumentyKW_IDInwentaryzacji] int NULL,
  [DokumentyKW_IDMMWM] int NULL,
  [DokumentyKW_IDPZ] int NULL,
  [DokumentyKW_IDMMPZ] int NULL
);
CREATE TABLE [gm_Sprzedaz_Nagl] (
  [bsi_nr_dokumentu] nvarchar(max) NULL,
  [bsi_id_dokumentu] int NULL
);
CREATE TABLE [bd_zamowienia] (
  [bz_nr_zamowienia] nvarchar(max) NULL,
  [bz_id_zamowienia] int NULL
);
CREATE TABLE [bd_zlecenia_serwisowe] (
  [bz_nr_zlecenia] nvarchar(max) NULL,
  [bz_id_zlecenia] int NULL
);
CREATE TABLE [KPDokMag] (
  [KPDokMag_Miesiac] int NULL,
  [KPDokMag_Rok] int NULL,
  [KPDokMag_Kasa] int NULL,
  [KPDokMag_NumerNumer] nvarchar(max) NULL,
  [KPDokMag_NumerSeria] nvarchar(max) NULL,
  [KPDokMag_DataDokumentu] datetime NULL,
  [KPDokMag_DataRozchodu] datetime NULL,
  [KPDokMag_KwotaWplaty] int NULL,
  [KPDokMag_Magazyn] int NULL,
  [KPDokMag_Podmiot] int NULL,
  [KPDokMag_Kelner] int NULL,
  [KPDokMag_Operator] int NULL,
  [KPDokMag_WalutaOpis] int NULL,
  [KPDokMag_WalutaKwota] int NULL,
  [KPDokMag_WalutaKurs] int NULL,
  [KPDokMag_WalutaKod] nvarchar(max) NULL,
  [KPDokMag_UwagiOpis] int NULL,
  [KPDokMag_UwagiTyp] nvarchar(max) NULL,
  [KPDokMag_RabatProc] float NULL,
  [KPDokMag_RabatOnline] nvarchar(max) NULL,
  [KPDokMag_NaliczRabat] nvarchar(max) NULL,
  [KPDokMagId] int NULL,
  [KPDokMag_NumerDlaKasy] nvarchar(max) NULL,
  [KPDokMag_Zamkniety] bit NULL DEFAULT 0,
  [KPDokMag_Anulowany] bit NULL DEFAULT 0,
  [PaymentsCardsInformationId] int NULL,
  [KPDokMag_Id] int NULL,
  [NumerRodzaju] int NULL,
  [LP] int NULL
);
CREATE TABLE [FAKTURAMPOWIAZANIE] (
  [KsiegowanieMagazynowe_Faktura] nvarchar(max) NULL
);
CREATE TABLE [FAKTURAKPOWIAZANIE] (
  [KsiegowanieKasowe_Faktura] nvarchar(max) NULL
);
CREATE TABLE [FakturaKZaliczkaPowiazanie] (
  [KsiegowanieKasowe_Faktura] nvarchar(max) NULL
);
CREATE TABLE [FakturaKConczacaPowiazanie] (
  [KsiegowanieKasowe_Faktura] nvarchar(max) NULL
);
CREATE TABLE [PARAGONKPOWIAZANIE] (
  [KsiegowanieKasowe_Faktura] nvarchar(max) NULL
);
CREATE TABLE [ProformaPowiazanie] (
  [KsiegowanieFaktura] nvarchar(max) NULL
);
CREATE TABLE [KPOpisRozPowiazanie] (
  [KPOpisRoz_Dokument] nvarchar(max) NULL
);
CREATE TABLE [BD].[Dokumenty] (
  [DeleteFlag] bit NULL DEFAULT 0,
  [IDPowiazaniaHandlowego] int NULL
);
CREATE TABLE [BD].[PlanyPozycje] (
  [DeleteFlag] bit NULL DEFAULT 0,
  [IDProjektu] int NULL
);
CREATE TABLE [CDN].[TabelaKasy] (
  [TSK_TSK_ID] int NULL
);
CREATE TABLE [BD].[UprawnieniaPracownikow] (
  [DeleteFlag] bit NULL DEFAULT 0,
  [IDPracownika] int NULL
);
CREATE TABLE [TabelaKategoriiPodmiotow] (
  [nID] int NULL,
  [cNazwa] nvarchar(max) NULL
);
CREATE TABLE [TabelaPolRVAT] (
  [nWartoscBrutto] decimal(19,4) NULL,
  [nKwotaVAT] decimal(19,4) NULL,
  [nIDRejestru] int NULL
);
CREATE TABLE [IndeksyCiagle] (
  [LastID] nvarchar(max) NULL,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [PozRachunku] (
  [IDRachunku] int NULL,
  [Koszt] decimal(19,4) NULL,
  [KosztRzeczywisty] decimal(19,4) NULL
);
CREATE TABLE [RachunkiOperacje] (
  [IDRachunku] int NULL,
  [Etap] nvarchar(max) NULL
);
CREATE TABLE [View_RachunkiPozycje] (
  [FirmaGrupa] nvarchar(max) NULL,
  [OpcjaSprzedazy] nvarchar(max) NULL,
  [VatProcent] decimal(19,4) NULL,
  [WartoscWartosci] decimal(19,4) NULL,
  [Ilosc] float NULL,
  [NaliczoneZaliczki] decimal(19,4) NULL,
  [IDRachunku] int NULL,
  [Platnosci] nvarchar(max) NULL,
  [Zaplacono] decimal(19,4) NULL,
  [IDTowaru] int NULL,
  [IDKontrahenta] int NULL
);
CREATE TABLE [WplatyPowiazania] (
  [KwotaPowiazana] decimal(19,4) NULL,
  [TransakcjePowiazane] int NULL,
  [IDDokumentuPowiazanego] int NULL,
  [IDRaportuKasowego] int NULL,
  [GuidWplaty] uniqueidentifier NULL,
  [doZwrotu] decimal(19,4) NULL
);
CREATE TABLE [Wplaty] (
  [Rekompensata] decimal(19,4) NULL,
  [GuidWplaty] uniqueidentifier NULL,
  [IDDokumentu] int NULL,
  [TABELA_DOKUMENTU] nvarchar(max) NULL,
  [WIERSZ_DOKUMENTU_ID] int NULL
);
CREATE TABLE [WartosciNumeracji] (
  [WartoscLicznika] decimal(19,4) NULL,
  [IDDokumentu] int NULL,
  [RodzDokumentu] nvarchar(max) NULL
);
CREATE TABLE [FormyRozliczen] (
  [WartoscNetto] decimal(19,4) NULL,
  [WartoscBrutto] decimal(19,4) NULL,
  [PodmiotId] int NULL,
  [Symbol] nvarchar(max) NULL
);
CREATE TABLE [TypyHandlowychApowacji] (
  [Nazwa] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [Dostawcy] (
  [Nazwa] nvarchar(max) NULL,
  [Symbol1] nvarchar(max) NULL,
  [NazwaPelna] nvarchar(max) NULL,
  [Ulica] nvarchar(max) NULL,
  [Miasto] nvarchar(max) NULL,
  [NIP] nvarchar(max) NULL,
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [GID] int NULL,
  [EntId] int NULL,
  [Panstwo] nvarchar(max) NULL,
  [Wojewodztwo] nvarchar(max) NULL
);
CREATE TABLE [EformyPlatnosci] (
  [Nazwa] nvarchar(max) NULL,
  [IdPlatnosci] int NULL
);
CREATE TABLE [FinansoweKsiegowanie] (
  [Wersja] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [idKW] int NULL
);
CREATE TABLE [FormyMagazynowe] (
  [Zmiana] decimal(19,4) NULL,
  [MagazynId] int NULL,
  [MMId] int NULL,
  [Anulowany] bit NULL DEFAULT 0,
  [Typ] int NULL
);
CREATE TABLE [MagazynyMM] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [PodmiotNadrzednyId] int NULL,
  [TowarId] int NULL,
  [RodzajDokumentu] int NULL,
  [Typ] int NULL,
  [ZmianaWartoscBrutto] decimal(19,4) NULL
);
CREATE TABLE [TowaryGrupy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Nazwa] nvarchar(max) NULL
);
CREATE TABLE [SymbKat] (
  [Kategoria] nvarchar(max) NULL,
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [Pages].[Categories] (
  [Guid] uniqueidentifier NULL
);
CREATE TABLE [KsiegaZlozona] (
  [CzwartyOrder] nvarchar(max) NULL,
  [IdPrzyjeciaZewnetrznego] int NULL,
  [IdDokKsiegowejAugustine] int NULL,
  [IdWydania] int NULL,
  [dbo] nvarchar(max) NULL
);
CREATE TABLE [PozycjaPrzyjeciaZewnetrznego] (
  [IdPrzyjeciaZewnetrznego] int NULL,
  [DataPrzyjecia] datetime NULL,
  [IdMagazynuDocelowego] int NULL,
  [Magazynowy] int NULL,
  [IdMaterialu] int NULL,
  [Ilosc] float NULL,
  [CenaNetto] decimal(19,4) NULL,
  [CenaBrutto] decimal(19,4) NULL,
  [CenaSredniaNetto] decimal(19,4) NULL,
  [CenaSredniaBrutto] decimal(19,4) NULL,
  [KwotaPodatku] decimal(19,4) NULL,
  [Marza] decimal(19,4) NULL,
  [Rabat] float NULL,
  [WalutaSymbol] nvarchar(max) NULL,
  [WalutaKurs] int NULL
);
CREATE TABLE [PrzesunieciaMiedzymagazynowe] (
  [IdPrzesunieciaMiedzymagazynowego] int NULL,
  [DataOperacji] datetime NULL,
  [IdMagazynuPrzyjmujacego] int NULL,
  [IdMagazynuZrodlowego] int NULL,
  [SecondOrder] nvarchar(max) NULL
);
CREATE TABLE [PozycjaPrzyjeciaWewnetrznego] (
  [IdPrzyjeciaWewnetrznego] int NULL,
  [DataOperacji] datetime NULL,
  [IdMagazynu] int NULL,
  [SecondOrder] nvarchar(max) NULL,
  [Magazynowy] int NULL
);
CREATE TABLE [PozycjaWydania] (
  [IdWydania] int NULL,
  [DataOperacji] datetime NULL,
  [IdMagazynuZrodlowego] int NULL,
  [Magazynowy] int NULL
);
CREATE TABLE [HistoriaOperacji] (
  [IdDokumentu] int NULL,
  [DataDokumentu] datetime NULL,
  [Ilosc] float NULL,
  [OperacjaMagazynowa] nvarchar(max) NULL,
  [IdMagazynu] int NULL,
  [IdMateriau] int NULL,
  [Lp] int NULL,
  [SecondOrder] nvarchar(max) NULL,
  [TrzeciOrder] nvarchar(max) NULL,
  [CzwartyOrder] nvarchar(max) NULL
);
CREATE TABLE [PrzyjecieZewnetrzne] (
  [IdPrzyjeciaZewnetrznego] int NULL,
  [DataPrzyjecia] datetime NULL
);
CREATE TABLE [PoistionZewPrzyjecieZewnetrzneView] (
  [Ilosc] float NULL,
  [IdMagazynuDocelowego] int NULL,
  [IdPrzyjeciaZewnetrznego] int NULL,
  [IdMaterialu] int NULL
);
CREATE TABLE [Material] (
  [IdMaterialu] int NULL,
  [NazwaSkrocona] nvarchar(max) NULL
);
CREATE TABLE [PoistionZewPrzesunicieMiedzymagazynoweView] (
  [Ilosc] float NULL,
  [IdMagazynuZrodlowego] int NULL,
  [IdPrzesunieciaMiedzymagazynowego] int NULL,
  [IdMaterialu] int NULL,
  [IdMagazynuPrzyjmujacego] int NULL
);
CREATE TABLE [PoistionZewPrzyjecieWewentrznegoView] (
  [Ilosc] float NULL,
  [IdPrzyjeciaWewnetrznego] int NULL,
  [IdMaterialu] int NULL
);
CREATE TABLE [PrzyjecieWewnetrzne] (
  [Ilosc] float NULL,
  [IdMagazynuPrzyjmujacego] int NULL,
  [IdPrzesunieciaMiedzymagazynowego] int NULL,
  [IdMaterialu] int NULL,
  [IdPrzyjeciaWewnetrznego] int NULL
);
CREATE TABLE [PozycjaSprzedazyView] (
  [Ilosc] float NULL,
  [IdMagazynuZrodlowego] int NULL,
  [IdWydania] int NULL,
  [IdMaterialu] int NULL
);
CREATE TABLE [Wydanie] (
  [IdWydania] int NULL
);
CREATE TABLE [PozycjaFakturyKosztowejPusta] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [FakturaKosztowaPusta] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [PozycjaFakturyKosztowej] (
  [IdTowaru] int NULL,
  [Ilosc] float NULL,
  [CenaZakupuNetto] decimal(19,4) NULL,
  [CenaZakupuBrutto] decimal(19,4) NULL,
  [IdFakturyKosztowej] int NULL
);
CREATE TABLE [FakturaKosztowa] (
  [RodzajFaktury] int NULL,
  [IdFakturyKosztowej] int NULL,
  [DataOperacji] datetime NULL,
  [TypDokumentu] int NULL,
  [Anulowany] bit NULL DEFAULT 0,
  [OkresowyWydatekZakupu] int NULL
);
CREATE TABLE [FakturyMarza] (
  [FlagaKSeFCzyWyslanaMailem] nvarchar(max) NULL,
  [IDFakturyMarza] int NULL,
  [IDKontrahenta] int NULL,
  [NrFaktury] nvarchar(max) NULL,
  [KwotaDoZaplaty] decimal(19,4) NULL,
  [SaldoFinansowe] decimal(19,4) NULL,
  [StatusZaplaty] nvarchar(max) NULL,
  [NrWyciaguBankowego] nvarchar(max) NULL,
  [GuidKontrolny] nvarchar(max) NULL
);
CREATE TABLE [PozycjeFakturyZakupu] (
  [WartoscBrutto] decimal(19,4) NULL,
  [IDFakturyMarza] int NULL
);
CREATE TABLE [PozycjeKaucjapNaPalety] (
  [WartoscBrutto] decimal(19,4) NULL,
  [IDFakturyMarza] int NULL
);
CREATE TABLE [PlatnosciPrzyDokumencie] (
  [GuidDokumentu] nvarchar(max) NULL
);
CREATE TABLE [LoginPrzyDokumencie] (
  [GuidDokumentu] nvarchar(max) NULL,
  [CashierId] int NULL
);
CREATE TABLE [Szablony] (
  [dbo] nvarchar(max) NULL,
  [SZ_ID] int NULL
);
CREATE TABLE [CDNXL_Szablony] (
  [id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [HM].[ZK] (
  [PodmiotPosiadajacy] nvarchar(max) NULL,
  [G_NO] nvarchar(max) NULL,
  [G_NrExt] nvarchar(max) NULL
);
CREATE TABLE [CDN].[Paragony] (
  [PAR_ParTyp] int NULL,
  [PAR_PlaCDNObjId] int NULL,
  [PAR_PARNumerPelny] nvarchar(max) NULL
);
CREATE TABLE [CDN].[POZPlatnosci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [CDN].[Platnosci] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [CDN].[ZamSalda] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [CDN].[Zamowienia] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [BD_Pracownicy] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [CompanyInfo] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY
);
CREATE TABLE [ParagonBezposrednie] (
  [NrParagonu] nvarchar(max) NULL,
  [IdPodmiotu] int NULL,
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ZlecenieID] int NULL
);
CREATE TABLE [CDN].[Oferty] (
  [OFE_OfeTyp] int NULL,
  [OFE_PlatId] int NULL,
  [OFE_OfeNumerPelny] nvarchar(max) NULL
);
CREATE TABLE [NumeracjaDokumentow] (
  [PodmiotID] int NULL,
  [DokumentNumer] nvarchar(max) NULL,
  [Rodzaj] int NULL,
  [Zam] nvarchar(max) NULL,
  [do] datetime NULL,
  [dostawcy] nvarchar(max) NULL,
  [od] datetime NULL,
  [odbiorcy] nvarchar(max) NULL,
  [Zlecenie] nvarchar(max) NULL,
  [sprzeda] nvarchar(max) NULL,
  [Rachunek] nvarchar(max) NULL,
  [Zakupu] nvarchar(max) NULL,
  [proforma] nvarchar(max) NULL,
  [Korekta] nvarchar(max) NULL,
  [rachunku] nvarchar(max) NULL
);
CREATE TABLE [FAKTURY_MARZA] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_KONTR] int NULL,
  [NUMER_FAKTURY] nvarchar(max) NULL
);
CREATE TABLE [HM].[ZP] (
  [PodmiotPosiadajacy] nvarchar(max) NULL,
  [G_NrDokWyw] nvarchar(max) NULL
);
CREATE TABLE [FAKTURY_SPRZEDAZY] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_KONTR] int NULL,
  [NUMER_FAKTURY] nvarchar(max) NULL,
  [ID_FAKTURY] int NULL,
  [B_NALEZNOSC] float NULL
);
CREATE TABLE [BD_PROJEKTY] (
  [IDPodmiot] int NULL,
  [Numer] nvarchar(max) NULL
);
CREATE TABLE [BD_ProformaNaglowek] (
  [IDPodmiot] int NULL,
  [Numer] nvarchar(max) NULL
);
CREATE TABLE [CDN].[Kontrahenci] (
  [Knt_Id] int NULL,
  [Knt_GUID] uniqueidentifier NULL
);
CREATE TABLE [CDN].[MaterialyCenyKategoriiKlientow] (
  [Knt_GUID] uniqueidentifier NULL
);
CREATE TABLE [CDN].[MaterialyCenyGrupKlientow] (
  [GrK_GUID] int NULL
);
CREATE TABLE [CDN].[KontrahenciGrupy] (
  [GrK_GUID] uniqueidentifier NULL,
  [Knt_GUID] uniqueidentifier NULL
);
CREATE TABLE [FAKTURY_RR] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [ID_KONTR] int NULL,
  [NUMER_FAKTURY] nvarchar(max) NULL
);
CREATE TABLE [OPIEKUNOWIE] (
  [ID_OPIEKUNA] int NULL
);
CREATE TABLE [UzytkownicyLogowanie] (
  [Uzytkownik] nvarchar(max) NULL,
  [Haslo] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [Klucz] nvarchar(max) NULL,
  [DataUtworzenia] datetime NULL,
  [DataWaznosci] datetime NULL
);
CREATE TABLE [Ustawienia] (
  [ID] nvarchar(100) NOT NULL PRIMARY KEY,
  [TEXT] nvarchar(max) NULL,
  [INTEGER] int NULL,
  [FLAG] int NULL,
  [BIGTEXT] nvarchar(max) NULL,
  [DATETIME] datetime NULL,
  [Symbol] nvarchar(max) NULL,
  [Tekst] nvarchar(max) NULL,
  [IdMagazynu] int NULL,
  [ToAccept] int NULL,
  [LastOrderId] int NULL,
  [time] nvarchar(max) NULL
);
CREATE TABLE [Dictionary_Admin_Uzytkownicy] (
  [ID] int NOT NULL PRIMARY KEY,
  [Nazwa] nvarchar(100) NULL,
  [NAZWAOBCY] nvarchar(100) NULL,
  [idAdmUzy] int NULL,
  [auzNazwa] nvarchar(100) NULL,
  [auzOpis] nvarchar(max) NULL,
  [auzHaslo] nvarchar(100) NULL,
  [auzData] datetime NULL,
  [auzWaznosc] datetime NULL,
  [auzKlucz] nvarchar(100) NULL,
  [auzAdmin] bit NULL DEFAULT 0
);
CREATE TABLE [Admin_Uprawnienia] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDOperatora] int NULL,
  [idAdmUzyUpr] int NULL,
  [adpPoziom] int NULL,
  [prgNazwaProgramu] nvarchar(max) NULL,
  [prgKlucz] nvarchar(max) NULL,
  [GUID] nvarchar(max) NULL
);
CREATE TABLE [DokumentyMagazynowe] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [NumerOdwolujacy] int NULL,
  [MagzSysDokumentRodzaj_Typ] nvarchar(max) NULL,
  [MagzSysDataDokumentu] datetime NULL,
  [MagzSysDataAnulowania] datetime NULL,
  [MagzSysMagazyn_IdCentrumUzytkownika] int NULL,
  [MagzSysPodmiot_IdCentrumUzytkownika] int NULL,
  [IdPodmiotuKontrahenta] int NULL,
  [MagzSysWaluta_Symbol] nvarchar(max) NULL,
  [MagzSysDokumentRozchodowy] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0,
  [DELETED] bit NULL DEFAULT 0
);
CREATE TABLE [Zalaczniki] (
  [ID] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [ParentDocGuid] uniqueidentifier NULL,
  [DataUtworzenia] datetime NULL,
  [IdFlagi] int NULL,
  [Nazwa] nvarchar(max) NULL,
  [Opis] nvarchar(max) NULL,
  [PlikNazwa] nvarchar(max) NULL,
  [PlikTyp] nvarchar(max) NULL,
  [FlagaNazwa] nvarchar(max) NULL,
  [FlagaKolor] nvarchar(max) NULL,
  [FlagaWartosc] int NULL,
  [PoleDodatkoweNazwa] nvarchar(max) NULL
);
CREATE TABLE [KOREKTY_FAKTUR_SPRZEDAZY] (
  [KOREKTA_GUID] uniqueidentifier NULL,
  [ID_KOREKTY] int NOT NULL PRIMARY KEY,
  [ID_PODMIOTU] int NULL,
  [ID_KONTRAHENTA] int NULL,
  [ID_FAKTURY] int NULL,
  [ID_PRACOWNIKA] int NULL,
  [ID_MAGAZYNU] int NULL,
  [ID_MAGAZYNU_RW] int NULL,
  [ID_CECHY] int NULL,
  [ID_CECHY_KW] uniqueidentifier NULL,
  [ID_DOSTAWCY] int NULL,
  [ID_FORMA_PLATNOSCI] int NULL,
  [ID_KONTRAHENT_BANK] int NULL,
  [NUMER_KOREKTY] nvarchar(max) NULL,
  [NUMER] nvarchar(max) NULL,
  [NUMER_OBCY] bigint NULL,
  [NAZWA] nvarchar(max) NULL,
  [OPIS] nvarchar(max) NULL,
  [UWAGI] nvarchar(max) NULL,
  [NR_ZEWNETRZNY] nvarchar(max) NULL,
  [DATA_DOSTAWY] datetime NULL,
  [DATA_PRZEPLYWU] datetime NULL,
  [DNI_TERMINU] int NULL,
  [SPRZEDAZ_DATA] datetime NULL,
  [DATA] datetime NULL,
  [STATUS] int NULL,
  [DATA_ZM] datetime NULL,
  [TYP_RABATU] int NULL,
  [ID_ZM] nvarchar(max) NULL,
  [ODBIORCA] nvarchar(max) NULL,
  [ZAMOWIENIE_NA] nvarchar(max) NULL,
  [B_ZALICZKA] float NULL,
  [B_CENA_D] float NULL,
  [B_CENA_B] float NULL,
  [M_MARZA_PROCENT] int NULL,
  [M_POZIOM_CEN] int NULL,
  [SPRZEDAJACY_SAD] float NULL,
  [DATA_ZAKSIEGOWANIA] nvarchar(max) NULL,
  [DATA_PLATNOSCI] nvarchar(max) NULL,
  [ID_RODZAJU_CENY] int NULL,
  [ID_DEFINICJI_KOSZTU] int NULL,
  [ID_PARAGONU] int NULL,
  [ID_KASY] int NULL,
  [KS_PO_KW_PO_RW] int NULL,
  [ROZLICZONA] bit NULL DEFAULT 0,
  [BLOKADA_EDYCJI] bit NULL DEFAULT 0,
  [DRUKOWANA] bit NULL DEFAULT 0,
  [WYDRUKOWANO] bit NULL DEFAULT 0,
  [DOKUMENT_ZATWIERDZONY] bit NULL DEFAULT 0,
  [PRZEPLYW_ZUZYCIE_MAGAZYNU] bit NULL DEFAULT 0,
  [EMAIL] nvarchar(max) NULL,
  [MAIL_WYSLANY] int NULL,
  [MAIL_LOG_ID] int NULL,
  [PDF_NAZWA] nvarchar(max) NULL,
  [PDF_PLIK_LOKALNY] nvarchar(max) NULL,
  [PDF_NAZWA_TEMATU] nvarchar(max) NULL,
  [PDF_TRESC_MAILA] nvarchar(max) NULL,
  [KSEF_NUMBER] nvarchar(max) NULL,
  [KSEF_OBSERWOWAC] bit NULL DEFAULT 0,
  [KSEF_PLIKI] nvarchar(max) NULL,
  [KSEF_REFERENCE_NUMBER] nvarchar(max) NULL,
  [KSEF_UPO] nvarchar(max) NULL,
  [KSEF_PDF_FILE] nvarchar(max) NULL,
  [KSEF_XML_FILE] nvarchar(max) NULL,
  [KSEF_FAKTURA_FA2] bit NULL DEFAULT 0,
  [KSEF_ERROR_ID] int NULL,
  [KSEF_CUSTOM_REFERENCE_NUMBER] nvarchar(max) NULL,
  [KSEF_SCIEZKA_XML] nvarchar(max) NULL,
  [KSEF_VERIFICATION_HASH] nvarchar(max) NULL,
  [KSEF_DATA_WYSTAWIENIA] datetime NULL,
  [KSEF_DOKUMENT_ANULOWANE] bit NULL DEFAULT 0,
  [KSEF_STATUS] nvarchar(max) NULL,
  [KSEF_STATUS_OPIS] nvarchar(max) NULL,
  [KSEF_QR_CODE_URL] nvarchar(max) NULL,
  [BK_WARIANT] int NULL,
  [BK_WIERSZ] int NULL,
  [QUAROTIX_HASH] nvarchar(max) NULL,
  [QUAROTIX_OPERATION_NUMBER] nvarchar(max) NULL,
  [KSEF_TARGET_API] nvarchar(max) NULL,
  [B_NALEZNOSC] float NULL,
  [B_NALEZNOSC_ZAPLACONO] float NULL,
  [B_NALEZNOSC_DO_ZAPLATY] float NULL,
  [SELECTED] bit NULL DEFAULT 0,
  [IsDeleted] bit NULL DEFAULT 0
);
CREATE TABLE [KOREKTY_FAKTUR_SPRZEDAZY_STAWKI_PODATKU] (
  [ID_KOREKTY] int NULL
);
CREATE TABLE [POZYCJE_KOREKT_FAKTUR_SPRZEDAZY] (
  [ID_KOREKTY] int NULL
);
CREATE TABLE [ROZLICZENIA_KOREKT_FAKTUR_SPRZEDAZY] (
  [ID_KOREKTY] int NULL
);
CREATE TABLE [RATY_SPRZEDAZY] (
  [ID_KOREKTY] int NULL
);
CREATE TABLE [PLATNOSCI_KOREKT_FAKTUR_SPRZEDAZY] (
  [ID_KOREKTY] int NULL
);
CREATE TABLE [RUCHY_FINANSOWE_KOREKT_FAKTUR_SPRZEDAZY] (
  [ID_KOREKTY] int NULL
);
CREATE TABLE [RABATY] (
  [TABELA_DOKUMENTU] nvarchar(max) NULL,
  [WIERSZ_DOKUMENTU_ID] int NULL
);
CREATE TABLE [WYPLATY] (
  [TABELA_DOKUMENTU] nvarchar(max) NULL,
  [WIERSZ_DOKUMENTU_ID] int NULL
);
CREATE TABLE [PLATNOSCI_ZEWNETRZNE] (
  [TABELA_DOKUMENTU] nvarchar(max) NULL,
  [WIERSZ_DOKUMENTU_ID] int NULL
);
CREATE TABLE [PLATNOSCI_FAKTURY_SPRZEDAZY] (
  [KOREKTA_SPRZEDAZY_ID] int NULL
);
CREATE TABLE [GRUPY_KONTRAHENTA] (
  [ID_KONTRAHENTA] int NULL,
  [ID_GRUPY] int NULL
);
CREATE TABLE [OdbiorcyDanych] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [IDKontrahenta] int NULL,
  [DataUdostepnienia] datetime NULL,
  [Odbiorca] nvarchar(max) NULL,
  [Email] nvarchar(max) NULL
);
CREATE TABLE [ZalacznikiPliki] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [Guid] uniqueidentifier NULL,
  [Plik] varbinary(max) NULL
);
CREATE TABLE [WyciagiBankowePrzyporzadkowanePozycje] (
  [Id] int NOT NULL IDENTITY(1,1) PRIMARY KEY,
  [DataKsiegowania] datetime NULL,
  [DataOperacji] datetime NULL,
  [GuidNastepnegoWyciaguBankowego] uniqueidentifier NULL,
  [GuidPoprzedniegoWyciaguBankowego] uniqueidentifier NULL,
  [GuidWyciaguBankowego] uniqueidentifier NULL,
  [Kwota] decimal(19,4) NULL,
  [KwotaPrzyporzadkowana] decimal(19,4) NULL,
  [PCR] nvarchar(max) NULL,
  [PozycjaId] nvarchar(max) NULL,
  [PrzyczynaOperacji] nvarchar(max) NULL,
  [RachunekKontrahenta] nvarchar(max) NULL,
  [TytulPatny] nvarchar(max) NULL,
  [Waluta] nvarchar(max) NULL
);
GO
-- The database version BDWersja reads (the version FLogging accepts).
INSERT INTO [Ustawienia] ([ID], [INTEGER], [FLAG]) VALUES ('WersjaBazy', 563, 2);
-- The first user: Administrator with an empty password (auzHaslo is HashString of the password,
-- Base64 of its SHA-1; auzKlucz HashString of name, password hash, description, creation and expiry
-- dates and the admin flag).
INSERT INTO [Dictionary_Admin_Uzytkownicy] ([ID], [Nazwa], [NAZWAOBCY], [idAdmUzy], [auzNazwa], [auzOpis], [auzHaslo], [auzData], [auzWaznosc], [auzKlucz], [auzAdmin])
VALUES (1, 'Administrator', 'Administrator', 1, 'Administrator', 'Administrator', '2jmj7l5rSw0yVb/vlWAYkK/YBwk=', '2020-01-01', '2100-01-01', 'xICSDUzD/WCfBAKRZhX256x/kVw=', 1);
-- The home currency.
INSERT INTO [Waluty] ([ID], [Kod], [Nazwa], [Waluta], [kurs]) VALUES (1, 'PLN', 'złoty polski', 'PLN', 1);
-- The document types the links between documents (edok_Dokumenty) look up by symbol.
INSERT INTO [edok_Typy] ([Symbol]) VALUES ('WZ'), ('WZbezMarzy'), ('WZMarza'), ('WZMarzaZak'), ('FS'), ('FZ'), ('KFS'), ('KFZ'), ('PF'), ('PA');
-- The main numbering line (Numeracja.LINIA_GLOWNA), which the numbering of every document falls back to.
INSERT INTO [BD_LinieNumeracji] ([LP], [Guid], [Nazwa], [Znacznik], [Domyslna], [Usuniety]) VALUES (1, '32d47052-c02f-40f3-9bf3-b3b8bab5c014', 'Podstawowa', '', 1, 0);
-- The sales invoices' id counter, which NavBDFakturySprzedazy.UtworzNowaFakture reads and moves on.
INSERT INTO [IndeksyCiagle] ([LastID], [Nazwa]) VALUES ('0', 'Faktury');
GO
