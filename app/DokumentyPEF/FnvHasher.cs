/// <summary>
/// Computes a 32-bit FNV-1a hash over a string's UTF-16 chars, so a null string yields 0.
/// </summary>
internal sealed class FnvHasher
{
    internal static uint ComputeHash(string value)
    {
        uint num = 0;
        if (value != null)
        {
            num = 0x811c9dc5;
            for (int i = 0; i < value.Length; i++)
            {
                num = (value[i] ^ num) * 0x1000193;
            }
        }
        return num;
    }
}
