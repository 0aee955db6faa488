/*
 * Holds plain data rows for a sales register and a purchase register, plus the two
 * document-marking types those rows point to. Each row keeps identifiers, counterparty details,
 * dates, a marking object, boolean flags and nullable decimal amounts, and its setters store
 * whatever they are given without checks. Both row constructors create an empty marking object, so
 * a new row never starts with a null marking. The sales row also exposes a read-only date choice
 * through ItemElementName and Item, which use the same precedence and are meant to be read as a
 * pair. The two marking types supply fixed three-entry code lists through AllValues and Kody; each
 * read rebuilds these lists from scratch.
 */
namespace Dalbeno.Jpk.V7M2.Model
{
    using System.Linq;

    /// <summary>
    /// One sales register row. Every property is a plain get/set over its own backing field, except
    /// ItemElementName and Item, which are read-only and computed from TerminPlatnosci and
    /// DataZaplaty.
    /// </summary>
    public class JpkV7M2SprzedazWiersz
    {
        /// <summary>
        /// Free-form string, stored unchanged and checked nowhere in the class; it is null until
        /// set.
        /// </summary>
        private string dalbenoId;
        /// <summary>
        /// Starts at 0; nothing in this class assigns or renumbers it, so the caller must set the
        /// sequence number on each row.
        /// </summary>
        private int lp;
        private string kodKrajuNadaniaTin;
        private string nrKontrahenta;
        private string nazwaKontrahenta;
        private string dowodSprzedazy;
        /// <summary>
        /// Non-nullable, so a row whose issue date was never set holds default(DateTime),
        /// DateTime.MinValue, rather than an "absent" marker; dataSprzedazy below is nullable and
        /// can express absence.
        /// </summary>
        private System.DateTime dataWystawienia;
        private System.Nullable<System.DateTime> dataSprzedazy;
        /// <summary>
        /// Non-null after construction because the constructor fills it, but the public setter can
        /// still put null here.
        /// </summary>
        private OznaczenieDowoduSprzedazy oznaczenieDowoduSprzedazy;
        /// <summary>
        /// Thirteen independent flags, gtu01 through gtu13, all false by default. Setting one never
        /// clears another; no combination is rejected.
        /// </summary>
        private bool gtu01;
        private bool gtu02;
        private bool gtu03;
        private bool gtu04;
        private bool gtu05;
        private bool gtu06;
        private bool gtu07;
        private bool gtu08;
        private bool gtu09;
        private bool gtu10;
        private bool gtu11;
        private bool gtu12;
        private bool gtu13;
        /// <summary>
        /// Further independent flags, all false by default. No mutual exclusion between them is
        /// enforced here.
        /// </summary>
        private bool wstoEe;
        private bool ied;
        private bool tp;
        private bool ttWnt;
        private bool ttD;
        private bool mrT;
        private bool mrUz;
        private bool i42;
        private bool i63;
        private bool bSpv;
        private bool bSpvDostawa;
        private bool bMpvProwizja;
        private bool korektaPodstawyOpodt;
        /// <summary>
        /// Both payment dates may be set at once. Item and ItemElementName then report only
        /// terminPlatnosci, and dataZaplaty stays hidden from them.
        /// </summary>
        private System.Nullable<System.DateTime> terminPlatnosci;
        private System.Nullable<System.DateTime> dataZaplaty;
        /// <summary>
        /// Twenty-seven nullable amounts, k10 through k36. Null means "not given" and is distinct
        /// from 0m. No rounding, sign or range checks are applied, so negative values are kept
        /// exactly as set.
        /// </summary>
        private System.Nullable<decimal> k10;
        private System.Nullable<decimal> k11;
        private System.Nullable<decimal> k12;
        private System.Nullable<decimal> k13;
        private System.Nullable<decimal> k14;
        private System.Nullable<decimal> k15;
        private System.Nullable<decimal> k16;
        private System.Nullable<decimal> k17;
        private System.Nullable<decimal> k18;
        private System.Nullable<decimal> k19;
        private System.Nullable<decimal> k20;
        private System.Nullable<decimal> k21;
        private System.Nullable<decimal> k22;
        private System.Nullable<decimal> k23;
        private System.Nullable<decimal> k24;
        private System.Nullable<decimal> k25;
        private System.Nullable<decimal> k26;
        private System.Nullable<decimal> k27;
        private System.Nullable<decimal> k28;
        private System.Nullable<decimal> k29;
        private System.Nullable<decimal> k30;
        private System.Nullable<decimal> k31;
        private System.Nullable<decimal> k32;
        private System.Nullable<decimal> k33;
        private System.Nullable<decimal> k34;
        private System.Nullable<decimal> k35;
        private System.Nullable<decimal> k36;
        /// <summary>
        /// Separate nullable amount, kept outside the k-series; it follows the same
        /// null-versus-zero rule.
        /// </summary>
        private System.Nullable<decimal> sprzedazVatMarza;

