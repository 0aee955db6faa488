namespace BaseClasses.Helpers
{
    /// <summary>
    /// Encrypts (E) and decrypts (D) the texts the program keeps sealed in its settings: licence
    /// entries, shop, KSeF and custom-field settings. It is SecurityHelper's AES under the
    /// program's own pass phrase.
    /// </summary>
    public static class PENHelper
    {
        private const string PassPhrase = "PENHelper";

        public static string E(this string text)
        {
            return SecurityHelper.EncryptString(PassPhrase, text);
        }

        public static string D(this string text)
        {
            return SecurityHelper.DecryptString(PassPhrase, text);
        }
    }
}
