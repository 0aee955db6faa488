/*
 * Three plain data classes hold the values of a declaration, its header and its subject, each as
 * private backing fields behind get/set properties that store whatever they are given, with no
 * checks or conversions. Nullable ints and DateTime? stay null until assigned, so an unset field
 * can be told apart from zero. Bools default to false. The one computed member is ItemElementName,
 * which reads four of the declaration's bool flags on every access. No call order is needed: any
 * property can be set or read at any time.
 */
namespace Dalbeno.Jpk.V7M.Model
{
    using Dalbeno.Jpk.Common;
    using System;

    /// <summary>
    /// Declaration values, keyed by the numbered P_ names. Most are nullable ints, some are bools,
    /// and a few are strings.
    /// </summary>
    public class JpkV7MDeklaracja
    {
        /// <summary>
        /// Fields p10 through p54 are int? so that null means "not given", which is kept distinct
        /// from an explicit 0.
        /// </summary>
        private int? p10;

        private int? p11;

        private int? p12;

        private int? p13;

        private int? p14;

        private int? p15;

        private int? p16;

        private int? p17;

        private int? p18;

        private int? p19;

        private int? p20;

        private int? p21;

        private int? p22;

        private int? p23;

        private int? p24;

        private int? p25;

        private int? p26;

        private int? p27;

        private int? p28;

        private int? p29;

        private int? p30;

        private int? p31;

        private int? p32;

        private int? p33;

        private int? p34;

        private int? p35;

        private int? p36;

        private int? p37;

        private int? p38;

        private int? p39;

        private int? p40;

        private int? p41;

        private int? p42;

        private int? p43;

        private int? p44;

        private int? p45;

        private int? p46;

        private int? p47;

        private int? p48;

        private int? p49;

        private int? p50;

        private int? p51;

        private int? p52;

        private int? p53;

        private int? p54;

        /// <summary>
        /// The bool fields default to false, so a flag that is never set reads as not chosen, and
        /// "unset" cannot be told apart from false.
        /// </summary>
        private bool p55;

        private bool p56;

        private bool p57;

        private bool p58;

        private bool p59;

        /// <summary>
        /// p60, p62, p68 and p69 are nullable ints like p10..p54, placed between the bool and
        /// string fields.
        /// </summary>
        private int? p60;

        /// <summary>
        /// p61 is the only numbered field held as a string. It is null until assigned.
        /// </summary>
        private string p61;

        private int? p62;

        private bool p63;

        private bool p64;

        private bool p65;

        private bool p66;

        private bool p67;

        private int? p68;

        private int? p69;

        /// <summary>
        /// pOrdzu and pouczenia are free strings. They are null on a new instance and never checked
        /// for length or content.
        /// </summary>
        private string pOrdzu;

        private string pouczenia;

        /// <summary>
        /// Leaves every field at its default: the int? fields null, the bools false and the strings
        /// null.
        /// </summary>
        public JpkV7MDeklaracja()
        {
        }

