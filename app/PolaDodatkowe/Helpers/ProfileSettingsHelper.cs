/*
 * Stores and reads the active profile name and its version as two application settings under fixed
 * keys. SetProfileSettings writes both, while the getters read each one separately.
 */
using DatabaseLibraries;

namespace PolaDodatkowe.Helpers
{
    public static class ProfileSettingsHelper
    {
        public static void SetProfileSettings(string profileName, int version)
        {
            UstawieniaHelper.SetString("ProfilDzialalnosci", profileName);
            UstawieniaHelper.SetInt("ProfilDzialalnosciWersja", version);
        }

        public static string GetProfileName()
        {
            return UstawieniaHelper.GetString("ProfilDzialalnosci");
        }

        public static int GetProfileVersion()
        {
            return UstawieniaHelper.GetInt("ProfilDzialalnosciWersja");
        }
    }
}