        /// <summary>
        /// Creates a blank marking whose Kod and Opis are both null, so code that reads
        /// OznaczenieDowoduSprzedazy.Kod on a fresh row gets null instead of a
        /// NullReferenceException. No code from AllValues is chosen here.
        /// </summary>
        public JpkV7M2SprzedazWiersz()
        {
            this.OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy();
        }

        public string DalbenoID
        {
            get
            {
                return this.dalbenoId;
            }
            set
            {
                this.dalbenoId = value;
            }
        }

        /// <summary>
        /// Plain int with no lower bound; 0 and negative numbers are accepted.
        /// </summary>
        public int Lp
        {
            get
            {
                return this.lp;
            }
            set
            {
                this.lp = value;
            }
        }

        public string KodKrajuNadaniaTIN
        {
            get
            {
                return this.kodKrajuNadaniaTin;
            }
            set
            {
                this.kodKrajuNadaniaTin = value;
            }
        }

        public string NrKontrahenta
        {
            get
            {
                return this.nrKontrahenta;
            }
            set
            {
                this.nrKontrahenta = value;
            }
        }

        public string NazwaKontrahenta
        {
            get
            {
                return this.nazwaKontrahenta;
            }
            set
            {
                this.nazwaKontrahenta = value;
            }
        }

        public string DowodSprzedazy
        {
            get
            {
                return this.dowodSprzedazy;
            }
            set
            {
                this.dowodSprzedazy = value;
            }
        }

        /// <summary>
        /// Reading this on a row whose date was never set gives DateTime.MinValue, not an error.
        /// </summary>
        public System.DateTime DataWystawienia
        {
            get
            {
                return this.dataWystawienia;
            }
            set
            {
                this.dataWystawienia = value;
            }
        }

        /// <summary>
        /// Null means no sale date was supplied; any DateTime, including one before
        /// DataWystawienia, is accepted.
        /// </summary>
        public System.Nullable<System.DateTime> DataSprzedazy
        {
            get
            {
                return this.dataSprzedazy;
            }
            set
            {
                this.dataSprzedazy = value;
            }
        }

        /// <summary>
        /// Accepts any instance, including null or one whose Kod does not appear in
        /// OznaczenieDowoduSprzedazy.AllValues. Assigning null removes the non-null state the
        /// constructor set up.
        /// </summary>
        public OznaczenieDowoduSprzedazy OznaczenieDowoduSprzedazy
        {
            get
            {
                return this.oznaczenieDowoduSprzedazy;
            }
            set
            {
                this.oznaczenieDowoduSprzedazy = value;
            }
        }

        /// <summary>
        /// First of thirteen flag properties, GTU_01 to GTU_13. Each reads and writes only its own
        /// field.
        /// </summary>
        public bool GTU_01
        {
            get
            {
                return this.gtu01;
            }
            set
            {
                this.gtu01 = value;
            }
        }

        public bool GTU_02
        {
            get
            {
                return this.gtu02;
            }
            set
            {
                this.gtu02 = value;
            }
        }

        public bool GTU_03
        {
            get
            {
                return this.gtu03;
            }
            set
            {
                this.gtu03 = value;
            }
        }

        public bool GTU_04
        {
            get
            {
                return this.gtu04;
            }
            set
            {
                this.gtu04 = value;
            }
        }

        public bool GTU_05
        {
            get
            {
                return this.gtu05;
            }
            set
            {
                this.gtu05 = value;
            }
        }

        public bool GTU_06
        {
            get
            {
                return this.gtu06;
            }
            set
            {
                this.gtu06 = value;
            }
        }

        public bool GTU_07
        {
            get
            {
                return this.gtu07;
            }
            set
            {
                this.gtu07 = value;
            }
        }

