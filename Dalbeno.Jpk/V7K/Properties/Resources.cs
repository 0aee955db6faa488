using Dalbeno.Jpk.V7K.DocumentModel;

namespace Dalbeno.Jpk.V7K.Properties
{
    /// <summary>
    /// The V7K configurator's strings (the .resx designer class is not in the sources): the group,
    /// section and field names the document and its mapping look up hold those names; the others
    /// their own name. FormatKwoty is the display format of the whole-zloty amounts.
    /// </summary>
    internal static class Resources
    {
        internal static string Rozdzial1 => JpkV7KDocument.GroupNames.DaneOgolne;

        internal static string Rozdzial3 => JpkV7KDocument.GroupNames.Deklaracja;

        internal static string KodFormularza => JpkV7KDocument.FieldNames.KodFormularza;

        internal static string TrybPrac => nameof(TrybPrac);

        internal static string PozycjeNaglowek => JpkV7KDocument.SectionNames.Deklaracja_Naglowek;

        internal static string Pozycje => JpkV7KDocument.SectionNames.Deklaracja_PozycjeSzczegolowe;

        internal static string PozycjeOpis => nameof(PozycjeOpis);

        internal static string OkresSekcja => JpkV7KDocument.SectionNames.Naglowek;

        internal static string OkresMiesiac => JpkV7KDocument.FieldNames.Miesiac;

        internal static string Deklaracja => nameof(Deklaracja);

        internal static string DeklaracjaWartosc => nameof(DeklaracjaWartosc);

        internal static string DeklaracjaBrak => nameof(DeklaracjaBrak);

        internal static string RodzajDeklaracji => nameof(RodzajDeklaracji);

        internal static string RodzajDeklaracjiWartosc => nameof(RodzajDeklaracjiWartosc);

        internal static string PolaDodatkowe => nameof(PolaDodatkowe);

        internal static string NowyWzorFormularza => nameof(NowyWzorFormularza);

        internal static string NowyWzorFormularzaWartosc => nameof(NowyWzorFormularzaWartosc);

        internal static string FormatKwoty => "N0";

        internal static string Pole1 => JpkV7KDocument.FieldNames.P_10;

        internal static string Pole1Opis => nameof(Pole1Opis);

        internal static string Pole2 => JpkV7KDocument.FieldNames.P_11;

        internal static string Pole2Opis => nameof(Pole2Opis);

        internal static string Pole3 => JpkV7KDocument.FieldNames.P_12;

        internal static string Pole3Opis => nameof(Pole3Opis);

        internal static string Pole4 => JpkV7KDocument.FieldNames.P_13;

        internal static string Pole4Opis => nameof(Pole4Opis);

        internal static string Pole5 => JpkV7KDocument.FieldNames.P_14;

        internal static string Pole5Opis => nameof(Pole5Opis);

        internal static string Pole6 => JpkV7KDocument.FieldNames.P_15;

        internal static string Pole6Opis => nameof(Pole6Opis);

        internal static string Pole7 => JpkV7KDocument.FieldNames.P_16;

        internal static string Pole7Opis => nameof(Pole7Opis);

        internal static string Pole8 => JpkV7KDocument.FieldNames.P_17;

        internal static string Pole8Opis => nameof(Pole8Opis);

        internal static string Pole9 => JpkV7KDocument.FieldNames.P_18;

        internal static string Pole9Opis => nameof(Pole9Opis);

        internal static string Pole10 => JpkV7KDocument.FieldNames.P_19;

        internal static string Pole10Opis => nameof(Pole10Opis);

        internal static string Pole11 => JpkV7KDocument.FieldNames.P_20;

        internal static string Pole11Opis => nameof(Pole11Opis);

        internal static string Pole12 => JpkV7KDocument.FieldNames.P_21;

        internal static string Pole12Opis => nameof(Pole12Opis);

        internal static string Pole13 => JpkV7KDocument.FieldNames.P_22;

        internal static string Pole13Opis => nameof(Pole13Opis);

        internal static string Pole14 => JpkV7KDocument.FieldNames.P_23;

        internal static string Pole14Opis => nameof(Pole14Opis);

        internal static string Pole15 => JpkV7KDocument.FieldNames.P_24;

        internal static string Pole15Opis => nameof(Pole15Opis);

        internal static string Pole16 => JpkV7KDocument.FieldNames.P_25;

        internal static string Pole16Opis => nameof(Pole16Opis);

        internal static string Pole17 => JpkV7KDocument.FieldNames.P_26;

        internal static string Pole17Opis => nameof(Pole17Opis);

        internal static string Pole18 => JpkV7KDocument.FieldNames.P_27;

        internal static string Pole18Opis => nameof(Pole18Opis);

        internal static string Pole19 => JpkV7KDocument.FieldNames.P_28;

        internal static string Pole19Opis => nameof(Pole19Opis);

        internal static string Pole20 => JpkV7KDocument.FieldNames.P_29;

        internal static string Pole20Opis => nameof(Pole20Opis);

        internal static string Pole21 => JpkV7KDocument.FieldNames.P_30;

        internal static string Pole21Opis => nameof(Pole21Opis);

        internal static string Pole22 => JpkV7KDocument.FieldNames.P_31;

        internal static string Pole22Opis => nameof(Pole22Opis);

        internal static string Pole23 => JpkV7KDocument.FieldNames.P_32;

        internal static string Pole23Opis => nameof(Pole23Opis);

        internal static string Pole24 => JpkV7KDocument.FieldNames.P_33;

        internal static string Pole24Opis => nameof(Pole24Opis);

        internal static string Pole25 => JpkV7KDocument.FieldNames.P_34;

