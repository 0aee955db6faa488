using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommonClasses;

namespace DatabaseLibraries.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed class Resources
    {
        private static ResourceManager resourceManager;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager GetResourceManager()
        {
            if (object.ReferenceEquals(resourceManager, null))
            {
                resourceManager = new ResourceManager(global::m.a(-602020258), typeof(Resources).Assembly);
            }
            return resourceManager;
        }

        internal static CultureInfo GetCulture()
        {
            return resourceCulture;
        }

        internal static void SetCulture(CultureInfo value)
        {
            resourceCulture = value;
        }

        internal static string bsa()
        {
            return GetResourceManager().GetString(global::m.a(-601971982), resourceCulture);
        }

        internal static Bitmap bsb()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020467), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap b()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020457), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap c()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020422), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap d()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020386), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap e()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020378), resourceCulture);
            return (Bitmap)@object;
        }

        internal static string bsc()
        {
            return GetResourceManager().GetString(global::m.a(-602020597), resourceCulture);
        }

        internal static string bsd()
        {
            return GetResourceManager().GetString(global::m.a(-602020570), resourceCulture);
        }

        internal static string bse()
        {
            return GetResourceManager().GetString(global::m.a(-602153810), resourceCulture);
        }

        internal static string bsf()
        {
            return GetResourceManager().GetString(global::m.a(-602020514), resourceCulture);
        }

        internal static string f()
        {
            return GetResourceManager().GetString(global::m.a(-602020510), resourceCulture);
        }

        internal static string g()
        {
            return GetResourceManager().GetString(global::m.a(-602153969), resourceCulture);
        }

        internal static string h()
        {
            return GetResourceManager().GetString(global::m.a(-602153845), resourceCulture);
        }

        internal static string bnw()
        {
            return GetResourceManager().GetString(global::m.a(-602153801), resourceCulture);
        }

        internal static string j()
        {
            return GetResourceManager().GetString(global::m.a(-602020735), resourceCulture);
        }

        internal static string k()
        {
            return GetResourceManager().GetString(global::m.a(-602153761), resourceCulture);
        }

        internal static string l()
        {
            return GetResourceManager().GetString(global::m.a(-602020704), resourceCulture);
        }

        internal static string m()
        {
            return GetResourceManager().GetString(global::m.a(-602020664), resourceCulture);
        }

        internal static string n()
        {
            return GetResourceManager().GetString(global::m.a(-602020650), resourceCulture);
        }

        internal static string o()
        {
            return GetResourceManager().GetString(global::m.a(-602020612), resourceCulture);
        }

        internal static string p()
        {
            return GetResourceManager().GetString(global::m.a(-602153963), resourceCulture);
        }

        internal static string q()
        {
            return GetResourceManager().GetString(global::m.a(-602153753), resourceCulture);
        }

        internal static Bitmap bsg()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020854), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap bsh()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020844), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap bsi()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602020831), resourceCulture);
            return (Bitmap)@object;
        }

        internal static string r()
        {
            return GetResourceManager().GetString(global::m.a(-602020814), resourceCulture);
        }

        internal static string s()
        {
            return GetResourceManager().GetString(global::m.a(-602020758), resourceCulture);
        }

        internal static string t()
        {
            return GetResourceManager().GetString(global::m.a(-602020989), resourceCulture);
        }

        internal static string u()
        {
            return GetResourceManager().GetString(global::m.a(-602020945), resourceCulture);
        }

        internal static string v()
        {
            return GetResourceManager().GetString(global::m.a(-602020930), resourceCulture);
        }

        internal static string w()
        {
            return GetResourceManager().GetString(global::m.a(-602020900), resourceCulture);
        }

        internal static string x()
        {
            return GetResourceManager().GetString(global::m.a(-602020895), resourceCulture);
        }

        internal static string y()
        {
            return GetResourceManager().GetString(global::m.a(-602021106), resourceCulture);
        }

        internal static string z()
        {
            return GetResourceManager().GetString(global::m.a(-602021101), resourceCulture);
        }

        internal static string A()
        {
            return GetResourceManager().GetString(global::m.a(-602021070), resourceCulture);
        }

        internal static string B()
        {
            return GetResourceManager().GetString(global::m.a(-602021038), resourceCulture);
        }

        internal static string C()
        {
            return GetResourceManager().GetString(global::m.a(-602020999), resourceCulture);
        }

        internal static string D()
        {
            return GetResourceManager().GetString(global::m.a(-602021219), resourceCulture);
        }

        internal static string E()
        {
            return GetResourceManager().GetString(global::m.a(-602021185), resourceCulture);
        }

        internal static string F()
        {
            return GetResourceManager().GetString(global::m.a(-602021165), resourceCulture);
        }

        internal static string G()
        {
            return GetResourceManager().GetString(global::m.a(-602021363), resourceCulture);
        }

        internal static string H()
        {
            return GetResourceManager().GetString(global::m.a(-602021334), resourceCulture);
        }

        internal static string I()
        {
            return GetResourceManager().GetString(global::m.a(-602021303), resourceCulture);
        }

        internal static string J()
        {
            return GetResourceManager().GetString(global::m.a(-602021270), resourceCulture);
        }

        internal static string K()
        {
            return GetResourceManager().GetString(global::m.a(-602021500), resourceCulture);
        }

        internal static string L()
        {
            return GetResourceManager().GetString(global::m.a(-602021469), resourceCulture);
        }

        internal static string M()
        {
            return GetResourceManager().GetString(global::m.a(-602021418), resourceCulture);
        }

        internal static string N()
        {
            return GetResourceManager().GetString(global::m.a(-602021628), resourceCulture);
        }

        internal static string O()
        {
            return GetResourceManager().GetString(global::m.a(-602021594), resourceCulture);
        }

        internal static string P()
        {
            return GetResourceManager().GetString(global::m.a(-602021523), resourceCulture);
        }

        internal static string Q()
        {
            return GetResourceManager().GetString(global::m.a(-602021735), resourceCulture);
        }

        internal static string R()
        {
            return GetResourceManager().GetString(global::m.a(-602021702), resourceCulture);
        }

        internal static string S()
        {
            return GetResourceManager().GetString(global::m.a(-602021678), resourceCulture);
        }

        internal static string T()
        {
            return GetResourceManager().GetString(global::m.a(-602021876), resourceCulture);
        }

        internal static string U()
        {
            return GetResourceManager().GetString(global::m.a(-602021841), resourceCulture);
        }

        internal static string V()
        {
            return GetResourceManager().GetString(global::m.a(-602021811), resourceCulture);
        }

        internal static string W()
        {
            return GetResourceManager().GetString(global::m.a(-602021808), resourceCulture);
        }

        internal static string X()
        {
            return GetResourceManager().GetString(global::m.a(-602021769), resourceCulture);
        }

        internal static string Y()
        {
            return GetResourceManager().GetString(global::m.a(-602021991), resourceCulture);
        }

        internal static string Z()
        {
            return GetResourceManager().GetString(global::m.a(-602021953), resourceCulture);
        }

        internal static string aa()
        {
            return GetResourceManager().GetString(global::m.a(-602021925), resourceCulture);
        }

        internal static string ba()
        {
            return GetResourceManager().GetString(global::m.a(-602021900), resourceCulture);
        }

        internal static string ca()
        {
            return GetResourceManager().GetString(global::m.a(-602022117), resourceCulture);
        }

        internal static string da()
        {
            return GetResourceManager().GetString(global::m.a(-602022081), resourceCulture);
        }

        internal static string ea()
        {
            return GetResourceManager().GetString(global::m.a(-602022071), resourceCulture);
        }

        internal static string fa()
        {
            return GetResourceManager().GetString(global::m.a(-602022054), resourceCulture);
        }

        internal static string ga()
        {
            return GetResourceManager().GetString(global::m.a(-602022021), resourceCulture);
        }

        internal static string ha()
        {
            return GetResourceManager().GetString(global::m.a(-602022241), resourceCulture);
        }

        internal static string ia()
        {
            return GetResourceManager().GetString(global::m.a(-602022215), resourceCulture);
        }

        internal static string ja()
        {
            return GetResourceManager().GetString(global::m.a(-602022183), resourceCulture);
        }

        internal static string ka()
        {
            return GetResourceManager().GetString(global::m.a(-602022176), resourceCulture);
        }

        internal static string la()
        {
            return GetResourceManager().GetString(global::m.a(-602022393), resourceCulture);
        }

        internal static string ma()
        {
            return GetResourceManager().GetString(global::m.a(-602022361), resourceCulture);
        }

        internal static string na()
        {
            return GetResourceManager().GetString(global::m.a(-602022313), resourceCulture);
        }

        internal static string oa()
        {
            return GetResourceManager().GetString(global::m.a(-602022521), resourceCulture);
        }

        internal static string pa()
        {
            return GetResourceManager().GetString(global::m.a(-602022490), resourceCulture);
        }

        internal static string qa()
        {
            return GetResourceManager().GetString(global::m.a(-602022452), resourceCulture);
        }

        internal static string ra()
        {
            return GetResourceManager().GetString(global::m.a(-602022463), resourceCulture);
        }

        internal static string sa()
        {
            return GetResourceManager().GetString(global::m.a(-602022438), resourceCulture);
        }

        internal static string ta()
        {
            return GetResourceManager().GetString(global::m.a(-602022431), resourceCulture);
        }

        internal static string ua()
        {
            return GetResourceManager().GetString(global::m.a(-602022406), resourceCulture);
        }

        internal static string va()
        {
            return GetResourceManager().GetString(global::m.a(-602022647), resourceCulture);
        }

        internal static string wa()
        {
            return GetResourceManager().GetString(global::m.a(-602022633), resourceCulture);
        }

        internal static string xa()
        {
            return GetResourceManager().GetString(global::m.a(-602022595), resourceCulture);
        }

        internal static string ya()
        {
            return GetResourceManager().GetString(global::m.a(-602022561), resourceCulture);
        }

        internal static string za()
        {
            return GetResourceManager().GetString(global::m.a(-602022548), resourceCulture);
        }

        internal static string Aa()
        {
            return GetResourceManager().GetString(global::m.a(-602022534), resourceCulture);
        }

        internal static string Ba()
        {
            return GetResourceManager().GetString(global::m.a(-602022783), resourceCulture);
        }

        internal static string Ca()
        {
            return GetResourceManager().GetString(global::m.a(-602022767), resourceCulture);
        }

        internal static string Da()
        {
            return GetResourceManager().GetString(global::m.a(-602022722), resourceCulture);
        }

        internal static string Ea()
        {
            return GetResourceManager().GetString(global::m.a(-602022711), resourceCulture);
        }

        internal static string Fa()
        {
            return GetResourceManager().GetString(global::m.a(-602022700), resourceCulture);
        }

        internal static string Ga()
        {
            return GetResourceManager().GetString(global::m.a(-602022681), resourceCulture);
        }

        internal static string Ha()
        {
            return GetResourceManager().GetString(global::m.a(-602022670), resourceCulture);
        }

        internal static string Ia()
        {
            return GetResourceManager().GetString(global::m.a(-602022896), resourceCulture);
        }

        internal static string Ja()
        {
            return GetResourceManager().GetString(global::m.a(-602022858), resourceCulture);
        }

        internal static string Ka()
        {
            return GetResourceManager().GetString(global::m.a(-602022827), resourceCulture);
        }

        internal static string La()
        {
            return GetResourceManager().GetString(global::m.a(-602022785), resourceCulture);
        }

        internal static string Ma()
        {
            return GetResourceManager().GetString(global::m.a(-602023034), resourceCulture);
        }

        internal static string Na()
        {
            return GetResourceManager().GetString(global::m.a(-602022979), resourceCulture);
        }

        internal static string Oa()
        {
            return GetResourceManager().GetString(global::m.a(-602022952), resourceCulture);
        }

        internal static string Pa()
        {
            return GetResourceManager().GetString(global::m.a(-602022916), resourceCulture);
        }

        internal static string Qa()
        {
            return GetResourceManager().GetString(global::m.a(-602023156), resourceCulture);
        }

        internal static string Ra()
        {
            return GetResourceManager().GetString(global::m.a(-602023141), resourceCulture);
        }

        internal static string Sa()
        {
            return GetResourceManager().GetString(global::m.a(-602023130), resourceCulture);
        }

        internal static string Ta()
        {
            return GetResourceManager().GetString(global::m.a(-602023119), resourceCulture);
        }

        internal static string Ua()
        {
            return GetResourceManager().GetString(global::m.a(-602023104), resourceCulture);
        }

        internal static string Va()
        {
            return GetResourceManager().GetString(global::m.a(-602023058), resourceCulture);
        }

        internal static string Wa()
        {
            return GetResourceManager().GetString(global::m.a(-602023052), resourceCulture);
        }

        internal static string Xa()
        {
            return GetResourceManager().GetString(global::m.a(-602023276), resourceCulture);
        }

        internal static string Ya()
        {
            return GetResourceManager().GetString(global::m.a(-602023244), resourceCulture);
        }

        internal static string Za()
        {
            return GetResourceManager().GetString(global::m.a(-602023215), resourceCulture);
        }

        internal static string ab()
        {
            return GetResourceManager().GetString(global::m.a(-602023198), resourceCulture);
        }

        internal static string bb()
        {
            return GetResourceManager().GetString(global::m.a(-602023418), resourceCulture);
        }

        internal static string cb()
        {
            return GetResourceManager().GetString(global::m.a(-602023383), resourceCulture);
        }

        internal static string db()
        {
            return GetResourceManager().GetString(global::m.a(-602023346), resourceCulture);
        }

        internal static string eb()
        {
            return GetResourceManager().GetString(global::m.a(-602023316), resourceCulture);
        }

        internal static string fb()
        {
            return GetResourceManager().GetString(global::m.a(-602023310), resourceCulture);
        }

        internal static string gb()
        {
            return GetResourceManager().GetString(global::m.a(-602023534), resourceCulture);
        }

        internal static string hb()
        {
            return GetResourceManager().GetString(global::m.a(-602023473), resourceCulture);
        }

        internal static string ib()
        {
            return GetResourceManager().GetString(global::m.a(-602023445), resourceCulture);
        }

        internal static Bitmap bsj()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602023430), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap bsk()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602023673), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap bsl()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602023658), resourceCulture);
            return (Bitmap)@object;
        }

        internal static Bitmap bsm()
        {
            object @object = GetResourceManager().GetObject(global::m.a(-602023647), resourceCulture);
            return (Bitmap)@object;
        }

        // The icons of RepositoryHelper's editors: the first commit holds no image for them, so
        // each is a blank placeholder.
        internal static Bitmap Goods_Product_16x16 => new Bitmap(16, 16);
        internal static Bitmap Goods_Service_16x16 => new Bitmap(16, 16);
        internal static Bitmap Money_Canceled_16x16 => new Bitmap(16, 16);
        internal static Bitmap Money_Checked_16x16 => new Bitmap(16, 16);
        internal static Bitmap Money_Expectation_16x16 => new Bitmap(16, 16);
        internal static Bitmap Money_Ignored_16x16 => new Bitmap(16, 16);
        internal static Bitmap VAT_Come_16x16 => new Bitmap(16, 16);
        internal static Bitmap VAT_Done_16x16 => new Bitmap(16, 16);
        internal static Bitmap VAT_Done_by_16x16 => new Bitmap(16, 16);
        internal static Bitmap VAT_Expectation_16x16 => new Bitmap(16, 16);
        internal static Bitmap VAT_Not_Done_16x16 => new Bitmap(16, 16);

        // The address and label formats CPodmiot prints with (as its other copy, CPodmiot.InlineFormats.cs, writes them).
        internal static string AdresUlica => "{0}{1}{2}";

        internal static string AdresKodMiasto => "{0}{1}{2}{3}";

        internal static string AdresPanstwo => "{0}(";

        internal static string EtykietaNip => "NIP: ";

        internal static string NumerAdresuObszar => "{0} {1}";

        internal static string NumerAdresuObszarPanstwo => "{0} {1}{2}";

        internal static string NumerNrDomuNrMieszkania => "{0}/{1}";

        internal static string TelFax => "Tel: {0}";
    }
}
