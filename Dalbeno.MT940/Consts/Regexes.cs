using System.Text.RegularExpressions;

namespace Dalbeno.MT940.Consts
{
    public static class Regexes
    {
        /// <summary>
        /// Group 1 is the key of up to three word characters between colons. It is anchored at the
        /// start of the line, so a colon pair later in the line does not match.
        /// </summary>
        public static Regex FieldKey = new Regex(@"^:(\w{1,3}):(.{0,30})");
    }
}