        /// <summary>
        /// Pass-through property, like all the numbered ones that follow. The setter stores any
        /// int, including negatives, or null, unchanged.
        /// </summary>
        public int? P_10
        {
            get { return p10; }
            set { p10 = value; }
        }
        public int? P_11
        {
            get { return p11; }
            set { p11 = value; }
        }
        public int? P_12
        {
            get { return p12; }
            set { p12 = value; }
        }
        public int? P_13
        {
            get { return p13; }
            set { p13 = value; }
        }
        public int? P_14
        {
            get { return p14; }
            set { p14 = value; }
        }
        public int? P_15
        {
            get { return p15; }
            set { p15 = value; }
        }
        public int? P_16
        {
            get { return p16; }
            set { p16 = value; }
        }
        public int? P_17
        {
            get { return p17; }
            set { p17 = value; }
        }
        public int? P_18
        {
            get { return p18; }
            set { p18 = value; }
        }
        public int? P_19
        {
            get { return p19; }
            set { p19 = value; }
        }
        public int? P_20
        {
            get { return p20; }
            set { p20 = value; }
        }
        public int? P_21
        {
            get { return p21; }
            set { p21 = value; }
        }
        public int? P_22
        {
            get { return p22; }
            set { p22 = value; }
        }
        public int? P_23
        {
            get { return p23; }
            set { p23 = value; }
        }
        public int? P_24
        {
            get { return p24; }
            set { p24 = value; }
        }
        public int? P_25
        {
            get { return p25; }
            set { p25 = value; }
        }
        public int? P_26
        {
            get { return p26; }
            set { p26 = value; }
        }
        public int? P_27
        {
            get { return p27; }
            set { p27 = value; }
        }
        public int? P_28
        {
            get { return p28; }
            set { p28 = value; }
        }
        public int? P_29
        {
            get { return p29; }
            set { p29 = value; }
        }
        public int? P_30
        {
            get { return p30; }
            set { p30 = value; }
        }
        public int? P_31
        {
            get { return p31; }
            set { p31 = value; }
        }
        public int? P_32
        {
            get { return p32; }
            set { p32 = value; }
        }
        public int? P_33
        {
            get { return p33; }
            set { p33 = value; }
        }
        public int? P_34
        {
            get { return p34; }
            set { p34 = value; }
        }
        public int? P_35
        {
            get { return p35; }
            set { p35 = value; }
        }
        public int? P_36
        {
            get { return p36; }
            set { p36 = value; }
        }
        public int? P_37
        {
            get { return p37; }
            set { p37 = value; }
        }
        public int? P_38
        {
            get { return p38; }
            set { p38 = value; }
        }
        public int? P_39
        {
            get { return p39; }
            set { p39 = value; }
        }
        public int? P_40
        {
            get { return p40; }
            set { p40 = value; }
        }
        public int? P_41
        {
            get { return p41; }
            set { p41 = value; }
        }
        public int? P_42
        {
            get { return p42; }
            set { p42 = value; }
        }
        public int? P_43
        {
            get { return p43; }
            set { p43 = value; }
        }
        public int? P_44
        {
            get { return p44; }
            set { p44 = value; }
        }
        public int? P_45
        {
            get { return p45; }
            set { p45 = value; }
        }
        public int? P_46
        {
            get { return p46; }
            set { p46 = value; }
        }
        public int? P_47
        {
            get { return p47; }
            set { p47 = value; }
        }
        public int? P_48
        {
            get { return p48; }
            set { p48 = value; }
        }
        public int? P_49
        {
            get { return p49; }
            set { p49 = value; }
        }
        public int? P_50
        {
            get { return p50; }
            set { p50 = value; }
        }
        public int? P_51
        {
            get { return p51; }
            set { p51 = value; }
        }
        public int? P_52
        {
            get { return p52; }
            set { p52 = value; }
        }
        public int? P_53
        {
            get { return p53; }
            set { p53 = value; }
        }

        public int? P_54
        {
            get { return p54; }
            set { p54 = value; }
        }

        /// <summary>
        /// P_55 to P_58 are the four flags that ItemElementName inspects. Setting one changes that
        /// property's result on the next read.
        /// </summary>
        public bool P_55
        {
            get { return p55; }
            set { p55 = value; }
        }

        public bool P_56
        {
            get { return p56; }
            set { p56 = value; }
        }

        public bool P_57
        {
            get { return p57; }
            set { p57 = value; }
        }

        public bool P_58
        {
            get { return p58; }
            set { p58 = value; }
        }
        /// <summary>
        /// Read-only, with no backing field: the value is recomputed from the flags on each get, so
        /// it never goes stale after a flag changes.
        /// </summary>
        public string ItemElementName
        {
            get
            {
                // The checks run in fixed order P_55, P_56, P_57, P_58, and the first true flag
                // wins. For example, with P_56 and P_58 both true, the P_56 branch returns
                // p.ex(-1483567648) and P_58 is never looked at.
                if (this.P_55)
                {
                    return p.ex(-1483567637);
                }
                else if (this.P_56)
                {
                    return p.ex(-1483567648);
                }
                else if (this.P_57)
                {
                    return p.ex(-1483567651);
                }
                else if (this.P_58)
                {
                    return p.ex(-1483567670);
                }
                else
                {
                    // Reached only when all four flags are false, including on a fresh instance.
                    return null;
                }
            }
        }
        /// <summary>
        /// P_59 stands outside the P_55..P_58 chain and has no effect on ItemElementName.
        /// </summary>
        public bool P_59
        {
            get { return p59; }
            set { p59 = value; }
        }
        public int? P_60
        {
            get { return p60; }
            set { p60 = value; }
        }
        public string P_61
        {
            get { return p61; }
            set { p61 = value; }
        }
        public int? P_62
        {
            get { return p62; }
            set { p62 = value; }
        }
        /// <summary>
        /// P_63 to P_67 are independent flags. No member in this class reads or combines them, so
        /// several may be true at once.
        /// </summary>
        public bool P_63
        {
            get { return p63; }
            set { p63 = value; }
        }
        public bool P_64
        {
            get { return p64; }
            set { p64 = value; }
        }
        public bool P_65
        {
            get { return p65; }
            set { p65 = value; }
        }
        public bool P_66
        {
            get { return p66; }
            set { p66 = value; }
        }
        public bool P_67
        {
            get { return p67; }
            set { p67 = value; }
        }
        /// <summary>
        /// P_68 and P_69 behave like the other int? properties: null until set, with no range
        /// check.
        /// </summary>
        public int? P_68
        {
            get { return p68; }
            set { p68 = value; }
        }
        public int? P_69
        {
            get { return p69; }
            set { p69 = value; }
        }
        /// <summary>
        /// Stores whatever string is given, null included.
        /// </summary>
        public string P_ORDZU
        {
            get { return pOrdzu; }
            set { pOrdzu = value; }
        }
        /// <summary>
        /// Plain string holder. Its content is not checked against any other property.
        /// </summary>
        public string Pouczenia
        {
            get { return pouczenia; }
            set { pouczenia = value; }
        }
    }

