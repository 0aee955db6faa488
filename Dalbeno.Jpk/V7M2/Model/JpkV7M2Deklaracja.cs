/*
 * Holds one set of numbered values, P_10 through P_69 plus P_540, P_560, P_660, P_ORDZU and
 * Pouczenia, as a mutable object whose properties store and return values with no validation. Most
 * of the numbered values are nullable integers, so null marks a value left unset while zero is a
 * real value. The flag values are plain bools that default to false. The only derived member is
 * ItemElementName, which reads four of the flags in a fixed order and maps the first one that is
 * set to a string, or returns null when none is. Callers may set properties in any order, because
 * no setter reads or changes any other field.
 */
namespace Dalbeno.Jpk.V7M2.Model {
    
    /// <summary>
    /// The class keeps no invariants of its own: any combination of values, including several true
    /// flags or negative integers, is stored exactly as given.
    /// </summary>
    public class JpkV7M2Deklaracja {
        
        /// <summary>
        /// Backing field for P_10. Like every other int? field here it starts as null, which stays
        /// distinct from an explicit 0, so a reader can tell an unset value from a zero.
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
        /// First of the bool fields. Unlike the int? fields these cannot be left unset, so false is
        /// both the default and an explicit no.
        /// </summary>
        private bool p540;
        
        /// <summary>
        /// p55, p56, p57 and p58 are the only fields that ItemElementName reads; p560, although
        /// declared among them, is not read there.
        /// </summary>
        private bool p55;
        
        private bool p56;
        
        private bool p560;
        
        private bool p57;
        
        private bool p58;
        
        private bool p59;
        
        /// <summary>
        /// p60, p62, p68 and p69 are the only int? fields declared after p54.
        /// </summary>
        private int? p60;
        
        /// <summary>
        /// This is the only numbered field typed as string, so its default is null rather than a
        /// number.
        /// </summary>
        private string p61;
        
        private int? p62;
        
        private bool p63;
        
        private bool p64;
        
        private bool p65;
        
        private bool p66;
        
        private bool p660;
        
        private bool p67;
        
        private int? p68;
        
        private int? p69;
        
        /// <summary>
        /// pOrdzu and pouczenia are free-form strings that stay null until set.
        /// </summary>
        private string pOrdzu;
        
        private string pouczenia;
        
        /// <summary>
        /// The constructor assigns nothing, so a new instance has null in every int? and string
        /// field and false in every bool field. No field has to be set before the object is used.
        /// </summary>
        public JpkV7M2Deklaracja() {
        }

        /// <summary>
        /// This is a pass-through accessor: the setter stores the value unchanged, with no range,
        /// sign or null check, and the getter returns it as stored. Every property below except
        /// ItemElementName follows the same pattern.
        /// </summary>
        public int? P_10 {
            get {
                return this.p10;
            }
            set {
                this.p10 = value;
            }
        }

        public int? P_11 {
            get {
                return this.p11;
            }
            set {
                this.p11 = value;
            }
        }

        public int? P_12 {
            get {
                return this.p12;
            }
            set {
                this.p12 = value;
            }
        }

        public int? P_13 {
            get {
                return this.p13;
            }
            set {
                this.p13 = value;
            }
        }

        public int? P_14 {
            get {
                return this.p14;
            }
            set {
                this.p14 = value;
            }
        }

        public int? P_15 {
            get {
                return this.p15;
            }
            set {
                this.p15 = value;
            }
        }

        public int? P_16 {
            get {
                return this.p16;
            }
            set {
                this.p16 = value;
            }
        }

        public int? P_17 {
            get {
                return this.p17;
            }
            set {
                this.p17 = value;
            }
        }

        public int? P_18 {
            get {
                return this.p18;
            }
            set {
                this.p18 = value;
            }
        }

        public int? P_19 {
            get {
                return this.p19;
            }
            set {
                this.p19 = value;
            }
        }

        public int? P_20 {
            get {
                return this.p20;
            }
            set {
                this.p20 = value;
            }
        }

        public int? P_21 {
            get {
                return this.p21;
            }
            set {
                this.p21 = value;
            }
        }

        public int? P_22 {
            get {
                return this.p22;
            }
            set {
                this.p22 = value;
            }
        }

        public int? P_23 {
            get {
                return this.p23;
            }
            set {
                this.p23 = value;
            }
        }