        internal static string Pole25Opis => nameof(Pole25Opis);

        internal static string Pole26 => JpkV7KDocument.FieldNames.P_35;

        internal static string Pole26Opis => nameof(Pole26Opis);

        internal static string Pole27 => JpkV7KDocument.FieldNames.P_36;

        internal static string Pole27Opis => nameof(Pole27Opis);

        internal static string Pole28 => JpkV7KDocument.FieldNames.P_37;

        internal static string Pole28Opis => nameof(Pole28Opis);

        internal static string Pole29 => JpkV7KDocument.FieldNames.P_38;

        internal static string Pole29Opis => nameof(Pole29Opis);

        internal static string Pole30 => JpkV7KDocument.FieldNames.P_39;

        internal static string Pole30Opis => nameof(Pole30Opis);

        internal static string Pole31 => JpkV7KDocument.FieldNames.P_40;

        internal static string Pole31Opis => nameof(Pole31Opis);

        internal static string Pole32 => JpkV7KDocument.FieldNames.P_41;

        internal static string Pole32Opis => nameof(Pole32Opis);

        internal static string Pole33 => JpkV7KDocument.FieldNames.P_42;

        internal static string Pole33Opis => nameof(Pole33Opis);

        internal static string Pole34 => JpkV7KDocument.FieldNames.P_43;

        internal static string Pole34Opis => nameof(Pole34Opis);

        internal static string Pole35 => JpkV7KDocument.FieldNames.P_44;

        internal static string Pole35Opis => nameof(Pole35Opis);

        internal static string Pole36 => JpkV7KDocument.FieldNames.P_45;

        internal static string Pole36Opis => nameof(Pole36Opis);

        internal static string Pole37 => JpkV7KDocument.FieldNames.P_46;

        internal static string Pole37Opis => nameof(Pole37Opis);

        internal static string Pole38 => JpkV7KDocument.FieldNames.P_47;

        internal static string Pole38Opis => nameof(Pole38Opis);

        internal static string Pole39 => JpkV7KDocument.FieldNames.P_48;

        internal static string Pole39Opis => nameof(Pole39Opis);

        internal static string Pole40 => JpkV7KDocument.FieldNames.P_49;

        internal static string Pole40Opis => nameof(Pole40Opis);

        internal static string Pole41 => JpkV7KDocument.FieldNames.P_50;

        internal static string Pole41Opis => nameof(Pole41Opis);

        internal static string Pole42 => JpkV7KDocument.FieldNames.P_51;

        internal static string Pole42Opis => nameof(Pole42Opis);

        internal static string Pole43 => JpkV7KDocument.FieldNames.P_52;

        internal static string Pole43Opis => nameof(Pole43Opis);

        internal static string Pole44 => JpkV7KDocument.FieldNames.P_53;

        internal static string Pole44Opis => nameof(Pole44Opis);

        internal static string Pole45 => JpkV7KDocument.FieldNames.P_54;

        internal static string Pole45Opis => nameof(Pole45Opis);

        internal static string Pole46 => JpkV7KDocument.FieldNames.P_55;

        internal static string Pole46Opis => nameof(Pole46Opis);

        internal static string Pole47 => JpkV7KDocument.FieldNames.P_56;

        internal static string Pole47Opis => nameof(Pole47Opis);

        internal static string Pole48 => JpkV7KDocument.FieldNames.P_57;

        internal static string Pole48Opis => nameof(Pole48Opis);

        internal static string Pole49 => JpkV7KDocument.FieldNames.P_58;

        internal static string Pole49Opis => nameof(Pole49Opis);

        internal static string Pole50 => JpkV7KDocument.FieldNames.ItemElementName;

        internal static string Pole50Opis => nameof(Pole50Opis);

        internal static string Pole51 => JpkV7KDocument.FieldNames.Item;

        internal static string Pole51Opis => nameof(Pole51Opis);

        internal static string Pole52 => JpkV7KDocument.FieldNames.P_59;

        internal static string Pole52Opis => nameof(Pole52Opis);

        internal static string Pole53 => JpkV7KDocument.FieldNames.P_60;

        internal static string Pole53Opis => nameof(Pole53Opis);

        internal static string Pole54 => JpkV7KDocument.FieldNames.P_61;

        internal static string Pole54Opis => nameof(Pole54Opis);

        internal static string Pole55 => JpkV7KDocument.FieldNames.P_62;

        internal static string Pole55Opis => nameof(Pole55Opis);

        internal static string Pole56 => JpkV7KDocument.FieldNames.P_63;

        internal static string Pole56Opis => nameof(Pole56Opis);

        internal static string Pole57 => JpkV7KDocument.FieldNames.P_64;

        internal static string Pole57Opis => nameof(Pole57Opis);

        internal static string Pole58 => JpkV7KDocument.FieldNames.P_65;

        internal static string Pole58Opis => nameof(Pole58Opis);

        internal static string Pole59 => JpkV7KDocument.FieldNames.P_66;

        internal static string Pole59Opis => nameof(Pole59Opis);

        internal static string Pole60 => JpkV7KDocument.FieldNames.P_67;

        internal static string Pole60Opis => nameof(Pole60Opis);

        internal static string Pole61 => JpkV7KDocument.FieldNames.P_68;

        internal static string Pole61Opis => nameof(Pole61Opis);

        internal static string Pole62 => JpkV7KDocument.FieldNames.P_69;

        internal static string Pole62Opis => nameof(Pole62Opis);

        internal static string Pole63 => JpkV7KDocument.FieldNames.P_ORDZU;

        internal static string Pole63Opis => nameof(Pole63Opis);
    }
}
