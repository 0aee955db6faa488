/*
 * Fixed pixel widths; DocumentButton ignores left clicks within RightMenuButtonWidth of its
 * parent's right edge.
 */
namespace DocumentManager
{
    public static class Consts
    {
        public static int ButtonWidth
        {
            get { return 111; }
        }

        public static int RightMenuButtonWidth
        {
            get { return 18; }
        }
    }
}
