/*
 * Plain mutable data classes plus one lookup that turns free text into a Panstwo. Panstwo.Parse
 * normalizes its input, tests it against a fixed chain of strings from StringResources, and
 * returns a new Panstwo filled from further lookups, or throws when nothing matches.
 * PozycjaFaktury and PodsumowanieStawkiVAT each hold a reference to a Vat object and carry current
 * amounts beside parallel PrzedKorekta and Korekta groups. Every property stores exactly what is
 * assigned and derives nothing, so whoever fills these objects has to keep net, VAT and gross
 * figures consistent.
 */
using System;

namespace Dalbeno.Exporter.Models.Invoice
{
    /// <summary>
    /// Parse builds instances through this class's parameterless constructor and object
    /// initializers, and so do any callers that create one directly.
    /// </summary>
    public class Panstwo
    {
        #region Pola

        private string _nazwa;
        private string _kod;
        /// <summary>
        /// Defaults to false, so a Panstwo created without setting it reads as not flagged.
        /// </summary>
        private bool _nalezyDoUE;

        #endregion

        #region Propercje

        public string Nazwa { get { return _nazwa; } set { _nazwa = value; } }
        public string Kod { get { return _kod; } set { _kod = value; } }
        public bool NalezyDoUE { get { return _nalezyDoUE; } set { _nalezyDoUE = value; } }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Needed by the object initializers in Parse; Nazwa and Kod stay null and NalezyDoUE false
        /// until assigned.
        /// </summary>
        public Panstwo() { }

        #endregion