        public bool GTU_08
        {
            get
            {
                return this.gtu08;
            }
            set
            {
                this.gtu08 = value;
            }
        }

        public bool GTU_09
        {
            get
            {
                return this.gtu09;
            }
            set
            {
                this.gtu09 = value;
            }
        }

        public bool GTU_10
        {
            get
            {
                return this.gtu10;
            }
            set
            {
                this.gtu10 = value;
            }
        }

        public bool GTU_11
        {
            get
            {
                return this.gtu11;
            }
            set
            {
                this.gtu11 = value;
            }
        }

        public bool GTU_12
        {
            get
            {
                return this.gtu12;
            }
            set
            {
                this.gtu12 = value;
            }
        }

        public bool GTU_13
        {
            get
            {
                return this.gtu13;
            }
            set
            {
                this.gtu13 = value;
            }
        }

        /// <summary>
        /// From here to KorektaPodstawyOpodt, each flag property also maps one-to-one to its own
        /// field and defaults to false.
        /// </summary>
        public bool WSTO_EE
        {
            get
            {
                return this.wstoEe;
            }
            set
            {
                this.wstoEe = value;
            }
        }

        public bool IED
        {
            get
            {
                return this.ied;
            }
            set
            {
                this.ied = value;
            }
        }

        public bool TP
        {
            get
            {
                return this.tp;
            }
            set
            {
                this.tp = value;
            }
        }

        public bool TT_WNT
        {
            get
            {
                return this.ttWnt;
            }
            set
            {
                this.ttWnt = value;
            }
        }

        public bool TT_D
        {
            get
            {
                return this.ttD;
            }
            set
            {
                this.ttD = value;
            }
        }

        public bool MR_T
        {
            get
            {
                return this.mrT;
            }
            set
            {
                this.mrT = value;
            }
        }

        public bool MR_UZ
        {
            get
            {
                return this.mrUz;
            }
            set
            {
                this.mrUz = value;
            }
        }

        public bool I_42
        {
            get
            {
                return this.i42;
            }
            set
            {
                this.i42 = value;
            }
        }

        public bool I_63
        {
            get
            {
                return this.i63;
            }
            set
            {
                this.i63 = value;
            }
        }

        public bool B_SPV
        {
            get
            {
                return this.bSpv;
            }
            set
            {
                this.bSpv = value;
            }
        }

        public bool B_SPV_DOSTAWA
        {
            get
            {
                return this.bSpvDostawa;
            }
            set
            {
                this.bSpvDostawa = value;
            }
        }

        public bool B_MPV_PROWIZJA
        {
            get
            {
                return this.bMpvProwizja;
            }
            set
            {
                this.bMpvProwizja = value;
            }
        }

        /// <summary>
        /// Stored bool only; setting it changes no amount or other flag on the row.
        /// </summary>
        public bool KorektaPodstawyOpodt
        {
            get
            {
                return this.korektaPodstawyOpodt;
            }
            set
            {
                this.korektaPodstawyOpodt = value;
            }
        }

        /// <summary>
        /// When this has a value it wins over DataZaplaty in both ItemElementName and Item, even if
        /// DataZaplaty is also set.
        /// </summary>
        public System.Nullable<System.DateTime> TerminPlatnosci
        {
            get
            {
                return this.terminPlatnosci;
            }
            set
            {
                this.terminPlatnosci = value;
            }
        }

        /// <summary>
        /// Only reaches Item and ItemElementName when TerminPlatnosci is null. Example:
        /// TerminPlatnosci null and DataZaplaty set, so Item returns DataZaplaty and
        /// ItemElementName returns "DataZaplaty".
        /// </summary>
        public System.Nullable<System.DateTime> DataZaplaty
        {
            get
            {
                return this.dataZaplaty;
            }
            set
            {
                this.dataZaplaty = value;
            }
        }