        public int? P_24 {
            get {
                return this.p24;
            }
            set {
                this.p24 = value;
            }
        }

        public int? P_25 {
            get {
                return this.p25;
            }
            set {
                this.p25 = value;
            }
        }

        public int? P_26 {
            get {
                return this.p26;
            }
            set {
                this.p26 = value;
            }
        }

        public int? P_27 {
            get {
                return this.p27;
            }
            set {
                this.p27 = value;
            }
        }

        public int? P_28 {
            get {
                return this.p28;
            }
            set {
                this.p28 = value;
            }
        }

        public int? P_29 {
            get {
                return this.p29;
            }
            set {
                this.p29 = value;
            }
        }

        public int? P_30 {
            get {
                return this.p30;
            }
            set {
                this.p30 = value;
            }
        }

        public int? P_31 {
            get {
                return this.p31;
            }
            set {
                this.p31 = value;
            }
        }

        public int? P_32 {
            get {
                return this.p32;
            }
            set {
                this.p32 = value;
            }
        }

        public int? P_33 {
            get {
                return this.p33;
            }
            set {
                this.p33 = value;
            }
        }

        public int? P_34 {
            get {
                return this.p34;
            }
            set {
                this.p34 = value;
            }
        }

        public int? P_35 {
            get {
                return this.p35;
            }
            set {
                this.p35 = value;
            }
        }

        public int? P_36 {
            get {
                return this.p36;
            }
            set {
                this.p36 = value;
            }
        }

        public int? P_37 {
            get {
                return this.p37;
            }
            set {
                this.p37 = value;
            }
        }

        public int? P_38 {
            get {
                return this.p38;
            }
            set {
                this.p38 = value;
            }
        }

        public int? P_39 {
            get {
                return this.p39;
            }
            set {
                this.p39 = value;
            }
        }

        public int? P_40 {
            get {
                return this.p40;
            }
            set {
                this.p40 = value;
            }
        }

        public int? P_41 {
            get {
                return this.p41;
            }
            set {
                this.p41 = value;
            }
        }

        public int? P_42 {
            get {
                return this.p42;
            }
            set {
                this.p42 = value;
            }
        }

        public int? P_43 {
            get {
                return this.p43;
            }
            set {
                this.p43 = value;
            }
        }

        public int? P_44 {
            get {
                return this.p44;
            }
            set {
                this.p44 = value;
            }
        }

        public int? P_45 {
            get {
                return this.p45;
            }
            set {
                this.p45 = value;
            }
        }

        public int? P_46 {
            get {
                return this.p46;
            }
            set {
                this.p46 = value;
            }
        }

        public int? P_47 {
            get {
                return this.p47;
            }
            set {
                this.p47 = value;
            }
        }

        public int? P_48 {
            get {
                return this.p48;
            }
            set {
                this.p48 = value;
            }
        }

        public int? P_49 {
            get {
                return this.p49;
            }
            set {
                this.p49 = value;
            }
        }

        public int? P_50 {
            get {
                return this.p50;
            }
            set {
                this.p50 = value;
            }
        }

        public int? P_51 {
            get {
                return this.p51;
            }
            set {
                this.p51 = value;
            }
        }

        public int? P_52 {
            get {
                return this.p52;
            }
            set {
                this.p52 = value;
            }
        }

        public int? P_53 {
            get {
                return this.p53;
            }
            set {
                this.p53 = value;
            }
        }

        /// <summary>
        /// P_54 is the last property in the run of int? properties that starts at P_10, and the
        /// properties follow the same order as the fields.
        /// </summary>
        public int? P_54 {
            get {
                return this.p54;
            }
            set {
                this.p54 = value;
            }
        }

        /// <summary>
        /// P_540 is declared between P_54 and P_55, but ItemElementName does not read it, so its
        /// value never affects that result.
        /// </summary>
        public bool P_540 {
            get {
                return this.p540;
            }
            set {
                this.p540 = value;
            }
        }

        /// <summary>
        /// Setting P_55 to true makes ItemElementName return its first string whatever P_56, P_57
        /// and P_58 hold, because that getter checks P_55 first.
        /// </summary>
        public bool P_55 {
            get {
                return this.p55;
            }
            set {
                this.p55 = value;
            }
        }

        /// <summary>
        /// ItemElementName reaches P_56 only when P_55 is false.
        /// </summary>
        public bool P_56 {
            get {
                return this.p56;
            }
            set {
                this.p56 = value;
            }
        }