        /// <summary>
        /// Returns a newly allocated Panstwo from the first branch whose comparand equals the
        /// normalized input, so a caller can change the result without affecting later calls. A
        /// null argument fails at ToUpperInvariant with NullReferenceException before any lookup is
        /// made. A value that matches no branch raises NotSupportedException. Parse keeps no cache:
        /// each call repeats the lookups from the top of the chain until one matches.
        /// </summary>
        public static Panstwo Parse(string country)
        {
            // Upper-casing uses the invariant culture, so the result does not depend on the
            // current thread culture. Every occurrence of one looked-up substring is then removed.
            // For example, two inputs that differ only in letter case, or only in where that
            // substring appears, normalize to the same value and take the same branch. The
            // comparisons below run on this copy, while the exception at the end shows the
            // caller's original text.
            var wartosc = country.ToUpperInvariant().Replace(StringResources.LookupString(562310054), string.Empty);

            // Each test is ordinal equality through the string == operator. The comparands are
            // used exactly as StringResources returns them and are not normalized the way the
            // input is.
            if (wartosc == StringResources.LookupString(562313086))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301506), Kod = StringResources.LookupString(562301532), NalezyDoUE = false };
            // A branch with two or three alternatives sends several accepted inputs to the same
            // Nazwa, Kod and NalezyDoUE. Branch order only matters if two branches share a
            // comparand, in which case the earlier branch wins.
            if (wartosc == StringResources.LookupString(562313032) || wartosc == StringResources.LookupString(562313051))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301483), Kod = StringResources.LookupString(562301478), NalezyDoUE = false };
            // NalezyDoUE is a literal in each branch, not a lookup, so changing it for one entry
            // means editing that branch.
            if (wartosc == StringResources.LookupString(562313045))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301501), Kod = StringResources.LookupString(562301455), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312999) || wartosc == StringResources.LookupString(562313010))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301446), Kod = StringResources.LookupString(562301457), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312972) || wartosc == StringResources.LookupString(562312981))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301416), Kod = StringResources.LookupString(562301425), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312935) || wartosc == StringResources.LookupString(562312948))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301384), Kod = StringResources.LookupString(562301405), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312903) || wartosc == StringResources.LookupString(562312872))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301396), Kod = StringResources.LookupString(562301373), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312889) || wartosc == StringResources.LookupString(562312841))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301364), Kod = StringResources.LookupString(562301316), NalezyDoUE = true };
            // A single-comparand branch accepts exactly one normalized value; accepting another
            // means adding an || test with its own lookup.
            if (wartosc == StringResources.LookupString(562312859))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301331), Kod = StringResources.LookupString(562301282), NalezyDoUE = false };
            // Three alternatives lead here, and any of them gives the same three field values.
            if (wartosc == StringResources.LookupString(562312810) || wartosc == StringResources.LookupString(562312805) || wartosc == StringResources.LookupString(562312823))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301305), Kod = StringResources.LookupString(562301300), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312795) || wartosc == StringResources.LookupString(562312791))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301251), Kod = StringResources.LookupString(562301279), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312737))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301270), Kod = StringResources.LookupString(562301216), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312755) || wartosc == StringResources.LookupString(562312707))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301247), Kod = StringResources.LookupString(562301199), NalezyDoUE = true };
            // Nazwa and Kod each come from their own lookup, made again on every call that reaches
            // this branch.
            if (wartosc == StringResources.LookupString(562312733) || wartosc == StringResources.LookupString(562312687))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301190), Kod = StringResources.LookupString(562308486), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312698) || wartosc == StringResources.LookupString(562312693))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301200), Kod = StringResources.LookupString(562301155), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312640) || wartosc == StringResources.LookupString(562312656))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301178), Kod = StringResources.LookupString(562301130), NalezyDoUE = true };
            // As with the other multi-alternative branches, the first comparand that equals
            // wartosc ends the evaluation because || short-circuits.
            if (wartosc == StringResources.LookupString(562312620) || wartosc == StringResources.LookupString(562312637) || wartosc == StringResources.LookupString(562312591))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301121), Kod = StringResources.LookupString(562301138), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312605) || wartosc == StringResources.LookupString(562312558))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301097), Kod = StringResources.LookupString(562301114), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312568) || wartosc == StringResources.LookupString(562312521))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301105), Kod = StringResources.LookupString(562301058), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312539) || wartosc == StringResources.LookupString(562312490))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301081), Kod = StringResources.LookupString(562301032), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312505))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301031), Kod = StringResources.LookupString(562301003), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312461) || wartosc == StringResources.LookupString(562312473))
                return new Panstwo() { Nazwa = StringResources.LookupString(562300994), Kod = StringResources.LookupString(562301022), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312425) || wartosc == StringResources.LookupString(562312440) || wartosc == StringResources.LookupString(562312399))
                return new Panstwo() { Nazwa = StringResources.LookupString(562301013), Kod = StringResources.LookupString(562300964), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312415) || wartosc == StringResources.LookupString(562312366))
                return new Panstwo() { Nazwa = StringResources.LookupString(562300979), Kod = StringResources.LookupString(562300930), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312377))
                return new Panstwo() { Nazwa = StringResources.LookupString(562300953), Kod = StringResources.LookupString(562300949), NalezyDoUE = true };
            // The flag values are set per branch; no ordering or grouping of the chain follows
            // from them.
            if (wartosc == StringResources.LookupString(562312373) || wartosc == StringResources.LookupString(562312350))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302956), Kod = StringResources.LookupString(562302965), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312296) || wartosc == StringResources.LookupString(562312315))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302924), Kod = StringResources.LookupString(562302943), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562312310) || wartosc == StringResources.LookupString(562312257) || wartosc == StringResources.LookupString(562312275))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302934), Kod = StringResources.LookupString(562302881), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562312225) || wartosc == StringResources.LookupString(562312242))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302904), Kod = StringResources.LookupString(562302857), NalezyDoUE = false };
            // Inputs matched near the end of the chain pass through every earlier comparison
            // first, so they cost more lookups than inputs matched near the start.
            if (wartosc == StringResources.LookupString(562312205) || wartosc == StringResources.LookupString(562312216))
                return new Panstwo() { Nazwa = StringResources.LookupString(562313141), Kod = StringResources.LookupString(562302848), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301931) || wartosc == StringResources.LookupString(562301946))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302879), Kod = StringResources.LookupString(562302830), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301899) || wartosc == StringResources.LookupString(562301895))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302821), Kod = StringResources.LookupString(562302833), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562301906) || wartosc == StringResources.LookupString(562301868))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302792), Kod = StringResources.LookupString(562302810), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301886))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302801), Kod = StringResources.LookupString(562302752), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562301838))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302783), Kod = StringResources.LookupString(562308404), NalezyDoUE = false };
            // Another branch with three alternatives leading to one result.
            if (wartosc == StringResources.LookupString(562301849) || wartosc == StringResources.LookupString(562301794) || wartosc == StringResources.LookupString(562301810))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302730), Kod = StringResources.LookupString(562302739), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301763) || wartosc == StringResources.LookupString(562301780))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302698), Kod = StringResources.LookupString(562302707), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301733) || wartosc == StringResources.LookupString(562301748))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302666), Kod = StringResources.LookupString(562302681), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562301722) || wartosc == StringResources.LookupString(562301716))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302672), Kod = StringResources.LookupString(562302626), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301671) || wartosc == StringResources.LookupString(562301682))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302649), Kod = StringResources.LookupString(562302644), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562301645) || wartosc == StringResources.LookupString(562301663))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302595), Kod = StringResources.LookupString(562302621), NalezyDoUE = false };
            if (wartosc == StringResources.LookupString(562301609) || wartosc == StringResources.LookupString(562301624))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302612), Kod = StringResources.LookupString(562302587), NalezyDoUE = true };
            if (wartosc == StringResources.LookupString(562301578) || wartosc == StringResources.LookupString(562301597))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302578), Kod = StringResources.LookupString(562302532), NalezyDoUE = true };
            // This is the last branch; a value that passes all of them falls through to the throw.
            if (wartosc == StringResources.LookupString(562301537) || wartosc == StringResources.LookupString(562301558))
                return new Panstwo() { Nazwa = StringResources.LookupString(562302547), Kod = StringResources.LookupString(562302496), NalezyDoUE = true };

            // The message appends the original argument, not wartosc, so it shows the text before
            // upper-casing and stripping. Parse has no fallback value, so the exception reaches
            // the caller.
            throw new NotSupportedException(StringResources.LookupString(562302527) + country);
        }
    }

    /// <summary>
    /// Dodatkowe informacje_Podsumowanie stawek VAT
    /// </summary>
    public class PodsumowanieStawkiVAT
    {
        #region Pola

        /// <summary>
        /// Null until assigned, so code that reads VAT must allow for a missing Vat.
        /// </summary>
        private Vat _vat;
        /// <summary>
        /// Unlike the nullable totals on PozycjaFaktury, these amounts default to 0, so an unset
        /// amount cannot be told apart from a real zero.
        /// </summary>
        private decimal _wartoscVat;
        private decimal _wartoscNetto;
        private decimal _wartoscBrutto;
        /// <summary>
        /// The PrzedKorekta and Korekta groups mirror the three current amounts field for field,
        /// but nothing links them. For example, setting KorektaWartoscNetto leaves WartoscNetto
        /// unchanged.
        /// </summary>
        private decimal _przedKorektaWartoscVat;
        private decimal _przedKorektaWartoscNetto;
        private decimal _przedKorektaWartoscBrutto;
        /// <summary>
        /// Like the other amounts, these are stored as given, with no sign or range check.
        /// </summary>
        private decimal _korektaWartoscVat;
        private decimal _korektaWartoscNetto;
        private decimal _korektaWartoscBrutto;

        #endregion

        #region Propercje

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_VAT
        /// </summary>
        public Vat VAT { get { return _vat; } set { _vat = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_WartoscVat
        /// </summary>
        public decimal WartoscVat { get { return _wartoscVat; } set { _wartoscVat = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_WartoscNetto
        /// </summary>
        public decimal WartoscNetto { get { return _wartoscNetto; } set { _wartoscNetto = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_WartoscBrutto
        /// </summary>
        public decimal WartoscBrutto { get { return _wartoscBrutto; } set { _wartoscBrutto = value; } }

        #region Korekta

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_PrzedKorekta_WartoscVat
        /// </summary>
        public decimal PrzedKorektaWartoscVat { get { return _przedKorektaWartoscVat; } set { _przedKorektaWartoscVat = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_PrzedKorekta_WartoscNetto
        /// </summary>
        public decimal PrzedKorektaWartoscNetto { get { return _przedKorektaWartoscNetto; } set { _przedKorektaWartoscNetto = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_PrzedKorekta_WartoscBrutto
        /// </summary>
        public decimal PrzedKorektaWartoscBrutto { get { return _przedKorektaWartoscBrutto; } set { _przedKorektaWartoscBrutto = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_Korekta_WartoscVat
        /// </summary>
        public decimal KorektaWartoscVat { get { return _korektaWartoscVat; } set { _korektaWartoscVat = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_Korekta_WartoscNetto
        /// </summary>
        public decimal KorektaWartoscNetto { get { return _korektaWartoscNetto; } set { _korektaWartoscNetto = value; } }

        /// <summary>
        /// Dodatkowe informacje_Podsumowanie stawek VAT_Korekta_WartoscBrutto
        /// </summary>
        public decimal KorektaWartoscBrutto { get { return _korektaWartoscBrutto; } set { _korektaWartoscBrutto = value; } }

        #endregion

        #endregion

        #region Konstruktory

        /// <summary>
        /// Leaves all ten decimal amounts at 0 and VAT null.
        /// </summary>
        public PodsumowanieStawkiVAT() { }

        #endregion
    }

    /// <summary>
    /// Pozycja dokumentu
    /// </summary>
    public class PozycjaFaktury
    {
        #region Pola

        /// <summary>
        /// A plain int with no uniqueness or ordering check; it defaults to 0.
        /// </summary>
        private int _numerPozycji;
        private string _kodEan;
        private string _kodTowarNabywcy;
        private string _kodTowaruDostawcy;
        private string _nazwa;
        /// <summary>
        /// Ilosc, CenaNetto and CenaBrutto are non-nullable and default to 0, while the line totals
        /// further down are nullable.
        /// </summary>
        private decimal _ilosc;
        private string _jednostka;
        private decimal _cenaNetto;
        private decimal _cenaBrutto;
        /// <summary>
        /// VAT and PrzedKorektaVAT are separate fields. Because Vat is a class, assigning one
        /// instance to both makes any later change to that Vat visible through each.
        /// </summary>
        private Vat _vat;
        private string _kodPKWiU;
        private string _kodCN;
        /// <summary>
        /// These totals are nullable, so null means no value was set, which is distinct from an
        /// explicit 0. Reading .Value on an unset total throws InvalidOperationException.
        /// </summary>
        private decimal? _wartoscVat;
        private decimal? _wartoscNetto;
        private decimal? _wartoscBrutto;
        /// <summary>
        /// The PrzedKorekta quantity and net price are nullable, unlike Ilosc and CenaNetto, so
        /// they can stay unset on a line.
        /// </summary>
        private decimal? _przedKorektaIlosc;
        private decimal? _przedKorektaCenaNetto;
        /// <summary>
        /// Defaults to null, independently of _vat.
        /// </summary>
        private Vat _przedKorektaVAT;
        private decimal? _przedKorektaWartoscVat;
        private decimal? _przedKorektaWartoscNetto;
        private decimal? _przedKorektaWartoscBrutto;
        /// <summary>
        /// No relation is enforced between the quantity fields. For example, Ilosc = 5 and
        /// PrzedKorektaIlosc = 3 do not set KorektaIlosc to 2.
        /// </summary>
        private decimal? _korektaIlosc;
        private decimal? _korektaWartoscVat;
        private decimal? _korektaWartoscNetto;
        private decimal? _korektaWartoscBrutto;

        #endregion

        #region Propercje

        public int NumerPozycji { get { return _numerPozycji; } set { _numerPozycji = value; } }
        public string KodEAN { get { return _kodEan; } set { _kodEan = value; } }
        public string KodTowaruNabywcy { get { return _kodTowarNabywcy; } set { _kodTowarNabywcy = value; } }
        public string KodTowaruDostawcy { get { return _kodTowaruDostawcy; } set { _kodTowaruDostawcy = value; } }
        public string Nazwa { get { return _nazwa; } set { _nazwa = value; } }
        /// <summary>
        /// The setter accepts any decimal, including negative values, with no validation.
        /// </summary>
        public decimal Ilosc { get { return _ilosc; } set { _ilosc = value; } }
        public string Jednostka { get { return _jednostka; } set { _jednostka = value; } }
        public decimal CenaNetto { get { return _cenaNetto; } set { _cenaNetto = value; } }
        public decimal CenaBrutto { get { return _cenaBrutto; } set { _cenaBrutto = value; } }
        public Vat VAT { get { return _vat; } set { _vat = value; } }
        public string KodPKWiU { get { return _kodPKWiU; } set { _kodPKWiU = value; } }
        public string KodCN { get { return _kodCN; } set { _kodCN = value; } }
        /// <summary>
        /// Returns null until assigned. Lifted operators carry that null through arithmetic, so
        /// WartoscNetto + WartoscVat is null if either value is unset.
        /// </summary>
        public decimal? WartoscVat { get { return _wartoscVat; } set { _wartoscVat = value; } }
        public decimal? WartoscNetto { get { return _wartoscNetto; } set { _wartoscNetto = value; } }
        public decimal? WartoscBrutto { get { return _wartoscBrutto; } set { _wartoscBrutto = value; } }
        public decimal? PrzedKorektaIlosc { get { return _przedKorektaIlosc; } set { _przedKorektaIlosc = value; } }
        public decimal? PrzedKorektaCenaNetto { get { return _przedKorektaCenaNetto; } set { _przedKorektaCenaNetto = value; } }
        public Vat PrzedKorektaVAT { get { return _przedKorektaVAT; } set { _przedKorektaVAT = value; } }
        public decimal? PrzedKorektaWartoscVat { get { return _przedKorektaWartoscVat; } set { _przedKorektaWartoscVat = value; } }
        public decimal? PrzedKorektaWartoscNetto { get { return _przedKorektaWartoscNetto; } set { _przedKorektaWartoscNetto = value; } }
        public decimal? PrzedKorektaWartoscBrutto { get { return _przedKorektaWartoscBrutto; } set { _przedKorektaWartoscBrutto = value; } }
        public decimal? KorektaIlosc { get { return _korektaIlosc; } set { _korektaIlosc = value; } }
        public decimal? KorektaWartoscVat { get { return _korektaWartoscVat; } set { _korektaWartoscVat = value; } }
        public decimal? KorektaWartoscNetto { get { return _korektaWartoscNetto; } set { _korektaWartoscNetto = value; } }
        public decimal? KorektaWartoscBrutto { get { return _korektaWartoscBrutto; } set { _korektaWartoscBrutto = value; } }

        #endregion
    }

    /// <summary>
    /// Vat
    /// </summary>
    public class Vat
    {
        #region Pola

        /// <summary>
        /// Defaults to 0, and no range is enforced on the rate.
        /// </summary>
        private decimal _stawka;
        /// <summary>
        /// Stored as given, with no check against Stawka.
        /// </summary>
        private KodVat _kod;

        #endregion

        #region Propercje

        /// <summary>
        /// Vat_Stawka
        /// </summary>
        public decimal Stawka { get { return _stawka; } set { _stawka = value; } }

        /// <summary>
        /// Vat_Kod
        /// </summary>
        public KodVat Kod { get { return _kod; } set { _kod = value; } }

        #endregion
    }
}