    /// <summary>
    /// Header values: creation time, system name, office, period and a purpose string.
    /// </summary>
    public class JpkV7MNaglowek
    {
        /// <summary>
        /// A non-nullable DateTime, so if it is never set it reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime dataWytworzeniaJpk;

        private string nazwaSystemu;

        /// <summary>
        /// Holds the UrzadSkarbowy reference exactly as assigned. It is null until set.
        /// </summary>
        private UrzadSkarbowy urzadSkarbowy;

        /// <summary>
        /// rok and miesiac are plain ints that default to 0. Nothing limits them, so Miesiac = 13
        /// or Rok = -1 is stored as is.
        /// </summary>
        private int rok;

        private int miesiac;

        /// <summary>
        /// Kept as a string, not a number, and passed through unchanged.
        /// </summary>
        private string celZlozenia;

        /// <summary>
        /// Leaves the two ints at 0, the DateTime at MinValue and the references at null.
        /// </summary>
        public JpkV7MNaglowek()
        {
        }

        public System.DateTime DataWytworzeniaJpk
        {
            get { return dataWytworzeniaJpk; }
            set { dataWytworzeniaJpk = value; }
        }
        public string NazwaSystemu
        {
            get { return nazwaSystemu; }
            set { nazwaSystemu = value; }
        }
        public UrzadSkarbowy UrzadSkarbowy
        {
            get { return urzadSkarbowy; }
            set { urzadSkarbowy = value; }
        }
        public int Rok
        {
            get { return rok; }
            set { rok = value; }
        }
        public int Miesiac
        {
            get { return miesiac; }
            set { miesiac = value; }
        }
        public string CelZlozenia
        {
            get { return celZlozenia; }
            set { celZlozenia = value; }
        }
    }

    /// <summary>
    /// Subject data, with fields for both a person (first name, surname, birth date) and a full
    /// name, plus contact details.
    /// </summary>
    public class JpkV7MPodmiot1
    {
        /// <summary>
        /// CzyOsobaFizyczna is typed as string, not bool. The class does not use it to decide which
        /// name fields must be filled.
        /// </summary>
        private string czyOsobaFizyczna;

        /// <summary>
        /// The NIP is kept as a string, so leading zeros and any formatting survive. It is not
        /// validated here.
        /// </summary>
        private string nip;

        private string imiePierwsze;

        private string nazwisko;

        /// <summary>
        /// PelnaNazwa sits alongside ImiePierwsze and Nazwisko. Nothing stops all three from being
        /// set, or none.
        /// </summary>
        private string pelnaNazwa;

        /// <summary>
        /// Unlike the header's DateTime, this is DateTime?, so a missing birth date stays null
        /// instead of turning into MinValue.
        /// </summary>
        private System.DateTime? dataUrodzenia;

        /// <summary>
        /// Email and telefon are free-form strings, stored without format checks.
        /// </summary>
        private string email;

        private string telefon;

        public JpkV7MPodmiot1()
        {
        }

        public string CzyOsobaFizyczna
        {
            get { return czyOsobaFizyczna; }
            set { czyOsobaFizyczna = value; }
        }
        public string NIP
        {
            get { return nip; }
            set { nip = value; }
        }
        public string ImiePierwsze
        {
            get { return imiePierwsze; }
            set { imiePierwsze = value; }
        }
        public string Nazwisko
        {
            get { return nazwisko; }
            set { nazwisko = value; }
        }
        public string PelnaNazwa
        {
            get { return pelnaNazwa; }
            set { pelnaNazwa = value; }
        }
        public System.DateTime? DataUrodzenia
        {
            get { return dataUrodzenia; }
            set { dataUrodzenia = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }
    }
}
