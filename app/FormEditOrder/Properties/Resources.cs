using System.Drawing;

namespace FormEditOrder.Properties
{
    /// <summary>
    /// 013's resources, which the first commit does not hold: blank placeholders for its
    /// images and the key under which a form keeps its position.
    /// </summary>
    internal static class Resources
    {
        internal static string FormEditOrderLayoutConfigFile => "Form_FProjectEdit";

        internal static Bitmap AnotherLink_Edit => Blank();
        internal static Bitmap Edycja16 => Blank();
        internal static Bitmap KontoBankowe => Blank();
        internal static Bitmap OpcjeOferty_Mail => Blank();
        internal static Bitmap OpcjeOferty_Preview => Blank();
        internal static Bitmap OpcjeOferty_Print => Blank();
        internal static Bitmap Przedstawiciel => Blank();
        internal static Bitmap Slownik => Blank();
        internal static Bitmap email_21x21 => Blank();
        internal static Bitmap odbiorcainfo_21x21 => Blank();
        internal static Bitmap person_21x21 => Blank();

        static Bitmap Blank() => new Bitmap(16, 16);
    }
}
