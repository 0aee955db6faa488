/*
 * Gives typed static access to images and strings stored as resources in the assembly that holds
 * MainResources. One ResourceManager is created on first use of any member and kept in a static
 * field. Every property asks that manager for one entry under its own key, passing the shared
 * culture set through Culture. Image properties cast the fetched object to Bitmap, and string
 * properties call GetString. Nothing fetched is kept in this class, so each property read repeats
 * its lookup.
 */
namespace Dalbeno {
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members, so stopping inside a lookup
    /// needs Just My Code turned off.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MainResources {
        
        /// <summary>
        /// Null until the ResourceManager getter first runs; after that, every property shares this
        /// one manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, which makes each lookup use the calling thread's current UI culture; it
        /// is assigned only through Culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The empty internal constructor is not needed for any lookup, since every member is
        /// static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MainResources() {
        }
        
        
        /// <summary>
        /// Built lazily, so nothing touches the assembly's resources until some property is first
        /// read.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Only the first call reaches the constructor; later calls return the stored
                // manager.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The result of r.a for this number is passed as the base name the manager
                    // searches for. The assembly is the one holding MainResources, so lookups read
                    // its embedded resources and any satellite assemblies for other cultures.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::r.a(-1386788665), typeof(MainResources).Assembly);
                    // Stored so every later property read reuses this manager and the resource
                    // sets it has already loaded.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Setting this changes the culture for every later lookup in every property, on all
        /// threads, because it is one static field.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null unless a culture has been assigned.
                return resourceCulture;
            }
            set {
                // Example: after Culture is set to pl-PL, a lookup tries pl-PL resources, then pl,
                // then the neutral resources, before reporting a miss. Setting it back to null
                // returns to the thread's UI culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Like every image property below, this one has no setter and no instance state; it
        /// fetches the entry under its own key and casts it to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap asterisk_orange_32x32 {
            get {
                // The property name is not the lookup key. The key comes from r.a with this
                // number, so renaming the property keeps the same entry, while changing the number
                // reads another.
                object obj = ResourceManager.GetObject(global::r.a(-1386788629), resourceCulture);
                // A missing entry gives null from GetObject, and the cast lets null through, so
                // callers get null rather than an exception.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap database {
            get {
                // If no resource set can be found for the base name, even for the neutral culture,
                // GetObject throws MissingManifestResourceException instead of returning null.
                object obj = ResourceManager.GetObject(global::r.a(-1386788839), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap database_add {
            get {
                // An entry of any type other than Bitmap makes this cast throw
                // InvalidCastException.
                object obj = ResourceManager.GetObject(global::r.a(-1386788855), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap database_edit {
            get {
                // Nothing here keeps the fetched Bitmap, so every read repeats the lookup through
                // the shared manager.
                object obj = ResourceManager.GetObject(global::r.a(-1386788805), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disk_32x32 {
            get {
                // Nothing checks or scales the image, so its size is whatever the stored entry
                // has, whatever the name says.
                object obj = ResourceManager.GetObject(global::r.a(-1386788828), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dalbeno_sygnet {
            get {
                // Reading this before any other member also creates the shared ResourceManager as
                // a side effect.
                object obj = ResourceManager.GetObject(global::r.a(-1386854674), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap green_back {
            get {
                // With Culture still null, the calling thread's CurrentUICulture picks the
                // resource set, so threads with different UI cultures can receive different
                // images.
                object obj = ResourceManager.GetObject(global::r.a(-1386854909), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap help_32x32 {
            get {
                // Each property passes a number used by no other property in this class, so no two
                // properties read through the same key.
                object obj = ResourceManager.GetObject(global::r.a(-1386824169), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap remove {
            get {
                // Callers that draw this image should allow for null, since a missing entry does
                // not throw here.
                object obj = ResourceManager.GetObject(global::r.a(-1386788783), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap table {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788794), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap table_delete {
            get {
                // table, table_delete and table_gear read three separate keys, and nothing ties
                // their images together.
                object obj = ResourceManager.GetObject(global::r.a(-1386788743), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap table_gear {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788759), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tag_mapnik {
            get {
                // tag_mapnik and tag_osmarender likewise read separate entries under their own
                // keys.
                object obj = ResourceManager.GetObject(global::r.a(-1386787942), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tag_osmarender {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787908), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Accept_Payment_32x32 {
            get {
                // The culture argument is read on every call, so a Culture change made after
                // earlier reads affects this property's next read.
                object obj = ResourceManager.GetObject(global::r.a(-1386787876), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Account_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787856), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap coins_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787864), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_left_32x32 {
            get {
                // arrow_left_32x32 and arrow_right_32x32 are separate entries; neither is derived
                // from the other by flipping.
                object obj = ResourceManager.GetObject(global::r.a(-1386788071), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_right_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788088), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Box_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788062), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_preferences_32x32 {
            get {
                // Document_preferences_32x32 and Document_settings_32x32 read different keys, even
                // though their names differ in only one word.
                object obj = ResourceManager.GetObject(global::r.a(-1386788014), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_settings_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788032), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap invoice_edit_32x32 {
            get {
                // The entry is fetched on demand, so a form that shows this image reads it only
                // when the property is accessed.
                object obj = ResourceManager.GetObject(global::r.a(-1386787973), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap New_32x32 {
            get {
                // Every access returns whatever GetObject yields at that moment; no fallback image
                // is substituted when the entry is absent.
                object obj = ResourceManager.GetObject(global::r.a(-1386788206), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap page_preferences_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788219), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pencil_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788168), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap preferences_32x32 {
            get {
                // preferences_32x32 and page_preferences_32x32 use different keys, so they can
                // hold different images.
                object obj = ResourceManager.GetObject(global::r.a(-1386788183), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Process_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788131), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save_32x32 {
            get {
                // Save_32x32 and disk_32x32 are read separately under their own keys.
                object obj = ResourceManager.GetObject(global::r.a(-1386788109), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Settings_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788122), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sort_ascending_32x32 {
            get {
                // sort_ascending_32x32 and sort_descending_32x32 are two stored entries; neither
                // is made by rotating the other.
                object obj = ResourceManager.GetObject(global::r.a(-1386788328), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sort_descending_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788302), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sui_Smar_32x32 {
            get {
                // Sui_Smar_32x32 is used as named, and its entry is fetched like any other image.
                object obj = ResourceManager.GetObject(global::r.a(-1386788269), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tag_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386788238), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap truck_32x32 {
            get {
                // A property that nothing reads costs nothing at run time, because lookups happen
                // only inside the getters.
                object obj = ResourceManager.GetObject(global::r.a(-1386787438), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaDodatki32x32 {
            get {
                // The elveza-prefixed properties follow the same fetch-and-cast steps as the rest;
                // the prefix has no effect on the lookup.
                object obj = ResourceManager.GetObject(global::r.a(-1386787450), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaBase32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787400), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaFakturyKopie32x32 {
            get {
                // elvezaFakturyKopie32x32 and elvezaFakturyVAT32x32 read separate keys, and
                // elvezaFakturaVAT32x32 further down reads a third.
                object obj = ResourceManager.GetObject(global::r.a(-1386787412), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaFakturyVAT32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787390), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaKasa32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787344), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaNarzedzia32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787356), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaWWW32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787558), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaSwieczkaPrzyczyna32x32 {
            get {
                // The three elvezaSwieczka properties each read their own key; none falls back to
                // another when its entry is missing.
                object obj = ResourceManager.GetObject(global::r.a(-1386787535), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaSwieczkaWytwarzaMiejscem32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787540), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaSwieczkaZamienionaPrzyczynami32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787510), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaSystem32x32 {
            get {
                // elvezaSystem32x32 and elvezaSystem16x16 are separate entries, so the smaller
                // image is not produced by scaling this one.
                object obj = ResourceManager.GetObject(global::r.a(-1386787463), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lupa_24 {
            get {
                // lupa_24 and lupa_podswietlona read separate keys, so each image is stored on its
                // own.
                object obj = ResourceManager.GetObject(global::r.a(-1386787691), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string encoding_cp1250_search_pattern {
            get {
                // The four encoding_*_search_pattern properties return strings, not images, and
                // pass them on exactly as stored; nothing here parses or checks a pattern.
                return ResourceManager.GetString(global::r.a(-1386787704), resourceCulture);
            }
        }
        
        internal static string encoding_iso_8859_2_search_pattern {
            get {
                // Like the other string properties, this one needs no cast, since GetString
                // already returns a string.
                return ResourceManager.GetString(global::r.a(-1386787631), resourceCulture);
            }
        }
        
        internal static string encoding_utf_8_search_pattern {
            get {
                return ResourceManager.GetString(global::r.a(-1386787616), resourceCulture);
            }
        }
        
        internal static string encoding_utf_16_search_pattern {
            get {
                return ResourceManager.GetString(global::r.a(-1386787832), resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap header_background {
            get {
                // header_background is an ordinary image entry; nothing here sizes or tiles it.
                object obj = ResourceManager.GetObject(global::r.a(-1386787797), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap house_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386854859), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap IconaKSiegujPEF {
            get {
                // IconaKSiegujPEF and ksiegujPEF read different keys, so the two images are
                // independent entries.
                object obj = ResourceManager.GetObject(global::r.a(-1386787756), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icona_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787771), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap images {
            get {
                // images is a single Bitmap entry despite the plural name, and it is fetched and
                // cast like the rest.
                object obj = ResourceManager.GetObject(global::r.a(-1386787718), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IkonaGalaktyki {
            get {
                // IkonaGalaktyki and Icona_32x32 are separate entries fetched in the same way.
                object obj = ResourceManager.GetObject(global::r.a(-1386787740), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kolumna256 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786922), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ksiegujPEF {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786937), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logowanie {
            get {
                // logowanie and logowanie1 read two separate keys, so the second is not a variant
                // built from the first.
                object obj = ResourceManager.GetObject(global::r.a(-1386786887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logowanie1 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386872757), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lupa_podswietlona {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386870809), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magazyn_32x32 {
            get {
                // magazyn_32x32 and magazyn_hand_32x32 are distinct entries; the same holds for
                // the two elvezaMagazyn properties below.
                object obj = ResourceManager.GetObject(global::r.a(-1386786862), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap magazyn_hand_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786875), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaMagazynRozne32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786818), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaMagazynZamowienie32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786836), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NarzedziaPEF {
            get {
                // NarzedziaPEF and elvezaNarzedzia32x32 read different keys, so they are two
                // independent images.
                object obj = ResourceManager.GetObject(global::r.a(-1386863004), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rozki_32x32 {
            get {
                // rozki_32x32 and rozki_add_32x32 use separate keys, and no overlay is composed
                // here.
                object obj = ResourceManager.GetObject(global::r.a(-1386787042), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rozki_add_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787021), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sklep_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386872711), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaSystem16x16 {
            get {
                // This is the only property named 16x16, and its size still comes only from the
                // stored entry.
                object obj = ResourceManager.GetObject(global::r.a(-1386871012), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ustawienia {
            get {
                // ustawienia and ustawienia_raport are separate entries, each looked up under its
                // own key.
                object obj = ResourceManager.GetObject(global::r.a(-1386787036), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ustawienia_raport {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786978), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string VS_FLASG_FILTER {
            get {
                // VS_FLASG_FILTER is used as named; like the other strings, it returns exactly the
                // stored text, or null when the entry is missing.
                return ResourceManager.GetString(global::r.a(-1386786958), resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap visvalgin_logo_32x32 {
            get {
                // visvalgin_logo_32x32 and wordpress_logo_32x32 read separate keys, like every
                // other image.
                object obj = ResourceManager.GetObject(global::r.a(-1386786945), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap wordpress_logo_32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386786962), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaCombaHaczyk32x32 {
            get {
                // The elvezaComba properties, from Haczyk to X, read five distinct keys, and none
                // of them is combined with another here.
                object obj = ResourceManager.GetObject(global::r.a(-1386787175), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaCombaLupa32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787192), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaCombaPlus32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386854869), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaCombaStrzalka32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787140), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaCombaX32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386837247), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap elvezaFakturaVAT32x32 {
            get {
                object obj = ResourceManager.GetObject(global::r.a(-1386787119), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string elvezaFilterMagazynWZPZ {
            get {
                // GetString returns null when no entry exists under the key and throws
                // InvalidOperationException when the entry is not a string. This property adds no
                // handling for either case.
                return ResourceManager.GetString(global::r.a(-1386787131), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same string rules as elvezaFilterMagazynWZPZ. A missing entry yields null, not an empty
        /// string.
        /// </summary>
        internal static string elvezaFilterPliki {
            get {
                // Its key differs from the one elvezaFilterMagazynWZPZ uses, so the two filter
                // strings are stored and changed independently.
                return ResourceManager.GetString(global::r.a(-1386787084), resourceCulture);
            }
        }
    }
}
