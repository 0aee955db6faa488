namespace Dalbeno.Jpk.Common.DocumentModel.DocumentDefinition {
    /// <summary>
    /// Field keys of the V7M document: K_nn names the declaration position P_nn that the register
    /// column K_nn sums into.
    /// </summary>
    public static class JpkV7MFields {
        public const string K_10 = "P_10";
        public const string K_11 = "P_11";
        public const string K_12 = "P_12";
        public const string K_13 = "P_13";
        public const string K_14 = "P_14";
        public const string K_15 = "P_15";
        public const string K_16 = "P_16";
        public const string K_17 = "P_17";
        public const string K_18 = "P_18";
        public const string K_19 = "P_19";
        public const string K_20 = "P_20";
        public const string K_21 = "P_21";
        public const string K_22 = "P_22";
        public const string K_23 = "P_23";
        public const string K_24 = "P_24";
        public const string K_25 = "P_25";
        public const string K_26 = "P_26";
        public const string K_27 = "P_27";
        public const string K_28 = "P_28";
        public const string K_29 = "P_29";
        public const string K_30 = "P_30";
        public const string K_31 = "P_31";
        public const string K_32 = "P_32";
        public const string K_33 = "P_33";
        public const string K_34 = "P_34";
        public const string K_35 = "P_35";
        public const string K_36 = "P_36";
        public const string K_40 = "P_40";
        public const string K_41 = "P_41";
        public const string K_42 = "P_42";
        public const string K_43 = "P_43";
        public const string K_44 = "P_44";
        public const string K_45 = "P_45";
        public const string K_46 = "P_46";
        public const string K_47 = "P_47";

        public const string P_37 = "P_37";
        public const string P_38 = "P_38";
        public const string P_48 = "P_48";
        public const string P_51 = "P_51";
        public const string P_53 = "P_53";
        public const string P_62 = "P_62";

        public const string MPP = "SprzedazWiersz/MPP";

        public const string LiczbaWierszySprzedazy = "LiczbaWierszySprzedazy";
        public const string PodatekNalezny = "PodatekNalezny";
        public const string LiczbaWierszyZakupow = "LiczbaWierszyZakupow";
        public const string PodatekNaliczony = "PodatekNaliczony";
    }
}
