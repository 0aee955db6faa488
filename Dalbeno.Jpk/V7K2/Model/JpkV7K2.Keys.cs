namespace Dalbeno.Jpk.V7K2.Model
{
    using Dalbeno.Jpk.V7K2.DocumentModel;

    /// <summary>
    /// The keys of the groups, sections and fields the V7K(2) configurator lays the document out
    /// under. The group and section keys are the names JpkV7K2Document reads its sections by.
    /// </summary>
    public partial class JpkV7K2
    {
        /// <summary>
        /// The form code of the file's header (KodFormularza); the schema's kodSystemowy and
        /// wersjaSchemy are JpkConstants.KodSystemowyJpkV7K2 and WersjaSchemyJpkV7K2.
        /// </summary>
        public const string KodFormularza = "JPK_VAT";
        public const string KodFormularzaDekl = "VAT-7K";
        public const int WariantFormularza = 2;
        public const int WariantFormularzaDekl = 16;

        public const string NaglowekGroupKey = JpkV7K2Document.GroupNames.DaneOgolne;
        public const string DataOkresSectionKey = "Okres";
        public const string CalcGroupKey = JpkV7K2Document.GroupNames.Deklaracja;
        public const string DataGroupKey = "Ewidencja";
        public const string NaglowekSectionKey = JpkV7K2Document.SectionNames.Naglowek;
        public const string UslugaSectionKey = "Usluga";

        public static class UslugaSectionKeys
        {
            public const string Wysokosc = "Wysokosc";
        }

        public static class NaglowekSectionKeys
        {
            public const string KodFormularza = JpkV7K2Document.FieldNames.KodFormularza;
            public const string WariantFormularza = JpkV7K2Document.FieldNames.WariantFormularza;
            public const string CelZlozenia = JpkV7K2Document.FieldNames.CelZlozenia;
            public const string Rok = JpkV7K2Document.FieldNames.Rok;
            public const string KodUrzedu = JpkV7K2Document.FieldNames.KodUrzedu;
            public const string KodUrzeduPierwotny = "KodUrzeduPierwotny";
            public const string NazwaUrzedu = "NazwaUrzedu";
            public const string CelPierwotny = "CelPierwotny";
            public const string NrKsef = "NrKsef";
            public const string NipGenerujacy = "NipGenerujacy";
            public const string IdentyfikatorSystemowy = "IdentyfikatorSystemowy";
            public const string KodSystemowy = JpkV7K2Document.FieldNames.KodSystemowy;
            public const string WersjaSchemy = JpkV7K2Document.FieldNames.WersjaSchemy;
            public const string RodzajPodmiotu = "RodzajPodmiotu";
            public const string TelefonKontaktowy = "TelefonKontaktowy";
            public const string Email = "Email";
            public const string NumerFaktury = "NumerFaktury";
            public const string KodPowodu = "KodPowodu";
            public const string NazwaPodmiotu = "NazwaPodmiotu";
            public const string Ulica = "Ulica";
            public const string Nip = "Nip";
            public const string Miejscowosc = "Miejscowosc";
            public const string NrDomu = "NrDomu";
            public const string KodKraju = "KodKraju";
            public const string DataKorektyFakury = "DataKorektyFakury";
            public const string NrFa = "NrFa";
            public const string NrFaKorekty = "NrFaKorekty";
            public const string NrKsefFa = "NrKsefFa";
            public const string NrKsefFaKorygowanej = "NrKsefFaKorygowanej";
            public const string P_4B = "P_4B";
            public const string NrId = "NrId";
            public const string P13_3 = "P13_3";
            public const string P13_5 = "P13_5";
            public const string P13_6 = "P13_6";
            public const string P14_1 = "P14_1";
            public const string P16_1 = "P16_1";
            public const string P_17 = "P_17";
            public const string P_19 = "P_19";
            public const string P_19_D = "P_19_D";
            public const string P_22_D = "P_22_D";
            public const string P_49 = "P_49";
            public const string K_51 = "K_51";
            public const string P_53 = "P_53";
            public const string P_67 = "P_67";
            public const string P_68 = "P_68";
            public const string P_71 = "P_71";
            public const string P_72 = "P_72";
            public const string P_73 = "P_73";
            public const string P_74 = "P_74";
            public const string P_75 = "P_75";
            public const string P_76 = "P_76";
            public const string P_77 = "P_77";
            public const string P_78 = "P_78";
            public const string P_79 = "P_79";
            public const string P_80 = "P_80";
            public const string P_81 = "P_81";
            public const string P_82 = "P_82";
            public const string P_83 = "P_83";
            public const string P_84 = "P_84";
            public const string P_85 = "P_85";
            public const string P_86 = "P_86";
            public const string P_87 = "P_87";
            public const string P_88 = "P_88";
            public const string P_89 = "P_89";
            public const string P_90 = "P_90";
        }
    }
}
