namespace Dalbeno.Jpk.V7K2.Model
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds declaration values as plain settable properties with no validation, and only
    /// ItemElementName computes anything.
    /// </summary>
    public class JpkV7K2Deklaracja
    {
        public JpkV7K2Deklaracja()
        {
        }

        /// <summary>
        /// The numeric fields from P_10 to P_54 are nullable, so an unset value stays null and can
        /// be told apart from an explicit zero.
        /// </summary>
        public Nullable<Int32> P_10 { get; set; }
        public Nullable<Int32> P_11 { get; set; }
        public Nullable<Int32> P_12 { get; set; }
        public Nullable<Int32> P_13 { get; set; }
        public Nullable<Int32> P_14 { get; set; }
        public Nullable<Int32> P_15 { get; set; }
        public Nullable<Int32> P_16 { get; set; }
        public Nullable<Int32> P_17 { get; set; }
        public Nullable<Int32> P_18 { get; set; }
        public Nullable<Int32> P_19 { get; set; }
        public Nullable<Int32> P_20 { get; set; }
        public Nullable<Int32> P_21 { get; set; }
        public Nullable<Int32> P_22 { get; set; }
        public Nullable<Int32> P_23 { get; set; }
        public Nullable<Int32> P_24 { get; set; }
        public Nullable<Int32> P_25 { get; set; }
        public Nullable<Int32> P_26 { get; set; }
        public Nullable<Int32> P_27 { get; set; }
        public Nullable<Int32> P_28 { get; set; }
        public Nullable<Int32> P_29 { get; set; }
        public Nullable<Int32> P_30 { get; set; }
        public Nullable<Int32> P_31 { get; set; }
        public Nullable<Int32> P_32 { get; set; }
        public Nullable<Int32> P_33 { get; set; }
        public Nullable<Int32> P_34 { get; set; }
        public Nullable<Int32> P_35 { get; set; }
        public Nullable<Int32> P_36 { get; set; }
        public Nullable<Int32> P_37 { get; set; }
        public Nullable<Int32> P_38 { get; set; }
        public Nullable<Int32> P_39 { get; set; }
        public Nullable<Int32> P_40 { get; set; }
        public Nullable<Int32> P_41 { get; set; }
        public Nullable<Int32> P_42 { get; set; }
        public Nullable<Int32> P_43 { get; set; }
        public Nullable<Int32> P_44 { get; set; }
        public Nullable<Int32> P_45 { get; set; }
        public Nullable<Int32> P_46 { get; set; }
        public Nullable<Int32> P_47 { get; set; }
        public Nullable<Int32> P_48 { get; set; }
        public Nullable<Int32> P_49 { get; set; }
        public Nullable<Int32> P_50 { get; set; }
        public Nullable<Int32> P_51 { get; set; }
        public Nullable<Int32> P_52 { get; set; }
        public Nullable<Int32> P_53 { get; set; }
        public Nullable<Int32> P_54 { get; set; }
        /// <summary>
        /// The bool flags default to false, so an unset flag cannot be told apart from one set to
        /// false.
        /// </summary>
        public bool P_540 { get; set; }
        public bool P_55 { get; set; }
        public bool P_56 { get; set; }
        public bool P_560 { get; set; }
        public bool P_57 { get; set; }
        public bool P_58 { get; set; }
		/// <summary>
		/// Returns the name of the first flag that is true, checked in the order P_55, P_56, P_57,
		/// P_58, or null if none of those four is set. For example, with P_56 and P_58 both true
		/// the result is "P_56". P_540 and P_560 do not affect the result.
		/// </summary>
		public string ItemElementName
        {
            get
            {
                // Because the checks run in this order, putting a different check first changes
                // which name wins when more than one flag is true.
                if (P_55) return nameof(P_55);
                if (P_56) return nameof(P_56);
                if (P_57) return nameof(P_57);
                if (P_58) return nameof(P_58);
                return null;
            }
        }

        public bool P_59 { get; set; }
        /// <summary>
        /// P_60 and P_62 are nullable like the earlier numeric fields, while P_61 is a string, so
        /// each of the three may be left null.
        /// </summary>
        public Nullable<Int32> P_60 { get; set; }
        public string P_61 { get; set; }
        public Nullable<Int32> P_62 { get; set; }

        public bool P_63 { get; set; }
        public bool P_64 { get; set; }
        public bool P_65 { get; set; }
        public bool P_66 { get; set; }
        public bool P_660 { get; set; }
        public bool P_67 { get; set; }

        public Nullable<Int32> P_68 { get; set; }
        public Nullable<Int32> P_69 { get; set; }

        public string P_ORDZU { get; set; }
        public string Pouczenia { get; set; }
    }

    public class JpkV7K2Naglowek
    {
        public JpkV7K2Naglowek()
        {
        }

        /// <summary>
        /// The DateTime is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DataWytworzeniaJpk { get; set; }
        public string NazwaSystemu { get; set; }
        public Dalbeno.Jpk.Common.UrzadSkarbowy UrzadSkarbowy { get; set; }
        /// <summary>
        /// Rok and Miesiac are plain ints with no range check, so an unset month reads as 0 and any
        /// int value is accepted.
        /// </summary>
        public Int32 Rok { get; set; }
        public Int32 Miesiac { get; set; }
        public string CelZlozenia { get; set; }
    }

    public class JpkV7K2Podmiot1
    {
        public JpkV7K2Podmiot1()
        {
        }

        /// <summary>
        /// CzyOsobaFizyczna is a string rather than a bool, so callers choose its text value and
        /// null is possible.
        /// </summary>
        public string CzyOsobaFizyczna { get; set; }
        public string NIP { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
        public string PelnaNazwa { get; set; }
        /// <summary>
        /// DataUrodzenia is nullable, so it can be left unset, unlike the header's
        /// DataWytworzeniaJpk.
        /// </summary>
        public Nullable<DateTime> DataUrodzenia { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
    }
}