        /// <summary>
        /// P_560 is declared between P_56 and P_57 but is ignored by ItemElementName, so setting it
        /// never changes that result.
        /// </summary>
        public bool P_560 {
            get {
                return this.p560;
            }
            set {
                this.p560 = value;
            }
        }

        /// <summary>
        /// ItemElementName reaches P_57 only when P_55 and P_56 are both false.
        /// </summary>
        public bool P_57 {
            get {
                return this.p57;
            }
            set {
                this.p57 = value;
            }
        }

        /// <summary>
        /// P_58 has the lowest priority in ItemElementName: it decides the result only when P_55,
        /// P_56 and P_57 are all false.
        /// </summary>
        public bool P_58 {
            get {
                return this.p58;
            }
            set {
                this.p58 = value;
            }
        }

        /// <summary>
        /// ItemElementName is read-only and has no backing field, so each read reflects the current
        /// P_55, P_56, P_57 and P_58. The checks run in that order and return on the first flag
        /// that is true. For example, with P_56 and P_58 both true, the P_56 branch returns and
        /// P_58 is never examined. Setting several of these flags is not prevented; this order
        /// decides between them.
        /// </summary>
        public string ItemElementName {
            get {
                if ((this.P_55 == true)) {
                    // Each branch passes a different fixed integer to p.ex and returns the result
                    // of that call unchanged.
                    return p.ex(-1483567637);
                }
                if ((this.P_56 == true)) {
                    return p.ex(-1483567648);
                }
                if ((this.P_57 == true)) {
                    return p.ex(-1483567651);
                }
                if ((this.P_58 == true)) {
                    return p.ex(-1483567670);
                }
                // This line is reached only when all four flags are false. No other flag in the
                // class, such as P_540, P_560 or P_59, has any effect on this outcome.
                return null;
            }
        }

        /// <summary>
        /// P_59 comes right after ItemElementName in declaration order but plays no part in it.
        /// </summary>
        public bool P_59 {
            get {
                return this.p59;
            }
            set {
                this.p59 = value;
            }
        }

        public int? P_60 {
            get {
                return this.p60;
            }
            set {
                this.p60 = value;
            }
        }

        /// <summary>
        /// P_61 accepts any string, including null or empty, with no trimming or format check, and
        /// returns it exactly as stored.
        /// </summary>
        public string P_61 {
            get {
                return this.p61;
            }
            set {
                this.p61 = value;
            }
        }

        public int? P_62 {
            get {
                return this.p62;
            }
            set {
                this.p62 = value;
            }
        }

        /// <summary>
        /// The flags P_63 through P_67, including P_660, are not read by anything in this class, so
        /// setting them has no side effect here.
        /// </summary>
        public bool P_63 {
            get {
                return this.p63;
            }
            set {
                this.p63 = value;
            }
        }

        public bool P_64 {
            get {
                return this.p64;
            }
            set {
                this.p64 = value;
            }
        }

        public bool P_65 {
            get {
                return this.p65;
            }
            set {
                this.p65 = value;
            }
        }

        public bool P_66 {
            get {
                return this.p66;
            }
            set {
                this.p66 = value;
            }
        }

        /// <summary>
        /// P_660 has its own backing field, separate from P_66, so setting one never changes the
        /// other.
        /// </summary>
        public bool P_660 {
            get {
                return this.p660;
            }
            set {
                this.p660 = value;
            }
        }

        public bool P_67 {
            get {
                return this.p67;
            }
            set {
                this.p67 = value;
            }
        }

        /// <summary>
        /// null and 0 are stored and returned here as distinct values.
        /// </summary>
        public int? P_68 {
            get {
                return this.p68;
            }
            set {
                this.p68 = value;
            }
        }

        public int? P_69 {
            get {
                return this.p69;
            }
            set {
                this.p69 = value;
            }
        }

        /// <summary>
        /// P_ORDZU takes any text without length or content checks and stays null until set.
        /// </summary>
        public string P_ORDZU {
            get {
                return this.pOrdzu;
            }
            set {
                this.pOrdzu = value;
            }
        }

        /// <summary>
        /// Pouczenia is the last member. Like P_ORDZU, it stores an unchecked string that starts as
        /// null.
        /// </summary>
        public string Pouczenia {
            get {
                return this.pouczenia;
            }
            set {
                this.pouczenia = value;
            }
        }
    }
}