        /// <summary>
        /// Names the date that Item returns, using the same precedence: TerminPlatnosci first, then
        /// DataZaplaty, otherwise null. Example: both set gives "TerminPlatnosci"; neither set
        /// gives null. If the order of checks changes here, it must change in Item as well, or the
        /// name and the value will disagree.
        /// </summary>
        public string ItemElementName
        {
            get
            {
                // This check comes first, so a row with both dates set reports the payment-term
                // date.
                if ((this.TerminPlatnosci.HasValue == true))
                {
                    return "TerminPlatnosci";
                }
                else
                {
                    if ((this.DataZaplaty.HasValue == true))
                    {
                        return "DataZaplaty";
                    }
                    else
                    {
                        // Neither date is set, matching the null that Item returns in the same
                        // case.
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Read-only pick between the two payment dates, with the same precedence as
        /// ItemElementName. There is no setter, so the only way to change the result is to set
        /// TerminPlatnosci or DataZaplaty.
        /// </summary>
        public System.Nullable<System.DateTime> Item
        {
            get
            {
                System.Nullable<System.DateTime> item;
                // The value goes into a local for the HasValue test and is then read again through
                // the property. Because the getters are plain field reads, both reads give the
                // same value.
                item = this.TerminPlatnosci;
                if ((item.HasValue == true))
                {
                    return this.TerminPlatnosci;
                }
                item = this.DataZaplaty;
                if ((item.HasValue == true))
                {
                    return this.DataZaplaty;
                }
                // Returns a null Nullable<DateTime> when neither date is set, which pairs with a
                // null ItemElementName.
                return default(System.Nullable<System.DateTime>);
            }
        }

        /// <summary>
        /// First of twenty-seven nullable amount properties, K_10 to K_36. Each stores and returns
        /// its value as given, with no link to any other amount; a null value stays null and is not
        /// turned into 0.
        /// </summary>
        public System.Nullable<decimal> K_10
        {
            get
            {
                return this.k10;
            }
            set
            {
                this.k10 = value;
            }
        }

        public System.Nullable<decimal> K_11
        {
            get
            {
                return this.k11;
            }
            set
            {
                this.k11 = value;
            }
        }

        public System.Nullable<decimal> K_12
        {
            get
            {
                return this.k12;
            }
            set
            {
                this.k12 = value;
            }
        }

        public System.Nullable<decimal> K_13
        {
            get
            {
                return this.k13;
            }
            set
            {
                this.k13 = value;
            }
        }

        public System.Nullable<decimal> K_14
        {
            get
            {
                return this.k14;
            }
            set
            {
                this.k14 = value;
            }
        }

        public System.Nullable<decimal> K_15
        {
            get
            {
                return this.k15;
            }
            set
            {
                this.k15 = value;
            }
        }

        public System.Nullable<decimal> K_16
        {
            get
            {
                return this.k16;
            }
            set
            {
                this.k16 = value;
            }
        }

        public System.Nullable<decimal> K_17
        {
            get
            {
                return this.k17;
            }
            set
            {
                this.k17 = value;
            }
        }

        public System.Nullable<decimal> K_18
        {
            get
            {
                return this.k18;
            }
            set
            {
                this.k18 = value;
            }
        }

        public System.Nullable<decimal> K_19
        {
            get
            {
                return this.k19;
            }
            set
            {
                this.k19 = value;
            }
        }

        public System.Nullable<decimal> K_20
        {
            get
            {
                return this.k20;
            }
            set
            {
                this.k20 = value;
            }
        }

        public System.Nullable<decimal> K_21
        {
            get
            {
                return this.k21;
            }
            set
            {
                this.k21 = value;
            }
        }

        public System.Nullable<decimal> K_22
        {
            get
            {
                return this.k22;
            }
            set
            {
                this.k22 = value;
            }
        }

        public System.Nullable<decimal> K_23
        {
            get
            {
                return this.k23;
            }
            set
            {
                this.k23 = value;
            }
        }

        public System.Nullable<decimal> K_24
        {
            get
            {
                return this.k24;
            }
            set
            {
                this.k24 = value;
            }
        }

        public System.Nullable<decimal> K_25
        {
            get
            {
                return this.k25;
            }
            set
            {
                this.k25 = value;
            }
        }

        public System.Nullable<decimal> K_26
        {
            get
            {
                return this.k26;
            }
            set
            {
                this.k26 = value;
            }
        }

        public System.Nullable<decimal> K_27
        {
            get
            {
                return this.k27;
            }
            set
            {
                this.k27 = value;
            }
        }

        public System.Nullable<decimal> K_28
        {
            get
            {
                return this.k28;
            }
            set
            {
                this.k28 = value;
            }
        }

        public System.Nullable<decimal> K_29
        {
            get
            {
                return this.k29;
            }
            set
            {
                this.k29 = value;
            }
        }

        public System.Nullable<decimal> K_30
        {
            get
            {
                return this.k30;
            }
            set
            {
                this.k30 = value;
            }
        }

        public System.Nullable<decimal> K_31
        {
            get
            {
                return this.k31;
            }
            set
            {
                this.k31 = value;
            }
        }

        public System.Nullable<decimal> K_32
        {
            get
            {
                return this.k32;
            }
            set
            {
                this.k32 = value;
            }
        }

        public System.Nullable<decimal> K_33
        {
            get
            {
                return this.k33;
            }
            set
            {
                this.k33 = value;
            }
        }

        public System.Nullable<decimal> K_34
        {
            get
            {
                return this.k34;
            }
            set
            {
                this.k34 = value;
            }
        }

        public System.Nullable<decimal> K_35
        {
            get
            {
                return this.k35;
            }
            set
            {
                this.k35 = value;
            }
        }

        public System.Nullable<decimal> K_36
        {
            get
            {
                return this.k36;
            }
            set
            {
                this.k36 = value;
            }
        }

        /// <summary>
        /// Nullable amount kept apart from the K_ series. Null and 0m remain distinct.
        /// </summary>
        public System.Nullable<decimal> SprzedazVAT_Marza
        {
            get
            {
                return this.sprzedazVatMarza;
            }
            set
            {
                this.sprzedazVatMarza = value;
            }
        }
    }

    /// <summary>
    /// One purchase register row, built the same way as the sales row: a plain get/set property
    /// over each field, one flag, a marking object created in the constructor, and nullable amounts
    /// K_40 to K_47 plus ZakupVAT_Marza. It has no computed properties.
    /// </summary>
    public class JpkV7M2ZakupWiersz
    {
        /// <summary>
        /// Free-form string, stored unchanged; null until set.
        /// </summary>
        private string dalbenoId;
        private int lp;
        private string kodKrajuNadaniaTin;
        private string nrDostawcy;
        private string nazwaDostawcy;
        private string dowodZakupu;
        /// <summary>
        /// Non-nullable, so it defaults to DateTime.MinValue when unset, while dataWplywu below is
        /// nullable and can stay null.
        /// </summary>
        private System.DateTime dataZakupu;
        private System.Nullable<System.DateTime> dataWplywu;
        /// <summary>
        /// Plain string held separately from oznaczenieDowoduZakupu; nothing in the class ties the
        /// two together or checks one against the other.
        /// </summary>
        private string dokumentZakupu;
        private OznaczenieDowoduZakupu oznaczenieDowoduZakupu;
        /// <summary>
        /// Single flag, false by default.
        /// </summary>
        private bool imp;
        /// <summary>
        /// Eight nullable amounts, k40 through k47. Null means "not given" and is distinct from 0m;
        /// values are stored without rounding or sign checks.
        /// </summary>
        private System.Nullable<decimal> k40;
        private System.Nullable<decimal> k41;
        private System.Nullable<decimal> k42;
        private System.Nullable<decimal> k43;
        private System.Nullable<decimal> k44;
        private System.Nullable<decimal> k45;
        private System.Nullable<decimal> k46;
        private System.Nullable<decimal> k47;
        private System.Nullable<decimal> zakupVatMarza;

        /// <summary>
        /// Creates a blank marking with null Kod and Opis, so the marking is non-null on a fresh
        /// row; no code from AllValues is assigned.
        /// </summary>
        public JpkV7M2ZakupWiersz()
        {
            this.OznaczenieDowoduZakupu = new OznaczenieDowoduZakupu();
        }

        public string DalbenoID
        {
            get
            {
                return this.dalbenoId;
            }
            set
            {
                this.dalbenoId = value;
            }
        }

        /// <summary>
        /// No lower bound; 0 is the default until the caller numbers the row.
        /// </summary>
        public int Lp
        {
            get
            {
                return this.lp;
            }
            set
            {
                this.lp = value;
            }
        }

        public string KodKrajuNadaniaTIN
        {
            get
            {
                return this.kodKrajuNadaniaTin;
            }
            set
            {
                this.kodKrajuNadaniaTin = value;
            }
        }

        public string NrDostawcy
        {
            get
            {
                return this.nrDostawcy;
            }
            set
            {
                this.nrDostawcy = value;
            }
        }

        public string NazwaDostawcy
        {
            get
            {
                return this.nazwaDostawcy;
            }
            set
            {
                this.nazwaDostawcy = value;
            }
        }

        public string DowodZakupu
        {
            get
            {
                return this.dowodZakupu;
            }
            set
            {
                this.dowodZakupu = value;
            }
        }

        /// <summary>
        /// Unset rows read back DateTime.MinValue.
        /// </summary>
        public System.DateTime DataZakupu
        {
            get
            {
                return this.dataZakupu;
            }
            set
            {
                this.dataZakupu = value;
            }
        }

        /// <summary>
        /// Null means no receipt date; the value is not compared with DataZakupu.
        /// </summary>
        public System.Nullable<System.DateTime> DataWplywu
        {
            get
            {
                return this.dataWplywu;
            }
            set
            {
                this.dataWplywu = value;
            }
        }

        public string DokumentZakupu
        {
            get
            {
                return this.dokumentZakupu;
            }
            set
            {
                this.dokumentZakupu = value;
            }
        }

        /// <summary>
        /// Accepts null or a marking whose Kod is not in OznaczenieDowoduZakupu.AllValues; no check
        /// is made.
        /// </summary>
        public OznaczenieDowoduZakupu OznaczenieDowoduZakupu
        {
            get
            {
                return this.oznaczenieDowoduZakupu;
            }
            set
            {
                this.oznaczenieDowoduZakupu = value;
            }
        }

        /// <summary>
        /// Independent flag with no effect on the amounts.
        /// </summary>
        public bool IMP
        {
            get
            {
                return this.imp;
            }
            set
            {
                this.imp = value;
            }
        }

        /// <summary>
        /// First of eight nullable amount properties, K_40 to K_47. Each reads and writes only its
        /// own field, and null is kept distinct from 0m.
        /// </summary>
        public System.Nullable<decimal> K_40
        {
            get
            {
                return this.k40;
            }
            set
            {
                this.k40 = value;
            }
        }

        public System.Nullable<decimal> K_41
        {
            get
            {
                return this.k41;
            }
            set
            {
                this.k41 = value;
            }
        }

        public System.Nullable<decimal> K_42
        {
            get
            {
                return this.k42;
            }
            set
            {
                this.k42 = value;
            }
        }

        public System.Nullable<decimal> K_43
        {
            get
            {
                return this.k43;
            }
            set
            {
                this.k43 = value;
            }
        }

        public System.Nullable<decimal> K_44
        {
            get
            {
                return this.k44;
            }
            set
            {
                this.k44 = value;
            }
        }

        public System.Nullable<decimal> K_45
        {
            get
            {
                return this.k45;
            }
            set
            {
                this.k45 = value;
            }
        }

        public System.Nullable<decimal> K_46
        {
            get
            {
                return this.k46;
            }
            set
            {
                this.k46 = value;
            }
        }

        public System.Nullable<decimal> K_47
        {
            get
            {
                return this.k47;
            }
            set
            {
                this.k47 = value;
            }
        }

        /// <summary>
        /// Separate nullable amount with the same null-versus-zero rule as the K_ series.
        /// </summary>
        public System.Nullable<decimal> ZakupVAT_Marza
        {
            get
            {
                return this.zakupVatMarza;
            }
            set
            {
                this.zakupVatMarza = value;
            }
        }
    }

    /// <summary>
    /// A code and description pair for a sales document. The class does not override Equals, so two
    /// instances with the same Kod are different objects under ==. To match a row's marking against
    /// AllValues, compare Kod strings, not instances.
    /// </summary>
    public class OznaczenieDowoduSprzedazy
    {
        /// <summary>
        /// Both fields stay null for an instance built by the parameterless constructor, which is
        /// what a new sales row holds.
        /// </summary>
        private string kod;
        private string opis;

        public OznaczenieDowoduSprzedazy()
        {
        }

        /// <summary>
        /// Any string is accepted; it is never checked against the codes in AllValues.
        /// </summary>
        public string Kod
        {
            get
            {
                return this.kod;
            }
            set
            {
                this.kod = value;
            }
        }

        public string Opis
        {
            get
            {
                return this.opis;
            }
            set
            {
                this.opis = value;
            }
        }

        /// <summary>
        /// Builds a new list of new instances on every read. Edits to the returned list or its
        /// entries therefore do not persist, and two reads give distinct objects. The order is F,
        /// R, O.
        /// </summary>
        public static System.Collections.Generic.List<OznaczenieDowoduSprzedazy> AllValues
        {
            get
            {
                return new System.Collections.Generic.List<OznaczenieDowoduSprzedazy>
                {
                    new OznaczenieDowoduSprzedazy
                    {
                        // The three codes are unique within this list, so looking up by Kod finds
                        // at most one entry.
                        Kod = "F",
                        Opis = "Faktura lub Faktura korygująca wystawiona na podstawie przepisów art. 106 ust. 2 ustawy o VAT"
                    },
                    new OznaczenieDowoduSprzedazy
                    {
                        Kod = "R",
                        Opis = "Rachunek lub Rachunek korygujący wystawiony na podstawie przepisów art. 106 ust. 6 ustawy o VAT"
                    },
                    new OznaczenieDowoduSprzedazy
                    {
                        Kod = "O",
                        Opis = "Inny dowód wymieniony w art. 109 ust. 3d ustawy o VAT, w tym wystawiony wg przepisów art. 106 ust. 3 ustawy o VAT"
                    }
                };
            }
        }
        /// <summary>
        /// Projects the Kod of each AllValues entry, in the same order, into a List&lt;object&gt;.
        /// Example: the result is "F", "R", "O" as three boxed strings. Each read rebuilds
        /// AllValues first, so the result is also a new list every time.
        /// </summary>
        public static System.Collections.Generic.List<object> Kody
        {
            get
            {
                // The cast to object makes the result a List<object> rather than a List<string>.
                // Select and ToList come from the System.Linq import at the top of the namespace.
                return AllValues.Select(o => (object)o.Kod).ToList();
            }
        }
    }

    /// <summary>
    /// Purchase-side counterpart of OznaczenieDowoduSprzedazy, with the same shape and rules: a Kod
    /// and Opis pair, reference equality only, and a fixed code list rebuilt on each read.
    /// </summary>
    public class OznaczenieDowoduZakupu
    {
        /// <summary>
        /// Both fields stay null on an instance from the parameterless constructor, which is what a
        /// new purchase row holds.
        /// </summary>
        private string kod;
        private string opis;

        public OznaczenieDowoduZakupu()
        {
        }

        /// <summary>
        /// Free string, never validated against AllValues.
        /// </summary>
        public string Kod
        {
            get
            {
                return this.kod;
            }
            set
            {
                this.kod = value;
            }
        }

        public string Opis
        {
            get
            {
                return this.opis;
            }
            set
            {
                this.opis = value;
            }
        }

        /// <summary>
        /// Returns a new list of new instances on every read, in the order DI, MK, O. Changes made
        /// to what it returns are lost on the next read.
        /// </summary>
        public static System.Collections.Generic.List<OznaczenieDowoduZakupu> AllValues
        {
            get
            {
                return new System.Collections.Generic.List<OznaczenieDowoduZakupu>
                {
                    new OznaczenieDowoduZakupu
                    {
                        // Codes are unique within this list. "O" also appears in the sales list,
                        // but the two lists are separate types and separate objects.
                        Kod = "DI",
                        Opis = "Dokument celny"
                    },
                    new OznaczenieDowoduZakupu
                    {
                        Kod = "MK",
                        Opis = "Dowód wewnętrzny otrzymany w przypadkach wymienionych w art. 106 ust. 5a VAT"
                    },
                    new OznaczenieDowoduZakupu
                    {
                        Kod = "O",
                        Opis = "Inny dowód wymieniony w art. 109 ust. 3d ustawy o VAT"
                    }
                };
            }
        }
        /// <summary>
        /// Codes of AllValues, in the same order, boxed into a new List&lt;object&gt;. Example:
        /// "DI", "MK", "O".
        /// </summary>
        public static System.Collections.Generic.List<object> Kody
        {
            get
            {
                // Each call rebuilds AllValues and then copies its codes, so callers that need the
                // list several times can keep one result instead of rebuilding it.
                return AllValues.Select(o => (object)o.Kod).ToList();
            }
        }
    }
}
