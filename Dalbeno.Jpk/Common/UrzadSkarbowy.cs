/*
 * Keeps a fixed table of records, each pairing a code with a name, built once by the static
 * constructor and then shared by the whole process. Callers reach the table through Urzedy, which
 * hands back the array itself, or through Kody, which copies just the codes into a fresh list in
 * table order. Instances can also be created and edited freely, since both properties have public
 * setters. Equality, the hash code and the == and != operators all compare the two strings, Kod
 * and Nazwa, by value rather than by reference. Because of this, a record built elsewhere with the
 * same code and name matches its table entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.Common
{
    public partial class UrzadSkarbowy
    {
        /// <summary>
        /// Holds the one shared table, assigned only by the static constructor. Readonly stops the
        /// field from pointing at a different array later. It does not stop the elements from being
        /// replaced, or stop their properties from being changed, by code that gets the array
        /// through Urzedy.
        /// </summary>
        private static readonly UrzadSkarbowy[] urzedy;
        /// <summary>
        /// Backing field for Kod. It stays null until the setter runs, and a null here is handled
        /// by Equals and GetHashCode.
        /// </summary>
        private string kod;
        /// <summary>
        /// Backing field for Nazwa. Like kod, it can be null on an instance built with the
        /// parameterless constructor and never assigned.
        /// </summary>
        private string nazwa;
        /// <summary>
        /// Leaves both fields null. The static constructor relies on this constructor, together
        /// with object initializers, to build each table entry. Two instances built this way and
        /// never assigned compare equal, because string.Equals(null, null) is true, and both hash
        /// to 0.
        /// </summary>
        public UrzadSkarbowy() {}

        /// <summary>
        /// The runtime runs this exactly once, before the first instance is created or any static
        /// member is read, so Urzedy and Kody never see a null array. If any call in the table
        /// throws, the failure surfaces as a TypeInitializationException, and every later use of
        /// the type in the same process fails the same way. Building instances inside this
        /// constructor is allowed because the type is already marked as initializing.
        /// </summary>
        static UrzadSkarbowy()
        {
            // The array's order is the order of the initializer entries, and Kody keeps that
            // order. Within each entry, the object initializer evaluates and assigns Nazwa first
            // and then Kod, and the entries are built from top to bottom. To add, remove or
            // reorder records, edit this list; no other code in the class rebuilds the table.
            urzedy = new[]
            {
                new UrzadSkarbowy { Nazwa = p.ex(-1483534430), Kod = p.ex(-1483534379) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483534398), Kod = p.ex(-1483534479) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483534482), Kod = p.ex(-1483535197) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483535208), Kod = p.ex(-1483535149) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483535160), Kod = p.ex(-1483535343) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483535346), Kod = p.ex(-1483535283) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483534918), Kod = p.ex(-1483534971) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483534862), Kod = p.ex(-1483535071) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483535074), Kod = p.ex(-1483535015) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483535018), Kod = p.ex(-1483537785) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537668), Kod = p.ex(-1483537861) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537872), Kod = p.ex(-1483537915) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537806), Kod = p.ex(-1483537477) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537488), Kod = p.ex(-1483537431) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537434), Kod = p.ex(-1483537617) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537628), Kod = p.ex(-1483537555) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537574), Kod = p.ex(-1483538271) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538274), Kod = p.ex(-1483538223) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538226), Kod = p.ex(-1483538409) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538420), Kod = p.ex(-1483538357) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538368), Kod = p.ex(-1483538039) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538042), Kod = p.ex(-1483537977) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538116), Kod = p.ex(-1483538049) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483538060), Kod = p.ex(-1483536733) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536744), Kod = p.ex(-1483536665) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536676), Kod = p.ex(-1483536871) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536874), Kod = p.ex(-1483536801) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536812), Kod = p.ex(-1483536495) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536498), Kod = p.ex(-1483536427) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536446), Kod = p.ex(-1483536513) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536524), Kod = p.ex(-1483537233) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537244), Kod = p.ex(-1483537199) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537202), Kod = p.ex(-1483537283) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537302), Kod = p.ex(-1483536997) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537008), Kod = p.ex(-1483536945) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483536956), Kod = p.ex(-1483537031) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483537034), Kod = p.ex(-1483523435) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523454), Kod = p.ex(-1483523533) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523544), Kod = p.ex(-1483523481) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523492), Kod = p.ex(-1483523191) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523194), Kod = p.ex(-1483523283) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523302), Kod = p.ex(-1483523231) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523234), Kod = p.ex(-1483523931) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523950), Kod = p.ex(-1483523889) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523900), Kod = p.ex(-1483524089) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523972), Kod = p.ex(-1483523661) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523672), Kod = p.ex(-1483523597) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523608), Kod = p.ex(-1483523785) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523796), Kod = p.ex(-1483523751) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483523754), Kod = p.ex(-1483522409) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522420), Kod = p.ex(-1483522347) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522366), Kod = p.ex(-1483522445) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522456), Kod = p.ex(-1483522121) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522132), Kod = p.ex(-1483522059) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522078), Kod = p.ex(-1483522259) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522278), Kod = p.ex(-1483522195) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522214), Kod = p.ex(-1483522907) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522926), Kod = p.ex(-1483522859) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522878), Kod = p.ex(-1483522945) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522956), Kod = p.ex(-1483522655) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522658), Kod = p.ex(-1483522601) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522612), Kod = p.ex(-1483522695) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522698), Kod = p.ex(-1483525453) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525464), Kod = p.ex(-1483525391) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525394), Kod = p.ex(-1483525587) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525606), Kod = p.ex(-1483525545) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525556), Kod = p.ex(-1483525247) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525122), Kod = p.ex(-1483525179) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525326), Kod = p.ex(-1483525251) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525270), Kod = p.ex(-1483525965) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525976), Kod = p.ex(-1483525903) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525906), Kod = p.ex(-1483526105) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526116), Kod = p.ex(-1483526055) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526058), Kod = p.ex(-1483525731) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525750), Kod = p.ex(-1483525691) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525838), Kod = p.ex(-1483525883) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525774), Kod = p.ex(-1483524447) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524450), Kod = p.ex(-1483524379) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524398), Kod = p.ex(-1483524577) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524588), Kod = p.ex(-1483524165) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524176), Kod = p.ex(-1483524133) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524144), Kod = p.ex(-1483524231) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524234), Kod = p.ex(-1483524941) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524952), Kod = p.ex(-1483524893) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524904), Kod = p.ex(-1483525091) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525110), Kod = p.ex(-1483525047) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483525050), Kod = p.ex(-1483524735) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524610), Kod = p.ex(-1483524805) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524816), Kod = p.ex(-1483524739) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483524758), Kod = p.ex(-1483527511) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527514), Kod = p.ex(-1483527441) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527452), Kod = p.ex(-1483527633) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527644), Kod = p.ex(-1483527583) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527586), Kod = p.ex(-1483527285) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527296), Kod = p.ex(-1483527361) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527372), Kod = p.ex(-1483527301) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527312), Kod = p.ex(-1483528025) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528036), Kod = p.ex(-1483527987) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528134), Kod = p.ex(-1483528071) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528074), Kod = p.ex(-1483527763) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527782), Kod = p.ex(-1483527717) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527728), Kod = p.ex(-1483527919) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527922), Kod = p.ex(-1483527863) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527866), Kod = p.ex(-1483526513) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526524), Kod = p.ex(-1483526449) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526460), Kod = p.ex(-1483526647) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526650), Kod = p.ex(-1483526577) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526588), Kod = p.ex(-1483526259) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526150), Kod = p.ex(-1483526207) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526338), Kod = p.ex(-1483526273) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526284), Kod = p.ex(-1483526991) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526994), Kod = p.ex(-1483526953) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526964), Kod = p.ex(-1483527155) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483527046), Kod = p.ex(-1483527103) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526722), Kod = p.ex(-1483526679) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526682), Kod = p.ex(-1483526867) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526886), Kod = p.ex(-1483526819) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483526838), Kod = p.ex(-1483529475) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529494), Kod = p.ex(-1483529679) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529682), Kod = p.ex(-1483529617) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529628), Kod = p.ex(-1483529313) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529324), Kod = p.ex(-1483529251) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529270), Kod = p.ex(-1483529451) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529470), Kod = p.ex(-1483530053) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483530064), Kod = p.ex(-1483529985) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529996), Kod = p.ex(-1483530199) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483530202), Kod = p.ex(-1483530157) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483530168), Kod = p.ex(-1483529849) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529732), Kod = p.ex(-1483529941) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529945), Kod = p.ex(-1483529896) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529899), Kod = p.ex(-1483528568) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528571), Kod = p.ex(-1483528650) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528669), Kod = p.ex(-1483528610) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528629), Kod = p.ex(-1483528290) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528309), Kod = p.ex(-1483528228) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528247), Kod = p.ex(-1483528428) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528447), Kod = p.ex(-1483529040) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529043), Kod = p.ex(-1483528982) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528985), Kod = p.ex(-1483529172) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529191), Kod = p.ex(-1483529114) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483529133), Kod = p.ex(-1483528804) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528823), Kod = p.ex(-1483528758) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528761), Kod = p.ex(-1483528960) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483528835), Kod = p.ex(-1483528890) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515213), Kod = p.ex(-1483515138) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515157), Kod = p.ex(-1483515350) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515353), Kod = p.ex(-1483515310) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515313), Kod = p.ex(-1483514998) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515001), Kod = p.ex(-1483514932) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515079), Kod = p.ex(-1483515130) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515021), Kod = p.ex(-1483515722) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515741), Kod = p.ex(-1483515680) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515683), Kod = p.ex(-1483515784) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515787), Kod = p.ex(-1483515486) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515489), Kod = p.ex(-1483515434) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515453), Kod = p.ex(-1483515552) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515555), Kod = p.ex(-1483514218) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514237), Kod = p.ex(-1483514324) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514343), Kod = p.ex(-1483514274) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514293), Kod = p.ex(-1483513964) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513983), Kod = p.ex(-1483513908) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514055), Kod = p.ex(-1483514108) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513999), Kod = p.ex(-1483514714) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514733), Kod = p.ex(-1483514650) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514669), Kod = p.ex(-1483514852) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514871), Kod = p.ex(-1483514796) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514815), Kod = p.ex(-1483514476) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514495), Kod = p.ex(-1483514424) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514427), Kod = p.ex(-1483514506) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483514525), Kod = p.ex(-1483517282) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517301), Kod = p.ex(-1483517218) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517237), Kod = p.ex(-1483517326) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517329), Kod = p.ex(-1483517004) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517023), Kod = p.ex(-1483516976) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516979), Kod = p.ex(-1483517162) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517181), Kod = p.ex(-1483517106) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517765), Kod = p.ex(-1483517810) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517701), Kod = p.ex(-1483517748) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517895), Kod = p.ex(-1483517948) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517839), Kod = p.ex(-1483517508) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517527), Kod = p.ex(-1483517450) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517469), Kod = p.ex(-1483517654) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517657), Kod = p.ex(-1483517588) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517607), Kod = p.ex(-1483516254) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516257), Kod = p.ex(-1483516200) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516203), Kod = p.ex(-1483516410) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516301), Kod = p.ex(-1483515976) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515979), Kod = p.ex(-1483515908) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483515927), Kod = p.ex(-1483516108) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516127), Kod = p.ex(-1483516050) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516069), Kod = p.ex(-1483516766) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516769), Kod = p.ex(-1483516700) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516719), Kod = p.ex(-1483516900) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516919), Kod = p.ex(-1483516862) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516481), Kod = p.ex(-1483516426) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516445), Kod = p.ex(-1483516646) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516649), Kod = p.ex(-1483516598) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483516601), Kod = p.ex(-1483519236) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519255), Kod = p.ex(-1483519456) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519459), Kod = p.ex(-1483519408) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519411), Kod = p.ex(-1483519102) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518977), Kod = p.ex(-1483519176) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519179), Kod = p.ex(-1483519126) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519129), Kod = p.ex(-1483519846) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519849), Kod = p.ex(-1483519782) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519785), Kod = p.ex(-1483519984) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519987), Kod = p.ex(-1483519560) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519563), Kod = p.ex(-1483519504) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519507), Kod = p.ex(-1483519700) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519719), Kod = p.ex(-1483519644) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483519663), Kod = p.ex(-1483518300) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518319), Kod = p.ex(-1483518246) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518249), Kod = p.ex(-1483518434) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518453), Kod = p.ex(-1483518022) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518025), Kod = p.ex(-1483517976) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483517979), Kod = p.ex(-1483518192) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518195), Kod = p.ex(-1483518798) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518801), Kod = p.ex(-1483518732) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518751), Kod = p.ex(-1483518924) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518943), Kod = p.ex(-1483518868) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518887), Kod = p.ex(-1483518546) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518565), Kod = p.ex(-1483518492) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518511), Kod = p.ex(-1483518694) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518697), Kod = p.ex(-1483518620) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483518639), Kod = p.ex(-1483521384) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521387), Kod = p.ex(-1483521328) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521331), Kod = p.ex(-1483521516) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521535), Kod = p.ex(-1483521452) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521471), Kod = p.ex(-1483521130) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521149), Kod = p.ex(-1483521080) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521083), Kod = p.ex(-1483521280) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521155), Kod = p.ex(-1483521864) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521867), Kod = p.ex(-1483521800) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521803), Kod = p.ex(-1483522006) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483522009), Kod = p.ex(-1483521950) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521953), Kod = p.ex(-1483521640) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521643), Kod = p.ex(-1483521600) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521731), Kod = p.ex(-1483521686) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521689), Kod = p.ex(-1483520362) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520381), Kod = p.ex(-1483520298) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520317), Kod = p.ex(-1483520498) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520389), Kod = p.ex(-1483520080) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520083), Kod = p.ex(-1483520012) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520031), Kod = p.ex(-1483520216) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520219), Kod = p.ex(-1483520152) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520155), Kod = p.ex(-1483520854) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520857), Kod = p.ex(-1483520792) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520795), Kod = p.ex(-1483520998) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483521001), Kod = p.ex(-1483520936) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520939), Kod = p.ex(-1483520622) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520625), Kod = p.ex(-1483520708) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520727), Kod = p.ex(-1483520650) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483520669), Kod = p.ex(-1483507040) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507043), Kod = p.ex(-1483506978) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506997), Kod = p.ex(-1483507198) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507073), Kod = p.ex(-1483506766) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506769), Kod = p.ex(-1483506714) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506733), Kod = p.ex(-1483506922) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506941), Kod = p.ex(-1483506860) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506880), Kod = p.ex(-1483507581) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507464), Kod = p.ex(-1483507653) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507664), Kod = p.ex(-1483507587) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507606), Kod = p.ex(-1483507287) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507290), Kod = p.ex(-1483507229) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507240), Kod = p.ex(-1483507423) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507426), Kod = p.ex(-1483507355) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507374), Kod = p.ex(-1483506033) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506044), Kod = p.ex(-1483505975) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483505978), Kod = p.ex(-1483506161) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506172), Kod = p.ex(-1483506099) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483505734), Kod = p.ex(-1483505681) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483505692), Kod = p.ex(-1483505875) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483505894), Kod = p.ex(-1483505819) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483505838), Kod = p.ex(-1483506445) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506456), Kod = p.ex(-1483506657) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506668), Kod = p.ex(-1483506617) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506244), Kod = p.ex(-1483506187) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506206), Kod = p.ex(-1483506407) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483506410), Kod = p.ex(-1483509059) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509078), Kod = p.ex(-1483509037) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509048), Kod = p.ex(-1483509123) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509142), Kod = p.ex(-1483508827) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508846), Kod = p.ex(-1483508797) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508936), Kod = p.ex(-1483508985) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508868), Kod = p.ex(-1483508923) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509582), Kod = p.ex(-1483509505) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509516), Kod = p.ex(-1483509711) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509714), Kod = p.ex(-1483509675) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509694), Kod = p.ex(-1483509251) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509270), Kod = p.ex(-1483509465) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509476), Kod = p.ex(-1483509415) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509418), Kod = p.ex(-1483508067) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508086), Kod = p.ex(-1483508015) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508018), Kod = p.ex(-1483508213) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508224), Kod = p.ex(-1483508159) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507778), Kod = p.ex(-1483507717) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507728), Kod = p.ex(-1483507933) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507944), Kod = p.ex(-1483507867) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483507886), Kod = p.ex(-1483508577) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508588), Kod = p.ex(-1483508531) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508678), Kod = p.ex(-1483508733) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508616), Kod = p.ex(-1483508319) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508322), Kod = p.ex(-1483508251) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508270), Kod = p.ex(-1483508467) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483508358), Kod = p.ex(-1483508413) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511112), Kod = p.ex(-1483511063) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511066), Kod = p.ex(-1483511255) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511258), Kod = p.ex(-1483511197) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511208), Kod = p.ex(-1483510877) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510888), Kod = p.ex(-1483510803) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510822), Kod = p.ex(-1483511011) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511030), Kod = p.ex(-1483510971) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511630), Kod = p.ex(-1483511579) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511598), Kod = p.ex(-1483511791) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511794), Kod = p.ex(-1483511729) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511740), Kod = p.ex(-1483511307) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511326), Kod = p.ex(-1483511511) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511514), Kod = p.ex(-1483511443) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511462), Kod = p.ex(-1483510141) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510024), Kod = p.ex(-1483510075) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510222), Kod = p.ex(-1483510157) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510168), Kod = p.ex(-1483509863) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509866), Kod = p.ex(-1483509815) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509818), Kod = p.ex(-1483510013) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483509896), Kod = p.ex(-1483510593) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510604), Kod = p.ex(-1483510549) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510560), Kod = p.ex(-1483510739) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510758), Kod = p.ex(-1483510683) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510702), Kod = p.ex(-1483510373) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510384), Kod = p.ex(-1483510297) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510308), Kod = p.ex(-1483510491) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510510), Kod = p.ex(-1483510427) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483510446), Kod = p.ex(-1483513185) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513196), Kod = p.ex(-1483513123) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513142), Kod = p.ex(-1483513229) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513240), Kod = p.ex(-1483512909) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512920), Kod = p.ex(-1483512843) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512862), Kod = p.ex(-1483513041) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513052), Kod = p.ex(-1483512983) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512986), Kod = p.ex(-1483513693) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513704), Kod = p.ex(-1483513793) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513804), Kod = p.ex(-1483513751) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513754), Kod = p.ex(-1483513471) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513346), Kod = p.ex(-1483513547) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513566), Kod = p.ex(-1483513505) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483513516), Kod = p.ex(-1483512081) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512092), Kod = p.ex(-1483512291) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512310), Kod = p.ex(-1483512241) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512252), Kod = p.ex(-1483511817) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511828), Kod = p.ex(-1483512029) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512040), Kod = p.ex(-1483511977) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483511988), Kod = p.ex(-1483512695) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512698), Kod = p.ex(-1483512639) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512770), Kod = p.ex(-1483512827) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512718), Kod = p.ex(-1483512391) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512394), Kod = p.ex(-1483512353) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512364), Kod = p.ex(-1483512559) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512562), Kod = p.ex(-1483512495) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483512498), Kod = p.ex(-1483498851) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498870), Kod = p.ex(-1483498797) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498808), Kod = p.ex(-1483498987) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499006), Kod = p.ex(-1483498941) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498568), Kod = p.ex(-1483498623) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498498), Kod = p.ex(-1483498701) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498712), Kod = p.ex(-1483498643) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498662), Kod = p.ex(-1483499355) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499374), Kod = p.ex(-1483499323) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499470), Kod = p.ex(-1483499407) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499410), Kod = p.ex(-1483499075) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499094), Kod = p.ex(-1483499017) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499028), Kod = p.ex(-1483499211) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499230), Kod = p.ex(-1483499147) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483499166), Kod = p.ex(-1483497821) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497832), Kod = p.ex(-1483497757) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497768), Kod = p.ex(-1483497981) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497864), Kod = p.ex(-1483497907) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497542), Kod = p.ex(-1483497599) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497474), Kod = p.ex(-1483497671) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497674), Kod = p.ex(-1483497603) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483497622), Kod = p.ex(-1483498319) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498322), Kod = p.ex(-1483498267) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498286), Kod = p.ex(-1483498487) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498490), Kod = p.ex(-1483498057) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498068), Kod = p.ex(-1483498019) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498038), Kod = p.ex(-1483498233) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483498116), Kod = p.ex(-1483500877) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483500888), Kod = p.ex(-1483500821) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483500832), Kod = p.ex(-1483501027) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501046), Kod = p.ex(-1483500971) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483500990), Kod = p.ex(-1483500657) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483500668), Kod = p.ex(-1483500605) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483500744), Kod = p.ex(-1483500693) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483500704), Kod = p.ex(-1483501405) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501416), Kod = p.ex(-1483501349) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501360), Kod = p.ex(-1483501539) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501558), Kod = p.ex(-1483501493) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501504), Kod = p.ex(-1483501181) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501064), Kod = p.ex(-1483501255) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501258), Kod = p.ex(-1483501191) },
                new UrzadSkarbowy { Nazwa = p.ex(-1483501194), Kod = p.ex(-1483499883) }
            };
        }

        /// <summary>
        /// The record's code. Kody reads it for every table entry, and it is half of what Equals
        /// and GetHashCode compare.
        /// </summary>
        public string Kod
        {
            // Returns the stored reference unchanged, which may be null.
            get { return kod; }
            // There is no validation, so null, empty or duplicate codes are all accepted. Changing
            // Kod on an instance already stored in a hash-based collection changes its hash code,
            // and later lookups for it can then miss.
            set { kod = value; }
        }

        /// <summary>
        /// The record's name. It is the other half of the equality and hash comparison, so two
        /// records with the same code but different names are not equal.
        /// </summary>
        public string Nazwa
        {
            // Returns the stored reference unchanged, which may be null.
            get { return nazwa; }
            // There is no check here either. The warning on the Kod setter about hash-based
            // collections applies to this setter too.
            set { nazwa = value; }
        }

        /// <summary>
        /// Exposes the shared table built by the static constructor.
        /// </summary>
        public static UrzadSkarbowy[] Urzedy
        {
            // Returns the same array instance on every call, not a copy. An element assigned
            // through this array, or a property set on one of its entries, is therefore seen by
            // every later read of Urzedy and Kody in the process.
            get { return urzedy; }
        }

        /// <summary>
        /// Gives the codes alone, typed as object. The list is built anew from the shared table on
        /// each read.
        /// </summary>
        public static List<object> Kody
        {
            // Each read walks the whole table, so repeated reads cost one pass and one new list
            // each time. A caller that adds to or removes from the returned list leaves the table
            // untouched.
            get
            {
                // Select keeps table order, and ToList fills the new list straight away rather
                // than deferring the work. For example, a table whose first two entries have Kod
                // values "x" and "y" gives a list starting with "x" then "y". Duplicate codes stay
                // duplicated, and an entry with a null Kod adds a null element. The cast to object
                // only changes the static type of each string; no conversion happens.
                return urzedy.Select(o => (object) o.Kod).ToList();
            }
        }

        /// <summary>
        /// Compares by value: true when both Kod and Nazwa match. The only caller is
        /// Equals(object), which has already ruled out null and a different runtime type, so other
        /// is never null on that path. A new caller that passes null would hit a
        /// NullReferenceException on other.Kod.
        /// </summary>
        protected bool Equals(UrzadSkarbowy other)
        {
            // The static string.Equals(string, string) is ordinal and case-sensitive, and treats
            // two nulls as equal. So Kod "x" with Nazwa "y" equals another instance with Kod "x"
            // and Nazwa "y". It does not equal one with Kod "X", or one with Nazwa null.
            return string.Equals(Kod, other.Kod) && string.Equals(Nazwa, other.Nazwa);
        }

        /// <summary>
        /// The override used by object.Equals, by the == and != operators below, and by
        /// collections. It narrows step by step: null, then the same reference, then the exact
        /// runtime type, and only then a field comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any instance compares unequal to null. This check also keeps the GetType call two
            // steps down from being made on null.
            if (obj == null)
            {
                // Returning here keeps a null argument away from the typed Equals, which would
                // throw on it.
                return false;
            }
            // A shortcut for comparing an instance with itself. The field comparison would also
            // return true here, unless a property were being changed from another thread at the
            // same moment.
            if (ReferenceEquals(this, obj))
            {
                // Returning here skips both the type check and the string comparisons.
                return true;
            }
            // Requires the exact same runtime type, not just assignability. So if a derived class
            // exists, its instances never equal base instances with the same Kod and Nazwa, and
            // the comparison stays symmetric in both directions.
            if (obj.GetType() != GetType())
            {
                // This also covers arguments of unrelated types, such as a bare string that
                // happens to hold a code. Those compare unequal rather than being matched on Kod.
                return false;
            }
            // The cast cannot fail, because the runtime type was just checked to be exactly this
            // class. The call goes to the protected overload, since the argument's static type is
            // UrzadSkarbowy.
            return Equals((UrzadSkarbowy) obj);
        }

        /// <summary>
        /// Built from the same two fields that Equals compares. Instances that are equal, with
        /// ordinally equal Kod and Nazwa, therefore always produce the same hash. That is what
        /// dictionaries and hash sets need.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying a large string hash by 397 can overflow Int32. Unchecked makes it wrap
            // around silently instead of throwing, even in a project built with overflow checking
            // switched on.
            unchecked
            {
                // A null field counts as 0. For example, if Kod's hash were 1 and Nazwa were null,
                // the result would be 1*397 ^ 0 = 397. If both fields are null, the result is 0.
                // Multiplying the code's hash before the XOR means swapping the code and name
                // values usually gives a different hash. String hash codes can differ from one
                // process run to the next on some runtimes, so this value should not be stored or
                // sent elsewhere.
                return ((Kod != null ? Kod.GetHashCode() : 0)*397) ^ (Nazwa != null ? Nazwa.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Compares by value, like Equals, rather than by the default reference equality of
        /// classes. Two separate instances with the same code and name are therefore ==.
        /// </summary>
        public static bool operator ==(UrzadSkarbowy left, UrzadSkarbowy right)
        {
            // With two arguments, this call resolves to the static object.Equals(object, object).
            // That method returns true for the same reference (including two nulls), returns false
            // when only one side is null, and otherwise calls the Equals(object) override. It
            // compares references as object, so it does not call this operator again. Writing left
            // == right here on UrzadSkarbowy operands would call this operator itself.
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never both be true or both
        /// false for the same pair.
        /// </summary>
        public static bool operator !=(UrzadSkarbowy left, UrzadSkarbowy right)
        {
            // It goes through the same static object.Equals path as the == operator, so the null
            // handling matches: null != null is false, and any instance != null is true.
            return !Equals(left, right);
        }
    }
}
