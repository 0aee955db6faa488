/*
 * Computes a 32-bit FNV-1a hash of a string, XORing in each 16-bit UTF-16 char rather than each
 * byte.
 */
using System.Windows.Forms;
sealed class HashUtils
{
    internal static uint ComputeFnv1aHash(string text)
    {
        uint num = default;
        // A null string yields 0, while an empty string yields the starting value 2166136261.
        if (text != null)
        {
            num = 2166136261u;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                num = ((uint)c ^ num) * 16777619u;
            }
        }

        return num;
    }
}
