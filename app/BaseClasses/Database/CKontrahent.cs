namespace BaseClasses.Database
{
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    public class CKontrahent : IdentifiableEntity, IDokument, IIdentifiableDocument
    {
        /// <summary>
        /// A non-breaking space joins street to number and postal code to town in DoDrukuAdres, so
        /// a printed line is not wrapped between those parts.
        /// </summary>
        public const char ADDRESS_FIELD_SEPARATOR = '\u00A0';

        /// <summary>
        /// Text fields used by the print properties are set to empty strings so their Length checks
        /// and Trim calls work on a new object. Delivery, ID-card and person fields are left null.
        /// </summary>
        public CKontrahent()
        {
            CenaDomyslna = Guid.Empty;
            Symbol = string.Empty;
            Typ = string.Empty;
            Pesel = string.Empty;
            Wojewodztwo = string.Empty;
            Panstwo = string.Empty;
            TelefonKomorkowy = string.Empty;
            Fax = string.Empty;
            NipKraj = string.Empty;
            Regon = string.Empty;
            NazwaBanku = string.Empty;
            NumerKonta = string.Empty;
            StronaWWW = string.Empty;
            Email1 = string.Empty;
            Opis = string.Empty;
            PelnaNazwaFirmy = string.Empty;
            Nip = string.Empty;
            TelefonKontaktowy = string.Empty;
            Telefon = string.Empty;
            Imie = string.Empty;
            Nazwisko = string.Empty;
            NrDomu = string.Empty;
            NrMieszkania = string.Empty;
            Ulica = string.Empty;
            Kod = string.Empty;
            Miejscowosc = string.Empty;
            NazwaFirmy = string.Empty;
            Zablokowany = false;
            PlatnoscForma = 0;
            PlatnoscDni = 0;
            // PlatnoscOpis and RodzajDokumentuSkrot start as bracketed placeholder text.
            // LoadFromRow replaces PlatnoscOpis with an empty string when the column is null.
            PlatnoscOpis = "[opis_platnosci]";
            CennikGuid = string.Empty;
            // A default VAT rate of 23 matches the fallback used in LoadFromRow when
            // "kh_stawka_vat" is null.
            StawkaVAT = 23;
            SposobLiczenia = 0;
            KasaDomyslna = null;
            KontoDomyslne = null;
            // The list starts empty and is never loaded or saved by LoadFromRow or SaveToRow, so
            // whoever owns the row data has to fill it.
            OdbiorcyDanychOsobowych = new List<COdbiorcaDanychOsobowych>();
            RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.Kontrahent;
            RodzajDokumentuSkrot = "[skrot_rodzaju_dokumentu]";
        }

        #region " Properties "

        /// <summary>
        /// Nazwa członu cennika, którego używa kontrahent. [cennik_indv_guid]
        /// </summary>
        public string CennikGuid { get; set; }

        /// <summary>
        /// Identyfikator cennika ceny netto, którego kontrahent używa jako domyślny. [cennik_netto_def_guid]
        /// </summary>
        public Guid CenaDomyslna { get; set; }

        /// <summary>
        /// Określa czy kontrahent używa indywidualnego cennika i określa cenę netto domyślną. [cennik_indv]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_cennik_indv]
        /// </remarks>
        public bool CennikIndywidualny { get; set; }

        /// <summary>
        /// Data utworzenia. [dc_date]
        /// </summary>
        public DateTime DCDate { get; set; }

        /// <summary>
        /// Identyfikator użytkownika, który utworzył. [dc_usr_id]
        /// </summary>
        public int DCUserID { get; set; }

        /// <summary>
        /// Nazwa użytkownika, który utworzył. [dc_usr_nazwa]
        /// </summary>
        public string DCUserName { get; set; }

        /// <summary>
        /// Data ostatniej modyfikacji. [dm_date]
        /// </summary>
        public DateTime DMDate { get; set; }

        /// <summary>
        /// Identyfikator użytkownika, który ostatni modyfikował. [dm_usr_id]
        /// </summary>
        public int DMUserID { get; set; }

        /// <summary>
        /// Nazwa użytkownika, który ostatni modyfikował. [dm_usr_nazwa]
        /// </summary>
        public string DMUserName { get; set; }

        /// <summary>
        /// Zwraca adres kontrahenta przygotowany do wydruku
        /// </summary>
        public string DoDrukuAdres
        {
            get
            {
                // Both numbers present give "12/4"; only one present gives that one alone, with no
                // slash; both empty give an empty string.
                string numery = NrDomu.Length > 0 && NrMieszkania.Length > 0 ? NrDomu + "/" + NrMieszkania : NrDomu + NrMieszkania;

                var sb = new StringBuilder();
                sb.AppendLine(string.Format("{0}{1}{2}", Ulica.Trim(), ADDRESS_FIELD_SEPARATOR, numery.Trim()));
                // With Panstwo set, the second line ends in ", " plus a non-breaking space plus
                // the country, for example "00-001<NBSP>Town,<SP><NBSP>Country". A blank Panstwo
                // adds nothing after the town.
                sb.AppendLine(string.Format("{0}{1}{2}{3}", Kod.Trim(), ADDRESS_FIELD_SEPARATOR, Miejscowosc.Trim(), string.IsNullOrWhiteSpace(Panstwo) ? string.Empty : String.Format(", {0}", ADDRESS_FIELD_SEPARATOR) + Panstwo.Trim()));

                // Trim removes the trailing line break from AppendLine and also drops an empty
                // line at either end, for example when the street and number are empty.
                return sb.ToString().Trim();
            }
        }

        public string DoDrukuAdresDostawy
        {
            get
            {
                // When the delivery address is the main address, the main address is returned
                // unchanged, in its non-breaking-space format; the other branch uses ordinary
                // spaces.
                if (DostawaTenSamAdres)
                {
                    return DoDrukuAdres;
                }
                else
                {
                    var sb = new StringBuilder();
                    // The delivery fields are not trimmed and are not set in the constructor, so
                    // they stay null until loaded; string.Format turns null into an empty string,
                    // so an object that was never loaded still prints.
                    sb.AppendLine(string.Format("{0} {1}", DostawaUlica, DostawaNrDomu).Trim());
                    sb.AppendLine(string.Format("{0} {1}{2}", DostawaKod, DostawaMiejscowosc, string.IsNullOrWhiteSpace(DostawaPanstwo) ? string.Empty : ", " + DostawaPanstwo).Trim());

                    return sb.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// The NIP is joined after the phone line only when DoDrukuAdres is not empty; otherwise it
        /// follows DoDrukuTelFax directly. When DoDrukuTelFax is empty, the result ends in an empty
        /// line before "NIP: ".
        /// </summary>
        public string DoDrukuDaneTeleadresowe => PelnyAdresFirmyDoWydruku + Environment.NewLine +
                                                    DoDrukuTelFax + (!String.IsNullOrEmpty(DoDrukuAdres) ? Environment.NewLine : string.Empty) +
                                                    "NIP: " + DoDrukuNip;

        /// <summary>
        /// Zwraca nazwę firmy przygotowaną do wydruku
        /// </summary>
        public string DoDrukuNazwa
        {
            get
            {
                // PelnaNazwaFirmy is returned even when it is empty; PelnyAdresFirmyDoWydruku
                // instead falls back to NazwaFirmy in that case.
                if (DrukujPelnaNazweFirmy)
                {
                    return PelnaNazwaFirmy;
                }
                else
                {
                    return NazwaFirmy;
                }
            }
        }

        public string DoDrukuNazwaIAdresDostawy
        {
            get
            {
                // When the delivery address matches, the name and main address come from
                // PelnyAdresFirmyDoWydruku, so the name follows DrukujPelnaNazweFirmy; otherwise
                // the first line is DostawaNazwa.
                if (DostawaTenSamAdres)
                {
                    return PelnyAdresFirmyDoWydruku;
                }
                else
                {
                    var sb = new StringBuilder();
                    // A null or empty DostawaNazwa gives an empty first line, and the final Trim
                    // removes it.
                    sb.AppendLine(DostawaNazwa);
                    sb.AppendLine(string.Format("{0} {1}", DostawaUlica, DostawaNrDomu).Trim());
                    sb.AppendLine(string.Format("{0} {1}{2}", DostawaKod, DostawaMiejscowosc, string.IsNullOrWhiteSpace(DostawaPanstwo) ? string.Empty : ", " + DostawaPanstwo).Trim());

                    return sb.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// With an empty NipKraj the leading space is trimmed, giving just the number; with both
        /// set the result is, for example, "PL 1234567890".
        /// </summary>
        public string DoDrukuNip => string.Format("{0} {1}", NipKraj, Nip).Trim();

        /// <summary>
        /// Zwraca prawidłowo skonstruowany wyraz numer budynku/mieszkania z danych przechowywanych w bazie
        /// </summary>
        public string DoDrukuNumerBudynkuLokalu
        {
            get
            {
                // These are the same joining rules as in DoDrukuAdres. Length requires NrDomu and
                // NrMieszkania to be non-null; the constructor sets them to empty strings, and a
                // null column read could reset them.
                if (NrDomu.Length > 0 && NrMieszkania.Length > 0)
                {
                    return string.Format("{0}/{1}", NrDomu, NrMieszkania);
                }
                else
                {
                    return NrDomu + NrMieszkania;
                }
            }
        }

        /// <summary>
        /// Zwraca numer telefonu i faksu w jednej linii
        /// </summary>
        public string DoDrukuTelFax
        {
            get
            {
                // Fax is added after the phone only when both are present, for example "tel.: 123,
                // fax: 456"; with only a fax the result is "fax: 456".
                if (Telefon.Length > 0)
                {
                    return string.Format("tel.: {0}{1}", Telefon, Fax.Length > 0 ? string.Format(", fax: {0}", Fax) : string.Empty);
                }
                else if (Fax.Length > 0)
                {
                    return string.Format("fax: {0}", Fax);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Cel przetwarzania. [dos_cel_przetwarzania]
        /// </summary>
        public string DOS_CelPrzetwarzania { get; set; }

        /// <summary>
        /// Kategoria osoby wedle kodyfikacji firmy. [dos_kategoria_osoby]
        /// </summary>
        public string DOS_KategoriaOsoby { get; set; }

        /// <summary>
        /// Czy jest odwołanie zgody na wysyłanie informacji marketingowej. [dos_odwol_zgoda_marketing]
        /// </summary>
        public bool DOS_OdwolanieZgodyNaMarketing { get; set; }

        /// <summary>
        /// Kiedy odwołano zgodę na wysyłanie informacji marketingowej. [dos_odwol_zgoda_marketing_data]
        /// </summary>
        public Nullable<DateTime> DOS_OdwolanieZgodyNaMarketingData { get; set; }

        /// <summary>
        /// Czy jest odwołanie zgody na wysyłanie danych partnerom. [dos_odwol_zgoda_przekazywanie]
        /// </summary>
        public bool DOS_OdwolanieZgodyNaPrzekazywanie { get; set; }

        /// <summary>
        /// Kiedy odwołano zgodę na wysyłanie danych partnerom. [dos_odwol_zgoda_przekazywanie_data]
        /// </summary>
        public Nullable<DateTime> DOS_OdwolanieZgodyNaPrzekazywanieData { get; set; }

        /// <summary>
        /// Czy jest odwołanie zgody na przetwarzanie danych. [dos_odwol_zgoda_przetwarzanie]
        /// </summary>
        public bool DOS_OdwolanieZgodyNaPrzetwarzanie { get; set; }

        /// <summary>
        /// Kiedy odwołano zgodę na przetwarzanie danych. [dos_odwol_zgoda_przetwarzanie_data]
        /// </summary>
        public Nullable<DateTime> DOS_OdwolanieZgodyNaPrzetwarzanieData { get; set; }

        /// <summary>
        /// Czy wysyłać informację marketingową. [dos_zgoda_marketing]
        /// </summary>
        public bool DOS_ZgodaNaMarketing { get; set; }

        /// <summary>
        /// Kiedy zgoda na wysyłanie informacji marketingowej obowiązuje od. [dos_zgoda_marketing_data]
        /// </summary>
        public Nullable<DateTime> DOS_ZgodaNaMarketingData { get; set; }

        /// <summary>
        /// Czy można wysyłać dane partnerom. [dos_zgoda_przekazywanie]
        /// </summary>
        public bool DOS_ZgodaNaPrzekazywanie { get; set; }

        /// <summary>
        /// Kiedy zgoda na wysyłanie danych partnerom obowiązuje od. [dos_zgoda_przekazywanie_data]
        /// </summary>
        public Nullable<DateTime> DOS_ZgodaNaPrzekazywanieData { get; set; }

        /// <summary>
        /// Czy zgoda na przetwarzanie danych została udzielona. [dos_zgoda_przetwarzanie]
        /// </summary>
        public bool DOS_ZgodaNaPrzetwarzanie { get; set; }

        /// <summary>
        /// Kiedy zgoda na przetwarzanie danych obowiązuje od. [dos_zgoda_przetwarzanie_data]
        /// </summary>
        public Nullable<DateTime> DOS_ZgodaNaPrzetwarzanieData { get; set; }

        /// <summary>
        /// Źródło pochodzenia danych osobowych kontrahenta. [dos_zrodlo_pozyskania]
        /// </summary>
        public string DOS_ZrodloPozyskania { get; set; }

        /// <summary>
        /// Kod pocztowy adresu dostawy gdy jest różny od adresu głównego. [DostawaKod]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_kod]
        /// </remarks>
        public string DostawaKod { get; set; }

        /// <summary>
        /// Miejscowość adresu dostawy gdy jest różny od adresu głównego. [DostawaMiejscowosc]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_miejsc]
        /// </remarks>
        public string DostawaMiejscowosc { get; set; }

        /// <summary>
        /// Nazwa kontrahenta do wysyłki lub nazwa oddziału dostawy gdy jest różną od adresu głównego. [DostawaNazwa]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_nazwa]
        /// </remarks>
        public string DostawaNazwa { get; set; }

        /// <summary>
        /// Numer domu adresu dostawy gdy jest różny od adresu głównego. [DostawaNrDomu]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_nr_domu]
        /// </remarks>
        public string DostawaNrDomu { get; set; }

        /// <summary>
        /// Państwo adresu dostawy gdy jest różny od adresu głównego. [DostawaPanstwo]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_panstwo]
        /// </remarks>
        public string DostawaPanstwo { get; set; }

        /// <summary>
        /// Telefon adresu dostawy gdy jest różny od adresu głównego. [DostawaTelefon]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_tel]
        /// </remarks>
        public string DostawaTelefon { get; set; }

        /// <summary>
        /// Czy dostawa dokumentów w takie samo miejsce, jak podany jest kontrahent. [DostawaTenSamAdres]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_tad]
        /// </remarks>
        public bool DostawaTenSamAdres { get; set; }

        /// <summary>
        /// Ulica adresu dostawy gdy jest różny od adresu głównego. [DostawaUlica]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_ulica]
        /// </remarks>
        public string DostawaUlica { get; set; }

        /// <summary>
        /// Województwo adresu dostawy gdy jest różny od adresu głównego. [DostawaWojewodztwo]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dos_woj_kod]
        /// </remarks>
        public string DostawaWojewodztwo { get; set; }

        /// <summary>
        /// Numer ewidencyjny dowodu osobistego kontrahenta. [DowodNumer]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dowod_nr]
        /// </remarks>
        public string DowodNumer { get; set; }

        /// <summary>
        /// Data wydania dowodu osobistego. [DowodWydanyData]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dowod_wydany_data]
        /// </remarks>
        public Nullable<DateTime> DowodWydanyData { get; set; }

        /// <summary>
        /// Miejsce wydania dowodu osobistego. [DowodWydanyPrzez]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dowod_wydany_przez]
        /// </remarks>
        public string DowodWydanyPrzez { get; set; }

        /// <summary>
        /// Czy podczas wydruku stosować pełną nazwę firmy. [DrukujPelnaNazweFirmy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_pelny_wydruk]
        /// </remarks>
        public bool DrukujPelnaNazweFirmy { get; set; }

        /// <summary>
        /// Data rozpoczęcia działalności gospodarczej. [DzialalnoscDataRozpoczecia]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_rozpoczecie]
        /// </remarks>
        public Nullable<DateTime> DzialalnoscDataRozpoczecia { get; set; }

        /// <summary>
        /// Forma prawna ogólna określona w REGON. [DzialalnoscFormaPrawnaOgolna]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_forma_prawna_og]
        /// </remarks>
        public string DzialalnoscFormaPrawnaOgolna { get; set; }

        /// <summary>
        /// Forma prawna szczególna określona w REGON. [DzialalnoscFormaPrawnaSzczegolna]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_forma_prawna_szcz]
        /// </remarks>
        public string DzialalnoscFormaPrawnaSzczegolna { get; set; }

        /// <summary>
        /// Forma własności określona w REGON. [DzialalnoscFormaWlasnosci]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_forma_wlasnosci]
        /// </remarks>
        public string DzialalnoscFormaWlasnosci { get; set; }

        /// <summary>
        /// Nazwa rejestru w którym jest zarejestrowana firma jako podmiot. [DzialalnoscNazwaRejestru]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_inny_org]
        /// </remarks>
        public string DzialalnoscNazwaRejestru { get; set; }

        /// <summary>
        /// Organ rejestrowy w którym jest zarejestrowana firma jako podmiot. [DzialalnoscOrganRejestowy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_org_rejestrowy]
        /// </remarks>
        public string DzialalnoscOrganRejestowy { get; set; }

        /// <summary>
        /// Kod PKD firmy. [DzialalnoscPKD]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_dzia_pkd]
        /// </remarks>
        public string DzialalnoscPKD { get; set; }

        /// <summary>
        /// Pierwszy adres poczty elektronicznej. [Email1]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_email1]
        /// </remarks>
        public string Email1 { get; set; }

        /// <summary>
        /// Drugi adres poczty elektronicznej. [Email2]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_email2]
        /// </remarks>
        public string Email2 { get; set; }

        /// <summary>
        /// Numer fax do kontrahenta. [Fax]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_faks]
        /// </remarks>
        public string Fax { get; set; }

        /// <summary>
        /// Kod grupy do której kontrahent należy. [Grupa]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_grp_id]
        /// </remarks>
        public int Grupa { get; set; }

        /// <summary>
        /// Unikalny identyfikator kontrahenta. [Guid]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_guid]
        /// </remarks>
        public Guid Guid { get; set; }

        /// <summary>
        /// Identyfikator kontrahenta. [Id]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_id]
        /// </remarks>
        public int Id { get; set; }

        /// <summary>
        /// The explicit interface property reads and writes Id, so both names always refer to the
        /// same value.
        /// </summary>
        int IdentifiableEntity.ID { get => Id; set => Id = value; }

        /// <summary>
        /// Imię kontrahenta. [Imie]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_imie]
        /// </remarks>
        public string Imie { get; set; }

        /// <summary>
        /// Zwraca imię i nazwisko kontrahenta rozdzielone spacją
        /// </summary>
        public string ImieNazwisko => (Imie + " " + Nazwisko).Trim();

        /// <summary>
        /// Kod pocztowy adresu głównego. [Kod]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_kod_pocz]
        /// </remarks>
        public string Kod { get; set; }

        public Nullable<int> KasaDomyslna { get; set; }

        public Nullable<int> KontoDomyslne { get; set; }

        public string WalutaDomyslna { get; set; }

        /// <summary>
        /// Miejscowość adresu głównego. [Miejscowosc]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_miejscowosc]
        /// </remarks>
        public string Miejscowosc { get; set; }

        /// <summary>
        /// Nazwa banku prowadzącego rachunek o numerze podanym w polu nr konta, lub o innym numerze służacym do rozliczeń z kontrahentem. [NazwaBanku]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_nazwa_banku]
        /// </remarks>
        public string NazwaBanku { get; set; }

        /// <summary>
        /// Skrócona nazwa firmy (do wydruku). [NazwaFirmy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_nazwa]
        /// </remarks>
        public string NazwaFirmy { get; set; }

        /// <summary>
        /// Nazwisko kontrahenta. [Nazwisko]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_nazwisko]
        /// </remarks>
        public string Nazwisko { get; set; }

        /// <summary>
        /// Numer GLN kontrahenta używany w dokumentach elektronicznych. [NumerGLN]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_gln]
        /// </remarks>
        public string NumerGLN { get; set; }

        /// <summary>
        /// Numer NIP kontrahenta. [NIP]
        /// </summary>
        public string Nip { get; set; }

        /// <summary>
        /// Numer NIP kontrahenta. [NipKraj]
        /// </summary>
        public string NipKraj { get; set; }

        /// <summary>
        /// Numer domu głównego adresu. [NrDomu]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_nr_domu]
        /// </remarks>
        public string NrDomu { get; set; }

        /// <summary>
        /// Numer lokalu głównego adresu. [NrMieszkania]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_nr_mieszkania]
        /// </remarks>
        public string NrMieszkania { get; set; }

        /// <summary>
        /// Numer rachunku, na który należy dokonać płatności za faktury i rachunki podpisane przez sprzedającego. Uwaga: zalecane jest rozbicie numeru na znormalizowany 26 znakowy z polem opisu banku. W wersji starszej niż 1.38 możliwe był wpis tylko bankowego. [NumerKonta]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_nr_konta]
        /// </remarks>
        public string NumerKonta { get; set; }

        public List<COdbiorcaDanychOsobowych> OdbiorcyDanychOsobowych { get; set; }

        /// <summary>
        /// Dodatkowe informacje o kontrahencie. [Opis]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_opis]
        /// </remarks>
        public string Opis { get; set; }

        /// <summary>
        /// Data urodezenia kontrahenta. [OsobaDataUrodzenia]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_osoba_data_ur]
        /// </remarks>
        public Nullable<DateTime> OsobaDataUrodzenia { get; set; }

        /// <summary>
        /// Imię osoby, która podpisuje fakturę z ramienia kontrahenta. [OsobaImie]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_osoba_imie]
        /// </remarks>
        public string OsobaImie { get; set; }

        /// <summary>
        /// Nazwisko osoby, która podpisuje fakturę z ramienia kontrahenta. [OsobaNazwisko]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_osoba_nazwisko]
        /// </remarks>
        public string OsobaNazwisko { get; set; }

        /// <summary>
        /// Tytuł osoby, która podpisuje fakturę z ramienia kontrahenta. [OsobaTytul]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_osoba_tytul]
        /// </remarks>
        public string OsobaTytul { get; set; }

        /// <summary>
        /// Kod pracownika obsługującego klienta. [Opiekun]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_opiekun]
        /// </remarks>
        public string Opiekun { get; set; }

        /// <summary>
        /// Państwo adresu głównego. [Panstwo]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_panstwo]
        /// </remarks>
        public string Panstwo { get; set; }

        /// <summary>
        /// Pełna nazwa konotrahenta (rejestrowa). [PelnaNazwaFirmy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_pelna_nazwa]
        /// </remarks>
        public string PelnaNazwaFirmy { get; set; }

        /// <summary>
        /// Zwraca nazwę firmy i pola adresu wypisane w kolejnych liniach
        /// </summary>
        public string PelnyAdresFirmy
        {
            get
            {
                // This is the same house/flat joining as in DoDrukuNumerBudynkuLokalu; it is
                // repeated here instead of calling that property.
                string numery = NrDomu.Length > 0 && NrMieszkania.Length > 0 ? string.Format("{0}/{1}", NrDomu, NrMieszkania) : NrDomu + NrMieszkania;

                var sb = new StringBuilder();
                sb.AppendLine(NazwaFirmy);
                sb.AppendLine(string.Format("{0} {1}", Ulica, numery).Trim());
                sb.AppendLine(string.Format("{0} {1}{2}", Kod, Miejscowosc, string.IsNullOrWhiteSpace(Panstwo) ? string.Empty : ", " + Panstwo).Trim());

                return sb.ToString().Trim();
            }
        }

        /// <summary>
        /// Nazwa i pełny adres firmy przygotowane do wydruku
        /// </summary>
        public string PelnyAdresFirmyDoWydruku
        {
            get
            {
                string numery = NrDomu.Length > 0 && NrMieszkania.Length > 0 ? string.Format("{0}/{1}", NrDomu, NrMieszkania) : NrDomu + NrMieszkania;

                var sb = new StringBuilder();
                // The full name is used only when it is requested and not empty; otherwise the
                // short name is printed, so the first line is not empty when only the short name
                // is filled in.
                if (DrukujPelnaNazweFirmy && PelnaNazwaFirmy.Length > 0)
                {
                    sb.AppendLine(PelnaNazwaFirmy);
                }
                else
                {
                    sb.AppendLine(NazwaFirmy);
                }

                // Unlike DoDrukuAdres, this uses plain spaces and untrimmed fields; Trim only
                // removes the outer spaces of the joined line, for example when the street is
                // empty.
                sb.AppendLine(string.Format("{0} {1}", Ulica, numery).Trim());
                sb.AppendLine(string.Format("{0} {1}{2}", Kod, Miejscowosc, string.IsNullOrWhiteSpace(Panstwo) ? string.Empty : ", " + Panstwo).Trim());

                return sb.ToString().Trim();
            }
        }

        /// <summary>
        /// Numer PESEL osoby fizycznej. [Pesel]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_pesel]
        /// </remarks>
        public string Pesel { get; set; }

        /// <summary>
        /// Liczba dni terminu płatności. [PlatnoscDni]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_platn_dni]
        /// </remarks>
        public int PlatnoscDni { get; set; }

        /// <summary>
        /// Forma płatności: 0 - gotówka, 1 - czek, 2 - kredyt, 3 - przelew, 4 - karta kredytowa, 5 - Pay-By-Link, 9 - inna. [PlatnoscForma]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_platn_forma]
        /// </remarks>
        public int PlatnoscForma { get; set; }

        /// <summary>
        /// Dodatkowy opis formy płatności. [PlatnoscOpis]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_platn_opis]
        /// </remarks>
        public string PlatnoscOpis { get; set; }

        /// <summary>
        /// Identyfikator pracownika przydzielonego do kontrahenta, który będzie domyślnym pracownikiem dla nowych dokumentów tego kontrahenta. [PrzydzielonyPracownik]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [pra_id_dom]
        /// </remarks>
        public Nullable<int> PrzydzielonyPracownik { get; set; }

        /// <summary>
        /// Rabat procentowy domyślny dla wszystkich towarów. [Rabat]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_rabat]
        /// </remarks>
        public decimal Rabat { get; set; }

        /// <summary>
        /// Numer "Regon" podmiotu [Regon]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_regon]
        /// </remarks>
        public string Regon { get; set; }

        public Nullable<int> StatusVAT { get; set; }

        /// <summary>
        /// Stawka VAT, która będzie wpisywana na pozycji dokumentu w przypadku wystawienia dokumentu na tego kontrahenta. [StawkaVAT]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_stawka_vat]
        /// </remarks>
        public int StawkaVAT { get; set; }

        public int SposobLiczenia { get; set; }

        /// <summary>
        /// Adres witryny WWW kontrahenta [StronaWWW]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_www]
        /// </remarks>
        public string StronaWWW { get; set; }

        /// <summary>
        /// Skrót identyfikujący kontrahanta [Symbol]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_symbol]
        /// </remarks>
        public string Symbol { get; set; }

        /// <summary>
        /// Numer telefonu do kontrahenta. [Telefon]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_tel1]
        /// </remarks>
        public string Telefon { get; set; }

        /// <summary>
        /// Numer telefonu komórkowego do kontrahenta. [TelefonKomorkowy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_tel3]
        /// </remarks>
        public string TelefonKomorkowy { get; set; }

        /// <summary>
        /// Numer telefonu kontaktowego do kontrahenta. [TelefonKontaktowy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_tel2]
        /// </remarks>
        public string TelefonKontaktowy { get; set; }

        /// <summary>
        /// Zwraca typ kontrahenta (osoba, firma) w jezyku polskim.
        /// Uwaga: aby tłumaczyc wartość pola należy używać metod translacji xml na tekst na podstawie zasobów aplikacji.
        /// </summary>
        public string Typ { get; set; }

        /// <summary>
        /// Zwraca ulicę wraz z charakterystyką z adresu głównego kontrahenta. [Ulica]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_ulica]
        /// </remarks>
        public string Ulica { get; set; }

        /// <summary>
        /// Ustawiając wartość pola kontrahent przestanie byc dostępny w standardowej listoe. [Usuniety]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [archive]
        /// </remarks>
        public bool Usuniety { get; set; }

        /// <summary>
        /// Uwaga do dostawy widoczna na dokumentach (np. wydaniowych) . [UwagaDostawy]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_uwaga_dostawa]
        /// </remarks>
        public bool UwagaDostawy { get; set; }

        /// <summary>
        /// Uwaga do płatności widoczna na dokumentach. Np. faktura VAT . [UwagaPlatnosci]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_uwaga_platnosc]
        /// </remarks>
        public bool UwagaPlatnosci { get; set; }

        /// <summary>
        /// Uwaga do zlecenia widoczna na dokumentach. Np. zamówienie od klienta.
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_uwaga_wykonanie]
        /// </remarks>
        public bool UwagaWykonanie { get; set; }

        /// <summary>
        /// Województwo adresu głównego. [Wojewodztwo]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_woj_kod]
        /// </remarks>
        public string Wojewodztwo { get; set; }

        /// <summary>
        /// Blokada kontrahenta. Zostanie wyświetlona informacja.. [Zablokowany]
        /// </summary>
        /// <remarks>
        /// Wartość została przeniesiona z tabeli kart kontrahenta [kh_blokada]
        /// </remarks>
        public bool Zablokowany { get; set; }

        public bool ZgodaNaFakturyElektroniczne { get; set; }

        public bool ZgodaNaWysylkeKSeF { get; set; }

        public string DostawaEmail { get; set; }

        public string JpkKodyProcedur { get; set; }

        public BaseClasses.Enums.RodzajDokumentu RodzajDokumentu { get; set; }

        public string RodzajDokumentuSkrot { get; set; }

        #endregion " Properties "

        /// <summary>
        /// This builds a new object and fills it from the row; any conversion failure comes out as
        /// the exception thrown in LoadFromRow.
        /// </summary>
        public static CKontrahent UtworzDokument(DataRow row)
        {
            var result = new CKontrahent();
            result.LoadFromRow(row);
            return result;
        }

        /// <summary>
        /// Fills object's properties with data from the data row.
        /// </summary>
        /// <param name="row">A DataRow.</param>
        public virtual void LoadFromRow(DataRow row)
        {
            try
            {
                // A null id becomes -1, so -1 marks a record whose key was not read.
                Id = DataGettingHelper.ToInt(row["kh_id"], -1);
                // ToGuid is given null as its fallback, where CenaDomyslna below uses
                // ToGuidOrEmpty; the two are handled differently when the value is null.
                Guid = DataGettingHelper.ToGuid(row["kh_guid"], null);
                PrzydzielonyPracownik = DataGettingHelper.ToNullableInt(row["pra_id_dom"]);
                Symbol = DataGettingHelper.ToString(row["kh_symbol"]);
                Typ = DataGettingHelper.ToString(row["kh_osoba_firma"]);
                Imie = DataGettingHelper.ToString(row["kh_imie"]);
                Nazwisko = DataGettingHelper.ToString(row["kh_nazwisko"]);
                Pesel = DataGettingHelper.ToString(row["kh_pesel"]);
                NazwaFirmy = DataGettingHelper.ToString(row["kh_nazwa"]);
                PelnaNazwaFirmy = DataGettingHelper.ToString(row["kh_pelna_nazwa"]);
                Ulica = DataGettingHelper.ToString(row["kh_ulica"]);
                NrDomu = DataGettingHelper.ToString(row["kh_nr_domu"]);
                NrMieszkania = DataGettingHelper.ToString(row["kh_nr_mieszkania"]);
                Kod = DataGettingHelper.ToString(row["kh_kod_pocz"]);
                Miejscowosc = DataGettingHelper.ToString(row["kh_miejscowosc"]);
                Wojewodztwo = DataGettingHelper.ToString(row["kh_woj_kod"]);
                Panstwo = DataGettingHelper.ToString(row["kh_panstwo"]);
                Telefon = DataGettingHelper.ToString(row["kh_tel1"]);
                TelefonKontaktowy = DataGettingHelper.ToString(row["kh_tel2"]);
                TelefonKomorkowy = DataGettingHelper.ToString(row["kh_tel3"]);
                Fax = DataGettingHelper.ToString(row["kh_faks"]);
                NumerGLN = DataGettingHelper.ToString(row["kh_gln"]);
                Nip = DataGettingHelper.ToString(row["kh_nip"]);
                NipKraj = DataGettingHelper.ToString(row["kh_nip_kraj"]);
                Regon = DataGettingHelper.ToString(row["kh_regon"]);
                NazwaBanku = DataGettingHelper.ToString(row["kh_nazwa_banku"]);
                NumerKonta = DataGettingHelper.ToString(row["kh_nr_konta"]);
                KontoDomyslne = DataGettingHelper.ToNullableInt(row["kh_bank_konto_id"]);
                KasaDomyslna = DataGettingHelper.ToNullableInt(row["kh_kasa_id"]);
                CenaDomyslna = DataGettingHelper.ToGuidOrEmpty(row["kh_cennik_netto_def_guid"]);
                // A null currency stays null here rather than becoming an empty string, and
                // SaveToRow writes it back as a database null.
                WalutaDomyslna = DataGettingHelper.ToString(row["kh_waluta_def"], null);
                StronaWWW = DataGettingHelper.ToString(row["kh_www"]);
                Email1 = DataGettingHelper.ToString(row["kh_email1"]);
                Email2 = DataGettingHelper.ToString(row["kh_email2"]);
                // The discount is rounded to 2 decimal places when read, with 0 used when the
                // value is null.
                Rabat = DataGettingHelper.ToDecimalRounded(row["kh_rabat"], 0, 2);
                Opis = DataGettingHelper.ToString(row["kh_opis"]);
                Usuniety = DataGettingHelper.ToBool(row["archive"], false);
                DrukujPelnaNazweFirmy = DataGettingHelper.ToBool(row["kh_pelny_wydruk"], false);
                Zablokowany = DataGettingHelper.ToBool(row["kh_blokada"], false);
                UwagaPlatnosci = DataGettingHelper.ToBool(row["kh_uwaga_platnosc"], false);
                UwagaDostawy = DataGettingHelper.ToBool(row["kh_uwaga_dostawa"], false);
                UwagaWykonanie = DataGettingHelper.ToBool(row["kh_uwaga_wykonanie"], false);
                PlatnoscForma = DataGettingHelper.ToInt(row["kh_platn_forma"], 0);
                PlatnoscDni = DataGettingHelper.ToInt(row["kh_platn_dni"], 0);
                PlatnoscOpis = DataGettingHelper.ToString(row["kh_platn_opis"], string.Empty);
                StawkaVAT = DataGettingHelper.ToInt(row["kh_stawka_vat"], 23);
                SposobLiczenia = DataGettingHelper.ToInt(row["kh_sposob_liczenia"], 0);
                StatusVAT = DataGettingHelper.ToNullableInt(row["kh_status_vat"]);
                DowodNumer = DataGettingHelper.ToString(row["kh_dowod_nr"], string.Empty);
                DowodWydanyData = DataGettingHelper.ToNullableDateTime(row["kh_dowod_wydany_data"]);
                DowodWydanyPrzez = DataGettingHelper.ToString(row["kh_dowod_wydany_przez"], string.Empty);
                OsobaImie = DataGettingHelper.ToString(row["kh_osoba_imie"], string.Empty);
                OsobaNazwisko = DataGettingHelper.ToString(row["kh_osoba_nazwisko"], string.Empty);
                OsobaTytul = DataGettingHelper.ToString(row["kh_osoba_tytul"], string.Empty);
                OsobaDataUrodzenia = DataGettingHelper.ToNullableDateTime(row["kh_osoba_data_ur"]);
                // A null or unreadable "kh_dos_tad" counts as true, so a record with no delivery
                // flag prints its main address as the delivery address.
                DostawaTenSamAdres = DataGettingHelper.ToBool(row["kh_dos_tad"], defaultValue: true);
                DostawaKod = DataGettingHelper.ToString(row["kh_dos_kod"]);
                DostawaUlica = DataGettingHelper.ToString(row["kh_dos_ulica"]);
                DostawaNrDomu = DataGettingHelper.ToString(row["kh_dos_nr_domu"]);
                DostawaMiejscowosc = DataGettingHelper.ToString(row["kh_dos_miejsc"]);
                DostawaWojewodztwo = DataGettingHelper.ToString(row["kh_dos_woj_kod"]);
                DostawaPanstwo = DataGettingHelper.ToString(row["kh_dos_panstwo"]);
                DzialalnoscDataRozpoczecia = DataGettingHelper.ToNullableDateTime(row["kh_dzia_rozpoczecie"]);
                DzialalnoscPKD = DataGettingHelper.ToString(row["kh_dzia_pkd"]);
                DzialalnoscFormaPrawnaOgolna = DataGettingHelper.ToString(row["kh_dzia_forma_prawna_og"]);
                DzialalnoscFormaPrawnaSzczegolna = DataGettingHelper.ToString(row["kh_dzia_forma_prawna_szcz"]);
                DzialalnoscFormaWlasnosci = DataGettingHelper.ToString(row["kh_dzia_forma_wlasnosci"]);
                DzialalnoscOrganRejestowy = DataGettingHelper.ToString(row["kh_dzia_org_rejestrowy"]);
                DzialalnoscNazwaRejestru = DataGettingHelper.ToString(row["kh_dzia_inny_org"]);
                Grupa = DataGettingHelper.ToInt(row["kh_grp_id"], 0);
                CennikGuid = DataGettingHelper.ToString(row["cennik_indv_guid"], defaultValue: string.Empty);
                CennikIndywidualny = DataGettingHelper.ToBool(row["cennik_indv"], false);
                ZgodaNaFakturyElektroniczne = DataGettingHelper.ToBool(row["kh_efa_dopuszczalne"], false);
                ZgodaNaWysylkeKSeF = DataGettingHelper.ToBool(row["kh_ksef_dopuszczalne"], false);
                // The creation and modification columns are read without explicit fallbacks.
                DCUserID = DataGettingHelper.ToInt(row["dc_usr_id"]);
                DCUserName = DataGettingHelper.ToString(row["dc_usr_nazwa"]);
                DCDate = DataGettingHelper.ToDateTime(row["dc_date"]);
                DMUserID = DataGettingHelper.ToInt(row["dm_usr_id"]);
                DMUserName = DataGettingHelper.ToString(row["dm_usr_nazwa"]);
                DMDate = DataGettingHelper.ToDateTime(row["dm_date"]);
                DOS_ZrodloPozyskania = DataGettingHelper.ToString(row["dos_zrodlo_pozyskania"], string.Empty);
                DOS_CelPrzetwarzania = DataGettingHelper.ToString(row["dos_cel_przetwarzania"], string.Empty);
                DOS_KategoriaOsoby = DataGettingHelper.ToString(row["dos_kategoria_osoby"], string.Empty);
                DOS_ZgodaNaPrzetwarzanie = DataGettingHelper.ToBool(row["dos_zgoda_przetwarzanie"], false);
                DOS_ZgodaNaMarketing = DataGettingHelper.ToBool(row["dos_zgoda_marketing"], false);
                DOS_ZgodaNaPrzekazywanie = DataGettingHelper.ToBool(row["dos_zgoda_przekazywanie"], false);
                DOS_OdwolanieZgodyNaPrzetwarzanie = DataGettingHelper.ToBool(row["dos_odwol_zgoda_przetwarzanie"], false);
                DOS_OdwolanieZgodyNaMarketing = DataGettingHelper.ToBool(row["dos_odwol_zgoda_marketing"], false);
                DOS_OdwolanieZgodyNaPrzekazywanie = DataGettingHelper.ToBool(row["dos_odwol_zgoda_przekazywanie"], false);
                DOS_ZgodaNaPrzetwarzanieData = DataGettingHelper.ToNullableDateTime(row["dos_zgoda_przetwarzanie_data"]);
                DOS_ZgodaNaMarketingData = DataGettingHelper.ToNullableDateTime(row["dos_zgoda_marketing_data"]);
                DOS_ZgodaNaPrzekazywanieData = DataGettingHelper.ToNullableDateTime(row["dos_zgoda_przekazywanie_data"]);
                DOS_OdwolanieZgodyNaPrzetwarzanieData = DataGettingHelper.ToNullableDateTime(row["dos_odwol_zgoda_przetwarzanie_data"]);
                DOS_OdwolanieZgodyNaMarketingData = DataGettingHelper.ToNullableDateTime(row["dos_odwol_zgoda_marketing_data"]);
                DOS_OdwolanieZgodyNaPrzekazywanieData = DataGettingHelper.ToNullableDateTime(row["dos_odwol_zgoda_przekazywanie_data"]);

                // The "srodek" column is read only when the source table has it, so rows from
                // queries without it still load; in that case Opiekun keeps its previous value,
                // which is null on a new object.
                if (row.Table.Columns.Contains("srodek"))
                {
                    Opiekun = DataGettingHelper.ToString(row["srodek"]);
                }

                // This column is read without a Contains check, so a source table must have it, or
                // the load fails through the catch below.
                JpkKodyProcedur = DataGettingHelper.ToString(row["kh_jpk_kody_procedur"], string.Empty);
            }
            catch (Exception ex)
            {
                // Any failure while reading a column, such as a missing column or a value that
                // cannot be converted, is rethrown as one exception built from the row and the
                // original exception, so callers see which row failed.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Saves properties of the object to the DataRow object.
        /// </summary>
        /// <param name="row">A DataRow.</param>
        public virtual void SaveToRow(DataRow row)
        {
            // Every column written here must exist in the row's table, or the DataRow indexer
            // throws; there is no catch here, unlike LoadFromRow.
            row["pra_id_dom"] = DataGettingHelper.ToNullableDatabase(PrzydzielonyPracownik);
            row["kh_symbol"] = Symbol;
            row["kh_osoba_firma"] = Typ;
            row["kh_imie"] = Imie;
            row["kh_nazwisko"] = Nazwisko;
            row["kh_pesel"] = Pesel;
            row["kh_nazwa"] = NazwaFirmy;
            row["kh_pelna_nazwa"] = PelnaNazwaFirmy;
            row["kh_ulica"] = Ulica;
            row["kh_nr_domu"] = NrDomu;
            row["kh_nr_mieszkania"] = NrMieszkania;
            row["kh_kod_pocz"] = Kod;
            row["kh_miejscowosc"] = Miejscowosc;
            row["kh_woj_kod"] = Wojewodztwo;
            row["kh_panstwo"] = Panstwo;
            row["kh_tel1"] = Telefon;
            row["kh_tel2"] = TelefonKontaktowy;
            row["kh_tel3"] = TelefonKomorkowy;
            row["kh_faks"] = Fax;
            row["kh_gln"] = NumerGLN;
            row["kh_nip"] = Nip;
            row["kh_nip_kraj"] = NipKraj;
            row["kh_regon"] = Regon;
            row["kh_nazwa_banku"] = NazwaBanku;
            row["kh_nr_konta"] = NumerKonta;
            row["kh_bank_konto_id"] = DataGettingHelper.ToNullableDatabase(KontoDomyslne);
            row["kh_kasa_id"] = DataGettingHelper.ToNullableDatabase(KasaDomyslna);
            row["kh_cennik_netto_def_guid"] = CenaDomyslna;
            // WalutaDomyslna goes through ToNullableDatabase, while the other strings are assigned
            // directly.
            row["kh_waluta_def"] = DataGettingHelper.ToNullableDatabase(WalutaDomyslna);
            row["kh_www"] = StronaWWW;
            row["kh_email1"] = Email1;
            row["kh_email2"] = Email2;
            row["kh_rabat"] = Rabat;
            row["kh_opis"] = Opis;
            row["archive"] = Usuniety;
            row["kh_pelny_wydruk"] = DrukujPelnaNazweFirmy;
            row["kh_blokada"] = Zablokowany;
            row["kh_uwaga_platnosc"] = UwagaPlatnosci;
            row["kh_uwaga_dostawa"] = UwagaDostawy;
            row["kh_uwaga_wykonanie"] = UwagaWykonanie;
            row["kh_platn_forma"] = PlatnoscForma;
            row["kh_platn_dni"] = PlatnoscDni;
            row["kh_platn_opis"] = PlatnoscOpis;
            row["kh_stawka_vat"] = StawkaVAT;
            row["kh_sposob_liczenia"] = SposobLiczenia;
            row["kh_status_vat"] = DataGettingHelper.ToNullableDatabase(StatusVAT);
            row["kh_dowod_nr"] = DowodNumer;
            row["kh_dowod_wydany_data"] = DataGettingHelper.ToNullableDatabase(DowodWydanyData);
            row["kh_dowod_wydany_przez"] = DowodWydanyPrzez;
            row["kh_osoba_imie"] = OsobaImie;
            row["kh_osoba_nazwisko"] = OsobaNazwisko;
            row["kh_osoba_tytul"] = OsobaTytul;
            row["kh_osoba_data_ur"] = DataGettingHelper.ToNullableDatabase(OsobaDataUrodzenia);
            row["kh_dos_tad"] = DostawaTenSamAdres;
            row["kh_dos_kod"] = DostawaKod;
            row["kh_dos_ulica"] = DostawaUlica;
            row["kh_dos_nr_domu"] = DostawaNrDomu;
            row["kh_dos_miejsc"] = DostawaMiejscowosc;
            row["kh_dos_woj_kod"] = DostawaWojewodztwo;
            row["kh_dos_panstwo"] = DostawaPanstwo;
            row["kh_dzia_rozpoczecie"] = DataGettingHelper.ToNullableDatabase(DzialalnoscDataRozpoczecia);
            row["kh_dzia_pkd"] = DzialalnoscPKD;
            row["kh_dzia_forma_prawna_og"] = DzialalnoscFormaPrawnaOgolna;
            row["kh_dzia_forma_prawna_szcz"] = DzialalnoscFormaPrawnaSzczegolna;
            row["kh_dzia_forma_wlasnosci"] = DzialalnoscFormaWlasnosci;
            row["kh_dzia_org_rejestrowy"] = DzialalnoscOrganRejestowy;
            row["kh_dzia_inny_org"] = DzialalnoscNazwaRejestru;
            row["cennik_indv"] = CennikIndywidualny;
            row["cennik_indv_guid"] = CennikGuid;
            // kh_id is never written, so the key stays as the row or the database holds it; the
            // Guid is written on every save.
            row["kh_guid"] = Guid;
            row["kh_grp_id"] = Grupa;
            // The two consent flags are stored as 1 or 0, while the other bool properties are
            // assigned as bool values; LoadFromRow reads both forms with ToBool.
            row["kh_efa_dopuszczalne"] = ZgodaNaFakturyElektroniczne ? 1 : 0;
            row["kh_ksef_dopuszczalne"] = ZgodaNaWysylkeKSeF ? 1 : 0;
            row["dc_usr_id"] = DCUserID;
            row["dc_usr_nazwa"] = DCUserName;
            row["dc_date"] = DCDate;
            row["dm_usr_id"] = DMUserID;
            row["dm_usr_nazwa"] = DMUserName;
            // The audit fields are copied exactly as they are on the object; nothing here sets the
            // current user or time before saving.
            row["dm_date"] = DMDate;
            row["dos_zrodlo_pozyskania"] = DOS_ZrodloPozyskania;
            row["dos_cel_przetwarzania"] = DOS_CelPrzetwarzania;
            row["dos_kategoria_osoby"] = DOS_KategoriaOsoby;
            row["dos_zgoda_przetwarzanie"] = DOS_ZgodaNaPrzetwarzanie;
            row["dos_zgoda_marketing"] = DOS_ZgodaNaMarketing;
            row["dos_zgoda_przekazywanie"] = DOS_ZgodaNaPrzekazywanie;
            row["dos_odwol_zgoda_przetwarzanie"] = DOS_OdwolanieZgodyNaPrzetwarzanie;
            row["dos_odwol_zgoda_marketing"] = DOS_OdwolanieZgodyNaMarketing;
            row["dos_odwol_zgoda_przekazywanie"] = DOS_OdwolanieZgodyNaPrzekazywanie;
            row["dos_zgoda_przetwarzanie_data"] = DataGettingHelper.ToNullableDatabase(DOS_ZgodaNaPrzetwarzanieData);
            row["dos_zgoda_marketing_data"] = DataGettingHelper.ToNullableDatabase(DOS_ZgodaNaMarketingData);
            row["dos_zgoda_przekazywanie_data"] = DataGettingHelper.ToNullableDatabase(DOS_ZgodaNaPrzekazywanieData);
            row["dos_odwol_zgoda_przetwarzanie_data"] = DataGettingHelper.ToNullableDatabase(DOS_OdwolanieZgodyNaPrzetwarzanieData);
            row["dos_odwol_zgoda_marketing_data"] = DataGettingHelper.ToNullableDatabase(DOS_OdwolanieZgodyNaMarketingData);
            row["dos_odwol_zgoda_przekazywanie_data"] = DataGettingHelper.ToNullableDatabase(DOS_OdwolanieZgodyNaPrzekazywanieData);
            row["kh_jpk_kody_procedur"] = JpkKodyProcedur;
        }
    }
}
