namespace DialogsStarting
{
    /// <summary>
    /// The password-reset e-mail service's names: the settings the dialog keeps, the site it opens,
    /// the statements it fetches and the texts it shows.
    /// </summary>
    internal static class Constants
    {
        internal static class Settings
        {
            /// <summary>
            /// The flag the e-mail service's consent refresh stores (the key WebAccess writes).
            /// </summary>
            internal static readonly string UnlockPasswordResetSettingKey = h.a(-2022341707);

            internal const string EmailPodmiotu = "EmailPodmiotu";
        }

        internal static class Websites
        {
            internal const string PasswordResetConfiguration = "PASSWORD_RESET_CONFIGURATION";
        }

        internal static class Statements
        {
            internal const string PasswordReset = "PasswordReset";

            internal const string TwoFactorAuthentication = "TwoFactorAuthentication";
        }

        internal static class PasswordReset
        {
            internal const string OnAccept = " (wymagane)";

            internal const string ErrorMessage = "Nie udało się pobrać treści zgód z serwera. Spróbuj ponownie później.";
        }
    }
}
